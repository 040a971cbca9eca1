/*
 * Runs the main window of the tool. On Load it reports missing setup files and load errors, loads
 * the default user configuration, builds the configuration tree and the hidden data monitor, and
 * checks the vJoy devices that commands refer to; without errors and with autostart set, it then
 * starts processing. The tree has three levels: the program node, then devices and the
 * internal-commands group, then variable assignments and commands. Handlers tell node kinds apart
 * by which context menu instance is attached. Edits go through modal dialogs and are followed by a
 * full tree rebuild. The cmc field holds the CommsController while processing runs and is
 * otherwise only created briefly for single actions. The public status and log methods marshal to
 * the UI thread, so other threads can call them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;  //Wird für die Images im TreeView benötigt
using System.Globalization;
using BMSAIT.Controllers;
using BMSAIT.Resources;
using WindowsInput.Native;
using BMSAIT.UI;
using System.Collections.Generic;

namespace BMSAIT {
    /// <summary>
    /// Das Hauptformular zu diesem Hilfsprogramm mit etwas mehr Logik als üblich hinter der Formularklasse.
    /// Grund dafür ist die eher einfache Form des Programms.<br/>
    /// Sämtliche Unterformulare, sowie die Arduino- und die Binärprotokollklassen werden im Hauptformular
    /// erzeugt und verwaltet. Das Logfenster und das Datenmonitorfenster wird dem jeweiligen
    /// Protokollcontroller übergeben.
    /// </summary>
    public class Hauptformular : System.Windows.Forms.Form {
        /// <summary>
        /// Start/stop switch for the port button: true means a click starts processing, false means
        /// it stops it. Load sets it true, OberflaecheSperren sets it false and
        /// OberflaecheEntsperren sets it true again.
        /// </summary>
        private bool cb_openport_status;
        /// <summary>
        /// Created once in Load and handed to every CommsController built here. It stays null if
        /// its constructor throws, and Load then disables the button that shows it.
        /// </summary>
        private frmDataMonitor _datenmonitor;
        /// <summary>
        /// Configuration store passed in by the constructor; every read and write of devices,
        /// assignments and commands in this form goes through it.
        /// </summary>
        private StoreConfig _storage;
        /// <summary>
        /// Tray icon made visible when the window is minimized and hidden by Resize.
        /// </summary>
        private System.Windows.Forms.NotifyIcon _notifyIcon;
        /// <summary>
        /// Filled in Load with the images Main, Device, Variable and Kommando in that order, so
        /// indices 0 to 3 in FensterConfigAktualisieren refer to these four.
        /// </summary>
        private ImageList icons = new ImageList();
        /// <summary>
        /// The four context menus are created anew on every FensterConfigAktualisieren call.
        /// AfterSelect and DoubleClick compare a node's ContextMenuStrip with these fields by
        /// reference, so they must hold the instances from the latest rebuild.
        /// </summary>
        private ContextMenuStrip TOPMenu;
        private ContextMenuStrip COMMenu;
        private ContextMenuStrip VARMenu;
        private ContextMenuStrip KdoMenu;
        /// <summary>
        /// Non-null while processing runs. Other handlers create a temporary controller here,
        /// dispose it and set the field back to null. Load and cb_kalibrieren use a null value to
        /// tell that no processing runs.
        /// </summary>
        private CommsController cmc;
        private TreeNode lastTreeNode;
        /// <summary>
        /// Node last under the mouse, set by hover and by mouse down. Context menu and double-click
        /// handlers read its Tag and Parent.Tag. It is null until the mouse has been over a node.
        /// </summary>
        private TreeNode mouseTreeNode;
        /// <summary>
        /// Load result handed in by the caller; it is logged on Load and blocks autostart.
        /// </summary>
        private bool _loadError;
        private System.Windows.Forms.Button cb_exit;
        private System.ComponentModel.IContainer components = null;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_FalconStatus;
        public System.Windows.Forms.CheckBox check_Testmodus;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.TextBox TB_Console;
        private System.Windows.Forms.Button cb_Basis_Laden;
        private System.Windows.Forms.GroupBox gb_UserKonfig;
        private System.Windows.Forms.Button cb_UserKonfig_Speichern;
        private System.Windows.Forms.Button cb_UserKonfig_Laden;
        private System.Windows.Forms.Button cb_USerKonfig_Speichernunter;
        private System.Windows.Forms.GroupBox gb_info;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.TextBox tb_info4;
        private System.Windows.Forms.TextBox tb_info3;
        private System.Windows.Forms.TextBox tb_info2;
        private System.Windows.Forms.TextBox tb_info1;
        private System.Windows.Forms.Button cb_neueKonfig;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox tb_device_status;
        private System.Windows.Forms.RichTextBox tb_FalconStatus;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.TextBox tb_info5;
        private System.Windows.Forms.Button cb_openport;
        private System.Windows.Forms.TreeView TV_DataConfig;
        private System.Windows.Forms.GroupBox gb_UserConfig_Pull;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.TextBox tb_info6;
        private Button cb_kalibrieren;
        private Label label2;
        private TextBox tb_CurrentConfig;
        public CheckBox check_Debugmodus;
        private Button btn_Datenmonitor;
        private Button cb_collapse;
        private Button cb_expand;
        private Label lbl_Version;
        private Label label3;

        /// <summary>
        /// InitializeComponent must run first so the controls exist. The arguments are only stored
        /// here; all work that uses them happens in Hauptformular_Load.
        /// </summary>
        public Hauptformular(System.Windows.Forms.NotifyIcon notifyIcon, StoreConfig storage, bool loadError) {
            InitializeComponent();
            _notifyIcon = notifyIcon;
            _storage = storage;
            _loadError = loadError;
        }

        /// <summary>
        /// Beendet sämtliche Datenverbindungen, bevor das Programm beendet wird.
        /// </summary>
        public void KillMe() {
            //Falls der Arduino noch verbunden ist, muss der Port freigegeben werden.
            try {
                // The inner finally disposes the controller and clears the field even if stopping
                // throws. The outer empty catch swallows any exception so that Application.Exit is
                // still reached.
                if (cmc != null) {
                    try {
                        cmc.VerarbeitungBeenden();
                    } finally {
                        cmc.Dispose();
                        cmc = null;
                    }
                }
            } catch {
            }
            // Closes all forms of the application and ends its message loop.
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Hauptformular wird geladen. Übergibt Configuration-Objekt and alle relevanten Fenster.
        /// Konfiguration wird geladen.
        /// </summary>
        private void Hauptformular_Load(object sender, System.EventArgs e) {
            // The local flag starts from the result of reading BMSAIT.cfg and gathers every later
            // startup failure. It only decides whether autostart runs.
            bool error = _loadError;

            // The port button starts in start mode, which the autostart call at the end of Load
            // relies on.
            cb_openport_status = true;

            // Shows the assembly's product version in the info box.
            lbl_Version.Text = Application.ProductVersion;

            //Falls Datenbank laden nicht sauber ging, wird das im Logfenster angezeigt.
            if (_loadError)
            {
                // Only logged; Load goes on building the window with whatever the store holds.
                MessageAusgabe(localtext.HF_Message79);
            }

            //Prüfen, ob alle Daten im vorgeschriebenen Pfad vorhanden sind
            string[] pfade = Program.CheckFiles();
            // Each path returned by the check is logged. Any entry also disables the port button,
            // so processing cannot be started by hand, and sets the error flag so autostart is
            // skipped.
            if (pfade.Length > 0) {
                foreach (string pfad in pfade) {
                    MessageAusgabe(BMSAIT.Resources.localtext.HF_Message54 + ": " + pfad); //Zur Info-Liste (hilfreich bei einem Setup-Fehler)
                }
                cb_openport.Enabled = false;
                error = true;
            }

            //ImageList fürs TreeView anlegen und dem TreeView zuweisen.
            icons.Images.Add("Main", global::BMSAIT.Properties.Resources.icon_Main);
            // The keys are used later by the top node's ImageKey; the order of adding gives the
            // indices 1 to 3 for devices, variables and commands.
            icons.Images.Add("Device", global::BMSAIT.Properties.Resources.icon_Arduino);
            icons.Images.Add("Variable", global::BMSAIT.Properties.Resources.icon_Var);
            icons.Images.Add("Kommando", global::BMSAIT.Properties.Resources.icon_Cmd);
            // Index 0 (Main) is the tree default, so nodes without their own image show the
            // program icon.
            TV_DataConfig.ImageList = icons;
            TV_DataConfig.ImageIndex = 0;
            TV_DataConfig.SelectedImageIndex = 0;  //Standardmässig das Icon für das Programm auswählen, solange nichts anderes angeklickt wird.

            //User Configuration laden, falls der Pfad ausgelesen werden konnte.
            if (!string.IsNullOrEmpty(Program.pfad_default_user_konfig)) {
                // The path comes from the program-wide setting. A failure inside the store does
                // not set the error flag here.
                _storage.UserKonfigurationLaden(Program.pfad_default_user_konfig);
            } else {
                // Without a default path, nothing is loaded, the error is logged and autostart is
                // blocked. The tree is still built from the store's current content.
                MessageAusgabe(localtext.HF_Message01);
                error = true;
            }

            //Alle Fenster formatieren (Dropdown Listen befüllen, Configuration auslese und anzeigen).
            FensterConfigAktualisieren();
            // Shows only the file name, not the folder. An empty path gives an empty box.
            tb_CurrentConfig.Text = Path.GetFileName(Program.pfad_current_user_konfig);
            tb_CurrentConfig.Update();

            //DataMonitor-Fenster vorbereiten
            try
            {
                // The monitor receives this form as its owner argument. Any exception from its
                // construction is caught, disables the monitor button and blocks autostart.
                _datenmonitor = new frmDataMonitor(this);
            }
            catch
            {
                error = true;
                btn_Datenmonitor.Enabled = false;
            }

            if (_datenmonitor != null) {
                // Show followed by Visible = false creates the window and runs its load once while
                // keeping it hidden; the monitor button later only has to set Visible to true.
                _datenmonitor.Show();
                _datenmonitor.Visible = false;
            }

            //Geladene Konfig auf vorhandene vJoy-Geräte prüfen.
            if (cmc == null) {
                // A temporary controller is used only for the vJoy queries in CheckConfig and is
                // disposed right after, so nothing stays open when autostart or the user later
                // starts processing.
                cmc = new CommsController(this, _storage, _datenmonitor);
                CheckConfig();
                cmc.Dispose();
                cmc = null;
            } else {
                CheckConfig();
            }

            //Autostart, sofern gemäss Konfiguration vorgesehen und der Rest kein Fehler ausgelöst hat.
            if (!error && Program.autostart) {
                // Calls the port handler directly with null arguments. It runs the start path
                // because cb_openport_status was set to true above and no error occurred.
                Cb_openport_Click(this, null);
            }
        }

        /// <summary>
        /// Checks in two passes that the vJoy devices, buttons and axes referred to by commands
        /// exist. The first pass collects the distinct joystick IDs above 0 and logs each missing
        /// one once. The second pass checks button and axis only for commands whose joystick is
        /// below 255 and was found. Example: commands on joystick 2 (button 5) and joystick 3
        /// (missing) log joystick 3 once, skip its commands, and check only button 5 on joystick 2.
        /// It needs cmc to be set.
        /// </summary>
        private void CheckConfig() {
            // A set, so a joystick used by many commands is queried and reported only once.
            var joysticks = new System.Collections.Generic.HashSet<byte>();

            foreach (ushort port in _storage.DeviceAlleAuflisten()) {
                // Keys are narrowed to byte here, so keys above 255 wrap. For example, key 257
                // becomes 1.
                var port_b = (byte)port;
                foreach (ushort id in _storage.KommandosAlleAuflisten(port_b)) {
                    var id_b = (byte)id;
                    var joyID = _storage.KommandoJoystickID(port_b, id_b);
                    if (joyID > 0)
                        joysticks.Add(joyID);
                }
            }

            // Collects joysticks whose commands the second pass must skip.
            var invalidJoysticks = new System.Collections.Generic.HashSet<byte>();

            foreach (var joyID in joysticks) {
                if (!cmc.vjoyIDIsPresent(joyID)) {
                    MessageAusgabe(string.Format(CultureInfo.CurrentCulture, localtext.HF_Message80, joyID));
                    invalidJoysticks.Add(joyID);
                }
            }

            invalidJoysticks.Add(0);  //To avoid Joystick 0

            foreach (ushort port in _storage.DeviceAlleAuflisten()) {
                var port_b = (byte)port;
                foreach (ushort id in _storage.KommandosAlleAuflisten(port_b)) {
                    var id_b = (byte)id;
                    var joyID = _storage.KommandoJoystickID(port_b, id_b);
                    // Joystick 255 and every joystick in the invalid set, including 0, are
                    // skipped.
                    if (joyID < 255 && !invalidJoysticks.Contains(joyID)) {
                        // Button and axis IDs are narrowed to byte. A value of 255 skips that
                        // check, so a command without a button or without an axis checks only the
                        // other one.
                        var button = (byte)_storage.KommandoTastenID(port_b, id_b);
                        if (button != 255) {
                            if (!cmc.vjoyButtonIsPresent(joyID, button)) {
                                // The message shows only the button number, not the joystick it
                                // was looked for on.
                                MessageAusgabe(string.Format(CultureInfo.CurrentCulture, localtext.HF_Message81, button));
                            }
                        }

                        var axis = (byte)_storage.KommandoAchsenID(port_b, id_b);
                        if (axis != 255) {
                            if (!cmc.vjoyAxisIsPresent(joyID, axis)) {
                                // Same pattern as the button check, for the axis number.
                                MessageAusgabe(string.Format(CultureInfo.CurrentCulture, localtext.HF_Message82, axis));
                            }
                        }
                    }                    
                }
            }

        }

        /// <summary>
        /// Event-Handler bei Klick auf den Exit-Button
        /// </summary>
        private void Cb_exit_Click(object sender, System.EventArgs e) {
            // Stops any running processing and exits the whole application.
            KillMe();
        }

        private void Cb_neueKonfig_Click(object sender, System.EventArgs e) {
            // Clears the whole store. The current path is emptied so that plain Save refuses until
            // Save As picks a file.
            _storage.AllesLöschen();
            Program.pfad_current_user_konfig = "";
            FensterConfigAktualisieren();
            tb_CurrentConfig.Text = "";
        }

        private void Cb_Basis_Laden_Click(object sender, System.EventArgs e) {
            // Opens the base settings modally and disposes it afterwards; the tree is not rebuilt
            // here.
            var frm = new frmBasiseinstellungen(this);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void Cb_UserKonfig_laden_click(object sender, System.EventArgs e) {
            var dlg = new OpenFileDialog();
            // Opens in the program folder. FilterIndex is 1-based, so 2 preselects the .ini entry.
            dlg.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            dlg.AddExtension = true;
            dlg.DefaultExt = "ini";
            dlg.Filter = "Text files (*.txt)|*.txt|UserKonfiguration (*.ini)|*.ini|cfg files (*.cfg)|*.cfg";
            dlg.FilterIndex = 2;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // Loads first, rebuilds the tree, then records the path. On Cancel nothing
                // changes, and the text box below shows the previous file name again.
                _storage.UserKonfigurationLaden(dlg.FileName);
                FensterConfigAktualisieren();
                Program.pfad_current_user_konfig = dlg.FileName;
            }
            dlg.Dispose();
            tb_CurrentConfig.Text = Path.GetFileName(Program.pfad_current_user_konfig);
        }

        private void Cb_UserKonfig_Speichern_Click(object sender, System.EventArgs e) {
            // With no current file, for example after a new configuration, only a hint is logged
            // and nothing is written.
            if (string.IsNullOrEmpty(Program.pfad_current_user_konfig)) {
                MessageAusgabe(localtext.HF_Message02);
            } else {
                string msg = string.Format(CultureInfo.CurrentCulture, localtext.HF_Message03, Program.pfad_current_user_konfig);

                // The user must confirm overwriting the current file. Answering No leaves the file
                // untouched and logs nothing.
                var ergebnis = System.Windows.Forms.MessageBox.Show(msg, localtext.HF_Message04, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (ergebnis == System.Windows.Forms.DialogResult.Yes) {
                    // The store reports success as a bool. Either result is only logged.
                    if (!_storage.UserKonfigurationSpeichern(Program.pfad_current_user_konfig)) {
                        MessageAusgabe(localtext.HF_Message05);
                    } else {
                        MessageAusgabe(localtext.HF_Message06);
                    }
                }
            }
        }

        private void Cb_UserKonfig_Speichernunter_Click(object sender, System.EventArgs e) {
            var dlg = new SaveFileDialog();
            // Stays true unless the chosen file already exists and the user declines to overwrite
            // it.
            bool geht_los = true;
            dlg.InitialDirectory = Application.StartupPath;
            dlg.AddExtension = true;
            dlg.DefaultExt = "ini";
            dlg.Filter = "Text files (*.txt)|*.txt|ini files (*.ini)|*.ini|cfg files (*.cfg)|*.cfg";
            // As in loading, index 2 preselects the .ini filter.
            dlg.FilterIndex = 2;
            if (dlg.ShowDialog() == DialogResult.OK) {
                //Wenn File existiert: Fragen, ob überschrieben werden soll.
                if (System.IO.File.Exists(dlg.FileName)) {
                    // Answering No cancels the save without a log entry.
                    if (MessageBox.Show(localtext.HF_Message07, "Warnung", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        geht_los = true;
                    } else {
                        geht_los = false;
                    }
                }

                if (geht_los) {
                    //programmweite Variable neu setzen
                    if (!_storage.UserKonfigurationSpeichern(dlg.FileName)) {
                        MessageAusgabe(localtext.HF_Message05);
                    } else {
                        // The current path changes only after a successful save, so a failed Save
                        // As keeps the old file as the target of plain Save.
                        Program.pfad_current_user_konfig = dlg.FileName;
                        MessageAusgabe(localtext.HF_Message08);
                    }
                }
            }
            dlg.Dispose();
            // Updated in every case, so Cancel just shows the unchanged name.
            tb_CurrentConfig.Text = Path.GetFileName(Program.pfad_current_user_konfig);
            tb_CurrentConfig.Update();
        }

        /// <summary>
        /// Öffnet die Schnittstelle und die Thread für RS232-Daten.
        /// </summary>
        private void Cb_openport_Click(object sender, System.EventArgs e) {
            // In start mode, each configured device name is compared with the serial port names
            // present on the system, and each device without a match is logged. One matching port
            // is enough to start. Example: COM3 and COM5 configured, only COM3 present, means COM5
            // is logged and processing starts. With no devices or no matches, nothing starts and
            // the button stays in start mode.
            if (cb_openport_status) {
                bool port_da = false;

                foreach (ushort id in _storage.DeviceAlleAuflisten()) {
                    string searchString = _storage.DeviceNameLesen(id);
                    bool match = false;
                    foreach (string portName in SerialPort.GetPortNames()) {
                        if (searchString == portName) {
                            match = true;
                        }
                    }

                    if (!match) {
                        MessageAusgabe(string.Format(CultureInfo.CurrentCulture, localtext.HF_Message09, _storage.DeviceNameLesen(id)));
                    } else {
                        port_da = true;
                    }
                }
                if (port_da) {
                    // This controller stays in cmc for the whole run and is released by
                    // VerarbeitungBeenden.
                    cmc = new CommsController(this, _storage, _datenmonitor);
                    // The UI is locked before processing starts, so configuration edits and a
                    // second start cannot run against the running controller.
                    OberflaecheSperren();
                    cmc.VerarbeitungStarten();  //Verarbeitung starten kann nicht in Cmd hinzugefügt werden, da Thread auch bei Fenster öffnen und prüfen der Inhalte starten würde.
                }
            } else {
                // Stop mode, reached once OberflaecheSperren has set the flag to false.
                VerarbeitungBeenden();
            }
        }

        /// <summary>
        /// Obernfläche sperren, nachdem ProtokollVerarbeitung gestartet wurde.
        /// </summary>
        private void OberflaecheSperren() {
            // Disables everything that changes the configuration or the modes. The calibration and
            // data monitor buttons stay enabled; calibration then uses the running controller.
            TV_DataConfig.Enabled = false;
            cb_USerKonfig_Speichernunter.Enabled = false;
            cb_UserKonfig_Speichern.Enabled = false;
            cb_UserKonfig_Laden.Enabled = false;
            cb_neueKonfig.Enabled = false;
            check_Testmodus.Enabled = false;

            check_Debugmodus.Enabled = false;
            cb_Basis_Laden.Enabled = false;
            // Switching the flag makes the next click on the same button stop processing; the
            // label changes to match.
            cb_openport_status = false;
            cb_openport.Text = localtext.HF_Message13;
            cb_openport.Refresh();

            //Datenanzeige wird leer gemacht (Übersichtlichkeit)
            TB_Console.Text = "";
        }

        /// <summary>
        /// Laufende Comport-Verarbeitung beenden und Oberfläche wieder freigeben.
        /// </summary>
        private void VerarbeitungBeenden() {
            // Errors from stopping are caught. ObjectDisposedException and any other exception
            // only log a message when debug mode is checked. Dispose errors are swallowed, so cmc
            // is always null afterwards.
            if (cmc != null) {
                try {
                    cmc.VerarbeitungBeenden();
                } catch (ObjectDisposedException) {
                    if (check_Debugmodus.Checked) MessageAusgabe(localtext.HF_Message76);
                } catch {
                    if (check_Debugmodus.Checked) MessageAusgabe(localtext.HF_Message77);
                }

                try {
                    cmc.Dispose();
                } catch {
                }
                cmc = null;
            }
            // Runs even when cmc was already null, so the UI always ends up unlocked.
            OberflaecheEntsperren();
        }

        /// <summary>
        /// Oberfläche freigeben nach gestoppter ProtokollVerarbeitung
        /// </summary>
        private void OberflaecheEntsperren() {
            // Counterpart of OberflaecheSperren. It also clears both status displays, because no
            // data arrives after stopping, and logs that processing ended.
            TV_DataConfig.Enabled = true;
            cb_USerKonfig_Speichernunter.Enabled = true;
            cb_UserKonfig_Speichern.Enabled = true;
            cb_UserKonfig_Laden.Enabled = true;
            cb_neueKonfig.Enabled = true;
            check_Testmodus.Enabled = true;
            check_Debugmodus.Enabled = true;
            cb_Basis_Laden.Enabled = true;
            cb_openport_status = true;
            cb_openport.Text = localtext.HF_Message14;
            tb_FalconStatus.Text = "";
            tb_device_status.Text = "";
            cb_openport.Refresh();
            MessageAusgabe(localtext.HF_Message15);
        }


        /// <summary>
        /// Both top-level menu items open the same base settings dialog.
        /// </summary>
        private void Men_TOP_anzeigen_click(object sender, System.EventArgs e) {
            Cb_Basis_Laden_Click(this, null);
        }
        private void Men_TOP_bearbeiten_click(object sender, System.EventArgs e) {
            Cb_Basis_Laden_Click(this, null);
        }

        private void Men_TOP_COM_hinzufügen_click(object sender, System.EventArgs e) {
            // 999 is passed where a device key would go; as with the other add items, it stands
            // for a new entry. The dialog is modal and disposed afterwards.
            var frm = new frmDatenauswahlCOM(this, _storage, 999);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void Men_COM_löschen_click(object sender, System.EventArgs e) {
            // The level check uses the selected node, but the action uses the hovered node.
            // MouseDown sets both to the clicked node, so both are normally the same.
            if (TV_DataConfig.SelectedNode == null || TV_DataConfig.SelectedNode.Level != 1) {
                MessageBox.Show(localtext.HF_Message16);
            } else {
                // Deletes the device with the key of the clicked node, then rebuilds the tree so
                // the deleted node and its children disappear.
                _storage.DeviceLoeschen((ushort)mouseTreeNode.Tag);
                FensterConfigAktualisieren();
            }
        }

        private void Men_COM_bearbeiten_click(object sender, System.EventArgs e) {
            if (TV_DataConfig.SelectedNode == null || TV_DataConfig.SelectedNode.Level != 1) {
                MessageBox.Show(localtext.HF_Message16);
            } else {
                // Edits the device whose key is the clicked node's Tag; the tree is rebuilt
                // afterwards to show a new name or label.
                var frm = new frmDatenauswahlCOM(this, _storage, (ushort)mouseTreeNode.Tag);
                frm.ShowDialog();
                frm.Dispose();
                FensterConfigAktualisieren();
            }
        }
        private void Men_COM_Reset_click(object sender, System.EventArgs e) {
            if (TV_DataConfig.SelectedNode == null || TV_DataConfig.SelectedNode.Level != 1) {
                MessageBox.Show(localtext.HF_Message16);
            } else {
                // The tree is disabled while processing runs, so its menus cannot open then and
                // this temporary controller does not replace a running one. The device key is
                // turned into its port by the store before the reset command is sent.
                cmc = new CommsController(this, _storage, _datenmonitor);
                cmc.SendSysCmd(_storage.DevicePort((ushort)mouseTreeNode.Tag), CommsController.SYS_RESET, 500);
                cmc.Dispose();
                cmc = null;
            }
        }

        private void Men_COM_VAR_hinzufügen_click(object sender, System.EventArgs e) {
            if (TV_DataConfig.SelectedNode == null || TV_DataConfig.SelectedNode.Level != 1) {
                MessageBox.Show(localtext.HF_Message16);
            } else {
                // Opens the assignment dialog for this device with 999 as the assignment ID, used
                // here for adding a new one.
                var frm = new frmDatenauswahlVar(this, _storage, (ushort)mouseTreeNode.Tag, 999);
                frm.ShowDialog();
                frm.Dispose();
                FensterConfigAktualisieren();
            }
        }

        private void Men_COM_Kdo_anlegen_click(object sender, System.EventArgs e) {
            if (TV_DataConfig.SelectedNode == null || TV_DataConfig.SelectedNode.Level != 1) {
                MessageBox.Show(localtext.HF_Message16);
            } else {
                // Same pattern for a new command on this device: device key from the node, 999 as
                // the command ID.
                var frm = new frmEingabekommandos(this, _storage, (ushort)mouseTreeNode.Tag, 999);
                frm.ShowDialog();
                frm.Dispose();
                FensterConfigAktualisieren();
            }
        }

        private void Men_COM_Kalibrieren_click(object sender, System.EventArgs e) {
            if (TV_DataConfig.SelectedNode == null || TV_DataConfig.SelectedNode.Level != 1) {
                MessageBox.Show(localtext.HF_Message16);
            } else {
                // Temporary controller just for one calibration command, sent to the port of the
                // clicked device and disposed at once.
                cmc = new CommsController(this, _storage, _datenmonitor);
                cmc.SendSysCmd(_storage.DevicePort((ushort)mouseTreeNode.Tag), CommsController.SYS_KALIBRIEREN, 500);
                cmc.Dispose();
                cmc = null;
            }
        }


        private void Men_VAR_bearbeiten_click(object sender, System.EventArgs e) {
            // Level 2 holds assignments and commands. The parent's Tag is the device key and the
            // node's Tag is the assignment's method ID, as set in FensterConfigAktualisieren.
            if (TV_DataConfig.SelectedNode == null || TV_DataConfig.SelectedNode.Level != 2) {
                MessageBox.Show(localtext.HF_Message17);
            } else {
                var frm = new frmDatenauswahlVar(this, _storage, (ushort)mouseTreeNode.Parent.Tag, (ushort)mouseTreeNode.Tag);
                frm.ShowDialog();
                frm.Dispose();
                FensterConfigAktualisieren();
            }
        }

        private void Men_VAR_löschen_click(object sender, System.EventArgs e) {
            if (TV_DataConfig.SelectedNode == null || TV_DataConfig.SelectedNode.Level != 2) {
                MessageBox.Show(localtext.HF_Message17);
            } else {
                // Removes the assignment of this method from the device, then rebuilds the tree.
                _storage.ZuordnungEntfernen((ushort)mouseTreeNode.Parent.Tag, (ushort)mouseTreeNode.Tag);
                FensterConfigAktualisieren();
            }
        }

        private void Men_Kdo_bearbeiten_click(object sender, System.EventArgs e) {
            if (TV_DataConfig.SelectedNode == null || TV_DataConfig.SelectedNode.Level != 2) {
                MessageBox.Show(BMSAIT.Resources.localtext.HF_Message58);
            } else {
                // Command nodes under the internal-commands group get 999 from their parent's Tag,
                // so internal and device commands go through the same dialog.
                var frm = new frmEingabekommandos(this, _storage, (ushort)mouseTreeNode.Parent.Tag, (ushort)mouseTreeNode.Tag);
                frm.ShowDialog();
                frm.Dispose();
                FensterConfigAktualisieren();
            }
        }

        private void Men_Kdo_löschen_click(object sender, System.EventArgs e) {
            if (TV_DataConfig.SelectedNode == null || TV_DataConfig.SelectedNode.Level != 2) {
                MessageBox.Show(localtext.HF_Message58);
            } else {
                // Deletes the command from the device (or from 999 for internal commands) and
                // rebuilds the tree.
                _storage.KommandoLoeschen((ushort)mouseTreeNode.Parent.Tag, (ushort)mouseTreeNode.Tag);
                FensterConfigAktualisieren();
            }
        }

        /// <summary>
        /// Details in Infobox ausblennden.
        /// </summary>
        private void TV_DataConfig_ClearDetails() {
            // Hides all six label and text box pairs. The group box title keeps its last text.
            lbl1.Visible = false;
            lbl2.Visible = false;
            lbl3.Visible = false;
            lbl4.Visible = false;
            lbl5.Visible = false;
            lbl6.Visible = false;
            tb_info1.Visible = false;
            tb_info2.Visible = false;
            tb_info3.Visible = false;
            tb_info4.Visible = false;
            tb_info5.Visible = false;
            tb_info6.Visible = false;
        }

        /// <summary>
        /// Fills the info box for the selected node: level 0 shows program settings, level 1 device
        /// details, and level 2 assignment or command details. Nodes without the expected menu
        /// clear the details. The node becomes lastTreeNode at the end.
        /// </summary>
        private void TV_DataConfig_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
            var level = TV_DataConfig.SelectedNode.Level;
            // Any node without a Tag ends here, before the info box is touched.
            if (TV_DataConfig.SelectedNode.Tag == null)  //Sicherheitsabfragen gegen Abstürzen
                return;

            // Program node: shows the default configuration path, poll time and the on/off flags
            // for autostart, joystick and DCS.
            if (level == 0) {                                //Level 0 (oberste Ebene, Programm angeklickt)
                gb_info.Text = BMSAIT.Resources.localtext.HF_Message18;
                lbl1.Visible = true;
                lbl1.Text = localtext.HF_Message19;
                tb_info1.Visible = true;
                tb_info1.Text = Program.pfad_default_user_konfig;
                lbl2.Visible = true;
                lbl2.Text = BMSAIT.Resources.localtext.HF_Message20;
                tb_info2.Visible = true;
                // The same pair of texts, HF_Message23 and HF_Message24, shows every on/off flag
                // in this block.
                if (Program.autostart) {
                    tb_info2.Text = localtext.HF_Message23;
                } else {
                    tb_info2.Text = localtext.HF_Message24;
                }
                lbl3.Visible = true;
                lbl3.Text = localtext.HF_Message21;
                tb_info3.Visible = true;
                tb_info3.Text = Program.polltime.ToString(CultureInfo.CurrentCulture);
                lbl4.Visible = true;
                lbl4.Text = localtext.HF_Message75;
                tb_info4.Visible = true;
                if (Program.joystick_active) {
                    tb_info4.Text = localtext.HF_Message23;
                } else {
                    tb_info4.Text = localtext.HF_Message24;
                }
                lbl5.Visible = true;
                lbl5.Text = localtext.HF_Message72;
                tb_info5.Visible = true;
                if (Program.dcs) {
                    tb_info5.Text = localtext.HF_Message23;
                } else {
                    tb_info5.Text = localtext.HF_Message24;
                }
                // The DCS port row appears only when DCS is on; otherwise the sixth pair is
                // hidden.
                if (Program.dcs) {
                    lbl6.Visible = true;
                    lbl6.Text = localtext.HF_Message73;
                    tb_info6.Visible = true;
                    tb_info6.Text = Program.dcsPort.ToString();
                } else {
                    lbl6.Visible = false;
                    tb_info6.Visible = false;
                }
            } else if (level == 1) {                               //Ein Device oder die internen Kommandos angeklickt
                // Only device nodes carry COMMenu. The internal-commands group is also at level 1
                // but has no menu, so it ends in ClearDetails.
                if (TV_DataConfig.SelectedNode.ContextMenuStrip == COMMenu) {
                    gb_info.Text = localtext.HF_Message27;
                    lbl1.Visible = true;
                    lbl1.Text = localtext.HF_Message28;
                    tb_info1.Visible = true;
                    // The node's Name holds the bare port name, without the label shown in the
                    // tree text.
                    tb_info1.Text = TV_DataConfig.SelectedNode.Name;
                    lbl2.Visible = true;
                    lbl2.Text = localtext.HF_Message29;
                    tb_info2.Visible = true;
                    var baud = _storage.DeviceBaudLesen((ushort)TV_DataConfig.SelectedNode.Tag);
                    tb_info2.Text = baud.ToString();
                    lbl3.Visible = true;
                    lbl3.Text = localtext.HF_Message30;
                    tb_info3.Visible = true;
                    tb_info3.Text = _storage.DeviceBezeichnungLesen((ushort)TV_DataConfig.SelectedNode.Tag);
                    lbl4.Visible = true;
                    lbl4.Text = localtext.HF_Message74;
                    tb_info4.Visible = true;
                    tb_info4.Text = _storage.DeviceRefreshRateLesen((ushort)TV_DataConfig.SelectedNode.Tag).ToString();
                    lbl5.Visible = true;
                    lbl5.Text = localtext.HF_Message22;
                    tb_info5.Visible = true;
                    var mode = _storage.DeviceModeLesen((ushort)TV_DataConfig.SelectedNode.Tag);
                    // Modes 1 and 2 have their own texts; any other value leaves the field empty.
                    if (mode == 1) {
                        tb_info5.Text = localtext.HF_Message25;
                    } else if (mode == 2) {
                        tb_info5.Text = localtext.HF_Message26;
                    } else {
                        tb_info5.Text = "";
                    }
                    lbl6.Visible = false;
                    tb_info6.Visible = false;
                } else {
                    TV_DataConfig_ClearDetails();
                }
            } else if (level == 2) {                               //Eine Zuordnung im Modul oder einen Befehl angeklickt (unterste Ebene)
                if (TV_DataConfig.SelectedNode.ContextMenuStrip == VARMenu) {
                    // The assignment node's Tag is the method ID. Method data is read by that ID
                    // alone, and assignment data by device key and ID.
                    ushort var_id = (ushort)TV_DataConfig.SelectedNode.Tag;
                    ushort port = (ushort)TV_DataConfig.SelectedNode.Parent.Tag;

                    gb_info.Text = localtext.HF_Message31;
                    lbl1.Visible = true;
                    lbl1.Text = localtext.HF_Message31;
                    lbl2.Visible = true;
                    lbl2.Text = localtext.HF_Message32;
                    lbl3.Visible = true;
                    lbl3.Text = localtext.HF_Message33;
                    lbl4.Visible = true;
                    lbl4.Text = localtext.HF_Message34;
                    lbl5.Visible = true;
                    lbl5.Text = localtext.HF_Message35;
                    lbl6.Visible = true;
                    lbl6.Text = localtext.HF_Message36;

                    tb_info1.Visible = true;
                    tb_info1.Text = _storage.MethodeBezeichnungLesen(var_id);
                    tb_info2.Visible = true;
                    tb_info2.Text = _storage.MethodeTypLesen(var_id);
                    tb_info3.Visible = true;
                    tb_info3.Text = _storage.ZuordnungZeichenketteLesen(port, var_id);
                    tb_info4.Visible = true;
                    tb_info4.Text = _storage.ZuordnungTestdatenLesen(port, var_id);
                    tb_info5.Visible = true;
                    tb_info5.Text = _storage.ZuordnungPositionLesen(port, var_id).ToString(CultureInfo.CurrentCulture);
                    tb_info6.Visible = true;
                    tb_info6.Text = _storage.ZuordnungPauseLesen(port, var_id).ToString(CultureInfo.CurrentCulture);
                } else if (TV_DataConfig.SelectedNode.ContextMenuStrip == KdoMenu) {
                    // Command details: ID, description, type-specific key or button data and mode
                    // or joystick.
                    ushort port;
                    // A parent without a Tag falls back to 999, the key FensterConfigAktualisieren
                    // uses to list the internal commands.
                    if (TV_DataConfig.SelectedNode.Parent.Tag != null) {
                        port = (ushort)TV_DataConfig.SelectedNode.Parent.Tag;
                    } else {
                        port = 999;
                    }
                    ushort id = (ushort)TV_DataConfig.SelectedNode.Tag;
                    Kommandos kdo = _storage.KommandoLesen(port, id);

                    gb_info.Text = localtext.HF_Message60;
                    lbl1.Visible = true;
                    lbl1.Text = localtext.HF_Message61;
                    lbl2.Visible = true;
                    lbl2.Text = localtext.HF_Message30;
                    lbl3.Visible = true;
                    lbl3.Text = localtext.HF_Message62;
                    lbl4.Visible = true;
                    lbl4.Text = localtext.HF_Message63;
                    lbl5.Visible = true;
                    lbl6.Visible = false;

                    tb_info1.Visible = true;
                    tb_info1.Text = kdo.ID.ToString();
                    tb_info2.Visible = true;
                    tb_info2.Text = kdo.Beschreibung;
                    tb_info3.Visible = true;
                    tb_info4.Visible = true;
                    tb_info5.Visible = true;

                    // Typ 1 builds a key text from the modifier texts and the key name. Example:
                    // SHIFT and STRG set gives the SHIFT text, a space, the STRG text, a space and
                    // the key's enum name. With only ALT set, the text starts with a space. Typ 2
                    // and 3 show Taste as a button or axis number and the joystick in the fifth
                    // field; any other type shows "error".
                    if (kdo.Typ == 1) {
                        tb_info3.Text = localtext.HF_Message65;
                        string s = "";
                        if (kdo.SHIFT) s += localtext.HF_Message68;
                        if (kdo.ALT) s += " " + localtext.HF_Message69;
                        if (kdo.STRG) s += " " + localtext.HF_Message70;

                        // Enum.GetName returns null for a key code with no name, which then adds
                        // nothing to the text.
                        s += " " + Enum.GetName(typeof(VirtualKeyCode), kdo.Taste);

                        tb_info4.Text = s;

                        lbl5.Text = localtext.HF_Message64;
                        // Modus 0 to 2 get the same texts as the command input dialog; other
                        // values leave the field empty.
                        switch (kdo.Modus) {
                            case 0:
                                tb_info5.Text = localtext.EingabeKdos_Message01;
                                break;
                            case 1:
                                tb_info5.Text = localtext.EingabeKdos_Message02;
                                break;
                            case 2:
                                tb_info5.Text = localtext.EingabeKdos_Message03;
                                break;
                            default:
                                tb_info5.Text = "";
                                break;
                        }
                    } else if (kdo.Typ == 2) {
                        tb_info3.Text = localtext.HF_Message66;
                        // For joystick types, Taste holds the button or axis number rather than a
                        // key code.
                        tb_info4.Text = "Button " + kdo.Taste.ToString();
                        lbl5.Text = localtext.HF_Message71;
                        tb_info5.Text = kdo.Joystick.ToString();
                    } else if (kdo.Typ == 3) {
                        tb_info3.Text = localtext.HF_Message67;
                        tb_info4.Text = "Achse " + kdo.Taste.ToString();
                        lbl5.Text = localtext.HF_Message71;
                        tb_info5.Text = kdo.Joystick.ToString();
                    } else {
                        tb_info3.Text = "error";
                        tb_info4.Text = "error";
                        tb_info5.Text = "error";
                    }

                    // The sixth row is not used for commands.
                    tb_info6.Visible = false;
                    tb_info6.Text = "";
                } else {
                    TV_DataConfig_ClearDetails();
                }
            }
            lastTreeNode = TV_DataConfig.SelectedNode;
        }

        /// <summary>
        /// Opens the editor that matches the node: base settings for level 0, device or
        /// internal-command editor for level 1, assignment or command editor for level 2. Some
        /// branches read SelectedNode and others mouseTreeNode; MouseDown sets both to the clicked
        /// node.
        /// </summary>
        private void TV_DataConfig_DoubleClick(object sender, System.EventArgs e) {
            if (TV_DataConfig.SelectedNode == null)
                return;

            var level = TV_DataConfig.SelectedNode.Level;  //Je nach Level wird das passende Bearbeitungsfenster geöffnet.
            if (level == 0) {
                var frm = new frmBasiseinstellungen(this);
                frm.ShowDialog();
                frm.Dispose();
            } else if (level == 1) {
                if (TV_DataConfig.SelectedNode.ContextMenuStrip == COMMenu) {
                    // Device node: opens the device dialog for its key and rebuilds the tree
                    // afterwards.
                    var frm = new frmDatenauswahlCOM(this, _storage, (ushort)TV_DataConfig.SelectedNode.Tag);
                    frm.ShowDialog();
                    frm.Dispose();
                    FensterConfigAktualisieren();
                } else {
                    // The internal-commands group is a level-1 node without COMMenu, and it goes
                    // through this branch. It uses the hovered node, not the selected one; its Tag 999
                    // is both the internal commands' device key and the ID that creates a new command.
                    var frm = new frmEingabekommandos(this, _storage, (ushort)mouseTreeNode.Tag, (ushort)mouseTreeNode.Tag);
                    frm.ShowDialog();
                    frm.Dispose();
                    FensterConfigAktualisieren();
                }
            } else {
                // Level 2 is the deepest level FensterConfigAktualisieren builds. Assignment nodes
                // carry VARMenu, and every other node here is a command.
                if (TV_DataConfig.SelectedNode.ContextMenuStrip == VARMenu) {
                    var frm = new frmDatenauswahlVar(this, _storage, (ushort)TV_DataConfig.SelectedNode.Parent.Tag, (ushort)TV_DataConfig.SelectedNode.Tag);
                    frm.ShowDialog();
                    frm.Dispose();
                    FensterConfigAktualisieren();
                } else {
                    // The parent's Tag gives the device key, or 999 for internal commands.
                    var frm = new frmEingabekommandos(this, _storage, (ushort)mouseTreeNode.Parent.Tag, (ushort)mouseTreeNode.Tag);
                    frm.ShowDialog();
                    frm.Dispose();
                    FensterConfigAktualisieren();
                }
            }
        }

        /// <summary>
        /// Setzt den Status von Falcon
        /// </summary>
        public byte StatusSetzen(byte status) {
            // Invoke blocks until the UI thread has run the call. Unlike the other status methods
            // there is no try/catch here, so an Invoke failure reaches the caller.
            if (this.InvokeRequired) {
                return (byte)this.Invoke(new Func<byte, byte>(StatusSetzen), status);
            }
            lbl_FalconStatus.Visible = true;
            // Values 1 to 3 have their own text and colour; 0 and any other value show the
            // inactive text in red.
            if (status == 1) { //2D Cockpit 
                tb_FalconStatus.Text = "2D";
                tb_FalconStatus.ForeColor = System.Drawing.Color.Black;
            } else if (status == 2) { //3D Cockpit
                tb_FalconStatus.Text = "3D";
                tb_FalconStatus.ForeColor = System.Drawing.Color.Green;
            } else if (status == 3) { //Alt Launcher
                tb_FalconStatus.Text = "Alt Launcher";
                tb_FalconStatus.ForeColor = System.Drawing.Color.Black;
            } else {
                tb_FalconStatus.Text = localtext.HF_Message37; //Nicht aktiv
                tb_FalconStatus.ForeColor = System.Drawing.Color.Red;
            }
            tb_FalconStatus.Refresh();
            return status;
        }

        /// <summary>
        /// Wechsel zwischen Falcon und DCS-Modus
        /// </summary>
        public bool SwitchDCS(bool mode) {
            // On any Invoke failure, for example while the form is closing, the caller gets false
            // instead of an exception.
            if (this.InvokeRequired) {
                try {
                    return (bool)this.Invoke(new Func<bool, bool>(SwitchDCS), mode);
                } catch {
                    return false;
                }
            }
            // The label switches only when it shows exactly the other literal. A repeated call
            // with the same mode then logs nothing, and any other label text is left as it is.
            if (mode) {
                if (lbl_FalconStatus.Text == "Falcon Status:") {
                    MessageAusgabe(localtext.HF_Message52);
                    lbl_FalconStatus.Text = "DCS Status:";
                }
            } else {
                if (lbl_FalconStatus.Text == "DCS Status:") {
                    MessageAusgabe(localtext.HF_Message53);
                    lbl_FalconStatus.Text = "Falcon Status:";
                }
            }
            return true;
        }


        /// <summary>
        /// Setzt den Status des Arduinos mit Datennachricht
        /// </summary>
        public bool StatusArduinoSetzen(int status) {
            // Marshalled to the UI thread. Status 0 is green, 1 is dark khaki and any other value is
            // red.
            if (this.InvokeRequired) {
                try {
                    return (bool)this.Invoke(new Func<int, bool>(StatusArduinoSetzen), status);
                } catch {
                    return false;
                }
            }
            // Returns true after updating; false only if the marshalled call threw.
            if (status == 0) {
                tb_device_status.Text = localtext.HF_Message38;
                tb_device_status.ForeColor = System.Drawing.Color.Green;
            } else if (status == 1) {
                tb_device_status.Text = localtext.HF_Message39;
                tb_device_status.ForeColor = System.Drawing.Color.DarkKhaki;
            } else {
                tb_device_status.Text = localtext.HF_Message37;
                tb_device_status.ForeColor = System.Drawing.Color.Red;
            }
            tb_device_status.Refresh();
            return true;
        }

        /// <summary>
        /// Eine Nachricht im Logfenster, sowie die entsprechende Zeitangabe ergänzen
        /// </summary>
        public bool MessageAusgabe(string Nachricht) {
            // Marshals to the UI thread and prefixes a time without zero padding, so 09:05:03 is
            // written as 9:5:3. Any exception, for example after the form is disposed, makes it
            // return false.
            try {
                if (this.InvokeRequired) {
                    return (bool)this.Invoke(new Func<string, bool>(MessageAusgabe), Nachricht);
                }
                TB_Console.AppendText(System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + " ");
                // Each message ends with CRLF so the next one starts on a new line.
                TB_Console.AppendText(Nachricht + "\r\n");
                TB_Console.Refresh();
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Blendet im Testmodus die Statusanzeige des Simulators aus.
        /// </summary>
        private void check_Testmodus_CheckedChanged(object sender, System.EventArgs e) {
            // Test mode hides the simulator status label and box; clearing the check shows them
            // again.
            if (check_Testmodus.Checked) {
                tb_FalconStatus.Visible = false;
                lbl_FalconStatus.Visible = false;
            } else {
                tb_FalconStatus.Visible = true;
                lbl_FalconStatus.Visible = true;
            }
        }

        private void Hauptformular_OnClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {            
        }

        /// <summary>
        /// Calls the calibrations routine on the Hardware
        /// </summary>
        private void cb_kalibrieren_Click(object sender, EventArgs e) {
            // Without running processing, a temporary controller calibrates all devices, reads the
            // current switch positions and is disposed. While processing runs, the running
            // controller does both and is kept.
            if (cmc == null) {
                cmc = new CommsController(this, _storage, _datenmonitor);
                cmc.CalibrateAll(true);
                cmc.GetCurrentSwitchPositions(); //To keep work going
                cmc.Dispose();
                cmc = null;
            } else {
                cmc.CalibrateAll(true);
                cmc.GetCurrentSwitchPositions(); //To keep work going
            }
        }

        private void TV_DataConfig_NodeMouseHover(object sender, System.Windows.Forms.TreeNodeMouseHoverEventArgs e) {
            // The hover event only fires after the mouse rests over a node, so MouseDown also sets
            // this field for quick clicks.
            mouseTreeNode = e.Node;    //Zu später benutzung des MouseTreeNode
        }

        private void TV_DataConfig_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            // Selecting the clicked node on mouse down makes a right-click select the node before
            // its context menu opens, also when the hover event has not come yet. A click beside
            // the nodes keeps the selection.
            TreeNode angeklickt = TV_DataConfig.GetNodeAt(e.X, e.Y);
            if (angeklickt != null) TV_DataConfig.SelectedNode = mouseTreeNode = angeklickt;   //TreeView-Objekt bekommt den angeklickten Node zugewiesen, damit das ContextMenu die korrekten Einträge ermitteln kann.
        }

        private void btn_Datenmonitor_Click_1(object sender, EventArgs e) {
            // Load disables this button when the monitor could not be created, so the field is set
            // whenever a click arrives.
            _datenmonitor.Visible = true;
        }

        private void cb_collapse_Click(object sender, EventArgs e) {
            TV_DataConfig.CollapseAll();
        }

        private void cb_expand_Click(object sender, EventArgs e) {
            TV_DataConfig.ExpandAll();
        }

        private void gb_UserKonfig_Enter(object sender, EventArgs e) {
        }

        private void Hauptformular_Resize(object sender, EventArgs e) {
            // Minimizing hides the form and shows the tray icon instead.
            if (this.WindowState == FormWindowState.Minimized) {
                this.Hide();
                _notifyIcon.Visible = true;
            }
        }

        /// <summary>
        /// Treeview-Elemente für die Config setzen.
        /// </summary>
        public void FensterConfigAktualisieren() {
            // Rebuilds the tree and the four context menus from the store on every call. It adds
            // the top node (Tag 0), the internal-commands group (Tag 999) with its commands, and
            // one node per device with a non-empty port name, which holds its assignments and then
            // its commands. It ends with every node expanded.
            TV_DataConfig.Nodes.Clear();

            // New menu instances each time; the nodes built below get these, and the reference
            // comparisons in AfterSelect and DoubleClick use them.
            TOPMenu = new ContextMenuStrip();
            TOPMenu.ImageList = icons;
            var Men_TOP_anzeigen = new ToolStripMenuItem();
            Men_TOP_anzeigen.Text = BMSAIT.Resources.localtext.HF_Message42;
            Men_TOP_anzeigen.Click += new EventHandler(Men_TOP_anzeigen_click);
            var Men_TOP_bearbeiten = new ToolStripMenuItem();
            Men_TOP_bearbeiten.Text = BMSAIT.Resources.localtext.HF_Message43;
            Men_TOP_bearbeiten.Click += new EventHandler(Men_TOP_bearbeiten_click);
            var Men_TOP_COM_hinzufügen = new ToolStripMenuItem();
            Men_TOP_COM_hinzufügen.Text = BMSAIT.Resources.localtext.HF_Message44;
            Men_TOP_COM_hinzufügen.Click += new EventHandler(Men_TOP_COM_hinzufügen_click);
            TOPMenu.Items.AddRange(new ToolStripMenuItem[] { Men_TOP_anzeigen, Men_TOP_bearbeiten, Men_TOP_COM_hinzufügen});
            //Nächstes ContextMenu
            COMMenu = new ContextMenuStrip();
            var Men_COM_bearbeiten = new ToolStripMenuItem();
            Men_COM_bearbeiten.Text = BMSAIT.Resources.localtext.HF_Message45;
            Men_COM_bearbeiten.Click += new EventHandler(Men_COM_bearbeiten_click);
            var Men_COM_löschen = new ToolStripMenuItem();
            Men_COM_löschen.Text = BMSAIT.Resources.localtext.HF_Message46;
            Men_COM_löschen.Click += new EventHandler(Men_COM_löschen_click);
            var Men_COM_Kalibrieren = new ToolStripMenuItem();
            Men_COM_Kalibrieren.Text = BMSAIT.Resources.localtext.HF_Message47;
            Men_COM_Kalibrieren.Click += new EventHandler(Men_COM_Kalibrieren_click);
            var Men_COM_Reset = new ToolStripMenuItem();
            Men_COM_Reset.Text = localtext.HF_Message78;
            Men_COM_Reset.Click += new EventHandler(Men_COM_Reset_click);
            var Men_COM_VAR_hinzufügen = new ToolStripMenuItem();
            Men_COM_VAR_hinzufügen.Text = BMSAIT.Resources.localtext.HF_Message48;
            Men_COM_VAR_hinzufügen.Click += new EventHandler(Men_COM_VAR_hinzufügen_click);
            var Men_COM_Kdo_anlegen = new ToolStripMenuItem();
            Men_COM_Kdo_anlegen.Text = BMSAIT.Resources.localtext.HF_Message55;
            Men_COM_Kdo_anlegen.Click += new EventHandler(Men_COM_Kdo_anlegen_click);

            // The order in this array is the order of the items in the device menu.
            COMMenu.Items.AddRange(new ToolStripMenuItem[] { Men_COM_bearbeiten, Men_COM_löschen, Men_COM_Kalibrieren, Men_COM_VAR_hinzufügen, Men_COM_Kdo_anlegen});
            //Nächstes ContextMenu
            VARMenu = new ContextMenuStrip();
            var Men_VAR_bearbeiten = new ToolStripMenuItem();
            Men_VAR_bearbeiten.Text = BMSAIT.Resources.localtext.HF_Message49;
            Men_VAR_bearbeiten.Click += new EventHandler(Men_VAR_bearbeiten_click);
            var Men_VAR_löschen = new ToolStripMenuItem();
            Men_VAR_löschen.Text = BMSAIT.Resources.localtext.HF_Message50;
            Men_VAR_löschen.Click += new EventHandler(Men_VAR_löschen_click);

            VARMenu.Items.AddRange(new ToolStripMenuItem[] { Men_VAR_bearbeiten, Men_VAR_löschen});
            //Nächstes ContextMenu
            KdoMenu = new ContextMenuStrip();
            var Men_Kdo_bearbeiten = new ToolStripMenuItem();
            Men_Kdo_bearbeiten.Text = BMSAIT.Resources.localtext.HF_Message56;
            Men_Kdo_bearbeiten.Click += new EventHandler(Men_Kdo_bearbeiten_click);
            var Men_Kdo_löschen = new ToolStripMenuItem();
            Men_Kdo_löschen.Text = BMSAIT.Resources.localtext.HF_Message57;
            Men_Kdo_löschen.Click += new EventHandler(Men_Kdo_löschen_click);

            KdoMenu.Items.AddRange(new ToolStripMenuItem[] { Men_Kdo_bearbeiten, Men_Kdo_löschen});
            //Weiter im normalen Ablauf
            TreeNode NodeTOPLevel = new TreeNode("BMSAIT", 0, 0);  //Reihenfolge: Label, 1. Image, 2. Image
            NodeTOPLevel.Name = BMSAIT.Resources.localtext.HF_Message51;
            NodeTOPLevel.ContextMenuStrip = TOPMenu;
            TV_DataConfig.Nodes.Add(NodeTOPLevel);
            // A Tag is needed so AfterSelect gets past its null check for this node; 0 is the key
            // it carries.
            NodeTOPLevel.Tag = (ushort)0;  //Information für den EventHandler (TAG wird im ContextMenu nicht ausgelesen)
            NodeTOPLevel.ImageKey = "Main"; //Wichtig, wenn sortiert wird.
            NodeTOPLevel.SelectedImageKey = "Main"; //Wichtig, wenn sortiert wird.

            // The group gets no menu and no image of its own, so it uses the tree default (index
            // 0), and AfterSelect clears the details for it.
            TreeNode NodeInterneKdos = new TreeNode(localtext.HF_Message59);
            NodeInterneKdos.Tag = (ushort)999;  //Information für den EventHandler (TAG wird im ContextMenu nicht ausgelesen)
            NodeTOPLevel.Nodes.Add(NodeInterneKdos);
            //eingebettete Kommandos schreiben
            foreach (ushort id in _storage.KommandosAlleAuflisten(999)) {
                TreeNode NodeKdo = new TreeNode(_storage.KommandoBeschreibung(999, id));
                NodeKdo.Name = _storage.KommandoBeschreibung(999, id); //Damit der EventHandler bei klick auf die Node (auf rechte Maustaste) die Information erhält, welche Node angeklickt wurde.
                NodeKdo.Tag = id;
                NodeKdo.ContextMenuStrip = KdoMenu;
                NodeInterneKdos.Nodes.Add(NodeKdo);
                // Index 3 is the Kommando icon.
                NodeKdo.ImageIndex = 3;
                NodeKdo.SelectedImageIndex = 3;
            }
            //Sub-EbeneNodes aufbauen
            var Ports = _storage.DeviceAlleAuflisten();           //Eine Liste bekommen mit gruppierten Daten (aber ohne Namen).
            // A device whose port name is empty gets no node, and neither do its assignments or
            // commands.
            foreach (ushort id in Ports) {          //Liste mit allen verfügbaren Devices wird rausgelesen.
                string COM = _storage.DeviceNameLesen(id);  //COM-Port auslesen
                string device_name = _storage.DeviceBezeichnungLesen(id);
                if (!string.IsNullOrEmpty(COM)) {
                    // The tree text shows the port and label, for example "COM3 (" + label + ")".
                    // The Name keeps only the port for the info box.
                    TreeNode neuCOM = new TreeNode(COM + " (" + device_name + ")");
                    neuCOM.Name = COM;
                    neuCOM.Tag = id;
                    neuCOM.ContextMenuStrip = COMMenu;
                    NodeTOPLevel.Nodes.Add(neuCOM);
                    neuCOM.ImageIndex = 1;
                    neuCOM.SelectedImageIndex = 1;
                    //Zuordnungen des Device als Unterknoten anlegen
                    var Mods = _storage.ZuordnungDeviceLesen(id);
                    foreach (ushort id_devicevar_zuordnung in Mods) { //Für jedes Device die Zuordnungen auslesen
                        string mod = _storage.MethodeBezeichnungLesen(id_devicevar_zuordnung);
                        TreeNode neuMod = new TreeNode(mod);
                        neuMod.Name = mod;
                        neuMod.Tag = id_devicevar_zuordnung;
                        neuMod.ContextMenuStrip = VARMenu;
                        neuCOM.Nodes.Add(neuMod);
                        // Index 2 is the Variable icon.
                        neuMod.ImageIndex = 2;
                        neuMod.SelectedImageIndex = 2;
                    }
                    foreach (ushort id_devicekdo_zuordnung in _storage.KommandosAlleAuflisten(id)) {
                        TreeNode neuKdo = new TreeNode(_storage.KommandoBeschreibung(id, id_devicekdo_zuordnung));
                        neuKdo.Name = _storage.KommandoBeschreibung(id, id_devicekdo_zuordnung); //Damit der EventHandler bei klick auf die Node (auf rechte Maustaste) die Information erhält, welche Node angeklickt wurde.
                        neuKdo.Tag = id_devicekdo_zuordnung;
                        neuKdo.ContextMenuStrip = KdoMenu;
                        neuCOM.Nodes.Add(neuKdo);
                        neuKdo.ImageIndex = 3;
                        neuKdo.SelectedImageIndex = 3;

                    }
                }
            }
            // Expanding here undoes any collapse from before the rebuild.
            TV_DataConfig.ExpandAll();
        }

        /// <summary>
        /// Überschreibt Dispose, um die eigenen ContextMenuStrips freizugeben.
        /// </summary>
        protected override void Dispose(System.Boolean disposing) {
            // The four menus are disposed only when disposing and when components exists. Errors
            // from disposing them are swallowed, so base.Dispose always runs.
            if (disposing && (components != null)) {
                components.Dispose();
                try {
                    if (TOPMenu != null)
                        TOPMenu.Dispose();
                    if (COMMenu != null)
                        COMMenu.Dispose();
                    if (VARMenu != null)
                        VARMenu.Dispose();
                    if (KdoMenu != null)
                        KdoMenu.Dispose();
                }
                catch { 
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hauptformular));
            this.cb_exit = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_kalibrieren = new System.Windows.Forms.Button();
            this.cb_openport = new System.Windows.Forms.Button();
            this.tb_device_status = new System.Windows.Forms.RichTextBox();
            this.tb_FalconStatus = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_FalconStatus = new System.Windows.Forms.Label();
            this.check_Testmodus = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.check_Debugmodus = new System.Windows.Forms.CheckBox();
            this.gb_UserConfig_Pull = new System.Windows.Forms.GroupBox();
            this.cb_Basis_Laden = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TB_Console = new System.Windows.Forms.TextBox();
            this.gb_UserKonfig = new System.Windows.Forms.GroupBox();
            this.cb_collapse = new System.Windows.Forms.Button();
            this.cb_expand = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_CurrentConfig = new System.Windows.Forms.TextBox();
            this.TV_DataConfig = new System.Windows.Forms.TreeView();
            this.cb_neueKonfig = new System.Windows.Forms.Button();
            this.cb_USerKonfig_Speichernunter = new System.Windows.Forms.Button();
            this.cb_UserKonfig_Speichern = new System.Windows.Forms.Button();
            this.cb_UserKonfig_Laden = new System.Windows.Forms.Button();
            this.gb_info = new System.Windows.Forms.GroupBox();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_Datenmonitor = new System.Windows.Forms.Button();
            this.lbl6 = new System.Windows.Forms.Label();
            this.tb_info6 = new System.Windows.Forms.TextBox();
            this.lbl5 = new System.Windows.Forms.Label();
            this.tb_info5 = new System.Windows.Forms.TextBox();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.tb_info4 = new System.Windows.Forms.TextBox();
            this.tb_info3 = new System.Windows.Forms.TextBox();
            this.tb_info2 = new System.Windows.Forms.TextBox();
            this.tb_info1 = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gb_UserKonfig.SuspendLayout();
            this.gb_info.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_exit
            // 
            resources.ApplyResources(this.cb_exit, "cb_exit");
            this.cb_exit.Name = "cb_exit";
            this.cb_exit.UseVisualStyleBackColor = true;
            this.cb_exit.Click += new System.EventHandler(this.Cb_exit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cb_kalibrieren);
            this.groupBox1.Controls.Add(this.cb_openport);
            this.groupBox1.Controls.Add(this.tb_device_status);
            this.groupBox1.Controls.Add(this.tb_FalconStatus);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lbl_FalconStatus);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cb_kalibrieren
            // 
            resources.ApplyResources(this.cb_kalibrieren, "cb_kalibrieren");
            this.cb_kalibrieren.Name = "cb_kalibrieren";
            this.cb_kalibrieren.UseVisualStyleBackColor = true;
            this.cb_kalibrieren.Click += new System.EventHandler(this.cb_kalibrieren_Click);
            // 
            // cb_openport
            // 
            resources.ApplyResources(this.cb_openport, "cb_openport");
            this.cb_openport.Name = "cb_openport";
            this.cb_openport.UseVisualStyleBackColor = true;
            this.cb_openport.Click += new System.EventHandler(this.Cb_openport_Click);
            // 
            // tb_device_status
            // 
            resources.ApplyResources(this.tb_device_status, "tb_device_status");
            this.tb_device_status.Name = "tb_device_status";
            // 
            // tb_FalconStatus
            // 
            resources.ApplyResources(this.tb_FalconStatus, "tb_FalconStatus");
            this.tb_FalconStatus.Name = "tb_FalconStatus";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lbl_FalconStatus
            // 
            resources.ApplyResources(this.lbl_FalconStatus, "lbl_FalconStatus");
            this.lbl_FalconStatus.Name = "lbl_FalconStatus";
            // 
            // check_Testmodus
            // 
            resources.ApplyResources(this.check_Testmodus, "check_Testmodus");
            this.check_Testmodus.Name = "check_Testmodus";
            this.check_Testmodus.UseVisualStyleBackColor = true;
            this.check_Testmodus.CheckedChanged += new System.EventHandler(this.check_Testmodus_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.check_Debugmodus);
            this.groupBox2.Controls.Add(this.gb_UserConfig_Pull);
            this.groupBox2.Controls.Add(this.cb_Basis_Laden);
            this.groupBox2.Controls.Add(this.check_Testmodus);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // check_Debugmodus
            // 
            resources.ApplyResources(this.check_Debugmodus, "check_Debugmodus");
            this.check_Debugmodus.Name = "check_Debugmodus";
            this.check_Debugmodus.UseVisualStyleBackColor = true;
            // 
            // gb_UserConfig_Pull
            // 
            resources.ApplyResources(this.gb_UserConfig_Pull, "gb_UserConfig_Pull");
            this.gb_UserConfig_Pull.Name = "gb_UserConfig_Pull";
            this.gb_UserConfig_Pull.TabStop = false;
            // 
            // cb_Basis_Laden
            // 
            resources.ApplyResources(this.cb_Basis_Laden, "cb_Basis_Laden");
            this.cb_Basis_Laden.Name = "cb_Basis_Laden";
            this.cb_Basis_Laden.UseVisualStyleBackColor = true;
            this.cb_Basis_Laden.Click += new System.EventHandler(this.Cb_Basis_Laden_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.TB_Console);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // TB_Console
            // 
            resources.ApplyResources(this.TB_Console, "TB_Console");
            this.TB_Console.Name = "TB_Console";
            // 
            // gb_UserKonfig
            // 
            this.gb_UserKonfig.Controls.Add(this.cb_collapse);
            this.gb_UserKonfig.Controls.Add(this.cb_expand);
            this.gb_UserKonfig.Controls.Add(this.label2);
            this.gb_UserKonfig.Controls.Add(this.tb_CurrentConfig);
            this.gb_UserKonfig.Controls.Add(this.TV_DataConfig);
            this.gb_UserKonfig.Controls.Add(this.cb_neueKonfig);
            this.gb_UserKonfig.Controls.Add(this.cb_USerKonfig_Speichernunter);
            this.gb_UserKonfig.Controls.Add(this.cb_UserKonfig_Speichern);
            this.gb_UserKonfig.Controls.Add(this.cb_UserKonfig_Laden);
            resources.ApplyResources(this.gb_UserKonfig, "gb_UserKonfig");
            this.gb_UserKonfig.Name = "gb_UserKonfig";
            this.gb_UserKonfig.TabStop = false;
            this.gb_UserKonfig.Enter += new System.EventHandler(this.gb_UserKonfig_Enter);
            // 
            // cb_collapse
            // 
            resources.ApplyResources(this.cb_collapse, "cb_collapse");
            this.cb_collapse.Name = "cb_collapse";
            this.cb_collapse.UseVisualStyleBackColor = true;
            this.cb_collapse.Click += new System.EventHandler(this.cb_collapse_Click);
            // 
            // cb_expand
            // 
            resources.ApplyResources(this.cb_expand, "cb_expand");
            this.cb_expand.Name = "cb_expand";
            this.cb_expand.UseVisualStyleBackColor = true;
            this.cb_expand.Click += new System.EventHandler(this.cb_expand_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tb_CurrentConfig
            // 
            resources.ApplyResources(this.tb_CurrentConfig, "tb_CurrentConfig");
            this.tb_CurrentConfig.Name = "tb_CurrentConfig";
            // 
            // TV_DataConfig
            // 
            resources.ApplyResources(this.TV_DataConfig, "TV_DataConfig");
            this.TV_DataConfig.Name = "TV_DataConfig";
            this.TV_DataConfig.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.TV_DataConfig_NodeMouseHover);
            this.TV_DataConfig.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TV_DataConfig_AfterSelect);
            this.TV_DataConfig.DoubleClick += new System.EventHandler(this.TV_DataConfig_DoubleClick);
            this.TV_DataConfig.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TV_DataConfig_MouseDown);
            // 
            // cb_neueKonfig
            // 
            resources.ApplyResources(this.cb_neueKonfig, "cb_neueKonfig");
            this.cb_neueKonfig.Name = "cb_neueKonfig";
            this.cb_neueKonfig.UseVisualStyleBackColor = true;
            this.cb_neueKonfig.Click += new System.EventHandler(this.Cb_neueKonfig_Click);
            // 
            // cb_USerKonfig_Speichernunter
            // 
            resources.ApplyResources(this.cb_USerKonfig_Speichernunter, "cb_USerKonfig_Speichernunter");
            this.cb_USerKonfig_Speichernunter.Name = "cb_USerKonfig_Speichernunter";
            this.cb_USerKonfig_Speichernunter.UseVisualStyleBackColor = true;
            this.cb_USerKonfig_Speichernunter.Click += new System.EventHandler(this.Cb_UserKonfig_Speichernunter_Click);
            // 
            // cb_UserKonfig_Speichern
            // 
            resources.ApplyResources(this.cb_UserKonfig_Speichern, "cb_UserKonfig_Speichern");
            this.cb_UserKonfig_Speichern.Name = "cb_UserKonfig_Speichern";
            this.cb_UserKonfig_Speichern.UseVisualStyleBackColor = true;
            this.cb_UserKonfig_Speichern.Click += new System.EventHandler(this.Cb_UserKonfig_Speichern_Click);
            // 
            // cb_UserKonfig_Laden
            // 
            resources.ApplyResources(this.cb_UserKonfig_Laden, "cb_UserKonfig_Laden");
            this.cb_UserKonfig_Laden.Name = "cb_UserKonfig_Laden";
            this.cb_UserKonfig_Laden.UseVisualStyleBackColor = true;
            this.cb_UserKonfig_Laden.Click += new System.EventHandler(this.Cb_UserKonfig_laden_click);
            // 
            // gb_info
            // 
            this.gb_info.Controls.Add(this.lbl_Version);
            this.gb_info.Controls.Add(this.label3);
            this.gb_info.Controls.Add(this.btn_Datenmonitor);
            this.gb_info.Controls.Add(this.lbl6);
            this.gb_info.Controls.Add(this.tb_info6);
            this.gb_info.Controls.Add(this.lbl5);
            this.gb_info.Controls.Add(this.tb_info5);
            this.gb_info.Controls.Add(this.lbl4);
            this.gb_info.Controls.Add(this.lbl3);
            this.gb_info.Controls.Add(this.lbl2);
            this.gb_info.Controls.Add(this.lbl1);
            this.gb_info.Controls.Add(this.tb_info4);
            this.gb_info.Controls.Add(this.tb_info3);
            this.gb_info.Controls.Add(this.tb_info2);
            this.gb_info.Controls.Add(this.tb_info1);
            resources.ApplyResources(this.gb_info, "gb_info");
            this.gb_info.Name = "gb_info";
            this.gb_info.TabStop = false;
            // 
            // lbl_Version
            // 
            resources.ApplyResources(this.lbl_Version, "lbl_Version");
            this.lbl_Version.Name = "lbl_Version";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btn_Datenmonitor
            // 
            resources.ApplyResources(this.btn_Datenmonitor, "btn_Datenmonitor");
            this.btn_Datenmonitor.Name = "btn_Datenmonitor";
            this.btn_Datenmonitor.UseVisualStyleBackColor = true;
            this.btn_Datenmonitor.Click += new System.EventHandler(this.btn_Datenmonitor_Click_1);
            // 
            // lbl6
            // 
            resources.ApplyResources(this.lbl6, "lbl6");
            this.lbl6.Name = "lbl6";
            // 
            // tb_info6
            // 
            resources.ApplyResources(this.tb_info6, "tb_info6");
            this.tb_info6.Name = "tb_info6";
            // 
            // lbl5
            // 
            resources.ApplyResources(this.lbl5, "lbl5");
            this.lbl5.Name = "lbl5";
            // 
            // tb_info5
            // 
            resources.ApplyResources(this.tb_info5, "tb_info5");
            this.tb_info5.Name = "tb_info5";
            // 
            // lbl4
            // 
            resources.ApplyResources(this.lbl4, "lbl4");
            this.lbl4.Name = "lbl4";
            // 
            // lbl3
            // 
            resources.ApplyResources(this.lbl3, "lbl3");
            this.lbl3.Name = "lbl3";
            // 
            // lbl2
            // 
            resources.ApplyResources(this.lbl2, "lbl2");
            this.lbl2.Name = "lbl2";
            // 
            // lbl1
            // 
            resources.ApplyResources(this.lbl1, "lbl1");
            this.lbl1.Name = "lbl1";
            // 
            // tb_info4
            // 
            resources.ApplyResources(this.tb_info4, "tb_info4");
            this.tb_info4.Name = "tb_info4";
            // 
            // tb_info3
            // 
            resources.ApplyResources(this.tb_info3, "tb_info3");
            this.tb_info3.Name = "tb_info3";
            // 
            // tb_info2
            // 
            resources.ApplyResources(this.tb_info2, "tb_info2");
            this.tb_info2.Name = "tb_info2";
            // 
            // tb_info1
            // 
            resources.ApplyResources(this.tb_info1, "tb_info1");
            this.tb_info1.Name = "tb_info1";
            // 
            // Hauptformular
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_info);
            this.Controls.Add(this.gb_UserKonfig);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cb_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "Hauptformular";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Hauptformular_OnClosing);
            this.Load += new System.EventHandler(this.Hauptformular_Load);
            this.Resize += new System.EventHandler(this.Hauptformular_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gb_UserKonfig.ResumeLayout(false);
            this.gb_UserKonfig.PerformLayout();
            this.gb_info.ResumeLayout(false);
            this.gb_info.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

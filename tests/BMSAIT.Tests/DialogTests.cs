/*
 * Drives the WinForms dialogs and the main form's configuration tree directly, without showing
 * windows. These cover the base settings, the command input, the variable list, device selection
 * and the port scan. Private fields and handlers are reached by reflection, OK is pressed by
 * invoking cb_OK_Click, and Meldung captures any message box a handler opens. ImTempVerzeichnis
 * isolates BMSAIT.cfg and restores every static field of Program. Results are checked as the user
 * would see them, by selecting tree nodes and reading tb_info1 to tb_info5.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BMSAIT.Resources;
using BMSAIT.UI;
using WindowsInput.Native;
using Xunit;

namespace BMSAIT.Tests
{
    // Die Tests wechseln das Arbeitsverzeichnis und ändern die statischen Felder von Program:
    // nicht parallel zu anderen Tests ausführen.
    [CollectionDefinition("Dialoge", DisableParallelization = true)]
    public class DialogeCollection { }

    [Collection("Dialoge")]
    public class DialogTests
    {
        /// <summary>
        /// Covers only instance members, so Feld and Aufrufen can reach private fields and handlers
        /// but not statics.
        /// </summary>
        private const BindingFlags Privat = BindingFlags.Instance | BindingFlags.NonPublic;
        // Das Arbeitsverzeichnis von dotnet test ist nicht der Ausgabeordner.
        private static readonly string Variablenliste = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BMSAIT-Variablen.csv");

        private static T Feld<T>(object form, string name)
        {
            // Reads a private field of the form's class, not a control searched by name; a wrong
            // name makes GetField return null and the call throw.
            return (T)form.GetType().GetField(name, Privat).GetValue(form);
        }

        private static void Aufrufen(object form, string methode, params object[] args)
        {
            // With two trailing arguments such as null and EventArgs.Empty, params builds the
            // usual sender and event array.
            form.GetType().GetMethod(methode, Privat).Invoke(form, args);
        }

        private static void OK(Form form)
        {
            Aufrufen(form, "cb_OK_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Führt die Aktion aus; eine MessageBox, die sie zeigt, liest ein Timer aus und schließt sie.
        /// Gibt den Text der Meldung zurück (null: keine Meldung).
        /// </summary>
        private static string Meldung(Action aktion)
        {
            string meldung = null;
            // A Windows Forms timer ticks only while a message loop runs. That loop is the one a
            // modal message box runs inside aktion.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first, because closing a form removes it from that
                // collection while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Monos MessageBox ist ein Formular mit dem Text im Feld msgbox_text.
                    FieldInfo text = f.GetType().GetField("msgbox_text", Privat);
                    if (text != null)
                    {
                        // If several boxes were open at once, only the last text read is returned.
                        meldung = (string)text.GetValue(f);
                        f.Close();
                    }
                }
            };
            timer.Start();
            try { aktion(); }
            finally { timer.Dispose(); }
            return meldung;
        }

        /// <summary>
        /// Führt die Aktion in einem leeren Arbeitsverzeichnis aus (BMSAIT.cfg wird dort geschrieben und gelesen)
        /// und stellt danach Verzeichnis und die statischen Felder von Program wieder her.
        /// </summary>
        private static void ImTempVerzeichnis(Action aktion)
        {
            // All static fields, public and private, are saved before the test. Reference-type
            // fields get their old references back, so changes made inside those objects are not
            // undone.
            FieldInfo[] felder = typeof(Program).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            object[] werte = felder.Select(f => f.GetValue(null)).ToArray();
            string verzeichnis = Environment.CurrentDirectory;
            // A new GUID-named folder for each call keeps BMSAIT.cfg from earlier runs or other
            // tests out of the way.
            string tmp = Path.Combine(Path.GetTempPath(), "DialogTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tmp);
            Environment.CurrentDirectory = tmp;
            try { aktion(); }
            finally
            {
                // The working directory is switched back before the delete, so the folder is not
                // in use while it is removed.
                Environment.CurrentDirectory = verzeichnis;
                for (int i = 0; i < felder.Length; i++) felder[i].SetValue(null, werte[i]);
                Directory.Delete(tmp, true);
            }
        }

        [Fact]
        public void BasiseinstellungenOkSchreibtBmsaitCfgDieProgramZuruecklaedt()
        {
            ImTempVerzeichnis(() =>
            {
                Program.pfad_variablen = "BMSAIT-Variablen.csv";
                Program.language = "de-DE";
                using (var hf = new Hauptformular(new NotifyIcon(), new StoreConfig(), false))
                {
                    var f = new frmBasiseinstellungen(hf);
                    Feld<TextBox>(f, "tb_PfadUserKonfig").Text = "Panel.ini";
                    Feld<TextBox>(f, "tb_PfadPilot").Text = "pilot.txt";
                    Feld<TextBox>(f, "tb_PfadGaugeTable").Text = "gauges.csv";
                    Feld<CheckBox>(f, "check_Autostart").Checked = true;
                    Feld<TextBox>(f, "tb_Polltime").Text = "150";
                    Feld<CheckBox>(f, "check_Joystick").Checked = true;
                    Feld<CheckBox>(f, "check_DCS").Checked = true;
                    Feld<TextBox>(f, "tb_DCSPort").Text = "5020";
                    Feld<ComboBox>(f, "KF_Sprache").SelectedIndex = 1;
                    OK(f);
                    Assert.Contains(localtext.Basiseinstellungen_Message03, hf.TB_Console.Text);
                    Assert.Contains(localtext.Basiseinstellungen_Message11, hf.TB_Console.Text);
                }

                // Every field is cleared before loading, so each value asserted afterwards can
                // only come from BMSAIT.cfg.
                Program.pfad_default_user_konfig = Program.pfad_pilot = Program.pfad_GaugeTable = Program.pfad_variablen = "";
                Program.autostart = Program.joystick_active = Program.dcs = false;
                Program.polltime = Program.dcsPort = 0;
                Program.language = "";
                // BasiskonfigurationLaden is private and static and returns a bool; the test
                // expects false after a valid save.
                bool fehler = (bool)typeof(Program).GetMethod("BasiskonfigurationLaden", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

                Assert.False(fehler);
                Assert.Equal("Panel.ini", Program.pfad_default_user_konfig);
                Assert.Equal("BMSAIT-Variablen.csv", Program.pfad_variablen);
                Assert.Equal("pilot.txt", Program.pfad_pilot);
                Assert.Equal("gauges.csv", Program.pfad_GaugeTable);
                Assert.True(Program.autostart && Program.joystick_active && Program.dcs);
                Assert.Equal(150, Program.polltime);
                Assert.Equal(5020, Program.dcsPort);
                Assert.Equal("en-US", Program.language);
            });
        }

        [Fact]
        public void BasiseinstellungenAbfragezeitOhneZahlWirdAbgewiesen()
        {
            ImTempVerzeichnis(() =>
            {
                Program.polltime = 200;
                using (var hf = new Hauptformular(new NotifyIcon(), new StoreConfig(), false))
                {
                    var f = new frmBasiseinstellungen(hf);
                    // A non-numeric poll time must be rejected with Basiseinstellungen_Message01.
                    // Nothing may be written, and polltime keeps 200.
                    Feld<TextBox>(f, "tb_Polltime").Text = "schnell";
                    Assert.Equal(localtext.Basiseinstellungen_Message01, Meldung(() => OK(f)));
                }
                Assert.False(File.Exists("BMSAIT.cfg"));
                Assert.Equal(200, Program.polltime);
            });
        }

        /// <summary>
        /// Wählt das Kommando im Baum des Hauptformulars aus und gibt Art, Eingabe und Modus/Joystick zurück, wie die Infobox sie zeigt.
        /// </summary>
        private static string[] ImBaum(Hauptformular hf, string beschreibung)
        {
            // Nodes[0] is the root, its children are devices and their children are commands. The
            // description must be unique across all devices for Single, and Skip(2) drops tb_info1
            // and tb_info2.
            return Infobox(hf, baum => baum.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == beschreibung)).Skip(2).ToArray();
        }

        /// <summary>Wählt den Knoten im Baum aus und gibt zurück, was die Infobox zeigt (tb_info1 bis tb_info5).</summary>
        private static string[] Infobox(Hauptformular hf, Func<TreeView, TreeNode> knoten)
        {
            TreeView baum = Feld<TreeView>(hf, "TV_DataConfig");
            // Mono meldet AfterSelect erst, wenn das Fenster des Baums erzeugt ist.
            Assert.NotEqual(IntPtr.Zero, baum.Handle);
            // Setting SelectedNode raises AfterSelect, which fills the info boxes read next.
            baum.SelectedNode = knoten(baum);
            return new[] { "tb_info1", "tb_info2", "tb_info3", "tb_info4", "tb_info5" }.Select(n => Feld<TextBox>(hf, n).Text).ToArray();
        }

        [Fact]
        public void KommandoDialogSpeichertTasteUndAchseWieDerBaumSieZeigt()
        {
            var st = new StoreConfig();
            using (var hf = new Hauptformular(new NotifyIcon(), st, false))
            {
                st.DeviceHinzufügen("COM3", 57600, 1, "Panel");

                var f = new frmEingabekommandos(hf, st, 1, 999);
                Feld<TextBox>(f, "tb_ID").Text = "7";
                Feld<TextBox>(f, "tb_Beschreibung").Text = "Fahrwerk";
                Feld<ComboBox>(f, "KF_Taste").SelectedItem = "VK_G";
                Feld<CheckBox>(f, "check_SHIFT").Checked = true;
                // Index 1 of KF_Modus is expected in the info box as EingabeKdos_Message02.
                Feld<ComboBox>(f, "KF_Modus").SelectedIndex = 1;
                OK(f);

                f = new frmEingabekommandos(hf, st, 1, 999);
                Feld<TextBox>(f, "tb_ID").Text = "12";
                Feld<TextBox>(f, "tb_Beschreibung").Text = "Schub";
                Feld<RadioButton>(f, "rb_Achse").Checked = true;
                Feld<TextBox>(f, "tb_Joystick").Text = "2";
                Feld<ComboBox>(f, "KF_Achse").SelectedIndex = 2;
                OK(f);

                Assert.Equal(new[] { localtext.HF_Message65, "SHIFT VK_G", localtext.EingabeKdos_Message02 }, ImBaum(hf, "Fahrwerk"));
                Assert.Equal(new[] { localtext.HF_Message67, "Achse 3", "2" }, ImBaum(hf, "Schub"));
                // die Verarbeitung findet die Achse über Modus 3
                Assert.Equal(3u, st.KommandoAchsenID(1, 12));

                // Bearbeiten mit neuer ID ersetzt das Kommando
                f = new frmEingabekommandos(hf, st, 1, 12);
                Feld<TextBox>(f, "tb_ID").Text = "13";
                OK(f);
                // Sorted because the storage order is not part of the assertion: the edit leaves
                // IDs 7 and 13, and 12 is gone.
                Assert.Equal(new ushort[] { 7, 13 }, st.KommandosAlleAuflisten(1).OrderBy(i => i));
                // The command under its new ID keeps its axis and joystick.
                Assert.Equal(new[] { localtext.HF_Message67, "Achse 3", "2" }, ImBaum(hf, "Schub"));
            }
        }

        [Fact]
        public void KommandoDialogOhneIdWirdAbgewiesen()
        {
            var st = new StoreConfig();
            using (var hf = new Hauptformular(new NotifyIcon(), st, false))
            {
                var f = new frmEingabekommandos(hf, st, 999, 999);
                Feld<ComboBox>(f, "KF_Taste").SelectedItem = "VK_G";
                // Only a key is chosen and tb_ID stays empty, so EingabeKdos_Message04 is expected
                // and nothing is stored on device 999.
                Assert.Equal(localtext.EingabeKdos_Message04, Meldung(() => OK(f)));
                Assert.Empty(st.KommandosAlleAuflisten(999));
            }
        }

        [Fact]
        public void VariablenlisteSortiertNachSpalteUndUmgekehrt()
        {
            string csv = Path.GetTempFileName();
            // Gruppe als Zahl: als Text wäre die Reihenfolge 10, 100, 9
            File.WriteAllLines(csv, new[] { "1;100;float;a;", "2;9;float;b;", "3;10;float;c;" });
            var st = new StoreConfig();
            try
            {
                Assert.True(st.VariablenLaden(csv));
                using (var hf = new Hauptformular(new NotifyIcon(), st, false))
                {
                    var f = new frmDatenauswahlVar(hf, st, 1, 999);
                    // The form is never shown, so its Load handler is called by hand to fill the
                    // list.
                    Aufrufen(f, "frm_Datenauswahl_Var_Load", null, EventArgs.Empty);
                    ListView liste = Feld<ListView>(f, "lb_Konfiguration");
                    // Mono sortiert eine ListView erst, wenn ihr Fenster erzeugt ist.
                    Assert.NotEqual(IntPtr.Zero, liste.Handle);
                    Func<string[]> gruppen = () => liste.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();

                    // The first click on column 1 sorts the groups as numbers, ascending; a second
                    // click on the same column reverses the order.
                    Aufrufen(f, "lb_Konfiguration_ColumnClick", liste, new ColumnClickEventArgs(1));
                    Assert.Equal(new[] { "9", "10", "100" }, gruppen());
                    Aufrufen(f, "lb_Konfiguration_ColumnClick", liste, new ColumnClickEventArgs(1));
                    Assert.Equal(new[] { "100", "10", "9" }, gruppen());
                }
            }
            finally { File.Delete(csv); }
        }

        /// <summary>Alle Knoten des Baums im Hauptformular, von oben nach unten.</summary>
        private static string[] Baum(Hauptformular hf)
        {
            // Declared as null first so the lambda can call itself for each child collection. The
            // result lists each node before its children.
            Func<TreeNodeCollection, string[]> texte = null;
            texte = knoten => knoten.Cast<TreeNode>().SelectMany(n => new[] { n.Text }.Concat(texte(n.Nodes))).ToArray();
            return texte(Feld<TreeView>(hf, "TV_DataConfig").Nodes);
        }

        [Fact]
        public void BenutzerkonfigurationWirdGespeichertUndGeladen()
        {
            string datei = Path.GetTempFileName();
            var st = new StoreConfig();
            using (var hf = new Hauptformular(new NotifyIcon(), st, false))
            {
                st.AddRef(hf);
                // The variable list must be loaded before MethodeSuchen, which looks up "kias" in
                // it.
                st.VariablenLaden(Variablenliste);
                ushort push = st.DeviceHinzufügen("/dev/ttyUSB11", 57600, 999, "Pult", 1, 100);
                ushort pull = st.DeviceHinzufügen("/dev/ttyUSB12", 115200, 999, "Panel", 2, 300);
                st.ZuordnungHinzufügen(push, st.MethodeSuchen("kias"), 3, "[@]", "123", 5);
                st.KommandoSpeichern(push, 7, 1, 0, (uint)VirtualKeyCode.VK_G, 1, "Fahrwerk", true, false, true);
                st.KommandoSpeichern(pull, 8, 3, 2, 1, 3, "Schub");
                st.KommandoSpeichern(999, 9, 1, 0, (uint)VirtualKeyCode.VK_P, 0, "Pause");
                // UserKonfigurationSpeichern returns true when the file was written.
                Assert.True(st.UserKonfigurationSpeichern(datei));
            }

            // A new StoreConfig and form, so everything checked from here on comes from the file.
            st = new StoreConfig();
            using (var hf = new Hauptformular(new NotifyIcon(), st, false))
            {
                st.AddRef(hf);
                st.VariablenLaden(Variablenliste);
                st.UserKonfigurationLaden(datei);
                // The tree is rebuilt from the loaded configuration before it is read.
                hf.FensterConfigAktualisieren();
                // Pause from device 999 sits under the HF_Message59 node. Each device follows with
                // its mapping and then its commands: kias and Fahrwerk under the first, Schub
                // under the second.
                Assert.Equal(new[] { "BMSAIT", localtext.HF_Message59, "Pause", "/dev/ttyUSB11 (Pult)", "kias", "Fahrwerk", "/dev/ttyUSB12 (Panel)", "Schub" }, Baum(hf));

                ushort push = st.DeviceSuchen("/dev/ttyUSB11"), pull = st.DeviceSuchen("/dev/ttyUSB12"), kias = st.MethodeSuchen("kias");
                // Each expected value is boxed as the same type as the actual one, since a boxed
                // int never equals a boxed byte or ushort.
                Assert.Equal(new object[] { 57600, 100, (byte)1, 115200, 300, (byte)2 }, new object[] { st.DeviceBaudLesen(push), (int)st.DeviceRefreshRateLesen(push), st.DeviceModeLesen(push), st.DeviceBaudLesen(pull), (int)st.DeviceRefreshRateLesen(pull), st.DeviceModeLesen(pull) });
                Assert.Equal(new object[] { (ushort)3, "[@]", "123", (ushort)5 }, new object[] { st.ZuordnungPositionLesen(push, kias), st.ZuordnungZeichenketteLesen(push, kias), st.ZuordnungTestdatenLesen(push, kias), st.ZuordnungPauseLesen(push, kias) });
                Kommandos taste = st.KommandoLesen(push, 7);
                Assert.Equal(new object[] { (byte)1, (uint)VirtualKeyCode.VK_G, (byte)1, true, false, true }, new object[] { taste.Typ, taste.Taste, taste.Modus, taste.STRG, taste.ALT, taste.SHIFT });
                Assert.Equal(new object[] { (byte)2, 1u }, new object[] { st.KommandoJoystickID(pull, 8), st.KommandoAchsenID(pull, 8) });

                // eine Datei, die es nicht gibt, wird gemeldet
                st.UserKonfigurationLaden(datei + ".fehlt");
                Assert.Contains(localtext.SC_Message04, hf.TB_Console.Text);
            }
            File.Delete(datei);
            // A .bak file next to the saved file is removed as well; File.Delete ignores a file
            // that does not exist.
            File.Delete(Path.ChangeExtension(datei, ".bak"));
        }

        [Fact]
        public void GeraeteDialogLegtAnBearbeitetUndBaumLoescht()
        {
            var st = new StoreConfig();
            // The board is opened first so its port exists when the dialog lists and opens ports.
            using (StandIn.Platine(out string port))
            using (var hf = new Hauptformular(new NotifyIcon(), st, false))
            {
                st.AddRef(hf);
                st.VariablenLaden(Variablenliste);
                var f = new frmDatenauswahlCOM(hf, st, 999);
                // The form is not shown, so Load is called by hand before the fields are set.
                Aufrufen(f, "frmDatenauswahl_Load", null, EventArgs.Empty);
                Feld<ComboBox>(f, "KF_COMPort").Text = port;
                Feld<TextBox>(f, "tb_bezeichnung").Text = "Pult";
                Feld<TextBox>(f, "tb_RefreshRate").Text = "150";
                Feld<RadioButton>(f, "rb_PULL").Checked = true;
                // ohne Baudrate wird nichts gespeichert
                Assert.Equal(localtext.DatenCOM_Message02, Meldung(() => OK(f)));
                Assert.Empty(st.DeviceAlleAuflisten());
                Feld<ComboBox>(f, "KF_BaudRate").Text = "115200";
                // No message box means the device was saved.
                Assert.Null(Meldung(() => OK(f)));
                ushort dev = st.DeviceSuchen(port);
                // Nodes[port] finds the device node by its key. The info box shows port, baud
                // rate, name, refresh rate and HF_Message26 for PULL.
                Assert.Equal(new[] { port, "115200", "Pult", "150", localtext.HF_Message26 }, Infobox(hf, baum => baum.Nodes[0].Nodes[port]));

                f = new frmDatenauswahlCOM(hf, st, dev);
                Aufrufen(f, "frmDatenauswahl_Load", null, EventArgs.Empty);
                Feld<TextBox>(f, "tb_RefreshRate").Text = "80";
                Feld<RadioButton>(f, "rb_PUSH").Checked = true;
                // Baudrate 0 lässt die bisherige stehen, auch am Port
                Feld<ComboBox>(f, "KF_BaudRate").Text = "0";
                Assert.Null(Meldung(() => OK(f)));
                // Switching to PUSH shows HF_Message25 and the refresh rate becomes 80, while the
                // baud rate stays 115200.
                Assert.Equal(new[] { port, "115200", "Pult", "80", localtext.HF_Message25 }, Infobox(hf, baum => baum.Nodes[0].Nodes[port]));
                Assert.Equal(115200, st.DevicePort(dev).BaudRate);

                st.ZuordnungHinzufügen(dev, st.MethodeSuchen("kias"), 0);
                hf.FensterConfigAktualisieren();
                TreeNode knoten = Feld<TreeView>(hf, "TV_DataConfig").Nodes[0].Nodes[port];
                // The delete handler is invoked as from the context menu: the node the menu
                // belongs to goes into mouseTreeNode and is selected as well.
                typeof(Hauptformular).GetField("mouseTreeNode", Privat).SetValue(hf, knoten);
                knoten.TreeView.SelectedNode = knoten;
                Assert.Null(Meldung(() => Aufrufen(hf, "Men_COM_löschen_click", null, EventArgs.Empty)));
                Assert.Empty(st.DeviceAlleAuflisten());
                Assert.Empty(st.ZuordnungDeviceLesen(dev));
                // Only the root and the HF_Message59 node remain once the device is gone.
                Assert.Equal(new[] { "BMSAIT", localtext.HF_Message59 }, Baum(hf));
            }
        }

        [Fact]
        public void GeraetSuchenWaehltDenPortDerPlatineMitDieserBezeichnung()
        {
            // The silent board gives no name, so only the board named Pultbrett can match the
            // description.
            using (StandIn.Platine(out string stumm, "--silent"))
            using (StandIn.Platine(out string port, "--name Pultbrett"))
            using (var hf = new Hauptformular(new NotifyIcon(), new StoreConfig(), false))
            {
                var f = new frmDatenauswahlCOM(hf, new StoreConfig(), 999);
                Aufrufen(f, "frmDatenauswahl_Load", null, EventArgs.Empty);
                Feld<ComboBox>(f, "KF_BaudRate").Text = "57600";
                Feld<TextBox>(f, "tb_bezeichnung").Text = "Pultbrett";
                // A match is reported with DatenCOM_Message04 and its port, and that port is put
                // into KF_COMPort.
                Assert.Equal(string.Format(localtext.DatenCOM_Message04, port), Meldung(() => Aufrufen(f, "cb_search_for_device_Click", null, EventArgs.Empty)));
                Assert.Equal(port, Feld<ComboBox>(f, "KF_COMPort").Text);

                Feld<TextBox>(f, "tb_bezeichnung").Text = "Schaltpult";
                // No board reports the name Schaltpult, so DatenCOM_Message05 is expected.
                Assert.Equal(localtext.DatenCOM_Message05, Meldung(() => Aufrufen(f, "cb_search_for_device_Click", null, EventArgs.Empty)));
            }
        }

        [Fact]
        public void PortScanListetDiePlatine()
        {
            using (StandIn.Platine(out string stumm, "--silent"))
            using (StandIn.Platine(out string port, "--name Pultbrett"))
            {
                var f = new frmPortScan(57600);
                Aufrufen(f, "frm_PortScan_Load", null, EventArgs.Empty);
                // The scan runs within the click handler, so the list is complete when it is read
                // on the next line.
                Aufrufen(f, "cb_start_Click", null, EventArgs.Empty);
                string[] liste = Feld<ListBox>(f, "lb_Kontakte").Items.Cast<string>().ToArray();
                // The named board is listed with PortScan_Message04 and the answer "BMSAIT
                // Pultbrett"; the silent one is listed with PortScan_Message03.
                Assert.Contains(string.Format(localtext.PortScan_Message04, port, "BMSAIT Pultbrett"), liste);
                Assert.Contains(string.Format(localtext.PortScan_Message03, stumm), liste);
            }
        }
    }
}

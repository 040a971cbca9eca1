/*
 * Starts a tray-based application: Main refuses to run a second copy of the same executable, reads
 * the key;value settings file BMSAIT.cfg into public static fields, and applies the chosen UI
 * culture. It then builds the tray icon with a two-item menu, creates the shared StoreConfig and
 * the main form, and runs the message loop on that form. The load error flag does not stop
 * startup; it is handed to the form's constructor. BasisEinstellungenSpeichern overwrites the same
 * fields and writes them back to the file in the format the loader parses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BMSAIT
{
    /// <summary>
    /// All members are static, so the entry point, tray handlers and settings methods share one
    /// copy of this state per process.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Created in Main and left hidden after configuration; OeffnenClick hides it again when
        /// the form is reopened.
        /// </summary>
        public static NotifyIcon notifyIcon;
        public static Hauptformular _hf;
        public static StoreConfig storage;

        //zusätzliche Einstellungen
        public static string pfad_default_user_konfig = "";//default-Konfig, alle anderen Konfigs sind Kopien davon
        /// <summary>
        /// Loading sets this together with the default path, but BasisEinstellungenSpeichern
        /// neither changes nor writes it, so after a save the two can differ.
        /// </summary>
        public static string pfad_current_user_konfig = "";//aktuelle Konfig, gibt Aufschluss darüber, welcher Konfig derzeit geladen ist
        public static string pfad_GaugeTable = "";
        public static string pfad_variablen = "";
        public static string pfad_pilot = "";
        public static bool autostart;
        public static string F4dll = "";
        public static bool joystick_active;
        public static bool dcs = false;
        /// <summary>
        /// Stays 5010 if the file has no &lt;DCSPort&gt; line; a failed parse sets it to 0, because
        /// TryParse always assigns its out argument.
        /// </summary>
        public static ushort dcsPort = 5010;
        /// <summary>
        /// Has no initializer, so it stays 0 when the file lacks a &lt;Polltime&gt; line; the save
        /// method's default is 200.
        /// </summary>
        public static ushort polltime;
        /// <summary>
        /// Culture name applied to the UI thread in Main, with a fallback to de-DE if the name is
        /// rejected.
        /// </summary>
        public static string language = "de-DE";

        /// <summary>
        /// Tray exit handler: disposes the icon, calls KillMe on the form and disposes it, then
        /// drops storage. Any exception during teardown is swallowed, so Application.Exit is still
        /// reached.
        /// </summary>
        static void ExitClick(object sender, EventArgs e)
        {
            try
            {
                if (notifyIcon != null)
                    notifyIcon.Dispose();
                _hf.KillMe();
                if (_hf != null)
                    _hf.Dispose();
                storage = null;
            }
            catch
            {
            }
            Application.Exit();
        }

        [STAThread]
        static void Main()
        {
            // A second instance started from the same executable file is stopped here, before any
            // settings are read.
            if (check_existence())
            {
                MessageBox.Show("BMSAIT is already running");
                Application.Exit();
                return;
            }

            // True means the file was missing, unreadable or had a bad number; fields not set from
            // the file keep their defaults.
            bool error = BasiskonfigurationLaden();

            //Gewünschte CultureInfo laden
            try
            {
                // This must run after loading so that a <Sprache> value from the file takes
                // effect; an unknown culture name throws, and the catch below uses de-DE.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(language);
            }
            catch
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");
            }

            notifyIcon = new System.Windows.Forms.NotifyIcon();
            // Configured before the form is built, because the form's constructor receives the
            // icon.
            NotifyIcon_konfigurieren();

            //Basisinstanzen erzeugen und referenzieren
            storage = new StoreConfig();

            _hf = new Hauptformular(notifyIcon, storage, error);
            // The form is handed to storage only after both exist, since the form's constructor
            // already needs storage.
            storage.AddRef(_hf);
            // Blocks until the message loop ends, for example through Application.Exit in
            // ExitClick.
            Application.Run(_hf);
        }

        /// <summary>
        /// Finds processes with the same name and compares their executable paths, skipping this
        /// process by Id. A same-named program run from another folder does not count, and any
        /// single match makes the result true.
        /// </summary>
        private static bool check_existence()
        {
            bool res = false;
            System.Diagnostics.Process myself = System.Diagnostics.Process.GetCurrentProcess();
            System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName(myself.ProcessName);
            foreach (System.Diagnostics.Process proc in procs)
            {
                if (proc.Id != myself.Id)
                {
                    if (proc.MainModule.FileName == myself.MainModule.FileName)
                        res = true;
                }
            }
            return (res);
        }

        private static void NotifyIcon_konfigurieren()
        {
            // The counter gives the open item Index 0 and the exit item Index 1.
            int cnt = 0;
            ContextMenu menu = new ContextMenu();
            MenuItem item = new MenuItem
            {
                Index = cnt++,
                Text = "Programm öffnen"
            };
            item.Click += new System.EventHandler(OeffnenClick);
            menu.MenuItems.Add(item);

            item = new MenuItem
            {
                Index = cnt++,
                Text = "Programm beenden"
            };
            item.Click += new System.EventHandler(ExitClick);
            menu.MenuItems.Add(item);

            notifyIcon.Icon = BMSAIT.Properties.Resources.BMSAIT_Text;
            notifyIcon.Text = "BMSAIT";
            notifyIcon.Visible = false;
            notifyIcon.ContextMenu = menu;
        }

        private static void OeffnenClick(object sender, EventArgs e)
        {
            notifyIcon.Visible = false;
            _hf.Show();
            // Restores the window in case it was minimized before being hidden.
            _hf.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Checkt, ob die nachfolgend aufgeführten Dateien vorhanden sind
        /// </summary>
        public static string[] CheckFiles()
        {
            // Returns the names of required files that are missing; an empty array means none are
            // missing. Only vJoyInterface.dll is checked, by a path relative to the working
            // directory.
            List<string> l = new List<string>();
            if (!File.Exists("vJoyInterface.dll"))
            {
                l.Add("vJoyInterface.dll");
            }

            return (l.ToArray());
        }

        /// <summary>
        /// Laden der Basiseinstellungen der in der Datei BMSAIT.cfg angegebenen Pfade
        /// Gibt true zurück, wenn die Datei nicht vorhanden ist oder irgendein Fehler auftaucht,
        /// ansonsten gibt es false zurück
        /// </summary>
        private static bool BasiskonfigurationLaden()
        {
            string zeile = "";
            // If the file is missing, the method returns true without touching any field, so all
            // defaults remain.
            if (File.Exists("BMSAIT.cfg"))
            {
                try
                {
                    bool error = false;
                    StreamReader sr = new System.IO.StreamReader("BMSAIT.cfg");
                    using (sr)
                    while ((zeile = sr.ReadLine()) != null)
                    {
                        // A line such as "<DCSPort>;5010" splits into "<DCSPort>" and "5010".
                        // Unknown keys are ignored, and a repeated key overwrites the earlier
                        // value.
                        string[] sp = zeile.Split(new char[] { ';' }); //Zeile splitten
                        if (sp[0] == "<PfadUserKonfig>")
                        {
                            pfad_default_user_konfig = sp[1];
                            pfad_current_user_konfig = sp[1];
                        }
                        else if (sp[0] == "<Autostart>")
                        {
                            // Only the exact upper-case TRUE enables autostart; "true" or any
                            // other text disables it. The Joystick and DCS keys likewise accept
                            // only "ON".
                            if (sp[1] == "TRUE")
                            {
                                autostart = true;
                            }
                            else { autostart = false; }
                        }
                        else if (sp[0] == "<PfadVariablen>")
                        {
                            pfad_variablen = sp[1];
                        }
                        else if (sp[0] == "<PfadPilot>")
                        {
                            pfad_pilot = sp[1];
                        }
                        else if (sp[0] == "<PfadGaugeTable>")
                        {
                            pfad_GaugeTable = sp[1];
                        }
                        else if (sp[0] == "<Joystick>")
                        {
                            if (sp[1] == "ON")
                                joystick_active = true;
                            else joystick_active = false;
                        }
                        else if (sp[0] == "<DCS>")
                        {
                            if (sp[1] == "ON")
                                dcs = true;
                            else dcs = false;
                        }
                        else if (sp[0] == "<DCSPort>")
                        {
                            // A non-numeric or out-of-range value such as 70000 fails the parse,
                            // leaves the port at 0 and flags an error, but reading continues with
                            // later lines.
                            if (!ushort.TryParse(sp[1], out dcsPort))
                            {
                                error = true;
                            }
                        }
                        else if (sp[0] == "<Polltime>")
                        {
                            if (!ushort.TryParse(sp[1], out polltime))
                                error = true;
                        }
                        else if (sp[0] == "<Sprache>")
                        {
                            language = sp[1];
                        }
                    }
                    sr.Close();
                    // The result is true if any numeric field failed to parse; all other lines
                    // still took effect.
                    return error;
                }
                catch (IOException)
                {
                    // A read failure returns true, and values from lines read before the failure
                    // stay applied.
                    return true;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Speichert Einstellungen der angegebenen Dateinamen in Datei BMSAIT.cfg
        /// </summary>
        public static bool BasisEinstellungenSpeichern(string pfadConfigNeu, string pfadVariablenNeu, string pfadPilotini, string pfadGaugeTable, bool AutoS = false, bool joyact = false, bool dcsYesNo = false, ushort dcsport = 5010, ushort poll = 200, string lang = "de-DE")
        {
            // Only the default path is replaced; the current path keeps naming whichever config is
            // loaded.
            if (pfad_default_user_konfig != pfadConfigNeu)//Prozedere, wenn wir eine neue default-Config erstellt haben
            {
                pfad_default_user_konfig = pfadConfigNeu;
            }

            if (pfad_variablen != pfadVariablenNeu)
            {
                // Variables are reloaded only when the path actually changed, and this happens
                // before the field update so the comparison uses the old value.
                storage.VariablenLaden(pfadVariablenNeu);
            }
            pfad_variablen = pfadVariablenNeu;
            pfad_pilot = pfadPilotini;
            pfad_GaugeTable = pfadGaugeTable;
            autostart = AutoS;
            polltime = poll;
            joystick_active = joyact;
            language = lang;

            dcs = dcsYesNo;
            dcsPort = dcsport;

            try
            {
                // The whole file is rewritten. The loader matches lines by key, so the order
                // written here does not matter to it.
                File.Delete("BMSAIT.cfg");
                System.IO.FileStream sw = File.Open("BMSAIT.cfg", FileMode.Create);
                StreamWriter srw = new StreamWriter(sw);
                string zeile = "";
                srw.WriteLine("<PfadUserKonfig>;" + pfad_default_user_konfig);

                srw.WriteLine("<PfadVariablen>;" + pfad_variablen);
                srw.WriteLine("<PfadPilot>;" + pfad_pilot);
                srw.WriteLine("<PfadGaugeTable>;" + pfad_GaugeTable);
                // An integer written with the current culture has no group separators by default,
                // so 200 is written as "200", which the loader's TryParse reads back.
                srw.WriteLine("<Polltime>;" + polltime.ToString(System.Globalization.CultureInfo.CurrentCulture));

                if (autostart)
                {
                    zeile = "<Autostart>;TRUE";
                }
                else { zeile = "<Autostart>;FALSE"; }
                srw.WriteLine(zeile);

                // The parameter is tested here, but it equals joystick_active, which was assigned
                // from it above.
                if (joyact)
                {
                    zeile = "<Joystick>;ON";
                }
                else { zeile = "<Joystick>;OFF"; }
                srw.WriteLine(zeile);

                if (dcs)
                {
                    zeile = "<DCS>;ON";
                }
                else
                {
                    zeile = "<DCS>;OFF";
                }
                srw.WriteLine(zeile);
                srw.WriteLine("<DCSPort>;" + dcsPort.ToString(System.Globalization.CultureInfo.CurrentCulture));

                srw.WriteLine("<Sprache>;" + language);

                srw.Close();// Die Datei schließen

                // Returns true once the file is closed. On an IOException it returns false, but
                // the static fields above have already been changed.
                return true;
            }
            catch (IOException) { return (false); }
        }
    }
}

using BMSAIT.Controllers;
using BMSAIT.Resources;
using System;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace BMSAIT.UI
{
    public partial class frmDatenauswahlCOM : Form
    {
        private readonly Hauptformular _hf;
        private readonly StoreConfig _storage;
        private ushort _deviceID;

        #region Konstruktoren und Destruktoren

        /// <summary>
        /// Übergebene Daten einlesen
        /// </summary>
        /// <param name="HF">Instanz von Hauptformular</param>
        /// <param name="Storage">Instanz von StoreConfig</param>
        /// <param name="deviceID">ID des zu bearbeitenden Devices (999 = neues Device)</param>
        public frmDatenauswahlCOM(Hauptformular HF, StoreConfig Storage, ushort deviceID = 999)
        {
            InitializeComponent();
            _hf = HF;
            _storage = Storage;
            _deviceID = deviceID;
        }

        #endregion Konstruktoren und Destruktoren

        #region Formularvorbereitung

        private void Kombinationsfelder_fuellen()
        {
            /*
             * Die im System vorhandenen COM-Ports in Kombinationsfeld einlesen.
            */
            KF_COMPort.Items.AddRange(SerialPort.GetPortNames());

            /*
             * Häufige Werte für Baudrate vorgeben.
             */
            KF_BaudRate.Items.Add(9600);
            KF_BaudRate.Items.Add(19200);
            KF_BaudRate.Items.Add(38400);
            KF_BaudRate.Items.Add(57600);
            KF_BaudRate.Items.Add(115200);
            KF_BaudRate.Items.Add(230400);
            KF_BaudRate.Items.Add(460800);

            // 999 marks a new device, so only an existing entry preloads its stored values into
            // the controls.
            if (_deviceID != 999)
            {
                // FindString selects the first item that starts with the stored text, the port
                // needs the exact name. If nothing matches it returns -1, which leaves the box with
                // no selection.
                KF_BaudRate.SelectedIndex = KF_BaudRate.FindString(_storage.DeviceBaudLesen(_deviceID).ToString(CultureInfo.CurrentCulture));
                KF_COMPort.SelectedIndex = KF_COMPort.FindStringExact(_storage.DeviceNameLesen(_deviceID));
                tb_bezeichnung.Text = _storage.DeviceBezeichnungLesen(_deviceID);
                tb_RefreshRate.Text = _storage.DeviceRefreshRateLesen(_deviceID).ToString();
                // The stored mode 1 checks PUSH and 2 checks PULL. Any other value leaves both
                // radio buttons unchecked.
                if (_storage.DeviceModeLesen(_deviceID) == 1) rb_PUSH.Checked = true;
                else if (_storage.DeviceModeLesen(_deviceID) == 2) rb_PULL.Checked = true;
            }
        }

        private void frmDatenauswahl_Load(object sender, EventArgs e)
        {
            Kombinationsfelder_fuellen();
        }

        /// <summary>
        /// Versuch, COM-Port zu öffnen
        /// </summary>
        /// <param name="CurrentPort"></param>
        /// <returns>
        /// 0 = Port war bereits offen; 1 = Port wurde geöffnet; 2 = Port existiert nicht
        /// </returns>
        private byte OpenPort(SerialPort CurrentPort)
        {
            if (CurrentPort.IsOpen)
            {
                return 0;
            }
            else
            {
                try
                {
                    CurrentPort.Open();
                    return 1;
                }
                catch
                {
                    // Any failure to open counts as 2, including a port that exists but is in use.
                    // Such a port is skipped for both writing and reading.
                    return 2;
                }
            }
        }

        #endregion Formularvorbereitung

        #region Eventhandler

        /// <summary>
        /// Sucht einen angeschlossenen Arduino mit der gegebenen Baudrate
        /// </summary>
        private void cb_scan_Click(object sender, EventArgs e)
        {
            int baudrate = 0;
            /* ============================================================================================
             * KF_BaudRate auf Gültigkeit prüfen. Wenn leer, dann default für den Port-Scan verwenden.
             * ================================================================================================*/
            if (string.IsNullOrEmpty(KF_BaudRate.Text))
            {
                // An empty box falls back to 57600 for the scan. Text that does not parse sends 0
                // to frmPortScan instead.
                baudrate = 57600;
            }
            else
            {
                int.TryParse(KF_BaudRate.Text, out baudrate);
            }
            frmPortScan PS = new frmPortScan(baudrate);
            PS.ShowDialog();
            PS.Dispose();
        }

        /// <summary>
        /// Sucht ein Device mit der Kennung aus dem Textfeld.
        /// </summary>
        private void cb_search_for_device_Click(object sender, EventArgs e)
        {
            // Unlike the scan, the device search has no default rate. A blank or non-numeric rate
            // stops it before any port is touched.
            int baudrate = 0;
            /* ============================================================================================
             * KF_BaudRate auf Gültigkeit prüfen. Wenn ungültig, dann Meldung ausgeben.
             * ================================================================================================*/
            bool error = false;

            if (string.IsNullOrEmpty(KF_BaudRate.Text))
            {
                error = true;
            }
            else
            {
                bool success = int.TryParse(KF_BaudRate.Text, out baudrate);
                if (!success) { error = true; }
            }

            if (error)
            {
                MessageBox.Show(localtext.DatenCOM_Message03);
                return;
            }

            /*
             * Ablauf:
             *  SerialPort-Array erstellen und mit allen vorhandenen COM-Ports initialisieren.
             *  Diese Ports öffnen.
             *  Anzufragende Daten in Anfragebuffer schreiben.
             *  Alle Ports im SerialPort-Array nach dem Device mit bestimmter Kennung durchsuchen.
             *  Port auswählen, der dieses Device gefunden hat.
             *  COM-Port schließen
             */

            string[] CommunicationPorts = SerialPort.GetPortNames();

            SerialPort[] Port = new SerialPort[CommunicationPorts.Length];
            byte[] WasOpenIt = new byte[CommunicationPorts.Length];

            /*
             * Alle COM-Ports öffnen, Rückgabewert aufzeichnen, i.e. von wem wurde der anschließend wieder geschlossen
             */
            byte ArrayPos = 0;
            foreach (string CP in CommunicationPorts)
            {
                // Every port is opened at the single rate from the box. A device running at
                // another rate will not answer in a readable form.
                Port[ArrayPos] = new SerialPort(CommunicationPorts[ArrayPos], baudrate);
                Port[ArrayPos].ReadTimeout = 500;
                Port[ArrayPos].WriteTimeout = 500;
                // The code is kept per index so each later loop can tell whether that port may be
                // used and who must close it.
                WasOpenIt[ArrayPos] = OpenPort(Port[ArrayPos]);
                ArrayPos++;
            }

            /*
             * Ggf. Arduino kurz Zeit zum Booten geben. Schaden tut's nicht.
             */
            Thread.Sleep(2000);

            /*
             * Anfrage vorbereiten
             */
            byte[] AnfrageBuffer = new byte[3];
            AnfrageBuffer[0] = 255;
            AnfrageBuffer[1] = CommsController.SYS_KENNUNG;
            AnfrageBuffer[2] = 7;

            /*
             * Anfrage stellen
             */
            ArrayPos = 0;
            foreach (SerialPort CP in Port)
            {
                if (WasOpenIt[ArrayPos] != 2)
                {
                    // Discarding the buffers drops anything a device sent while starting up, so
                    // only replies to this request are searched.
                    CP.DiscardInBuffer();
                    CP.DiscardOutBuffer();
                    try
                    {
                        // A failed write is ignored. The port is still read below and simply
                        // matches only if it had data anyway.
                        CP.Write(AnfrageBuffer, 0, 3);
                    }
                    catch { }
                }
                ArrayPos++;
            }

            /*
             * Antworten einlesen und nach der Kennung aus dem Textfeld durchsuchen
             */
            bool ArduinoFound = false;
            SerialPort TargetPort = null;

            /*
             * Ggf. Arduino kurz Zeit zur Bearbeitung geben
             */
            Thread.Sleep(100);

            ArrayPos = 0;
            foreach (SerialPort CP in Port)
            {
                if (WasOpenIt[ArrayPos] != 2)
                {
                    // Mono: ReadExisting ohne empfangene Daten wirft nach ReadTimeout eine TimeoutException (.NET gibt "" zurück)
                    string ZielBuffer = CP.BytesToRead > 0 ? CP.ReadExisting() : "";

                    if (!string.IsNullOrEmpty(ZielBuffer))
                    {
                        // With an empty name, Contains matches any port that sent data. The loop
                        // does not stop at a match, so if several ports match, the last one is
                        // chosen.
                        if (ZielBuffer.Contains(tb_bezeichnung.Text))
                        {
                            ArduinoFound = true;
                            TargetPort = CP;
                        }
                    }
                }
                ArrayPos++;
            }

            /*
             * COM-Ports schließen (die, die offen waren)
             */
            ArrayPos = 0;
            foreach (SerialPort CP in Port)
            {
                // Ports that were already open before the search (code 0) stay open, so their
                // existing owner is not cut off.
                if (WasOpenIt[ArrayPos] == 1)
                {
                    CP.Close();
                }
                ArrayPos++;
            }
            if (ArduinoFound)
            {
                // The found port is selected only if it is listed in the box. The list was filled
                // when the dialog loaded, so a port added since then is not selected.
                KF_COMPort.SelectedIndex = KF_COMPort.FindStringExact(TargetPort.PortName);

                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, localtext.DatenCOM_Message04, TargetPort.PortName));
            }
            else
            {
                MessageBox.Show(localtext.DatenCOM_Message05);
            }
        }

        private void cb_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Button "OK"
        /// </summary>
        private void cb_OK_Click(object sender, EventArgs e)
        {
            bool Success = true;
            var BaudRate = 0;
            ushort RefreshRate = 0;
            if (string.IsNullOrEmpty(KF_COMPort.Text))
            {
                Success = false;
            }
            if (string.IsNullOrEmpty(KF_BaudRate.Text))
            {
                Success = false;
            }
            else
            {
                if (!int.TryParse(KF_BaudRate.Text, out BaudRate))
                {
                    Success = false;
                }
            }

            // An empty or out-of-range refresh rate does not block saving. It silently becomes
            // 200, for example "70000" exceeds ushort and is saved as 200.
            if (!ushort.TryParse(tb_RefreshRate.Text, out RefreshRate))
            {
                RefreshRate = 200;
            }

            if (Success)
            {
                ushort i;

                byte dataMode;

                // Any state other than PUSH checked, including neither button checked, is saved as
                // mode 2.
                if (rb_PUSH.Checked) { dataMode = 1; } else { dataMode = 2; }

                if (_deviceID != 999)
                {
                    i = _storage.DeviceAnpassen(_deviceID, KF_COMPort.Text,
                        tb_bezeichnung.Text, BaudRate, dataMode, RefreshRate);
                }
                else
                {
                    i = _storage.DeviceHinzufügen(KF_COMPort.Text, BaudRate, 999,
                        tb_bezeichnung.Text, dataMode, RefreshRate);
                }


                // Both storage calls report failure as 999. In that case the dialog stays open and
                // the main window is not refreshed.
                if (i == 999)
                {
                    MessageBox.Show(localtext.DatenCOM_Message01);
                }
                else
                {
                    // The main window is refreshed before closing so that it shows the saved
                    // entry.
                    _hf.FensterConfigAktualisieren();
                    Close();
                }
            }
            else
            {
                MessageBox.Show(localtext.DatenCOM_Message02);
            }
        }
        #endregion Eventhandler
    }
}

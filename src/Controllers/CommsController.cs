/*
 * Runs the serial link to every configured device on a background thread that VerarbeitungStarten
 * starts and VerarbeitungBeenden stops. Each cycle the thread refreshes the flight data, from
 * DCSDataReceiver in DCS mode and from BMSDataRetriever otherwise. It then pushes formatted values
 * to push-mode devices and parses incoming lines into commands for KommandoVerarbeitung or into
 * pull requests answered through ZuordnungSenden. SendSysCmd, CalibrateAll and
 * GetCurrentSwitchPositions work with or without the thread: while it runs they only write and
 * leave reading to it, otherwise they open, read and close ports themselves. vJoy devices are
 * acquired before the thread starts and released after it has ended.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BMSAIT.Resources;

namespace BMSAIT.Controllers
{
    /// <summary>
    /// Verarbeitung der Geräte an den seriellen Ports: sendet die Flugdaten an die Geräte und führt
    /// die Kommandos aus, die sie melden.<br/>
    /// Protokoll zum Gerät: jede Nachricht beginnt mit dem Byte 255.
    /// Systembefehl: 255, Befehlsbyte (siehe die Konstanten SYS_...).
    /// Datennachricht: 255, Position der Zuordnung (ein Byte), Zeichenkette der Zuordnung, in der
    /// '@' durch den Wert ersetzt ist (Standard "&lt;@&gt;", also z.B. "&lt;250&gt;").<br/>
    /// Protokoll vom Gerät: Textzeilen mit '\n' am Ende.
    /// "K&lt;id&gt;" Kommando, "A&lt;id&gt;,&lt;wert&gt;" Achsenwert 0..1023, "P&lt;position&gt;,&lt;variable&gt;"
    /// Abfrage einer Variable im Pull-Modus, jede andere Zeile ist Text (Antwort auf einen Systembefehl).
    /// </summary>
    public class CommsController
    {
        /// <summary>
        /// Command bytes sent after the 255 start byte; a reply that is not a K, A or P line is
        /// printed as device text.
        /// </summary>
        public const byte SYS_KENNUNG = 128;
        public const byte SYS_PULL_START = 130;
        public const byte SYS_PULL_STOP = 131;
        public const byte SYS_TEST_EIN = 140;
        public const byte SYS_TEST_AUS = 141;
        public const byte SYS_SCHALTERSTELLUNGEN = 150;
        public const byte SYS_KALIBRIEREN = 160;
        public const byte SYS_RESET = 180;

        private readonly Hauptformular _hf;
        private readonly StoreConfig _storage;
        private readonly frmDataMonitor _datenmonitor;
        private readonly BMSDataRetriever _fdr;
        private readonly KommandoVerarbeitung _kommandos;
        private DCSDataReceiver _dcs;
        private Thread _worker;
        /// <summary>
        /// Volatile because the UI thread clears it while the worker thread polls it in its loop
        /// condition; it also tells SendSysCmd and GetCurrentSwitchPositions whether the worker is
        /// currently reading the ports.
        /// </summary>
        private volatile bool _laeuft;
        /// <summary>
        /// Both flags are copied from the main form's check boxes at start, so changing a check box
        /// has no effect until the next start (GetCurrentSwitchPositions refreshes _debug when no
        /// processing runs).
        /// </summary>
        private bool _testmodus;
        private bool _debug;

        /// <summary>Geräte, deren Port diese Verarbeitung geöffnet hat.</summary>
        private readonly List<ushort> _geraete = new List<ushort>();
        /// <summary>
        /// Per device, the earliest time of the next push; Verarbeitung compares it with
        /// DateTime.Now.
        /// </summary>
        private readonly Dictionary<ushort, DateTime> _naechstesSenden = new Dictionary<ushort, DateTime>();
        /// <summary>
        /// Per device, received text after the last '\n' that is not yet a complete line; Empfangen
        /// prepends it to the next read, so every device it reads needs an entry here, otherwise
        /// the lookup fails and the read is reported as an error.
        /// </summary>
        private readonly Dictionary<ushort, string> _empfangen = new Dictionary<ushort, string>();

        public CommsController(Hauptformular hf, StoreConfig storage, frmDataMonitor datenmonitor)
        {
            _hf = hf;
            _storage = storage;
            _datenmonitor = datenmonitor;
            // The same retriever is later passed to DCSDataReceiver, so values sent to devices are
            // read through it in both modes.
            _fdr = new BMSDataRetriever(hf, storage);
            _kommandos = new KommandoVerarbeitung(hf, storage);
        }

        /// <summary>
        /// These three checks forward to KommandoVerarbeitung and need no running processing.
        /// </summary>
        public bool vjoyIDIsPresent(byte joyID)
        {
            return _kommandos.JoystickVorhanden(joyID);
        }

        public bool vjoyButtonIsPresent(byte joyID, byte button)
        {
            return _kommandos.ButtonVorhanden(joyID, button);
        }

        public bool vjoyAxisIsPresent(byte joyID, byte axis)
        {
            return _kommandos.AchseVorhanden(joyID, axis);
        }

        /// <summary>
        /// Öffnet die Ports aller Geräte, startet DCS-Empfang, vJoy und den Verarbeitungs-Thread.
        /// </summary>
        public void VerarbeitungStarten()
        {
            _testmodus = _hf.check_Testmodus.Checked;
            _debug = _hf.check_Debugmodus.Checked;

            ushort[] devices = _storage.DeviceAlleAuflisten();
            foreach (ushort device in devices)
            {
                SerialPort port = _storage.DevicePort(device);
                try
                {
                    // Timeouts are only set on ports opened here; a port that is already open
                    // keeps its settings but still goes into the list.
                    if (!port.IsOpen)
                    {
                        port.ReadTimeout = 500;
                        port.WriteTimeout = 500;
                        port.Open();
                    }
                    _geraete.Add(device);
                    _empfangen[device] = "";
                    _naechstesSenden[device] = DateTime.Now;
                    _hf.MessageAusgabe(localtext.CMC_Message04 + ": " + port.PortName);
                    // A device with neither assignments nor commands only gets a note; its port
                    // stays open.
                    if (_storage.ZuordnungDeviceLesen(device).Length == 0 && _storage.KommandosAlleAuflisten(device).Length == 0)
                        _hf.MessageAusgabe(localtext.SC_Message02 + ": " + port.PortName);
                }
                catch (Exception)
                {
                    _hf.MessageAusgabe(localtext.CMC_Message03 + ": " + port.PortName);
                }
            }
            // Status 0 when every port opened, 1 when some did, 2 when none did; for example 3
            // devices with 2 opened give 1. With no devices at all both counts are 0, so the
            // status is 0.
            _hf.StatusArduinoSetzen(_geraete.Count == devices.Length ? 0 : _geraete.Count > 0 ? 1 : 2);

            if (_testmodus) _hf.MessageAusgabe(localtext.HF_Message12);
            foreach (ushort device in _geraete)
            {
                SerialPort port = _storage.DevicePort(device);
                // Mode 2 devices ask for values themselves with P lines and are told to start
                // doing so; mode 1 devices get pushes from the thread instead.
                if (_storage.DeviceModeLesen(device) == 2)
                {
                    Senden(port, new byte[] { 255, SYS_PULL_START });
                    _hf.MessageAusgabe(localtext.CMC_Message17 + " " + port.PortName);
                }
                if (_testmodus)
                {
                    Senden(port, new byte[] { 255, SYS_TEST_EIN });
                    _hf.MessageAusgabe(localtext.CMC_Message16 + " " + port.PortName);
                }
            }

            if (Program.dcs)
            {
                _hf.MessageAusgabe(localtext.HF_Message41);
                // The receiver gets _fdr, and from then on the thread fills the flight data from
                // DCS instead of Falcon.
                _dcs = new DCSDataReceiver(_hf, _fdr, Program.dcsPort);
            }
            else
                _hf.MessageAusgabe(localtext.HF_Message40);

            // Joysticks must be acquired before the thread runs, because button and axis commands
            // only work on vJoy devices already held by KommandoVerarbeitung.
            _kommandos.JoysticksUebernehmen();

            // The flag has to be set before Start, otherwise the loop in Verarbeitung would end at
            // once.
            _laeuft = true;
            _worker = new Thread(Verarbeitung) { IsBackground = true, Name = "BMSAIT Verarbeitung" };
            _worker.Start();
            _hf.MessageAusgabe(localtext.CMC_Message01);
        }

        /// <summary>
        /// Hält den Thread an, beendet Pull- und Testmodus der Geräte, schließt die Ports und beendet
        /// DCS-Empfang und vJoy.
        /// </summary>
        public void VerarbeitungBeenden()
        {
            // Returns early when nothing was started, so a second call, or the call from Dispose,
            // does nothing.
            if (_worker == null) return;
            _laeuft = false;
            // Der Thread schreibt über Invoke in das Hauptformular; solange auf ihn gewartet wird,
            // müssen dessen Nachrichten weiter verarbeitet werden.
            while (!_worker.Join(20))
                Application.DoEvents();
            _worker = null;

            // Stop commands are written only after the thread has ended, so its writes and these
            // cannot interleave on a port.
            foreach (ushort device in _geraete)
            {
                SerialPort port = _storage.DevicePort(device);
                if (_storage.DeviceModeLesen(device) == 2) Senden(port, new byte[] { 255, SYS_PULL_STOP });
                if (_testmodus) Senden(port, new byte[] { 255, SYS_TEST_AUS });
                try
                {
                    // Exceptions from Close are ignored so that the remaining ports are still
                    // closed and vJoy is still released.
                    port.Close();
                }
                catch (Exception) { }
            }
            _geraete.Clear();

            if (_dcs != null)
            {
                _dcs.Stop();
                _dcs = null;
                _hf.MessageAusgabe(localtext.DCS_Message02);
            }
            _kommandos.JoysticksFreigeben();
            _hf.MessageAusgabe(localtext.CMC_Message02);
        }

        public void Dispose()
        {
            VerarbeitungBeenden();
            if (_dcs != null)
            {
                _dcs.Dispose();
                _dcs = null;
            }
        }

        /// <summary>
        /// Sendet einen Systembefehl an ein Gerät, wartet die angegebene Zeit und gibt die Antwort des
        /// Geräts aus. Der Port wird bei Bedarf geöffnet und dann wieder geschlossen. Während die
        /// Verarbeitung läuft, liest der Verarbeitungs-Thread die Antwort.
        /// </summary>
        public void SendSysCmd(SerialPort port, byte befehl, int warten)
        {
            // Only a port this method opened is closed again in finally; a port held by the
            // running processing stays open.
            bool geoeffnet = false;
            try
            {
                if (!port.IsOpen)
                {
                    port.ReadTimeout = 500;
                    port.WriteTimeout = 500;
                    port.Open();
                    geoeffnet = true;
                }
                // Without the thread, old input is discarded so that only the answer to this
                // command is read; while the thread runs, its pending text must stay intact, and
                // the thread prints the answer when it reads it.
                if (!_laeuft) port.DiscardInBuffer();
                if (!Senden(port, new byte[] { 255, befehl })) return;
                _hf.MessageAusgabe(localtext.CMC_Message07 + ": " + befehl + " (" + port.PortName + ")");
                if (_laeuft) return;

                // The device gets warten milliseconds to answer; with 0, as CalibrateAll passes
                // when it does not wait, only what has already arrived is read.
                Thread.Sleep(warten);
                // Mono: ReadExisting ohne empfangene Daten wirft nach ReadTimeout eine TimeoutException (.NET gibt "" zurück)
                string antwort = port.BytesToRead > 0 ? port.ReadExisting().Trim() : "";
                if (string.IsNullOrEmpty(antwort))
                    _hf.MessageAusgabe(localtext.CMC_Message06 + ": " + port.PortName);
                else
                    _hf.MessageAusgabe(localtext.CMC_Message05 + " " + port.PortName + ": " + antwort);
            }
            catch (Exception)
            {
                _hf.MessageAusgabe(localtext.CMC_Message03 + ": " + port.PortName);
            }
            finally
            {
                if (geoeffnet) port.Close();
            }
        }

        /// <summary>
        /// Sendet den Befehl zum Kalibrieren an alle Geräte; mit antwortAbwarten wird die Antwort jedes
        /// Geräts abgewartet und ausgegeben.
        /// </summary>
        public void CalibrateAll(bool antwortAbwarten)
        {
            _hf.MessageAusgabe(localtext.HF_Message10);
            foreach (ushort device in _storage.DeviceAlleAuflisten())
            {
                SerialPort port = _storage.DevicePort(device);
                // Goes over all configured devices, not only those opened by the processing, so a
                // port that is not open is opened and closed again for this one command.
                SendSysCmd(port, SYS_KALIBRIEREN, antwortAbwarten ? 500 : 0);
                _hf.MessageAusgabe(localtext.CMC_Message14 + " " + port.PortName);
            }
        }

        /// <summary>
        /// Fragt bei allen Geräten die aktuellen Schalterstellungen ab. Die Kommandos, die zurückkommen,
        /// führt der Verarbeitungs-Thread aus; läuft keine Verarbeitung, werden sie hier ausgeführt.
        /// </summary>
        public void GetCurrentSwitchPositions()
        {
            _hf.MessageAusgabe(localtext.HF_Message11);
            // While the thread runs, the request is only written to the open devices; the K lines
            // they answer with are executed by the thread.
            if (_laeuft)
            {
                foreach (ushort device in _geraete)
                    Senden(_storage.DevicePort(device), new byte[] { 255, SYS_SCHALTERSTELLUNGEN });
                return;
            }

            _debug = _hf.check_Debugmodus.Checked;
            // Without processing, vJoy devices are acquired just for the time of this query and
            // released at the end.
            _kommandos.JoysticksUebernehmen();
            foreach (ushort device in _storage.DeviceAlleAuflisten())
            {
                SerialPort port = _storage.DevicePort(device);
                try
                {
                    port.Open();
                    port.DiscardInBuffer();
                    Senden(port, new byte[] { 255, SYS_SCHALTERSTELLUNGEN });
                    _hf.MessageAusgabe(localtext.CMC_Message15 + " " + port.PortName);
                    // Half a second for the device to send its switch lines; only what has arrived
                    // by then is processed in this single read.
                    Thread.Sleep(500);
                    // The entry is reset so no leftover text is joined to the answer, and so that
                    // Empfangen finds an entry even for a device the processing never opened.
                    _empfangen[device] = "";
                    Empfangen(device, port);
                }
                catch (Exception)
                {
                    _hf.MessageAusgabe(localtext.CMC_Message03 + ": " + port.PortName);
                }
                finally
                {
                    if (port.IsOpen) port.Close();
                }
            }
            _kommandos.JoysticksFreigeben();
        }

        /// <summary>
        /// Verarbeitungs-Thread: alle Program.polltime ms die Flugdaten aktualisieren, an die
        /// PUSH-Geräte senden und die Meldungen aller Geräte lesen.
        /// </summary>
        private void Verarbeitung()
        {
            while (_laeuft)
            {
                try
                {
                    // _dcs is set once per start, before the thread begins, so each pass of the
                    // loop uses the same source.
                    if (_dcs != null)
                    {
                        _dcs.FillFDRwithDCSData();
                        _hf.SwitchDCS(true);
                        _hf.StatusSetzen(_dcs.DCSStatus());
                    }
                    else
                    {
                        _hf.SwitchDCS(false);
                        _hf.StatusSetzen(_fdr.FalconStatus());
                    }
                    // The monitor may be null; then only the devices get the values.
                    _datenmonitor?.DatenAktualisieren(_fdr._lastFlightData);

                    foreach (ushort device in _geraete)
                    {
                        SerialPort port = _storage.DevicePort(device);
                        // Only mode 1 devices are pushed to, at most every DeviceRefreshRateLesen
                        // ms. The next time is set before sending, so the pauses between
                        // assignments count into the interval: refresh 100 ms and three
                        // assignments with 20 ms pause each make the next push due 100 ms after
                        // this one began, 60 ms of which were spent sending.
                        if (_storage.DeviceModeLesen(device) == 1 && DateTime.Now >= _naechstesSenden[device])
                        {
                            _naechstesSenden[device] = DateTime.Now.AddMilliseconds(_storage.DeviceRefreshRateLesen(device));
                            foreach (ushort variable in _storage.ZuordnungDeviceLesen(device))
                            {
                                ZuordnungSenden(device, port, variable, _storage.ZuordnungPositionLesen(device, variable));
                                Thread.Sleep(_storage.ZuordnungPauseLesen(device, variable));
                            }
                        }
                        // Every open device is read each cycle, whatever its mode, so commands and
                        // pull requests are handled for all of them.
                        Empfangen(device, port);
                    }
                }
                catch (Exception ex)
                {
                    // An exception ends only this cycle; the loop goes on after the pause.
                    _hf.MessageAusgabe(localtext.CMC_Message18 + ": " + ex.Message);
                }
                // At least 1 ms, so a polltime of 0 does not make the loop spin without pause.
                Thread.Sleep(Math.Max((int)Program.polltime, 1));
            }
        }

        /// <summary>
        /// Sendet den Wert einer Variable als Datennachricht an die angegebene Position, im Testmodus
        /// die Testdaten der Zuordnung.
        /// </summary>
        private void ZuordnungSenden(ushort device, SerialPort port, ushort variable, ushort position)
        {
            // Pushed variables always have an assignment; a pull request may name a variable
            // without one, which is then sent with its live value and the default template "<@>",
            // even in test mode.
            bool zugeordnet = _storage.ZuordnungSuchen(device, variable);
            string wert = _testmodus && zugeordnet ? _storage.ZuordnungTestdatenLesen(device, variable) : _fdr.WertLesen(variable);
            // A variable without a value (WertLesen returns null after reporting it once) sends
            // nothing.
            if (wert == null) return;
            string zeichenkette = zugeordnet ? _storage.ZuordnungZeichenketteLesen(device, variable) : "<@>";

            // The position is cast to a byte, so only its low 8 bits go out; position 300 arrives
            // as 44.
            List<byte> nachricht = new List<byte> { 255, (byte)position };
            // Code page 28591 is ISO-8859-1, one byte per character. Every '@' in the template is
            // replaced: template "<@>" and value "250" give the bytes 255, position, then '<',
            // '2', '5', '0', '>'.
            nachricht.AddRange(Encoding.GetEncoding(28591).GetBytes(zeichenkette.Replace("@", wert)));
            Senden(port, nachricht.ToArray());
        }

        private bool Senden(SerialPort port, byte[] nachricht)
        {
            try
            {
                // A failed write is reported and returned as false instead of thrown, so callers
                // such as SendSysCmd can stop early.
                port.Write(nachricht, 0, nachricht.Length);
                if (_debug) _hf.MessageAusgabe(localtext.CMC_Message08 + " " + port.PortName + ": " + BitConverter.ToString(nachricht));
                return true;
            }
            catch (Exception)
            {
                _hf.MessageAusgabe(localtext.CMC_Message12 + " " + port.PortName);
                return false;
            }
        }

        /// <summary>
        /// Liest, was das Gerät gesendet hat, und verarbeitet jede vollständige Zeile.
        /// </summary>
        private void Empfangen(ushort device, SerialPort port)
        {
            string puffer;
            try
            {
                // Returning before ReadExisting when nothing is waiting avoids the Mono timeout
                // noted in SendSysCmd and saves a read each cycle.
                if (port.BytesToRead == 0) return;
                puffer = _empfangen[device] + port.ReadExisting();
            }
            catch (Exception)
            {
                _hf.MessageAusgabe(localtext.CMC_Message13 + " " + port.PortName);
                return;
            }

            int ende;
            // Each complete line is cut off and processed in order; the rest stays for later. Kept
            // "K1" plus read "2\nA3,5" gives the line "K12" and keeps "A3,5" for the next call.
            while ((ende = puffer.IndexOf('\n')) >= 0)
            {
                // Trimming '\r' lets devices end lines with "\r\n"; blank lines are skipped.
                string zeile = puffer.Substring(0, ende).Trim('\r', ' ');
                puffer = puffer.Substring(ende + 1);
                if (zeile.Length > 0) ZeileVerarbeiten(device, port, zeile);
            }
            _empfangen[device] = puffer;
        }

        private void ZeileVerarbeiten(ushort device, SerialPort port, string zeile)
        {
            if (_debug) _hf.MessageAusgabe(localtext.CMC_Message09 + " " + port.PortName + ": " + zeile);
            // The first character is the line type and the rest is split at commas; Substring(1)
            // is safe because Empfangen passes only non-empty lines.
            string[] werte = zeile.Substring(1).Split(',');
            ushort id;
            ushort zweiter = 0;
            // zahlen needs the first field, and the second if there is one, to be plain unsigned
            // decimal numbers up to 65535 with no sign or spaces. A line with three fields can
            // still set zahlen but matches no branch and is printed as text.
            bool zahlen = ushort.TryParse(werte[0], NumberStyles.None, CultureInfo.InvariantCulture, out id)
                && (werte.Length == 1 || ushort.TryParse(werte[1], NumberStyles.None, CultureInfo.InvariantCulture, out zweiter));

            // "K12" runs command 12 with value 0; "A3,512" runs command 3 with axis value 512.
            if (zahlen && zeile[0] == 'K' && werte.Length == 1)
                _kommandos.KommandoAusfuehren(device, id, 0, _debug);
            else if (zahlen && zeile[0] == 'A' && werte.Length == 2)
                _kommandos.KommandoAusfuehren(device, id, zweiter, _debug);
            else if (zahlen && zeile[0] == 'P' && werte.Length == 2)
            {
                // For P the first number is the position and the second the variable, so "P5,17"
                // sends variable 17 to position 5 unless variable 17 is unknown.
                if (_storage.MethodeBezeichnungLesen(zweiter) == "Fehler")
                    _hf.MessageAusgabe(localtext.CMC_Message11 + ": " + zweiter);
                else
                    ZuordnungSenden(device, port, zweiter, id);
            }
            else
                _hf.MessageAusgabe(localtext.CMC_Message05 + " " + port.PortName + ": " + zeile);
        }
    }
}

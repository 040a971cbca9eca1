/*
 * Dialog that scans every serial port for attached BMSAIT devices at a selectable baud rate. Load
 * fills the baud list and selects the rate passed in. Start clears the output and runs
 * SearchForDevice, which opens all ports, waits, probes each usable port with a three-byte request
 * through isArduino, and finally closes only the ports it opened itself. Results and failures
 * appear as localized lines in the contact list, while the text box shows progress. The scan runs
 * on the UI thread, with Update and Refresh calls making progress visible between the blocking
 * sleeps.
 */
using System;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Globalization;
using BMSAIT.Controllers;
using BMSAIT.Resources;

namespace BMSAIT.UI
{
    /// <summary>
    /// Allows the selection of device connected to a new COM port
    /// </summary>
    public partial class frmPortScan : Form
    {
        /// <summary>
        /// Rate used for every port in the next scan; it comes from the constructor and is then
        /// updated by the combo box.
        /// </summary>
        private int _baud;

        /// <summary>
        /// Initialises frmPortScan
        /// </summary>
        /// <param name="baud">The initial Baud rate</param>
        public frmPortScan(int baud)
        {
            InitializeComponent();
            _baud = baud;
        }

        private void frm_PortScan_Load(object sender, EventArgs e)
        {
            tb_Ergebnis.Select();

            KF_BaudRate.Items.Add(9600);
            KF_BaudRate.Items.Add(19200);
            KF_BaudRate.Items.Add(38400);
            KF_BaudRate.Items.Add(57600);
            KF_BaudRate.Items.Add(115200);
            KF_BaudRate.Items.Add(230400);
            KF_BaudRate.Items.Add(460800);
            // FindString matches items whose text starts with the given string; a rate not in the
            // list yields -1, and no entry is selected. Selecting an entry raises
            // SelectedIndexChanged, which writes the parsed rate back into _baud.
            KF_BaudRate.SelectedIndex = KF_BaudRate.FindString(_baud.ToString());
        }

        /// <summary>
        /// Returns 0 if the port was already open, 1 if it was opened here, and 2 if opening
        /// failed. SearchForDevice skips ports with 2 and closes only those with 1.
        /// </summary>
        private byte OpenPort(SerialPort CurrentPort)
        {
            if (CurrentPort.IsOpen)
                return 0;
            else
            {
                try
                {
                    CurrentPort.Open();
                    return 1;
                }
                catch (IOException)
                {
                    lb_Kontakte.Items.Add(string.Format(CultureInfo.CurrentCulture,localtext.PortScan_Message01, CurrentPort.PortName));
                    return 2;
                }
                catch (UnauthorizedAccessException)
                {
                    lb_Kontakte.Items.Add(string.Format(CultureInfo.CurrentCulture,localtext.PortScan_Message01, CurrentPort.PortName));
                    return 2;
                }
            }
        }

        /// <summary>
        /// Determine if a the specified port has a BMSAIT device connected to it
        /// </summary>
        /// <param name="p">The COM port to check</param> 
        /// <returns>True if a device attached</returns>
        private bool isArduino(SerialPort p)
        {
            // Three-byte request: 255, the system identifier from CommsController, then 7.
            byte[] anfrage = new byte[3];
            anfrage[0] = 255;
            anfrage[1] = CommsController.SYS_KENNUNG;
            anfrage[2] = 7;

            try
            {
                // Update repaints at once, because the scan blocks the UI thread.
                tb_Ergebnis.Text = string.Format(CultureInfo.CurrentCulture,localtext.PortScan_Message02, p.PortName, _baud);
                tb_Ergebnis.Update();

                //Initialisieren
                p.DiscardInBuffer();
                // Emptying both buffers ensures that only bytes sent in reply to this request are
                // read.
                p.DiscardOutBuffer();

                //Versionsnummer angefordern
                p.Write(anfrage, 0, 3);
                // need to slow down things a bit to have a chance to get a response how slow depends on baudrate
                Thread.Sleep(100);

                //Antwort lesen
                // Mono: ReadExisting ohne empfangene Daten wirft nach ReadTimeout eine TimeoutException (.NET gibt "" zurück)
                string returnMessage = p.BytesToRead > 0 ? p.ReadExisting() : "";

                // Nothing arrived within the 100 ms wait, so the port is listed as having no
                // device.
                if (string.IsNullOrEmpty(returnMessage))
                {
                    //keine Device gefunden
                    lb_Kontakte.Items.Add(string.Format(CultureInfo.CurrentCulture,localtext.PortScan_Message03, p.PortName));
                    return (false);
                }
                else
                {
                    bool device = false;

                    // A reply may contain several lines. Each line containing "BMSAIT" is listed,
                    // and a single such line is enough to return true.
                    string[] returndata = returnMessage.Split('\n');

                    foreach (string s in returndata)
                    {
                        if (s.Contains("BMSAIT"))
                        {
                            lb_Kontakte.Items.Add(string.Format(CultureInfo.CurrentCulture,localtext.PortScan_Message04, p.PortName, s));
                            device = true;
                        }
                    }

                    if (!device)
                    {
                        //keine Device gefunden
                        lb_Kontakte.Items.Add(string.Format(CultureInfo.CurrentCulture,localtext.PortScan_Message09, p.PortName));
                        return (false);
                    }

                    return (true);
                }
            }
            catch (IOException)
            {
                // I/O failures end the probe silently, with no entry in the list.
                return (false);
            }
            catch (TimeoutException)
            {
                // A read or write exceeding the 500 ms timeout set in SearchForDevice is reported
                // for this port.
                lb_Kontakte.Items.Add(string.Format(CultureInfo.CurrentCulture,localtext.PortScan_Message05, p.PortName));
                return (false);
            }
            catch (UnauthorizedAccessException)
            {
                return (false);
            }
        }

        /// <summary>
        /// Scan all COM ports for connected devices
        /// </summary>
        public void SearchForDevice()
        {
            // ports, CurrentPorts and stateArray are parallel arrays indexed by i.
            string[] ports = SerialPort.GetPortNames();
            SerialPort[] CurrentPorts = new SerialPort[ports.Length];
            byte[] stateArray = new byte[ports.Length];
            byte i = 0;
            cb_start.Enabled = false;

            tb_Ergebnis.Text = localtext.PortScan_Message06;
            tb_Ergebnis.Update();

            foreach (string port in ports)
            {
                CurrentPorts[i] = new SerialPort(ports[i], _baud);
                // These timeouts bound each blocking read and write in isArduino.
                CurrentPorts[i].ReadTimeout = 500;
                CurrentPorts[i].WriteTimeout = 500;

                stateArray[i] = OpenPort(CurrentPorts[i]);
                i++;
            }

            tb_Ergebnis.AppendText(localtext.PortScan_Message07);
            tb_Ergebnis.Update();
            // Two one-second pauses separate opening the ports from probing them.
            Thread.Sleep(1000);

            tb_Ergebnis.AppendText(localtext.PortScan_Message08);
            Thread.Sleep(1000);
            tb_Ergebnis.Update();

            i = 0;

            foreach (SerialPort c in CurrentPorts)
            {
                // Ports that failed to open are not probed; already-open ones are.
                if (stateArray[i] != 2)
                {
                    c.RtsEnable = true;

                    isArduino(c);

                    lb_Kontakte.Refresh();
                }
                i++;
            }

            i = 0;
            foreach (SerialPort c in CurrentPorts)
            {
                // Ports that were open before the scan (state 0) are left open.
                if (stateArray[i] == 1)
                    c.Close();
                i++;
            }

            tb_Ergebnis.Clear();
            cb_start.Enabled = true;
        }

        /// <summary>
        /// Close form button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Start search for BMSAIT devices clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_start_Click(object sender, EventArgs e)
        {
            tb_Ergebnis.Clear();
            // Results from a previous scan are cleared before the new one starts.
            lb_Kontakte.Items.Clear();
            SearchForDevice();
      }

        private void KF_BaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If the text does not parse, TryParse sets _baud to 0.
            int.TryParse(KF_BaudRate.Text, out _baud);
        }
    }

}

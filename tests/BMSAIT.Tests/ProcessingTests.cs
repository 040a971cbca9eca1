/*
 * Runs CommsController against the board script on a generated device name, with flight data in a
 * per-test file that F4_SHAREDMEM points to. Each test registers a device mapped to kias at
 * position 3, starts processing and waits for the board's output lines. The tests cover pushed
 * flight data, test mode, a pull request answered at another position, and calibration through the
 * tree menu or a direct system command. The constructor sets the static Program settings and the
 * environment before the form is built, and Dispose removes the file and clears the variable.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BMSAIT.Controllers;
using BMSAIT.Resources;
using F4SharedMem;
using Xunit;

namespace BMSAIT.Tests
{
    public class ProcessingTests : IDisposable
    {
        /// <summary>
        /// Private instance members of Hauptformular are reached through reflection with these
        /// flags.
        /// </summary>
        private const BindingFlags Privat = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly string _bereich = Path.Combine(Path.GetTempPath(), "bmsait-processing-" + Guid.NewGuid() + ".xml");
        private readonly StoreConfig _storage = new StoreConfig();
        private readonly Hauptformular _hf;
        private readonly ushort _kias;

        public ProcessingTests()
        {
            // Set before the form and the Writer are created, so both work on this test's own
            // file.
            Environment.SetEnvironmentVariable("F4_SHAREDMEM", _bereich);
            Program.polltime = 50;
            Program.dcs = false;
            Program.joystick_active = true;
            _hf = new Hauptformular(new NotifyIcon(), _storage, false);
            _storage.AddRef(_hf);
            _storage.VariablenLaden("BMSAIT-Variablen.csv");
            // The id of kias, used by Geraet for every mapping and by the pull request in one
            // test.
            _kias = _storage.MethodeSuchen("kias");
            // With kias at 250 and the mapping format "<@>", the board is expected to print
            // "Position 3: <250>".
            new Writer().WriteFlightData(new FlightData { kias = 250 });
        }

        public void Dispose()
        {
            File.Delete(_bereich);
            Environment.SetEnvironmentVariable("F4_SHAREDMEM", null);
        }

        private ushort Geraet(string port, byte modus)
        {
            // The push tests use mode 1 and the pull test uses mode 2. The mapping puts kias at
            // position 3 with format "<@>" and test value "123".
            ushort dev = _storage.DeviceHinzufügen(port, 57600, 999, "Test", modus, 100);
            _storage.ZuordnungHinzufügen(dev, _kias, 3, "<@>", "123");
            return dev;
        }

        [Fact]
        public void PushGeraetBekommtFlugdatenUndFehlenderPortWirdGemeldet()
        {
            using (var platine = StandIn.Platine(out string port))
            {
                // A device whose port does not exist: processing must still reach the real board,
                // and it must write CMC_Message03 with this port to the console.
                _storage.DeviceHinzufügen("/dev/ttyUSB_fehlt");
                Geraet(port, 1);
                var cmc = new CommsController(_hf, _storage, null);
                cmc.VerarbeitungStarten();
                // Warten polls the board's lines for up to 5000 ms, so processing is stopped only
                // after the value arrived or the wait ran out.
                bool angekommen = platine.Warten(z => z == "Position 3: <250>");
                cmc.VerarbeitungBeenden();

                Assert.True(angekommen);
                Assert.Contains(localtext.CMC_Message03 + ": /dev/ttyUSB_fehlt", _hf.TB_Console.Text);
            }
        }

        [Fact]
        public void TestmodusSendetTestdaten()
        {
            using (var platine = StandIn.Platine(out string port))
            {
                Geraet(port, 1);
                // With the test-mode box checked, the mapping's test value 123 is sent in place of
                // the flight value 250.
                _hf.check_Testmodus.Checked = true;
                var cmc = new CommsController(_hf, _storage, null);
                cmc.VerarbeitungStarten();
                bool angekommen = platine.Warten(z => z == "Position 3: <123>");
                cmc.VerarbeitungBeenden();

                Assert.True(angekommen);
                // Besides the value, test mode also makes the board print a line starting with
                // "Befehl 141".
                Assert.True(platine.Warten(z => z.StartsWith("Befehl 141")));
            }
        }

        [Fact]
        public void PullAnfrageWirdMitDerVariableBeantwortet()
        {
            // The --pull option makes the board ask for variable _kias at position 4. In mode 2
            // the answer must arrive there, and during a shorter 300 ms wait no line for position
            // 3 may appear.
            using (var platine = StandIn.Platine(out string port, "--pull 4:" + _kias))
            {
                Geraet(port, 2);
                var cmc = new CommsController(_hf, _storage, null);
                cmc.VerarbeitungStarten();
                bool angekommen = platine.Warten(z => z == "Position 4: <250>");
                cmc.VerarbeitungBeenden();

                Assert.True(angekommen);
                Assert.False(platine.Warten(z => z.StartsWith("Position 3"), 300));
            }
        }

        [Fact]
        public void KalibrierenGibtDieAntwortDerPlatineAus()
        {
            using (var platine = StandIn.Platine(out string port))
            {
                ushort dev = Geraet(port, 1);
                // "Kalibrieren" im Menü des Geräts im Baum
                _hf.FensterConfigAktualisieren();
                // The device node is keyed by its port under the first root node, so Nodes[port]
                // finds this device.
                TreeNode knoten = ((TreeView)_hf.Controls.Find("TV_DataConfig", true)[0]).Nodes[0].Nodes[port];
                knoten.TreeView.SelectedNode = knoten;
                // The menu handler takes the clicked node from the private field mouseTreeNode, so
                // that field is set in addition to the selection.
                typeof(Hauptformular).GetField("mouseTreeNode", Privat).SetValue(_hf, knoten);
                typeof(Hauptformular).GetMethod("Men_COM_Kalibrieren_click", Privat).Invoke(_hf, new object[] { null, EventArgs.Empty });

                Assert.True(platine.Warten(z => z.StartsWith("Befehl 160")));
                Assert.Contains(localtext.CMC_Message05 + " " + port + ": Kalibrierung", _hf.TB_Console.Text);
                // The port is closed again after the single calibration command.
                Assert.False(_storage.DevicePort(dev).IsOpen);
                // der Controller für den einen Befehl wird danach freigegeben
                Assert.Null(typeof(Hauptformular).GetField("cmc", Privat).GetValue(_hf));
            }
            // With the --silent option, SendSysCmd with 500 as its last argument must end by
            // writing CMC_Message06 and the port to the console.
            using (StandIn.Platine(out string port, "--silent"))
            {
                new CommsController(_hf, _storage, null).SendSysCmd(_storage.DevicePort(Geraet(port, 1)), CommsController.SYS_KALIBRIEREN, 500);
                Assert.Contains(localtext.CMC_Message06 + ": " + port, _hf.TB_Console.Text);
            }
        }
    }
}

/*
 * Runs CommsController end to end against the board process that StandIn.Platine opens. Each test
 * registers that port as a device, stores commands in StoreConfig, starts processing and sends
 * lines from the board. It then reads what the key and vJoy side printed to Console. The
 * constructor redirects Console into a StringWriter and Dispose restores it, so assertions see
 * only the text of one test. The last test skips the port and calls the form's private CheckConfig
 * through reflection instead.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BMSAIT.Controllers;
using BMSAIT.Resources;
using WindowsInput.Native;
using Xunit;

namespace BMSAIT.Tests
{
    public class CommandTests : IDisposable
    {
        /// <summary>
        /// The same StoreConfig is given to the form and to every CommsController; AddRef in the
        /// constructor links it back to _hf.
        /// </summary>
        private readonly StoreConfig _storage = new StoreConfig();
        private readonly Hauptformular _hf;
        private readonly StringWriter _ausgabe = new StringWriter();
        /// <summary>
        /// Captured when the instance is built, before the constructor redirects Console, so
        /// Dispose can put the real writer back.
        /// </summary>
        private readonly TextWriter _konsole = Console.Out;

        public CommandTests()
        {
            // Program fields are static and shared by every test class, so each constructor sets
            // the values its tests rely on before the form is built.
            Program.polltime = 20;
            Program.dcs = false;
            Program.joystick_active = true;
            _hf = new Hauptformular(new NotifyIcon(), _storage, false);
            _storage.AddRef(_hf);
            // The synchronized wrapper serialises writes that may come from threads other than the
            // test's own while the test polls the text.
            Console.SetOut(TextWriter.Synchronized(_ausgabe));
        }

        public void Dispose()
        {
            Console.SetOut(_konsole);
        }

        /// <summary>
        /// Polls the captured text every 20 ms until bedingung holds or 5 seconds pass, then
        /// returns it with carriage returns removed, so the expected strings need only \n. On
        /// timeout it returns whatever arrived, and the asserts name the missing part.
        /// </summary>
        private string Ausgabe(Func<string, bool> bedingung)
        {
            var ende = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < ende && !bedingung(_ausgabe.ToString())) Thread.Sleep(20);
            return _ausgabe.ToString().Replace("\r", "");
        }

        [Fact]
        public void TasteButtonUndAchseVonDerPlatine()
        {
            using (var platine = StandIn.Platine(out string port))
            {
                // The returned device ID is the first argument of KommandoSpeichern for commands
                // that belong to this board.
                ushort dev = _storage.DeviceHinzufügen(port);
                _storage.KommandoSpeichern(dev, 5, 1, 0, (uint)VirtualKeyCode.VK_A, 0, "A", false, false, true);
                // Type 2 with joystick 1 and value 3 is expected as "vJoy 1 button 3" pressed and
                // released.
                _storage.KommandoSpeichern(dev, 6, 2, 1, 3, 0, "Button");
                _storage.KommandoSpeichern(dev, 7, 3, 1, 1, 3, "Achse X");
                var cmc = new CommsController(_hf, _storage, null);
                // Processing must be started before the board sends, otherwise nothing reads the
                // port.
                cmc.VerarbeitungStarten();
                // Key and button commands are sent as K plus the ID. Axis commands are sent as A
                // plus the ID, a comma and the value.
                platine.Senden("K5");
                platine.Senden("K6");
                platine.Senden("A7,1023");
                // Waits for the axis line because it comes from the last message sent.
                string ausgabe = Ausgabe(a => a.Contains("axis"));
                cmc.VerarbeitungBeenden();

                Assert.Contains("KeyDown LSHIFT\nKeyPress VK_A\nKeyUp LSHIFT\n", ausgabe);
                Assert.Contains("vJoy 1 button 3 down\nvJoy 1 button 3 up\n", ausgabe);
                Assert.Contains("vJoy 1 axis X 32768\n", ausgabe);
            }
        }

        [Fact]
        public void InternesKommandoGiltFuerJedesGeraetUnbekannteIdBewirktNichts()
        {
            using (var platine = StandIn.Platine(out string port))
            {
                ushort dev = _storage.DeviceHinzufügen(port);
                // Device 999 holds commands that apply to any device. Command 8 exists only there,
                // while command 9 exists both there and on the board's own device.
                _storage.KommandoSpeichern(999, 8, 1, 0, (uint)VirtualKeyCode.VK_B, 1, "intern");
                _storage.KommandoSpeichern(dev, 9, 1, 0, (uint)VirtualKeyCode.VK_C, 2, "eigenes");
                _storage.KommandoSpeichern(999, 9, 1, 0, (uint)VirtualKeyCode.VK_D, 2, "intern 9");
                _hf.check_Debugmodus.Checked = true;
                var cmc = new CommsController(_hf, _storage, null);
                cmc.VerarbeitungStarten();
                // No command has ID 99, so no key event is expected, only the CMC_Message10 line
                // with ": 99" on the form console.
                platine.Senden("K99");
                platine.Senden("K8");
                platine.Senden("K9");
                string ausgabe = Ausgabe(a => a.Contains("KeyUp"));
                cmc.VerarbeitungBeenden();

                // Equal rather than Contains: K8 uses mode 1 and gives only KeyDown VK_B. K9 takes
                // the board's own command with mode 2, which gives only KeyUp VK_C, and VK_D from
                // device 999 never appears.
                Assert.Equal("KeyDown VK_B\nKeyUp VK_C\n", ausgabe);
                Assert.Contains(localtext.CMC_Message10 + ": 99", _hf.TB_Console.Text);
            }
        }

        [Fact]
        public void LadepruefungMeldetFehlendenJoystick()
        {
            // The device's port is never opened; this test only runs the configuration check.
            _storage.DeviceHinzufügen("/dev/ttyUSB9");
            // Two joystick commands on device 0, for joysticks 1 and 2, both with value 3.
            _storage.KommandoSpeichern(0, 1, 2, 1, 3, 0, "Joystick 1");
            _storage.KommandoSpeichern(0, 2, 2, 2, 3, 0, "Joystick 2");
            // CheckConfig reads the private cmc field, so a controller is placed there first.
            typeof(Hauptformular).GetField("cmc", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_hf, new CommsController(_hf, _storage, null));
            typeof(Hauptformular).GetMethod("CheckConfig", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_hf, null);

            // HF_Message80 is expected for joystick 2 only. HF_Message81 must not appear with the
            // value 3.
            Assert.Contains(string.Format(localtext.HF_Message80, 2), _hf.TB_Console.Text);
            Assert.DoesNotContain(string.Format(localtext.HF_Message80, 1), _hf.TB_Console.Text);
            Assert.DoesNotContain(string.Format(localtext.HF_Message81, 3), _hf.TB_Console.Text);
        }
    }
}

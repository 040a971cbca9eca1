/*
 * Tests frmDataMonitor, which shows FlightData in its controls and, with sync off, writes edits to
 * the shared memory that F4SharedMem's Reader reads back. With sync on, it takes data handed in
 * through DatenAktualisieren instead, and edits change neither that data nor the file. Each
 * instance builds and shows a new monitor and removes its file in Dispose. Feld and Aufrufen reach
 * controls and private handlers by name. Eingeben simulates a click that opens the modal input box
 * and fills it from a timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using F4SharedMem;
using F4SharedMem.Headers;
using Xunit;

namespace BMSAIT.Tests
{
    // Das Shared Memory ist eine Datei, die die Umgebungsvariable F4_SHAREDMEM nennt: jeder Test
    // bekommt seine eigene, und die alte Einstellung wird danach wiederhergestellt.
    public class DataMonitorTests : IDisposable
    {
        /// <summary>
        /// May be null; SetEnvironmentVariable with null in Dispose then removes the variable
        /// again.
        /// </summary>
        private readonly string _alterPfad = Environment.GetEnvironmentVariable("F4_SHAREDMEM");
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own unique file under
        /// the temp folder.
        /// </summary>
        private readonly string _pfad = Path.Combine(Path.GetTempPath(), "DataMonitorTests-" + Guid.NewGuid().ToString("N") + ".xml");
        private readonly frmDataMonitor _dm;

        public DataMonitorTests()
        {
            // Set before the monitor is built, so the monitor and every Reader in the test use
            // _pfad.
            Environment.SetEnvironmentVariable("F4_SHAREDMEM", _pfad);
            _dm = new frmDataMonitor(new Hauptformular(new NotifyIcon(), new StoreConfig(), false));
            // Shown so the controls are live, and so the Close test has a visible window to hide.
            _dm.Show();
        }

        public void Dispose()
        {
            _dm.Dispose();
            // File.Delete does not throw when the file was never written, as in the sync-on test.
            File.Delete(_pfad);
            Environment.SetEnvironmentVariable("F4_SHAREDMEM", _alterPfad);
        }

        [Fact]
        public void SyncAus_LichtUndZahlErreichenDasSharedMemory()
        {
            // With sync off, each edit in the form goes to _lastFlightData and to the shared
            // memory file.
            Feld<RadioButton>("rb_Sync_off").Checked = true;
            Feld<CheckBox>("cb_lb1_RefuelAR").Checked = true;
            Eingeben("tb_fd1_RALT", "321");

            Assert.Equal(321f, _dm._lastFlightData.RALT);
            Assert.Equal((uint)LightBits.RefuelAR, _dm._lastFlightData.lightBits);
            // A new Reader goes through F4_SHAREDMEM again and so reads what the monitor wrote to
            // _pfad.
            FlightData gelesen = new Reader().GetCurrentData();
            Assert.Equal(321f, gelesen.RALT);
            Assert.Equal((uint)LightBits.RefuelAR, gelesen.lightBits);

            // Daten der Verarbeitung werden bei Sync aus verworfen.
            _dm.DatenAktualisieren(new FlightData { RALT = 5 });
            Assert.Equal(321f, _dm._lastFlightData.RALT);
        }

        [Fact]
        public void SyncAn_DatenDesWorkersFuellenDieFelder_EingabenZaehlenNicht()
        {
            // The data is filled on the test thread and handed over from a second thread, as the
            // processing does.
            var daten = new FlightData { kias = 250.5f, lightBits2 = (uint)LightBits2.GEARHANDLE, hsiBits = (uint)HsiBits.ToTrue };
            daten.DEDLines[0] = "UHF 305.00";
            daten.ecmBits[2] = 0x40;
            var worker = new Thread(() => _dm.DatenAktualisieren(daten));
            worker.Start();
            worker.Join();
            // Pumps the message queue for up to 200 × 10 ms = 2 s until the monitor holds this
            // very instance, so work queued to the UI thread can run.
            for (int i = 0; i < 200 && _dm._lastFlightData != daten; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }

            Assert.Same(daten, _dm._lastFlightData);
            // Compared with float.ToString so the expected text uses the same culture as the
            // display.
            Assert.Equal(250.5f.ToString(), Feld<TextBox>("tb_fd1_KIAS").Text);
            Assert.Equal("UHF 305.00", Feld<TextBox>("tb_fd1_DED1").Text);
            Assert.True(Feld<CheckBox>("cb_lb2_GearHandle").Checked);
            Assert.True(Feld<CheckBox>("cb_HSIToTrue").Checked);
            // ecmBits[2] = 0x40 is expected to check cb_fd2_ECMBit3_F.
            Assert.True(Feld<CheckBox>("cb_fd2_ECMBit3_F").Checked);
            Assert.False(Feld<CheckBox>("cb_lb1_RefuelAR").Checked);

            // With sync on, a checkbox and a typed value must change neither the worker's data nor
            // create the file.
            Feld<CheckBox>("cb_lb1_CP_Hook").Checked = true;
            Eingeben("tb_fd1_RALT", "321");
            Assert.Equal(0u, daten.lightBits);
            Assert.Equal(0f, daten.RALT);
            Assert.False(File.Exists(_pfad));
        }

        [Fact]
        public void Schliessen_VersteckNurDenMonitor()
        {
            // Close must only hide the form; Dispose still disposes it at the end of the test.
            _dm.Close();
            Assert.False(_dm.IsDisposed);
            Assert.False(_dm.Visible);
        }

        [Fact]
        public void UhfPresets_AusDerPilotendatei()
        {
            string alt = Program.pfad_pilot;
            // The pilot file path is static, so it is swapped for a temp file and restored in
            // finally even if the handler throws.
            Program.pfad_pilot = _pfad + ".ini";
            // " 20 = 399975" checks that spaces around key and value are accepted. Channel 2 has
            // no line, so its box is expected to show "0".
            File.WriteAllLines(Program.pfad_pilot, new[] { "[UHF]", "1=225000", " 20 = 399975", "21=300000", "x=1" });
            try
            {
                Feld<RadioButton>("rb_Sync_off").Checked = true;
                Aufrufen("cb_ReadFreq_Click", Feld<Button>("cb_ReadFreq"), EventArgs.Empty);
            }
            finally
            {
                File.Delete(Program.pfad_pilot);
                Program.pfad_pilot = alt;
            }

            Assert.Equal("225000", Feld<TextBox>("tb_ChFreq01").Text);
            Assert.Equal("399975", Feld<TextBox>("tb_ChFreq20").Text);
            Assert.Equal("0", Feld<TextBox>("tb_ChFreq02").Text);
            // UhfPresetFreq is zero-based, so channel 20 is index 19.
            Assert.Equal(399975, new Reader().GetCurrentData().UhfPresetFreq[19]);
        }

        private T Feld<T>(string name) where T : Control
        {
            // Searches nested controls too; Single throws if the name matches no control or more
            // than one.
            return (T)_dm.Controls.Find(name, true).Single();
        }

        private void Aufrufen(string handler, object sender, EventArgs e)
        {
            // Handlers are private instance methods, invoked with the sender and event arguments a
            // real event would pass.
            typeof(frmDataMonitor).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_dm, new[] { sender, e });
        }

        // Klickt in das Feld wie der Benutzer; ein Timer tippt den Text in die modale Eingabebox
        // und bestätigt sie mit OK.
        private void Eingeben(string feld, string text)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.OfType<BMSAIT.Basics.frmInputBox>().FirstOrDefault();
                // The tick keeps returning until the box is shown; stopping the timer first fills
                // the box only once.
                if (box == null || !box.Visible)
                    return;
                timer.Stop();
                Alle(box).OfType<TextBox>().First().Text = text;
                // Uses the box's AcceptButton if it has one, otherwise the first button whose
                // DialogResult is OK.
                Button ok = box.AcceptButton as Button ?? Alle(box).OfType<Button>().First(b => b.DialogResult == DialogResult.OK);
                ok.PerformClick();
            };
            timer.Start();
            Aufrufen(feld + "_MouseDown", Feld<TextBox>(feld), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            timer.Dispose();
        }

        /// <summary>
        /// Walks the control tree depth-first, yielding each control before its children.
        /// </summary>
        private static IEnumerable<Control> Alle(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control kk in Alle(k))
                    yield return kk;
            }
        }
    }
}

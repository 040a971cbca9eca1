/*
 * Tests how BMSDataRetriever reads values and status from the file named by F4_SHAREDMEM. One test
 * starts the Falcon program from stubs with key=value arguments and checks the text returned for
 * numbers, single light bits and display lines. Another test writes flight data directly and
 * follows the status through 0, 1, 2 and back to 0. A third reads an unknown id. Console messages
 * are counted to show that each one is written once per change, not once per call.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BMSAIT.Controllers;
using BMSAIT.Resources;
using F4SharedMem;
using F4SharedMem.Headers;
using Xunit;

namespace BMSAIT.Tests
{
    // Das Shared Memory ist die Datei, die F4_SHAREDMEM nennt: eine eigene für jeden Test.
    public class RetrieverTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can restore the value the variable had before the test.
        /// </summary>
        private readonly string _alterBereich = Environment.GetEnvironmentVariable("F4_SHAREDMEM");
        private readonly string _bereich = Path.Combine(Path.GetTempPath(), "RetrieverTests-" + Guid.NewGuid().ToString("N") + ".xml");
        private readonly StoreConfig _storage = new StoreConfig();
        private readonly Hauptformular _hf;
        private readonly BMSDataRetriever _fdr;

        public RetrieverTests()
        {
            Environment.SetEnvironmentVariable("F4_SHAREDMEM", _bereich);
            _hf = new Hauptformular(new NotifyIcon(), _storage, false);
            // die mitgelieferte Variablenliste (vom Build in den Ausgabeordner kopiert)
            Assert.True(_storage.VariablenLaden(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BMSAIT-Variablen.csv")));
            _fdr = new BMSDataRetriever(_hf, _storage);
        }

        public void Dispose()
        {
            File.Delete(_bereich);
            Environment.SetEnvironmentVariable("F4_SHAREDMEM", _alterBereich);
            _hf.Dispose();
        }

        /// <summary>
        /// Looks the name up in the loaded list, fails the test if the id is 999, and returns the
        /// retriever's text for that id.
        /// </summary>
        private string Wert(string bezeichnung)
        {
            ushort id = _storage.MethodeSuchen(bezeichnung);
            Assert.NotEqual(999, id);
            return _fdr.WertLesen(id);
        }

        private int Anzahl(string meldung)
        {
            // The message is escaped so it is matched literally, and every occurrence in the whole
            // console text is counted.
            return Regex.Matches(_hf.TB_Console.Text, Regex.Escape(meldung)).Count;
        }

        [Fact]
        public void WerteDesFalconStandInsAlsTextFuerDasGeraet()
        {
            // The light bit is passed as its numeric value, and the quoted arguments keep "UHF
            // 305.00" and "ENGINE FIRE" together as one argument each despite their spaces.
            string daten = "kias=250.5 UFCTChan=105 lightBits3=" + (uint)LightBits3.NoseGearDown + " \"DEDLines[1]=UHF 305.00\" \"PFLLines[0]=ENGINE FIRE\"";
            using (new StandIn(Path.Combine(StandIn.Wurzel, "stubs/Falcon/bin/Debug/net48/Falcon"), daten))
            {
                // Polls for up to 5000 ms until the started program has written the file and the
                // retriever reports status 1.
                Assert.True(System.Threading.SpinWait.SpinUntil(() => _fdr.FalconStatus() == 1, 5000));
                Assert.Equal("250.5", Wert("kias"));
                Assert.Equal("105", Wert("UFCTChan"));
                // A flag name such as lightBits3.NoseGearDown reads a single bit as "1" or "0".
                // LeftGearDown was not set, so it reads "0".
                Assert.Equal("1", Wert("lightBits3.NoseGearDown"));
                Assert.Equal("0", Wert("lightBits3.LeftGearDown"));
                Assert.Equal("ENGINE FIRE", Wert("PFLLines[0]"));
                Assert.Equal("UHF 305.00", Wert("DEDLines[1]"));
            }
        }

        [Fact]
        public void StatusNachSharedMemory()
        {
            // Without the file the status is 0, and the second identical call must not add another
            // message.
            Assert.Equal(0, _fdr.FalconStatus());
            Assert.Equal(0, _fdr.FalconStatus());
            // Flight data with no flags gives status 1, and the same data with HsiBits.Flying set
            // gives status 2.
            new Writer().WriteFlightData(new FlightData());
            Assert.Equal(1, _fdr.FalconStatus());
            new Writer().WriteFlightData(new FlightData { hsiBits = (uint)HsiBits.Flying });
            Assert.Equal(2, _fdr.FalconStatus());
            File.Delete(_bereich);
            Assert.Equal(0, _fdr.FalconStatus());
            // Meldungen nur beim Wechsel, nicht bei jeder Abfrage
            Assert.Equal(2, Anzahl(localtext.FDR_Message01));
            Assert.Equal(1, Anzahl(localtext.FDR_Message02));
        }

        [Fact]
        public void UnbekannteIDWirdGemeldet()
        {
            // An unknown id returns null on both calls, but FDR_Message03 with the id appears only
            // once.
            Assert.Null(_fdr.WertLesen(65000));
            Assert.Null(_fdr.WertLesen(65000));
            Assert.Equal(1, Anzahl(localtext.FDR_Message03 + ": 65000"));
        }
    }
}

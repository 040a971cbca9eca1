/*
 * Starts a separate DCS executable from under StandIn.Wurzel that sends frames to a random UDP
 * port, and a board that acts as a device with one mapping. It then checks that CommsController
 * turns the frames into the flight data of its private _fdr and into the line the board receives.
 * Program.dcs is switched on for the test and reset in Dispose, since Program fields are shared by
 * every test class.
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
    public class DcsTests : IDisposable
    {
        public void Dispose()
        {
            Program.dcs = false;
        }

        [Fact]
        public void DcsFramesErreichenFlugdatenUndPushGeraet()
        {
            Program.polltime = 50;
            Program.dcs = true;
            // Random.Next excludes the upper bound, so the port lies from 20000 to 29999; a new
            // port per run lowers the chance of a clash.
            Program.dcsPort = (ushort)new Random().Next(20000, 30000);
            var storage = new StoreConfig();
            var hf = new Hauptformular(new NotifyIcon(), storage, false);
            storage.AddRef(hf);
            storage.VariablenLaden("BMSAIT-Variablen.csv");

            // F-16C: Breite (45 Grad, Feld 12), Fahrt, Höhe, Bugfahrwerkslicht, Treibstoff links (Zeiger voll), UHF-Frequenz und alle 20 ECM-Segmente
            string frames = "--port " + Program.dcsPort + " F-16C_50 0x41e=1581 0x42e=300 0x434=1200 0x447a=16384 17642=65535 0x45c8=305.000 0x4480=57344 0x448a=65535 0x448c=1";
            using (var dcs = new StandIn(Path.Combine(StandIn.Wurzel, "stubs/DCS/bin/Debug/net48/DCS"), frames))
            using (var platine = StandIn.Platine(out string port))
            {
                ushort dev = storage.DeviceHinzufügen(port, 57600, 999, "DCS", 1, 100);
                // kias goes to position 3 with format "<@>", so the value 300 from the frames is
                // expected on the board as "Position 3: <300>".
                storage.ZuordnungHinzufügen(dev, storage.MethodeSuchen("kias"), 3, "<@>");
                var cmc = new CommsController(hf, storage, null);
                cmc.VerarbeitungStarten();
                bool angekommen = platine.Warten(z => z == "Position 3: <300>");
                // The receiver is private to the controller, so it is read through reflection.
                var fdr = (BMSDataRetriever)typeof(CommsController).GetField("_fdr", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cmc);
                FlightData daten = fdr._lastFlightData;
                // Das Flugzeug erkennt der Empfänger einmal in der Sekunde.
                System.Threading.SpinWait.SpinUntil(() => daten.internalFuel > 0, 3000);
                // Read before processing stops, while the form still shows the DCS connection
                // state.
                string status = hf.Controls.Find("lbl_FalconStatus", true)[0].Text;
                cmc.VerarbeitungBeenden();

                Assert.True(angekommen);
                Assert.Contains(string.Format(localtext.DCS_Message01, Program.dcsPort), hf.TB_Console.Text);
                Assert.Equal("DCS Status:", status);
                Assert.Equal(300, daten.kias);
                Assert.Equal(1200, daten.aauz);
                Assert.Equal(45012, daten.latitude);
                Assert.Equal(10, daten.internalFuel);
                Assert.Equal(305000, daten.BupUhfFreq);
                Assert.Equal(0x10000u, daten.lightBits3 & 0x10000u);
                Assert.Equal(new uint[] { 0xFA, 0xFA, 0xFA, 0xFA, 0xFA }, daten.ecmBits);
            }
        }
    }
}

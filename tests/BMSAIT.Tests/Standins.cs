/*
 * Starts external programs with redirected standard input and output and collects their output
 * lines in a locked list that Warten polls. Platine launches the board script under python3 on a
 * new /dev/ttyUSB name and waits until it reports that it is ready. Dispose closes the input and
 * kills the process if it has not exited within three seconds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

// Die Tests teilen sich die statischen Einstellungen in Program, Console.Out und die
// Umgebungsvariablen der Stand-ins: nacheinander ausführen.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BMSAIT.Tests
{
    /// <summary>
    /// Startet einen Stand-in aus stubs/ und sammelt seine Ausgabezeilen.
    /// </summary>
    internal sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Five levels above the output folder; the stubs/ paths are resolved from this directory.
        /// </summary>
        public static readonly string Wurzel = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        /// <summary>
        /// A random start between 100 and 899 makes it less likely that a device name from an
        /// earlier run is reused; each Platine call increments it.
        /// </summary>
        private static int _nummer = new Random().Next(100, 900);

        private readonly Process _prozess;
        private readonly List<string> _zeilen = new List<string>();

        public StandIn(string programm, string argumente)
        {
            var info = new ProcessStartInfo(programm, argumente)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            _prozess = Process.Start(info);
            // The handler runs on another thread, so the list is locked here and in Warten. A null
            // Data marks the end of the output and is skipped.
            _prozess.OutputDataReceived += (s, e) => { if (e.Data != null) lock (_zeilen) _zeilen.Add(e.Data); };
            // Reading starts only after the handler is attached, so no early line arrives without
            // a listener.
            _prozess.BeginOutputReadLine();
        }

        /// <summary>Die Platine aus stubs/board auf einem eigenen Gerätenamen.</summary>
        public static StandIn Platine(out string port, string optionen = "")
        {
            port = "/dev/ttyUSB" + Interlocked.Increment(ref _nummer);
            var platine = new StandIn("python3", Path.Combine(Wurzel, "stubs/board/board.py") + " --port " + port + " " + optionen);
            // Fails the test if no line containing "bereit" appears within 5000 ms.
            Assert.True(platine.Warten(z => z.Contains("bereit")), "Platine startet nicht");
            return platine;
        }

        public void Senden(string zeile)
        {
            _prozess.StandardInput.WriteLine(zeile);
            _prozess.StandardInput.Flush();
        }

        public bool Warten(Func<string, bool> bedingung, int ms = 5000)
        {
            var ende = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < ende)
            {
                // Lines are never removed, so the condition matches any line seen since the start,
                // including lines printed before this call.
                lock (_zeilen) if (_zeilen.Any(bedingung)) return true;
                Thread.Sleep(20);
            }
            return false;
        }

        public void Dispose()
        {
            // Closing input lets the child see end of input; it is killed only if it is still
            // running after 3000 ms.
            _prozess.StandardInput.Close();
            if (!_prozess.WaitForExit(3000)) _prozess.Kill();
        }
    }
}

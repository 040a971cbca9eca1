// Stand-in for DCS World with its DCS-BIOS export. Sends, about every 100 ms until stopped (Enter,
// Ctrl+C or end of input), a DCS-BIOS frame by UDP to 127.0.0.1 on the port given (default 5010):
// four 0x55 sync bytes, then blocks of little-endian address, little-endian count and that many
// data bytes. A word without '=' is the aircraft name, written at address 0 (24 bytes, padded with
// spaces, e.g. F-16C_50); address=value words (address hex 0x434 or decimal) write a number as a
// 16-bit little-endian word, or a text (anything that is no number, or in double quotes) as bytes.
// DCSDataReceiver.DCSStatus looks for a process named "DCS": the build bundles DCS.exe with mkbundle
// into the native executable bin/Debug/net48/DCS, which Mono lists under that name.
// Start: stubs/DCS/bin/Debug/net48/DCS [--port 5010] F-16C_50 0x434=1200 '0x45a0="1234"'
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DCS
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 5010;
            var frame = new List<byte> { 0x55, 0x55, 0x55, 0x55 };
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                if (arg == "--port" && i + 1 < args.Length)
                {
                    port = int.Parse(args[++i], CultureInfo.InvariantCulture);
                    continue;
                }
                int eq = arg.IndexOf('=');
                if (eq < 0)
                {
                    Block(frame, 0, Encoding.ASCII.GetBytes(arg.PadRight(24).Substring(0, 24)));
                    continue;
                }
                string adresse = arg.Substring(0, eq);
                string wert = arg.Substring(eq + 1);
                ushort add = adresse.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                    ? ushort.Parse(adresse.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : ushort.Parse(adresse, CultureInfo.InvariantCulture);
                if (!wert.StartsWith("\"") && Zahl(wert, out ushort zahl))
                    Block(frame, add, BitConverter.GetBytes(zahl));
                else
                    Block(frame, add, Encoding.GetEncoding(28591).GetBytes(wert.Trim('"')));
            }

            byte[] daten = frame.ToArray();
            Console.WriteLine("DCS läuft, sendet " + daten.Length + " Bytes an 127.0.0.1:" + port + " (Enter beendet)");
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { Console.In.ReadLine(); stop.Set(); }) { IsBackground = true }.Start();
            using (var udp = new UdpClient())
            {
                do
                    udp.Send(daten, daten.Length, "127.0.0.1", port);
                while (!stop.WaitOne(100));
            }
            return 0;
        }

        static void Block(List<byte> frame, ushort adresse, byte[] daten)
        {
            frame.AddRange(BitConverter.GetBytes(adresse));
            frame.AddRange(BitConverter.GetBytes((ushort)daten.Length));
            frame.AddRange(daten);
        }

        static bool Zahl(string wert, out ushort zahl)
        {
            return wert.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? ushort.TryParse(wert.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out zahl)
                : ushort.TryParse(wert, NumberStyles.None, CultureInfo.InvariantCulture, out zahl);
        }
    }
}

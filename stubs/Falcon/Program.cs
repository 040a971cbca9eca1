// Stand-in for the Falcon BMS simulator. Writes a FlightData built from name=value arguments
// into F4SharedMem's shared memory area (e.g. kias=250 lightBits3=65536 "DEDLines=UHF 305.00"
// or DEDLines[2]=text), keeps it there until stopped (Enter, Ctrl+C or end of input) and then
// removes the area, so the program sees the simulator stop.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using F4SharedMem;

namespace Falcon
{
    static class Program
    {
        static int Main(string[] args)
        {
            var data = new FlightData();
            foreach (string arg in args)
            {
                int eq = arg.IndexOf('=');
                string name = eq > 0 ? arg.Substring(0, eq) : arg;
                string value = eq > 0 ? arg.Substring(eq + 1) : "";
                int index = 0;
                int bracket = name.IndexOf('[');
                if (bracket > 0)
                {
                    index = int.Parse(name.Substring(bracket + 1).TrimEnd(']'), CultureInfo.InvariantCulture);
                    name = name.Substring(0, bracket);
                }
                FieldInfo field = typeof(FlightData).GetField(name);
                if (field == null)
                {
                    Console.Error.WriteLine("Unbekanntes Feld: " + name);
                    return 1;
                }
                if (field.FieldType.IsArray)
                {
                    var array = (Array)field.GetValue(data) ?? Array.CreateInstance(field.FieldType.GetElementType(), 5);
                    array.SetValue(Convert(value, field.FieldType.GetElementType()), index);
                    field.SetValue(data, array);
                }
                else
                    field.SetValue(data, Convert(value, field.FieldType));
            }

            // The data is written once and stays unchanged while this runs, whereas the simulator
            // rewrites its shared memory throughout a flight.
            new Writer().WriteFlightData(data);
            Console.WriteLine("Falcon läuft (Enter beendet)");
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { Console.In.ReadLine(); stop.Set(); }) { IsBackground = true }.Start();
            stop.WaitOne();
            File.Delete(SharedMemoryArea.Path);
            return 0;
        }

        static object Convert(string value, Type type)
        {
            if (type == typeof(string)) return value;
            if (type.IsEnum) return Enum.Parse(type, value);
            if (type == typeof(char)) return (char)int.Parse(value, CultureInfo.InvariantCulture);
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}

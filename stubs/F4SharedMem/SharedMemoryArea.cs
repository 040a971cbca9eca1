// Stand-in for the named shared memory area in which Falcon BMS publishes its flight data.
// Here the area is a file on this machine: F4_SHAREDMEM names it, by default
// F4SharedMem.xml in the temp folder. It exists while the simulator runs.
using System;
using System.IO;
using System.Xml.Serialization;

namespace F4SharedMem
{
    public static class SharedMemoryArea
    {
        internal static readonly XmlSerializer Serializer = new XmlSerializer(typeof(FlightData));

        public static string Path
        {
            get
            {
                string name = Environment.GetEnvironmentVariable("F4_SHAREDMEM");
                return string.IsNullOrEmpty(name) ? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "F4SharedMem.xml") : name;
            }
        }
    }

    /// <summary>Reads the flight data that the simulator publishes.</summary>
    public class Reader : IDisposable
    {
        public bool IsFalconRunning => File.Exists(SharedMemoryArea.Path);

        /// <summary>The current flight data, or null while the simulator is not running.</summary>
        public FlightData GetCurrentData()
        {
            for (int versuch = 0; versuch < 3; versuch++)
            {
                try
                {
                    using (var stream = new FileStream(SharedMemoryArea.Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                        return (FlightData)SharedMemoryArea.Serializer.Deserialize(stream);
                }
                catch (FileNotFoundException) { return null; }
                catch (DirectoryNotFoundException) { return null; }
                catch (IOException) { }
                catch (InvalidOperationException) { }
                System.Threading.Thread.Sleep(10);
            }
            return null;
        }

        public void Dispose() { }
    }

    /// <summary>Writes flight data into the shared memory area, as the simulator does.</summary>
    public class Writer : IDisposable
    {
        public void WriteFlightData(FlightData data)
        {
            // Written beside the area and moved over it, so a reader never sees half a file.
            string path = SharedMemoryArea.Path;
            string temp = path + "." + System.Diagnostics.Process.GetCurrentProcess().Id + ".tmp";
            using (var stream = File.Create(temp))
                SharedMemoryArea.Serializer.Serialize(stream, data);
            if (File.Exists(path)) File.Replace(temp, path, null);
            else File.Move(temp, path);
        }

        public void Dispose() { }
    }
}

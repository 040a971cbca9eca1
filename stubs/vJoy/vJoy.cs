// Stand-in for vJoy's managed interface (vJoyInterfaceWrap). vJoy's virtual joysticks are a
// device driver this machine lacks: the devices come from VJOY_DEVICES ("id:buttons:axes"
// separated by ';', e.g. "1:32:X,Y,Z,RX,RY,RZ,SL0,SL1;2:8:X"), by default device 1 with 32
// buttons and all eight axes. Each button or axis change is written as one line on standard
// output, e.g. "vJoy 1 button 3 down" or "vJoy 1 axis X 16384".
using System;
using System.Collections.Generic;

namespace vJoyInterfaceWrap
{
    public enum VjdStat { VJD_STAT_OWN, VJD_STAT_FREE, VJD_STAT_BUSY, VJD_STAT_MISS, VJD_STAT_UNKN }

    public enum HID_USAGES
    {
        HID_USAGE_X = 0x30, HID_USAGE_Y = 0x31, HID_USAGE_Z = 0x32, HID_USAGE_RX = 0x33,
        HID_USAGE_RY = 0x34, HID_USAGE_RZ = 0x35, HID_USAGE_SL0 = 0x36, HID_USAGE_SL1 = 0x37
    }

    public class vJoy
    {
        private class Device
        {
            public int Buttons;
            public HashSet<HID_USAGES> Axes = new HashSet<HID_USAGES>();
            public bool Owned;
        }

        private readonly Dictionary<uint, Device> devices = new Dictionary<uint, Device>();

        public vJoy()
        {
            string spec = Environment.GetEnvironmentVariable("VJOY_DEVICES");
            if (string.IsNullOrEmpty(spec)) spec = "1:32:X,Y,Z,RX,RY,RZ,SL0,SL1";
            foreach (string entry in spec.Split(';'))
            {
                string[] parts = entry.Split(':');
                var device = new Device { Buttons = parts.Length > 1 ? int.Parse(parts[1]) : 0 };
                if (parts.Length > 2)
                    foreach (string axis in parts[2].Split(','))
                        if (axis.Length > 0)
                            device.Axes.Add((HID_USAGES)Enum.Parse(typeof(HID_USAGES), "HID_USAGE_" + axis.Trim()));
                devices[uint.Parse(parts[0])] = device;
            }
        }

        /// <summary>
        /// Always true, while vJoy gives false when its driver is not enabled.
        /// </summary>
        public bool vJoyEnabled() => true;

        /// <summary>
        /// Gives only MISS, OWN or FREE; vJoy also reports BUSY for a device that another process
        /// has acquired.
        /// </summary>
        public VjdStat GetVJDStatus(uint rID)
        {
            if (!devices.TryGetValue(rID, out Device d)) return VjdStat.VJD_STAT_MISS;
            return d.Owned ? VjdStat.VJD_STAT_OWN : VjdStat.VJD_STAT_FREE;
        }

        /// <summary>
        /// Succeeds for every listed device, while vJoy fails when another process holds it.
        /// </summary>
        public bool AcquireVJD(uint rID)
        {
            if (!devices.TryGetValue(rID, out Device d)) return false;
            d.Owned = true;
            return true;
        }

        public void RelinquishVJD(uint rID)
        {
            if (devices.TryGetValue(rID, out Device d)) d.Owned = false;
        }

        public int GetVJDButtonNumber(uint rID) => devices.TryGetValue(rID, out Device d) ? d.Buttons : 0;

        public bool GetVJDAxisExist(uint rID, HID_USAGES axis) => devices.TryGetValue(rID, out Device d) && d.Axes.Contains(axis);

        public bool SetBtn(bool down, uint rID, uint nBtn)
        {
            if (!devices.TryGetValue(rID, out Device d) || !d.Owned || nBtn < 1 || nBtn > d.Buttons) return false;
            Report("vJoy " + rID + " button " + nBtn + (down ? " down" : " up"));
            return true;
        }

        public bool SetAxis(int value, uint rID, HID_USAGES axis)
        {
            if (!devices.TryGetValue(rID, out Device d) || !d.Owned || !d.Axes.Contains(axis)) return false;
            Report("vJoy " + rID + " axis " + axis.ToString().Substring("HID_USAGE_".Length) + " " + value);
            return true;
        }

        /// <summary>
        /// Each axis gives the same fixed maximum; vJoy reads the device's own value from the
        /// driver.
        /// </summary>
        public bool GetVJDAxisMax(uint rID, HID_USAGES axis, ref long maxValue)
        {
            if (!GetVJDAxisExist(rID, axis)) return false;
            maxValue = 0x8000;
            return true;
        }

        private static void Report(string line)
        {
            lock (typeof(vJoy))
            {
                Console.Out.WriteLine(line);
                Console.Out.Flush();
            }
        }
    }
}

// Stand-in for LibreHardwareMonitorLib's Computer (see Hardware.cs): it finds this machine's
// processor, memory, mounted disks and hwmon chips through Linux's /proc and /sys.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace LibreHardwareMonitor.Hardware
{
    public class Computer
    {
        private readonly List<IHardware> hardware = new List<IHardware>();

        public bool IsBatteryEnabled { get; set; }

        public bool IsControllerEnabled { get; set; }

        public bool IsCpuEnabled { get; set; }

        public bool IsGpuEnabled { get; set; }

        public bool IsMemoryEnabled { get; set; }

        public bool IsMotherboardEnabled { get; set; }

        public bool IsPsuEnabled { get; set; }

        public bool IsStorageEnabled { get; set; }

        public IList<IHardware> Hardware
        {
            get { return hardware; }
        }

        public event HardwareEventHandler HardwareAdded;

        public event HardwareEventHandler HardwareRemoved;

        /// <summary>
        /// Finds the enabled kinds of hardware and announces each. No battery, controller, power
        /// supply or graphics card is read here.
        /// </summary>
        public void Open()
        {
            if (IsCpuEnabled)
            {
                string name = ReadLines("/proc/cpuinfo").Where(l => l.StartsWith("model name")).Select(l => l.Substring(l.IndexOf(':') + 1).Trim()).FirstOrDefault();
                Add(new Hardware(name ?? "CPU", HardwareType.Cpu));
            }
            if (IsMemoryEnabled)
            {
                Add(new Memory());
            }
            if (IsStorageEnabled)
            {
                // One storage hardware per mounted disk device, at its first mount point.
                var mounts = ReadLines("/proc/mounts").Select(l => l.Split(' ')).Where(f => f.Length > 1 && f[0].StartsWith("/dev/") && Directory.Exists(Path.Combine("/sys/class/block", Path.GetFileName(f[0]))));
                foreach (var mount in mounts.GroupBy(f => f[0]))
                {
                    Add(new Storage(Path.GetFileName(mount.Key), mount.First()[1].Replace("\\040", " ")));
                }
            }
            if (IsMotherboardEnabled)
            {
                IHardware[] chips = Directory.Exists("/sys/class/hwmon") ? Directory.GetDirectories("/sys/class/hwmon").OrderBy(d => d).Select(d => (IHardware)new HwmonChip(d)).ToArray() : new IHardware[0];
                Add(new Hardware(ReadText("/sys/class/dmi/id/board_name") ?? "Motherboard", HardwareType.Motherboard, chips));
            }
        }

        public void Close()
        {
            foreach (IHardware hw in hardware.ToArray())
            {
                hardware.Remove(hw);
                HardwareRemoved?.Invoke(hw);
            }
        }

        public void Accept(IVisitor visitor)
        {
            visitor.VisitComputer(this);
        }

        private void Add(IHardware hw)
        {
            hardware.Add(hw);
            HardwareAdded?.Invoke(hw);
        }

        internal static IEnumerable<string> ReadLines(string path)
        {
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        internal static string ReadText(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }

        internal static float? ReadNumber(string path, float scale)
        {
            string text = ReadText(path);
            return text == null ? (float?)null : float.Parse(text, CultureInfo.InvariantCulture) / scale;
        }
    }

    /// <summary>
    /// Memory load, virtual-memory load (memory and swap together) and used memory in GB, from
    /// /proc/meminfo.
    /// </summary>
    internal class Memory : Hardware
    {
        private Dictionary<string, float> info = new Dictionary<string, float>();

        public Memory() : base("Generic Memory", HardwareType.Memory)
        {
            Add(new Sensor("Memory", SensorType.Load, () => Percent(Info("MemTotal") - Info("MemAvailable"), Info("MemTotal"))));
            Add(new Sensor("Virtual Memory", SensorType.Load, () => Percent(Info("MemTotal") + Info("SwapTotal") - Info("MemAvailable") - Info("SwapFree"), Info("MemTotal") + Info("SwapTotal"))));
            Add(new Sensor("Memory Used", SensorType.Data, () => (Info("MemTotal") - Info("MemAvailable")) / 1024f / 1024f));
        }

        private static float Percent(float used, float total)
        {
            return used * 100 / total;
        }

        /// <summary>
        /// Reads /proc/meminfo once for all three sensors: lines such as "MemTotal:  16318496 kB".
        /// </summary>
        public override void Update()
        {
            info = Computer.ReadLines("/proc/meminfo").Select(l => l.Split(new[] { ':', ' ' }, StringSplitOptions.RemoveEmptyEntries)).Where(f => f.Length > 1).ToDictionary(f => f[0], f => float.Parse(f[1], CultureInfo.InvariantCulture));
            base.Update();
        }

        /// <summary>
        /// A /proc/meminfo value in kB, as read at the last update.
        /// </summary>
        private float Info(string key)
        {
            return info[key];
        }
    }

    /// <summary>
    /// A mounted disk: its used space as a load (DriveInfo of its mount point) and, where the
    /// kernel exposes one through hwmon, its temperature.
    /// </summary>
    internal class Storage : Hardware
    {
        public Storage(string device, string mountPoint) : this(DiskDirectory(device), device, mountPoint)
        {
        }

        private Storage(string disk, string device, string mountPoint) : base(DiskName(disk, device), HardwareType.Storage)
        {
            string deviceDir = Path.Combine(disk, "device");
            if (Directory.Exists(deviceDir))
            {
                string temp = Directory.GetDirectories(deviceDir, "hwmon*").SelectMany(d => d.EndsWith("hwmon") ? Directory.GetDirectories(d) : new[] { d }).Select(d => Path.Combine(d, "temp1_input")).FirstOrDefault(File.Exists);
                if (temp != null)
                {
                    Add(new Sensor("Temperature", SensorType.Temperature, () => Computer.ReadNumber(temp, 1000)));
                }
            }
            Add(new Sensor("Used Space", SensorType.Load, () =>
            {
                DriveInfo drive = new DriveInfo(mountPoint);
                return (drive.TotalSize - drive.TotalFreeSpace) * 100f / drive.TotalSize;
            }));
        }

        /// <summary>
        /// The disk's folder under /sys/block: the device's own, or for a partition its disk's.
        /// </summary>
        private static string DiskDirectory(string device)
        {
            return Directory.GetDirectories("/sys/block").FirstOrDefault(d => Path.GetFileName(d) == device || Directory.Exists(Path.Combine(d, device))) ?? Path.Combine("/sys/class/block", device);
        }

        private static string DiskName(string disk, string device)
        {
            string model = Computer.ReadText(Path.Combine(disk, "device", "model"));
            return string.IsNullOrEmpty(model) ? device : model;
        }
    }

    /// <summary>
    /// One chip under /sys/class/hwmon. Its voltage, temperature, fan and control (PWM) sensors are
    /// looked for at each update; those that appear are announced through SensorAdded and those
    /// that go through SensorRemoved.
    /// </summary>
    internal class HwmonChip : Hardware
    {
        private readonly string directory;

        private readonly Dictionary<string, Sensor> found = new Dictionary<string, Sensor>();

        public HwmonChip(string directory) : base(Computer.ReadText(Path.Combine(directory, "name")) ?? Path.GetFileName(directory), HardwareType.SuperIO)
        {
            this.directory = directory;
        }

        public override void Update()
        {
            var now = Directory.Exists(directory) ? Directory.GetFiles(directory).Select(Path.GetFileName).Where(f => Kind(f) != null).ToList() : new List<string>();
            foreach (string file in found.Keys.Except(now).ToList())
            {
                Remove(found[file]);
                found.Remove(file);
            }
            foreach (string file in now.Except(found.Keys).ToList())
            {
                var kind = Kind(file).Value;
                string path = Path.Combine(directory, file);
                string label = Computer.ReadText(Path.Combine(directory, file.Split('_')[0] + "_label")) ?? file.Split('_')[0];
                found[file] = new Sensor(label, kind.Item1, () => Computer.ReadNumber(path, kind.Item2));
                Add(found[file]);
            }
            base.Update();
        }

        /// <summary>
        /// The sensor type of a hwmon file and the divisor to its unit: millivolts, millidegrees,
        /// RPM, and PWM 0 to 255 as a percentage.
        /// </summary>
        private static (SensorType, float)? Kind(string file)
        {
            if (file.StartsWith("in") && file.EndsWith("_input")) return (SensorType.Voltage, 1000f);
            if (file.StartsWith("temp") && file.EndsWith("_input")) return (SensorType.Temperature, 1000f);
            if (file.StartsWith("fan") && file.EndsWith("_input")) return (SensorType.Fan, 1f);
            if (file.StartsWith("pwm") && file.Length > 3 && file.Substring(3).All(char.IsDigit)) return (SensorType.Control, 2.55f);
            return null;
        }
    }
}

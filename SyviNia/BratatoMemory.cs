/*
 * Wraps the memory hardware and looks up its sensors at every read, so each property is null until
 * Hardware is set or while no sensor matches.
 */
using System.Linq;
using LibreHardwareMonitor.Hardware;

namespace SyviNia
{
    /// <summary>
    /// 内存：物理内存负载、虚拟内存负载和已用内存（GB）传感器。
    /// </summary>
    public class BratatoMemory
    {
        public IHardware Hardware { get; set; }

        public ISensor Load
        {
            get => Find(SensorType.Load, "Memory");
        }

        public ISensor VmLoad
        {
            get => Find(SensorType.Load, "Virtual Memory");
        }

        public ISensor Used
        {
            get => Find(SensorType.Data, "Memory Used");
        }

        /// <summary>
        /// Both type and exact name must match, which is how the two load sensors, "Memory" and
        /// "Virtual Memory", are told apart.
        /// </summary>
        private ISensor Find(SensorType sensorType, string name)
        {
            return Hardware?.Sensors.FirstOrDefault(s => s.SensorType == sensorType && s.Name == name);
        }
    }
}

using System.Linq;
using LibreHardwareMonitor.Hardware;

namespace SyviNia
{
    /// <summary>
    /// 硬盘：温度传感器和已用空间（负载）传感器，没有时为 null。
    /// </summary>
    public class BratatoHdd
    {
        public IHardware Hardware { get; set; }

        public ISensor Temperature
        {
            get => Hardware?.Sensors.FirstOrDefault(s => s.SensorType == SensorType.Temperature);
        }

        public ISensor Load
        {
            get => Hardware?.Sensors.FirstOrDefault(s => s.SensorType == SensorType.Load);
        }

        /// <summary>
        /// Two wrappers of the same hardware are equal, so ComputerHardwareRemoved can remove a disk
        /// from the list with a new wrapper.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is BratatoHdd other && Equals(other.Hardware, Hardware);
        }

        public override int GetHashCode()
        {
            return Hardware?.GetHashCode() ?? 0;
        }
    }
}

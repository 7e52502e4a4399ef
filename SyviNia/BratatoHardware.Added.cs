/*
 * Routes each hardware the library reports as added to its wrapper in BratatoHardware, then
 * rebuilds the sensor name list.
 */
using LibreHardwareMonitor.Hardware;

namespace SyviNia
{
    public static partial class BratatoHardware
    {
        /// <summary>
        /// The counterpart of ComputerHardwareRemoved: the added hardware goes to its wrapper by
        /// type, and the selectable list is rebuilt.
        /// </summary>
        static void ComputerHardwareAdded(IHardware hardware)
        {
            // The flag is set for every hardware type, including those the switch ignores.
            _HardUpdateFlag = true;
            switch (hardware.HardwareType)
            {
                case HardwareType.Cpu:
                    // The processor, graphics and memory wrappers hold one hardware each, so a
                    // second one of the same kind replaces the first.
                    _bratatoCpu.Hardware = hardware;
                    OnHardwareAdded("CPU Add", hardware);
                    break;
                case HardwareType.GpuNvidia:
                case HardwareType.GpuAmd:
                    _bratatoGpu.Hardware = hardware;
                    OnHardwareAdded("GPU Add", hardware);
                    break;
                case HardwareType.Storage:
                    // Disks accumulate instead, with one new wrapper for each storage device.
                    _bratatoHdd.Add(new BratatoHdd { Hardware = hardware });
                    OnHardwareAdded("HDD Add", hardware);
                    break;
                case HardwareType.Memory:
                    _bratatoMemory.Hardware = hardware;
                    OnHardwareAdded("Memory Add", hardware);
                    break;
                case HardwareType.Motherboard:
                    _xylmotherBroard.Hardware = hardware;
                    OnHardwareAdded("Motherboard Add", hardware);
                    break;
            }
            UpdateSensorsNameList();
        }
    }
}

/*
 * Visitor that walks the computer's hardware tree depth first, refreshing each hardware's
 * readings.
 */
using LibreHardwareMonitor.Hardware;

namespace SyviNia
{
    /// <summary>
    /// 更新每个硬件及其子硬件的传感器读数。
    /// </summary>
    public class UpdateVisitor : IVisitor
    {
        public void VisitComputer(Computer computer)
        {
            foreach (IHardware hardware in computer.Hardware)
            {
                hardware.Accept(this);
            }
        }

        public void VisitHardware(IHardware hardware)
        {
            // The hardware is refreshed before any of its sub-hardware, and each child then visits
            // its own children in turn.
            hardware.Update();
            foreach (IHardware subHardware in hardware.SubHardware)
            {
                subHardware.Accept(this);
            }
        }
    }
}

/*
 * Holds the graphics card's hardware handle and latest readings as plain settable values, which
 * the screen page shows as Celsius, percent, watts and MHz.
 */
using LibreHardwareMonitor.Hardware;

namespace SyviNia
{
    /// <summary>
    /// 显卡读数：由 BratatoHardware.ThreadLoop 写入，主页的 GPU 页读取。
    /// </summary>
    public class BratatoGpu
    {
        public IHardware Hardware { get; set; }

        public string Name { get; set; }

        public float Temperature { get; set; }

        public float Load { get; set; }

        public float Power { get; set; }

        public float Clock { get; set; }

        public float Fan { get; set; }
    }
}

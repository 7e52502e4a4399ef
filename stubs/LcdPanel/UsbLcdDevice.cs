// Stand-in for the USB LCD panel, a device that can't be had here: it keeps the last frame it was
// sent, as the panel's bytes, in Files/LcdFrame.bin beside the program, so a run can be checked.
using System;
using System.IO;

namespace SyviNia
{
    public static class UsbLcdDevice
    {
        public static readonly string FramePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files", "LcdFrame.bin");

        private static readonly object sendLock = new object();

        public static void Send(byte[] frame)
        {
            lock (sendLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FramePath));
                File.WriteAllBytes(FramePath + ".tmp", frame);
                if (File.Exists(FramePath))
                {
                    File.Delete(FramePath);
                }
                File.Move(FramePath + ".tmp", FramePath);
            }
        }
    }
}

/*
 * Converts a bitmap into the panel's byte frame and hands it to UsbLcdDevice.Send, also returning
 * it.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace SyviNia
{
    public static class LibUsb
    {
        /// <summary>
        /// 将一帧图像转换为屏幕数据并发送：RGB565，每像素两字节，低字节在前，从上到下逐行。
        /// </summary>
        public static byte[] Bitmap2Byte(Bitmap bmp)
        {
            Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            // Locking as Format32bppArgb gives that layout whatever the source format is.
            BitmapData data = bmp.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            // Stride can exceed width times 4, so rows are addressed by Stride.
            byte[] argb = new byte[data.Stride * bmp.Height];
            Marshal.Copy(data.Scan0, argb, 0, argb.Length);
            bmp.UnlockBits(data);

            // A 480 by 272 image gives 261120 bytes.
            byte[] frame = new byte[bmp.Width * bmp.Height * 2];
            int i = 0;
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    // Format32bppArgb is stored B, G, R, A in memory.
                    int p = y * data.Stride + x * 4;
                    // Alpha is dropped; pure red (255, 0, 0) gives 0xF800, sent as 0x00 then 0xF8.
                    int rgb565 = ((argb[p + 2] >> 3) << 11) | ((argb[p + 1] >> 2) << 5) | (argb[p] >> 3);
                    frame[i++] = (byte)rgb565;
                    frame[i++] = (byte)(rgb565 >> 8);
                }
            }
            UsbLcdDevice.Send(frame);
            return frame;
        }
    }
}

/*
 * Checks image handling around the LCD panel. An LcdLabel composes a gradient background and an
 * LcdTextBox into LcdBmp, and the frame read back through ScreenSetupTests.ReadFrame must match it
 * pixel for pixel in little-endian RGB565. PictureAnalysis must load images so that they outlive
 * their file and copy them with all GIF frames, and ImageLoad.Init must take a logo file beside
 * the program when it decodes and fall back to a 1x1 built-in one otherwise.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Monitor.Forms;
using SyviNia;
using Xunit;

namespace Monitor.Tests
{
    public class LcdTests
    {
        /// <summary>
        /// A 1x1 GIF of two frames, black then white, 100 ms each.
        /// </summary>
        private static readonly byte[] TwoFrameGif =
        {
            0x47, 0x49, 0x46, 0x38, 0x39, 0x61, 1, 0, 1, 0, 0x80, 0, 0, 0, 0, 0, 0xFF, 0xFF, 0xFF,
            0x21, 0xFF, 0x0B, 0x4E, 0x45, 0x54, 0x53, 0x43, 0x41, 0x50, 0x45, 0x32, 0x2E, 0x30, 3, 1, 0, 0, 0,
            0x21, 0xF9, 4, 0, 10, 0, 0, 0, 0x2C, 0, 0, 0, 0, 1, 0, 1, 0, 0, 2, 2, 0x44, 1, 0,
            0x21, 0xF9, 4, 0, 10, 0, 0, 0, 0x2C, 0, 0, 0, 0, 1, 0, 1, 0, 0, 2, 2, 0x4C, 1, 0,
            0x3B
        };

        [Fact]
        public void AComposedFrameReachesThePanelAsRgb565()
        {
            // The form is larger than the 480x272 panel, so the whole LcdLabel fits in it.
            using (Form form = new Form { ClientSize = new Size(500, 300) })
            {
                LcdLabel lcd = new LcdLabel { Size = new Size(480, 272) };
                form.Controls.Add(lcd);
                form.Show();
                // The background is disposed right after it is assigned, so the check below holds
                // only if the label needs it no longer.
                using (Bitmap background = new Bitmap(480, 272))
                {
                    using (Graphics graphics = Graphics.FromImage(background))
                    using (Brush brush = new LinearGradientBrush(new Point(0, 0), new Point(480, 272), Color.Red, Color.Blue))
                    {
                        graphics.FillRectangle(brush, 0, 0, 480, 272);
                    }
                    lcd.BackImage = background;
                }
                LcdTextBox text = new LcdTextBox { Text = "42%", TitleText = "Load", IsDispOn = true };
                lcd.AddPara(text);
                // Moved after it is added, at the panel's centre (240, 136).
                text.Location = new Point(240, 136);

                // Other previews may also send frames; this waits for this one's.
                TestHost.WaitFor(() =>
                {
                    byte[] frame = ScreenSetupTests.ReadFrame();
                    Bitmap shown = lcd.LcdBmp;
                    // A full frame is 480 × 272 × 2 = 261120 bytes, two per pixel; a shorter or
                    // missing frame means not yet.
                    if (frame?.Length != 480 * 272 * 2 || shown == null)
                    {
                        return false;
                    }
                    // Holds the bitmap's lock for the whole walk, so a redraw taking the same lock
                    // can't change it mid-compare.
                    lock (shown)
                    {
                        for (int i = 0; i < 480 * 272; i++)
                        {
                            // Low byte first.
                            int rgb565 = frame[2 * i] | frame[2 * i + 1] << 8;
                            Color pixel = shown.GetPixel(i % 480, i / 480);
                            // Keeps the top 5 bits of red, 6 of green and 5 of blue; pure red
                            // (255, 0, 0) gives 31 << 11 = 0xF800.
                            if (rgb565 != ((pixel.R >> 3) << 11 | (pixel.G >> 2) << 5 | pixel.B >> 3))
                            {
                                return false;
                            }
                        }
                    }
                    return true;
                });
            }
        }

        [Fact]
        public void ImagesLoadWithoutTheFileAndCopiesKeepEveryGifFrame()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, TwoFrameGif);
            Image gif = PictureAnalysis.LoadImageFile(path);
            // Deleting the file at once checks that the loaded image no longer needs it.
            File.Delete(path);
            Image copy = PictureAnalysis.ImgCopyImg(gif);
            // The original is disposed before the copy is examined, so the copy must stand on its
            // own.
            gif.Dispose();
            Assert.Equal(2, copy.GetFrameCount(FrameDimension.Time));
            Assert.True(ImageAnimator.CanAnimate(copy));
            copy.SelectActiveFrame(FrameDimension.Time, 1);
            Assert.Equal(Color.White.ToArgb(), ((Bitmap)copy).GetPixel(0, 0).ToArgb());

            File.WriteAllText(path, "not an image");
            // Text that isn't an image throws, and so, after the delete, does a missing file.
            Assert.ThrowsAny<Exception>(() => PictureAnalysis.LoadImageFile(path));
            File.Delete(path);
            Assert.ThrowsAny<Exception>(() => PictureAnalysis.LoadImageFile(path));
        }

        [Fact]
        public void ALogoBesideTheProgramReplacesTheBuiltInOneUnlessItIsBroken()
        {
            // The file name is used as it stands; Init looks for it in the program's folder.
            string path = Path.Combine(Application.StartupPath, "LanuchLogo.png");
            try
            {
                using (Bitmap logo = new Bitmap(3, 2))
                {
                    logo.Save(path, ImageFormat.Png);
                }
                ImageLoad.Init();
                // The 3x2 PNG saved above replaces the built-in logo.
                Assert.Equal(new Size(3, 2), ImageLoad.Logo.Size);

                File.WriteAllText(path, "broken");
                ImageLoad.Init();
                // A file that won't decode falls back to the built-in logo, 1x1.
                Assert.Equal(new Size(1, 1), ImageLoad.Logo.Size);
            }
            finally
            {
                File.Delete(path);
            }
            ImageLoad.Init();
            // With no file present the built-in logo is used as well.
            Assert.Equal(new Size(1, 1), ImageLoad.Logo.Size);
        }
    }
}

using System.Drawing;
using System.IO;

namespace SyviNia
{
    /// <summary>
    /// 图片载入与复制
    /// </summary>
    public static class PictureAnalysis
    {
        /// <summary>
        /// Reads the file's bytes first, so the file is not kept locked. Throws where the file is
        /// missing or is not an image.
        /// </summary>
        public static Image LoadImageFile(string path)
        {
            return FromBytes(File.ReadAllBytes(path));
        }

        /// <summary>
        /// An independent copy. An image loaded by LoadImageFile keeps its bytes in Tag, and the copy
        /// is made from them, so every frame of an animated GIF stays; any other image is copied as
        /// one frame.
        /// </summary>
        public static Image ImgCopyImg(Image image)
        {
            if (image.Tag is byte[] data)
            {
                return FromBytes(data);
            }
            return new Bitmap(image);
        }

        private static Image FromBytes(byte[] data)
        {
            // The stream stays open for as long as the image lives, as GDI+ requires.
            Image image = Image.FromStream(new MemoryStream(data));
            image.Tag = data;
            return image;
        }
    }
}

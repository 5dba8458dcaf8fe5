// Stand-in for the FreeImage .NET wrapper (FreeImageAPI), only as ConvertDDSToBMP uses it:
// DDS images are decoded with Pfim and written as BMP with System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    public enum FREE_IMAGE_FORMAT { FIF_BMP = 0, FIF_DDS = 24 }

    public enum FREE_IMAGE_LOAD_FLAGS { DEFAULT = 0 }

    public enum FREE_IMAGE_SAVE_FLAGS { DEFAULT = 0 }

    /// <summary>
    /// A loaded image.
    /// </summary>
    public class FIBITMAP
    {
        internal Bitmap bitmap;
    }

    public static class FreeImage
    {
        /// <summary>
        /// Decodes a DDS file (uncompressed or DXT/BC) to a 24 or 32 bit image. A missing or
        /// undecodable file throws.
        /// </summary>
        public static FIBITMAP Load(FREE_IMAGE_FORMAT type, string filename, FREE_IMAGE_LOAD_FLAGS flags)
        {
            using (Pfim.IImage image = Pfim.Pfim.FromFile(filename))
            {
                PixelFormat format;
                if (image.Format == Pfim.ImageFormat.Rgba32)
                    format = PixelFormat.Format32bppArgb;
                else if (image.Format == Pfim.ImageFormat.Rgb24)
                    format = PixelFormat.Format24bppRgb;
                else
                    throw new NotSupportedException("Unsupported pixel format " + image.Format);
                // Pfim keeps pixels in BGR(A) byte order, as GDI+ does; rows are copied one by one
                // because the two strides may differ.
                Bitmap bitmap = new Bitmap(image.Width, image.Height, format);
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, format);
                int rowBytes = image.Width * image.BitsPerPixel / 8;
                for (int y = 0; y < image.Height; y++)
                    Marshal.Copy(image.Data, y * image.Stride, data.Scan0 + y * data.Stride, rowBytes);
                bitmap.UnlockBits(data);
                return new FIBITMAP { bitmap = bitmap };
            }
        }

        /// <summary>
        /// Writes the image as BMP; returns false when it could not be written.
        /// </summary>
        public static bool Save(FREE_IMAGE_FORMAT type, FIBITMAP dib, string filename, FREE_IMAGE_SAVE_FLAGS flags)
        {
            try
            {
                dib.bitmap.Save(filename, ImageFormat.Bmp);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Releases a loaded image.
        /// </summary>
        public static void Unload(FIBITMAP dib)
        {
            dib.bitmap.Dispose();
        }
    }
}

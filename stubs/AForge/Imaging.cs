// Stand-in for AForge.Imaging and AForge.Imaging.Filters: the filters that the motion detection
// chains, each doing its pixel work on the images given and returning a new image.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge.Imaging
{
    /// <summary>
    /// Only created by its caller, never used.
    /// </summary>
    public class BlobCounter
    {
    }

    /// <summary>
    /// Copies an image's pixels into an array and back, row by row as GDI+ lays them out.
    /// </summary>
    internal static class Pixels
    {
        internal static byte[] Read(Bitmap image, out int stride)
        {
            BitmapData data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadOnly, image.PixelFormat);
            stride = data.Stride;
            byte[] bytes = new byte[stride * image.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            image.UnlockBits(data);
            return bytes;
        }

        internal static Bitmap Write(byte[] bytes, int stride, Size size, PixelFormat format)
        {
            Bitmap image = new Bitmap(size.Width, size.Height, format);

            if (format == PixelFormat.Format8bppIndexed)
            {
                ColorPalette palette = image.Palette;
                for (int i = 0; i < 256; i++)
                {
                    palette.Entries[i] = Color.FromArgb(i, i, i);
                }
                image.Palette = palette;
            }

            BitmapData data = image.LockBits(new Rectangle(Point.Empty, size), ImageLockMode.WriteOnly, format);
            for (int y = 0; y < size.Height; y++)
            {
                Marshal.Copy(bytes, y * stride, data.Scan0 + y * data.Stride, Math.Min(stride, data.Stride));
            }
            image.UnlockBits(data);
            return image;
        }

        /// <summary>
        /// The image itself when it is 24-bit RGB, else a 24-bit copy of it.
        /// </summary>
        internal static Bitmap Rgb24(Bitmap image)
        {
            if (image.PixelFormat == PixelFormat.Format24bppRgb)
            {
                return image;
            }

            return Rgb24(image, image.Size);
        }

        /// <summary>
        /// A 24-bit RGB copy of the image, drawn at the size given.
        /// </summary>
        internal static Bitmap Rgb24(Image image, Size size)
        {
            Bitmap copy = new Bitmap(size.Width, size.Height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(copy))
            {
                g.DrawImage(image, new Rectangle(Point.Empty, size));
            }
            return copy;
        }
    }
}

namespace AForge.Imaging.Filters
{
    public interface IFilter
    {
        Bitmap Apply(Bitmap image);
    }

    /// <summary>
    /// An 8-bit grayscale image: each pixel is cr * red + cg * green + cb * blue.
    /// </summary>
    public class Grayscale : IFilter
    {
        private readonly double cr, cg, cb;

        public Grayscale(double cr, double cg, double cb)
        {
            this.cr = cr;
            this.cg = cg;
            this.cb = cb;
        }

        public Bitmap Apply(Bitmap image)
        {
            Bitmap rgb = Pixels.Rgb24(image);
            int stride;
            byte[] source = Pixels.Read(rgb, out stride);
            int grayStride = (image.Width + 3) & ~3;
            byte[] gray = new byte[grayStride * image.Height];

            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    int p = y * stride + x * 3;
                    gray[y * grayStride + x] = (byte)Math.Min(255, cb * source[p] + cg * source[p + 1] + cr * source[p + 2]);
                }
            }

            if (rgb != image)
            {
                rgb.Dispose();
            }
            return Pixels.Write(gray, grayStride, image.Size, PixelFormat.Format8bppIndexed);
        }
    }

    /// <summary>
    /// Fills each block of the given size with the average of its pixels, channel by channel.
    /// </summary>
    public class Pixellate : IFilter
    {
        private readonly int blockWidth, blockHeight;

        public Pixellate(int blockWidth, int blockHeight)
        {
            this.blockWidth = blockWidth;
            this.blockHeight = blockHeight;
        }

        public Bitmap Apply(Bitmap image)
        {
            int stride;
            byte[] bytes = Pixels.Read(image, out stride);
            int bpp = Image.GetPixelFormatSize(image.PixelFormat) / 8;

            for (int top = 0; top < image.Height; top += blockHeight)
            {
                for (int left = 0; left < image.Width; left += blockWidth)
                {
                    int bottom = Math.Min(top + blockHeight, image.Height);
                    int right = Math.Min(left + blockWidth, image.Width);

                    for (int c = 0; c < bpp; c++)
                    {
                        long sum = 0;
                        for (int y = top; y < bottom; y++)
                        {
                            for (int x = left; x < right; x++)
                            {
                                sum += bytes[y * stride + x * bpp + c];
                            }
                        }

                        byte average = (byte)(sum / ((bottom - top) * (right - left)));
                        for (int y = top; y < bottom; y++)
                        {
                            for (int x = left; x < right; x++)
                            {
                                bytes[y * stride + x * bpp + c] = average;
                            }
                        }
                    }
                }
            }

            return Pixels.Write(bytes, stride, image.Size, image.PixelFormat);
        }
    }

    /// <summary>
    /// A filter that combines the image given with OverlayImage, byte by byte; both must have the
    /// same size and pixel format.
    /// </summary>
    public abstract class OverlayFilter : IFilter
    {
        public Bitmap OverlayImage { get; set; }

        public Bitmap Apply(Bitmap image)
        {
            if (OverlayImage == null || OverlayImage.Size != image.Size || OverlayImage.PixelFormat != image.PixelFormat)
            {
                throw new ArgumentException("The overlay image must have the size and pixel format of the image.");
            }

            int stride;
            byte[] bytes = Pixels.Read(image, out stride);
            byte[] overlay = Pixels.Read(OverlayImage, out stride);

            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = combine(bytes[i], overlay[i]);
            }

            return Pixels.Write(bytes, stride, image.Size, image.PixelFormat);
        }

        protected abstract byte combine(byte image, byte overlay);
    }

    /// <summary>
    /// The absolute difference between the image and OverlayImage.
    /// </summary>
    public class Difference : OverlayFilter
    {
        protected override byte combine(byte image, byte overlay)
        {
            return (byte)Math.Abs(image - overlay);
        }
    }

    /// <summary>
    /// Moves the image half of the way toward OverlayImage.
    /// </summary>
    public class Morph : OverlayFilter
    {
        protected override byte combine(byte image, byte overlay)
        {
            return (byte)(image + (overlay - image) / 2);
        }
    }

    /// <summary>
    /// Applies its filters in the order they were added, each to the result of the one before.
    /// </summary>
    public class FiltersSequence
    {
        private readonly List<IFilter> filters = new List<IFilter>();

        public void Add(IFilter filter)
        {
            filters.Add(filter);
        }

        public Bitmap Apply(Bitmap image)
        {
            Bitmap result = image;

            foreach (IFilter filter in filters)
            {
                Bitmap next = filter.Apply(result);
                if (result != image)
                {
                    result.Dispose();
                }
                result = next;
            }

            return result;
        }
    }
}

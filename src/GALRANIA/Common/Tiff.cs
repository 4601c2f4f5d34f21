using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace GALRANIA.Common
{
	//==============================================================================

	internal class Tiff
	{
		//--- Methods -------------------------------------------------------------

		internal Tiff(string fileName)
		{
			// The first page is copied, so the file is not held open while the bitmap lives.
			using (Bitmap original = new Bitmap(fileName))
			{
				Bitmap = new Bitmap(original);
				Bitmap.SetResolution(original.HorizontalResolution, original.VerticalResolution);
				ColorMode = ToColorMode(original.PixelFormat);
			}
		}

		private Tiff(Bitmap bitmap)
		{
			Bitmap = bitmap;
			ColorMode = ToColorMode(bitmap.PixelFormat);
		}

		internal static Tiff FromImage(Bitmap image)
		{
			return new Tiff((Bitmap)image.Clone());
		}

		internal void Save(string fileName)
		{
			// Written here as uncompressed RGB rather than by the image encoder, which does not
			// store the resolution on every platform.
			int width = Bitmap.Width, height = Bitmap.Height, rowLength = width * 3;
			using (BinaryWriter writer = new BinaryWriter(File.Create(fileName)))
			{
				// Header, then the tags in ascending order: type 3 is a short, 4 a long, 5 a
				// rational whose value lies after the directory.
				writer.Write(new byte[] { 0x49, 0x49, 42, 0 });
				writer.Write(8);
				ushort[,] tags = { { 256, 4, 1 }, { 257, 4, 1 }, { 258, 3, 3 }, { 259, 3, 1 }, { 262, 3, 1 }, { 273, 4, 1 },
					{ 277, 3, 1 }, { 278, 4, 1 }, { 279, 4, 1 }, { 282, 5, 1 }, { 283, 5, 1 }, { 296, 3, 1 } };
				// After the directory: the bits per sample, the two resolutions, the pixels.
				int extra = 8 + 2 + tags.GetLength(0) * 12 + 4;
				uint[] values = { (uint)width, (uint)height, (uint)extra, 1, 2, (uint)extra + 22,
					3, (uint)height, (uint)(rowLength * height), (uint)extra + 6, (uint)extra + 14, 2 };
				writer.Write((ushort)tags.GetLength(0));
				for (int i = 0; i < tags.GetLength(0); ++i)
				{
					writer.Write(tags[i, 0]);
					writer.Write(tags[i, 1]);
					writer.Write((uint)tags[i, 2]);
					writer.Write(values[i]);
				}
				writer.Write(0);
				writer.Write(new byte[] { 8, 0, 8, 0, 8, 0 });
				writer.Write((uint)Math.Round(XResolution * 100));
				writer.Write(100);
				writer.Write((uint)Math.Round(YResolution * 100));
				writer.Write(100);

				BitmapData data = Bitmap.LockBits(new Rectangle(Point.Empty, Bitmap.Size), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
				byte[] row = new byte[rowLength];
				for (int y = 0; y < height; ++y)
				{
					Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, rowLength);
					for (int x = 0; x < rowLength; x += 3)
					{
						byte blue = row[x];
						row[x] = row[x + 2];
						row[x + 2] = blue;
					}
					writer.Write(row);
				}
				Bitmap.UnlockBits(data);
			}
		}

		internal void DisposeBitmap()
		{
			Bitmap.Dispose();
		}

		private static BitmapExt.ColorMode ToColorMode(PixelFormat format)
		{
			return PixelFormat.Format1bppIndexed == format ? BitmapExt.ColorMode.Bw :
				PixelFormat.Format8bppIndexed == format || PixelFormat.Format16bppGrayScale == format ? BitmapExt.ColorMode.Gray :
				BitmapExt.ColorMode.Color;
		}

		//--- Properties ----------------------------------------------------------

		internal Bitmap Bitmap { get; set; }
		internal BitmapExt.ColorMode ColorMode { get; private set; }
		internal float XResolution { get { return Bitmap.HorizontalResolution; } }
		internal float YResolution { get { return Bitmap.VerticalResolution; } }
		internal int Resolution { get { return (int)Math.Round(XResolution); } }
		internal Size SizePx { get { return Bitmap.Size; } }
		internal SizeF SizeCm { get { return new SizeF(Bitmap.Width * 2.54f / XResolution, Bitmap.Height * 2.54f / YResolution); } }
	}
}

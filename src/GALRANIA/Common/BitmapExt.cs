/*
 * Bitmap helpers: conversion to another pixel format, with 1 bpp made by thresholding luminance or
 * a single channel; thickening of dark pixels; rotation that keeps the resolutions matched to the
 * sides; and replacing a bitmap variable while disposing the old bitmap. The 1 bpp paths share two
 * helpers. Pixels reads any bitmap as row-major 32-bit ARGB values. ToBw turns a matching bool
 * array, true for black, into a new 1 bpp bitmap with the source's resolution.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace GALRANIA.Common
{
	//==============================================================================

	internal static class BitmapExt
	{
		//--- Types ---------------------------------------------------------------

		internal enum ColorMode
		{
			Bw,
			Gray,
			Color
		}

		internal enum ColorDropOut
		{
			None,
			Red,
			Green,
			Blue
		}

		//--- Methods -------------------------------------------------------------

		internal static Bitmap ToPixelFormat(this Bitmap bitmap, PixelFormat format, int threshold, ColorDropOut dropOut)
		{
			// Formats other than 1 bpp are a plain Clone into a new bitmap; threshold and dropOut
			// are ignored there.
			if (PixelFormat.Format1bppIndexed != format)
			{
				return bitmap.Clone(new Rectangle(Point.Empty, bitmap.Size), format);
			}
			int[] argb = Pixels(bitmap);
			bool[] black = new bool[argb.Length];
			for (int i = 0; i < argb.Length; ++i)
			{
				Color color = Color.FromArgb(argb[i]);
				// A dropped colour is read through its own channel only, so it turns white.
				int level = ColorDropOut.Red == dropOut ? color.R : ColorDropOut.Green == dropOut ? color.G : ColorDropOut.Blue == dropOut ? color.B :
					(color.R * 299 + color.G * 587 + color.B * 114) / 1000;
				// Example with threshold 128: pure red (255,0,0) with no drop-out gives
				// 255*299/1000 = 76, so it turns black; with Red drop-out its level is 255, so it
				// turns white.
				black[i] = level < threshold;
			}
			return ToBw(black, bitmap);
		}

		internal static Bitmap Thicken(this Bitmap bitmap, int h, int v)
		{
			int width = bitmap.Width;
			int[] argb = Pixels(bitmap);
			bool[] black = new bool[argb.Length];
			// Each black pixel spreads h pixels across and v pixels down, half to either side.
			for (int i = 0; i < argb.Length; ++i)
			{
				// Pixels with brightness 0.5 or more never mark anything, so the result is black
				// only where some dark pixel's block reaches.
				if (Color.FromArgb(argb[i]).GetBrightness() >= 0.5f) continue;
				int x = i % width, y = i / width;
				// Example with v = 3: the rows run from y-1 to y+3-1 = y+2, clamped to the bitmap;
				// with v = 0 only row y is marked. Columns work the same with h.
				for (int yy = Math.Max(0, y - v / 2); yy <= Math.Min(bitmap.Height - 1, y + v - v / 2); ++yy)
				{
					for (int xx = Math.Max(0, x - h / 2); xx <= Math.Min(width - 1, x + h - h / 2); ++xx)
					{
						black[yy * width + xx] = true;
					}
				}
			}
			return ToBw(black, bitmap);
		}

		/// <summary>
		/// Disposes the old bitmap unless it is null or the very object being assigned; callers
		/// must not use the old bitmap afterwards.
		/// </summary>
		internal static void Replace(ref Bitmap target, Bitmap source)
		{
			if (null != target && !ReferenceEquals(target, source))
			{
				target.Dispose();
			}
			target = source;
		}

		/// <summary>
		/// Rotates in place and returns the same instance. count repeats the step, so three
		/// Rotate90FlipNone steps give a 270-degree turn.
		/// </summary>
		internal static Bitmap Rotate(Bitmap bitmap, RotateFlipType rotateFlipType, int count)
		{
			for (int i = 0; i < count; ++i)
			{
				float xResolution = bitmap.HorizontalResolution, yResolution = bitmap.VerticalResolution;
				bitmap.RotateFlip(rotateFlipType);
				// A quarter turn (the odd values) swaps the resolutions along with the sides.
				bool turned = 1 == ((int)rotateFlipType & 1);
				// Example: a 200 x 300 dpi bitmap becomes 300 x 200 dpi after one quarter turn;
				// after a flip or half turn it keeps 200 x 300.
				bitmap.SetResolution(turned ? yResolution : xResolution, turned ? xResolution : yResolution);
			}
			return bitmap;
		}

		//--- Helpers -------------------------------------------------------------

		private static int[] Pixels(Bitmap bitmap)
		{
			// One 32-bit ARGB value a pixel, row after row.
			BitmapData data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			// LockBits with Format32bppArgb hands back converted pixels whatever the stored format
			// is.
			int[] argb = new int[bitmap.Width * bitmap.Height];
			for (int y = 0; y < bitmap.Height; ++y)
			{
				// Copied row by row through Stride, so any padding at the end of a row is skipped.
				Marshal.Copy(data.Scan0 + y * data.Stride, argb, y * bitmap.Width, bitmap.Width);
			}
			bitmap.UnlockBits(data);
			return argb;
		}

		private static Bitmap ToBw(bool[] black, Bitmap source)
		{
			// Index 0 of the default 1 bpp palette is black, index 1 white.
			Bitmap bitmap = new Bitmap(source.Width, source.Height, PixelFormat.Format1bppIndexed);
			bitmap.SetResolution(source.HorizontalResolution, source.VerticalResolution);
			BitmapData data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
			// One row buffer is reused for every row. Each pixel's bit is either cleared or set,
			// so nothing from the previous row is left behind.
			byte[] row = new byte[data.Stride];
			for (int y = 0; y < bitmap.Height; ++y)
			{
				for (int x = 0; x < bitmap.Width; ++x)
				{
					// Bits run most significant first: x = 10 is byte 1, mask 0x80 >> 2 = 0x20.
					// Black clears the bit (palette index 0), and white sets it.
					if (black[y * bitmap.Width + x]) row[x >> 3] &= (byte)~(0x80 >> (x & 7));
					else row[x >> 3] |= (byte)(0x80 >> (x & 7));
				}
				Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
			}
			bitmap.UnlockBits(data);
			return bitmap;
		}
	}
}

/*
 * Turns a bitmap into a WinForms cursor through the user32 icon calls, with the hotspot at three
 * eighths of the width and height. For example, a 32x32 image gets its hotspot at (12,12).
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace GALRANIA.Common
{

	#region internal class Png.........................................

	internal class Png
	{

		#region internal static Cursor CreateCursor.......................

		internal static Cursor CreateCursor(Bitmap image)
		{
			IntPtr ptr = image.GetHicon();
			IconInfo iconInfo;
			iconInfo = new IconInfo();
			// GetIconInfo returns copies of the icon's mask and color bitmaps; setting fIcon to
			// false makes CreateIconIndirect build a cursor that uses the hotspot.
			GetIconInfo(ptr, ref iconInfo);
			iconInfo.fIcon = false;
			iconInfo.xHotspot = image.Width * 3 / 8;
			iconInfo.yHotspot = image.Height * 3 / 8;
			Cursor cursor = new Cursor(CreateIconIndirect(ref iconInfo));
			// CreateIconIndirect keeps its own copies, so the temporary icon and the two bitmaps
			// are released here.
			DestroyIcon(ptr);
			if (IntPtr.Zero != iconInfo.hbmMask)
			{
				DeleteObject(iconInfo.hbmMask);
			}
			if (IntPtr.Zero != iconInfo.hbmColor)
			{
				DeleteObject(iconInfo.hbmColor);
			}
			return cursor;
		}

		#endregion

		#region user32 calls..........................................

		[DllImport("user32.dll")]
		public static extern bool GetIconInfo(IntPtr hIcon, ref IconInfo pIconInfo);

		[DllImport("user32.dll")]
		public static extern IntPtr CreateIconIndirect(ref IconInfo icon);

		[DllImport("user32.dll")]
		public static extern bool DestroyIcon(IntPtr hIcon);

		[DllImport("gdi32.dll")]
		public static extern bool DeleteObject(IntPtr hObject);

		#endregion

	} // internal class Png

	#endregion
}

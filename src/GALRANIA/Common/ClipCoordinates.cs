using System.Drawing;
using System.Diagnostics;

namespace GALRANIA.Common
{
	//==============================================================================

	internal class ClipCoordinates
	{
		//--- Properties ----------------------------------------------------------

		internal Rectangle Rectangle;
		internal readonly int Dpi;
		internal readonly Size ImageSize;										// image size for adjust of coordinates for actual image size

		internal RectangleF RectangleCm
		{
			get
			{
				// An empty pixel rectangle is treated as unset and asserted against in debug
				// builds.
				Debug.Assert(Rectangle != Rectangle.Empty);
				// At 300 dpi the factor is about 118.1 px per cm, so 2.54 cm maps to 300 px.
				float f = Dpi / 2.54f;	// for conversion of pixels to centimeters
				return new RectangleF(Rectangle.Left / f, Rectangle.Top / f, Rectangle.Width / f, Rectangle.Height / f);
			}
			set
			{
				float f = Dpi / 2.54f;	// for conversion of pixels to centimeters
				// The (float) 0.5 is rounding the final cut-off produces slightly higher accuracy
				Rectangle = new Rectangle(
					(int)(value.Left * f + 0.5f), (int)(value.Top * f + 0.5f), (int)(value.Width * f + 0.5f), (int)(value.Height * f + 0.5f));
			}
		}

		//--- Methods -------------------------------------------------------------

		internal ClipCoordinates Clone()
		{
			// Rectangle is a struct, so the clone does not share it with the source.
			return new ClipCoordinates(ImageSize, Dpi, Rectangle);
		}

		internal ClipCoordinates(Size imageSize, int dpi, Rectangle rectangle)
		{
			ImageSize = imageSize;
			Dpi = dpi;
			Rectangle = rectangle;
		}

		internal ClipCoordinates(Size imageSize, int dpi, RectangleF rectangleCM)
		{
			ImageSize = imageSize;
			Dpi = dpi;
			// The cm setter needs Dpi, so Dpi must be assigned before RectangleCm.
			RectangleCm = rectangleCM;
		}
	}
}

using System.Drawing;

namespace GALRANIA.Common
{
	//==============================================================================

	internal class Clip
	{
		//--- Methods -------------------------------------------------------------

		internal Clip(SizeF sizeCm, ClipCoordinates coordinates)
		{
			// The size in cm stays fixed while the coordinates can be replaced per template.
			SizeCm = sizeCm;
			Coordinates = coordinates;
		}

		//--- Data members --------------------------------------------------------

		internal readonly SizeF SizeCm;					// clip size in cm
		internal ClipCoordinates Coordinates;			// clip coordinates for current template
	}
}

/*
 * Event data that carries a color together with the color mode it applies to, both fixed at
 * construction.
 */
using System;

using GALRANIA.Common;
using System.Drawing;

namespace CB_ReportGenerator.Controls
{
  public class ColorChangedEventArgs : EventArgs
  {
    internal readonly BitmapExt.ColorMode ColorMode;
    public readonly Color Color;
    internal ColorChangedEventArgs( BitmapExt.ColorMode colorMode, Color color )
    {
      ColorMode = colorMode;
      Color = color;
    }
  }
}

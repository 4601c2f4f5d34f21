/*
 * Declares an icon information struct with hotspot coordinates and two bitmap handles, plus enums
 * for selection kinds and zoom modes.
 */
using System;
namespace GALRANIA.Common
{
  public struct IconInfo
  {
    public bool fIcon;
    public int xHotspot;
    public int yHotspot;
    public IntPtr hbmMask;
    public IntPtr hbmColor;
  }

  internal enum SelectionType
  {
    Lasso,
    FullPage,
    TopHalf,
    BottomHalf,
    Automatic,
    Crop
  }

  internal enum Zoom
  {
    Fit,
    FitHorizontal,
    FitVertical,
    FontSize,
    ScanResolution,
    None
  }
}

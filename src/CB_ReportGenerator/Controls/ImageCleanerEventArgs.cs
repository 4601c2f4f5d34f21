/*
 * Three event argument types, each carrying one read-only value set by an internal constructor: a
 * scale, a floating-point location or an integer click point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CB_ReportGenerator.Controls
{
  public class ScaleChangedEventArgs : EventArgs
  {
    internal readonly float Scale;

    internal ScaleChangedEventArgs(float scale) 
    {
      this.Scale = scale;
    } 
  }

  public class LocationChangedEventArgs : EventArgs
  { 
    internal readonly PointF Location;

    internal LocationChangedEventArgs(PointF location) 
    {
      this.Location = location;
    } 
  }

  public class RightClickedEventArgs : EventArgs 
  { 
    internal readonly Point Location;

    internal RightClickedEventArgs(Point location) 
    {
      this.Location = location;
    } 
  }
}

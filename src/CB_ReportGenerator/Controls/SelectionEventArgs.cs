using System;
using System.Drawing;

namespace CB_ReportGenerator.Controls
{ 
  public class SelectionChangedEventArgs : EventArgs
  { 
    /// <summary>
    /// Which selection tool produced the rectangle.
    /// </summary>
    public enum Tool { Crop, BlankInside, BlankOutside }

    internal readonly Rectangle Rectangle;
    internal readonly Tool ToolType;
    // Well, mouse processing is critically-timing dependant so we have to indicate
    // whether the rectangle was moved or resized.
    internal readonly bool Moved;

    internal SelectionChangedEventArgs(Rectangle rectangle, Tool toolType, bool moved) 
    {
      this.Rectangle = rectangle;
      this.ToolType = toolType;
      this.Moved = moved;
    } 
  }

  /// <summary>
  /// Raised with the rectangle while a selection is still being changed.
  /// </summary>
  public class SelectionChangingEventArgs : EventArgs
  {
    internal readonly Rectangle Rectangle;

    internal SelectionChangingEventArgs(Rectangle rectangle) 
    {
      this.Rectangle = rectangle;
    } 
  }
}

/*
 * Hosts a DrawSelection view that shows a page image and lets the user edit a Clip's rectangle on
 * it. SetClip stores the clip and loads the image, and edits from the view are written back into
 * that clip and re-raised as RectangleChanged. Location changes, modifier keys and status text
 * pass straight through to the view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GALRANIA.Common;

namespace CB_ReportGenerator.Controls
{
  public partial class DrawClip : DevExpress.XtraEditors.XtraUserControl
  {
    public event EventHandler RectangleChanged = null;
    public event ImageCleaner.LocationChangedEventHandler LocationChanged = null;
    private GALRANIA.Common.Clip m_Clip;

    public DrawClip()
    {
      InitializeComponent();
      this.imgPage.LocationChanged += new ImageCleaner.LocationChangedEventHandler( this.OnLocationChanged );
      this.imgPage.RectangleChanged += new EventHandler( this.OnRectangleChanged );
      // In-progress edits share this handler, so the clip is updated before the edit finishes.
      this.imgPage.RectangleChanging += new EventHandler( this.OnRectangleChanged );
    }

    internal int ScrollWheelStep
    {
      set { imgPage.ScrollWheelStep = value; }
    }

    internal GALRANIA.Common.Clip Clip
    {
      get { return m_Clip; }
    }

    internal void SetClip( string fileName, GALRANIA.Common.Clip clip )
    {
      m_Clip = clip;

      // A null clip loads the image with a zero-sized rectangle at the origin.
      imgPage.SetImage( fileName, ( clip != null ) ? clip.Coordinates.Rectangle : new System.Drawing.Rectangle() );
    }

    internal void ClearImage()
    {
      imgPage.ClearImage();
    }
    internal void ClearSelection()
    {
      // Without a clip there is no selection to clear.
      if( m_Clip != null )
        imgPage.ClearSelection();
    }

    protected virtual void OnLocationChanged( object sender, LocationChangedEventArgs e )
    {
      if( this.LocationChanged != null )
        this.LocationChanged( this, e );
    }

    private void OnRectangleChanged( object sender, EventArgs e )
    {
      // With no subscriber or no clip, the view's rectangle is not copied into the clip.
      if( this.RectangleChanged != null && m_Clip != null )
      {
        Rectangle clipRect = m_Clip.Coordinates.Rectangle;
        Rectangle newClipRect = imgPage.ClipCoordinatesRectangle;
        // Comparing each field skips notifications that leave the rectangle unchanged, so the
        // event fires only on a real change.
        if( clipRect.X != newClipRect.X ||
            clipRect.Y != newClipRect.Y ||
            clipRect.Width != newClipRect.Width ||
            clipRect.Height != newClipRect.Height )
        {
          m_Clip.Coordinates.Rectangle = newClipRect;
          this.RectangleChanged( this, new EventArgs() );
        }
      }
    }

    internal void CtrlDown()
    {
      this.imgPage.CtrlDown();
    }

    internal void CtrlUp()
    {
      this.imgPage.CtrlUp();
    }

    internal void ShiftDown()
    {
      this.imgPage.ShiftDown();
    }

    internal void ShiftUp()
    {
      this.imgPage.ShiftUp();
    }

    internal void StatusBar( int boxNumber, string text )
    {
      this.imgPage.StatusBar( boxNumber, text );
    }
  }
}

/*
 * Shows a scanned page bitmap in a Windows Forms control and lets the user zoom, pan, draw or move
 * a rectangular selection and pick colours from the page. A page is loaded from a TIFF file
 * through Tiff or handed in as a bitmap: m_OriginalImage keeps the source and m_ImageFull holds
 * what is drawn, which can be a 1-bit processed copy. CreateImage derives the scale and the
 * top-left position from the zoom mode, and painting and the mouse handlers convert between
 * control pixels and image pixels through m_ImagePosition and ImageScale. Mouse handlers keep
 * per-tool drag state while the mouse is captured, and Ctrl and Shift swap the active tool
 * temporarily. Results go out through events in image pixels or in centimetres.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRANIA.Common;
using CB_ReportGenerator_3._3.Properties;

namespace CB_ReportGenerator.Controls
{
    public class ImageCleaner : Control
    {
        /// <summary>
        /// Every assignment raises ScaleChanged, including the ones inside CreateImage and its
        /// clamping, so one recompute can notify twice: a Fit scale of 0.03 is assigned and then
        /// raised again as 0.05.
        /// </summary>
        private float ImageScale
        {
            get { return m_Scale; }
            set
            {
                m_Scale = value;
                OnScaleChanged(m_Scale);
            }
        }

        /// <summary>
        /// Pixel size of the drawn bitmap, which after ImageProcessing is the processed copy rather
        /// than the file's original.
        /// </summary>
        internal Size ImageSize
        {
            get { return m_ImageFull.Size; }
        }

        /// <summary>
        /// Physical size from the bitmap's DPI: 2480 pixels at 300 dpi gives 2480 * 2.54 / 300 =
        /// 21.0 cm. With no image it returns an empty size.
        /// </summary>
        internal SizeF ImageSizeCm
        {
            get
            {
                if (null != m_ImageFull)
                    return new SizeF(m_ImageFull.Width * 2.54f / m_ImageFull.HorizontalResolution, 
                        m_ImageFull.Height * 2.54f / m_ImageFull.VerticalResolution);
                return new SizeF();
            }
        }

        /// <summary>
        /// Manual zoom. It sets the scale directly, moves the image to the origin, leaves fit mode
        /// and raises FitReleased. CreateImage then recomputes the drawn size, and
        /// KeepImageInWindow pulls the position back inside its bounds. ScaleChanged is raised here
        /// only if CreateImage has to clamp the value into 0.05–4.
        /// </summary>
        internal float ZoomScale
        {
            get { return m_Scale; }
            set
            {
                m_Scale = value;
                m_ImagePosition.X = 0;
                m_ImagePosition.Y = 0;
                m_ZoomType = GALRANIA.Common.Zoom.None;
                this.OnFitReleased();

                CreateImage();
                Invalidate(false);
            }
        }

        /// <summary>
        /// Chooses the selection action through GetToolType (0 crop, 2 blank outside, anything else
        /// blank inside). The overlay drawn by PaintSelection depends on it, hence the repaint.
        /// </summary>
        internal int ActionIndex
        {
            get { return m_ActionIndex; }
            set
            {
                m_ActionIndex = value;
                Invalidate(false);
            }
        }

        /// <summary>
        /// Colour of the blanking overlay, drawn at alpha 200. OnColorSelected also overwrites it
        /// when a pixel is picked.
        /// </summary>
        internal Color EraseColor
        {
            get { return m_EraseColor; }
            set
            {
                m_EraseColor = value;
                Invalidate(false);
            }
        }

        /// <summary>
        /// Border colour of the selection overlay. DrawOutside insets the border and uses a 1-pixel
        /// pen when this is exactly Color.Red, and a 2-pixel pen otherwise.
        /// </summary>
        internal Color SelectionColor{ set
        {
            m_SelectionColor = value;
            Invalidate(false);
        } }

        // Call the OnScaleChanged method to alert any subscribers
        // that the scale has changed.
        protected virtual void OnScaleChanged(float scale)
        {
            if (ScaleChanged != null)
            {
                ScaleChanged(this, new ScaleChangedEventArgs(scale));
            }
        }

        /// <summary>
        /// Changing the type repaints and raises SelectionChanged with the rectangle UndoSelection
        /// derives for the new type: the lasso rectangle, the full page, the top half or the bottom
        /// half.
        /// </summary>
        internal GALRANIA.Common.SelectionType SelectionType
        {
            get { return m_SelectionType; }
            set
            {
                m_SelectionType = value;
                Invalidate();

                OnSelectionChanged(UndoSelection(), GetToolType(), false);
            }
        }

        /// <summary>
        /// Truncates the horizontal DPI to an integer.
        /// </summary>
        internal int GetResolution()
        {
            return (int)m_ImageFull.HorizontalResolution;
        }

        /// <summary>
        /// Empty while no file name is set. Outside a drag, or while an existing selection is being
        /// moved, it returns the committed selection in image pixels. During a fresh lasso drag it
        /// converts the live control-space rectangle instead.
        /// </summary>
        internal Rectangle GetSelection()
        {
            if (string.IsNullOrEmpty(m_TifFileName))
                return new Rectangle();

            if (!this.Capture || m_Move)
                return m_UndoSelection;

            return Selection(GetSelectionRect(m_SelectionArea));
        }

        /// <summary>
        /// Converts image pixels to centimetres using the horizontal DPI for both axes: at 300 dpi
        /// there are 118.11 pixels per cm, so a left edge at 590 becomes about 5.0 cm.
        /// </summary>
        internal RectangleF GetSelectionCm()
        {
            if (null == m_ImageFull)
                return new RectangleF();
            Rectangle selection = GetSelection();
            float unitsPerCm = m_ImageFull.HorizontalResolution / 2.54f;
            return new RectangleF(
                selection.Left / unitsPerCm,
                selection.Top / unitsPerCm,
                selection.Width / unitsPerCm,
                selection.Height / unitsPerCm);
        }

        /// <summary>
        /// Inverse of GetSelectionCm, rounding half up: 5.0 cm at 300 dpi is 590.55, plus 0.5 is
        /// 591.05, which truncates to 591.
        /// </summary>
        internal void SetSelectionCm(RectangleF selectionCm)
        {
            float unitsPerCm = m_ImageFull == null ? 0 : m_ImageFull.HorizontalResolution / 2.54f;
            Rectangle selection = new Rectangle(
                    (int)((selectionCm.Left * unitsPerCm) + 0.5f),
                    (int)((selectionCm.Top * unitsPerCm) + 0.5f),
                    (int)((selectionCm.Width * unitsPerCm) + 0.5f),
                    (int)((selectionCm.Height * unitsPerCm) + 0.5f));
            SetSelection(selection);
        }

        /// <summary>
        /// Does nothing when the rectangle is unchanged. Otherwise it stores the rectangle (image
        /// pixels), repaints and reports it with moved set to false.
        /// </summary>
        internal void SetSelection(Rectangle selection)
        {
            if (!m_UndoSelection.Equals(selection))
            {
                m_UndoSelection = selection;
                Invalidate(false);

                OnSelectionChanged(m_UndoSelection, GetToolType(), false);
            }
        }

        /// <summary>
        /// Only acts when a selection exists, so repeated calls raise SelectionChanged once.
        /// </summary>
        internal void ClearSelection()
        {
            if (!m_UndoSelection.Equals(new Rectangle()))
            {
                m_UndoSelection = new Rectangle();
                Invalidate(false);

                OnSelectionChanged(m_UndoSelection, GetToolType(), false);
            }
        }

        /// <summary>
        /// Colour mode of the drawn image; ImageProcessing forces it to Bw.
        /// </summary>
        internal GALRANIA.Common.BitmapExt.ColorMode ColorMode { get { return m_ImageColor; } }

        /// <summary>
        /// The zoom-rectangle fill is the border blue at alpha 50, so the page shows through.
        /// </summary>
        private readonly Color ColorZoomAreaBackground = Color.FromArgb(50, 0, 130, 227);
        private readonly Color ColorZoomAreaBorder = Color.FromArgb(0, 130, 227);
        private const int ZoomAreaBorderThickness = 1;
        /// <summary>
        /// Display pixels per image pixel. CreateImage keeps it between 0.05 and 4.
        /// </summary>
        private float m_Scale = 1.0f;
        /// <summary>
        /// None means manual zoom; the fit modes are recomputed on every resize.
        /// </summary>
        private GALRANIA.Common.Zoom m_ZoomType;
        /// <summary>
        /// Control coordinates of the image's top-left corner. The 10-pixel margin used here
        /// matches the Width - 20 and Height - 20 arithmetic in CreateImage and KeepImageInWindow.
        /// </summary>
        private Point m_ImagePosition = new Point(10, 10);
        /// <summary>
        /// Compared in SetImage to skip reloading, and tested by GetSelection to tell whether a
        /// page is present.
        /// </summary>
        private string m_TifFileName;
        /// <summary>
        /// The original and drawn bitmaps may be the same object. The disposal code disposes the
        /// original only when it differs from the drawn one, so a shared bitmap is disposed once.
        /// </summary>
        private Bitmap m_OriginalImage;
        private Bitmap m_ImageFull;
        /// <summary>
        /// Drawn size in control pixels, set only by CreateImage.
        /// </summary>
        private int m_ImageWidth;
        private int m_ImageHeight;
        private GALRANIA.Common.BitmapExt.ColorMode m_ImageColor;

        /// <summary>
        /// The tool the user chose; m_ActualTool is the one in effect after Ctrl and Shift are
        /// applied.
        /// </summary>
        private ToolType m_SelectedTool;

        /// <summary>
        /// Setting the tool also makes it the active tool, which drops any modifier override until
        /// the next ChangeTool.
        /// </summary>
        internal ToolType Tool
        {
            get { return m_SelectedTool; }
            set
            {
                m_SelectedTool = value;
                SetActualTool(m_SelectedTool);
            }
        }

        private ToolType m_ActualTool;
        /// <summary>
        /// Indexed by the integer value of ToolType and filled in the constructor from resources
        /// named Cursor_ plus the tool name. The enum order and the resource names must therefore
        /// stay in step.
        /// </summary>
        private readonly Cursor[] m_ToolCursor;
        private readonly Cursor m_CursorPanning;
        private Color m_EraseColor = Color.White;
        /// <summary>
        /// When true, starting a lasso selection takes the erase colour from the pixel under the
        /// press.
        /// </summary>
        private bool m_EraseAuto;

        /// <summary>
        /// Image position and mouse position captured when a pan starts; each move offsets from
        /// these snapshots.
        /// </summary>
        private Point m_MoveImagePosition;
        private Point m_MoveMousePosition;

        /// <summary>
        /// Mouse-down point in control coordinates, shared by zoom-area and selection drags.
        /// m_ZoomAreaSize is the signed drag extent and can be negative.
        /// </summary>
        private Point m_Start;
        private Size m_ZoomAreaSize;

        private GALRANIA.Common.SelectionType m_SelectionType;
        /// <summary>
        /// m_SelectionArea is the live drag rectangle in control coordinates and may have negative
        /// size. m_UndoSelection is the committed selection in image pixels.
        /// </summary>
        private Rectangle m_SelectionArea;
        private Rectangle m_UndoSelection;
        private Color m_SelectionColor = Color.Red;
        /// <summary>
        /// True while an existing selection is dragged. m_StartMove holds that selection's image
        /// location at the press.
        /// </summary>
        private bool m_Move;
        private Point m_StartMove;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerPickColor;

        internal bool EraseAuto
        {
            set { m_EraseAuto = value; }
        }

        private int m_ActionIndex;

        /// <summary>
        /// The value order is used as the cursor array index and in the resource names. Loupe and
        /// Erase have no drag behaviour in the mouse handlers.
        /// </summary>
        internal enum ToolType
        {
            ZoomArea,
            Loupe,
            Pan,
            Select,
            Erase,
            PickColor
        }

        public event EventHandler Clicked;
        public event EventHandler FitReleased;
        public event ColorSelectedEventHandler ColorSelected;
        public event ColorChangedEventHandler ColorChanged;
        public event ScaleChangedEventHandler ScaleChanged;
        public event LocationChangedEventHandler LocationChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event SelectionChangingEventHandler SelectionChanging;
        public event RightClickedEventHandler RightClicked;
        /// <summary>
        /// Hides Control.MouseWheel. The constructor forwards the base event to it with only Delta
        /// filled, and only while the control is enabled.
        /// </summary>
        public new event MouseEventHandler MouseWheel;

        public delegate void ColorSelectedEventHandler(object sender, ColorChangedEventArgs e);

        public delegate void ColorChangedEventHandler(object sender, ColorChangedEventArgs e);

        public delegate void ScaleChangedEventHandler(object sender, ScaleChangedEventArgs e);

        public delegate void LocationChangedEventHandler(object sender, LocationChangedEventArgs e);

        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

        public delegate void SelectionChangingEventHandler(object sender, SelectionChangingEventArgs e);

        public delegate void RightClickedEventHandler(object sender, RightClickedEventArgs e);

        /// <summary>
        /// InitializeComponent must run before the Tool assignment, because SetActualTool stops the
        /// timer it creates. The cursor array must be filled first too, because SetPickerCursor
        /// indexes it.
        /// </summary>
        public ImageCleaner()
        {
            InitializeComponent();

            base.MouseWheel += ImageCleaner_MouseWheel;

            m_ToolCursor = new Cursor[Enum.GetValues(typeof(ToolType)).Length];

            for (int it = 0; it != m_ToolCursor.Length; ++it)
            {
                // Each tool's cursor comes from a bitmap resource named after the enum value, for
                // example Cursor_Pan.
                m_ToolCursor[it] = Png.CreateCursor((Bitmap)Resources.ResourceManager.GetObject(string.Format("Cursor_{0}", (ToolType)it)));
            }

            m_CursorPanning = Png.CreateCursor(Resources.Cursor_Panning);

            Tool = ToolType.ZoomArea;
            // OnPaint fills the whole client area itself, so together with the empty
            // OnPaintBackground nothing is erased separately before drawing.
            DoubleBuffered = true;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Ignore background paint event.
            return;
        }
        /// <summary>
        /// Paints in layers: background fill, page, selection overlay, then the zoom rectangle on
        /// top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs eventArgs)
        {
            using (SolidBrush background = new SolidBrush(BackColor))
                eventArgs.Graphics.FillRectangle(background, 0, 0, Width, Height);

            if (null != m_ImageFull)
            {
                // Nearest-neighbour above scale 1 keeps magnified pixels as sharp blocks. Bicubic
                // is used at 1 or when reducing.
                eventArgs.Graphics.InterpolationMode = 1 < ImageScale ? System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor : System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // The destination is shifted by half the scale, truncated: at scale 4 that is 2
                // pixels, and below scale 2 it is 0.
                eventArgs.Graphics.DrawImage(m_ImageFull, new Rectangle(m_ImagePosition.X + (int)(ImageScale / 2.0F), m_ImagePosition.Y + (int)(ImageScale / 2.0F), m_ImageWidth, m_ImageHeight), new Rectangle(Point.Empty, m_ImageFull.Size), GraphicsUnit.Pixel);

                // Paint the undo selection or else the selection.
                if (!PaintSelection(eventArgs.Graphics, UndoSelection()))
                {
                    // During a fresh lasso drag, MouseDown has emptied m_UndoSelection, so this
                    // paints the live rectangle snapped by GetSelectionRect.
                    PaintSelection(eventArgs.Graphics, Selection(GetSelectionRect(m_SelectionArea)));
                }
            }

            // Drawn only while ZoomArea is the active tool and the drag has positive size.
            // WM_CAPTURECHANGED resets the size, so the rectangle disappears on release.
            if (ToolType.ZoomArea == m_ActualTool)
            {
                Rectangle zoomAreaRect = GetZoomAreaRect();
                if (0 < zoomAreaRect.Width && 0 < zoomAreaRect.Height)
                {
                    using (SolidBrush brush = new SolidBrush(this.ColorZoomAreaBackground))
                        eventArgs.Graphics.FillRectangle(brush, zoomAreaRect);
                    using (Pen pen = new Pen(this.ColorZoomAreaBorder, ZoomAreaBorderThickness))
                        eventArgs.Graphics.DrawRectangle(pen, zoomAreaRect);
                }
            }
        }

        /// <summary>
        /// Converts an image-pixel rectangle to control pixels with rounding. At scale 0.5, X 101
        /// becomes 51, and Right 301 becomes 151, giving width 151 - 51 - 1 = 99. Then it offsets
        /// by the image position. It returns false on an empty rectangle so OnPaint can fall back
        /// to the live one.
        /// </summary>
        private bool PaintSelection(Graphics graphics, Rectangle selection)
        {
            if (0 >= selection.Width || 0 >= selection.Height)
                return false;

            int x = (int)((selection.X * ImageScale) + 0.50F);
            int y = (int)((selection.Y * ImageScale) + 0.50F);
            selection = new Rectangle(x, y, (int)((selection.Right * ImageScale) + 0.50F - x) - 1, (int)((selection.Bottom * ImageScale) + 0.50F - y) - 1);
            selection.Offset(m_ImagePosition);

            // Crop darkens outside the selection, and the blanking actions preview the erase
            // colour inside or outside it.
            switch (GetToolType())
            {
                case SelectionChangedEventArgs.Tool.Crop:
                    DrawOutside(graphics, selection, Color.FromArgb(50, 0, 0, 0), m_SelectionColor);
                    break;
                case SelectionChangedEventArgs.Tool.BlankInside:
                    DrawInside(graphics, selection, Color.FromArgb(200, m_EraseColor.R, m_EraseColor.G, m_EraseColor.B), m_SelectionColor);
                    break;
                case SelectionChangedEventArgs.Tool.BlankOutside:
                    DrawOutside(graphics, selection, Color.FromArgb(200, m_EraseColor.R, m_EraseColor.G, m_EraseColor.B), m_SelectionColor);
                    break;
            }
            return true;
        }

        /// <summary>
        /// Shades the page area outside the selection by clipping the fill to the page minus the
        /// border rectangle. The border is drawn after ResetClip so it is not clipped away.
        /// </summary>
        private void DrawOutside(Graphics graphics, Rectangle selection, Color outside, Color border)
        {
            Size imageSize = new Size((int)(ImageScale * m_ImageFull.Width), (int)(ImageScale * m_ImageFull.Height));
            Rectangle image = new Rectangle(m_ImagePosition, imageSize);
            Region region = new Region(image);

            Rectangle borderRectangle = selection;
            Pen pen;
            if (Color.Red == border)
            {
                // Stroke width 1 doesn't work very with anti-aliasing.
                borderRectangle.Inflate(-1, -1);
                pen = new Pen(border, 1);
            }
            else
            {
                pen = new Pen(border, 2);
            }
            
            // Excluding the border rectangle lets the shade run right up to the border line.
            region.Exclude(borderRectangle);

            graphics.Clip = region;
            using (SolidBrush brush = new SolidBrush(outside))
                graphics.FillRectangle(brush, image);
            graphics.ResetClip();
            graphics.DrawRectangle(pen, borderRectangle);
            region.Dispose();
            pen.Dispose();
        }

        /// <summary>
        /// Fills the selection with the translucent erase colour and outlines it with a default
        /// 1-pixel pen.
        /// </summary>
        private void DrawInside(Graphics graphics, Rectangle selection, Color inside, Color border)
        {
            Rectangle borderRectangle = selection;
            using (SolidBrush brush = new SolidBrush(inside))
                graphics.FillRectangle(brush, borderRectangle);
            using (Pen pen = new Pen(border))
                graphics.DrawRectangle(pen, borderRectangle);
        }

        /// <summary>
        /// Strips position and button data, so subscribers get only the wheel delta.
        /// </summary>
        private void ImageCleaner_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Enabled && MouseWheel != null)
            {
                MouseWheel(sender, new MouseEventArgs(MouseButtons.None, 0, 0, 0, e.Delta));
            }
        }

        /// <summary>
        /// Does nothing when the mode is unchanged or when it is Zoom.None. ScanResolution sets
        /// scale 1, and because CreateImage has no case for it, only the drawn size and position
        /// are recomputed.
        /// </summary>
        internal void SetZoomType(GALRANIA.Common.Zoom zoomType)
        {
            if (m_ZoomType != zoomType)
            {
                switch (zoomType)
                {
                    case Zoom.Fit:
                        {
                            m_ZoomType = zoomType;
                            CreateImage();
                            Invalidate(false);
                            break;
                        }
                    case Zoom.FitHorizontal:
                        {
                            m_ZoomType = zoomType;
                            // Resets the horizontal position to the margin before CreateImage
                            // recomputes.
                            m_ImagePosition.X = 10;
                            CreateImage();
                            Invalidate(false);
                            break;
                        }
                    case Zoom.FitVertical:
                        {
                            m_ZoomType = zoomType;
                            m_ImagePosition.Y = 10;
                            CreateImage();
                            Invalidate(false);
                            break;
                        }
                    case Zoom.ScanResolution:
                        {
                            m_ZoomType = zoomType;
                            m_ImagePosition.Y = 10;
                            ImageScale = 1.0F;
                            CreateImage();
                            Invalidate(false);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Rereads the current file, discarding any ImageProcessing result and the committed
        /// selection. It does not recompute scale or position, and Update paints before returning.
        /// </summary>
        internal void ReloadImage(string fileName)
        {
            this.m_TifFileName = fileName;
            // The original is disposed only when it is a separate object, then the drawn bitmap,
            // so a shared bitmap is not disposed twice.
            if (null != m_OriginalImage && m_ImageFull != m_OriginalImage)
            {
                m_OriginalImage.Dispose();
            }

            if (null != m_ImageFull)
            {
                m_ImageFull.Dispose();
            }

            // Cleared before loading so that, if the Tiff constructor throws, neither field still
            // refers to a disposed bitmap.
            this.m_ImageFull = this.m_OriginalImage = null;

            Tiff image = new Tiff(m_TifFileName);
            m_ImageFull = m_OriginalImage = image.Bitmap;
            m_ImageColor = image.ColorMode;
            m_UndoSelection = new Rectangle();
            Invalidate();
            Update();
        }

        /// <summary>
        /// Loads from the file, passing Bw as the colour mode. If the same file is already shown in
        /// Bw mode, nothing is reloaded.
        /// </summary>
        internal void SetImage(string fileName, Rectangle selection)
        {
            this.SetImage(fileName, null, BitmapExt.ColorMode.Bw, selection);
        }

        /// <summary>
        /// Takes ownership of bitmap: it is disposed at once when nothing needs reloading, and
        /// otherwise becomes both the original and the drawn image. The selection is stored in
        /// every case.
        /// </summary>
        internal void SetImage(string fileName, Bitmap bitmap, GALRANIA.Common.BitmapExt.ColorMode imageColor, Rectangle selection)
        {
            bool imageReloded = false;
            m_UndoSelection = selection;
            // Same file and same colour mode means the current bitmaps stay.
            if (m_TifFileName == fileName && m_ImageColor == imageColor)
            {
                if (null != bitmap)
                {
                    bitmap.Dispose();
                }

                return;
            }
            else
            {
                m_TifFileName = fileName;
                imageReloded = true;

                if (null != m_OriginalImage && m_ImageFull != m_OriginalImage)
                {
                    m_OriginalImage.Dispose();
                }

                if (null != m_ImageFull)
                {
                    m_ImageFull.Dispose();
                }

                if (null != bitmap)
                {
                    m_OriginalImage = m_ImageFull = bitmap;
                    m_ImageColor = imageColor;
                }
                else
                {
                    Tiff image = new Tiff(m_TifFileName);
                    m_OriginalImage = m_ImageFull = image.Bitmap;
                    m_ImageColor = image.ColorMode;
                }
            }

            if (imageReloded)
            {
                CreateImage();
                // After CreateImage, FitHorizontal puts X at the margin and FitVertical puts Y at
                // the margin.
                switch (m_ZoomType)
                {
                    case Zoom.FitHorizontal:
                        m_ImagePosition.X = 10;
                        break;
                    case Zoom.FitVertical:
                        m_ImagePosition.Y = 10;
                        break;
                }

                Invalidate(false);
            }
        }

        /// <summary>
        /// Releases both bitmaps and empties the file name, so GetSelection returns empty
        /// afterwards. Dispose also calls it.
        /// </summary>
        internal void ClearImage()
        {
            if (!string.IsNullOrEmpty(m_TifFileName))
                m_TifFileName = string.Empty;

            if (null != m_OriginalImage && m_ImageFull != m_OriginalImage)
            {
                m_OriginalImage.Dispose();
            }

            if (null != m_ImageFull)
            {
                m_ImageFull.Dispose();
            }

            m_OriginalImage = m_ImageFull = null;

            Invalidate(false);
        }

        /// <summary>
        /// Always starts from m_OriginalImage, so repeated calls replace rather than compound
        /// earlier processing. The 1-bit threshold is 255 - brightness (brightness 0 gives 255, 100
        /// gives 155), and dropOut is cast to BitmapExt.ColorDropOut.
        /// </summary>
        internal void ImageProcessing(int brightness, int dropOut, int hThickening, int vThickening)
        {
            Bitmap image = m_OriginalImage.ToPixelFormat(System.Drawing.Imaging.PixelFormat.Format1bppIndexed, 255 - brightness, (BitmapExt.ColorDropOut)dropOut);

            if (hThickening != 0 || vThickening != 0)
            {
                // Thickening runs only when either amount is non-zero. The thickened result is
                // handed with image by ref to BitmapExt.Replace.
                BitmapExt.Replace(ref image, image.Thicken(hThickening, vThickening));
            }

            // The previous processed bitmap is disposed unless it is the original, which must
            // survive for the next call.
            if (null != m_ImageFull && m_ImageFull != m_OriginalImage)
            {
                m_ImageFull.Dispose();
            }

            m_ImageFull = image;
            m_ImageColor = GALRANIA.Common.BitmapExt.ColorMode.Bw;
            Invalidate();
            Update();
        }

        /// <summary>
        /// Scale per zoom mode leaves a 10-pixel margin on each side. For a 820x620 control and a
        /// 2480x3508 page, the width ratio is 800/2480 = 0.323 and the height ratio 600/3508 =
        /// 0.171. Fit takes the smaller, giving about 424x600 and X = 10 + (800 - 424)/2 = 198.
        /// None and ScanResolution keep the current scale.
        /// </summary>
        private void CreateImage()
        {
            if (null == m_ImageFull)
                return;

            int wide = m_ImageFull.Width;
            int height = m_ImageFull.Height;
            float wideScale = (float)(this.Width - 20) / (float)wide;
            float heightScale = (float)(this.Height - 20) / (float)height;
            switch (m_ZoomType)
            {
                case GALRANIA.Common.Zoom.Fit:
                    {
                        ImageScale = wideScale < heightScale ? wideScale : heightScale;
                        break;
                    }
                case GALRANIA.Common.Zoom.FitHorizontal:
                    {
                        ImageScale = wideScale;
                        break;
                    }
                case GALRANIA.Common.Zoom.FitVertical:
                    {
                        ImageScale = heightScale;
                        break;
                    }
            }

            // Limits the scale to 0.05–4 in every mode.
            if (0.05f > ImageScale)
                ImageScale = 0.05f;
            else if (4.00f < ImageScale)
                ImageScale = 4f;

            int imageWidth = (int)(ImageScale * wide);
            int imageHeight = (int)(ImageScale * height);

            this.m_ImageWidth = imageWidth;
            this.m_ImageHeight = imageHeight;

            // Fit centres on both axes. FitHorizontal centres vertically only when the page is
            // shorter than the area, keeping the scroll position otherwise, and FitVertical does
            // the same horizontally.
            switch (m_ZoomType)
            {
                case GALRANIA.Common.Zoom.Fit:
                    {
                        this.m_ImagePosition.X = 10 + (this.Width - 20 - imageWidth) / 2;
                        this.m_ImagePosition.Y = 10 + (this.Height - 20 - imageHeight) / 2;
                        break;
                    }
                case GALRANIA.Common.Zoom.FitHorizontal:
                    {
                        this.m_ImagePosition.X = 10 + (this.Width - 20 - imageWidth) / 2;
                        if (this.Height - 20 > imageHeight)
                        {
                            this.m_ImagePosition.Y = 10 + (this.Height - 20 - imageHeight) / 2;
                        }
                        break;
                    }
                case GALRANIA.Common.Zoom.FitVertical:
                    {
                        if (this.Width - 20 > imageWidth)
                        {
                            this.m_ImagePosition.X = 10 + (this.Width - 20 - imageWidth) / 2;
                        }
                        this.m_ImagePosition.Y = 10 + (this.Height - 20 - imageHeight) / 2;
                        break;
                    }
            }

            KeepImageInWindow();
        }

        /// <summary>
        /// When the page is wider than the control, X may run from Width - 10 - m_ImageWidth up to
        /// 10. With Width 800 and a 1200-pixel page that is -410 to 10. When it is narrower, the
        /// lower bound exceeds 10 (800 and 400 give 390) and the upper check then forces 10. The
        /// upper check runs last so it wins. Y follows the same rules.
        /// </summary>
        private void KeepImageInWindow()
        {
            int x = -(m_ImageWidth - Width + 10);
            if (x > m_ImagePosition.X)
            {
                m_ImagePosition.X = x;
            }
            if (10 < m_ImagePosition.X)
            {
                m_ImagePosition.X = 10;
            }

            int y = -(m_ImageHeight - Height + 10);
            if (y > m_ImagePosition.Y)
            {
                m_ImagePosition.Y = y;
            }
            if (10 < m_ImagePosition.Y)
            {
                m_ImagePosition.Y = 10;
            }
        }

        /// <summary>
        /// In manual zoom a resize keeps the scale and position unchanged.
        /// </summary>
        private void ImageCleaner_Resize(object sender, EventArgs e)
        {
            if (GALRANIA.Common.Zoom.None != m_ZoomType)
            {
                CreateImage();
                Invalidate(false);
            }
        }

        /// <summary>
        /// Modifier changes are ignored while a drag holds capture, so the tool cannot change
        /// mid-drag.
        /// </summary>
        internal void CtrlDown()
        {
            if (Capture)
            {
                return;
            }
            ChangeTool(1, 0);
        }

        internal void CtrlUp()
        {
            if (Capture)
            {
                return;
            }
            ChangeTool(-1, 0);
        }

        internal void ShiftDown()
        {
            if (Capture)
            {
                return;
            }
            ChangeTool(0, 1);
        }

        internal void ShiftUp()
        {
            if (Capture)
            {
                return;
            }
            ChangeTool(0, -1);
        }

        /// <summary>
        /// Stops the hover colour timer whenever the active tool changes.
        /// </summary>
        private void SetActualTool(ToolType actualTool)
        {
            m_ActualTool = actualTool;
            SetPickerCursor();
            timerPickColor.Stop();
        }

        private void SetPickerCursor()
        {
            Cursor = m_ToolCursor[(int)m_ActualTool];
        }

        /// <summary>
        /// Ctrl counts 1 and Shift counts 2, so their sum identifies the key combination.
        /// </summary>
        private int m_CtrlDown;
        private int m_ShiftDown;

        /// <summary>
        /// Arguments are +1 for a press, -1 for a release and 0 for no change. The sum selects the
        /// tool: neither key keeps the chosen tool, Ctrl gives Pan, Shift gives ZoomArea and both
        /// give PickColor. Holding Ctrl (1) and pressing Shift (2) gives 3, PickColor; releasing
        /// Ctrl then leaves 2, ZoomArea.
        /// </summary>
        private void ChangeTool(int ctrlDown, int shiftDown)
        {
            if (Capture)
                return;

            switch (ctrlDown)
            {
                case -1:
                    {
                        m_CtrlDown = 0;
                        break;
                    }
                case 1:
                    {
                        m_CtrlDown = 1;
                        break;
                    }
            }

            switch (shiftDown)
            {
                case -1:
                    {
                        m_ShiftDown = 0;
                        break;
                    }
                case 1:
                    {
                        m_ShiftDown = 2;
                        break;
                    }
            }

            ToolType actualTool = m_SelectedTool;
            switch (m_CtrlDown + m_ShiftDown)
            {
                case 0:
                    break;
                case 1:
                    actualTool = ToolType.Pan;
                    break;
                case 2:
                    actualTool = ToolType.ZoomArea;
                    break;
                case 3:
                    actualTool = ToolType.PickColor;
                    break;
            }
            SetActualTool(actualTool);
        }

        /// <summary>
        /// Windows message sent when mouse capture changes hands, including when Capture is set to
        /// false here.
        /// </summary>
        private int WM_CAPTURECHANGED = 0x0215;

        /// <summary>
        /// Resets per-tool drag state whenever capture changes: the pan cursor goes back from the
        /// grabbing cursor, the zoom rectangle collapses, and selection move and drag state are
        /// cleared. MouseUp therefore reads this state before releasing capture.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            if (WM_CAPTURECHANGED == message.Msg)
            {
                switch (m_ActualTool)
                {
                    case ToolType.Pan:
                        {
                            Cursor = m_ToolCursor[(int)ToolType.Pan];
                            break;
                        }
                    case ToolType.ZoomArea:
                        {
                            m_ZoomAreaSize = new Size(0, 0);
                            Invalidate(false);
                            break;
                        }
                    case ToolType.Select:
                        {
                            m_Move = false;
                            m_SelectionArea = new Rectangle();
                            Invalidate(false);
                            break;
                        }
                }
            }

            base.WndProc(ref message);
        }

        /// <summary>
        /// Acts only on the left button with an image loaded; Loupe and Erase ignore presses.
        /// </summary>
        private void ImageCleaner_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button && m_ImageFull != null)
            {
                switch (m_ActualTool)
                {
                    case ToolType.Loupe:
                    case ToolType.Erase:
                        {
                            break;
                        }
                    case ToolType.Pan:
                        {
                            Capture = true;
                            m_MoveImagePosition = this.m_ImagePosition;
                            m_MoveMousePosition = e.Location;
                            Cursor = this.m_CursorPanning;
                            break;
                        }
                    case ToolType.ZoomArea:
                        {
                            Capture = true;
                            m_Start = e.Location;
                            m_ZoomAreaSize = new Size(0, 0);
                            break;
                        }
                    // Only Lasso mode starts or moves selections. Presses in the fixed-region
                    // modes are ignored.
                    case ToolType.Select:
                        {
                            if (SelectionType == GALRANIA.Common.SelectionType.Lasso)
                            {
                                // Converts the committed selection to control pixels with the same
                                // rounding as PaintSelection, so the hit test matches what is
                                // drawn. The bounds are inclusive.
                                Rectangle rectangle = m_UndoSelection;
                                if (0 < rectangle.Width && 0 < rectangle.Height)
                                {
                                    int x = (int)((rectangle.X * ImageScale) + 0.50F);
                                    int y = (int)((rectangle.Y * ImageScale) + 0.50F);
                                    rectangle = new Rectangle(x, y, (int)((rectangle.Right * ImageScale) + 0.50F - x) - 1, (int)((rectangle.Bottom * ImageScale) + 0.50F - y) - 1);
                                    rectangle.Offset(this.m_ImagePosition);
                                }
                                if (rectangle.Left <= e.Location.X && e.Location.X <= rectangle.Right &&
                                    rectangle.Top <= e.Location.Y && e.Location.Y <= rectangle.Bottom)
                                {
                                    m_Move = true;
                                    m_StartMove = m_UndoSelection.Location;
                                    Capture = true;
                                    m_Start = e.Location;
                                    break;
                                }
                                // A press outside the selection starts a new one. Both rectangles
                                // are cleared and listeners are told the selection restarted at
                                // the pressed image pixel.
                                Capture = true;
                                m_Start = e.Location;
                                m_SelectionArea = new Rectangle();
                                m_UndoSelection = new Rectangle();
                                Invalidate(false);
                                OnSelectionStarted(CursorImageLocation(e.Location));
                            }
                            break;
                        }
                    case ToolType.PickColor:
                        {
                            // Passing true reports a transparent colour when the press falls
                            // outside the page.
                            OnColorSelected(CursorImageLocation(e.Location), true);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Control to image pixels, rounded to the nearest pixel. With position (10,10) and scale
        /// 0.5, point (111,61) gives (101,51)/0.5 = (202,102).
        /// </summary>
        private Point CursorImageLocation(Point location)
        {
            location.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
            int x = (int)(location.X / ImageScale + 0.50f);
            int y = (int)(location.Y / ImageScale + 0.50f);
            return new Point(x, y);
        }

        /// <summary>
        /// Without capture this is a hover. It drops the Ctrl override if Ctrl is no longer held,
        /// reports the cursor position in centimetres and reports the colour under the cursor.
        /// </summary>
        private void ImageCleaner_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Capture)
            {
                if (true != ((ModifierKeys & Keys.Control) == Keys.Control))
                {
                    CtrlUp();
                }
                if (null != m_ImageFull)
                {
                    // A zero-size rectangle only gets offset by the image position in Selection.
                    // The division by m_Scale below then yields image pixels: mouse X 210 with
                    // position 10 and scale 0.5 gives 400 pixels, or 3.39 cm at 300 dpi.
                    Rectangle selection = Selection(GetSelectionRect(new Rectangle(e.Location, new Size())));
                    float unitsPerCm = m_ImageFull.HorizontalResolution / 2.54f;
                    OnLocationChanged(new PointF(
                        (int)(selection.X / m_Scale) / unitsPerCm,
                        (int)(selection.Y / m_Scale) / unitsPerCm));
                }

                OnColorChanged(CursorImageLocation(e.Location), true);
                return;
            }

            if (MouseButtons.Left == e.Button)
            {
                switch (m_ActualTool)
                {
                    case ToolType.Loupe:
                    {
                        break;
                    }
                    // New position = position at press + mouse travel, then clamped by
                    // KeepImageInWindow.
                    case ToolType.Pan:
                        {
                            m_ImagePosition = m_MoveImagePosition;
                            m_ImagePosition.Offset(e.Location);
                            m_ImagePosition.Offset(-m_MoveMousePosition.X, -m_MoveMousePosition.Y);
                            KeepImageInWindow();
                            Invalidate(false);
                            break;
                        }
                    case ToolType.ZoomArea:
                        {
                            // Signed size; GetZoomAreaRect normalises it. Update repaints
                            // immediately during the drag.
                            m_ZoomAreaSize = new Size(e.Location.X - m_Start.X, e.Location.Y - m_Start.Y);
                            Invalidate(false);
                            Update();
                            break;
                        }
                    case ToolType.Select:
                        {
                            // Moving reports the committed rectangle as it slides. A new drag
                            // reports its image-pixel equivalent only once it has positive size.
                            if (m_Move)
                            {
                                MoveRectangle(e.Location);
                                OnSelectionChanging(m_UndoSelection);
                            }
                            else
                            {
                                m_SelectionArea = new Rectangle(m_Start, new Size(e.Location.X - m_Start.X, e.Location.Y - m_Start.Y));
                                Invalidate(false);
                                Update();
                                Rectangle normalizedSelection = Selection(GetSelectionRect(m_SelectionArea));
                                if (0 < normalizedSelection.Width && 0 < normalizedSelection.Height )
                                {
                                    OnSelectionChanging(normalizedSelection);
                                }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Mouse travel in control pixels is divided by the scale and truncated: 31 pixels at scale
        /// 0.5 moves the selection 62 image pixels. The size is unchanged.
        /// </summary>
        private void MoveRectangle(Point location)
        {
            m_UndoSelection.X = m_StartMove.X + (int)((location.X - m_Start.X) / m_Scale);
            m_UndoSelection.Y = m_StartMove.Y + (int)((location.Y - m_Start.Y) / m_Scale);

            this.Invalidate(false);
        }

        /// <summary>
        /// A right button release is reported anywhere, in screen coordinates. Left releases matter
        /// only while a drag holds capture.
        /// </summary>
        private void ImageCleaner_MouseUp(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Right == e.Button)
            {
                OnRightClicked(PointToScreen(e.Location));
                return;
            }

            if (MouseButtons.Left == e.Button && Capture)
            {
                switch (m_ActualTool)
                {
                    case ToolType.ZoomArea:
                        {
                            // Read before Capture is released, because WM_CAPTURECHANGED then
                            // zeroes m_ZoomAreaSize.
                            Rectangle zoomRect = GetZoomAreaRect();
                            // Only a drag under 4 pixels in both directions counts as a click, so
                            // a 2x50 drag still zooms.
                            if (4 > zoomRect.Width && 4 > zoomRect.Height)
                            {
                                this.Capture = false;
                                this.OnClicked();
                            }
                            else
                            {
                                // Converts the dragged rectangle to image pixels and fits it into
                                // the control margin. At scale 0.25, a 200x150 drag is 800x600
                                // image pixels, and in an 820x620 control both ratios give scale
                                // 1. The position then places the rectangle's top-left at the
                                // margin. Only the upper limit is applied here; CreateImage
                                // applies the lower one.
                                zoomRect.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
                                zoomRect.X = (int)((zoomRect.X / ImageScale) + 0.50f);
                                zoomRect.Y = (int)((zoomRect.Y / ImageScale) + 0.50f);
                                zoomRect.Width = (int)((zoomRect.Width / ImageScale) + 0.50f);
                                zoomRect.Height = (int)((zoomRect.Height / ImageScale) + 0.50f);
                                this.Capture = false;
                                float x = (float)(this.Width - 20) / (float)zoomRect.Width;
                                float y = (float)(this.Height - 20) / (float)zoomRect.Height;
                                ImageScale = x < y ? x : y;
                                if (4.0f < ImageScale)
                                {
                                    ImageScale = 4.0f;
                                }

                                m_ImagePosition.X = -(int)((zoomRect.X * ImageScale) + 0.50) + 10;
                                m_ImagePosition.Y = -(int)((zoomRect.Y * ImageScale) + 0.50) + 10;
                                m_ZoomType = Zoom.None;
                                this.OnFitReleased();
                                CreateImage();
                                Invalidate(false);
                            }
                            break;
                        }
                    case ToolType.Select:
                        {
                            // m_Move and the live rectangle are read before Capture is released,
                            // since WM_CAPTURECHANGED resets both. An empty drag leaves the
                            // previous committed selection in place.
                            bool movedSelection = m_Move;
                            if (!m_Move)
                            {
                                Rectangle normalizedSelection = Selection(GetSelectionRect(m_SelectionArea));
                                if (0 < normalizedSelection.Width && 0 < normalizedSelection.Height)
                                {
                                    m_UndoSelection = normalizedSelection;
                                }
                            }
                            Capture = false;
                            OnSelectionChanged(m_UndoSelection, GetToolType(), movedSelection);
                            break;
                        }
                    default:
                        {
                            Capture = false;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Maps ActionIndex to the selection action: 0 is Crop, 2 is BlankOutside, anything else is
        /// BlankInside.
        /// </summary>
        private SelectionChangedEventArgs.Tool GetToolType()
        {
            switch (m_ActionIndex)
            {
                case 0:
                    return SelectionChangedEventArgs.Tool.Crop;
                case 2:
                    return SelectionChangedEventArgs.Tool.BlankOutside;
                default:
                    return SelectionChangedEventArgs.Tool.BlankInside;
            }            
        }

        /// <summary>
        /// Does nothing unless SelectionChanged has subscribers. With auto-erase, the pressed pixel
        /// becomes the erase colour without raising anything when outside the page. An empty
        /// rectangle then signals that a new selection has begun.
        /// </summary>
        private void OnSelectionStarted(Point location)
        {
            if (null != this.SelectionChanged)
            {
                if (m_EraseAuto)
                {
                    OnColorChanged(location, false);
                    OnColorSelected(location, false);
                }

                OnSelectionChanged(new Rectangle(), GetToolType(), false);
            }
        }

        private void OnSelectionChanged(Rectangle selection, SelectionChangedEventArgs.Tool toolType, bool moved)
        {
            if (null != this.SelectionChanged)
            {
                // The tool cursor is restored after the handlers run, and only when there are
                // subscribers.
                this.SelectionChanged(this, new SelectionChangedEventArgs(selection, toolType, moved));
                Cursor = m_ToolCursor[(int)m_ActualTool];
            }
        }

        private void OnSelectionChanging(Rectangle selection)
        {
            if (null != this.SelectionChanging)
            {
                this.SelectionChanging(this, new SelectionChangingEventArgs(selection));
            }
        }

        private void OnRightClicked(Point location)
        {
            if (null != this.RightClicked)
            {
                this.RightClicked(this, new RightClickedEventArgs(location));
            }
        }

        protected virtual void OnClicked()
        {
            if (null != this.Clicked)
            {
                this.Clicked(this, new EventArgs());
            }
        }

        protected virtual void OnFitReleased()
        {
            if (null != this.FitReleased)
            {
                this.FitReleased(this, new EventArgs());
            }
        }

        /// <summary>
        /// Sets the erase colour from the image pixel under the point. Outside the image it raises
        /// a fully transparent colour only when raiseIfOutsideImage is true, and only when someone
        /// handles ColorSelected.
        /// </summary>
        protected virtual void OnColorSelected(Point location, bool raiseIfOutsideImage)
        {
            if (this.ColorSelected == null)
                return;

            if (null != m_ImageFull && 0 <= location.X && location.X < m_ImageFull.Width &&
                                        0 <= location.Y && location.Y < m_ImageFull.Height)
            {
                this.m_EraseColor = m_ImageFull.GetPixel(location.X, location.Y);
                Invalidate(false);

                this.ColorSelected(this, new ColorChangedEventArgs(m_ImageColor, this.m_EraseColor));
            }
            else if (raiseIfOutsideImage)
            {
                this.ColorSelected(this, new ColorChangedEventArgs(m_ImageColor, Color.FromArgb(0, 0, 0, 0)));
            }
        }

        protected virtual void OnLocationChanged(PointF location)
        {
            if (null != LocationChanged)
            {
                LocationChanged(this, new LocationChangedEventArgs(location));
            }
        }

        /// <summary>
        /// Reports the colour under the cursor. Inside the page it restarts the timer, which then
        /// polls every 250 ms until the cursor leaves the control. Outside the page it reports a
        /// transparent colour only when asked to.
        /// </summary>
        protected virtual void OnColorChanged(Point location, bool raiseIfOutsideImage)
        {
            if (this.ColorChanged == null)
                return;

            if (null != m_ImageFull && 0 <= location.X && location.X < m_ImageFull.Width &&
                                        0 <= location.Y && location.Y < m_ImageFull.Height)
            {
                this.ColorChanged(this, new ColorChangedEventArgs(m_ImageColor, m_ImageFull.GetPixel(location.X, location.Y)));
                timerPickColor.Stop();
                timerPickColor.Start();
            }
            else if (raiseIfOutsideImage)
            {
                this.ColorChanged(this, new ColorChangedEventArgs(m_ImageColor, Color.FromArgb(0, 0, 0, 0)));
            }
        }

        /// <summary>
        /// Stops first so it never re-enters. Once the cursor is outside the client area it reports
        /// a transparent colour and stays stopped; otherwise it polls again.
        /// </summary>
        private void timerPickColor_Tick(object sender, EventArgs e)
        {
            timerPickColor.Stop();
            Point point = System.Windows.Forms.Cursor.Position;
            point = PointToClient(point);
            if (0 > point.X || Width <= point.X || 0 > point.Y || Height <= point.Y)
            {
                if (ColorChanged != null)
                {
                    ColorChanged(this, new ColorChangedEventArgs(m_ImageColor, Color.FromArgb(0, 0, 0, 0)));
                }
            }
            else
            {
                timerPickColor.Start();
            }
        }

        /// <summary>
        /// The zoom drag as a rectangle with non-negative size, in control coordinates.
        /// </summary>
        private Rectangle GetZoomAreaRect()
        {
            return NormalizedRect(new Rectangle(m_Start, m_ZoomAreaSize));
        }

        /// <summary>
        /// Above scale 1 this snaps a control-space rectangle to whole image-pixel blocks. At scale
        /// 4 and position 10, X 23 maps to image 3 and back to 22. A width of 10 becomes 3 pixels,
        /// or 11 control pixels. At scale 1 or below it only normalises.
        /// </summary>
        private Rectangle GetSelectionRect(Rectangle selectionArea)
        {
            Rectangle normalizedRect = NormalizedRect(selectionArea);
            if (0 < normalizedRect.Width && 0 < normalizedRect.Height && 1.0F < this.ImageScale)
            {
                normalizedRect.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
                int x = (int)((normalizedRect.X / ImageScale) + 0.50f);
                int y = (int)((normalizedRect.Y / ImageScale) + 0.50f);
                normalizedRect = new Rectangle(
                    (int)(x * ImageScale),
                    (int)(y * ImageScale),
                    (int)((int)((normalizedRect.Right + 1) / ImageScale - x + 0.50) * ImageScale) - 1,
                    (int)((int)((normalizedRect.Bottom + 1) / ImageScale - y + 0.50) * ImageScale) - 1);
                normalizedRect.Offset(this.m_ImagePosition);
            }
            return normalizedRect;
        }

        /// <summary>
        /// The committed selection in image pixels for the current type, and empty with no image.
        /// For 3001 rows, TopHalf covers rows 0–1499 and BottomHalf starts at 1501 with 1500 rows.
        /// Any other type throws.
        /// </summary>
        private Rectangle UndoSelection()
        {
            if (null == m_ImageFull)
                return new Rectangle();

            switch (this.SelectionType)
            {
                case(GALRANIA.Common.SelectionType.Lasso):
                    return this.m_UndoSelection;
                case (GALRANIA.Common.SelectionType.FullPage):
                    return new Rectangle(new Point(0, 0), m_ImageFull.Size);
                case (GALRANIA.Common.SelectionType.TopHalf):
                    return new Rectangle(0, 0, m_ImageFull.Width, m_ImageFull.Height / 2);
                case (GALRANIA.Common.SelectionType.BottomHalf):
                    return new Rectangle(0, m_ImageFull.Height - (m_ImageFull.Height / 2), m_ImageFull.Width, m_ImageFull.Height / 2);
                default:
                    throw new Exception("Zone type not set.");
            }
        }

        /// <summary>
        /// Control to image pixels. It always offsets by the image position, but scales only
        /// rectangles with positive size. With position 10 and scale 0.5, X 60 and Right 110 become
        /// X 100, and width 101/0.5 - 100 + 0.5 = 102.5, which truncates to 102.
        /// </summary>
        private Rectangle Selection(Rectangle selection)
        {
            selection.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
            if (0 < selection.Width && 0 < selection.Height)
            {
                int x = (int)(selection.X / ImageScale + 0.5f);
                int y = (int)(selection.Y / ImageScale + 0.5f);
                selection = new Rectangle(
                    x,
                    y,
                    (int)((selection.Right + 1) / ImageScale - x + 0.50f),
                    (int)((selection.Bottom + 1) / ImageScale - y + 0.50f));
            }
            return selection;
        }

        /// <summary>
        /// Flips negative extents so the size is non-negative: (100, 50, -30, 20) becomes (70, 50,
        /// 30, 20).
        /// </summary>
        private Rectangle NormalizedRect(Rectangle rectangle)
        {
            if (0 > rectangle.Width)
            {
                rectangle.Offset(rectangle.Width, 0);
                rectangle.Width = -rectangle.Width;
            }
            if (0 > rectangle.Height)
            {
                rectangle.Offset(0, rectangle.Height);
                rectangle.Height = -rectangle.Height;
            }
            return rectangle;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container holds the colour timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The control owns the page bitmaps.
            if (disposing)
            {
                ClearImage();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is created inside components so Dispose releases it. The cross cursor set here
        /// is replaced once the constructor assigns Tool.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerPickColor = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerPickColor
            // 
            this.timerPickColor.Interval = 250;
            this.timerPickColor.Tick += new System.EventHandler(this.timerPickColor_Tick);
            // 
            // ImageCleaner
            // 
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImageCleaner_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImageCleaner_MouseDown);
            this.Resize += new System.EventHandler(this.ImageCleaner_Resize);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImageCleaner_MouseUp);
            this.ResumeLayout(false);
        }
    }
}

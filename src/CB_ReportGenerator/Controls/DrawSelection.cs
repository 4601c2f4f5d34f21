/*
 * A user control that shows one page image in an ImageCleaner view (imgPage), with a status bar of
 * tool, fit and scale buttons and a matching right-click menu, and lets the caller load a page and
 * read or set a rectangular selection in pixels or centimetres. Most members forward to imgPage.
 * The control's own work is keeping the tool and fit buttons exclusive, converting between zoom
 * scale and a 0–100 slider value, growing or shrinking the selection on the mouse wheel, and
 * moving a centimetre selection when a new image of another size is loaded. imgPage's events are
 * hooked in the constructor and raised again as RectangleChanged, RectangleChanging and
 * LocationChanged.
 */
namespace CB_ReportGenerator.Controls {
    public class DrawSelection : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This occurs when a rectangle is set or drawn
        /// </summary>
        [System.ComponentModel.Category("Action"), System.ComponentModel.Description("Occurs when a rectangle is set or drawn")]
        public event System.EventHandler RectangleChanged;

        /// <summary>
        /// Method for the event RectangleChanging
        /// </summary>
        public event System.EventHandler RectangleChanging;

        /// <summary>
        /// Event for the image control
        /// </summary>
        public event ImageCleaner.LocationChangedEventHandler LocationChanged;

        /// <summary>
        /// Backing value for AllowSelection. It starts true and is written only by that setter.
        /// </summary>
        private bool m_AllowSelection = true;

        /// <summary>
        /// Mark if you're allowed to select areas (True) or not (False).
        /// </summary>
        internal bool AllowSelection {
            // Shows or hides the Select item on the status bar and the right-click menu together.
            // When selection is turned off while Select is the active tool, the tool switches to
            // zoom-on-rectangle so no hidden tool stays active. SelectTool does nothing while
            // imgPage holds the mouse capture, so at that moment the tool stays as it was.
            set {
                m_AllowSelection = value;
                barRadSelect.Enabled = mnuRadSelect.Enabled = m_AllowSelection;
                barRadSelect.Visibility = mnuRadSelect.Visibility =
                  m_AllowSelection ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                if (!m_AllowSelection && ImageCleaner.ToolType.Select == imgPage.Tool) {
                    SelectTool(barRadZoomOnRectangle);
                }
            }
        }

        /// <summary>
        /// Get the image size (width and height) in Cm.
        /// </summary>
        internal System.Drawing.SizeF ImageSizeCm {
            get { return imgPage.ImageSizeCm; }
        }

        /// <summary>
        /// Index into the wheel table {1, 3, 5, 7, 9} in OnMouseWheel, so it must be 0 to 4. The
        /// default 1 gives a step of 3; a value outside that range makes the lookup throw on the
        /// next wheel turn.
        /// </summary>
        private int m_ScrollWheelStep = 1;

        /// <summary>
        /// Sets the zoom factor of mouse wheel
        /// </summary>
        internal int ScrollWheelStep {
            set { m_ScrollWheelStep = value; }
        }

        /// <summary>
        /// Selection type
        /// </summary>
        internal GALRANIA.Common.SelectionType SelectionType {
            get { return imgPage.SelectionType; }
            set { imgPage.SelectionType = value; }
        }

        /// <summary>
        /// Check if something was drawn on the image
        /// </summary>
        internal bool Clip {
            // Only a Crop selection depends on the rectangle, and its width must be above 0. Any
            // other selection type always answers true, which also lets Zoom and SetImage treat it
            // as having a selection.
            get {
                if (GALRANIA.Common.SelectionType.Crop == SelectionType) {
                    return 0 < ClipCoordinatesRectangle.Width;
                }
                return true;
            }
        }

        /// <summary>
        /// Get the clipping coordinates rectangle.
        /// The 2 first values indicates the top left coordinates;
        /// The 3 second indicates the width and the height
        /// </summary>
        internal System.Drawing.Rectangle ClipCoordinatesRectangle {
            // In image pixels, as imgPage reports them; ClipCoordinatesRectangleCm gives the same
            // selection in centimetres.
            get {
                return imgPage.GetSelection();
            }
        }

        /// <summary>
        /// Clear the current selection
        /// </summary>
        internal void ClearSelection() {
            imgPage.ClearSelection();
        }

        /// <summary>
        /// Set the selection to the selection passed by parameter
        /// </summary>
        /// <param name="selectionCm">selection</param>
        internal void SetSelectionCm(System.Drawing.RectangleF selectionCm) {
            imgPage.SetSelectionCm(selectionCm);
        }

        /// <summary>
        /// Set the selection to the selection passed by parameter
        /// </summary>
        /// <param name="selection">selection</param>
        internal void SetSelection(System.Drawing.Rectangle selection) {
            imgPage.SetSelection(selection);
        }

        /// <summary>
        /// Gets the clip region of the graphics of the image control
        /// Excluding the selection border and the off limit areas
        /// Return values are in Cm
        /// </summary>
        /// <returns>Clip Region</returns>
        internal System.Drawing.RectangleF ClipCoordinatesRectangleCm {
            get {
                return imgPage.GetSelectionCm();
            }
        }

        /// <summary>
        /// Clear the image
        /// </summary>
        internal void ClearImage() {
            imgPage.ClearImage();
        }

        /// <summary>
        /// Set the image with the specified selection rectangle 
        /// </summary>
        /// <param name="fileName">file name</param>
        /// <param name="selectionRectangle">selection rectangle</param>
        internal void SetImage(string fileName, System.Drawing.Rectangle selectionRectangle) {
            // Loads the file to get its bitmap and colour mode and passes the pixel selection
            // through unchanged. It then raises RectangleChanged; OnSelectionChanged never reads
            // the empty rectangle in the arguments.
            GALRANIA.Common.Tiff tiff = new GALRANIA.Common.Tiff(fileName);
            imgPage.SetImage(fileName, tiff.Bitmap, tiff.ColorMode, selectionRectangle);
            OnSelectionChanged(this, new SelectionChangedEventArgs(new System.Drawing.Rectangle(), SelectionChangedEventArgs.Tool.Crop, false));
        }

        /// <summary>
        /// Set the image and place the selection given in Cm
        /// </summary>
        /// <param name="fileName">file name</param>
        /// <param name="selectionType">selection type</param>
        /// <param name="imageWidth">previous image width in Cm</param>
        /// <param name="imageHeight">previous image height in Cm</param>
        /// <param name="selectionCm">selection in Cm</param>
        internal void SetImage(string fileName, GALRANIA.Common.SelectionType selectionType, 
            float imageWidth, float imageHeight, System.Drawing.RectangleF selectionCm) 
        {
            // For a Crop selection the rectangle is shifted by how much larger or smaller the new
            // image is than a reference size, so it keeps its distance from the right and bottom
            // edges. The reference is the image now shown when a selection exists, otherwise the
            // passed previous size. Clip and ImageSizeCm are read before imgPage.SetImage, so they
            // still describe the old image. A size of 0 skips that axis. Example: new width 21.6,
            // old 21.0, so X 15.0 becomes 15.6.
            GALRANIA.Common.Tiff tiff = new GALRANIA.Common.Tiff(fileName);
            if (GALRANIA.Common.SelectionType.Crop == selectionType) { // Decal selection if not same size
                if (0 != imageWidth) {
                    if (Clip) {
                        selectionCm.X += (tiff.SizeCm.Width - ImageSizeCm.Width);
                    } else {
                        selectionCm.X += (tiff.SizeCm.Width - imageWidth);
                    }
                }
                if (0 != imageHeight) {
                    if (Clip) {
                        selectionCm.Y += (tiff.SizeCm.Height - ImageSizeCm.Height);
                    } else {
                        selectionCm.Y += (tiff.SizeCm.Height - imageHeight);
                    }
                }
            }
            System.Drawing.Bitmap bitmap = tiff.Bitmap;
            // The resolution divided by 2.54 gives pixels per centimetre. At 300 that is about
            // 118.11, so a left edge of 2 cm becomes (int)(236.22 + 0.5) = 236. Adding 0.5 before
            // truncating rounds to the nearest pixel for non-negative values.
            float pixelsPerCm = tiff.Resolution / 2.54f;
            System.Drawing.Rectangle selection = new System.Drawing.Rectangle(
              (int)(selectionCm.Left * pixelsPerCm + 0.5f),
              (int)(selectionCm.Top * pixelsPerCm + 0.5f),
              (int)(selectionCm.Width * pixelsPerCm + 0.5f),
              (int)(selectionCm.Height * pixelsPerCm + 0.5f));
            imgPage.SetImage(fileName, bitmap, tiff.ColorMode, selection);
            OnSelectionChanged(this, new SelectionChangedEventArgs(new System.Drawing.Rectangle(), SelectionChangedEventArgs.Tool.Crop, false));
        }

        /// <summary>
        /// Start the image processing
        /// </summary>
        /// <param name="brightness">brightness</param>
        /// <param name="dropOut">drop out</param>
        /// <param name="hThickening">horizontal thickening</param>
        /// <param name="vThickening">vertical thickening</param>
        internal void ImageProcessing(int brightness, int dropOut, int hThickening, int vThickening) {
            imgPage.ImageProcessing(
                brightness, dropOut, hThickening, vThickening);
        }

        /// <summary>
        /// Check the validity of the selection rectangle
        /// </summary>
        /// <returns></returns>
        internal bool IsRectangleValid() {
            // Rejects a selection under 10 pixels on either side, or one lying entirely beyond an
            // image edge. A rectangle partly on the image passes. The comparisons are strict, so a
            // left edge exactly equal to the image width still passes.
            System.Drawing.Rectangle rect = this.imgPage.GetSelection();
            if ((rect.Width < 10) || (rect.Height < 10)) {
                return false;
            }
            System.Drawing.Size sizeImgPage = this.imgPage.ImageSize;
            if ((rect.Left > sizeImgPage.Width) ||
              (rect.Top > sizeImgPage.Height) ||
              (rect.Right < 0) ||
              (rect.Bottom < 0)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DrawSelection() {
            // InitializeComponent must run first, because every following line uses imgPage or the
            // bar items. The tool is set to Select directly, and Select_Click then also checks the
            // Select button and unchecks the others.
            InitializeComponent();
            imgPage.Clicked += new System.EventHandler(OnClicked);
            imgPage.RightClicked += new ImageCleaner.RightClickedEventHandler(OnRightClicked);
            imgPage.FitReleased += new System.EventHandler(OnFitReleased);
            imgPage.LocationChanged += new ImageCleaner.LocationChangedEventHandler(OnLocationChanged);
            imgPage.MouseWheel += new System.Windows.Forms.MouseEventHandler(OnMouseWheel);
            imgPage.ScaleChanged += new ImageCleaner.ScaleChangedEventHandler(OnScaleChanged);
            imgPage.SelectionChanged += new ImageCleaner.SelectionChangedEventHandler(OnSelectionChanged);
            imgPage.SelectionChanging += new ImageCleaner.SelectionChangingEventHandler(OnSelectionChanging);
            imgPage.BackColor = this.BackColor;
            imgPage.SelectionColor = System.Drawing.Color.LimeGreen;
            imgPage.Tool = ImageCleaner.ToolType.Select;
            Select_Click();
        }

        private void barRadZoomOnRectangle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Zoom_Click();
        }

        private void Zoom_Click() {
            SelectTool(barRadZoomOnRectangle);
        }

        private void barRadPan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Pan_Click();
        }

        private void Pan_Click() {
            SelectTool(barRadPan);
        }

        private void barRadSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Select_Click();
        }

        private void Select_Click() {
            SelectTool(barRadSelect);
        }

        /// <summary>
        /// Makes the three tool buttons act as one radio group and sets imgPage's tool from the
        /// chosen button's Tag: "0" for zoom on rectangle, "2" for pan, "3" for select. Nothing
        /// changes while imgPage has mouse capture, so a drag in progress keeps its tool. Null
        /// unchecks all three and leaves the tool as it is.
        /// </summary>
        private void SelectTool(DevExpress.XtraBars.BarCheckItem selected) {
            if (!imgPage.Capture) {
                DevExpress.XtraBars.BarCheckItem[] tools = new DevExpress.XtraBars.BarCheckItem[3] {
          barRadZoomOnRectangle,
          barRadPan,
          barRadSelect
        };
                foreach (DevExpress.XtraBars.BarCheckItem tool in tools) {
                    if (tool != selected) {
                        tool.Checked = false;
                    }
                }
                if (null != selected) {
                    selected.Checked = true;
                    imgPage.Tool = (ImageCleaner.ToolType)System.Convert.ToInt32(selected.Tag);
                }
            }
        }

        /// <summary>
        /// The same radio behaviour for the four fit buttons; their Tags 0, 1, 2 and 4 are passed
        /// to imgPage as the zoom type. Null, as sent by OnFitReleased, unchecks all four without
        /// calling SetZoomType.
        /// </summary>
        private void SelectFit(DevExpress.XtraBars.BarCheckItem selected) {
            if (!imgPage.Capture) {
                DevExpress.XtraBars.BarCheckItem[] tools = new DevExpress.XtraBars.BarCheckItem[4] {
          barRadFitPage,
          barRadFitHorizontal,
          barRadFitVertical,
          barRadScale100
        };
                foreach (DevExpress.XtraBars.BarCheckItem tool in tools) {
                    if (tool != selected) {
                        tool.Checked = false;
                    }
                }
                if (null != selected) {
                    selected.Checked = true;
                    imgPage.SetZoomType((GALRANIA.Common.Zoom)System.Convert.ToInt32(selected.Tag));
                }
            }
        }

        private void barRadFitPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            FitPage_Click();
        }

        private void FitPage_Click() {
            SelectFit(barRadFitPage);
        }

        private void barRadFitHorizontal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            FitHorizontal_Click();
        }

        private void FitHorizontal_Click() {
            SelectFit(barRadFitHorizontal);
        }

        private void barRadFitVertical_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            FitVertical_Click();
        }

        private void FitVertical_Click() {
            SelectFit(barRadFitVertical);
        }

        private void barRadScale100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Scale100_Click();
        }

        private void Scale100_Click() {
            SelectFit(barRadScale100);
        }

        /// <summary>
        /// Any click that imgPage reports returns the view to fit page and checks that button.
        /// </summary>
        private void OnClicked(object sender, System.EventArgs e) {
            SelectFit(barRadFitPage);
        }

        /// <summary>
        /// Opens the right-click menu where imgPage reports the click; BeforePopup syncs the menu's
        /// tool checks first.
        /// </summary>
        private void OnRightClicked(object sender, RightClickedEventArgs e) {
            popupMenuRightClick.ShowPopup(e.Location);
        }

        private void OnFitReleased(object sender, System.EventArgs e) {
            SelectFit(null);
        }

        /// <summary>
        /// The sign of Delta picks the direction and m_ScrollWheelStep the size. With the default
        /// step 1, a forward turn passes 3 and a backward turn passes -3 to Zoom(int), which grows
        /// or shrinks the selection, not the view scale.
        /// </summary>
        private void OnMouseWheel(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (Enabled) {
                Zoom(e.Delta > 0 ? new int[] { 1, 3, 5, 7, 9 }[m_ScrollWheelStep] :
                  -new int[] { 1, 3, 5, 7, 9 }[m_ScrollWheelStep]);
            }
        }

        /// <summary>
        /// Zoom the image.
        /// </summary>
        /// <param name="increment">Increments by which to zoom</param>
        private void Zoom(int increment) {
            // Resizes the selection around its centre. The pixel change per side is increment ×
            // resolution / 100, divided by the current ZoomScale, so the same wheel turn moves
            // fewer pixels when zoomed in. Example: increment 3, resolution 300 and ZoomScale 1
            // give 9. A 400 × 200 selection has ratio 0.5, so it grows by 18 horizontally and 9
            // vertically per side, to 436 × 218, keeping its proportions.
            if (Enabled && Clip) {
                System.Drawing.Rectangle selection = imgPage.GetSelection();
                float resolution = imgPage.GetResolution();
                if ((0 != selection.Width) && (0 != selection.Height)) {
                    int moveIncremet = (int)(((increment * resolution) / 100d) / imgPage.ZoomScale);
                    float ratio = (float)selection.Height / selection.Width;
                    if (0 <= ratio) {
                        selection.Inflate((int)(moveIncremet / ratio), moveIncremet);
                    } else {
                        selection.Inflate((int)(moveIncremet * ratio), moveIncremet);
                    }
                    // The lower limit is 0.4 × resolution pixels per side, which is 120 at a
                    // resolution of 300. A narrower selection is reset to that width with height =
                    // width × ratio, centred on the old rectangle. The next check does the same
                    // starting from the height.
                    if (0.4 > (selection.Width / resolution)) { // Don't get too small
                        var width = (int)(0.4 * resolution);
                        var height = (int)(width * ratio);
                        selection.X += (selection.Width - width) / 2;
                        selection.Y += (selection.Height - height) / 2;
                        selection.Width = width;
                        selection.Height = height;
                    }
                    if (0.4 > (selection.Height / resolution)) { // Don't get too small
                        var height = (int)(0.4 * resolution);
                        var width = (int)(height / ratio);
                        selection.X += (selection.Width - width) / 2;
                        selection.Y += (selection.Height - height) / 2;
                        selection.Width = width;
                        selection.Height = height;
                    }
                    // The result is applied only if it is smaller than the image in both
                    // directions. A selection that would reach the image size is dropped, and the
                    // old one stays.
                    if (selection.Width < imgPage.ImageSize.Width) { // Don't get too big
                        if (selection.Height < imgPage.ImageSize.Height) {
                            SetSelection(selection);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the scale onto the 0–100 slider in two linear pieces that meet at 50. Above 1 it is
        /// (scale + 2) × 50 / 3, so 4 gives 100. At or below 1 it is (scale − 0.1) × 500 / 9, so
        /// 0.1 gives 0 and 1 gives 50. Zoom(float) is the inverse.
        /// </summary>
        private void OnScaleChanged(object sender, ScaleChangedEventArgs e) {
            if (1 < e.Scale) {
                barSliderZoom.EditValue = (e.Scale + 2) * 50 / 3;
            } else {
                barSliderZoom.EditValue = (e.Scale - 0.1f) * 500 / 9;
            }
            ShowScale(e.Scale);
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// Forwards a location change of the image control
        /// </summary>
        /// <param name="e">Position of the caller</param>
        protected virtual void OnLocationChanged(object sender, LocationChangedEventArgs e) {
            // Raises imgPage's location change again, with this control as the sender.
            if (LocationChanged != null) {
                LocationChanged(this, e);
            }
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// Notifies the parent if the selection has been changed
        /// </summary>
        private void OnSelectionChanged() {
            // Every selection change from imgPage, and every SetImage, ends here and raises
            // RectangleChanged without details. Handlers read the selection back through
            // ClipCoordinatesRectangle or ClipCoordinatesRectangleCm.
            if (RectangleChanged != null) {
                RectangleChanged(this, new System.EventArgs());
            }
        }

        //--------------------------------------------------------------------
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e) {
            OnSelectionChanged();
        }

        //--------------------------------------------------------------------
        private void OnSelectionChanging(object sender, SelectionChangingEventArgs e) {
            // Does the same for a selection still being drawn or moved, raised as
            // RectangleChanging.
            if (RectangleChanging != null) {
                RectangleChanging(this, new System.EventArgs());
            }
        }

        private void barScale010_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(0.1f);
        }

        private void barScale025_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(0.25f);
        }

        private void barScale050_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(0.5f);
        }

        private void barScale075_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(0.75f);
        }

        private void barScale100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(1.0f);
        }

        private void barScale120_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(1.2f);
        }

        private void barScale150_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(1.5f);
        }

        private void barScale200_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(2.0f);
        }

        private void barScale250_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(2.5f);
        }

        private void barScale300_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(3.0f);
        }

        private void barScale400_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(4.0f);
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// Sets the Scale via Menu
        /// </summary>
        /// <param name="scale">Zoom scale factor</param>
        private void SetScale(float scale) {
            // Sets the slider value and caption through OnScaleChanged, then reads the slider back
            // and converts it to a scale again through Zoom(float), which applies it to imgPage.
            // The round trip returns the same scale: 2.5 gives slider value 75, and 75 × 3 / 50 −
            // 2 = 2.5. Any exception in that step, such as a failed cast of EditValue, leaves
            // imgPage's scale unchanged.
            OnScaleChanged(this, new ScaleChangedEventArgs(scale));
            try {
                Zoom((float)barSliderZoom.EditValue);
            } catch (System.Exception) {
                // No slider present hence no zoom change or other exception
            }
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// Sets the zoom scale from a slider value
        /// </summary>
        /// <param name="value">Slider value</param>
        private void Zoom(float value) {
            // Values up to 50 use the lower piece: 50 × 9 / 500 + 0.1 = 1.0. The upper piece also
            // gives 1.0 at 50, so the two join without a jump. At the top, 100 × 3 / 50 − 2 = 4.
            float scale;
            if (50 < value) {
                scale = value * 3 / 50 - 2;
            } else {
                scale = value * 9 / 500 + 0.1f;
            }
            imgPage.ZoomScale = scale;
            ShowScale(scale);
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// Shows the new percentage scale in the MenuScale
        /// </summary>
        /// <param name="scale">Scale in %</param>
        private void ShowScale(float scale) {
            //Rounds to int and displays as %
            int zoom = (int)(scale * 100 + 0.5f);
            barMenuScale.Caption = string.Format(" {0}% ", zoom);
            barRadScale100.Checked = (100 == zoom);
        }

        /// <summary>
        /// Copies the tool buttons' check states to the menu's tool items so the menu shows the
        /// active tool. The fit items in the menu are not synced here.
        /// </summary>
        private void popupMenuRightClick_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e) {
            mnuRadZoomOnRectangle.Checked = barRadZoomOnRectangle.Checked;
            mnuRadPan.Checked = barRadPan.Checked;
            mnuRadSelect.Checked = barRadSelect.Checked;
        }

        private void mnuRadZoomOnRectangle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Zoom_Click();
        }

        private void mnuRadPan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Pan_Click();
        }

        private void mnuRadSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Select_Click();
        }

        private void mnuRadFitPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            FitPage_Click();
        }

        private void mnuRadFitHorizontal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            FitHorizontal_Click();
        }

        private void mnuRadFitVertical_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            FitVertical_Click();
        }

        private void mnuRadScale100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Scale100_Click();
        }

        private void mnuScale400_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(4.0f);
        }

        private void mnuScale300_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(3.0f);
        }

        private void mnuScale250_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(2.5f);
        }

        private void mnuScale200_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(2.0f);
        }

        private void mnuScale150_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(1.5f);
        }

        private void mnuScale120_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(1.2f);
        }

        private void mnuScale100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(1.0f);
        }

        private void mnuScale075_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(0.75f);
        }

        private void mnuScale050_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(0.5f);
        }

        private void mnuScale025_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(0.25f);
        }

        private void mnuScale010_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetScale(0.1f);
        }

        /// <summary>
        /// Set the ctrl key to down
        /// </summary>
        internal void CtrlDown() {
            // These only forward to imgPage. Nothing in this control reads the keyboard, so the
            // caller must call each Down method and its matching Up method itself.
            imgPage.CtrlDown();
        }

        /// <summary>
        /// Set the ctrl key to up
        /// </summary>
        internal void CtrlUp() {
            imgPage.CtrlUp();
        }

        /// <summary>
        /// Set the shift key to down
        /// </summary>
        internal void ShiftDown() {
            imgPage.ShiftDown();
        }

        /// <summary>
        /// Set the shift key to up
        /// </summary>
        internal void ShiftUp() {
            imgPage.ShiftUp();
        }

        /// <summary>
        /// Writes a caption into one of ten status-bar items, chosen by boxNumber in the array
        /// order. For example, 0 and 1 are the cursor top-left label and value, and 4 to 6 are the
        /// selection top-left label, value and size. A number outside 0–9 throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal void StatusBar(int boxNumber, string value) {
            new DevExpress.XtraBars.BarStaticItem[]{
        barLabelCursorTopLeft,
        barCursorTopLeft,
        barLabelCursorBottomRight,
        barCursorBottomRight,
        barLabelSelectionTopLeft,
        barSelectionTopLeft,
        barSelectionTopLeftSize,
        barLabelSelectionBottomRight,
        barSelectionBottomRight,
        barSelectionBottomRightSize}[boxNumber].Caption = value;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container, which owns the bar manager, tool tip controller and
            // popup menu created with it.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barRadZoomOnRectangle = new DevExpress.XtraBars.BarCheckItem();
            this.barRadPan = new DevExpress.XtraBars.BarCheckItem();
            this.barRadSelect = new DevExpress.XtraBars.BarCheckItem();
            this.barLabelCursorTopLeft = new DevExpress.XtraBars.BarStaticItem();
            this.barCursorTopLeft = new DevExpress.XtraBars.BarStaticItem();
            this.barLabelCursorBottomRight = new DevExpress.XtraBars.BarStaticItem();
            this.barCursorBottomRight = new DevExpress.XtraBars.BarStaticItem();
            this.barLabelSelectionTopLeft = new DevExpress.XtraBars.BarStaticItem();
            this.barSelectionTopLeft = new DevExpress.XtraBars.BarStaticItem();
            this.barSelectionTopLeftSize = new DevExpress.XtraBars.BarStaticItem();
            this.barLabelSelectionBottomRight = new DevExpress.XtraBars.BarStaticItem();
            this.barSelectionBottomRight = new DevExpress.XtraBars.BarStaticItem();
            this.barSelectionBottomRightSize = new DevExpress.XtraBars.BarStaticItem();
            this.barRadFitPage = new DevExpress.XtraBars.BarCheckItem();
            this.barRadFitHorizontal = new DevExpress.XtraBars.BarCheckItem();
            this.barRadFitVertical = new DevExpress.XtraBars.BarCheckItem();
            this.barRadScale100 = new DevExpress.XtraBars.BarCheckItem();
            this.barSliderZoom = new DevExpress.XtraBars.BarEditItem();
            this.barSldZoom = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.barMenuScale = new DevExpress.XtraBars.BarSubItem();
            this.barScale400 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale300 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale250 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale200 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale150 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale120 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale100 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale075 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale050 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale025 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale010 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mnuRadZoomOnRectangle = new DevExpress.XtraBars.BarCheckItem();
            this.mnuRadPan = new DevExpress.XtraBars.BarCheckItem();
            this.mnuRadSelect = new DevExpress.XtraBars.BarCheckItem();
            this.barSubMenuTools = new DevExpress.XtraBars.BarSubItem();
            this.barSubMenuZoomScale = new DevExpress.XtraBars.BarSubItem();
            this.mnuRadFitPage = new DevExpress.XtraBars.BarCheckItem();
            this.mnuRadFitHorizontal = new DevExpress.XtraBars.BarCheckItem();
            this.mnuRadFitVertical = new DevExpress.XtraBars.BarCheckItem();
            this.mnuRadScale100 = new DevExpress.XtraBars.BarCheckItem();
            this.barSubMenuScale = new DevExpress.XtraBars.BarSubItem();
            this.mnuScale400 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuScale300 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuScale250 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuScale200 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuScale150 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuScale120 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuScale100 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuScale075 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuScale050 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuScale025 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuScale010 = new DevExpress.XtraBars.BarButtonItem();
            this.imgPage = new CB_ReportGenerator.Controls.ImageCleaner();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.popupMenuRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barSldZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRightClick)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barRadZoomOnRectangle,
            this.barRadPan,
            this.barRadSelect,
            this.mnuRadZoomOnRectangle,
            this.mnuRadPan,
            this.mnuRadSelect,
            this.barRadFitPage,
            this.barRadFitHorizontal,
            this.barRadFitVertical,
            this.barRadScale100,
            this.barMenuScale,
            this.barScale400,
            this.barScale300,
            this.barScale250,
            this.barScale200,
            this.barScale150,
            this.barScale120,
            this.barScale100,
            this.barScale075,
            this.barScale050,
            this.barScale025,
            this.barScale010,
            this.barSliderZoom,
            this.barSubMenuTools,
            this.barSubMenuZoomScale,
            this.mnuRadFitPage,
            this.mnuRadFitHorizontal,
            this.mnuRadFitVertical,
            this.mnuRadScale100,
            this.barSubMenuScale,
            this.mnuScale400,
            this.mnuScale300,
            this.mnuScale250,
            this.mnuScale200,
            this.mnuScale150,
            this.mnuScale120,
            this.mnuScale100,
            this.mnuScale075,
            this.mnuScale050,
            this.mnuScale025,
            this.mnuScale010,
            this.barSelectionTopLeft,
            this.barLabelCursorTopLeft,
            this.barSelectionTopLeftSize,
            this.barLabelSelectionTopLeft,
            this.barCursorTopLeft,
            this.barCursorBottomRight,
            this.barLabelCursorBottomRight,
            this.barLabelSelectionBottomRight,
            this.barSelectionBottomRightSize,
            this.barSelectionBottomRight});
            this.barManager.MaxItemId = 59;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.barSldZoom});
            this.barManager.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadZoomOnRectangle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadPan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLabelCursorTopLeft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCursorTopLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLabelCursorBottomRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCursorBottomRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLabelSelectionTopLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSelectionTopLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSelectionTopLeftSize),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLabelSelectionBottomRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSelectionBottomRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSelectionBottomRightSize),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadFitPage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadFitHorizontal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadFitVertical),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadScale100),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barSliderZoom, "", false, true, true, 70),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuScale)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barRadZoomOnRectangle
            // 
            this.barRadZoomOnRectangle.Caption = "Zoom on Rectangle";
            this.barRadZoomOnRectangle.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.Zoom_On_Rectangle_32;
            this.barRadZoomOnRectangle.Id = 0;
            this.barRadZoomOnRectangle.Name = "barRadZoomOnRectangle";
            toolTipItem1.Text = "Zoom on rectangle. Single-click an image to fit to page. Hold Ctrl to switch to P" +
    "an.";
            superToolTip1.Items.Add(toolTipItem1);
            this.barRadZoomOnRectangle.SuperTip = superToolTip1;
            this.barRadZoomOnRectangle.Tag = "0";
            this.barRadZoomOnRectangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadZoomOnRectangle_ItemClick);
            // 
            // barRadPan
            // 
            this.barRadPan.Caption = "Pan";
            this.barRadPan.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.Pan_32;
            this.barRadPan.Id = 5;
            this.barRadPan.Name = "barRadPan";
            toolTipItem2.Text = "Pan a zoomed image. Hold Shift to switch to zoom.";
            superToolTip2.Items.Add(toolTipItem2);
            this.barRadPan.SuperTip = superToolTip2;
            this.barRadPan.Tag = "2";
            this.barRadPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadPan_ItemClick);
            // 
            // barRadSelect
            // 
            this.barRadSelect.Caption = "Select";
            this.barRadSelect.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.ImgEdtr_SelectGreen_32;
            this.barRadSelect.Id = 6;
            this.barRadSelect.Name = "barRadSelect";
            toolTipItem3.Text = "Draw a selection rectangle. Hold Shift to switch to zoom. Hold Ctrl to switch to " +
    "Pan.";
            superToolTip3.Items.Add(toolTipItem3);
            this.barRadSelect.SuperTip = superToolTip3;
            this.barRadSelect.Tag = "3";
            this.barRadSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadSelect_ItemClick);
            // 
            // barLabelCursorTopLeft
            // 
            this.barLabelCursorTopLeft.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barLabelCursorTopLeft.Id = 49;
            this.barLabelCursorTopLeft.Name = "barLabelCursorTopLeft";
            this.barLabelCursorTopLeft.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCursorTopLeft
            // 
            this.barCursorTopLeft.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barCursorTopLeft.Id = 53;
            this.barCursorTopLeft.Name = "barCursorTopLeft";
            this.barCursorTopLeft.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLabelCursorBottomRight
            // 
            this.barLabelCursorBottomRight.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barLabelCursorBottomRight.Id = 55;
            this.barLabelCursorBottomRight.Name = "barLabelCursorBottomRight";
            this.barLabelCursorBottomRight.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCursorBottomRight
            // 
            this.barCursorBottomRight.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barCursorBottomRight.Id = 54;
            this.barCursorBottomRight.Name = "barCursorBottomRight";
            this.barCursorBottomRight.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLabelSelectionTopLeft
            // 
            this.barLabelSelectionTopLeft.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLabelSelectionTopLeft.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barLabelSelectionTopLeft.Id = 52;
            this.barLabelSelectionTopLeft.Name = "barLabelSelectionTopLeft";
            this.barLabelSelectionTopLeft.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barSelectionTopLeft
            // 
            this.barSelectionTopLeft.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSelectionTopLeft.Id = 47;
            this.barSelectionTopLeft.Name = "barSelectionTopLeft";
            this.barSelectionTopLeft.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barSelectionTopLeftSize
            // 
            this.barSelectionTopLeftSize.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSelectionTopLeftSize.Id = 51;
            this.barSelectionTopLeftSize.Name = "barSelectionTopLeftSize";
            this.barSelectionTopLeftSize.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLabelSelectionBottomRight
            // 
            this.barLabelSelectionBottomRight.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barLabelSelectionBottomRight.Id = 56;
            this.barLabelSelectionBottomRight.Name = "barLabelSelectionBottomRight";
            this.barLabelSelectionBottomRight.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barSelectionBottomRight
            // 
            this.barSelectionBottomRight.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSelectionBottomRight.Id = 58;
            this.barSelectionBottomRight.Name = "barSelectionBottomRight";
            this.barSelectionBottomRight.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barSelectionBottomRightSize
            // 
            this.barSelectionBottomRightSize.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSelectionBottomRightSize.Id = 57;
            this.barSelectionBottomRightSize.Name = "barSelectionBottomRightSize";
            this.barSelectionBottomRightSize.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barRadFitPage
            // 
            this.barRadFitPage.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barRadFitPage.Caption = "Fit Whole";
            this.barRadFitPage.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.Fit_Page_32;
            this.barRadFitPage.Id = 10;
            this.barRadFitPage.Name = "barRadFitPage";
            toolTipItem4.Text = "Fit the whole page in the viewer.";
            superToolTip4.Items.Add(toolTipItem4);
            this.barRadFitPage.SuperTip = superToolTip4;
            this.barRadFitPage.Tag = "0";
            this.barRadFitPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadFitPage_ItemClick);
            // 
            // barRadFitHorizontal
            // 
            this.barRadFitHorizontal.Caption = "Fit Horizontal";
            this.barRadFitHorizontal.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.Fit_Horizontal_32;
            this.barRadFitHorizontal.Id = 11;
            this.barRadFitHorizontal.Name = "barRadFitHorizontal";
            toolTipItem5.Text = "Fit the page width in the viewer.";
            superToolTip5.Items.Add(toolTipItem5);
            this.barRadFitHorizontal.SuperTip = superToolTip5;
            this.barRadFitHorizontal.Tag = "1";
            this.barRadFitHorizontal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadFitHorizontal_ItemClick);
            // 
            // barRadFitVertical
            // 
            this.barRadFitVertical.Caption = "Fit Vertical";
            this.barRadFitVertical.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.Fit_Vertical_32;
            this.barRadFitVertical.Id = 12;
            this.barRadFitVertical.Name = "barRadFitVertical";
            toolTipItem6.Text = "Fit the page height in the viewer.";
            superToolTip6.Items.Add(toolTipItem6);
            this.barRadFitVertical.SuperTip = superToolTip6;
            this.barRadFitVertical.Tag = "2";
            this.barRadFitVertical.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadFitVertical_ItemClick);
            // 
            // barRadScale100
            // 
            this.barRadScale100.Caption = "Scale 100 %";
            this.barRadScale100.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.ImgEdtr_Scale100;
            this.barRadScale100.Id = 13;
            this.barRadScale100.Name = "barRadScale100";
            toolTipItem7.Text = "Show the page in scan resolution.";
            superToolTip7.Items.Add(toolTipItem7);
            this.barRadScale100.SuperTip = superToolTip7;
            this.barRadScale100.Tag = "4";
            this.barRadScale100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadScale100_ItemClick);
            // 
            // barSliderZoom
            // 
            this.barSliderZoom.Caption = "Zoom";
            this.barSliderZoom.Edit = this.barSldZoom;
            this.barSliderZoom.Enabled = false;
            this.barSliderZoom.Id = 27;
            this.barSliderZoom.Name = "barSliderZoom";
            this.barSliderZoom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSldZoom
            // 
            this.barSldZoom.AllowFocused = false;
            this.barSldZoom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSldZoom.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.barSldZoom.Maximum = 100;
            this.barSldZoom.Name = "barSldZoom";
            this.barSldZoom.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            // 
            // barMenuScale
            // 
            this.barMenuScale.Caption = "Scale";
            this.barMenuScale.Id = 14;
            this.barMenuScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale400),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale300),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale250),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale200),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale150),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale120),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale100),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale075),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale050),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale025),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale010)});
            this.barMenuScale.Name = "barMenuScale";
            // 
            // barScale400
            // 
            this.barScale400.Caption = "400 %";
            this.barScale400.Id = 15;
            this.barScale400.Name = "barScale400";
            this.barScale400.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale400_ItemClick);
            // 
            // barScale300
            // 
            this.barScale300.Caption = "300 %";
            this.barScale300.Id = 16;
            this.barScale300.Name = "barScale300";
            this.barScale300.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale300_ItemClick);
            // 
            // barScale250
            // 
            this.barScale250.Caption = "250 %";
            this.barScale250.Id = 17;
            this.barScale250.Name = "barScale250";
            this.barScale250.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale250_ItemClick);
            // 
            // barScale200
            // 
            this.barScale200.Caption = "200 %";
            this.barScale200.Id = 18;
            this.barScale200.Name = "barScale200";
            this.barScale200.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale200_ItemClick);
            // 
            // barScale150
            // 
            this.barScale150.Caption = "150 %";
            this.barScale150.Id = 19;
            this.barScale150.Name = "barScale150";
            this.barScale150.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale150_ItemClick);
            // 
            // barScale120
            // 
            this.barScale120.Caption = "120 %";
            this.barScale120.Id = 20;
            this.barScale120.Name = "barScale120";
            this.barScale120.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale120_ItemClick);
            // 
            // barScale100
            // 
            this.barScale100.Caption = "100 %";
            this.barScale100.Id = 21;
            this.barScale100.Name = "barScale100";
            this.barScale100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale100_ItemClick);
            // 
            // barScale075
            // 
            this.barScale075.Caption = "75 %";
            this.barScale075.Id = 22;
            this.barScale075.Name = "barScale075";
            this.barScale075.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale075_ItemClick);
            // 
            // barScale050
            // 
            this.barScale050.Caption = "50 %";
            this.barScale050.Id = 23;
            this.barScale050.Name = "barScale050";
            this.barScale050.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale050_ItemClick);
            // 
            // barScale025
            // 
            this.barScale025.Caption = "25 %";
            this.barScale025.Id = 24;
            this.barScale025.Name = "barScale025";
            this.barScale025.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale025_ItemClick);
            // 
            // barScale010
            // 
            this.barScale010.Caption = "10 %";
            this.barScale010.Id = 25;
            this.barScale010.Name = "barScale010";
            this.barScale010.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale010_ItemClick);
            // 
            // mnuRadZoomOnRectangle
            // 
            this.mnuRadZoomOnRectangle.Caption = "Zoom on Rectangle";
            this.mnuRadZoomOnRectangle.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.Zoom_On_Rectangle_16;
            this.mnuRadZoomOnRectangle.Id = 7;
            this.mnuRadZoomOnRectangle.Name = "mnuRadZoomOnRectangle";
            this.mnuRadZoomOnRectangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadZoomOnRectangle_ItemClick);
            // 
            // mnuRadPan
            // 
            this.mnuRadPan.Caption = "Pan";
            this.mnuRadPan.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.Pan_16;
            this.mnuRadPan.Id = 8;
            this.mnuRadPan.Name = "mnuRadPan";
            this.mnuRadPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadPan_ItemClick);
            // 
            // mnuRadSelect
            // 
            this.mnuRadSelect.Caption = "Select";
            this.mnuRadSelect.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.ImgEdtr_SelectGreen_16;
            this.mnuRadSelect.Id = 9;
            this.mnuRadSelect.Name = "mnuRadSelect";
            this.mnuRadSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadSelect_ItemClick);
            // 
            // barSubMenuTools
            // 
            this.barSubMenuTools.Caption = "Tool";
            this.barSubMenuTools.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.ImgEdtr_Tools_16;
            this.barSubMenuTools.Id = 28;
            this.barSubMenuTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadZoomOnRectangle),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadPan)});
            this.barSubMenuTools.Name = "barSubMenuTools";
            // 
            // barSubMenuZoomScale
            // 
            this.barSubMenuZoomScale.Caption = "Zoom Scale";
            this.barSubMenuZoomScale.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.ImgEdtr_ZoomScale_16;
            this.barSubMenuZoomScale.Id = 29;
            this.barSubMenuZoomScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadFitPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadFitHorizontal),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadFitVertical),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadScale100),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubMenuScale)});
            this.barSubMenuZoomScale.Name = "barSubMenuZoomScale";
            // 
            // mnuRadFitPage
            // 
            this.mnuRadFitPage.Caption = "Fit Whole";
            this.mnuRadFitPage.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.Fit_Page_16;
            this.mnuRadFitPage.Id = 30;
            this.mnuRadFitPage.Name = "mnuRadFitPage";
            this.mnuRadFitPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadFitPage_ItemClick);
            // 
            // mnuRadFitHorizontal
            // 
            this.mnuRadFitHorizontal.Caption = "Fit Width";
            this.mnuRadFitHorizontal.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.Fit_Horizontal_16;
            this.mnuRadFitHorizontal.Id = 31;
            this.mnuRadFitHorizontal.Name = "mnuRadFitHorizontal";
            this.mnuRadFitHorizontal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadFitHorizontal_ItemClick);
            // 
            // mnuRadFitVertical
            // 
            this.mnuRadFitVertical.Caption = "Fit Height";
            this.mnuRadFitVertical.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.Fit_Vertical_16;
            this.mnuRadFitVertical.Id = 32;
            this.mnuRadFitVertical.Name = "mnuRadFitVertical";
            this.mnuRadFitVertical.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadFitVertical_ItemClick);
            // 
            // mnuRadScale100
            // 
            this.mnuRadScale100.Caption = "100 %";
            this.mnuRadScale100.Glyph = global::CB_ReportGenerator_3._3.Properties.Resources.ImgEdtr_Scale100_16;
            this.mnuRadScale100.Id = 33;
            this.mnuRadScale100.Name = "mnuRadScale100";
            this.mnuRadScale100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadScale100_ItemClick);
            // 
            // barSubMenuScale
            // 
            this.barSubMenuScale.Caption = "Scale";
            this.barSubMenuScale.Id = 34;
            this.barSubMenuScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale400),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale300),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale250),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale200),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale150),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale120),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale100),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale075),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale050),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale025),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale010)});
            this.barSubMenuScale.Name = "barSubMenuScale";
            // 
            // mnuScale400
            // 
            this.mnuScale400.Caption = "400 %";
            this.mnuScale400.Id = 35;
            this.mnuScale400.Name = "mnuScale400";
            this.mnuScale400.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale400_ItemClick);
            // 
            // mnuScale300
            // 
            this.mnuScale300.Caption = "300 %";
            this.mnuScale300.Id = 36;
            this.mnuScale300.Name = "mnuScale300";
            this.mnuScale300.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale300_ItemClick);
            // 
            // mnuScale250
            // 
            this.mnuScale250.Caption = "250 %";
            this.mnuScale250.Id = 37;
            this.mnuScale250.Name = "mnuScale250";
            this.mnuScale250.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale250_ItemClick);
            // 
            // mnuScale200
            // 
            this.mnuScale200.Caption = "200 %";
            this.mnuScale200.Id = 38;
            this.mnuScale200.Name = "mnuScale200";
            this.mnuScale200.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale200_ItemClick);
            // 
            // mnuScale150
            // 
            this.mnuScale150.Caption = "150 %";
            this.mnuScale150.Id = 39;
            this.mnuScale150.Name = "mnuScale150";
            this.mnuScale150.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale150_ItemClick);
            // 
            // mnuScale120
            // 
            this.mnuScale120.Caption = "120 %";
            this.mnuScale120.Id = 40;
            this.mnuScale120.Name = "mnuScale120";
            this.mnuScale120.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale120_ItemClick);
            // 
            // mnuScale100
            // 
            this.mnuScale100.Caption = "100 %";
            this.mnuScale100.Id = 41;
            this.mnuScale100.Name = "mnuScale100";
            this.mnuScale100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale100_ItemClick);
            // 
            // mnuScale075
            // 
            this.mnuScale075.Caption = "75 %";
            this.mnuScale075.Id = 42;
            this.mnuScale075.Name = "mnuScale075";
            this.mnuScale075.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale075_ItemClick);
            // 
            // mnuScale050
            // 
            this.mnuScale050.Caption = "50 %";
            this.mnuScale050.Id = 43;
            this.mnuScale050.Name = "mnuScale050";
            this.mnuScale050.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale050_ItemClick);
            // 
            // mnuScale025
            // 
            this.mnuScale025.Caption = "25 %";
            this.mnuScale025.Id = 44;
            this.mnuScale025.Name = "mnuScale025";
            this.mnuScale025.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale025_ItemClick);
            // 
            // mnuScale010
            // 
            this.mnuScale010.Caption = "10 %";
            this.mnuScale010.Id = 45;
            this.mnuScale010.Name = "mnuScale010";
            this.mnuScale010.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale010_ItemClick);
            // 
            // imgPage
            // 
            this.imgPage.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgPage.Location = new System.Drawing.Point(0, 0);
            this.imgPage.Name = "imgPage";
            this.imgPage.Size = new System.Drawing.Size(550, 258);
            this.imgPage.TabIndex = 0;
            // 
            // toolTipController
            // 
            this.toolTipController.AutoPopDelay = 20000;
            // 
            // popupMenuRightClick
            // 
            this.popupMenuRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubMenuTools),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubMenuZoomScale)});
            this.popupMenuRightClick.Manager = this.barManager;
            this.popupMenuRightClick.Name = "popupMenuRightClick";
            this.popupMenuRightClick.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuRightClick_BeforePopup);
            // 
            // DrawSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imgPage);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DrawSelection";
            this.Size = new System.Drawing.Size(550, 300);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barSldZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRightClick)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The three tool buttons; their Tag strings are the ToolType values that SelectTool passes
        /// to imgPage.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barRadZoomOnRectangle;
        private DevExpress.XtraBars.BarCheckItem barRadPan;
        private DevExpress.XtraBars.BarCheckItem barRadSelect;
        /// <summary>
        /// The image view that all selection, zoom and tool work is forwarded to; the constructor
        /// hooks its events.
        /// </summary>
        private ImageCleaner imgPage;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraBars.PopupMenu popupMenuRightClick;
        private DevExpress.XtraBars.BarCheckItem mnuRadZoomOnRectangle;
        private DevExpress.XtraBars.BarCheckItem mnuRadPan;
        private DevExpress.XtraBars.BarCheckItem mnuRadSelect;
        /// <summary>
        /// The four fit buttons, kept exclusive by SelectFit. ShowScale also checks barRadScale100
        /// whenever the scale rounds to 100 %.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barRadFitPage;
        private DevExpress.XtraBars.BarCheckItem barRadFitHorizontal;
        private DevExpress.XtraBars.BarCheckItem barRadFitVertical;
        private DevExpress.XtraBars.BarCheckItem barRadScale100;
        private DevExpress.XtraBars.BarSubItem barMenuScale;
        private DevExpress.XtraBars.BarButtonItem barScale400;
        private DevExpress.XtraBars.BarButtonItem barScale300;
        private DevExpress.XtraBars.BarButtonItem barScale250;
        private DevExpress.XtraBars.BarButtonItem barScale200;
        private DevExpress.XtraBars.BarButtonItem barScale150;
        private DevExpress.XtraBars.BarButtonItem barScale120;
        private DevExpress.XtraBars.BarButtonItem barScale100;
        private DevExpress.XtraBars.BarButtonItem barScale075;
        private DevExpress.XtraBars.BarButtonItem barScale050;
        private DevExpress.XtraBars.BarButtonItem barScale025;
        private DevExpress.XtraBars.BarButtonItem barScale010;
        /// <summary>
        /// The designer hides and disables this item, so it is never shown. Its EditValue still
        /// carries the slider value from OnScaleChanged to SetScale.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barSliderZoom;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar barSldZoom;
        private DevExpress.XtraBars.BarSubItem barSubMenuTools;
        private DevExpress.XtraBars.BarSubItem barSubMenuZoomScale;
        private DevExpress.XtraBars.BarCheckItem mnuRadFitPage;
        private DevExpress.XtraBars.BarCheckItem mnuRadFitHorizontal;
        private DevExpress.XtraBars.BarCheckItem mnuRadFitVertical;
        private DevExpress.XtraBars.BarCheckItem mnuRadScale100;
        private DevExpress.XtraBars.BarSubItem barSubMenuScale;
        private DevExpress.XtraBars.BarButtonItem mnuScale400;
        private DevExpress.XtraBars.BarButtonItem mnuScale300;
        private DevExpress.XtraBars.BarButtonItem mnuScale250;
        private DevExpress.XtraBars.BarButtonItem mnuScale200;
        private DevExpress.XtraBars.BarButtonItem mnuScale150;
        private DevExpress.XtraBars.BarButtonItem mnuScale120;
        private DevExpress.XtraBars.BarButtonItem mnuScale100;
        private DevExpress.XtraBars.BarButtonItem mnuScale075;
        private DevExpress.XtraBars.BarButtonItem mnuScale050;
        private DevExpress.XtraBars.BarButtonItem mnuScale025;
        private DevExpress.XtraBars.BarButtonItem mnuScale010;
        private DevExpress.XtraBars.BarStaticItem barSelectionTopLeft;
        private DevExpress.XtraBars.BarStaticItem barLabelCursorTopLeft;
        private DevExpress.XtraBars.BarStaticItem barSelectionTopLeftSize;
        private DevExpress.XtraBars.BarStaticItem barLabelSelectionTopLeft;
        private DevExpress.XtraBars.BarStaticItem barCursorTopLeft;
        private DevExpress.XtraBars.BarStaticItem barCursorBottomRight;
        private DevExpress.XtraBars.BarStaticItem barLabelCursorBottomRight;
        private DevExpress.XtraBars.BarStaticItem barLabelSelectionBottomRight;
        private DevExpress.XtraBars.BarStaticItem barSelectionBottomRightSize;
        private DevExpress.XtraBars.BarStaticItem barSelectionBottomRight;

    }
}

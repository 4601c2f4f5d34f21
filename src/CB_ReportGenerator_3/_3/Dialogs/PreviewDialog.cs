/*
 * Shows an image file in a DrawClip control and writes the cursor and selection positions, in
 * centimetres, to numbered slots in that control's status bar. The constructor reads the file's
 * size, pixel size and resolution, gives the control a clip built with a default rectangle, and
 * then subscribes to the control's location and rectangle events. The form forwards Ctrl and Shift
 * presses to the control and clears the image when it closes.
 */
namespace CB_ReportGenerator_3._3.Dialogs {
    public class PreviewDialog : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Page size in centimetres, set once in the constructor; the handlers subtract positions
        /// from it to get distances to the right and bottom edges.
        /// </summary>
        private readonly System.Drawing.SizeF m_ImgPageSizeCm;
        private System.ComponentModel.IContainer components = null;
        private CB_ReportGenerator.Controls.DrawClip imgPage;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        public PreviewDialog(string imageFileName) {
            this.InitializeComponent();
            GALRANIA.Common.Tiff totalTiff = new GALRANIA.Common.Tiff(imageFileName);
            m_ImgPageSizeCm = totalTiff.SizeCm;
            imgPage.SetClip(imageFileName, new GALRANIA.Common.Clip(totalTiff.SizeCm, new GALRANIA.Common.ClipCoordinates(totalTiff.SizePx, totalTiff.Resolution, default(System.Drawing.Rectangle))));
            imgPage.LocationChanged += OnLocationChanged;
            imgPage.RectangleChanged += OnRectangleChanged;
            if (System.Windows.Forms.FormWindowState.Maximized == WindowState) {
                WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
        }
        private void PreviewDialog_Load(object sender, System.EventArgs e) {
            // Moves the Close button off screen. It stays the AcceptButton and CancelButton, so
            // Enter or Esc still closes the dialog.
            btnCancel.Location = new System.Drawing.Point(-1000, 0);
        }
        protected virtual void OnLocationChanged(object sender, CB_ReportGenerator.Controls.LocationChangedEventArgs e) {
            imgPage.StatusBar(0, "Cursor (Left, Top):");
            // If the culture's decimal separator contains a comma, the pair is joined with " , "
            // so that two values such as "2,5 , 3,0" still read as two numbers.
            imgPage.StatusBar(1, GALRANIA.Common.Utilities.FormatSizeCm(e.Location.X) + (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(",") ? " , " : ", ") + GALRANIA.Common.Utilities.FormatSizeCm(e.Location.Y));
            imgPage.StatusBar(2, "(Right, Bottom):");
            // Distance from the cursor to the far edges. For example, a page 21 cm wide with the
            // cursor at X = 5 shows 16.
            imgPage.StatusBar(3, GALRANIA.Common.Utilities.FormatSizeCm(m_ImgPageSizeCm.Width - e.Location.X) + (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(",") ? " , " : ", ") + GALRANIA.Common.Utilities.FormatSizeCm(m_ImgPageSizeCm.Height - e.Location.Y));
        }
        private void OnRectangleChanged(object sender, System.EventArgs e) {
            System.Drawing.RectangleF rReal = imgPage.Clip.Coordinates.RectangleCm;
            // Slots 4 to 9 are filled only when the selection has a positive width or height.
            // Otherwise the loop below blanks them, so old selection text does not stay on screen.
            if (0 < rReal.Width || 0 < rReal.Height) {
                imgPage.StatusBar(4, "Selection (Left, Top   Width x Height):");
                imgPage.StatusBar(5, GALRANIA.Common.Utilities.FormatSizeCm(rReal.Left) + (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(",") ? " , " : ", ") + GALRANIA.Common.Utilities.FormatSizeCm(rReal.Top));
                imgPage.StatusBar(6, GALRANIA.Common.Utilities.FormatSizeCm(rReal.Size));
                imgPage.StatusBar(7, "(Right, Bottom   Width x Height):");
                // Uses Right = Left + Width. A 2 cm wide selection at Left 3 on a 21 cm page shows
                // 16.
                imgPage.StatusBar(8, GALRANIA.Common.Utilities.FormatSizeCm(m_ImgPageSizeCm.Width - rReal.Right) + (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(",") ? " , " : ", ") + GALRANIA.Common.Utilities.FormatSizeCm(m_ImgPageSizeCm.Height - rReal.Bottom));
                imgPage.StatusBar(9, GALRANIA.Common.Utilities.FormatSizeCm(rReal.Size));
                return;
            }
            for (int i = 4; i <= 9; i++) {
                imgPage.StatusBar(i, "");
            }
        }
        private void PreviewDialog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Key events reach this handler even when the control has focus because KeyPreview is
            // set in InitializeComponent.
            if (System.Windows.Forms.Keys.ControlKey == e.KeyCode) {
                imgPage.CtrlDown();
            } else if (System.Windows.Forms.Keys.ShiftKey == e.KeyCode) {
                imgPage.ShiftDown();
            }
        }
        private void PreviewDialog_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (System.Windows.Forms.Keys.ControlKey == e.KeyCode) {
                imgPage.CtrlUp();
            } else if (System.Windows.Forms.Keys.ShiftKey == e.KeyCode) {
                imgPage.ShiftUp();
            }
        }
        private void PreviewDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // Clears the control's image while the form is closing, before the form is disposed.
            imgPage.ClearImage();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.imgPage = new CB_ReportGenerator.Controls.DrawClip();
            this.SuspendLayout();
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(482, 216);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Close";
            this.imgPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgPage.Location = new System.Drawing.Point(0, 0);
            this.imgPage.Name = "imgPage";
            this.imgPage.Size = new System.Drawing.Size(574, 324);
            this.imgPage.TabIndex = 1;
            this.AcceptButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(574, 324);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.imgPage);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "PreviewDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preview";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PreviewDialog_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PreviewDialog_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PreviewDialog_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PreviewDialog_KeyDown);
            this.ResumeLayout(false);
        }
    }
}

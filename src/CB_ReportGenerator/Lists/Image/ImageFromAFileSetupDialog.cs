/*
 * Lets the user edit an ImageFromAFileSettings: the constructor loads a settings object into the
 * controls through Display, the user picks an image file, an anchor position, offsets, size,
 * border width and alignment, and OK builds a fresh object with Save. Lengths are kept in
 * centimetres in the settings and pass through Utilities.CmToLocal on the way in and
 * Utilities.LocalToCm on the way out, while the unit labels read "in" outside metric regions.
 * Choosing a location shows only the offset fields that apply to it, with the Top/Bottom and
 * Left/Right pairs sharing screen positions. Callers read Settings after the dialog returns; it
 * stays null unless OK was pressed.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CB_ReportGenerator.Lists;
using GALRANIA.Common;
using static GALRANIA.Common.PrintText;

namespace CB_ReportGenerator.Lists.Image
{
    /// <summary>
    /// Editor for <see cref="ImageFromAFileSettings"/>
    /// </summary>
    internal class ImageFromAFileSetupDialog : XtraForm
    {
        #region Fields (1)

        /// <summary>
        /// Null until btnOK_Click stores the result of Save, so Cancel or closing the form leaves
        /// it null.
        /// </summary>
        private ImageFromAFileSettings m_Settings;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblHeight;
        private DevExpress.XtraEditors.LabelControl lblHeightUnit;
        private DevExpress.XtraEditors.LabelControl lblTopUnit;
        private DevExpress.XtraEditors.SpinEdit txtHeight;
        private DevExpress.XtraEditors.LabelControl lblLeft;
        private DevExpress.XtraEditors.LabelControl lblLocation;
        private DevExpress.XtraEditors.LabelControl lblLeftUnit;
        private DevExpress.XtraEditors.SpinEdit txtTop;
        private DevExpress.XtraEditors.SpinEdit txtLeft;
        private DevExpress.XtraEditors.LabelControl lblWidth;
        private DevExpress.XtraEditors.LabelControl lblWidthUnit;
        private DevExpress.XtraEditors.SpinEdit txtWidth;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblTop;
        private DevExpress.XtraEditors.LabelControl lblAlignment;
        private DevExpress.XtraEditors.SpinEdit txtBlackBorder;
        private DevExpress.XtraEditors.LabelControl lblBlackBorder;
        private DevExpress.XtraEditors.LabelControl lblBlackBorderUnit;
        /// <summary>
        /// Holds six anchor positions; the TextLocation property maps its index to a location, and
        /// Display holds the reverse table.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radLocation;
        /// <summary>
        /// Index 0, 1 and 2 mean Left, Center and Right, the order Save reads.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup lstAlignment;
        private DevExpress.XtraEditors.LabelControl lblBottomUnit;
        private DevExpress.XtraEditors.LabelControl lblRight;
        private DevExpress.XtraEditors.LabelControl lblRightUnit;
        private DevExpress.XtraEditors.SpinEdit txtBottom;
        private DevExpress.XtraEditors.SpinEdit txtRight;
        private DevExpress.XtraEditors.LabelControl lblBottom;
        private DevExpress.XtraEditors.SimpleButton btnImage;
        private DevExpress.XtraEditors.LabelControl lblImage;
        private DevExpress.XtraEditors.TextEdit txtImage;
        private DevExpress.XtraEditors.LabelControl lblSize;

        #endregion Fields

        #region Properties (2)

        /// <summary>
        /// Gets the settings.
        /// </summary>
        /// <value>The settings.</value>
        internal ImageFromAFileSettings Settings
        {
            get { return m_Settings; }
        }

        #endregion Properties

        #region Methods (12)

        /// <summary>
        /// Displays the specified settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        private void Display(ImageFromAFileSettings settings)
        {
            // The enum's integer value indexes this table to give a radio index: ordinals 0, 1 and
            // 2 go to radios 0, 2 and 4, ordinals 6, 7 and 8 go to radios 1, 3 and 5, and ordinals
            // 3 to 5 fall back to radio 0. An ordinal above 8 throws IndexOutOfRangeException. A
            // changed index fires radLocation_SelectedIndexChanged, which InitializeComponent has
            // already wired.
            radLocation.SelectedIndex = new[] {0, 2, 4, 0, 0, 0, 1, 3, 5}[(int) settings.PrintItem.Location];
            txtTop.Value = Utilities.CmToLocal(settings.PrintItem.TopCm);
            txtLeft.Value = Utilities.CmToLocal(settings.PrintItem.LeftCm);
            txtBottom.Value = Utilities.CmToLocal(settings.PrintItem.BottomCm);
            txtRight.Value = Utilities.CmToLocal(settings.PrintItem.RightCm);
            txtWidth.Value = Utilities.CmToLocal(settings.PrintItem.WidthCm);
            txtHeight.Value = Utilities.CmToLocal(settings.PrintItem.HeightCm);
            txtBlackBorder.Value = Utilities.CmToLocal(settings.BorderCm);
            // HorizontalAlignment values are Left 0, Right 1 and Center 2, so this table puts
            // Right on radio 2 and Center on radio 1. For example, Center (2) maps to radio 1,
            // which Save reads back as Center.
            lstAlignment.SelectedIndex = new[] {0, 2, 1}[(int) settings.Alignment];
            txtImage.Text = settings.ImageFileName;
        }

        /// <summary>
        /// Gets the text location represented by the dialog box selection
        /// </summary>
        /// <value>The text location.</value>
        private TextLocation TextLocation
        {
            get
            {
                // The radio order is TopLeft, BottomLeft, TopCenter, BottomCenter, TopRight,
                // BottomRight; -1 (no selection) or any other index throws, which also aborts Save
                // and the visibility handler.
                switch (radLocation.SelectedIndex)
                {
                    case 0:
                        return TextLocation.TopLeft;
                    case 1:
                        return TextLocation.BottomLeft;
                    case 2:
                        return TextLocation.TopCenter;
                    case 3:
                        return TextLocation.BottomCenter;
                    case 4:
                        return TextLocation.TopRight;
                    case 5:
                        return TextLocation.BottomRight;
                    default:
                        throw new ArgumentOutOfRangeException("Location");
                }
            }
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns></returns>
        private ImageFromAFileSettings Save()
        {
            // Builds a new object and only reads the one passed to the constructor, so the
            // caller's settings are left unchanged on Cancel. Every field is copied even when its
            // control is hidden, so hidden offsets keep the value Display loaded.
            ImageFromAFileSettings result = new ImageFromAFileSettings();
            result.PrintItem.Location = TextLocation;
            result.PrintItem.TopCm = Utilities.LocalToCm(txtTop.Value);
            result.PrintItem.LeftCm = Utilities.LocalToCm(txtLeft.Value);
            result.PrintItem.BottomCm = Utilities.LocalToCm(txtBottom.Value);
            result.PrintItem.RightCm = Utilities.LocalToCm(txtRight.Value);
            result.PrintItem.WidthCm = Utilities.LocalToCm(txtWidth.Value);
            result.PrintItem.HeightCm = Utilities.LocalToCm(txtHeight.Value);
            result.BorderCm = Utilities.LocalToCm(txtBlackBorder.Value);
            // An index of -1, meaning no selection, would throw IndexOutOfRangeException here.
            result.Alignment = new[]
                {HorizontalAlignment.Left, HorizontalAlignment.Center, HorizontalAlignment.Right}[lstAlignment.SelectedIndex];
            result.ImageFileName = txtImage.Text;
            return result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageFromAFileSetupDialog"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="parameters">The parameters.</param>
        public ImageFromAFileSetupDialog(ImageFromAFileSettings item, ListsSetupParameters parameters)
        {
            InitializeComponent();
            // Only the label text changes here; converting the values is left to
            // Utilities.CmToLocal and LocalToCm.
            if (!RegionInfo.CurrentRegion.IsMetric)
            {
                foreach (LabelControl label in new[] {lblTopUnit, lblLeftUnit, lblBottomUnit, lblRightUnit,
                    lblWidthUnit, lblHeightUnit, lblBlackBorderUnit})
                {
                    label.Text = "in";
                }
            }

            // Must run after InitializeComponent so the controls exist and the location handler is
            // already wired.
            Display(item);
        }

        private void ImageFromAFileSetupDialog_Load(object sender, EventArgs e)
        {
            // Width may grow up to the primary screen's width, but the height is pinned and the
            // minimum is the designed size, so the form only stretches horizontally; txtImage
            // widens with it through its anchors.
            MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, Size.Height);
            MinimumSize = new Size(Size.Width, Size.Height);
        }

        /// <summary>
        /// Handles the Click event of the btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // If Save throws, DialogResult is never set and the form stays open; setting it closes
            // a modal form.
            m_Settings = Save();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the radLocation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void radLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The top row shows Top and the bottom row shows Bottom; the left column shows Left
            // and the right column shows Right. In the centre column, Left stays visible but
            // disabled and Right is hidden. For example, BottomCenter gives false for all three
            // flags, so Bottom is shown and enabled, Left is visible but disabled, and Right is
            // hidden.
            bool showTop = (TextLocation == TextLocation.TopLeft || TextLocation.TopCenter == TextLocation ||
                            TextLocation.TopRight == TextLocation);
            bool showLeft = (TextLocation == TextLocation.TopLeft || TextLocation.BottomLeft == TextLocation);
            bool showRight = (TextLocation.TopRight == TextLocation || TextLocation.BottomRight == TextLocation);

            // Top and Bottom share one position, and Left and Right share another, so at most one
            // of each pair is visible.
            foreach (Control control in new Control[] { lblTop, txtTop, lblTopUnit })
            {
                control.Enabled = control.Visible = showTop;
            }

            foreach (Control control in new Control[] { lblRight, txtRight, lblRightUnit })
            {
                control.Enabled = control.Visible = showRight;
            }

            foreach (Control control in new Control[] { lblLeft, txtLeft, lblLeftUnit })
            {
                control.Enabled = showLeft;
                control.Visible = showLeft | !showRight;
            }

            foreach (Control control in new Control[] { lblBottom, txtBottom, lblBottomUnit })
            {
                control.Enabled = control.Visible = !showTop;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnImage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.CheckFileExists = true;
                // The first filter entry, which combines all the extensions, is the one shown
                // first.
                dialog.Filter = "All Picture files|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff" +
                    "|Bitmap Files|*.bmp|GIF|*.gif|JPEG|*.jpg;*.jpeg" +
                    "|PNG|*.png|TIFF|*.tif;*.tiff";
                dialog.Title = "Select the image to draw on B&W images";
                try
                {
                    // A name that can't be parsed as a path makes this throw; the exception is
                    // ignored and the dialog opens in its default folder.
                    dialog.InitialDirectory = Path.GetDirectoryName(txtImage.Text);
                }
                catch (Exception)
                {
                    //ignore
                }

                dialog.FileName = txtImage.Text;
                // The text is replaced only on OK, and CheckFileExists means the chosen name
                // referred to an existing file when it was picked.
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    txtImage.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }
        /// <summary>
        /// In the decimal constructors the fourth int carries the scale: 999 at scale 2 is the 9.99
        /// default, 9999 at scale 2 is the 99.99 maximum, and 1 at scale 1 is a 0.1 step. The
        /// border uses scale 3, giving 9.999 for both its default and maximum. The Right and Bottom
        /// controls start hidden and disabled until the location handler runs. Cancel closes the
        /// form through its DialogResult and CancelButton, and OK closes it through btnOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeight = new DevExpress.XtraEditors.LabelControl();
            this.lblHeightUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblTopUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtHeight = new DevExpress.XtraEditors.SpinEdit();
            this.lblLeft = new DevExpress.XtraEditors.LabelControl();
            this.lblLocation = new DevExpress.XtraEditors.LabelControl();
            this.lblLeftUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtTop = new DevExpress.XtraEditors.SpinEdit();
            this.txtLeft = new DevExpress.XtraEditors.SpinEdit();
            this.lblWidth = new DevExpress.XtraEditors.LabelControl();
            this.lblWidthUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtWidth = new DevExpress.XtraEditors.SpinEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblTop = new DevExpress.XtraEditors.LabelControl();
            this.lblAlignment = new DevExpress.XtraEditors.LabelControl();
            this.txtBlackBorder = new DevExpress.XtraEditors.SpinEdit();
            this.lblBlackBorder = new DevExpress.XtraEditors.LabelControl();
            this.lblBlackBorderUnit = new DevExpress.XtraEditors.LabelControl();
            this.radLocation = new DevExpress.XtraEditors.RadioGroup();
            this.lstAlignment = new DevExpress.XtraEditors.RadioGroup();
            this.lblBottomUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblRight = new DevExpress.XtraEditors.LabelControl();
            this.lblRightUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtBottom = new DevExpress.XtraEditors.SpinEdit();
            this.txtRight = new DevExpress.XtraEditors.SpinEdit();
            this.lblBottom = new DevExpress.XtraEditors.LabelControl();
            this.btnImage = new DevExpress.XtraEditors.SimpleButton();
            this.lblImage = new DevExpress.XtraEditors.LabelControl();
            this.txtImage = new DevExpress.XtraEditors.TextEdit();
            this.lblSize = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlackBorder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAlignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(278, 117);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(35, 13);
            this.lblHeight.TabIndex = 48;
            this.lblHeight.Text = "&Height:";
            // 
            // lblHeightUnit
            // 
            this.lblHeightUnit.Location = new System.Drawing.Point(423, 117);
            this.lblHeightUnit.Name = "lblHeightUnit";
            this.lblHeightUnit.Size = new System.Drawing.Size(13, 13);
            this.lblHeightUnit.TabIndex = 50;
            this.lblHeightUnit.Text = "cm";
            // 
            // lblTopUnit
            // 
            this.lblTopUnit.Location = new System.Drawing.Point(423, 65);
            this.lblTopUnit.Name = "lblTopUnit";
            this.lblTopUnit.Size = new System.Drawing.Size(13, 13);
            this.lblTopUnit.TabIndex = 41;
            this.lblTopUnit.Text = "cm";
            // 
            // txtHeight
            // 
            this.txtHeight.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.txtHeight.Location = new System.Drawing.Point(362, 114);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHeight.Properties.DisplayFormat.FormatString = "##0.00";
            this.txtHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHeight.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txtHeight.Properties.Mask.EditMask = "##0.00";
            this.txtHeight.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.txtHeight.Size = new System.Drawing.Size(55, 20);
            this.txtHeight.TabIndex = 49;
            // 
            // lblLeft
            // 
            this.lblLeft.Location = new System.Drawing.Point(278, 39);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(23, 13);
            this.lblLeft.TabIndex = 33;
            this.lblLeft.Text = "&Left:";
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(16, 39);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(44, 13);
            this.lblLocation.TabIndex = 31;
            this.lblLocation.Text = "Location:";
            // 
            // lblLeftUnit
            // 
            this.lblLeftUnit.Location = new System.Drawing.Point(423, 39);
            this.lblLeftUnit.Name = "lblLeftUnit";
            this.lblLeftUnit.Size = new System.Drawing.Size(13, 13);
            this.lblLeftUnit.TabIndex = 35;
            this.lblLeftUnit.Text = "cm";
            // 
            // txtTop
            // 
            this.txtTop.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.txtTop.Location = new System.Drawing.Point(362, 62);
            this.txtTop.Name = "txtTop";
            this.txtTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTop.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txtTop.Properties.Mask.EditMask = "##0.##";
            this.txtTop.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.txtTop.Size = new System.Drawing.Size(55, 20);
            this.txtTop.TabIndex = 40;
            // 
            // txtLeft
            // 
            this.txtLeft.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.txtLeft.Location = new System.Drawing.Point(362, 36);
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLeft.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txtLeft.Properties.Mask.EditMask = "##0.##";
            this.txtLeft.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.txtLeft.Size = new System.Drawing.Size(55, 20);
            this.txtLeft.TabIndex = 34;
            // 
            // lblWidth
            // 
            this.lblWidth.Location = new System.Drawing.Point(278, 91);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(32, 13);
            this.lblWidth.TabIndex = 45;
            this.lblWidth.Text = "&Width:";
            // 
            // lblWidthUnit
            // 
            this.lblWidthUnit.Location = new System.Drawing.Point(423, 91);
            this.lblWidthUnit.Name = "lblWidthUnit";
            this.lblWidthUnit.Size = new System.Drawing.Size(13, 13);
            this.lblWidthUnit.TabIndex = 47;
            this.lblWidthUnit.Text = "cm";
            // 
            // txtWidth
            // 
            this.txtWidth.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.txtWidth.Location = new System.Drawing.Point(362, 88);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWidth.Properties.DisplayFormat.FormatString = "##0.00";
            this.txtWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWidth.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txtWidth.Properties.Mask.EditMask = "##0.00";
            this.txtWidth.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.txtWidth.Size = new System.Drawing.Size(55, 20);
            this.txtWidth.TabIndex = 46;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(597, 199);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 57;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(516, 199);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 56;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblTop
            // 
            this.lblTop.Location = new System.Drawing.Point(278, 65);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(22, 13);
            this.lblTop.TabIndex = 39;
            this.lblTop.Text = "&Top:";
            // 
            // lblAlignment
            // 
            this.lblAlignment.Location = new System.Drawing.Point(16, 143);
            this.lblAlignment.Name = "lblAlignment";
            this.lblAlignment.Size = new System.Drawing.Size(51, 13);
            this.lblAlignment.TabIndex = 51;
            this.lblAlignment.Text = "Alignment:";
            // 
            // txtBlackBorder
            // 
            this.txtBlackBorder.EditValue = new decimal(new int[] {
            9999,
            0,
            0,
            196608});
            this.txtBlackBorder.Location = new System.Drawing.Point(100, 166);
            this.txtBlackBorder.Name = "txtBlackBorder";
            this.txtBlackBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBlackBorder.Properties.DisplayFormat.FormatString = "#0.000";
            this.txtBlackBorder.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBlackBorder.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txtBlackBorder.Properties.Mask.EditMask = "#0.000";
            this.txtBlackBorder.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            196608});
            this.txtBlackBorder.Size = new System.Drawing.Size(55, 20);
            this.txtBlackBorder.TabIndex = 54;
            // 
            // lblBlackBorder
            // 
            this.lblBlackBorder.Location = new System.Drawing.Point(16, 169);
            this.lblBlackBorder.Name = "lblBlackBorder";
            this.lblBlackBorder.Size = new System.Drawing.Size(36, 13);
            this.lblBlackBorder.TabIndex = 53;
            this.lblBlackBorder.Text = "&Border:";
            // 
            // lblBlackBorderUnit
            // 
            this.lblBlackBorderUnit.Location = new System.Drawing.Point(161, 169);
            this.lblBlackBorderUnit.Name = "lblBlackBorderUnit";
            this.lblBlackBorderUnit.Size = new System.Drawing.Size(13, 13);
            this.lblBlackBorderUnit.TabIndex = 55;
            this.lblBlackBorderUnit.Text = "cm";
            // 
            // radLocation
            // 
            this.radLocation.Location = new System.Drawing.Point(96, 30);
            this.radLocation.Name = "radLocation";
            this.radLocation.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radLocation.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.radLocation.Properties.Appearance.Options.UseBackColor = true;
            this.radLocation.Properties.Appearance.Options.UseFont = true;
            this.radLocation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radLocation.Properties.Columns = 3;
            this.radLocation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↖"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↙"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↑"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↓"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↗"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↘")});
            this.radLocation.Size = new System.Drawing.Size(180, 60);
            this.radLocation.TabIndex = 32;
            this.radLocation.SelectedIndexChanged += new System.EventHandler(this.radLocation_SelectedIndexChanged);
            // 
            // lstAlignment
            // 
            this.lstAlignment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lstAlignment.Location = new System.Drawing.Point(96, 136);
            this.lstAlignment.Name = "lstAlignment";
            this.lstAlignment.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lstAlignment.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lstAlignment.Properties.Appearance.Options.UseBackColor = true;
            this.lstAlignment.Properties.Appearance.Options.UseFont = true;
            this.lstAlignment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lstAlignment.Properties.Columns = 3;
            this.lstAlignment.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ǀ≡  ǀ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ǀ ≡ ǀ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ǀ  ≡ǀ")});
            this.lstAlignment.Size = new System.Drawing.Size(180, 31);
            this.lstAlignment.TabIndex = 52;
            // 
            // lblBottomUnit
            // 
            this.lblBottomUnit.Enabled = false;
            this.lblBottomUnit.Location = new System.Drawing.Point(423, 65);
            this.lblBottomUnit.Name = "lblBottomUnit";
            this.lblBottomUnit.Size = new System.Drawing.Size(13, 13);
            this.lblBottomUnit.TabIndex = 44;
            this.lblBottomUnit.Text = "cm";
            this.lblBottomUnit.Visible = false;
            // 
            // lblRight
            // 
            this.lblRight.Enabled = false;
            this.lblRight.Location = new System.Drawing.Point(278, 39);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(29, 13);
            this.lblRight.TabIndex = 36;
            this.lblRight.Text = "&Right:";
            this.lblRight.Visible = false;
            // 
            // lblRightUnit
            // 
            this.lblRightUnit.Enabled = false;
            this.lblRightUnit.Location = new System.Drawing.Point(423, 39);
            this.lblRightUnit.Name = "lblRightUnit";
            this.lblRightUnit.Size = new System.Drawing.Size(13, 13);
            this.lblRightUnit.TabIndex = 38;
            this.lblRightUnit.Text = "cm";
            this.lblRightUnit.Visible = false;
            // 
            // txtBottom
            // 
            this.txtBottom.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.txtBottom.Enabled = false;
            this.txtBottom.Location = new System.Drawing.Point(362, 62);
            this.txtBottom.Name = "txtBottom";
            this.txtBottom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBottom.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txtBottom.Properties.Mask.EditMask = "##0.##";
            this.txtBottom.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.txtBottom.Size = new System.Drawing.Size(55, 20);
            this.txtBottom.TabIndex = 43;
            this.txtBottom.Visible = false;
            // 
            // txtRight
            // 
            this.txtRight.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.txtRight.Enabled = false;
            this.txtRight.Location = new System.Drawing.Point(362, 36);
            this.txtRight.Name = "txtRight";
            this.txtRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRight.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txtRight.Properties.Mask.EditMask = "##0.##";
            this.txtRight.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.txtRight.Size = new System.Drawing.Size(55, 20);
            this.txtRight.TabIndex = 37;
            this.txtRight.Visible = false;
            // 
            // lblBottom
            // 
            this.lblBottom.Enabled = false;
            this.lblBottom.Location = new System.Drawing.Point(278, 65);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(38, 13);
            this.lblBottom.TabIndex = 42;
            this.lblBottom.Text = "&Bottom:";
            this.lblBottom.Visible = false;
            // 
            // btnImage
            // 
            this.btnImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImage.Location = new System.Drawing.Point(597, 12);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(75, 23);
            this.btnImage.TabIndex = 2;
            this.btnImage.Text = "Br&owse...";
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // lblImage
            // 
            this.lblImage.Location = new System.Drawing.Point(16, 16);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(49, 13);
            this.lblImage.TabIndex = 0;
            this.lblImage.Text = "File &name:";
            // 
            // txtImage
            // 
            this.txtImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImage.EditValue = "";
            this.txtImage.Location = new System.Drawing.Point(100, 13);
            this.txtImage.Name = "txtImage";
            this.txtImage.Size = new System.Drawing.Size(491, 20);
            this.txtImage.TabIndex = 1;
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(16, 91);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(19, 13);
            this.lblSize.TabIndex = 58;
            this.lblSize.Text = "Size";
            // 
            // ImageFromAFileSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 234);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.btnImage);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.txtImage);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.lblHeightUnit);
            this.Controls.Add(this.lblTopUnit);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblLeftUnit);
            this.Controls.Add(this.txtTop);
            this.Controls.Add(this.txtLeft);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.lblWidthUnit);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this.lblAlignment);
            this.Controls.Add(this.txtBlackBorder);
            this.Controls.Add(this.lblBlackBorder);
            this.Controls.Add(this.lblBlackBorderUnit);
            this.Controls.Add(this.radLocation);
            this.Controls.Add(this.lstAlignment);
            this.Controls.Add(this.lblBottomUnit);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.lblRightUnit);
            this.Controls.Add(this.txtBottom);
            this.Controls.Add(this.txtRight);
            this.Controls.Add(this.lblBottom);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageFromAFileSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image from a File - Setup";
            this.Load += new System.EventHandler(this.ImageFromAFileSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlackBorder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAlignment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Methods

    }
}

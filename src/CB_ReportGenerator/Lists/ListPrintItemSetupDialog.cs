/*
 * Base form for editing one list print item: its text, with a tag menu and a live sample, its
 * place on the page and its alignment. A subclass passes the list's parameters, sets its own
 * controls, then calls Display. The text handler turns the text into a sample with the evaluator
 * for the list type. OK validates through EvaluatedText, then calls the subclass's Save, which the
 * protected properties serve. Offsets and sizes are kept in centimetres but shown in the local
 * unit, and the location group decides which offset boxes are shown.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using GALRANIA.Common;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace CB_ReportGenerator.Lists
{
	/// <summary>
	/// The part the text and QR code dialogs share, laid out as Code128SetupDialog: the text with
	/// its tag menu and a live sample, the location, the offsets and size in the local unit, and
	/// the alignment. OK keeps the dialog open while the text does not normalize.
	/// </summary>
	internal abstract class ListPrintItemSetupDialog : XtraForm
	{
		/// <summary>
		/// Read by Evaluator and the sample code, so it must hold the list type and index field
		/// names for as long as the dialog is open.
		/// </summary>
		private readonly ListsSetupParameters m_Parameters;

		/// <summary>
		/// The locations in radLocation's item order: column by column, top row first.
		/// </summary>
		private static readonly PrintText.TextLocation[] s_Locations =
		{
			PrintText.TextLocation.TopLeft, PrintText.TextLocation.BottomLeft,
			PrintText.TextLocation.TopCenter, PrintText.TextLocation.BottomCenter,
			PrintText.TextLocation.TopRight, PrintText.TextLocation.BottomRight
		};

		private IContainer components;
		private LabelControl lblSize;
		/// <summary>
		/// A label, not an editor: it shows the evaluated sample, or nothing while the text is
		/// invalid.
		/// </summary>
		private LabelControl txtSampleText;
		private SimpleButton btnText;
		private TextEdit txtText;
		private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
		private BarManager barManagerForPopupMenu;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private LabelControl lblHeight;
		private PopupMenu popupMenuText;
		private LabelControl lblHeightUnit;
		private LabelControl lblTopUnit;
		private SpinEdit txtHeight;
		private LabelControl lblLeft;
		private LabelControl lblLocation;
		private LabelControl lblLeftUnit;
		private SpinEdit txtTop;
		private SpinEdit txtLeft;
		private LabelControl lblWidth;
		private LabelControl lblWidthUnit;
		private SpinEdit txtWidth;
		private SimpleButton btnCancel;
		private SimpleButton btnOK;
		private LabelControl lblTop;
		private LabelControl lblText;
		private RadioGroup radLocation;
		private LabelControl lblBottomUnit;
		private LabelControl lblRight;
		private LabelControl lblRightUnit;
		private SpinEdit txtBottom;
		private SpinEdit txtRight;
		private LabelControl lblBottom;
		private LabelControl lblAlignment;
		private RadioGroup lstAlignment;

		protected ListPrintItemSetupDialog(ListsSetupParameters parameters)
		{
			// Assigned before the menu is filled and before Display raises the text handler, which
			// both choose the evaluator by TypeOfList.
			m_Parameters = parameters;

			InitializeComponent();

			barManagerForPopupMenu.ForceLinkCreate();
			// Fills the tag menu from the list type's evaluator and the index field names; a click
			// goes to popupMenuText_ItemClick.
			Evaluator.UpdateMenu(popupMenuText, popupMenuText_ItemClick, parameters.IndexFieldNames);

			// Only the captions change; values go through CmToLocal and LocalToCm.
			if (!RegionInfo.CurrentRegion.IsMetric)
				foreach (var control in new LabelControl[] { lblTopUnit, lblLeftUnit, lblBottomUnit, lblRightUnit, lblWidthUnit, lblHeightUnit })
					control.Text = "in";
		}

		/// <summary>
		/// The evaluator of the list the item belongs to.
		/// </summary>
		private EvaluateText Evaluator => ListsSetupParameters.ListType.Standard == m_Parameters.TypeOfList ? EvaluateReport.Instance :
			ListsSetupParameters.ListType.Header == m_Parameters.TypeOfList ? (EvaluateText)EvaluateReportHeader.Instance :
			EvaluateReportLine.Instance;

		/// <summary>
		/// Shows an item; the subclass calls it last, once its own controls are set.
		/// </summary>
		protected void Display(ListPrintItem printItem, HorizontalAlignment alignment, string text)
		{
			// Middle locations are not offered and show as top left, as in Code128SetupDialog.
			radLocation.SelectedIndex = new int[] { 0, 2, 4, 0, 0, 0, 1, 3, 5 }[(int)printItem.Location];
			txtLeft.Value = printItem.LeftCm.CmToLocal();
			txtTop.Value = printItem.TopCm.CmToLocal();
			txtRight.Value = printItem.RightCm.CmToLocal();
			txtBottom.Value = printItem.BottomCm.CmToLocal();
			txtWidth.Value = printItem.WidthCm.CmToLocal();
			txtHeight.Value = printItem.HeightCm.CmToLocal();
			// HorizontalAlignment is Left, Right, Center; the radio items are left, centre, right.
			lstAlignment.SelectedIndex = new int[] { 0, 2, 1 }[(int)alignment];
			txtText.Text = Evaluator.Localize(text);
		}

		/// <summary>
		/// Needs a selected item; an index of -1 would fall outside s_Locations.
		/// </summary>
		private PrintText.TextLocation TextLocation => s_Locations[radLocation.SelectedIndex];

		/// <summary>
		/// The location, offsets and size shown; every offset is kept, Location decides which
		/// apply.
		/// </summary>
		protected ListPrintItem PrintItem => new ListPrintItem
		{
			Location = TextLocation,
			TopCm = txtTop.Value.LocalToCm(),
			LeftCm = txtLeft.Value.LocalToCm(),
			BottomCm = txtBottom.Value.LocalToCm(),
			RightCm = txtRight.Value.LocalToCm(),
			WidthCm = txtWidth.Value.LocalToCm(),
			HeightCm = txtHeight.Value.LocalToCm()
		};

		/// <summary>
		/// Reverses Display's mapping: a stored Center shows as item 1 and reads back as Center.
		/// </summary>
		protected HorizontalAlignment Alignment => new[] { HorizontalAlignment.Left, HorizontalAlignment.Center, HorizontalAlignment.Right }[lstAlignment.SelectedIndex];

		/// <summary>
		/// The text, trimmed and normalized; throws when it holds an unknown {...}.
		/// </summary>
		protected string EvaluatedText => Evaluator.Normalize(txtText.Text.Trim());

		/// <summary>
		/// Makes the settings from what the dialog shows. OK calls it once the text is valid.
		/// </summary>
		protected abstract void Save();

		/// <summary>
		/// The minimum is the designed size, so the form can never shrink below it.
		/// </summary>
		private void ListPrintItemSetupDialog_Load(object sender, EventArgs e)
		{
			// Height is fixed at its designed value, and width may grow up to the primary screen's
			// width.
			MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, this.Size.Height);
			MinimumSize = new Size(this.Size.Width, this.Size.Height);
		}

		/// <summary>
		/// The dialog closes only once DialogResult is set; any exception, from validation or Save,
		/// shows a message and keeps it open.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					// Normalize refusing the text is the validation; the dialog stays open.
					_ = EvaluatedText;
				}
				catch (Exception)
				{
					txtText.Focus();
					// Replaces Normalize's own message, so the user always sees the same text.
					throw new Exception("Invalid value");
				}

				Save();
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, this.Text);
			}
		}

		/// <summary>
		/// BottomCenter, for example, gives top, left and right all false: Top and Right are
		/// hidden, Left stays shown but disabled, and Bottom is shown. TopRight shows Top and Right
		/// and hides Left and Bottom. Right and Left share one cell, as do Top and Bottom.
		/// </summary>
		private void radLocation_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool top = PrintText.TextLocation.TopLeft == TextLocation || PrintText.TextLocation.TopCenter == TextLocation || PrintText.TextLocation.TopRight == TextLocation;
			bool left = PrintText.TextLocation.TopLeft == TextLocation || PrintText.TextLocation.BottomLeft == TextLocation;
			bool right = PrintText.TextLocation.TopRight == TextLocation || PrintText.TextLocation.BottomRight == TextLocation;
			foreach (var control in new Control[] { lblTop, txtTop, lblTopUnit })
				control.Enabled = control.Visible = top;
			foreach (var control in new Control[] { lblRight, txtRight, lblRightUnit })
				control.Enabled = control.Visible = right;
			foreach (var control in new Control[] { lblLeft, txtLeft, lblLeftUnit })
			{
				control.Enabled = left;
				// A centred location keeps Left shown but disabled; Right takes its cell.
				control.Visible = left || !right;
			}
			foreach (var control in new Control[] { lblBottom, txtBottom, lblBottomUnit })
				control.Enabled = control.Visible = !top;
		}

		private void txtText_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The sample uses the same dummy batch values as Code128SetupDialog. A text that
				// fails to normalize or evaluate turns red and clears the sample.
				string text = EvaluatedText;
				// The index field names stand in for the index values, so a field's tag shows its
				// own name in the sample.
				string[] indexValues = m_Parameters.IndexFieldNames.ToArray();
				txtSampleText.Text = ListsSetupParameters.ListType.Standard == m_Parameters.TypeOfList ? EvaluateReport.Instance.Evaluate(text, "Batch001", 13579, m_Parameters.ExportStart, 1, 6, indexValues, "Original File Name") :
					ListsSetupParameters.ListType.Header == m_Parameters.TypeOfList ? EvaluateReportHeader.Instance.Evaluate(text, "Batch001", 13579, m_Parameters.ExportStart, indexValues, 8, 1, 2) :
					EvaluateReportLine.Instance.Evaluate(text, "Batch001", m_Parameters.ExportStart, 1, 6, indexValues, 4, 8, 1, 2, "Original File Name");
				// Taking lblText's colour undoes the red from an earlier failure.
				txtText.Properties.Appearance.ForeColor = lblText.Appearance.ForeColor;
			}
			catch (Exception)
			{
				txtSampleText.Text = string.Empty;
				txtText.Properties.Appearance.ForeColor = Color.Red;
			}
		}

		/// <summary>
		/// Opens the tag menu just below the button, turned into screen coordinates.
		/// </summary>
		private void btnText_Click(object sender, EventArgs e)
		{
			Point position = btnText.Location;
			position.Offset(0, btnText.Height);
			popupMenuText.ShowPopup(PointToScreen(position));
		}

		private void popupMenuText_ItemClick(object sender, ItemClickEventArgs e) => EvaluateText.UpdateText(txtText, e.Item);

		/// <summary>
		/// components owns the tooltip controller, bar manager and popup menu, so they are disposed
		/// along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the shared layout. Right and Bottom start hidden and disabled in the same cells
		/// as Left and Top. In the decimal constructors the last word holds the scale, 131072
		/// meaning two places and 65536 one, so each spin box starts at 9.99, steps by 0.1 and
		/// stops at 99.99.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			lblSize = new LabelControl();
			txtSampleText = new LabelControl();
			btnText = new SimpleButton();
			txtText = new TextEdit();
			toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(components);
			barManagerForPopupMenu = new BarManager(components);
			barDockControlTop = new BarDockControl();
			barDockControlBottom = new BarDockControl();
			barDockControlLeft = new BarDockControl();
			barDockControlRight = new BarDockControl();
			lblHeight = new LabelControl();
			popupMenuText = new PopupMenu(components);
			lblHeightUnit = new LabelControl();
			lblTopUnit = new LabelControl();
			txtHeight = new SpinEdit();
			lblLeft = new LabelControl();
			lblLocation = new LabelControl();
			lblLeftUnit = new LabelControl();
			txtTop = new SpinEdit();
			txtLeft = new SpinEdit();
			lblWidth = new LabelControl();
			lblWidthUnit = new LabelControl();
			txtWidth = new SpinEdit();
			btnCancel = new SimpleButton();
			btnOK = new SimpleButton();
			lblTop = new LabelControl();
			lblText = new LabelControl();
			radLocation = new RadioGroup();
			lblBottomUnit = new LabelControl();
			lblRight = new LabelControl();
			lblRightUnit = new LabelControl();
			txtBottom = new SpinEdit();
			txtRight = new SpinEdit();
			lblBottom = new LabelControl();
			lblAlignment = new LabelControl();
			lstAlignment = new RadioGroup();
			((ISupportInitialize)txtText.Properties).BeginInit();
			((ISupportInitialize)barManagerForPopupMenu).BeginInit();
			((ISupportInitialize)popupMenuText).BeginInit();
			((ISupportInitialize)txtHeight.Properties).BeginInit();
			((ISupportInitialize)txtTop.Properties).BeginInit();
			((ISupportInitialize)txtLeft.Properties).BeginInit();
			((ISupportInitialize)txtWidth.Properties).BeginInit();
			((ISupportInitialize)radLocation.Properties).BeginInit();
			((ISupportInitialize)txtBottom.Properties).BeginInit();
			((ISupportInitialize)txtRight.Properties).BeginInit();
			((ISupportInitialize)lstAlignment.Properties).BeginInit();
			SuspendLayout();
			// lblSize
			lblSize.Location = new Point(16, 114);
			lblSize.Name = "lblSize";
			lblSize.Size = new Size(19, 13);
			lblSize.TabIndex = 18;
			lblSize.Text = "Size";
			// txtSampleText
			txtSampleText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txtSampleText.AutoSizeMode = LabelAutoSizeMode.None;
			txtSampleText.Location = new Point(103, 36);
			txtSampleText.Name = "txtSampleText";
			txtSampleText.Size = new Size(569, 13);
			txtSampleText.TabIndex = 3;
			// btnText
			btnText.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnText.Location = new Point(597, 12);
			btnText.Name = "btnText";
			btnText.Size = new Size(75, 23);
			btnText.TabIndex = 2;
			btnText.Text = "Set&up...";
			btnText.Click += btnText_Click;
			// txtText
			txtText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txtText.Location = new Point(100, 13);
			txtText.Name = "txtText";
			txtText.Size = new Size(491, 20);
			txtText.TabIndex = 1;
			txtText.EditValueChanged += txtText_EditValueChanged;
			// toolTipControllerForPopupMenu
			toolTipControllerForPopupMenu.AutoPopDelay = 20000;
			// barManagerForPopupMenu
			barManagerForPopupMenu.DockControls.Add(barDockControlTop);
			barManagerForPopupMenu.DockControls.Add(barDockControlBottom);
			barManagerForPopupMenu.DockControls.Add(barDockControlLeft);
			barManagerForPopupMenu.DockControls.Add(barDockControlRight);
			barManagerForPopupMenu.Form = this;
			// barDockControlTop
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = DockStyle.Top;
			barDockControlTop.Location = new Point(0, 0);
			barDockControlTop.Manager = barManagerForPopupMenu;
			barDockControlTop.Size = new Size(684, 0);
			// barDockControlBottom
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = DockStyle.Bottom;
			barDockControlBottom.Location = new Point(0, 234);
			barDockControlBottom.Manager = barManagerForPopupMenu;
			barDockControlBottom.Size = new Size(684, 0);
			// barDockControlLeft
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = DockStyle.Left;
			barDockControlLeft.Location = new Point(0, 0);
			barDockControlLeft.Manager = barManagerForPopupMenu;
			barDockControlLeft.Size = new Size(0, 234);
			// barDockControlRight
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = DockStyle.Right;
			barDockControlRight.Location = new Point(684, 0);
			barDockControlRight.Manager = barManagerForPopupMenu;
			barDockControlRight.Size = new Size(0, 234);
			// lblHeight
			lblHeight.Location = new Point(278, 140);
			lblHeight.Name = "lblHeight";
			lblHeight.Size = new Size(35, 13);
			lblHeight.TabIndex = 22;
			lblHeight.Text = "&Height:";
			// popupMenuText
			popupMenuText.Manager = barManagerForPopupMenu;
			popupMenuText.Name = "popupMenuText";
			// lblHeightUnit
			lblHeightUnit.Location = new Point(423, 140);
			lblHeightUnit.Name = "lblHeightUnit";
			lblHeightUnit.Size = new Size(13, 13);
			lblHeightUnit.TabIndex = 24;
			lblHeightUnit.Text = "cm";
			// lblTopUnit
			lblTopUnit.Location = new Point(423, 88);
			lblTopUnit.Name = "lblTopUnit";
			lblTopUnit.Size = new Size(13, 13);
			lblTopUnit.TabIndex = 14;
			lblTopUnit.Text = "cm";
			// txtHeight
			txtHeight.EditValue = new decimal(new int[] { 999, 0, 0, 131072 });
			txtHeight.Location = new Point(362, 137);
			txtHeight.Name = "txtHeight";
			txtHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			txtHeight.Properties.DisplayFormat.FormatString = "##0.00";
			txtHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtHeight.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			txtHeight.Properties.Mask.EditMask = "##0.00";
			txtHeight.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 131072 });
			txtHeight.Size = new Size(55, 20);
			txtHeight.TabIndex = 23;
			// lblLeft
			lblLeft.Location = new Point(278, 62);
			lblLeft.Name = "lblLeft";
			lblLeft.Size = new Size(23, 13);
			lblLeft.TabIndex = 6;
			lblLeft.Text = "&Left:";
			// lblLocation
			lblLocation.Location = new Point(16, 62);
			lblLocation.Name = "lblLocation";
			lblLocation.Size = new Size(44, 13);
			lblLocation.TabIndex = 4;
			lblLocation.Text = "Location:";
			// lblLeftUnit
			lblLeftUnit.Location = new Point(423, 62);
			lblLeftUnit.Name = "lblLeftUnit";
			lblLeftUnit.Size = new Size(13, 13);
			lblLeftUnit.TabIndex = 8;
			lblLeftUnit.Text = "cm";
			// txtTop
			txtTop.EditValue = new decimal(new int[] { 999, 0, 0, 131072 });
			txtTop.Location = new Point(362, 85);
			txtTop.Name = "txtTop";
			txtTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			txtTop.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			txtTop.Properties.Mask.EditMask = "##0.##";
			txtTop.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 131072 });
			txtTop.Size = new Size(55, 20);
			txtTop.TabIndex = 13;
			// txtLeft
			txtLeft.EditValue = new decimal(new int[] { 999, 0, 0, 131072 });
			txtLeft.Location = new Point(362, 59);
			txtLeft.Name = "txtLeft";
			txtLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			txtLeft.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			txtLeft.Properties.Mask.EditMask = "##0.##";
			txtLeft.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 131072 });
			txtLeft.Size = new Size(55, 20);
			txtLeft.TabIndex = 7;
			// lblWidth
			lblWidth.Location = new Point(278, 114);
			lblWidth.Name = "lblWidth";
			lblWidth.Size = new Size(32, 13);
			lblWidth.TabIndex = 19;
			lblWidth.Text = "&Width:";
			// lblWidthUnit
			lblWidthUnit.Location = new Point(423, 114);
			lblWidthUnit.Name = "lblWidthUnit";
			lblWidthUnit.Size = new Size(13, 13);
			lblWidthUnit.TabIndex = 21;
			lblWidthUnit.Text = "cm";
			// txtWidth
			txtWidth.EditValue = new decimal(new int[] { 999, 0, 0, 131072 });
			txtWidth.Location = new Point(362, 111);
			txtWidth.Name = "txtWidth";
			txtWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			txtWidth.Properties.DisplayFormat.FormatString = "##0.00";
			txtWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtWidth.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			txtWidth.Properties.Mask.EditMask = "##0.00";
			txtWidth.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 131072 });
			txtWidth.Size = new Size(55, 20);
			txtWidth.TabIndex = 20;
			// btnCancel
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(597, 199);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 40;
			btnCancel.Text = "Cancel";
			// btnOK
			btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOK.Location = new Point(516, 199);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(75, 23);
			btnOK.TabIndex = 39;
			btnOK.Text = "OK";
			btnOK.Click += btnOK_Click;
			// lblTop
			lblTop.Location = new Point(278, 88);
			lblTop.Name = "lblTop";
			lblTop.Size = new Size(22, 13);
			lblTop.TabIndex = 12;
			lblTop.Text = "&Top:";
			// lblText
			lblText.Location = new Point(16, 16);
			lblText.Name = "lblText";
			lblText.Size = new Size(26, 13);
			lblText.TabIndex = 0;
			lblText.Text = "Te&xt:";
			// radLocation
			radLocation.Location = new Point(96, 53);
			radLocation.Name = "radLocation";
			radLocation.Properties.Appearance.BackColor = Color.Transparent;
			radLocation.Properties.Appearance.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			radLocation.Properties.Appearance.Options.UseBackColor = true;
			radLocation.Properties.Appearance.Options.UseFont = true;
			radLocation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			radLocation.Properties.Columns = 3;
			radLocation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↖"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↙"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↑"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↓"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↗"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↘")
			});
			radLocation.Size = new Size(180, 60);
			radLocation.TabIndex = 5;
			radLocation.SelectedIndexChanged += radLocation_SelectedIndexChanged;
			// lblBottomUnit
			lblBottomUnit.Enabled = false;
			lblBottomUnit.Location = new Point(423, 88);
			lblBottomUnit.Name = "lblBottomUnit";
			lblBottomUnit.Size = new Size(13, 13);
			lblBottomUnit.TabIndex = 17;
			lblBottomUnit.Text = "cm";
			lblBottomUnit.Visible = false;
			// lblRight
			lblRight.Enabled = false;
			lblRight.Location = new Point(278, 62);
			lblRight.Name = "lblRight";
			lblRight.Size = new Size(29, 13);
			lblRight.TabIndex = 9;
			lblRight.Text = "&Right:";
			lblRight.Visible = false;
			// lblRightUnit
			lblRightUnit.Enabled = false;
			lblRightUnit.Location = new Point(423, 62);
			lblRightUnit.Name = "lblRightUnit";
			lblRightUnit.Size = new Size(13, 13);
			lblRightUnit.TabIndex = 11;
			lblRightUnit.Text = "cm";
			lblRightUnit.Visible = false;
			// txtBottom
			txtBottom.EditValue = new decimal(new int[] { 999, 0, 0, 131072 });
			txtBottom.Enabled = false;
			txtBottom.Location = new Point(362, 85);
			txtBottom.Name = "txtBottom";
			txtBottom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			txtBottom.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			txtBottom.Properties.Mask.EditMask = "##0.##";
			txtBottom.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 131072 });
			txtBottom.Size = new Size(55, 20);
			txtBottom.TabIndex = 16;
			txtBottom.Visible = false;
			// txtRight
			txtRight.EditValue = new decimal(new int[] { 999, 0, 0, 131072 });
			txtRight.Enabled = false;
			txtRight.Location = new Point(362, 59);
			txtRight.Name = "txtRight";
			txtRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			txtRight.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			txtRight.Properties.Mask.EditMask = "##0.##";
			txtRight.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 131072 });
			txtRight.Size = new Size(55, 20);
			txtRight.TabIndex = 10;
			txtRight.Visible = false;
			// lblBottom
			lblBottom.Enabled = false;
			lblBottom.Location = new Point(278, 88);
			lblBottom.Name = "lblBottom";
			lblBottom.Size = new Size(38, 13);
			lblBottom.TabIndex = 15;
			lblBottom.Text = "&Bottom:";
			lblBottom.Visible = false;
			// lblAlignment
			lblAlignment.Location = new Point(16, 166);
			lblAlignment.Name = "lblAlignment";
			lblAlignment.Size = new Size(51, 13);
			lblAlignment.TabIndex = 25;
			lblAlignment.Text = "Alignment:";
			// lstAlignment
			lstAlignment.Location = new Point(96, 159);
			lstAlignment.Name = "lstAlignment";
			lstAlignment.Properties.Appearance.BackColor = Color.Transparent;
			lstAlignment.Properties.Appearance.Font = new Font("Calibri", 11.25F);
			lstAlignment.Properties.Appearance.Options.UseBackColor = true;
			lstAlignment.Properties.Appearance.Options.UseFont = true;
			lstAlignment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			lstAlignment.Properties.Columns = 3;
			lstAlignment.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ǀ≡  ǀ"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ǀ ≡ ǀ"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ǀ  ≡ǀ")
			});
			lstAlignment.Size = new Size(180, 31);
			lstAlignment.TabIndex = 26;
			// ListPrintItemSetupDialog: the subclass sets the auto-scaling in its InitializeComponent,
			// so that its own controls are scaled with these.
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			ClientSize = new Size(684, 234);
			Controls.Add(lblTopUnit);
			Controls.Add(txtTop);
			Controls.Add(lblSize);
			Controls.Add(txtSampleText);
			Controls.Add(btnText);
			Controls.Add(txtText);
			Controls.Add(lblHeight);
			Controls.Add(lblHeightUnit);
			Controls.Add(txtHeight);
			Controls.Add(lblLeft);
			Controls.Add(lblLocation);
			Controls.Add(lblLeftUnit);
			Controls.Add(txtLeft);
			Controls.Add(lblWidth);
			Controls.Add(lblWidthUnit);
			Controls.Add(txtWidth);
			Controls.Add(btnCancel);
			Controls.Add(btnOK);
			Controls.Add(lblTop);
			Controls.Add(lblText);
			Controls.Add(radLocation);
			Controls.Add(lblBottomUnit);
			Controls.Add(lblRight);
			Controls.Add(lblRightUnit);
			Controls.Add(txtBottom);
			Controls.Add(txtRight);
			Controls.Add(lblBottom);
			Controls.Add(lblAlignment);
			Controls.Add(lstAlignment);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			IconOptions.ShowIcon = false;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ListPrintItemSetupDialog";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Load += ListPrintItemSetupDialog_Load;
			((ISupportInitialize)txtText.Properties).EndInit();
			((ISupportInitialize)barManagerForPopupMenu).EndInit();
			((ISupportInitialize)popupMenuText).EndInit();
			((ISupportInitialize)txtHeight.Properties).EndInit();
			((ISupportInitialize)txtTop.Properties).EndInit();
			((ISupportInitialize)txtLeft.Properties).EndInit();
			((ISupportInitialize)txtWidth.Properties).EndInit();
			((ISupportInitialize)radLocation.Properties).EndInit();
			((ISupportInitialize)txtBottom.Properties).EndInit();
			((ISupportInitialize)txtRight.Properties).EndInit();
			((ISupportInitialize)lstAlignment.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

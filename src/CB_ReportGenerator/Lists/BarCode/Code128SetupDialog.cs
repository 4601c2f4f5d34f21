/*
 * Edits the settings of one Code 128 item: its text and where the item is placed. The constructor
 * fills the field popup menu, changes the unit captions to inches outside metric regions, then
 * loads the given settings into the controls through Display. While the dialog is open, typing
 * refreshes a sample line and picking a location shows the matching offset fields. On OK the text
 * is checked, Save builds a new settings object, and Settings returns it. TypeOfList picks one of
 * three evaluators (Standard, Header, or any other type) for menus, display, saving and preview.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using GALRANIA.Common;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace CB_ReportGenerator.Lists.BarCode
{
	internal class Code128SetupDialog : XtraForm
	{
		private readonly ListsSetupParameters m_Parameters;
		/// <summary>
		/// Stays null until OK passes validation, so Settings is only meaningful after the dialog
		/// returns DialogResult.OK.
		/// </summary>
		private Code128Settings m_Settings;

		private IContainer components;
		private LabelControl lblSize;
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

		internal Code128Settings Settings => m_Settings;

		/// <summary>
		/// Maps the location to a radio index through a nine-entry table indexed by the location's
		/// integer value. A value outside 0–8 throws IndexOutOfRangeException. For example, value 7
		/// selects index 3, which TextLocation reads back as BottomCenter.
		/// </summary>
		private void Display(Code128Settings settings)
		{
			// radLocation
			radLocation.SelectedIndex = new int[]
			{
				/***TopLeft***/    0, /***TopCenter***/    2, /***TopRight***/    4,
				/***Unused1***/   0,	/***Unused2***/    0, /***Unused3***/    0,
				/***BottomLeft***/1, /***BottomCenter***/3, /***BottomRight***/5
			}[(int)settings.PrintItem.Location];
			// txtLeft
			txtLeft.Value = settings.PrintItem.LeftCm.CmToLocal();
			// txtTop
			txtTop.Value = settings.PrintItem.TopCm.CmToLocal();
			// txtRight
			txtRight.Value = settings.PrintItem.RightCm.CmToLocal();
			// txtBottom
			txtBottom.Value = settings.PrintItem.BottomCm.CmToLocal();
			// txtWidth
			txtWidth.Value = settings.PrintItem.WidthCm.CmToLocal();
			// txtHeight
			txtHeight.Value = settings.PrintItem.HeightCm.CmToLocal();
			// txtText
			txtText.Text = ListsSetupParameters.ListType.Standard == m_Parameters.TypeOfList ? EvaluateReport.Instance.Localize(settings.Text) :
				ListsSetupParameters.ListType.Header == m_Parameters.TypeOfList ? EvaluateReportHeader.Instance.Localize(settings.Text) :
				EvaluateReportLine.Instance.Localize(settings.Text);
		}

		/// <summary>
		/// Reverses Display's table. The radio group lays out its items in three columns, so even
		/// indices are top positions and odd ones are bottom positions. With no item selected the
		/// index is -1 and the getter throws.
		/// </summary>
		private PrintText.TextLocation TextLocation
		{
			get
			{
				switch (radLocation.SelectedIndex)
				{
					case 0:
						return PrintText.TextLocation.TopLeft;
					case 1:
						return PrintText.TextLocation.BottomLeft;
					case 2:
						return PrintText.TextLocation.TopCenter;
					case 3:
						return PrintText.TextLocation.BottomCenter;
					case 4:
						return PrintText.TextLocation.TopRight;
					case 5:
						return PrintText.TextLocation.BottomRight;
				}
				throw new ArgumentOutOfRangeException("Location");
			}
		}

		/// <summary>
		/// The nested PrintItem initializer sets properties on the instance Code128Settings already
		/// holds; if that were null this would throw NullReferenceException. Spin values go back
		/// from local units to centimetres.
		/// </summary>
		private Code128Settings Save()
		{
			return new Code128Settings
			{
				PrintItem =
				{
					Location = TextLocation,
					TopCm = txtTop.Value.LocalToCm(),
					LeftCm = txtLeft.Value.LocalToCm(),
					BottomCm = txtBottom.Value.LocalToCm(),
					RightCm = txtRight.Value.LocalToCm(),
					WidthCm = txtWidth.Value.LocalToCm(),
					HeightCm = txtHeight.Value.LocalToCm()
				},
				Text = EvaluatedText
			};
		}

		/// <summary>
		/// Trims the text and normalizes it with the evaluator for the list type. btnOK_Click
		/// relies on this throwing for invalid text.
		/// </summary>
		private string EvaluatedText => ListsSetupParameters.ListType.Standard == m_Parameters.TypeOfList ? EvaluateReport.Instance.Normalize(txtText.Text.Trim()) :
			ListsSetupParameters.ListType.Header == m_Parameters.TypeOfList ? EvaluateReportHeader.Instance.Normalize(txtText.Text.Trim()) :
			EvaluateReportLine.Instance.Normalize(txtText.Text.Trim());

		public Code128SetupDialog(Code128Settings item, ListsSetupParameters parameters)
		{
			m_Parameters = parameters;

			InitializeComponent();

			barManagerForPopupMenu.ForceLinkCreate();
			// popupMenuText
			if (ListsSetupParameters.ListType.Standard == m_Parameters.TypeOfList)
				EvaluateReport.Instance.UpdateMenu(popupMenuText, popupMenuText_ItemClick, parameters.IndexFieldNames);
			else if (ListsSetupParameters.ListType.Header == m_Parameters.TypeOfList)
				EvaluateReportHeader.Instance.UpdateMenu(popupMenuText, popupMenuText_ItemClick, parameters.IndexFieldNames);
			else
				EvaluateReportLine.Instance.UpdateMenu(popupMenuText, popupMenuText_ItemClick, parameters.IndexFieldNames);

			// Unit
			if (!RegionInfo.CurrentRegion.IsMetric)
				foreach (var control in new LabelControl[]
				{
					lblTopUnit,
					lblLeftUnit,
					lblBottomUnit,
					lblRightUnit,
					lblWidthUnit,
					lblHeightUnit
				})
				{
					// Only the captions change; the values themselves pass through CmToLocal and
					// LocalToCm in Display and Save.
					control.Text = "in";
				}
			// Must come after InitializeComponent and the menu setup, because it writes into the
			// controls.
			Display(item);
		}

		private void Code128SetupDialog_Load(object sender, EventArgs e)
		{
			// Lets the width grow up to the primary screen width while keeping the height fixed at
			// the designer size.
			MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, this.Size.Height);
			MinimumSize = new Size(this.Size.Width, this.Size.Height);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				// Validate
				try
				{
					// Reading the property forces normalization; any failure becomes the "Invalid
					// value" message and puts focus back on the text field.
					_ = EvaluatedText;
				}
				catch (Exception)
				{
					txtText.Focus();
					throw new Exception("Invalid value");
				}

				// Settings is only assigned after validation passes.
				m_Settings = Save();

				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// DialogResult is left unset here, so the dialog stays open after the message.
				XtraMessageBox.Show(ex.Message, this.Text);
			}
		}

		private void radLocation_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Example: BottomRight gives top false, left false and right true, so Right and Bottom
			// show and Left hides. TopCenter gives only top true, so Top shows and Bottom hides.
			bool top = PrintText.TextLocation.TopLeft == TextLocation || PrintText.TextLocation.TopCenter == TextLocation || PrintText.TextLocation.TopRight == TextLocation;
			bool left = PrintText.TextLocation.TopLeft == TextLocation || PrintText.TextLocation.BottomLeft == TextLocation;
			bool right = PrintText.TextLocation.TopRight == TextLocation || PrintText.TextLocation.BottomRight == TextLocation;
			foreach (var control in new Control[]
			{
				lblTop,
				txtTop,
				lblTopUnit
			})
				control.Enabled = control.Visible = top;
			foreach (var control in new Control[]
			{
				lblRight,
				txtRight,
				lblRightUnit
			})
				control.Enabled = control.Visible = right;
			foreach (var control in new Control[]
			{
				lblLeft,
				txtLeft,
				lblLeftUnit
			})
			{
				control.Enabled = left;
				// For center locations Left stays visible but disabled, filling the slot it shares
				// with Right.
				control.Visible = left || !right;
			}
			foreach (var control in new Control[]
			{
				lblBottom,
				txtBottom,
				lblBottomUnit
			})
				control.Enabled = control.Visible = !top;
		}

		private void txtText_EditValueChanged(object sender, EventArgs e)
		{
			UpdateSampleText();
		}

		private void UpdateSampleText()
		{
			try
			{
				// Evaluates the normalized text against fixed sample arguments to preview the
				// result.
				txtSampleText.Text = ListsSetupParameters.ListType.Standard == m_Parameters.TypeOfList ? EvaluateReport.Instance.Evaluate(EvaluateReport.Instance.Normalize(txtText.Text.Trim()), "Batch001", 13579, m_Parameters.ExportStart, 1, 6, m_Parameters.IndexFieldNames.ToArray(), "Original File Name") :
					ListsSetupParameters.ListType.Header == m_Parameters.TypeOfList ? EvaluateReportHeader.Instance.Evaluate(EvaluateReportHeader.Instance.Normalize(txtText.Text.Trim()), "Batch001", 13579, m_Parameters.ExportStart, m_Parameters.IndexFieldNames.ToArray(), 8, 1, 2) :
					EvaluateReportLine.Instance.Evaluate(EvaluateReportLine.Instance.Normalize(txtText.Text.Trim()), "Batch001", m_Parameters.ExportStart, 1, 6, m_Parameters.IndexFieldNames.ToArray(), 4, 8, 1, 2, "Original File Name");
				// Resets the editor colour to the label's colour after an earlier failure turned
				// it red.
				txtText.Properties.Appearance.ForeColor = lblText.Appearance.ForeColor;
			}
			catch (Exception)
			{
				// Any evaluation error clears the preview and marks the text red instead of
				// raising.
				txtSampleText.Text = string.Empty;
				txtText.Properties.Appearance.ForeColor = Color.Red;
			}
		}

		private void btnText_Click(object sender, EventArgs e)
		{
			Point position = btnText.Location;
			// Opens the menu just below the button.
			position.Offset(0, btnText.Height);
			popupMenuText.ShowPopup(PointToScreen(position));
		}
		private void popupMenuText_ItemClick(object sender, ItemClickEventArgs e) => EvaluateText.UpdateText(txtText, e.Item);

		/// <summary>
		/// components owns the tooltip controller, the bar manager and the popup menu.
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
		/// Top shares its position with Bottom, and Left shares its position with Right. Bottom and
		/// Right start hidden and disabled. The decimal bit arrays set each spin editor to 9.99 by
		/// default, with a maximum of 99.99 and a step of 0.1.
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
			barDockControlBottom.Location = new Point(0, 206);
			barDockControlBottom.Manager = barManagerForPopupMenu;
			barDockControlBottom.Size = new Size(684, 0);
			// barDockControlLeft
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = DockStyle.Left;
			barDockControlLeft.Location = new Point(0, 0);
			barDockControlLeft.Manager = barManagerForPopupMenu;
			barDockControlLeft.Size = new Size(0, 206);
			// barDockControlRight
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = DockStyle.Right;
			barDockControlRight.Location = new Point(684, 0);
			barDockControlRight.Manager = barManagerForPopupMenu;
			barDockControlRight.Size = new Size(0, 206);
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
			btnCancel.Location = new Point(597, 171);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 30;
			btnCancel.Text = "Cancel";
			// btnOK
			btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOK.Location = new Point(516, 171);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(75, 23);
			btnOK.TabIndex = 29;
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
			// Code128SetupDialog
			AcceptButton = btnOK;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new Size(684, 206);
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
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			IconOptions.ShowIcon = false;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Code128SetupDialog";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Code 128 - Setup";
			Load += Code128SetupDialog_Load;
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
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

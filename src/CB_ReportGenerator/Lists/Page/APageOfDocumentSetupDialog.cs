/*
 * Modal DevExpress dialog that edits where and how one page of a document is printed: page number,
 * one of six anchors, offsets, width, height, border and text alignment. The constructor calls
 * Display to copy a given settings object into the controls, converting centimetre lengths with
 * CmToLocal. Picking an anchor raises radLocation_SelectedIndexChanged, which changes which offset
 * fields can be edited. On OK, Save builds a fresh settings object from the controls, converting
 * back with LocalToCm, and stores it for the Settings property; the object passed in is only read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRANIA.Common;
using static GALRANIA.Common.PrintText;
using CB_ReportGenerator.Lists;
using DevExpress.XtraEditors;

namespace CB_ReportGenerator.Lists.Page
{
  internal class APageOfDocumentSetupDialog : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Holds the result of Save and is set only in btnOK_Click, so it stays null if the dialog is
    /// cancelled or closed any other way.
    /// </summary>
    private APageOfDocumentSettings m_Settings;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SpinEdit txtBlackBorder;
    private DevExpress.XtraEditors.LabelControl lblBlackBorder;
    private DevExpress.XtraEditors.LabelControl lblBlackBorderUnit;
    private DevExpress.XtraEditors.SpinEdit txtPageNumber;
    private DevExpress.XtraEditors.LabelControl lblPageNumber;
    private DevExpress.XtraEditors.LabelControl lblTopUnit;
    private DevExpress.XtraEditors.SpinEdit txtTop;
    private DevExpress.XtraEditors.LabelControl lblLocation;
    private DevExpress.XtraEditors.LabelControl lblLeft;
    private DevExpress.XtraEditors.LabelControl lblTop;
    private DevExpress.XtraEditors.LabelControl lblLeftUnit;
    private DevExpress.XtraEditors.SpinEdit txtLeft;
    private DevExpress.XtraEditors.RadioGroup radLocation;
    private DevExpress.XtraEditors.LabelControl lblAlignment;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraEditors.LabelControl lblWidth;
    private DevExpress.XtraEditors.LabelControl lblWidthUnit;
    private DevExpress.XtraEditors.SpinEdit txtWidth;
    private DevExpress.XtraEditors.LabelControl lblHeight;
    private DevExpress.XtraEditors.LabelControl lblHeightUnit;
    private DevExpress.XtraEditors.SpinEdit txtHeight;
    private DevExpress.XtraEditors.RadioGroup lstAlignment;
    private DevExpress.XtraEditors.LabelControl lblBottomUnit;
    private DevExpress.XtraEditors.LabelControl lblRight;
    private DevExpress.XtraEditors.LabelControl lblRightUnit;
    private DevExpress.XtraEditors.SpinEdit txtBottom;
    private DevExpress.XtraEditors.SpinEdit txtRight;
    private DevExpress.XtraEditors.LabelControl lblBottom;
    private DevExpress.XtraEditors.LabelControl lblSize;
    /// <summary>
    /// Read this after the dialog returns OK; after Cancel it gives null.
    /// </summary>
    internal APageOfDocumentSettings Settings
    {
      get
      {
        return this.m_Settings;
      }
    }

    private void Display(APageOfDocumentSettings settings)
    {
      // The array is indexed by the anchor's integer value and gives the radio item, undoing the
      // TextLocation getter; e.g. value 6 selects item 1, which the getter reads as BottomLeft.
      // Values 3 to 5 fall back to item 0, and a value above 8 throws IndexOutOfRangeException. A
      // change of SelectedIndex raises SelectedIndexChanged, which updates the offset fields.
      this.radLocation.SelectedIndex = new int[] { 0, 2, 4, 0, 0, 0, 1, 3, 5 }[(int)settings.PrintItem.Location];
      // Stored lengths are in centimetres and pass through CmToLocal for display; Save reverses
      // each one with LocalToCm.
      this.txtTop.Value = GALRANIA.Common.Utilities.CmToLocal(settings.PrintItem.TopCm);
      this.txtLeft.Value = GALRANIA.Common.Utilities.CmToLocal(settings.PrintItem.LeftCm);
      this.txtBottom.Value = GALRANIA.Common.Utilities.CmToLocal(settings.PrintItem.BottomCm);
      this.txtRight.Value = GALRANIA.Common.Utilities.CmToLocal(settings.PrintItem.RightCm);
      this.txtWidth.Value = GALRANIA.Common.Utilities.CmToLocal(settings.PrintItem.WidthCm);
      this.txtHeight.Value = GALRANIA.Common.Utilities.CmToLocal(settings.PrintItem.HeightCm);
      this.txtBlackBorder.Value = GALRANIA.Common.Utilities.CmToLocal(settings.BorderCm);
      // HorizontalAlignment is Left=0, Right=1, Center=2, while the radio items run left, centre,
      // right, so {0,2,1} sends Right (1) to item 2 and Center (2) to item 1.
      this.lstAlignment.SelectedIndex = new int[] { 0, 2, 1 }[(int)settings.Alignment];
      this.txtPageNumber.Value = settings.PageNumber;
    }

    /// <summary>
    /// Maps the selected radio item back to an anchor. With no item selected (index -1) it throws,
    /// and that exception also stops Save and the selection handler.
    /// </summary>
    private TextLocation TextLocation
    {
      get
      {
        switch (this.radLocation.SelectedIndex)
        {
          case 0:
            return GALRANIA.Common.PrintText.TextLocation.TopLeft;
          case 1:
            return GALRANIA.Common.PrintText.TextLocation.BottomLeft;
          case 2:
            return GALRANIA.Common.PrintText.TextLocation.TopCenter;
          case 3:
            return GALRANIA.Common.PrintText.TextLocation.BottomCenter;
          case 4:
            return GALRANIA.Common.PrintText.TextLocation.TopRight;
          case 5:
            return GALRANIA.Common.PrintText.TextLocation.BottomRight;
          default:
            throw new System.ArgumentOutOfRangeException("Location");
        }
      }
    }

    /// <summary>
    /// Builds a new object instead of changing the one shown, so the caller's settings stay
    /// untouched unless it takes Settings.
    /// </summary>
    private APageOfDocumentSettings Save()
    {
      APageOfDocumentSettings aPageOfDocumentSetting = new APageOfDocumentSettings();
      aPageOfDocumentSetting.PrintItem.Location = this.TextLocation;
      aPageOfDocumentSetting.PrintItem.TopCm = GALRANIA.Common.Utilities.LocalToCm(this.txtTop.Value);
      aPageOfDocumentSetting.PrintItem.LeftCm = GALRANIA.Common.Utilities.LocalToCm(this.txtLeft.Value);
      aPageOfDocumentSetting.PrintItem.BottomCm = GALRANIA.Common.Utilities.LocalToCm(this.txtBottom.Value);
      aPageOfDocumentSetting.PrintItem.RightCm = GALRANIA.Common.Utilities.LocalToCm(this.txtRight.Value);
      aPageOfDocumentSetting.PrintItem.WidthCm = GALRANIA.Common.Utilities.LocalToCm(this.txtWidth.Value);
      aPageOfDocumentSetting.PrintItem.HeightCm = GALRANIA.Common.Utilities.LocalToCm(this.txtHeight.Value);
      aPageOfDocumentSetting.BorderCm = GALRANIA.Common.Utilities.LocalToCm(this.txtBlackBorder.Value);
      // Indexed by the radio item, so item 1 gives Center; if nothing is selected (-1), it throws
      // IndexOutOfRangeException.
      aPageOfDocumentSetting.Alignment = new System.Windows.Forms.HorizontalAlignment[] { System.Windows.Forms.HorizontalAlignment.Left, System.Windows.Forms.HorizontalAlignment.Center, System.Windows.Forms.HorizontalAlignment.Right }[this.lstAlignment.SelectedIndex];
      // The spin edit accepts only whole numbers from -9999 to 9999, so this cast always fits an
      // int.
      aPageOfDocumentSetting.PageNumber = (int)this.txtPageNumber.Value;
      return aPageOfDocumentSetting;
    }

    public APageOfDocumentSetupDialog(APageOfDocumentSettings item, ListsSetupParameters parameters)
    {
      this.InitializeComponent();
      // Only the unit captions change here; the numeric conversion is left to CmToLocal and
      // LocalToCm.
      if (!System.Globalization.RegionInfo.CurrentRegion.IsMetric)
      {
        LabelControl[] labelControlArray = new LabelControl[] { this.lblTopUnit, this.lblLeftUnit, this.lblBottomUnit, this.lblRightUnit, this.lblWidthUnit, this.lblHeightUnit, this.lblBlackBorderUnit };
        for (int index = 0; index < labelControlArray.Length; ++index)
          labelControlArray[index].Text = "in";
      }
      // Display runs after InitializeComponent, so every control exists and the designer defaults
      // are replaced.
      this.Display(item);
    }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
      // Save runs before DialogResult is set, because setting DialogResult closes the modal form;
      // if Save throws, the dialog stays open.
      this.m_Settings = this.Save();
      this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Top and Bottom share one position, as do Left and Right, so each pair is toggled so that
    /// only one of the two shows. Left stays visible but disabled for the centre anchors. E.g.
    /// BottomCenter: isTop, isLeft and isRight are all false, so Bottom shows, Top and Right hide,
    /// and Left shows greyed out.
    /// </summary>
    private void radLocation_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      bool isTop = this.TextLocation == GALRANIA.Common.PrintText.TextLocation.TopLeft || GALRANIA.Common.PrintText.TextLocation.TopCenter == this.TextLocation || GALRANIA.Common.PrintText.TextLocation.TopRight == this.TextLocation;
      bool isLeft = this.TextLocation == GALRANIA.Common.PrintText.TextLocation.TopLeft || GALRANIA.Common.PrintText.TextLocation.BottomLeft == this.TextLocation;
      bool isRight = GALRANIA.Common.PrintText.TextLocation.TopRight == this.TextLocation || GALRANIA.Common.PrintText.TextLocation.BottomRight == this.TextLocation;
      Control[] topControls = new Control[] { this.lblTop, this.txtTop, this.lblTopUnit };
      for (int index = 0; index < topControls.Length; ++index)
      {
        Control control = topControls[index];
        control.Visible = isTop;
        control.Enabled = isTop;
      }
      Control[] rightControls = new Control[] { this.lblRight, this.txtRight, this.lblRightUnit };
      for (int index = 0; index < rightControls.Length; ++index)
      {
        Control control = rightControls[index];
        control.Visible = isRight;
        control.Enabled = isRight;
      }
      Control[] leftControls = new Control[] { this.lblLeft, this.txtLeft, this.lblLeftUnit };
      for (int index = 0; index < leftControls.Length; ++index)
      {
        Control control = leftControls[index];
        control.Enabled = isLeft;
        control.Visible = isLeft || !isRight;
      }
      Control[] bottomControls = new Control[] { this.lblBottom, this.txtBottom, this.lblBottomUnit };
      for (int index = 0; index < bottomControls.Length; ++index)
      {
        Control control = bottomControls[index];
        control.Visible = !isTop;
        control.Enabled = !isTop;
      }
    }

    /// <summary>
    /// The components container is released only when disposing; after that, the base form disposes
    /// its child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The decimal literals carry their scale in the last element: Border defaults
    /// to 9.999 with that as its maximum; the offset and size fields default to 9.99 with a maximum
    /// of 99.99; all of these step by 0.1. Page number runs from -9999 to 9999. Bottom and Right
    /// start hidden and disabled, which matches the TopLeft anchor. OK is the AcceptButton, and
    /// Cancel closes the form through its DialogResult.
    /// </summary>
    private void InitializeComponent()
    {
      this.txtBlackBorder = new DevExpress.XtraEditors.SpinEdit();
      this.lblBlackBorder = new DevExpress.XtraEditors.LabelControl();
      this.lblBlackBorderUnit = new DevExpress.XtraEditors.LabelControl();
      this.txtPageNumber = new DevExpress.XtraEditors.SpinEdit();
      this.lblPageNumber = new DevExpress.XtraEditors.LabelControl();
      this.lblTopUnit = new DevExpress.XtraEditors.LabelControl();
      this.txtTop = new DevExpress.XtraEditors.SpinEdit();
      this.lblLocation = new DevExpress.XtraEditors.LabelControl();
      this.lblLeft = new DevExpress.XtraEditors.LabelControl();
      this.lblTop = new DevExpress.XtraEditors.LabelControl();
      this.lblLeftUnit = new DevExpress.XtraEditors.LabelControl();
      this.txtLeft = new DevExpress.XtraEditors.SpinEdit();
      this.radLocation = new DevExpress.XtraEditors.RadioGroup();
      this.lblAlignment = new DevExpress.XtraEditors.LabelControl();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.btnOK = new DevExpress.XtraEditors.SimpleButton();
      this.lblWidth = new DevExpress.XtraEditors.LabelControl();
      this.lblWidthUnit = new DevExpress.XtraEditors.LabelControl();
      this.txtWidth = new DevExpress.XtraEditors.SpinEdit();
      this.lblHeight = new DevExpress.XtraEditors.LabelControl();
      this.lblHeightUnit = new DevExpress.XtraEditors.LabelControl();
      this.txtHeight = new DevExpress.XtraEditors.SpinEdit();
      this.lstAlignment = new DevExpress.XtraEditors.RadioGroup();
      this.lblBottomUnit = new DevExpress.XtraEditors.LabelControl();
      this.lblRight = new DevExpress.XtraEditors.LabelControl();
      this.lblRightUnit = new DevExpress.XtraEditors.LabelControl();
      this.txtBottom = new DevExpress.XtraEditors.SpinEdit();
      this.txtRight = new DevExpress.XtraEditors.SpinEdit();
      this.lblBottom = new DevExpress.XtraEditors.LabelControl();
      this.lblSize = new DevExpress.XtraEditors.LabelControl();
      this.txtBlackBorder.Properties.BeginInit();
      this.txtPageNumber.Properties.BeginInit();
      this.txtTop.Properties.BeginInit();
      this.txtLeft.Properties.BeginInit();
      this.radLocation.Properties.BeginInit();
      this.txtWidth.Properties.BeginInit();
      this.txtHeight.Properties.BeginInit();
      this.lstAlignment.Properties.BeginInit();
      this.txtBottom.Properties.BeginInit();
      this.txtRight.Properties.BeginInit();
      this.SuspendLayout();
      this.txtBlackBorder.EditValue = new decimal(new int[4] { 9999, 0, 0, 196608 });
      this.txtBlackBorder.Location = new System.Drawing.Point(100, 166);
      this.txtBlackBorder.Name = "txtBlackBorder";
      this.txtBlackBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton()
      });
      this.txtBlackBorder.Properties.DisplayFormat.FormatString = "#0.000";
      this.txtBlackBorder.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtBlackBorder.Properties.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
      this.txtBlackBorder.Properties.Mask.EditMask = "#0.000";
      this.txtBlackBorder.Properties.MaxValue = new decimal(new int[4] { 9999, 0, 0, 196608 });
      this.txtBlackBorder.Size = new System.Drawing.Size(55, 20);
      this.txtBlackBorder.TabIndex = 25;
      this.lblBlackBorder.Location = new System.Drawing.Point(16, 169);
      this.lblBlackBorder.Name = "lblBlackBorder";
      this.lblBlackBorder.Size = new System.Drawing.Size(36, 13);
      this.lblBlackBorder.TabIndex = 24;
      this.lblBlackBorder.Text = "&Border:";
      this.lblBlackBorderUnit.Location = new System.Drawing.Point(161, 169);
      this.lblBlackBorderUnit.Name = "lblBlackBorderUnit";
      this.lblBlackBorderUnit.Size = new System.Drawing.Size(13, 13);
      this.lblBlackBorderUnit.TabIndex = 26;
      this.lblBlackBorderUnit.Text = "cm";
      this.txtPageNumber.EditValue = new decimal(new int[4] { 1, 0, 0, 0 });
      this.txtPageNumber.Location = new System.Drawing.Point(100, 13);
      this.txtPageNumber.Name = "txtPageNumber";
      this.txtPageNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton()
      });
      this.txtPageNumber.Properties.Mask.EditMask = "####0";
      this.txtPageNumber.Properties.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
      this.txtPageNumber.Properties.MinValue = new decimal(new int[4] { 9999, 0, 0, int.MinValue });
      this.txtPageNumber.Size = new System.Drawing.Size(55, 20);
      this.txtPageNumber.TabIndex = 1;
      this.lblPageNumber.Location = new System.Drawing.Point(16, 16);
      this.lblPageNumber.Name = "lblPageNumber";
      this.lblPageNumber.Size = new System.Drawing.Size(67, 13);
      this.lblPageNumber.TabIndex = 0;
      this.lblPageNumber.Text = "&Page number:";
      this.lblTopUnit.Location = new System.Drawing.Point(423, 65);
      this.lblTopUnit.Name = "lblTopUnit";
      this.lblTopUnit.Size = new System.Drawing.Size(13, 13);
      this.lblTopUnit.TabIndex = 12;
      this.lblTopUnit.Text = "cm";
      this.txtTop.EditValue = new decimal(new int[4] { 999, 0, 0, 131072 });
      this.txtTop.Location = new System.Drawing.Point(362, 62);
      this.txtTop.Name = "txtTop";
      this.txtTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton()
      });
      this.txtTop.Properties.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
      this.txtTop.Properties.Mask.EditMask = "##0.##";
      this.txtTop.Properties.MaxValue = new decimal(new int[4] { 9999, 0, 0, 131072 });
      this.txtTop.Size = new System.Drawing.Size(55, 20);
      this.txtTop.TabIndex = 11;
      this.lblLocation.Location = new System.Drawing.Point(16, 39);
      this.lblLocation.Name = "lblLocation";
      this.lblLocation.Size = new System.Drawing.Size(44, 13);
      this.lblLocation.TabIndex = 2;
      this.lblLocation.Text = "Location:";
      this.lblLeft.Location = new System.Drawing.Point(278, 39);
      this.lblLeft.Name = "lblLeft";
      this.lblLeft.Size = new System.Drawing.Size(23, 13);
      this.lblLeft.TabIndex = 4;
      this.lblLeft.Text = "&Left:";
      this.lblTop.Location = new System.Drawing.Point(278, 65);
      this.lblTop.Name = "lblTop";
      this.lblTop.Size = new System.Drawing.Size(22, 13);
      this.lblTop.TabIndex = 10;
      this.lblTop.Text = "&Top:";
      this.lblLeftUnit.Location = new System.Drawing.Point(423, 39);
      this.lblLeftUnit.Name = "lblLeftUnit";
      this.lblLeftUnit.Size = new System.Drawing.Size(13, 13);
      this.lblLeftUnit.TabIndex = 6;
      this.lblLeftUnit.Text = "cm";
      this.txtLeft.EditValue = new decimal(new int[4] { 999, 0, 0, 131072 });
      this.txtLeft.Location = new System.Drawing.Point(362, 36);
      this.txtLeft.Name = "txtLeft";
      this.txtLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton()
      });
      this.txtLeft.Properties.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
      this.txtLeft.Properties.Mask.EditMask = "##0.##";
      this.txtLeft.Properties.MaxValue = new decimal(new int[4] { 9999, 0, 0, 131072 });
      this.txtLeft.Size = new System.Drawing.Size(55, 20);
      this.txtLeft.TabIndex = 5;
      this.radLocation.Location = new System.Drawing.Point(96, 30);
      this.radLocation.Name = "radLocation";
      this.radLocation.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.radLocation.Properties.Appearance.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      this.radLocation.Properties.Appearance.Options.UseBackColor = true;
      this.radLocation.Properties.Appearance.Options.UseFont = true;
      this.radLocation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.radLocation.Properties.Columns = 3;
      this.radLocation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[6]
      {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↖"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↙"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↑"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↓"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↗"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "↘")
      });
      this.radLocation.Size = new System.Drawing.Size(180, 60);
      this.radLocation.TabIndex = 3;
      this.radLocation.SelectedIndexChanged += new System.EventHandler(this.radLocation_SelectedIndexChanged);
      this.lblAlignment.Location = new System.Drawing.Point(16, 143);
      this.lblAlignment.Name = "lblAlignment";
      this.lblAlignment.Size = new System.Drawing.Size(51, 13);
      this.lblAlignment.TabIndex = 22;
      this.lblAlignment.Text = "Alignment:";
      this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(362, 199);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 28;
      this.btnCancel.Text = "Cancel";
      this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnOK.Location = new System.Drawing.Point(281, 199);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 27;
      this.btnOK.Text = "OK";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      this.lblWidth.Location = new System.Drawing.Point(278, 91);
      this.lblWidth.Name = "lblWidth";
      this.lblWidth.Size = new System.Drawing.Size(32, 13);
      this.lblWidth.TabIndex = 16;
      this.lblWidth.Text = "&Width:";
      this.lblWidthUnit.Location = new System.Drawing.Point(423, 91);
      this.lblWidthUnit.Name = "lblWidthUnit";
      this.lblWidthUnit.Size = new System.Drawing.Size(13, 13);
      this.lblWidthUnit.TabIndex = 18;
      this.lblWidthUnit.Text = "cm";
      this.txtWidth.EditValue = new decimal(new int[4] { 999, 0, 0, 131072 });
      this.txtWidth.Location = new System.Drawing.Point(362, 88);
      this.txtWidth.Name = "txtWidth";
      this.txtWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton()
      });
      this.txtWidth.Properties.DisplayFormat.FormatString = "##0.00";
      this.txtWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtWidth.Properties.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
      this.txtWidth.Properties.Mask.EditMask = "##0.00";
      this.txtWidth.Properties.MaxValue = new decimal(new int[4] { 9999, 0, 0, 131072 });
      this.txtWidth.Size = new System.Drawing.Size(55, 20);
      this.txtWidth.TabIndex = 17;
      this.lblHeight.Location = new System.Drawing.Point(278, 117);
      this.lblHeight.Name = "lblHeight";
      this.lblHeight.Size = new System.Drawing.Size(35, 13);
      this.lblHeight.TabIndex = 19;
      this.lblHeight.Text = "&Height:";
      this.lblHeightUnit.Location = new System.Drawing.Point(423, 117);
      this.lblHeightUnit.Name = "lblHeightUnit";
      this.lblHeightUnit.Size = new System.Drawing.Size(13, 13);
      this.lblHeightUnit.TabIndex = 21;
      this.lblHeightUnit.Text = "cm";
      this.txtHeight.EditValue = new decimal(new int[4] { 999, 0, 0, 131072 });
      this.txtHeight.Location = new System.Drawing.Point(362, 114);
      this.txtHeight.Name = "txtHeight";
      this.txtHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton()
      });
      this.txtHeight.Properties.DisplayFormat.FormatString = "##0.00";
      this.txtHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtHeight.Properties.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
      this.txtHeight.Properties.Mask.EditMask = "##0.00";
      this.txtHeight.Properties.MaxValue = new decimal(new int[4] { 9999, 0, 0, 131072 });
      this.txtHeight.Size = new System.Drawing.Size(55, 20);
      this.txtHeight.TabIndex = 20;
      this.lstAlignment.BackgroundImageLayout = ImageLayout.Center;
      this.lstAlignment.Location = new System.Drawing.Point(96, 136);
      this.lstAlignment.Name = "lstAlignment";
      this.lstAlignment.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lstAlignment.Properties.Appearance.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      this.lstAlignment.Properties.Appearance.Options.UseBackColor = true;
      this.lstAlignment.Properties.Appearance.Options.UseFont = true;
      this.lstAlignment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.lstAlignment.Properties.Columns = 3;
      this.lstAlignment.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[3]
      {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ǀ≡  ǀ"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ǀ ≡ ǀ"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ǀ  ≡ǀ")
      });
      this.lstAlignment.Size = new System.Drawing.Size(180, 31);
      this.lstAlignment.TabIndex = 23;
      this.lblBottomUnit.Enabled = false;
      this.lblBottomUnit.Location = new System.Drawing.Point(423, 65);
      this.lblBottomUnit.Name = "lblBottomUnit";
      this.lblBottomUnit.Size = new System.Drawing.Size(13, 13);
      this.lblBottomUnit.TabIndex = 15;
      this.lblBottomUnit.Text = "cm";
      this.lblBottomUnit.Visible = false;
      this.lblRight.Enabled = false;
      this.lblRight.Location = new System.Drawing.Point(278, 39);
      this.lblRight.Name = "lblRight";
      this.lblRight.Size = new System.Drawing.Size(29, 13);
      this.lblRight.TabIndex = 7;
      this.lblRight.Text = "&Right:";
      this.lblRight.Visible = false;
      this.lblRightUnit.Enabled = false;
      this.lblRightUnit.Location = new System.Drawing.Point(423, 39);
      this.lblRightUnit.Name = "lblRightUnit";
      this.lblRightUnit.Size = new System.Drawing.Size(13, 13);
      this.lblRightUnit.TabIndex = 9;
      this.lblRightUnit.Text = "cm";
      this.lblRightUnit.Visible = false;
      this.txtBottom.EditValue = new decimal(new int[4] { 999, 0, 0, 131072 });
      this.txtBottom.Enabled = false;
      this.txtBottom.Location = new System.Drawing.Point(362, 62);
      this.txtBottom.Name = "txtBottom";
      this.txtBottom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton()
      });
      this.txtBottom.Properties.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
      this.txtBottom.Properties.Mask.EditMask = "##0.##";
      this.txtBottom.Properties.MaxValue = new decimal(new int[4] { 9999, 0, 0, 131072 });
      this.txtBottom.Size = new System.Drawing.Size(55, 20);
      this.txtBottom.TabIndex = 14;
      this.txtBottom.Visible = false;
      this.txtRight.EditValue = new decimal(new int[4] { 999, 0, 0, 131072 });
      this.txtRight.Enabled = false;
      this.txtRight.Location = new System.Drawing.Point(362, 36);
      this.txtRight.Name = "txtRight";
      this.txtRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton()
      });
      this.txtRight.Properties.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
      this.txtRight.Properties.Mask.EditMask = "##0.##";
      this.txtRight.Properties.MaxValue = new decimal(new int[4] { 9999, 0, 0, 131072 });
      this.txtRight.Size = new System.Drawing.Size(55, 20);
      this.txtRight.TabIndex = 8;
      this.txtRight.Visible = false;
      this.lblBottom.Enabled = false;
      this.lblBottom.Location = new System.Drawing.Point(278, 65);
      this.lblBottom.Name = "lblBottom";
      this.lblBottom.Size = new System.Drawing.Size(38, 13);
      this.lblBottom.TabIndex = 13;
      this.lblBottom.Text = "&Bottom:";
      this.lblBottom.Visible = false;
      this.lblSize.Location = new System.Drawing.Point(16, 91);
      this.lblSize.Name = "lblSize";
      this.lblSize.Size = new System.Drawing.Size(19, 13);
      this.lblSize.TabIndex = 59;
      this.lblSize.Text = "Size";
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(449, 234);
      this.Controls.Add(this.lblSize);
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
      this.Controls.Add(this.txtPageNumber);
      this.Controls.Add(this.lblPageNumber);
      this.Controls.Add(this.radLocation);
      this.Controls.Add(this.lstAlignment);
      this.Controls.Add(this.lblBottomUnit);
      this.Controls.Add(this.lblRight);
      this.Controls.Add(this.lblRightUnit);
      this.Controls.Add(this.txtBottom);
      this.Controls.Add(this.txtRight);
      this.Controls.Add(this.lblBottom);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.IconOptions.ShowIcon = false;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = nameof(APageOfDocumentSetupDialog);
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "A Page of the Document - Setup";
      this.txtBlackBorder.Properties.EndInit();
      this.txtPageNumber.Properties.EndInit();
      this.txtTop.Properties.EndInit();
      this.txtLeft.Properties.EndInit();
      this.radLocation.Properties.EndInit();
      this.txtWidth.Properties.EndInit();
      this.txtHeight.Properties.EndInit();
      this.lstAlignment.Properties.EndInit();
      this.txtBottom.Properties.EndInit();
      this.txtRight.Properties.EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}

/*
 * Edits one text print item. The constructor copies the font, both colours and the outline flag of
 * the given settings into fields and the checkbox, and passes the item, alignment and text to the
 * base dialog's Display. The font button and the two colour buttons open the standard font and
 * colour dialogs. Only a confirmed choice replaces a field and refreshes the display. Save builds
 * a new TextSettings from those fields and the base dialog's PrintItem, Alignment and
 * EvaluatedText, so this dialog never changes the settings it was given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CB_ReportGenerator.Lists.Text
{
	/// <summary>
	/// Editor for <see cref="TextSettings"/>: the shared item dialog, plus the font and its colour
	/// and the outline and its colour, chosen with the font and colour dialogs.
	/// </summary>
	internal class TextSetupDialog : ListPrintItemSetupDialog
	{
		private TextSettings m_Settings;
		private Font m_Font;
		private Color m_FontColor;
		private Color m_OutlineColor;

		private LabelControl lblFont;
		private LabelControl txtFont;
		private SimpleButton btnFont;
		private SimpleButton btnFontColor;
		private CheckEdit chkOutline;
		private SimpleButton btnOutlineColor;

		/// <summary>
		/// Set only by OK, so callers check the dialog result first.
		/// </summary>
		internal TextSettings Settings => m_Settings;

		public TextSetupDialog(TextSettings item, ListsSetupParameters parameters) : base(parameters)
		{
			InitializeComponent();
			m_Font = item.Font;
			m_FontColor = item.FontColor;
			m_OutlineColor = item.OutlineColor;
			// Set before DisplayFont so that the outline colour button's Enabled state follows the
			// loaded flag.
			chkOutline.Checked = item.Outline;
			DisplayFont();
			Display(item.PrintItem, item.Alignment, item.Text);
		}

		/// <summary>
		/// Shows the font by name, size and style, and each colour on its button.
		/// </summary>
		private void DisplayFont()
		{
			txtFont.Text = new FontConverter().ConvertToString(m_Font);
			btnFontColor.BackColor = m_FontColor;
			btnOutlineColor.BackColor = m_OutlineColor;
			// The outline colour stays stored while the button is disabled, and Save writes it out
			// either way, so unchecking and rechecking Outline keeps the chosen colour.
			btnOutlineColor.Enabled = chkOutline.Checked;
		}

		protected override void Save()
		{
			m_Settings = new TextSettings
			{
				PrintItem = PrintItem,
				Alignment = Alignment,
				Text = EvaluatedText,
				Font = m_Font,
				FontColor = m_FontColor,
				Outline = chkOutline.Checked,
				OutlineColor = m_OutlineColor
			};
		}

		private void btnFont_Click(object sender, EventArgs e)
		{
			// The dialog opens on the current font; Cancel leaves m_Font as it was.
			FontDialog dialog = new FontDialog { Font = m_Font };
			if (DialogResult.OK == dialog.ShowDialog(this))
			{
				m_Font = dialog.Font;
				DisplayFont();
			}
		}

		/// <summary>
		/// Takes the field by reference so one method serves both colour buttons; DisplayFont then
		/// repaints both buttons.
		/// </summary>
		private void ChooseColor(ref Color color)
		{
			ColorDialog dialog = new ColorDialog { Color = color, FullOpen = true };
			if (DialogResult.OK == dialog.ShowDialog(this))
			{
				color = dialog.Color;
				DisplayFont();
			}
		}

		private void btnFontColor_Click(object sender, EventArgs e) => ChooseColor(ref m_FontColor);

		private void btnOutlineColor_Click(object sender, EventArgs e) => ChooseColor(ref m_OutlineColor);

		/// <summary>
		/// Only enables or disables the button; the stored outline colour is left unchanged.
		/// </summary>
		private void chkOutline_CheckedChanged(object sender, EventArgs e) => btnOutlineColor.Enabled = chkOutline.Checked;

		/// <summary>
		/// Adds the font and outline in the free column right of the offsets.
		/// </summary>
		private void InitializeComponent()
		{
			lblFont = new LabelControl();
			txtFont = new LabelControl();
			btnFont = new SimpleButton();
			btnFontColor = new SimpleButton();
			chkOutline = new CheckEdit();
			btnOutlineColor = new SimpleButton();
			((ISupportInitialize)chkOutline.Properties).BeginInit();
			SuspendLayout();
			// lblFont
			lblFont.Location = new Point(450, 62);
			lblFont.Name = "lblFont";
			lblFont.Size = new Size(26, 13);
			lblFont.TabIndex = 27;
			lblFont.Text = "Font:";
			// txtFont
			txtFont.AutoSizeMode = LabelAutoSizeMode.None;
			txtFont.Location = new Point(450, 88);
			txtFont.Name = "txtFont";
			txtFont.Size = new Size(222, 13);
			txtFont.TabIndex = 28;
			// btnFont
			btnFont.Location = new Point(516, 57);
			btnFont.Name = "btnFont";
			btnFont.Size = new Size(75, 23);
			btnFont.TabIndex = 29;
			btnFont.Text = "&Font...";
			btnFont.Click += btnFont_Click;
			// btnFontColor
			btnFontColor.Location = new Point(597, 57);
			btnFontColor.Name = "btnFontColor";
			btnFontColor.Size = new Size(75, 23);
			btnFontColor.TabIndex = 30;
			btnFontColor.Text = "&Colour...";
			btnFontColor.Click += btnFontColor_Click;
			// chkOutline
			chkOutline.Location = new Point(448, 111);
			chkOutline.Name = "chkOutline";
			chkOutline.Properties.Caption = "&Outline";
			chkOutline.Size = new Size(75, 19);
			chkOutline.TabIndex = 31;
			chkOutline.CheckedChanged += chkOutline_CheckedChanged;
			// btnOutlineColor
			btnOutlineColor.Location = new Point(597, 109);
			btnOutlineColor.Name = "btnOutlineColor";
			btnOutlineColor.Size = new Size(75, 23);
			btnOutlineColor.TabIndex = 32;
			btnOutlineColor.Text = "Colou&r...";
			btnOutlineColor.Click += btnOutlineColor_Click;
			// TextSetupDialog
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(lblFont);
			Controls.Add(txtFont);
			Controls.Add(btnFont);
			Controls.Add(btnFontColor);
			Controls.Add(chkOutline);
			Controls.Add(btnOutlineColor);
			Name = "TextSetupDialog";
			Text = "Text - Setup";
			((ISupportInitialize)chkOutline.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

/*
 * Shows DevExpress message boxes that stay above other windows. A question gets Yes and No buttons
 * with the question icon and a chosen default button, and anything else gets a single OK button
 * with the given icon, or the error icon by default. Each call builds a new form, and
 * InitializeComponent sets TopMost and hooks Load, which passes the window handle to
 * Utilities.SetWindowTopMost.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace GALRANIA.Common
{
	public class SupraMessageBox : XtraMessageBoxForm
	{
		internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption)
		{
			return Show(lookAndFeel, text, caption, 1);
		}

		internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, int defaultButton)
		{
			SupraMessageBox messageBox = new SupraMessageBox();
			messageBox.InitializeComponent();
			return messageBox.ShowMessageBoxDialog(new XtraMessageBoxArgs(
				lookAndFeel, null, text, caption, new DialogResult[] { DialogResult.Yes, DialogResult.No }, System.Drawing.SystemIcons.Question, defaultButton));
		}

		internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, bool question)
		{
			if (question)
			{
				return Show(lookAndFeel, text, caption);
			}
			else
			{
				return Show(lookAndFeel, text, caption, question, System.Drawing.SystemIcons.Error);
			}
		}


		/// <summary>
		/// When question is true, icon is ignored and the Yes/No box is shown.
		/// </summary>
		internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, bool question, System.Drawing.Icon icon)
		{
			if (question)
			{
				return Show(lookAndFeel, text, caption);
			}
			else
			{
				SupraMessageBox messageBox = new SupraMessageBox();
				messageBox.InitializeComponent();
				return messageBox.ShowMessageBoxDialog(new XtraMessageBoxArgs(
					lookAndFeel, null, text, caption, new DialogResult[] { DialogResult.OK }, icon, 0));
			}
		}

        #region protected override void Dispose..................PUV.Q.....

        /// <summary>
        /// Disposes designer components only on an explicit Dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion															

        #region private System.ComponentModel.IContainer components	.....

		private System.ComponentModel.IContainer components;

        #endregion															

        #region private void InitializeComponent.....................Q.....

		private void InitializeComponent()
        {
			this.SuspendLayout();
			// 
			// SupraMessageBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Name = "SupraMessageBox";
			this.Text = "SupraMessageBox";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.SupraMessageBox_Load);
			this.ResumeLayout(false);

        }

        #endregion															

		private void SupraMessageBox_Load(object sender, EventArgs e)
		{
			Utilities.SetWindowTopMost(this.Handle);
		}

	}
}

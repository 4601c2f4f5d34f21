/*
 * Asks for an activation code. The constructor shows an id built from the licence's serial number
 * and level for the user to quote, and the ActivationCode setter can prefill the code. On OK the
 * code is loaded into ExportConnectorSettings against the same serial number and level. Any
 * exception shows its message, and Cancel closes the dialog without saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;

namespace GALRANIA.Common
{
	//==============================================================================

	internal class ActivationDialog : XtraForm
	{
		//--- Methods -------------------------------------------------------------

		internal ActivationDialog(IApplication licenseData)
		{
			InitializeComponent();
			m_LicenseData = licenseData;
			txtExpressId.Text = Utilities.ExpressId(licenseData.SerialNumber, Utilities.LicenseLevel(licenseData));
		}

		internal string ActivationCode
		{
			set { txtActivationCode.Text = value; }
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Only a code that verifies is stored; any other keeps the dialog open.
			try
			{
				ExportConnectorSettings.Instance.Load(txtActivationCode.Text, m_LicenseData.SerialNumber, Utilities.LicenseLevel(m_LicenseData));
				ExportConnectorSettings.Instance.Save();
				// Set only after Save returns, so a failing save also keeps the dialog open.
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, Text);
			}
		}

		private void InitializeComponent()
		{
			lblExpressId = new LabelControl();
			txtExpressId = new TextEdit();
			lblActivationCode = new LabelControl();
			txtActivationCode = new TextEdit();
			btnOK = new SimpleButton();
			btnCancel = new SimpleButton();
			SuspendLayout();
			// lblExpressId
			lblExpressId.Location = new Point(12, 15);
			lblExpressId.Name = "lblExpressId";
			lblExpressId.Size = new Size(100, 13);
			lblExpressId.TabIndex = 0;
			lblExpressId.Text = "Id to quote:";
			// txtExpressId
			txtExpressId.Location = new Point(118, 12);
			txtExpressId.Name = "txtExpressId";
			txtExpressId.Size = new Size(302, 20);
			txtExpressId.TabIndex = 1;
			// lblActivationCode
			lblActivationCode.Location = new Point(12, 41);
			lblActivationCode.Name = "lblActivationCode";
			lblActivationCode.Size = new Size(100, 13);
			lblActivationCode.TabIndex = 2;
			lblActivationCode.Text = "&Activation code:";
			// txtActivationCode
			txtActivationCode.Location = new Point(118, 38);
			txtActivationCode.Name = "txtActivationCode";
			txtActivationCode.Size = new Size(302, 20);
			txtActivationCode.TabIndex = 3;
			// btnOK
			btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOK.Location = new Point(264, 72);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(75, 23);
			btnOK.TabIndex = 4;
			btnOK.Text = "OK";
			btnOK.Click += btnOK_Click;
			// btnCancel
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(345, 72);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 5;
			btnCancel.Text = "Cancel";
			// ActivationDialog
			AcceptButton = btnOK;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new Size(432, 107);
			Controls.Add(lblExpressId);
			Controls.Add(txtExpressId);
			Controls.Add(lblActivationCode);
			Controls.Add(txtActivationCode);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ActivationDialog";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Activation";
			ResumeLayout(false);
		}

		//--- Data members --------------------------------------------------------

		private readonly IApplication m_LicenseData;
		private LabelControl lblExpressId;
		private TextEdit txtExpressId;
		private LabelControl lblActivationCode;
		private TextEdit txtActivationCode;
		private SimpleButton btnOK;
		private SimpleButton btnCancel;
	}
}

using System.Drawing;
using System.Windows.Forms;

namespace CB_ReportGenerator.Lists.BarCode
{
	/// <summary>
	/// Editor for <see cref="QrCodeSettings"/>: the shared item dialog, the QR code's text
	/// evaluated by the list's evaluator.
	/// </summary>
	internal class QrCodeSetupDialog : ListPrintItemSetupDialog
	{
		private QrCodeSettings m_Settings;

		/// <summary>
		/// Set only by OK, so callers check the dialog result first.
		/// </summary>
		internal QrCodeSettings Settings => m_Settings;

		public QrCodeSetupDialog(QrCodeSettings item, ListsSetupParameters parameters) : base(parameters)
		{
			InitializeComponent();
			Display(item.PrintItem, item.Alignment, item.Text);
		}

		protected override void Save()
		{
			m_Settings = new QrCodeSettings
			{
				PrintItem = PrintItem,
				Alignment = Alignment,
				Text = EvaluatedText
			};
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			// QrCodeSetupDialog
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Name = "QrCodeSetupDialog";
			Text = "QR Code - Setup";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

/*
 * Describes a QR code item in a printable list: its print size, horizontal alignment and text.
 * Serialize writes a version number and then the fields, and Deserialize reads them back in the
 * same order into a new instance. Settings builds a one-line summary of the size and the evaluated
 * text, and Setup edits the item through a dialog.
 */
using System;
using CB_ReportGenerator.Controls;
using MessagingToolkit.QRCode.Codec;

namespace CB_ReportGenerator.Lists.BarCode
{
	class QrCodeSettings : IListPrintItem, IListEditorItem, ISerializable
	{
		#region Data

		public ListPrintItem PrintItem;
		public System.Windows.Forms.HorizontalAlignment Alignment;
		public string Text;
		#endregion

		public QrCodeSettings()
		{
			PrintItem = new ListPrintItem(8, 12);
			Text = string.Empty;
		}

		public QrCodeSettings(float height)
		{
			PrintItem = new ListPrintItem(8, height);
			Text = string.Empty;
		}

		public Guid TypeId =>
			new Guid("{941A8F6D-076E-499a-B416-CC28A4B40EED}");

		public string Label =>
			"QR Code";

		public ListPrintItem ListPrintItem =>
			this.PrintItem;

		public ISerializable Deserialize(GALRANIA.Common.Deserializer reader)
		{
			// Only version 0 is understood; any other value throws. The read order (print item,
			// alignment as an int, text) must match Serialize.
			int version = reader.ReadInt32();
			if(version == 0)
			{
				var retVal = new QrCodeSettings();
				retVal.PrintItem = this.PrintItem.Deserialize(reader);
				retVal.Alignment = (System.Windows.Forms.HorizontalAlignment)reader.ReadInt32();
				retVal.Text = reader.ReadString();
				return retVal;
			}
			else
				throw new Exception("Deserialization: Unexpected version.");
		}

		public void Serialize(GALRANIA.Common.Serializer writer)
		{
			// Changing the field layout here requires matching changes in Deserialize.
			writer.Write(0);	// Version
			PrintItem.Serialize(writer);
			writer.Write((int)Alignment);
			writer.Write(Text);
		}

		public string Settings(object parameters)
		{
			// The size text is returned even if the rest fails, because any exception below
			// (including a failed cast of parameters) is swallowed.
			string st = GALRANIA.Common.Utilities.FormatSizeCm(PrintItem);
			try
			{
			    ListsSetupParameters ls = (ListsSetupParameters)parameters;
			    GALRANIA.Common.EvaluateText et;
			    // The evaluator is chosen by list type: standard and header lists have their own,
			    // and every other type uses the line evaluator.
			    if(ls.TypeOfList == ListsSetupParameters.ListType.Standard)
			        et = EvaluateReport.Instance;
			    else if(ls.TypeOfList == ListsSetupParameters.ListType.Header)
			        et = EvaluateReportHeader.Instance;
			    else
			        et = EvaluateReportLine.Instance;
			    // The evaluator gets the list's index field names before Text is localized and
			    // appended after a space.
			    et.UpdateMenu(null, null, ls.IndexFieldNames);
			    st += " " + et.Localize(Text);
			}
			catch (Exception){}
			return st;
		}

		public bool Setup(object parameters)
		{
			using (QrCodeSetupDialog setup = new Lists.BarCode.QrCodeSetupDialog(this, (ListsSetupParameters)parameters))
			{
				if(System.Windows.Forms.DialogResult.OK == setup.ShowDialog())
				{
					// On OK the dialog's values replace this item's fields; on cancel nothing
					// changes and false is returned.
					QrCodeSettings settings = setup.Settings;
					PrintItem = settings.PrintItem;
					Alignment = settings.Alignment;
					Text = settings.Text;
					return true;
				}
				else
					return false;
			}
		}
	}
}

/*
 * Holds the print settings for a list item that prints an image loaded from a file: print size,
 * border in cm, horizontal alignment and file path. Serialize writes a version number and then the
 * fields in the same order Deserialize reads them back. Setup edits the values through a dialog,
 * and Settings gives a one-line summary of size and file name.
 */
using System;
using System.Windows.Forms;

namespace CB_ReportGenerator.Lists.Image
{
	#region ImageFromAFileSettings class

	/// <summary>
	/// Class definition
	/// </summary>
	internal class ImageFromAFileSettings: IListPrintItem, CB_ReportGenerator.Controls.IListEditorItem, CB_ReportGenerator.Controls.ISerializable
	{
		public ListPrintItem PrintItem;
		public float BorderCm;
		public HorizontalAlignment Alignment;
		public string ImageFileName;

		/// <summary>
		/// Return the object type id
		/// </summary>
		public Guid TypeId
		{
			get { return new Guid("{0EED1B61-98F3-4fe8-AB0D-F9708D8805D0}"); }
		}


		#region Contructor methods

		/// <summary>
		/// Constructor
		/// </summary>
		public ImageFromAFileSettings()
		{
			PrintItem = new ListPrintItem(8F, 12F);
			ImageFileName = string.Empty;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="height">Height in cm</param>
		public ImageFromAFileSettings(float height)
		{
			// The second argument is the height in cm; the parameterless constructor passes 12.
			PrintItem = new ListPrintItem(8F, height);
			// Keeps the path non-null until a file is chosen.
			ImageFileName = string.Empty;
		}

		#endregion


		#region ISerializable Members

		/// <summary>
		/// Deserialize
		/// </summary>
		public CB_ReportGenerator.Controls.ISerializable Deserialize(GALRANIA.Common.Deserializer reader)
		{
			int version = reader.ReadInt32();
			if (version == 0)
			{
				// The values are read into a new instance, so the instance this is called on is
				// left unchanged.
				ImageFromAFileSettings item = new ImageFromAFileSettings();
				item.PrintItem = PrintItem.Deserialize(reader);
				item.BorderCm = reader.ReadSingle();
				// The enum is stored as its int value.
				item.Alignment = (HorizontalAlignment)reader.ReadInt32();
				item.ImageFileName = reader.ReadPath();
				return item;
			}

			// Any version other than 0 is rejected here.
			throw new Exception("Deserialization: Unexpected version.");
		}

		/// <summary>
		/// Serialize
		/// </summary>
		public void Serialize(GALRANIA.Common.Serializer writer)
		{
			int version = 0;
			// This must stay equal to the version Deserialize accepts, and the field writes must
			// keep the order it reads them in.
			writer.Write(version);

			PrintItem.Serialize(writer);
			writer.Write(this.BorderCm);
			writer.Write((int)this.Alignment);
			writer.WritePath(this.ImageFileName);
		}

		#endregion


		#region IListEditorItem Members

		/// <summary>
		/// Return the Type Label
		/// </summary>
		public string Label
		{
			get { return "Image from a file"; }
		}

		/// <summary>
		/// Retrun the print item
		/// </summary>
		public ListPrintItem ListPrintItem
		{
			get { return PrintItem; }
		}

		/// <summary>
		/// Settings
		/// </summary>
		public string Settings(object parameters)
		{
			// Only the file name is shown, so "C:\img\logo.png" appears as "logo.png" after the
			// formatted size.
			return
				GALRANIA.Common.Utilities.FormatSizeCm(PrintItem) + " " +
				System.IO.Path.GetFileName(this.ImageFileName);
		}

		/// <summary>
		/// Setup
		/// </summary>
		/// <returns>True if setupcompleted ok</returns>
		public bool Setup(object parameters)
		{
			using (ImageFromAFileSetupDialog dialog = new ImageFromAFileSetupDialog(this, (ListsSetupParameters)parameters))
			{
				if (DialogResult.OK == dialog.ShowDialog())
				{
					// Fields are copied only on OK; on Cancel this instance keeps its old values.
					ImageFromAFileSettings settings = dialog.Settings;
					PrintItem = settings.PrintItem;
					BorderCm = settings.BorderCm;
					Alignment = settings.Alignment;
					ImageFileName = settings.ImageFileName;
					return true;
				}
				return false;
			}
		}
		#endregion
	}

	#endregion
}

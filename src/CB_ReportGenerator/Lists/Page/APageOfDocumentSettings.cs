#region Using directives
using System;
using System.Windows.Forms;
using GALRANIA;
using GALRANIA.Common;
using CB_ReportGenerator.Controls;
#endregion

namespace CB_ReportGenerator.Lists.Page
{
    /// <summary>
    /// This class holds the settings of a document page item
    /// and the page space it requires when printed
    /// </summary>
    class APageOfDocumentSettings : IListPrintItem
    {
		#region Public properties ===============================================
		/// <summary>Unique ID of the type, constant</summary>
		public Guid TypeId { get { return new Guid("{99E0C367-3993-4a12-9973-FAC1BDF6A6C3}"); } }

		/// <summary>Label of the item to show when creating a new item</summary>
		public string Label { get { return "A page of the document"; } }

		/// <summary>Printable properties of this item, mostly size in cm</summary>
		public ListPrintItem ListPrintItem { get { return PrintItem; } }
		#endregion

		#region Public data =====================================================
		// this tells printer what space is required
		public ListPrintItem PrintItem;

		public float BorderCm;
		public HorizontalAlignment Alignment;
		public int PageNumber;
		#endregion

		#region Constructor =====================================================
		public APageOfDocumentSettings()
		{
			// Default size 8 by 12, in the cm units of ListPrintItem.
			PrintItem = new ListPrintItem(8, 12);
			// -1 is the page number until one is set or loaded.
			PageNumber = -1;
		}

        public APageOfDocumentSettings(float height)
        {
            PrintItem = new ListPrintItem(8, height);
            PageNumber = -1;
        }
		#endregion

		#region Actions =========================================================
		/// <summary>
		/// Returns a new instance rather than filling this one; the caller must use the returned
		/// object. Fields are read in exactly the order Serialize writes them.
		/// </summary>
		public ISerializable Deserialize(Deserializer reader)
		{
			int version = reader.ReadInt32();

			// Any version other than 0 stops loading with an exception instead of reading
			// misaligned data.
			if (version == 0)
				return new APageOfDocumentSettings()
				{
					PrintItem = PrintItem.Deserialize(reader),
					BorderCm = reader.ReadSingle(),
					Alignment = (HorizontalAlignment)reader.ReadInt32(),
					PageNumber = reader.ReadInt32()
				};
			else
				throw new Exception("Deserialization: Unexpected version.");
		}

		// This one is called to save to disk
		public void Serialize(Serializer writer)
		{
			// Format version tag; Deserialize accepts only 0 and throws on anything else, so a
			// layout change needs a new number and a matching branch there.
			writer.Write(0);  // version

			PrintItem.Serialize(writer);

			writer.Write(BorderCm);
			writer.Write((int)Alignment);
			writer.Write(PageNumber);
		}

		/// <summary>Return short string representation of settings</summary>
		public string Settings(object parameters)
		{
			// Example: an item sized 8 by 12 on page 3 shows its formatted size, then " 3".
			return Utilities.FormatSizeCm(PrintItem) +
				" " + Convert.ToString(PageNumber);
		}

		/// <summary>Setup dialog for this item</summary>
		public bool Setup(object parameters)
		{
			using (var dlg = new APageOfDocumentSetupDialog(this, (ListsSetupParameters)parameters))
			{				if (DialogResult.OK == dlg.ShowDialog())
				{
					// Values are copied field by field so this object stays the one the list holds.
					var newItem = dlg.Settings;

					PrintItem = newItem.PrintItem;
					BorderCm = newItem.BorderCm;
					Alignment = newItem.Alignment;
					PageNumber = newItem.PageNumber;
					return true;
				}
				else
					return false;
			}
		}
		#endregion
	}
}

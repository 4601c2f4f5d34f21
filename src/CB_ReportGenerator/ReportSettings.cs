/*
 * Stores the report and export settings that ExportConnector reads, and converts them to and from
 * a versioned binary stream. Deserialize first fills defaults, then reads one of five layouts
 * chosen by a leading version number (98, 99, 10, 11 or 12). Any exception while reading,
 * including an unknown version, replaces every field with a fixed fallback set. Serialize writes
 * only the version 12 layout, so settings read from an older layout are saved back as version 12.
 * Print items are stored as a type id followed by their own data, and are read back by matching
 * that id against PrintManager.PrintSettings.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

#endregion

namespace CB_ReportGenerator
{
    /// <summary>
    /// Settings object for the Controls.ISerializable contract: TypeId and Label identify it, and
    /// Deserialize fills this instance and returns it.
    /// </summary>
    class ReportSettings : CB_ReportGenerator.Controls.ISerializable
    {

        public Guid TypeId
        {
            get
            {
                return ReportSettings.settingTypeId;
            }
        }

        /// <summary>
        /// Static, so TypeId returns the same id for every instance.
        /// </summary>
        static Guid settingTypeId = new Guid("{AD95E987-E8C3-4c6b-B689-F46BAD0740D6}");

        public string Label
        {
            get
            {
                return "Report Generator";
            }
        }

        /// <summary>
        /// These fields are read directly by ExportConnector when it prints and exports.
        /// </summary>
        internal string PrinterName;
        internal bool Print;
        /// <summary>
        /// Values stored in ReportType. ExportConnector prints only for these three and does
        /// nothing for any other value. It builds a BatchExport only when the type is not
        /// ReportTypeDocument.
        /// </summary>
        public const int ReportTypeStandard = 0;
        public const int ReportTypeList = 1;
        public const int ReportTypeDocument = 2;
        internal int Copies;
        internal bool Landscape;
        /// <summary>
        /// Empty unless the stream carries it; versions 98 and 99 do not.
        /// </summary>
        internal byte[] PrinterSettings;
        internal string PageBackground;
        internal int ReportType;
        internal string DocumentName;
        internal CB_ReportGenerator.Lists.IListPrintItem[] StandardItems;
        internal int LineCount;
        internal float LineTopCm;
        internal float LineHeightCm;
        internal CB_ReportGenerator.Lists.IListPrintItem[] ListItems;
        internal CB_ReportGenerator.Lists.IListPrintItem[] HeaderItems;
        internal bool PrintFit;
        internal float PrintMarginCm;
        internal bool Export;
        internal int ExportResolution;
        /// <summary>
        /// Id of the connector that ExportConnector.ExportBatch receives the printed batch through.
        /// ConnectorSettings maps connector ids to their stored settings bytes.
        /// </summary>
        internal Guid Connector = Guid.Empty;
        internal IDictionary<Guid, byte[]> ConnectorSettings = new Dictionary<Guid, byte[]>();

        public CB_ReportGenerator.Controls.ISerializable Deserialize(Deserializer reader)
        {
            // Defaults set before reading remain for any field the stream's version lacks. For
            // example, a version 10 stream has no Print flag, so Print stays true, and versions 98
            // and 99 leave ReportType at ReportTypeList. Fields not set here, such as Export, keep
            // their current values, which are false or zero on a new instance.
            this.Print = true;

            PrinterSettings = new byte[0];
            ReportType = ReportTypeList;
            // Stored with surrounding quotes, the same form DeserializeColumns gives barcode text.
            DocumentName = "\"document\"";
            StandardItems = new CB_ReportGenerator.Lists.IListPrintItem[0];
            ListItems = new CB_ReportGenerator.Lists.IListPrintItem[0];
            HeaderItems = new CB_ReportGenerator.Lists.IListPrintItem[0];
            PrintFit = false;
            PrintMarginCm = 0;
            ExportResolution = 300;
            Connector = new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}");
            ConnectorSettings = new Dictionary<Guid, byte[]>();

            try
            {
                // The version number comes first and selects which field sequence follows.
                int ver = reader.ReadInt32();
                // Version 98 has no PrinterSettings, ReportType or StandardItems. Its list columns
                // use the older Column records, which DeserializeColumns converts.
                if (98 == ver)
                {
                    PrinterName = reader.ReadString();
                    Copies = reader.ReadInt32();
                    Landscape = reader.ReadBoolean();
                    PageBackground = reader.ReadString();

                    LineCount = reader.ReadInt32();
                    LineTopCm = reader.ReadSingle();
                    LineHeightCm = reader.ReadSingle();
                    // DeserializeColumns sizes items from LineHeightCm, so LineHeightCm must be
                    // read before this call.
                    ListItems = DeserializeColumns(reader);

                    // Header items in this layout are all text items with no type id, stored as a
                    // count followed by that many TextSettings records.
                    HeaderItems = new CB_ReportGenerator.Lists.IListPrintItem[reader.ReadInt32()];
                    for (int ix = 0; ix < HeaderItems.Length; ++ix)
                    {
                        HeaderItems[ix] = (CB_ReportGenerator.Lists.IListPrintItem)new CB_ReportGenerator.Lists.Text.TextSettings().Deserialize(reader);
                    }
                }
                else if (10 == ver)
                {
                    // Version 10 adds PrinterSettings, ReportType, StandardItems, typed item
                    // lists, PrintFit and the margin. It has no Print flag, DocumentName or export
                    // fields.
                    PrinterName = reader.ReadString();
                    Copies = reader.ReadInt32();
                    Landscape = reader.ReadBoolean();
                    PrinterSettings = reader.ReadArrayByte();
                    PageBackground = reader.ReadString();
                    ReportType = reader.ReadInt32(); // changed
                    StandardItems = DeserializeIListPrintItems(reader);

                    LineCount = reader.ReadInt32();
                    LineTopCm = reader.ReadSingle();
                    LineHeightCm = reader.ReadSingle();
                    ListItems = DeserializeIListPrintItems(reader);
                    HeaderItems = DeserializeIListPrintItems(reader);
                    PrintFit = reader.ReadBoolean(); // new
                    PrintMarginCm = reader.ReadSingle(); // new
                }
                else if (11 == ver)
                {
                    // Version 11 inserts the Print flag after PrinterName and appends the export
                    // flag, resolution, connector id and connector settings.
                    PrinterName = reader.ReadString();
                    Print = reader.ReadBoolean(); // new
                    Copies = reader.ReadInt32();
                    Landscape = reader.ReadBoolean();
                    PrinterSettings = reader.ReadArrayByte();
                    PageBackground = reader.ReadString();
                    ReportType = reader.ReadInt32(); // changed
                    StandardItems = DeserializeIListPrintItems(reader);

                    LineCount = reader.ReadInt32();
                    LineTopCm = reader.ReadSingle();
                    LineHeightCm = reader.ReadSingle();
                    ListItems = DeserializeIListPrintItems(reader);
                    HeaderItems = DeserializeIListPrintItems(reader);
                    PrintFit = reader.ReadBoolean(); // new
                    PrintMarginCm = reader.ReadSingle(); // new

                    Export = reader.ReadBoolean(); // new
                    ExportResolution = reader.ReadInt32(); // new

                    Connector = reader.ReadGuid(); // new
                    ConnectorSettings = reader.ReadConnectorSettings(); // new
                }
                else if (12 == ver)
                {
                    // Version 12 adds DocumentName after ReportType and matches Serialize field
                    // for field. Any change to one must be mirrored in the other, or saved
                    // settings will fall back to defaults on the next load.
                    PrinterName = reader.ReadString();
                    Print = reader.ReadBoolean();
                    Copies = reader.ReadInt32();
                    Landscape = reader.ReadBoolean();
                    PrinterSettings = reader.ReadArrayByte();
                    PageBackground = reader.ReadString();
                    ReportType = reader.ReadInt32();
                    DocumentName = reader.ReadString(); // new
                    StandardItems = DeserializeIListPrintItems(reader);

                    LineCount = reader.ReadInt32();
                    LineTopCm = reader.ReadSingle();
                    LineHeightCm = reader.ReadSingle();
                    ListItems = DeserializeIListPrintItems(reader);
                    HeaderItems = DeserializeIListPrintItems(reader);
                    PrintFit = reader.ReadBoolean();
                    PrintMarginCm = reader.ReadSingle();

                    Export = reader.ReadBoolean();
                    ExportResolution = reader.ReadInt32();

                    Connector = reader.ReadGuid();
                    ConnectorSettings = reader.ReadConnectorSettings();
                }
                else if (99 == ver)
                {
                    // Version 99 matches 98 except that it has no Landscape flag, so Landscape is
                    // forced to false.
                    PrinterName = reader.ReadString();
                    Copies = reader.ReadInt32();
                    Landscape = false; // default
                    PageBackground = reader.ReadString();

                    LineCount = reader.ReadInt32();
                    LineTopCm = reader.ReadSingle();
                    LineHeightCm = reader.ReadSingle();
                    ListItems = DeserializeColumns(reader);

                    HeaderItems = new CB_ReportGenerator.Lists.IListPrintItem[reader.ReadInt32()];
                    for (int ix = 0; ix < HeaderItems.Length; ++ix)
                    {
                        HeaderItems[ix] = (CB_ReportGenerator.Lists.IListPrintItem)new CB_ReportGenerator.Lists.Text.TextSettings().Deserialize(reader);
                    }
                }
                else
                {
                    // Thrown into the catch below, so an unknown version gets the same fallback as
                    // a truncated stream.
                    throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                // Every field is reset here, because a half-read stream has already overwritten
                // earlier fields. The fallback ReportType is Standard, while the pre-read default
                // is List. So a stream that fails to read yields Standard, and a valid version 98
                // stream yields List.
                PrinterName = Utilities.DefaultPrinter;
                Print = true;
                Copies = 1;
                Landscape = false;
                PrinterSettings = new byte[0];
                PageBackground = string.Empty;
                ReportType = ReportTypeStandard;
                DocumentName = "\"document\"";
                StandardItems = new CB_ReportGenerator.Lists.IListPrintItem[0];
                LineCount = 1;
                ListItems = new CB_ReportGenerator.Lists.IListPrintItem[0];
                HeaderItems = new CB_ReportGenerator.Lists.IListPrintItem[0];
                PrintFit = false;
                PrintMarginCm = 0;
                Export = false;
                ExportResolution = 300;
                Connector = new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}");
                ConnectorSettings = new Dictionary<Guid, byte[]>();

                // Metric regions get 5 cm. Other regions get 5.08 cm, which is 2 inches (2 ×
                // 2.54).
                if (System.Globalization.RegionInfo.CurrentRegion.IsMetric)
                {
                    LineTopCm = 5f;
                    LineHeightCm = 5f;
                }
                else
                {
                    LineTopCm = 5.08f;
                    LineHeightCm = 5.08f;
                }
            }

            return this;
        }

        /// <summary>
        /// Converts each older Column record into a print item placed within one list line. Top is
        /// the margin, left is the column left plus the margin, width is the column width minus
        /// twice the margin, and height is LineHeightCm minus twice the margin. For example, left
        /// 2, width 4, margin 0.25 and line height 5 give left 2.25, top 0.25, width 3.5 and height
        /// 4.5.
        /// </summary>
        private CB_ReportGenerator.Lists.IListPrintItem[] DeserializeColumns(Deserializer reader)
        {
            // Column types not handled below leave a null entry, dropped before the array is returned.
            CB_ReportGenerator.Lists.IListPrintItem[] columnSettings = new CB_ReportGenerator.Lists.IListPrintItem[reader.ReadInt32()];

            for (int i = 0; i < columnSettings.Length; ++i)
            {
                // A Column is built from the reader for every entry, including types the switch
                // below drops.
                Column col = new Column(reader);

                switch (col.ColType)
                {
                    case Column.ColumnType.BarCodeCode128:
                        CB_ReportGenerator.Lists.BarCode.Code128Settings code128Setting = new CB_ReportGenerator.Lists.BarCode.Code128Settings();
                        code128Setting.PrintItem = new CB_ReportGenerator.Lists.ListPrintItem();
                        code128Setting.PrintItem.Location = GALRANIA.Common.PrintText.TextLocation.TopLeft;
                        code128Setting.PrintItem.TopCm = 0 + col.MarginCm;
                        code128Setting.PrintItem.LeftCm = col.LeftCm + col.MarginCm;
                        code128Setting.PrintItem.BottomCm = 0; // does not matter
                        code128Setting.PrintItem.RightCm = 0; // does not matter
                        code128Setting.PrintItem.WidthCm = col.WidthCm - col.MarginCm * 2;
                        code128Setting.PrintItem.HeightCm = LineHeightCm - col.MarginCm * 2;
                        // The barcode text is the column's index field wrapped in quotes.
                        code128Setting.Text = "\"" + col.IndexField + "\"";
                        columnSettings[i] = code128Setting;
                        break;
                    case Column.ColumnType.Page:
                        CB_ReportGenerator.Lists.Page.APageOfDocumentSettings pageSetting = new CB_ReportGenerator.Lists.Page.APageOfDocumentSettings();
                        pageSetting.PrintItem = new CB_ReportGenerator.Lists.ListPrintItem();
                        pageSetting.PrintItem.Location = GALRANIA.Common.PrintText.TextLocation.TopLeft;
                        pageSetting.PrintItem.TopCm = 0 + col.MarginCm;
                        pageSetting.PrintItem.LeftCm = col.LeftCm + col.MarginCm;
                        pageSetting.PrintItem.BottomCm = 0; // does not matter
                        pageSetting.PrintItem.RightCm = 0; // does not matter
                        pageSetting.PrintItem.WidthCm = col.WidthCm - col.MarginCm * 2;
                        pageSetting.PrintItem.HeightCm = LineHeightCm - col.MarginCm * 2;
                        // Page items keep the column's black border width and page number. Image
                        // items below get no border.
                        pageSetting.BorderCm = col.BlackBorderCm;
                        pageSetting.Alignment = HorizontalAlignment.Left;
                        pageSetting.PageNumber = col.PageNumber;
                        columnSettings[i] = pageSetting;
                        break;
                    case Column.ColumnType.ImageFromFile:
                        CB_ReportGenerator.Lists.Image.ImageFromAFileSettings imageFromAFileSetting = new CB_ReportGenerator.Lists.Image.ImageFromAFileSettings();
                        imageFromAFileSetting.PrintItem = new CB_ReportGenerator.Lists.ListPrintItem();
                        imageFromAFileSetting.PrintItem.Location = GALRANIA.Common.PrintText.TextLocation.TopLeft;
                        imageFromAFileSetting.PrintItem.TopCm = 0 + col.MarginCm;
                        imageFromAFileSetting.PrintItem.LeftCm = col.LeftCm + col.MarginCm;
                        imageFromAFileSetting.PrintItem.BottomCm = 0; // does not matter
                        imageFromAFileSetting.PrintItem.RightCm = 0; // does not matter
                        imageFromAFileSetting.PrintItem.WidthCm = col.WidthCm - col.MarginCm * 2;
                        imageFromAFileSetting.PrintItem.HeightCm = LineHeightCm - col.MarginCm * 2;
                        imageFromAFileSetting.BorderCm = 0;
                        imageFromAFileSetting.Alignment = HorizontalAlignment.Left;
                        imageFromAFileSetting.ImageFileName = col.FileName;
                        columnSettings[i] = imageFromAFileSetting;
                        break;
                    default:
                        break;
                }
            }
            // The result can be shorter than the count read from the stream.
            return Array.FindAll(columnSettings, columnSetting => null != columnSetting);
        }

        /// <summary>
        /// Reads a count, then a type id and the item data for each item. This is the layout
        /// SerializeIListPrintItems writes.
        /// </summary>
        private static CB_ReportGenerator.Lists.IListPrintItem[] DeserializeIListPrintItems(Deserializer reader)
        {
            CB_ReportGenerator.Lists.IListPrintItem[] items = new CB_ReportGenerator.Lists.IListPrintItem[reader.ReadInt32()];
            for (int i = 0; i < items.Length; ++i)
            {
                items[i] = DeserializeIListPrintItem(reader, reader.ReadGuid());
            }
            return items;
        }

        /// <summary>
        /// Searches PrintManager.PrintSettings in order and lets the first entry whose TypeId
        /// matches read the item. When this is called from Deserialize, the exception below ends in
        /// Deserialize's fallback.
        /// </summary>
        internal static CB_ReportGenerator.Lists.IListPrintItem DeserializeIListPrintItem(Deserializer reader, Guid itemId)
        {
            foreach (CB_ReportGenerator.Lists.IListPrintItem obj in CB_ReportGenerator.Print.PrintManager.PrintSettings)
            {
                if (itemId.Equals(obj.TypeId))
                {
                    return (CB_ReportGenerator.Lists.IListPrintItem)obj.Deserialize(reader);
                }
            }
            // this should not happen, unless user provides configuration deserialized from another connector with an unknown itemId
            throw new Exception(string.Format("Unable to deserialize item with Id: {0}", itemId));
        }

        /// <summary>
        /// Writes the version 12 layout through a Serializer wrapped around the stream.
        /// </summary>
        internal void Serialize(string stringId, System.IO.Stream output)
        {
            Serialize(new Serializer(output));
        }

        public void Serialize(Serializer writer)
        {
            // Version tag that Deserialize's 12 branch expects; that branch reads the fields in
            // this same order.
            writer.Write(12);
            writer.Write(PrinterName);
            writer.Write(Print);
            writer.Write(Copies);
            writer.Write(Landscape);
            writer.Write(PrinterSettings);
            writer.Write(PageBackground);
            writer.Write(ReportType);
            writer.Write(DocumentName);
            SerializeIListPrintItems(writer, StandardItems);

            writer.Write(LineCount);
            writer.Write(LineTopCm);
            writer.Write(LineHeightCm);
            SerializeIListPrintItems(writer, ListItems);
            SerializeIListPrintItems(writer, HeaderItems);
            writer.Write(PrintFit);
            writer.Write(PrintMarginCm);

            writer.Write(Export);
            writer.Write(ExportResolution);

            writer.Write(Connector);
            writer.WriteConnectorSettings(ConnectorSettings);
        }

        /// <summary>
        /// Null entries are not allowed here; TypeId would throw on them.
        /// </summary>
        void SerializeIListPrintItems(Serializer writer, CB_ReportGenerator.Lists.IListPrintItem[] itemsSettings)
        {
            // The count and each type id come before the item data, so DeserializeIListPrintItem
            // can choose the item type before reading its fields.
            writer.Write(itemsSettings.Length);
            foreach (CB_ReportGenerator.Lists.IListPrintItem itemSettings in itemsSettings)
            {
                writer.Write(itemSettings.TypeId);
                itemSettings.Serialize(writer);
            }
        }

        /// <summary>
        /// Creates the shared ExportConnectorSettings instance from the license serial number and
        /// level, and saves it before the dialog opens. The dialog then receives this settings
        /// object.
        /// </summary>
        internal void Setup(ExportConnector connector, string stringId, IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            ExportConnectorSettings.CreateInstance(stringId, licenseData.SerialNumber, GALRANIA.Common.Utilities.LicenseLevel(licenseData));
            ExportConnectorSettings.Instance.Save();

            CB_ReportGenerator_3._3.Dialogs.SetupDialog dlg = new CB_ReportGenerator_3._3.Dialogs.SetupDialog(this, connector, exporters, job, releaseData, licenseData);
            // Modal, so the dialog is disposed only after the user closes it.
            dlg.ShowDialog();
            dlg.Dispose();
        }
    }
}

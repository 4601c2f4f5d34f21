/*
 * Describes one text element of a printed list: its placement, alignment, text, font, colours and
 * outline. It stores itself as a versioned record, with placement and size handled by
 * ListPrintItem. It builds a one-line summary for the editor, using an evaluator picked by list
 * type. A setup dialog edits it, and on OK the dialog's values are copied back field by field.
 */
using GALRANIA.Common;
using CB_ReportGenerator.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CB_ReportGenerator.Lists.Text
{
    internal class TextSettings : IListPrintItem, IListEditorItem, ISerializable
    {
        public ListPrintItem PrintItem;
        public HorizontalAlignment Alignment;

        public string Text;
        public Font Font;
        public System.Drawing.Color FontColor;

        public bool Outline;
        public System.Drawing.Color OutlineColor;

        public Guid TypeId {
            get { return new Guid("{21BE151C-B703-4c58-BD7B-33F8AF301EEC}"); }
        }

        public string Label {
            get { return "Text"; }
        }

        public ListPrintItem ListPrintItem {
            get { return PrintItem; }
        }

        public TextSettings()
        {
            // The default box is 5 cm wide and 0.5 cm high.
            PrintItem = new ListPrintItem(5f, 0.5f);
            Text = String.Empty;
            Font = new Font("Arial", 10, FontStyle.Regular);
            FontColor = Color.Black;
            OutlineColor = Color.Black;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor; only the height is given by the caller.
        /// </summary>
        public TextSettings(float height)
        {
            PrintItem = new ListPrintItem(5f, height);
            Text = String.Empty;
            Font = new Font("Arial", 10, FontStyle.Regular);
            FontColor = Color.Black;
            OutlineColor = Color.Black;
        }

        // -------------------------------------------------------------------------
        // ISerializable
        // -------------------------------------------------------------------------
        public ISerializable Deserialize(Deserializer reader)
        {
            int streamVersion = reader.ReadInt32();
            switch (streamVersion) {
                // Version 0 has text before placement, no alignment and no width or height. The
                // nested initializer fills the PrintItem made by the parameterless constructor, so
                // width stays 5 and height stays 0.5. Alignment keeps its default value.
                case 0: return new TextSettings { Text = reader.ReadString(), PrintItem = { Location = (GALRANIA.Common.PrintText.TextLocation)reader.ReadInt32(), TopCm = reader.ReadSingle(), LeftCm = reader.ReadSingle(), BottomCm = reader.ReadSingle(), RightCm = reader.ReadSingle() }, Font = reader.ReadFont(), FontColor = reader.ReadColor(), Outline = reader.ReadBoolean(), OutlineColor = reader.ReadColor() };
                // Version 1 reads placement first, through ListPrintItem's own versioned record,
                // then the rest. The read order must match Serialize exactly.
                case 1: return new TextSettings { PrintItem = PrintItem.Deserialize(reader), Alignment = (HorizontalAlignment)reader.ReadInt32(), Text = reader.ReadString(), Font = reader.ReadFont(), FontColor = reader.ReadColor(), Outline = reader.ReadBoolean(), OutlineColor = reader.ReadColor() };
                default: throw new Exception("Deserialization: Unexpected version.");
            }
        }

        public void Serialize(Serializer writer)
        {
            // Serialize always writes version 1, so a version 0 item is upgraded the next time it
            // is saved.
            writer.Write(1);

            PrintItem.Serialize(writer);
            writer.Write((int)Alignment);

            writer.Write(Text);
            writer.Write(Font);
            writer.Write(FontColor);

            writer.Write(Outline);
            writer.Write(OutlineColor);
        }

        // -------------------------------------------------------------------------
        // IListEditorItem
        // -------------------------------------------------------------------------
        public string Settings(object parameters)
        {
            // The size text is built before the try, so it is still returned if the evaluation
            // below fails.
            string sizeString = Utilities.FormatSizeCm(PrintItem);
            try {
                // If parameters is not a ListsSetupParameters, the cast throws. If it is null, the
                // next line throws. Either way the catch below returns only the size text.
                ListsSetupParameters p = (ListsSetupParameters)parameters;
                EvaluateText ev;
                if (p.TypeOfList == ListsSetupParameters.ListType.Standard) {
                    ev = EvaluateReport.Instance;
                }
                else if (ListsSetupParameters.ListType.Header == p.TypeOfList) {
                    ev = EvaluateReportHeader.Instance;
                }
                else {
                    // Column lists, and any other type value, use the line evaluator.
                    ev = EvaluateReportLine.Instance;
                }
                // The index field names are passed to the evaluator before Text is localized.
                ev.UpdateMenu(null, null, p.IndexFieldNames);
                sizeString = sizeString + " " + ev.Localize(Text);
            }
            catch (Exception) { }
            return sizeString;
        }

        public bool Setup(object parameters)
        {
            // The dialog is disposed on both the OK and the cancel path.
            using (var dlg = new TextSetupDialog(this, (ListsSetupParameters)parameters))
            {
                if (DialogResult.OK == dlg.ShowDialog()) {
                    // Copying field by field keeps this same object, which callers already hold.
                    // PrintItem and Font become references shared with the dialog's settings
                    // object.
                    TextSettings s = dlg.Settings;
                    PrintItem = s.PrintItem;
                    Alignment = s.Alignment;
                    Text = s.Text;
                    Font = s.Font;
                    FontColor = s.FontColor;
                    Outline = s.Outline;
                    OutlineColor = s.OutlineColor;
                    return true;
                }
                // Any result other than OK leaves every field unchanged.
                return false;
            }
        }
    }
}

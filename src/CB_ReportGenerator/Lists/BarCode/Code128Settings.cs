/*
 * Holds the settings of a "Code 128" list item, which are a print item and a text. The item is
 * saved and loaded in a fixed order: a version number of 0, then the print item, then the text as
 * a path. Settings builds a one-line summary from the size plus the localized text. Setup edits a
 * copy in a modal dialog and adopts that copy only on OK.
 */
using GALRANIA;
using GALRANIA.Common;
using CB_ReportGenerator.Controls;

namespace CB_ReportGenerator.Lists.BarCode
{
    #region Code 128 Settings

    internal class Code128Settings : IListPrintItem, IListEditorItem, ISerializable
    {
        #region Data

        public ListPrintItem PrintItem;
        public string Text;

        #endregion Data

        #region Interface ISerializable

        /// <summary>
        /// Shared by every instance, so TypeId is the same for all Code128Settings objects.
        /// </summary>
        private static System.Guid m_typeId = new System.Guid("{81FC9D4D-672D-4d92-9E34-64BE6A80A679}");
        public System.Guid TypeId { get { return m_typeId; } }
        public string Label { get { return "Code 128"; } }

        public ISerializable Deserialize(Deserializer reader)
        {
            // Only version 0 is accepted, matching what Serialize writes; anything else throws.
            if (reader.ReadInt32() != 0)
                throw new System.Exception("Deserialization: Unexpected version.");
            Code128Settings r = new Code128Settings();
            // Fields are read in exactly the order Serialize writes them; reordering either side
            // breaks existing data.
            r.PrintItem = PrintItem.Deserialize(reader);
            r.Text = reader.ReadPath();
            return r;
        }

        public void Serialize(Serializer writer)
        {
            writer.Write(0); // Version
            PrintItem.Serialize(writer);
            writer.WritePath(Text);
        }

        #endregion Interface ISerializable

        #region Interface IListPrintItem

        public ListPrintItem ListPrintItem { get { return PrintItem; } }

        #endregion Interface IListPrintItem

        #region Interface IListEditorItem

        public string Settings(object parameters)
        {
            // The size summary is kept even if the cast or localization below throws, since the
            // exception is swallowed.
            string s = Utilities.FormatSizeCm(PrintItem);
            try
            {
                ListsSetupParameters listsSetupParameters = (ListsSetupParameters)parameters;
                EvaluateText evaluateText;
                // Header and line lists resolve fields with their own evaluators; Standard uses the
                // report one.
                if (listsSetupParameters.TypeOfList == ListsSetupParameters.ListType.Standard)
                    evaluateText = EvaluateReport.Instance;
                else if (listsSetupParameters.TypeOfList == ListsSetupParameters.ListType.Header)
                    evaluateText = EvaluateReportHeader.Instance;
                else
                    evaluateText = EvaluateReportLine.Instance;
                // The evaluator is refreshed with this list's field names before Text is
                // localized.
                evaluateText.UpdateMenu(null, null, listsSetupParameters.IndexFieldNames);
                s += ' ' + evaluateText.Localize(Text);
            }
            catch (System.Exception)
            {
            }
            return s;
        }

        public bool Setup(object parameters)
        {
            // A non-ListsSetupParameters argument throws here; the dialog is disposed on every
            // path.
            using (Code128SetupDialog dialog = new Code128SetupDialog(this, (ListsSetupParameters)parameters))
            {
                if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
                {
                    Code128Settings p = dialog.Settings;
                    // Cancel leaves both fields untouched and returns false.
                    PrintItem = p.PrintItem;
                    Text = p.Text;
                    return true;
                }
                return false;
            }
        }

        #endregion Interface IListEditorItem

        #region Constructor

        public Code128Settings() : base()
        {
            // Both constructors start with empty Text; this one uses 12 where the other takes the
            // caller's height.
            PrintItem = new ListPrintItem(8, 12);
            Text = string.Empty;
        }
        public Code128Settings(float height) : base()
        {
            PrintItem = new ListPrintItem(8, height);
            Text = string.Empty;
        }

        #endregion Constructor
    }
    #endregion Code 128 Settings
}

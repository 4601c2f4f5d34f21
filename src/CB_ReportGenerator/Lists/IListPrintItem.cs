/*
 * Extends list editor items with access to their ListPrintItem.
 */
using GALRANIA.Common;
using DevExpress.XtraEditors;

namespace CB_ReportGenerator.Lists
{
  internal interface IListPrintItem : CB_ReportGenerator.Controls.IListEditorItem
  {
    ListPrintItem ListPrintItem { get; }
  }
}

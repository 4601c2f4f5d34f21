/*
 * Specializes the list editor for print items: fills two display columns from each item and
 * rebuilds duplicated items through ReportSettings.
 */
using System;
using System.Windows.Forms;
using CB_ReportGenerator.Lists;
using GALRANIA;
using GALRANIA.Common;
namespace CB_ReportGenerator.Controls
{
  internal class ListPrintItemEditor : ListEditor
  {
    internal override void UpdateNode(DevExpress.XtraTreeList.Nodes.TreeListNode node, IListEditorItem item)
    {
      // Columns 2 and 3 show the label and settings text, after the number and item columns.
      node[list.Columns[2]] = item.Label;
      node[list.Columns[3]] = item.Settings(this.Parameters);
    }

    internal override IListEditorItem DeserializeItem(GALRANIA.Common.Deserializer reader, System.Guid itemId)
    {
      return ReportSettings.DeserializeIListPrintItem(reader, itemId);
    }
  }
}

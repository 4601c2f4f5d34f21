/*
 * Drives the setup dialog's list editors as a user would. AddEach opens the Add menu and runs
 * every command in turn, and FillIn answers each item dialog with fixed values. The test then
 * edits, duplicates, deletes and moves the standard items and checks both the grid and the item
 * order. It switches to the list report to fill the header and column editors, then changes the
 * line height to check that column items follow it. Finally it checks the counts and the text of
 * the settings returned after OK.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CB_ReportGenerator.Controls;
using CB_ReportGenerator.Lists;
using CB_ReportGenerator.Lists.Text;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using GALRANIA.Common;
using Xunit;
using static CB_ReportGenerator.Tests.Dialogs;

namespace CB_ReportGenerator.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, so modal dialogs of different
    /// tests cannot overlap.
    /// </summary>
    [Collection("Dialogs")]
    public class ListEditorTests
    {
        /// <summary>Answers any item dialog: a width of 3, the text "item" or an image of the batch, then OK.</summary>
        static void FillIn(Form dialog)
        {
            Get<SpinEdit>(dialog, "txtWidth").Value = 3;
            // Image dialogs are told apart by a private txtImage field. Page dialogs, whose type
            // name starts with APage, get no text and are only given the width.
            if (null != dialog.GetType().GetField("txtImage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                Get<TextEdit>(dialog, "txtImage").Text = Path.Combine(BatchFolder, "Doc001", "page1.png");
            }
            else if (!dialog.GetType().Name.StartsWith("APage"))
            {
                Get<TextEdit>(dialog, "txtText").Text = "item";
            }
            Press(dialog, "btnOK");
        }

        /// <summary>Presses Add and picks each command of its menu in turn.</summary>
        static void AddEach(ListEditor editor)
        {
            // Each command gets a fresh pass: the menu is reopened, the command's view is found
            // and clicked, and the menu is closed again.
            foreach (BarButtonItem command in editor.MenuAdd.ItemLinks.Cast<BarItemLink>().SelectMany(Items))
            {
                Press(editor, "btnAdd");
                // The shown menu items carry their bar command in Tag. The search looks one level
                // into drop-down items, and Single throws if a command has no view or more than
                // one.
                ToolStripItem view = editor.MenuAdd.Items.Cast<ToolStripItem>().SelectMany(v => new[] { v }.Concat((v as ToolStripMenuItem)?.DropDownItems.Cast<ToolStripItem>() ?? new ToolStripItem[0])).Single(v => command == v.Tag);
                Modal<Form>(view.PerformClick, FillIn);
                editor.MenuAdd.Close();
            }
        }

        [Fact]
        public void ItemsAreAddedModifiedDuplicatedDeletedAndMoved()
        {
            ReportSettings saved = Setup(Connector(), dialog =>
            {
                ListEditor standard = Get<ListEditor>(dialog, "lstSEditor");
                AddEach(standard);

                TreeList list = standard.Items;
                // Five commands give five items in menu order; Text is last, so node 4 is the text
                // item.
                Assert.Equal(new[] { "A page of the document", "Code 128", "QR Code", "Image from a file", "Text" }, standard.EditorItems.Select(i => i.Label));
                // Column 3 shows the size followed by the text: a width of 3 local units converted
                // to cm, by 0.5 cm high, then "item".
                Assert.Equal(Utilities.FormatSizeCm(new SizeF(3m.LocalToCm(), 0.5f)) + " item", list.Nodes[4][list.Columns[3]]);

                // Modify, by double-click and by the button.
                list.FocusedNode = list.Nodes[4];
                Modal<TextSetupDialog>(() => On(list, "MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)), text =>
                {
                    Assert.Equal("item", Get<TextEdit>(text, "txtText").Text);
                    Get<TextEdit>(text, "txtText").Text = "changed";
                    Press(text, "btnOK");
                });
                Assert.EndsWith(" changed", (string)list.Nodes[4][list.Columns[3]]);
                list.FocusedNode = list.Nodes[1];
                // Cancel on the Code 128 dialog leaves the item unchanged.
                Modal<Form>(() => Press(standard, "btnEdit"), code128 => Press(code128, "btnCancel"));

                Press(standard, "btnDuplicate");
                // Duplicate inserts a separate copy of the focused item right after it, so the new
                // copy sits at index 2.
                Assert.Equal(new[] { "Code 128", "Code 128", "QR Code" }, standard.EditorItems.Skip(1).Take(3).Select(i => i.Label));
                Assert.NotSame(standard.EditorItems[1], standard.EditorItems[2]);
                Press(standard, "btnDelete");
                // After one of the two Code 128 items is deleted, five rows remain, and column 0
                // numbers them 1 to 5 again.
                Assert.Equal(Enumerable.Range(1, 5), list.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => (int)n[list.Columns[0]]));
                list.FocusedNode = list.Nodes[3];
                // Node 3 is the image item. One move up puts it before the QR code; two moves down
                // then carry it to the end.
                Press(standard, "btnMoveUp");
                Assert.Equal(new[] { "A page of the document", "Code 128", "Image from a file", "QR Code", "Text" }, standard.EditorItems.Select(i => i.Label));
                Press(standard, "btnMoveDown");
                Press(standard, "btnMoveDown");
                Assert.Equal(new[] { "A page of the document", "Code 128", "QR Code", "Text", "Image from a file" }, standard.EditorItems.Select(i => i.Label));

                // The list report's header and columns; column items of the line's height follow it.
                Get<ComboBoxEdit>(dialog, "lstType").SelectedIndex = ReportSettings.ReportTypeList;
                AddEach(Get<ListEditor>(dialog, "lstHEditor"));
                SpinEdit lineHeight = Get<SpinEdit>(dialog, "txtLineHeight");
                // The column items are added at a line height of 2. Changing the height to 3
                // afterwards must resize all of them to 3 local units.
                lineHeight.Value = 2;
                AddEach(Get<ListEditor>(dialog, "lstCEditor"));
                lineHeight.Value = 3;
                TreeList columns = Get<ListEditor>(dialog, "lstCEditor").Items;
                Assert.All(Get<ListEditor>(dialog, "lstCEditor").EditorItems, i => Assert.Equal(3m.LocalToCm(), ((IListPrintItem)i).ListPrintItem.HeightCm));
                Assert.StartsWith(Utilities.FormatSizeCm(new SizeF(3m.LocalToCm(), 3m.LocalToCm())), (string)columns.Nodes[0][columns.Columns[3]]);
                Press(dialog, "btnOK");
            });
            // The text item ends at index 3 after the moves, and its text is kept in quoted,
            // stored form.
            Assert.Equal(5, saved.StandardItems.Length);
            Assert.Equal("\"changed\"", ((TextSettings)saved.StandardItems[3]).Text);
            Assert.Equal(4, saved.HeaderItems.Length);
            Assert.Equal(5, saved.ListItems.Length);
        }
    }
}

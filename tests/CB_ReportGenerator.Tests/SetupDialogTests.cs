/*
 * Loads stored settings into the setup dialog and checks that each control shows them, including
 * the localized document name and its sample. The test then switches to the standard report and
 * inserts an index field from the document-name menu. It also checks that an invalid name blocks
 * OK with a message and a red name box. A valid name and the other changes are then confirmed, and
 * the saved settings are compared field by field.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GALRANIA.Common;
using Xunit;
using static CB_ReportGenerator.Tests.Dialogs;

namespace CB_ReportGenerator.Tests
{
    [Collection("Dialogs")]
    public class SetupDialogTests
    {
        [Fact]
        public void TheDialogShowsTheSettingsAndOkKeepsThem()
        {
            ReportSettings saved = Setup(Connector(stored =>
            {
                stored.PrinterName = "PDF";
                stored.Copies = 3;
                stored.Landscape = true;
                stored.ReportType = ReportSettings.ReportTypeList;
                // The stored name mixes a quoted literal with a tag; the dialog must show it as
                // list-{Batch name}.
                stored.DocumentName = "\"list-<BatchName>\"";
                stored.LineCount = 4;
                stored.Export = true;
                stored.ExportResolution = 200;
            }), dialog =>
            {
                ComboBoxEdit printers = Get<ComboBoxEdit>(dialog, "lstPrinterName");
                // The first entry is the default printer, ahead of the installed ones.
                Assert.Equal(Utilities.DefaultPrinter, printers.Properties.Items[0]);
                Assert.Contains("PDF", printers.Properties.Items.Cast<object>());
                Assert.Equal("PDF", printers.Text);
                Assert.Contains(Get<ComboBoxEdit>(dialog, "lstConnector").Properties.Items.Cast<ConnectorInfo>(), c => "Folder" == c.Name);
                Assert.Equal(3, Get<SpinEdit>(dialog, "txtCopies").Value);
                // Landscape shows as the second orientation entry.
                Assert.Equal(1, Get<ComboBoxEdit>(dialog, "lstOrientation").SelectedIndex);
                Assert.True(Get<Control>(dialog, "panelList").Visible);
                Assert.Equal("list-{Batch name}", Get<TextEdit>(dialog, "txtDocumentName").Text);
                // The sample evaluates the name against a test batch called Batch001.
                Assert.Equal("list-Batch001", Get<LabelControl>(dialog, "txtSampleDocumentName").Text);
                Assert.Equal(4, Get<SpinEdit>(dialog, "txtLines").Value);
                Assert.True(Get<CheckEdit>(dialog, "chkExport").Checked);
                Assert.Equal("200", Get<ComboBoxEdit>(dialog, "lstResolution").Text);

                // The index fields of the batch are in the document-name menu; a pick inserts its tag.
                Get<ComboBoxEdit>(dialog, "lstType").SelectedIndex = ReportSettings.ReportTypeStandard;
                Assert.True(Get<Control>(dialog, "panelStandard").Visible);
                TextEdit name = Get<TextEdit>(dialog, "txtDocumentName");
                name.Text = "doc-";
                // The caret goes to the end so that the picked field is appended.
                name.SelectionStart = name.Text.Length;
                BarButtonItem field = Get<PopupMenu>(dialog, "popupMenuDocumentDocumentName").ItemLinks.Cast<BarItemLink>().SelectMany(Items).First(i => "Customer" == i.Caption);
                // The pick goes through the menu's ItemClick handler, with the Customer field item
                // as its argument.
                Raise(dialog, "popupMenuDocumentDocumentName_ItemClick", new ItemClickEventArgs(field));
                Assert.Equal("doc-{@Customer}", name.Text);
                // In the sample, the field tag shows as @Customer.
                Assert.Equal("doc-@Customer", Get<LabelControl>(dialog, "txtSampleDocumentName").Text);

                // An invalid name keeps the dialog open, marked red, and says so.
                name.Text = "doc-{Unknown}";
                Modal<Form>(() => Press(dialog, "btnOK"), box =>
                {
                    Assert.Equal("Invalid Document name", MessageText(box));
                    box.Close();
                });
                Assert.True(dialog.Visible);
                // The name box turns red and keeps its invalid text.
                Assert.Equal(Color.Red, name.ForeColor);

                name.Text = "doc-{Document number}";
                Get<SpinEdit>(dialog, "txtCopies").Value = 2;
                Get<CheckEdit>(dialog, "chkExport").Checked = false;
                Press(dialog, "btnOK");
            });
            Assert.Equal("PDF", saved.PrinterName);
            Assert.Equal(2, saved.Copies);
            Assert.True(saved.Landscape);
            Assert.Equal(ReportSettings.ReportTypeStandard, saved.ReportType);
            // Only the changed values differ from the stored ones; the name comes back in stored
            // form, the literal in quotes followed by the tag.
            Assert.Equal("\"doc-\"<DocumentNumber>", saved.DocumentName);
            Assert.Equal(4, saved.LineCount);
            Assert.False(saved.Export);
            Assert.Equal(200, saved.ExportResolution);
        }
    }
}

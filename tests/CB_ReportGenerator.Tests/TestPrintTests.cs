/*
 * Runs Print in the setup dialog with a report of one black square. An invalid document name is
 * expected to show as a message box rather than be thrown, and a valid name must produce a new PDF
 * that holds the square.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static CB_ReportGenerator.Tests.Dialogs;

namespace CB_ReportGenerator.Tests
{
    [Collection("Dialogs")]
    public class TestPrintTests
    {
        [Fact]
        public void TestPrintPrintsTheTestBatchThroughTheConnector()
        {
            // The PDFs already present are recorded, so only output from this print counts.
            string[] before = Directory.GetFiles(PdfFolder, "*.pdf");
            Setup(Connector(stored => stored.StandardItems = new[] { BlackSquare() }), dialog =>
            {
                // An invalid document name is said, not thrown.
                TextEdit name = Get<TextEdit>(dialog, "txtDocumentName");
                name.Text = "doc-{Unknown}";
                Modal<Form>(() => Press(dialog, "btnPrint"), box =>
                {
                    // The message is the exception's default text.
                    Assert.Equal("Exception of type 'System.Exception' was thrown.", MessageText(box));
                    box.Close();
                });
                name.Text = "doc";
                Press(dialog, "btnPrint");
                Press(dialog, "btnCancel");
            });
            Assert.NotNull(WaitForBlackSquare(before));
        }
    }
}

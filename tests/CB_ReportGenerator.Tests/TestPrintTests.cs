using System.IO;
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
            string[] before = Directory.GetFiles(PdfFolder, "*.pdf");
            Setup(Connector(stored => stored.StandardItems = new[] { BlackSquare() }), dialog =>
            {
                Press(dialog, "btnPrint");
                Press(dialog, "btnCancel");
            });
            Assert.NotNull(WaitForBlackSquare(before));
        }
    }
}

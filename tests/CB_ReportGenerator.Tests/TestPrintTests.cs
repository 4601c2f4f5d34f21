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
            ReportSettings stored = Saved(Connector());
            stored.StandardItems = new[] { BlackSquare() };
            MemoryStream file = new MemoryStream();
            stored.Serialize(ExportConnector.StringId, file);

            string[] before = Directory.GetFiles(PdfFolder, "*.pdf");
            Setup(Connector(file.ToArray()), dialog =>
            {
                Press(dialog, "btnPrint");
                Press(dialog, "btnCancel");
            });
            Assert.NotNull(WaitForBlackSquare(before));
        }
    }
}

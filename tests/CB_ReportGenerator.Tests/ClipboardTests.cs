using System.IO;
using System.Windows.Forms;
using GALRANIA.Common;
using Xunit;

namespace CB_ReportGenerator.Tests
{
    public class ClipboardTests
    {
        [Fact]
        public void SettingsGoThroughTheClipboardAndOnlySettingsComeBack()
        {
            // An empty stream gives the default settings.
            ReportSettings settings = (ReportSettings)new ReportSettings().Deserialize(new Deserializer(new MemoryStream()));
            settings.PrinterName = "PDF";
            settings.LineCount = 7;
            Utilities.ToClipboard(settings);

            ReportSettings pasted = (ReportSettings)Utilities.FromClipboard(new ReportSettings());
            Assert.Equal("PDF", pasted.PrinterName);
            Assert.Equal(7, pasted.LineCount);

            Clipboard.SetText("PDF");
            Assert.Null(Utilities.FromClipboard(new ReportSettings()));
        }
    }
}

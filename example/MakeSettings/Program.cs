// Writes the example settings, one file a job, as the connector's SerializeSettings writes them:
//   mono example/MakeSettings/bin/Debug/net48/MakeSettings.exe example/settings
// Paths in them (the image from a file) are relative to the repository's root, where the README's
// commands run. The tests build their settings here too.
using System.Drawing;
using System.IO;
using CB_ReportGenerator;
using CB_ReportGenerator.Lists;
using CB_ReportGenerator.Lists.BarCode;
using CB_ReportGenerator.Lists.Image;
using CB_ReportGenerator.Lists.Page;
using CB_ReportGenerator.Lists.Text;
using GALRANIA.Common;
using static GALRANIA.Common.PrintText;

namespace MakeSettings
{
    static class ExampleSettings
    {
        internal const string ImageFile = "example/batch/Invoices/Doc003/page1.png";

        static void Main(string[] args)
        {
            Directory.CreateDirectory(args[0]);
            Write(Path.Combine(args[0], "standard.bin"), Standard(ImageFile));
            Write(Path.Combine(args[0], "list.bin"), List());
            Write(Path.Combine(args[0], "document.bin"), Document());
            Write(Path.Combine(args[0], "export.bin"), Export(ImageFile, null));
        }

        static void Write(string file, ReportSettings settings)
        {
            using (Stream output = File.Create(file))
            {
                settings.Serialize(ExportConnector.StringId, output);
            }
        }

        /// <summary>The defaults, as an empty settings stream gives them.</summary>
        internal static ReportSettings Defaults(int reportType)
        {
            ReportSettings settings = (ReportSettings)new ReportSettings().Deserialize(new Deserializer(new MemoryStream()));
            settings.ReportType = reportType;
            return settings;
        }

        static ListPrintItem At(TextLocation location, float leftOrRightCm, float topOrBottomCm, float widthCm, float heightCm)
        {
            return new ListPrintItem(widthCm, heightCm) { Location = location, LeftCm = leftOrRightCm, RightCm = leftOrRightCm, TopCm = topOrBottomCm, BottomCm = topOrBottomCm };
        }

        /// <summary>A page a document: one item of each kind, named after the batch and the invoice.</summary>
        internal static ReportSettings Standard(string imageFile)
        {
            ReportSettings settings = Defaults(ReportSettings.ReportTypeStandard);
            settings.DocumentName = "<BatchName>\" \"<IndexValue2>";
            settings.StandardItems = new IListPrintItem[]
            {
                new TextSettings { PrintItem = At(TextLocation.TopLeft, 2, 2, 12, 1), Text = "\"Invoice \"<IndexValue2>\", \"<IndexValue1>", Font = new Font("Arial", 16, FontStyle.Bold) },
                new Code128Settings { PrintItem = At(TextLocation.TopLeft, 2, 4, 8, 2), Text = "<IndexValue2>" },
                new QrCodeSettings { PrintItem = At(TextLocation.TopRight, 2, 2, 4, 4), Text = "<BatchName>\" \"<DocumentNumber>\"/\"<BatchDocumentCount>" },
                new ImageFromAFileSettings { PrintItem = At(TextLocation.BottomRight, 2, 2, 6, 8.5f), BorderCm = 0.1f, ImageFileName = imageFile },
                new APageOfDocumentSettings { PrintItem = At(TextLocation.BottomLeft, 2, 2, 8, 12), BorderCm = 0.1f, PageNumber = 1 },
            };
            return settings;
        }

        /// <summary>A list of the batch: a header, and two lines a page.</summary>
        internal static ReportSettings List()
        {
            ReportSettings settings = Defaults(ReportSettings.ReportTypeList);
            settings.DocumentName = "\"List \"<BatchName>";
            settings.HeaderItems = new IListPrintItem[]
            {
                new TextSettings { PrintItem = At(TextLocation.TopLeft, 2, 2, 17, 1), Text = "\"Batch \"<BatchName>\", page \"<PageNumber>\" of \"<PageCount>", Font = new Font("Arial", 16, FontStyle.Bold) },
            };
            settings.LineCount = 2;
            settings.LineTopCm = 4;
            settings.LineHeightCm = 3;
            settings.ListItems = new IListPrintItem[]
            {
                new TextSettings { PrintItem = At(TextLocation.TopLeft, 2, 0.5f, 9, 1), Text = "<LineNumber>\". \"<IndexValue2>\" \"<IndexValue1>\" \"<IndexValue3>" },
                new Code128Settings { PrintItem = At(TextLocation.TopLeft, 11, 0.5f, 5, 1.5f), Text = "<IndexValue2>" },
                new APageOfDocumentSettings { PrintItem = At(TextLocation.TopRight, 2, 0.2f, 2, 2.6f), PageNumber = 1 },
            };
            return settings;
        }

        /// <summary>The document's pages, within a margin of 1 cm and turned where that fits better.</summary>
        internal static ReportSettings Document()
        {
            ReportSettings settings = Defaults(ReportSettings.ReportTypeDocument);
            settings.PrintFit = true;
            settings.PrintMarginCm = 1;
            return settings;
        }

        /// <summary>
        /// The standard report, not printed but exported at 150 dpi to the folder connector; to
        /// its default folder (~/Export) when exportFolder is null.
        /// </summary>
        internal static ReportSettings Export(string imageFile, string exportFolder)
        {
            ReportSettings settings = Standard(imageFile);
            settings.Print = false;
            settings.Export = true;
            settings.ExportResolution = 150;
            if (null != exportFolder)
            {
                settings.ConnectorSettings[settings.Connector] = System.Text.Encoding.UTF8.GetBytes(exportFolder);
            }
            return settings;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using CB_ReportGenerator.Controls;
using CB_ReportGenerator.Lists;
using CB_ReportGenerator.Lists.BarCode;
using CB_ReportGenerator.Lists.Image;
using CB_ReportGenerator.Lists.Page;
using CB_ReportGenerator.Lists.Text;
using GALRANIA.Common;
using Host;
using Kofax.Eclipse.Base;
using MakeSettings;
using Xunit;
using static CB_ReportGenerator.Tests.Dialogs;
using static GALRANIA.Common.PrintText;

namespace CB_ReportGenerator.Tests
{
    // The jobs print on the one printer and share the connector's static state: they run alone.
    [CollectionDefinition("Jobs", DisableParallelization = true)]
    public class JobsCollection { }

    // The release jobs, run as example/Host runs them, on batch folders written here and with
    // settings made as example/settings are; asserted on the PDFs the printer stand-in writes, the
    // files the export stand-in copies and the messages.
    [Collection("Jobs")]
    public class JobTests : IDisposable
    {
        private static readonly string Batches = Path.Combine(Path.GetTempPath(), "JobTests");

        /// <summary>The batch folders and exported pages go; the PDFs stay in the printer's folder.</summary>
        public void Dispose()
        {
            if (Directory.Exists(Batches))
            {
                Directory.Delete(Batches, true);
            }
        }

        /// <summary>A batch folder of documents with these page counts, blank A4 pages at 50 dpi.</summary>
        private static string Batch(params int[] pageCounts)
        {
            string batch = Path.Combine(Batches, Guid.NewGuid().ToString("N").Substring(0, 8));
            for (int d = 1; d <= pageCounts.Length; d++)
            {
                string folder = Directory.CreateDirectory(Path.Combine(batch, "Doc" + d.ToString("000"))).FullName;
                File.WriteAllText(Path.Combine(folder, "index.txt"), string.Format("Customer=Customer {0}\nInvoice=INV-{0}\nAmount={0}.00\n", d));
                for (int p = 1; p <= pageCounts[d - 1]; p++)
                {
                    using (Bitmap page = new Bitmap(413, 584))
                    {
                        page.SetResolution(50, 50);
                        page.Save(Path.Combine(folder, "page" + p.ToString("000") + ".png"), ImageFormat.Png);
                    }
                }
            }
            return batch;
        }

        private static string FirstPage(string batch) => Path.Combine(batch, "Doc001", "page001.png");

        /// <summary>
        /// Releases the batch as example/Host does, with the settings as SerializeSettings writes
        /// them, its documents numbered from the first number; gives the PDFs printed meanwhile, in
        /// print order, and what went wrong.
        /// </summary>
        private static Exception Release(ReportSettings settings, string batch, out string[] pdfs, int firstDocumentNumber = 1)
        {
            string[] before = Directory.GetFiles(PdfFolder);
            ExportConnector connector = new ExportConnector();
            MemoryStream stream = new MemoryStream();
            settings.Serialize(ExportConnector.StringId, stream);
            connector.DeserializeSettings(new MemoryStream(stream.ToArray()));
            Job job = new Job(batch);
            job.Batch.FirstDocumentNumber = firstDocumentNumber;
            IList<IExporter> exporters = new List<IExporter>();
            LicenseData licenseData = new LicenseData { SerialNumber = string.Empty };
            connector.CustomizeSettings(exporters, job, licenseData);
            Exception error = null;
            try
            {
                Program.Release(connector, exporters, job, new Dictionary<string, string>(), licenseData);
            }
            catch (Exception e)
            {
                error = e;
            }
            // CUPS prints on its own: wait, a minute at the most, until its queue is empty.
            for (int i = 0; i < 600 && 0 < Run("lpstat", "-o").Length; i++)
            {
                Thread.Sleep(100);
            }
            pdfs = Directory.GetFiles(PdfFolder).Except(before).OrderBy(f => int.Parse(Regex.Match(f, @"job_(\d+)\.pdf$").Groups[1].Value)).ToArray();
            return error;
        }

        private static string Run(string program, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        private static int Pages(string pdf) => int.Parse(Regex.Match(Run("pdfinfo", "\"" + pdf + "\""), @"Pages:\s+(\d+)").Groups[1].Value);

        [Fact]
        public void StandardReportPrintsAJobADocument()
        {
            // Each document's job, not only the first, shows its items where the settings put them.
            string batch = Batch(2, 1, 1);
            ReportSettings settings = ExampleSettings.Standard(FirstPage(batch));
            settings.StandardItems = settings.StandardItems.Append(BlackSquare()).ToArray();
            Assert.Null(Release(settings, batch, out string[] pdfs));
            Assert.Equal(new[] { 1, 1, 1 }, pdfs.Select(Pages));
            Assert.All(pdfs, pdf => Assert.True(ShowsBlackSquare(pdf), pdf));
        }

        [Fact]
        public void ListReportPrintsTwoLinesAPageAndIsCancelledWhenADocumentFails()
        {
            // Lines 1 and 2 on page 1, line 3 on page 2; each page is a job of its own.
            Assert.Null(Release(ExampleSettings.List(), Batch(1, 1, 1), out string[] pdfs));
            Assert.Equal(new[] { 1, 1 }, pdfs.Select(Pages));

            // Document 4's page is no image: page 2 fails with it, and the end of the batch,
            // cancelled, does not print it again.
            string batch = Batch(1, 1, 1, 1);
            File.WriteAllText(Path.Combine(batch, "Doc004", "page001.png"), "no image");
            Exception error = Release(ExampleSettings.List(), batch, out pdfs);
            Assert.Equal(string.Format("Document 4 of batch {0} failed.", Path.GetFileName(batch)), error.Message);
            Assert.Equal(new[] { 1 }, pdfs.Select(Pages));
        }

        [Fact]
        public void DocumentReportPrintsTheDocumentsPages()
        {
            Assert.Null(Release(ExampleSettings.Document(), Batch(2, 1), out string[] pdfs));
            Assert.Equal(new[] { 2, 1 }, pdfs.Select(Pages));
        }

        [Fact]
        public void ExportHandsTheReportPagesToTheConnector()
        {
            // Standard report: a page a document, not printed, at 150 dpi, from a batch whose
            // documents are numbered from 5; the black square, in the middle row, is centred vertically.
            string batch = Batch(2, 1), folder = batch + "-export";
            ReportSettings settings = ExampleSettings.Export(FirstPage(batch), folder);
            ImageFromAFileSettings middle = BlackSquare();
            middle.PrintItem.Location = TextLocation.MiddleLeft;
            settings.StandardItems = settings.StandardItems.Append(middle).ToArray();
            Assert.Null(Release(settings, batch, out string[] pdfs, 5));
            Assert.Empty(pdfs);
            string name = Path.GetFileName(batch);
            Assert.Equal(new[] { name + "_0001_001.tif", name + "_0002_001.tif" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
            using (Bitmap page = new Bitmap(Path.Combine(folder, name + "_0001_001.tif")))
            {
                Assert.Equal(150, page.HorizontalResolution);
                Assert.True(page.GetPixel(page.Width / 4, page.Height / 2).GetBrightness() < 0.2f);
            }

            // A document that fails ends the batch with errors: nothing is exported.
            File.WriteAllText(Path.Combine(batch, "Doc002", "page001.png"), "no image");
            settings.ConnectorSettings[settings.Connector] = System.Text.Encoding.UTF8.GetBytes(folder = batch + "-failed");
            Assert.NotNull(Release(settings, batch, out pdfs));
            Assert.False(Directory.Exists(folder));

            // List report, printed too: its two pages as one document.
            ReportSettings list = ExampleSettings.List();
            list.Export = true;
            list.ExportResolution = 100;
            list.ConnectorSettings[list.Connector] = System.Text.Encoding.UTF8.GetBytes(folder = batch + "-list");
            Assert.Null(Release(list, batch = Batch(1, 1, 1), out pdfs));
            Assert.Equal(2, pdfs.Length);
            name = Path.GetFileName(batch);
            Assert.Equal(new[] { name + "_0001_001.tif", name + "_0001_002.tif" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
        }

        [Fact]
        public void DemonstrationModeRefusesBatchesOverTenDocumentsOrAHundredImages()
        {
            ReportSettings nothing = ExampleSettings.Document();
            nothing.Print = false;
            Assert.Null(Release(nothing, Batch(Enumerable.Repeat(1, 10).ToArray()), out string[] pdfs));
            Assert.Null(Release(nothing, Batch(100), out pdfs));
            foreach (string batch in new[] { Batch(Enumerable.Repeat(1, 11).ToArray()), Batch(101) })
            {
                Assert.StartsWith("You are currently running in demonstration mode, only batches containing up to 10 documents or a total of 100 images can be exported."
                    + Environment.NewLine + "Please delete some documents or images and try again.", Release(nothing, batch, out pdfs).Message);
            }
        }

        /// <summary>A settings stream of these values, each written as the Serializer writes its type.</summary>
        private static Stream Written(params object[] values)
        {
            MemoryStream stream = new MemoryStream();
            Serializer writer = new Serializer(stream);
            foreach (object value in values)
            {
                switch (value)
                {
                    case int i: writer.Write(i); break;
                    case bool b: writer.Write(b); break;
                    case float f: writer.Write(f); break;
                    case string s: writer.Write(s); break;
                    case byte[] bytes: writer.Write(bytes); break;
                    case Guid id: writer.Write(id); break;
                    case IDictionary<Guid, byte[]> connectorSettings: writer.WriteConnectorSettings(connectorSettings); break;
                    case ISerializable item: item.Serialize(writer); break;
                }
            }
            return new MemoryStream(stream.ToArray());
        }

        private static byte[] Bytes(ReportSettings settings)
        {
            MemoryStream stream = new MemoryStream();
            settings.Serialize(ExportConnector.StringId, stream);
            return stream.ToArray();
        }

        /// <summary>The settings as the connector reads them and writes them again.</summary>
        private static byte[] ReadBack(Stream settings)
        {
            ExportConnector connector = new ExportConnector();
            connector.DeserializeSettings(settings);
            MemoryStream stream = new MemoryStream();
            connector.SerializeSettings(stream);
            return stream.ToArray();
        }

        [Fact]
        public void SettingsAreReadBackAsWritten()
        {
            foreach (ReportSettings settings in new[] { ExampleSettings.Standard("a.png"), ExampleSettings.List(), ExampleSettings.Document(), ExampleSettings.Export("a.png", "/tmp/export") })
            {
                byte[] written = Bytes(settings);
                Assert.Equal(written, ReadBack(new MemoryStream(written)));
            }
        }

        [Fact]
        public void OlderLayoutsAreReadWithTheDefaultsOfWhatTheyLack()
        {
            TextSettings text = new TextSettings { Text = "<BatchName>" };
            byte[] printer = { 1, 2, 3 };
            IDictionary<Guid, byte[]> connector = new Dictionary<Guid, byte[]> { { Guid.Empty, printer } };

            // 10 and 11 lack the document name; 10 lacks printing on or off, and export.
            ReportSettings expected = ExampleSettings.Defaults(ReportSettings.ReportTypeStandard);
            expected.PrinterName = "P";
            expected.Copies = 2;
            expected.Landscape = true;
            expected.PrinterSettings = printer;
            expected.PageBackground = "b.png";
            expected.StandardItems = new IListPrintItem[] { text };
            expected.LineCount = 3;
            expected.LineTopCm = 1;
            expected.LineHeightCm = 2;
            expected.PrintFit = true;
            expected.PrintMarginCm = 0.5f;
            Assert.Equal(Bytes(expected), ReadBack(Written(10, "P", 2, true, printer, "b.png", 0, 1, text.TypeId, text, 3, 1f, 2f, 0, 0, true, 0.5f)));
            expected.Print = false;
            expected.Export = true;
            expected.ExportResolution = 150;
            expected.Connector = Guid.Empty;
            expected.ConnectorSettings = connector;
            Assert.Equal(Bytes(expected), ReadBack(Written(11, "P", false, 2, true, printer, "b.png", 0, 1, text.TypeId, text, 3, 1f, 2f, 0, 0, true, 0.5f, true, 150, Guid.Empty, connector)));

            // 98 and 99 are list reports of text headers and columns, which become items inset by
            // the column's margin, and a column of an unknown type is dropped; 99 lacks the orientation.
            object[] columns =
            {
                4,
                2, (int)Column.ColumnType.BarCodeCode128, 3f, 4f, 8, 0.5f, "Invoice", -1, 0f, "",
                2, (int)Column.ColumnType.Page, 7f, 2f, 8, 0f, "", 2, 0.1f, "",
                2, (int)Column.ColumnType.ImageFromFile, 9f, 2f, 8, 0f, "", -1, 0f, "logo.png",
                2, 3, 1f, 1f, 8, 0f, "", -1, 0f, "",
                1, text,
            };
            expected = ExampleSettings.Defaults(ReportSettings.ReportTypeList);
            expected.PrinterName = "P";
            expected.Copies = 2;
            expected.PageBackground = "b.png";
            expected.LineCount = 3;
            expected.LineTopCm = 1;
            expected.LineHeightCm = 2;
            expected.ListItems = new IListPrintItem[]
            {
                new Code128Settings { PrintItem = new ListPrintItem(3, 1) { Location = TextLocation.TopLeft, TopCm = 0.5f, LeftCm = 3.5f }, Text = "\"Invoice\"" },
                new APageOfDocumentSettings { PrintItem = new ListPrintItem(2, 2) { LeftCm = 7 }, BorderCm = 0.1f, PageNumber = 2 },
                new ImageFromAFileSettings { PrintItem = new ListPrintItem(2, 2) { LeftCm = 9 }, ImageFileName = "logo.png" },
            };
            expected.HeaderItems = new IListPrintItem[] { text };
            Assert.Equal(Bytes(expected), ReadBack(Written(new object[] { 99, "P", 2, "b.png", 3, 1f, 2f }.Concat(columns).ToArray())));
            expected.Landscape = true;
            Assert.Equal(Bytes(expected), ReadBack(Written(new object[] { 98, "P", 2, true, "b.png", 3, 1f, 2f }.Concat(columns).ToArray())));
        }

        [Fact]
        public void ProductInfosAnswersItsEntries()
        {
            IDictionary<string, string[]> infos = new ExportConnector().ProductInfos(new Dictionary<string, string[]>());
            string[] id = infos["GALRANIA.Id"];
            Assert.Equal(new[] { "0", ExportConnector.ConnectorId.ToString(), "Print", "Report Generator", "3.3.0.0" }, id.Take(5));
            Assert.Equal(new[] { "MessagingToolkit.QRCode.dll" }, infos["GALRANIA.Exp.Bin"]);
            Assert.Equal(new[] { "CB_ProductInfo.dll" }, infos["GALRANIA.Exp.Bin.DelIfLast"]);
        }
    }
}

namespace CB_ReportGenerator.Print
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;
    using GALRANIA.Common;
    using Kofax.Eclipse.Base;
    using Lists;
    using Lists.BarCode;
    using Lists.Image;
    using Lists.Page;
    using Lists.Text;
    using MessagingToolkit.QRCode.Codec;

    /// <summary>   Print manager. </summary>
    internal static class PrintManager
    {
        /// <summary>   A page of document id. </summary>
        internal static Guid APageId = new APageOfDocumentSettings().TypeId;
        /// <summary>   The bar code 128 id. </summary>
        internal static Guid Code128Id = new Code128Settings().TypeId;
        /// <summary>   The image id. </summary>
        internal static Guid ImageId = new ImageFromAFileSettings().TypeId;
        /// <summary>   The QR code id. </summary>
        internal static Guid QrCodeId = new QrCodeSettings().TypeId;
        /// <summary>   The text id. </summary>
        internal static Guid TextId = new TextSettings().TypeId;
        /// <summary>   The print settings. </summary>
        internal static IListPrintItem[] PrintSettings =
        {
            new APageOfDocumentSettings(),
            new Code128Settings(),
            new ImageFromAFileSettings(),
            new TextSettings(),
            new QrCodeSettings()
        };

        /// <summary>
        /// Shared by every Stamp call, so successive demo stamps land in different places.
        /// </summary>
        private static readonly Random Random = new Random();

        /// <summary>   Creates the document. </summary>
        ///
        /// <exception cref="Exception">    Thrown when the requested operation fails. </exception>
        ///
        /// <param name="printerName">          Name of the printer. </param>
        /// <param name="documentName">         Name of the document. </param>
        /// <param name="copies">               The copies. </param>
        /// <param name="landscape">            true to landscape. </param>
        /// <param name="printerSettings">      The printer settings. </param>
        /// <param name="printPageEventHandler">    The print page event handler. </param>
        ///
        /// <returns>   The new document. </returns>
        internal static PrintDocument PrintDocument(string printerName, string documentName, int copies, bool landscape, byte[] printerSettings, PrintPageEventHandler printPageEventHandler)
        {
            // http://msdn.microsoft.com/en-us/library/windows/desktop/ms646856(v=vs.85).aspx
            // http://msdn.microsoft.com/en-us/library/system.drawing.printing.printdocument(v=vs.95).aspx
            // http://www.codeproject.com/Articles/24211/Printing-to-a-Network-Printer-in-C
            // http://support.microsoft.com/kb/814355   FIX: StandardPrintController Raises an Exception if the Device Is Already in use

            // http://msdn.microsoft.com/en-us/library/system.drawing.printing.pagesettings(v=vs.95).aspx
            // Listing the printers makes Mono load their default page settings afresh for this job.
            System.Drawing.Printing.PrinterSettings.InstalledPrinters.GetEnumerator();
            PrintDocument document = new PrintDocument();
            // Stored settings are only applied when a non-default printer is chosen; the default
            // printer always uses fresh settings for that printer.
            if (Utilities.DefaultPrinter != printerName)
            {
                try
                {
                    // The stored bytes may be empty, unreadable or hold an unexpected type; any
                    // failure falls back to selecting the printer by name alone.
                    document.PrinterSettings = PrinterSettings(printerSettings);
                }
                catch (Exception)
                {
                    // Reached only when deserialization throws, so the document keeps its fresh
                    // default settings apart from the printer name.
                    document.PrinterSettings.PrinterName = printerName;
                }
            }
            else
            { // http://support.microsoft.com/kb/814355
                // For the two situations that did not work as expected, there are two workarounds:
                // a. Set the printer you want to use as the default printer. In Windows XP, notice that the printer controller does now work as expected.
                // b. Avoid using the StandardPrintController. Instead, use the PrintController property to assign a custom print controller that specifies the StandardPrintController to the printer property.
                // A custom print controller may resemble the following code example: PrintController = new PrintControllerWithStatusDialog(new StandardPrintController());

                // Dirty bugfix
                document.PrinterSettings.PrinterName = new PrinterSettings().PrinterName; // Set printer name to default printer name
            }
            document.DocumentName = documentName;
            // Copies is a short, so a value above 32767 wraps when cast.
            document.PrinterSettings.Copies = (short) copies;
            // Set after PrinterSettings is replaced, because replacing the settings also replaces
            // the page defaults that hang off them.
            document.DefaultPageSettings.Landscape = landscape;

            // Checked after the printer name is set, so an unknown printer name fails here rather
            // than at print time.
            if (!document.PrinterSettings.IsValid)
            {
                throw new Exception("Invalid printer");
            }

            // The handler is attached last, so a document that throws above never carries the
            // caller's handler.
            document.PrintPage += printPageEventHandler;
            return document;
        }

        /// <summary>   Printer settings. </summary>
        ///
        /// <param name="settingsData"> Information describing the settings. </param>
        ///
        /// <returns>   The printer settings. </returns>
        internal static PrinterSettings PrinterSettings(byte[] settingsData)
        {
            // http://www.codeproject.com/Articles/20508/Printer-Settings-Selector
            BinaryFormatter bf = new BinaryFormatter {Binder = new PrinterSettingsBinder(), SurrogateSelector = CB_ReportGenerator.Common.PrinterSettingsSurrogate.Selector};
            // A null byte array makes the MemoryStream constructor throw; PrintDocument catches
            // that and falls back to the printer name.
            using (MemoryStream ms = new MemoryStream(settingsData))
            {
                return (PrinterSettings) bf.Deserialize(ms);
            }
        }

        /// <summary>   Restricts deserialization to printer settings types and primitive data. </summary>
        private sealed class PrinterSettingsBinder : SerializationBinder
        {
            /// <summary>
            /// Runs for every type named in the stream before it is created, so no type outside the
            /// allowed set is instantiated.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                // Arrays are judged by their element type, so an int[] or string[] passes while an
                // array of any other type fails.
                Type elementType = type != null && type.IsArray ? type.GetElementType() : type;
                bool allowed = elementType != null
                               && (elementType.IsPrimitive
                                   || elementType == typeof(string)
                                   || (elementType.Assembly == typeof(PrinterSettings).Assembly && elementType.Namespace == typeof(PrinterSettings).Namespace));
                // Throwing instead of returning null stops the whole deserialization, and the
                // caller falls back to the printer name.
                if (!allowed)
                {
                    throw new SerializationException("Unexpected type " + typeName);
                }
                return type;
            }
        }

        /// <summary>   Prints the list. </summary>
        ///
        /// <exception cref="Exception">    Thrown when an exception error condition occurs. </exception>
        ///
        /// <param name="graphics">                 The graphics. </param>
        /// <param name="printArea">                Area of the print. </param>
        /// <param name="batchName">                Name of the batch. </param>
        /// <param name="batchDocumentCount">       Number of batch documents. </param>
        /// <param name="exportStart">              The export start date. </param>
        /// <param name="document">                 The document. </param>
        /// <param name="pageNumber">               The page number. </param>
        /// <param name="pageCount">                The page count. </param>
        /// <param name="pageLineNumber">           The page line number. </param>
        /// <param name="pageLineCount">            The page line count. </param>
        /// <param name="test">                     true to test. </param>
        /// <param name="typeOfList">               Type of the list. </param>
        /// <param name="items">                    The items. </param>
        internal static void PrintList(Graphics graphics, Rectangle printArea, string batchName, int batchDocumentCount, DateTime exportStart, IDocument document, int pageNumber, int pageCount, int pageLineNumber, int pageLineCount, bool test, ListsSetupParameters.ListType typeOfList, IEnumerable<IListPrintItem> items)
        {
            // Items are drawn in array order, so a later item paints over an earlier one where
            // their rectangles overlap.
            foreach (IListPrintItem item in items)
            {
                // The rectangle is worked out before the type switch, because text items draw
                // straight into it and images are scaled to it.
                Rectangle rectangle = ItemPrintArea(graphics, printArea, item.ListPrintItem);

                // Only page and file images use a border; barcodes and QR codes keep zero and fill
                // their rectangle edge to edge.
                float border = 0;
                Bitmap bitmap = null;
                // Code 128 alone sets this to true, stretching the bars to fill the whole
                // rectangle instead of keeping the image's proportions.
                bool toFitRectangle = false;
                HorizontalAlignment alignment = HorizontalAlignment.Left;

                if (APageId.Equals(item.TypeId))
                {
                    APageOfDocumentSettings setting = (APageOfDocumentSettings) item;
                    border = setting.BorderCm;
                    // Zero or above is taken as the page number itself; a negative value counts
                    // back from the end, so -1 gives PageCount, the last page.
                    int documentPageNumber = (0 <= setting.PageNumber ? setting.PageNumber : document.PageCount + 1 + setting.PageNumber);
                    // This reads the document's output file, so the page must already have been
                    // written out before the list is printed.
                    Tiff tiff = new Tiff(document.GetPage(documentPageNumber).OutputFileName);
                    bitmap = tiff.Bitmap;
                    alignment = setting.Alignment;
                }
                else if (Code128Id.Equals(item.TypeId))
                {
                    Code128Settings setting = (Code128Settings) item;
                    string code128 = Evaluate(setting.Text, batchName, batchDocumentCount, exportStart, document, pageNumber, pageCount, pageLineNumber, pageLineCount, typeOfList);
                    // Encoding at the device's horizontal DPI keeps bar widths close to whole
                    // device pixels once the bitmap is stretched.
                    Code128Encoder encoder = new Code128Encoder
                    {
                        Resolution = graphics.DpiX,
                        AddQuietZone = false
                    };
                    bitmap = encoder.Encode(code128);
                    toFitRectangle = true;
                }
                else if (QrCodeId.Equals(item.TypeId))
                {
                    QrCodeSettings setting = (QrCodeSettings) item;
                    string qrCode = Evaluate(setting.Text, batchName, batchDocumentCount, exportStart, document, pageNumber, pageCount, pageLineNumber, pageLineCount, typeOfList);
                    QRCodeEncoder encoder = new QRCodeEncoder
                    {
                        QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE,
                        QRCodeScale = 16,
                        QRCodeVersion = 0, // = increased automatically when length of string exceeds max for version 
                        QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.L
                    };
                    bitmap = encoder.Encode(qrCode);
                    alignment = setting.Alignment;
                }
                else if (ImageId.Equals(item.TypeId))
                {
                    ImageFromAFileSettings setting = (ImageFromAFileSettings) item;
                    border = setting.BorderCm;
                    // Image.FromFile keeps the file locked until the bitmap is disposed below.
                    bitmap = (Bitmap) Image.FromFile(setting.ImageFileName);
                    alignment = setting.Alignment;
                }
                else if (TextId.Equals(item.TypeId))
                {
                    TextSettings setting = (TextSettings) item;
                    string text = Evaluate(setting.Text, batchName, batchDocumentCount, exportStart, document, pageNumber, pageCount, pageLineNumber, pageLineCount, typeOfList);
                    // Text is drawn straight away and leaves bitmap null, so the image block below
                    // is skipped for text items.
                    PrintTextImage(graphics, test, rectangle, setting.Alignment, text, setting.Font, setting.FontColor, setting.Outline, setting.OutlineColor);
                }

                // An item whose TypeId matches none of the known ids also lands here with a null
                // bitmap and draws nothing but the test rectangle.
                if (bitmap != null)
                {
                    // The border is measured from the horizontal DPI on both axes, so it is only
                    // square in pixels when DpiX equals DpiY.
                    int borderPixels = Utilities.CmToPixelsH(graphics, border);

                    // The border is taken off both sides. Example: a 600 px rectangle with a 20 px
                    // border leaves 560 px for the image.
                    int width = rectangle.Width - borderPixels * 2;
                    int height = rectangle.Height - borderPixels * 2;
                    float ratioX = (float) width / bitmap.Width;
                    float ratioY = (float) height / bitmap.Height;
                    // Using the smaller ratio on both axes fits the image inside the area.
                    // Example: 560x300 area with a 1120x300 image gives ratios 0.5 and 1, so 0.5
                    // is used and the image becomes 560x150.
                    if (!toFitRectangle)
                    {
                        // keep proportions
                        float ratio = ratioX < ratioY ? ratioX : ratioY;
                        ratioY = ratio;
                        ratioX = ratio;
                    }

                    int w = (int) (ratioX * bitmap.Width);
                    int h = (int) (ratioY * bitmap.Height);
                    int left = 0;
                    // Vertical placement is always centred; only the horizontal position follows
                    // the alignment.
                    switch (alignment)
                    {
                        case HorizontalAlignment.Left:
                            left = rectangle.Left + borderPixels;
                            break;
                        case HorizontalAlignment.Center:
                            // Centring uses the whole rectangle width, so the border does not
                            // shift the image.
                            left = rectangle.Left + rectangle.Width / 2 - w / 2;
                            break;
                        case HorizontalAlignment.Right:
                            left = rectangle.Right - borderPixels - w;
                            break;
                    }
                    // A zero or negative size after the border (a tiny rectangle) gives an empty
                    // or inverted target rectangle.
                    int top = rectangle.Top + rectangle.Height / 2 - h / 2;

                    // The black fill is drawn before the image, so only the border strip stays
                    // visible around it.
                    if (0 < borderPixels)
                    {
                        // Border
                        graphics.FillRectangle(Brushes.Black, new Rectangle(left - borderPixels, top - borderPixels, w + borderPixels * 2, h + borderPixels * 2));
                    }

                    // Paint image on page
                    graphics.DrawImage(bitmap, new Rectangle(left, top, w, h), new Rectangle(Point.Empty, bitmap.Size), GraphicsUnit.Pixel);
                    // Disposed here because every branch builds a new bitmap per item; text items
                    // never reach this.
                    bitmap.Dispose();
                }

                // The test overlay is drawn last so it lies on top of the item's content.
                if (test)
                {
                    ShowItemRectangle(graphics, rectangle);
                }
            }
        }

        /// <summary>   Shows the item rectangle. </summary>
        ///
        /// <param name="graphics">     The graphics. </param>
        /// <param name="rectangle">    The rectangle. </param>
        private static void ShowItemRectangle(Graphics graphics, Rectangle rectangle)
        {
            // The pen is about one pixel per 100 DPI, e.g. 3 px at 300 DPI; below 100 DPI it is 0,
            // which GDI+ draws as a one-pixel line.
            int scale = (int) (graphics.DpiX/100.0f);
            Pen pen = new Pen(Color.Blue, scale);
            // Shrinking by half the pen width keeps the whole stroke inside the item rectangle,
            // which matters because the caller clips to the area.
            rectangle.Inflate(-scale/2, -scale/2);
            graphics.DrawLine(pen, rectangle.Location, new Point(rectangle.Right, rectangle.Bottom));
            graphics.DrawLine(pen, new Point(rectangle.Right, rectangle.Top), new Point(rectangle.Left, rectangle.Bottom));
            graphics.DrawRectangle(pen, rectangle);
            pen.Dispose();
        }

        /// <summary>   Item print area. </summary>
        ///
        /// <param name="graphics">     The graphics. </param>
        /// <param name="printArea">    Area of the print. </param>
        /// <param name="item">         The item. </param>
        private static Rectangle ItemPrintArea(Graphics graphics, Rectangle printArea, ListPrintItem item)
        {
            // Left and top stay 0 for any location not listed, which puts the item at the surface
            // origin rather than the print area.
            int left = 0;
            int top = 0;
            // Horizontal location
            switch (item.Location)
            {
                case GALRANIA.Common.PrintText.TextLocation.TopLeft:
                case GALRANIA.Common.PrintText.TextLocation.MiddleLeft:
                case GALRANIA.Common.PrintText.TextLocation.BottomLeft:
                    left = printArea.Left + Utilities.CmToPixelsH(graphics, item.LeftCm);
                    break;
                case GALRANIA.Common.PrintText.TextLocation.TopCenter:
                case GALRANIA.Common.PrintText.TextLocation.MiddleCenter:
                case GALRANIA.Common.PrintText.TextLocation.BottomCenter:
                    // Centred items ignore LeftCm and RightCm. Example: a 2000 px area with a 4 cm
                    // item at 100 px/cm gives left = 1000 - 200 = 800.
                    left = printArea.Left + printArea.Width / 2 - Utilities.CmToPixelsH(graphics, item.WidthCm / 2.0f);
                    break;
                case GALRANIA.Common.PrintText.TextLocation.TopRight:
                case GALRANIA.Common.PrintText.TextLocation.MiddleRight:
                case GALRANIA.Common.PrintText.TextLocation.BottomRight:
                    // RightCm is the gap from the right edge to the item's right side, so the
                    // item's width is added before converting.
                    left = printArea.Right - Utilities.CmToPixelsH(graphics, item.RightCm + item.WidthCm);
                    break;
            }

            // Vertical location
            switch (item.Location)
            {
                case GALRANIA.Common.PrintText.TextLocation.TopLeft:
                case GALRANIA.Common.PrintText.TextLocation.TopCenter:
                case GALRANIA.Common.PrintText.TextLocation.TopRight:
                    top = printArea.Top + Utilities.CmToPixelsV(graphics, item.TopCm);
                    break;

                case GALRANIA.Common.PrintText.TextLocation.MiddleLeft:
                case GALRANIA.Common.PrintText.TextLocation.MiddleCenter:
                case GALRANIA.Common.PrintText.TextLocation.MiddleRight:
                    // Centred items ignore TopCm and BottomCm, as centred columns ignore LeftCm and RightCm.
                    top = printArea.Top + printArea.Height / 2 - Utilities.CmToPixelsV(graphics, item.HeightCm / 2.0f);
                    break;

                case GALRANIA.Common.PrintText.TextLocation.BottomLeft:
                case GALRANIA.Common.PrintText.TextLocation.BottomCenter:
                case GALRANIA.Common.PrintText.TextLocation.BottomRight:
                    // BottomCm is the gap from the bottom edge, so the item's height is added
                    // before converting.
                    top = printArea.Bottom - Utilities.CmToPixelsV(graphics, item.BottomCm + item.HeightCm);
                    break;
            }


            // Width and height are converted on their own, so the rectangle may be a pixel off
            // from the edges worked out above.
            return new Rectangle(left, top, Utilities.CmToPixelsH(graphics, item.WidthCm), Utilities.CmToPixelsV(graphics, item.HeightCm));
        }

        /// <summary>   Evaluates the specified text. </summary>
        ///
        /// <param name="text">                 The text. </param>
        /// <param name="batchName">            Name of the batch. </param>
        /// <param name="batchDocumentCount">   Number of batch documents. </param>
        /// <param name="exportStart">          The export start date. </param>
        /// <param name="document">             The document. </param>
        /// <param name="pageNumber">           The page number. </param>
        /// <param name="pageCount">            The page count. </param>
        /// <param name="pageLineNumber">       The page line number. </param>
        /// <param name="pageLineCount">        The page line count. </param>
        /// <param name="typeOfList">           Type of the list. </param>
        private static string Evaluate(string text, string batchName, int batchDocumentCount, DateTime exportStart, IDocument document, int pageNumber, int pageCount, int pageLineNumber, int pageLineCount, ListsSetupParameters.ListType typeOfList)
        {
            // With no document the index data is empty and the attachment name is an empty string.
            string[] indexData = new string[0];
            string attachmentFileName = string.Empty;
            if (document != null)
            {
                indexData = new string[document.IndexDataCount];
                for (int i = 0; i < indexData.Length; i++)
                {
                    indexData[i] = document.GetIndexDataValue(i);
                }

                if (0 < document.PageCount)
                {
                    // Page numbers here start at 1, so this is the document's first page.
                    IPageEx page = document.GetPage(1) as IPageEx;
                    // Any missing piece (not an IPageEx, no InputFileName property, or a null
                    // value) ends up as an empty string.
                    if (((page == null) || !page.Properties.TryGetValue("InputFileName", out attachmentFileName)) || (attachmentFileName == null))
                    {
                        attachmentFileName = string.Empty;
                    }
                }
            }
            // Header lists may pass a null document; only the Header branch avoids reading
            // document.Number and document.PageCount.
            if (ListsSetupParameters.ListType.Standard != typeOfList)
            {
                return ListsSetupParameters.ListType.Header != typeOfList
                    ? EvaluateReportLine.Instance.Evaluate(text, batchName, exportStart, document.Number, document.PageCount, indexData, pageLineNumber, pageLineCount, pageNumber, pageCount, attachmentFileName)
                    : EvaluateReportHeader.Instance.Evaluate(text, batchName, batchDocumentCount, exportStart, indexData, pageLineCount, pageNumber, pageCount);
            }
            return EvaluateReport.Instance.Evaluate(text, batchName, batchDocumentCount, exportStart, document.Number, document.PageCount, indexData, attachmentFileName);
        }

        /// <summary>   Prints the text image. </summary>
        ///
        /// <param name="graphics">             The graphics. </param>
        /// <param name="test">                 true to test. </param>
        /// <param name="textRectangle">        The text rectangle. </param>
        /// <param name="alignment">            The alignment. </param>
        /// <param name="text">                 The text. </param>
        /// <param name="textFont">             The text font. </param>
        /// <param name="textColor">            Color of the text. </param>
        /// <param name="outline">              true to outline. </param>
        /// <param name="outlineColor">         Color of the outline. </param>
        private static void PrintTextImage(Graphics graphics, bool test, Rectangle textRectangle, HorizontalAlignment alignment, string text, Font textFont, Color textColor, bool outline, Color outlineColor)
        {
            // Empty text draws nothing, and the outline is skipped too.
            if (0 < text.Length)
            {
                // Text is always centred vertically in its rectangle; only the horizontal
                // alignment comes from the settings.
                StringFormat format = new StringFormat {LineAlignment = StringAlignment.Center};

                switch (alignment)
                {
                    case HorizontalAlignment.Left:
                        format.Alignment = StringAlignment.Near;
                        break;
                    case HorizontalAlignment.Center:
                        format.Alignment = StringAlignment.Center;
                        break;
                    case HorizontalAlignment.Right:
                        format.Alignment = StringAlignment.Far;
                        break;
                }

                if (outline)
                {
                    // Very, very poor technique
                    using (SolidBrush outlineBrush = new SolidBrush(outlineColor))
                    for (int x = -2; x <= 2; x++)
                    {
                        // The outline is the text drawn at every offset from -2 to 2 px on both
                        // axes, 25 times, before the text itself goes on top.
                        for (int y = -2; y <= 2; y++)
                        {
                            Rectangle rectangle = textRectangle;
                            rectangle.Offset(x, y);
                            // One brush makes all 25 draws of each outlined text.
                            graphics.DrawString(text, textFont, outlineBrush, rectangle, format);
                        }
                    }
                }
                using (SolidBrush textBrush = new SolidBrush(textColor))
                    graphics.DrawString(text, textFont, textBrush, textRectangle, format);
                format.Dispose();
            }
        }

        /// <summary>   Stamps. </summary>
        ///
        /// <param name="graphics">     The graphics. </param>
        /// <param name="pageSize">     Size of the page. </param>
        internal static void Stamp(Graphics graphics, Size pageSize)
        {
            Image demoStamp = CommonRes.DemoStamp;

            // The stamp is scaled by DPI ratio so it keeps its physical size. Example: a 96 DPI
            // stamp on a 300 DPI page is scaled by 3.125.
            float resX = graphics.DpiX / demoStamp.HorizontalResolution;
            float resY = graphics.DpiY / demoStamp.VerticalResolution;

            Size stampImageSize = new Size((int) (demoStamp.Width*resX), (int) (demoStamp.Height*resY));

            if (pageSize.Width < stampImageSize.Width || pageSize.Height < stampImageSize.Height)
            {
                // Page is too small to print stamp image
                // Print stamp image pattern over whole page
                HatchBrush brush = new HatchBrush(HatchStyle.Cross, Color.Black, Color.Transparent);
                // A random origin shifts the hatch by up to 9 px each time, so the pattern lands
                // differently from page to page.
                graphics.RenderingOrigin = new Point(- Random.Next(10), -Random.Next(10));
                graphics.FillRectangle(brush, 0, 0, pageSize.Width, pageSize.Height);
                brush.Dispose();
            }
            else
            {
                // Print stamp image to the page
                int xRange = pageSize.Width - stampImageSize.Width;
                // Both ranges are zero or above here, because the else branch runs only when the
                // stamp fits the page.
                int yRange = pageSize.Height - stampImageSize.Height;

                // A value from [0, 1.6*range) above range is pulled back by 0.8*range. Example:
                // range 1000 draws 0..1599; 1300 becomes 500, so every position stays within [0,
                // range).
                int xPosition = Random.Next((int) (xRange*0.8f*2.0f));
                // A range of 0 gives Random.Next(0), which returns 0, so the stamp sits at the
                // edge.
                if (xRange <= xPosition)
                {
                    xPosition -= (int) (xRange*0.8f);
                }

                int yPosition = Random.Next((int) (yRange*0.8f*2.0f));
                if (yRange <= yPosition)
                {
                    yPosition -= (int) (yRange*0.8f);
                }

                graphics.DrawImage(demoStamp, new Rectangle(xPosition, yPosition, stampImageSize.Width, stampImageSize.Height));
            }
        }
    }
}

/*
 * Renders pages into in-memory bitmaps instead of a printer and saves each page as a TIFF file.
 * The constructor takes the paper size of the named printer, or the default printer, and orients
 * it. Print then builds a bitmap at the requested resolution and hands it to the print-page
 * handler as a printer would. It saves the result and repeats while the handler sets HasMorePages.
 */
namespace CB_ReportGenerator.Print
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;

    /// <summary>   Print to file. </summary>
    internal class PrintToFile
    {
        /// <summary>
        /// Page size in inches, already swapped for landscape.
        /// </summary>
        private readonly float m_WidthIn;
        private readonly float m_HeightIn;
        /// <summary>
        /// Dots per inch, used both for the bitmap's pixel size and its stored resolution.
        /// </summary>
        private readonly int m_Resolution;
        private readonly PrintPageEventHandler m_PrintPageEventHandler;

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="printerName">          Name of the printer. </param>
        /// <param name="landscape">            Landscape or portrait. </param>
        /// <param name="resolution">           The resolution. </param>
        /// <param name="printPageEventHandler">    The print page event handler. </param>
        internal PrintToFile(string printerName, bool landscape, int resolution, PrintPageEventHandler printPageEventHandler)
        {
            PaperSize inPaperSize = new PrinterSettings().DefaultPageSettings.PaperSize;
            if (GALRANIA.Common.Utilities.DefaultPrinter != printerName)
            {
                // Only a printer other than the default is queried by name; otherwise the default
                // printer's paper size from above is kept.
                inPaperSize = new PrinterSettings {PrinterName = printerName}.DefaultPageSettings.PaperSize;
            }

            if (landscape)
            {
                // Paper sizes are in hundredths of an inch; landscape swaps them, so 850 × 1100
                // becomes 11 × 8.5 inches.
                m_WidthIn = inPaperSize.Height/100.0f;
                m_HeightIn = inPaperSize.Width/100.0f;
            }
            else
            {
                m_WidthIn = inPaperSize.Width/100.0f;
                m_HeightIn = inPaperSize.Height/100.0f;
            }
            
            m_Resolution = resolution;
            m_PrintPageEventHandler = printPageEventHandler;
        }

        /// <summary>   Prints this object. </summary>
        ///
        /// <returns>   The names of the created files. </returns>
        internal object Print()
        {
            // Inches times dpi, rounded: 8.5 × 11 inches at 300 dpi gives 2550 × 3300 pixels.
            Rectangle pageBounds = new Rectangle(0, 0, (int) (m_WidthIn*m_Resolution + 0.5), (int) (m_HeightIn*m_Resolution + 0.5));
            List<string> fileNames = new List<string>();
            PageSettings pageSettings;
            PrintPageEventArgs e;
            do
            {
                // Landscape stays false because width and height are already swapped. The paper
                // name tells the page handlers to skip hard-margin offsets, and the size is
                // converted back to hundredths of an inch.
                pageSettings = new PageSettings {Color = true, Landscape = false, Margins = new Margins(0, 0, 0, 0), PaperSize = new PaperSize("CB Print to file", (int) (m_WidthIn*100.0f), (int) (m_HeightIn*100.0f))};

                Bitmap image = new Bitmap(pageBounds.Width, pageBounds.Height, PixelFormat.Format24bppRgb);
                image.SetResolution(m_Resolution, m_Resolution);

                using (Graphics graphics = Graphics.FromImage(image))
                {
                    // Gives each page a white background under whatever the handler draws.
                    graphics.FillRectangle(Brushes.White, new Rectangle(Point.Empty, image.Size));
                    e = new PrintPageEventArgs(graphics, pageBounds, pageBounds, pageSettings);
                    // The same handler a PrintDocument would call, with this object as sender.
                    m_PrintPageEventHandler(this, e);
                }

                GALRANIA.Common.TempDirectory.Open(ExportConnector.StringId + "Setup", 750000000 - 1);
                // Each page gets a new temporary .tif file, and its path is collected for the
                // result.
                string outputFilePath = GALRANIA.Common.TempDirectory.NewFileName(".tif");
                GALRANIA.Common.Tiff tiff = GALRANIA.Common.Tiff.FromImage(image);
                tiff.Save(outputFilePath);
                // The TIFF's bitmap and the page bitmap created above are both released here.
                tiff.DisposeBitmap();
                image.Dispose();
                fileNames.Add(outputFilePath);
            } while (e.HasMorePages);

            // Returned as a string array inside an object.
            return fileNames.ToArray();
        }
    }
}

/*
 * Collects document lines into fixed-size pages and hands each page to a subclass's PrintPage,
 * which draws it through PrintListPage. The constructor computes the page count and opens page 1.
 * Each PrintLine call fills the next slot, and a full page is printed at once before NewPage
 * clears the slots. Close prints a partly filled last page unless Cancel was called. PrintListPage
 * draws the optional background, the header band, each filled line band below it and an optional
 * stamp, all through PrintManager.
 */
namespace CB_ReportGenerator.Print.List
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Drawing.Printing;
    using GALRANIA.Common;
    using Kofax.Eclipse.Base;
    using Lists;

    /// <summary>   Print list. </summary>
    internal abstract class PrintList
    {
        private readonly bool m_Stamp;
        /// <summary>
        /// Set only by Cancel, and read only by Close to skip the pending partial page.
        /// </summary>
        private bool m_Cancel;
        private readonly string m_BatchName;
        private readonly int m_BatchDocumentCount;
        private readonly DateTime m_ExportStart;
        private readonly string m_BackgroundImage;
        private readonly bool m_Test;
        private readonly IListPrintItem[] m_Header;
        private readonly int m_LineCount;
        private readonly float m_LineTopCm;
        private readonly float m_LineHeightCm;
        /// <summary>
        /// Parallel slot arrays, each m_LineCount long: slot i holds the document and print items
        /// for line i of the current page.
        /// </summary>
        private readonly IDocument[] m_Document;
        private readonly IListPrintItem[][] m_Line;
        private int m_PageNumber;
        /// <summary>
        /// Fixed at construction for the whole batch.
        /// </summary>
        private readonly int m_PageCount;
        /// <summary>
        /// Number of filled slots on the current page, which is also the index of the next slot to
        /// fill.
        /// </summary>
        private int m_LineNumber;

        /// <summary>   Prints the page. </summary>
        internal abstract object PrintPage();

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="stamp">                true to stamp. </param>
        /// <param name="batch">                The batch. </param>
        /// <param name="exportStart">          The export start date. </param>
        /// <param name="backgroundImage">      The background image. </param>
        /// <param name="test">                 true to test. </param>
        /// <param name="header">               The header. </param>
        /// <param name="lineCount">            Number of lines. </param>
        /// <param name="lineTopCm">            The line top in cm. </param>
        /// <param name="lineHeightCm">         The line height in cm. </param>
        internal PrintList(bool stamp, IBatch batch, DateTime exportStart, string backgroundImage, bool test, IListPrintItem[] header, int lineCount, float lineTopCm, float lineHeightCm)
        {
            m_Stamp = stamp;
            m_Cancel = false;
            m_BatchName = batch.Name;
            m_BatchDocumentCount = batch.DocumentCount;
            m_ExportStart = exportStart;
            m_BackgroundImage = backgroundImage;
            m_Test = test;
            m_Header = header;
            m_LineCount = lineCount;
            m_LineTopCm = lineTopCm;
            m_LineHeightCm = lineHeightCm;
            m_Document = new IDocument[m_LineCount];
            m_Line = new IListPrintItem[m_LineCount][];
            m_PageNumber = 0;
            // Ceiling division, so a partial last page still counts: for example, 23 documents at
            // 10 lines per page gives (23 + 9) / 10 = 3 pages.
            m_PageCount = (batch.DocumentCount + m_LineCount - 1)/m_LineCount;
            m_LineNumber = 0;

            // NewPage raises m_PageNumber from 0 to 1 and empties every slot, so the first page
            // needs no separate setup.
            NewPage();
        }

        /// <summary>   New page. </summary>
        internal void NewPage()
        {
            for (int i = 0; i < m_Line.Length; i++)
            {
                m_Document[i] = null;
                m_Line[i] = new IListPrintItem[0];
            }
            m_PageNumber++;
            m_LineNumber = 0;
        }

        /// <summary>   Cancels this object. </summary>
        internal void Cancel()
        {
            m_Cancel = true;
        }

        /// <summary>   Closes this object. </summary>
        internal object Close()
        {
            object outputFileNames = null;
            // Prints only when lines are waiting; a page just flushed by PrintLine leaves
            // m_LineNumber at 0, so it is not printed twice.
            if (!m_Cancel && 0 < m_LineNumber)
            {
                outputFileNames = PrintPage();
            }
            return outputFileNames;
        }

        /// <summary>   Prints a line. </summary>
        ///
        /// <param name="items">            The line's print items. </param>
        /// <param name="document">         The document. </param>
        internal object PrintLine(IListPrintItem[] items, IDocument document)
        {
            // The index is below m_LineCount here, because a page that fills up is flushed and
            // reset within the same call.
            m_Document[m_LineNumber] = document;
            m_Line[m_LineNumber] = items;

            m_LineNumber++;

            object outputFileNames = null;
            // Filling the last slot prints the page and opens the next one. The result is what
            // PrintPage returns (file names from ListToFile, null from ListToPrinter); otherwise
            // it is null.
            if (m_LineCount == m_LineNumber)
            {
                outputFileNames = PrintPage();
                NewPage();
            }
            return outputFileNames;
        }

        /// <summary>   Prints the list page. </summary>
        ///
        /// <exception cref="Exception">    Thrown when an exception error condition occurs. </exception>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Print page event information. </param>
        internal void PrintListPage(object sender, PrintPageEventArgs e)
        {
            // Pixel units, so every Utilities cm-to-pixel result is used directly as a device
            // coordinate.
            e.Graphics.PageUnit = GraphicsUnit.Pixel;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Hard margins are in hundredths of an inch, and multiplying by 0.0254 gives cm (25
            // becomes 0.635 cm). The negative offset moves drawing back toward the paper edge.
            float offsetX = -e.PageSettings.HardMarginX * 0.0254f;
            float offsetY = -e.PageSettings.HardMarginY * 0.0254f;

            // PrintToFile names its paper this way, and its bitmap has no hard margin to undo.
            if ("CB Print to file" == e.PageSettings.PaperSize.PaperName)
            {
                offsetX = 0;
                offsetY = 0;
            }

            float offsetYforImage = offsetY;
              
            // Paper sizes are in hundredths of an inch and describe the portrait sheet, so
            // landscape swaps width and height.
            Size inPageSize = e.PageSettings.Landscape
                ? new Size(Utilities.CmToPixelsV(e.Graphics, e.PageSettings.PaperSize.Height * 0.0254f), Utilities.CmToPixelsH(e.Graphics, e.PageSettings.PaperSize.Width * 0.0254f))
                : new Size(Utilities.CmToPixelsH(e.Graphics, e.PageSettings.PaperSize.Width * 0.0254f), Utilities.CmToPixelsV(e.Graphics, e.PageSettings.PaperSize.Height * 0.0254f));

            if (!string.IsNullOrEmpty(m_BackgroundImage))
            {
                // http://www.codeproject.com/Articles/1867/Writing-to-Windows-File-Printing-Windows-Forms-App
                // http://www.vsdeveloper.com/printing/print-images-in-windows-forms-applications.aspx
                if (!File.Exists(m_BackgroundImage))
                {
                    throw new Exception("File not found " + m_BackgroundImage);
                }

                // Drawn at its own size from the page origin; the fixed-size page rectangle below
                // does not depend on it.
                Image image = Image.FromFile(m_BackgroundImage);
                e.Graphics.DrawImage(image, Utilities.CmToPixelsH(e.Graphics, offsetX), Utilities.CmToPixelsV(e.Graphics, offsetYforImage));
                image.Dispose();
            }

            Rectangle pageArea = new Rectangle(new Point(Utilities.CmToPixelsH(e.Graphics, offsetX), Utilities.CmToPixelsV(e.Graphics, offsetY)), inPageSize);

            // Clipping keeps header items from painting outside the page.
            e.Graphics.SetClip(pageArea);
            // The header gets the page's first document, line number 0, and the number of filled
            // lines as the line count.
            PrintManager.PrintList(e.Graphics, pageArea, m_BatchName, m_BatchDocumentCount, m_ExportStart, m_Document.Length == 0 ? null : m_Document[0], m_PageNumber, m_PageCount, 0, m_LineNumber, m_Test, ListsSetupParameters.ListType.Header, m_Header);
            e.Graphics.ResetClip();

            // Line bands start at LineTopCm and step by LineHeightCm: with a top of 5 and a height
            // of 1.5, the third line starts 8 cm below the page origin.
            offsetY += m_LineTopCm;
            for (int i = 0; i < m_LineNumber; i++)
            {
                Rectangle lineArea = new Rectangle(new Point(Utilities.CmToPixelsH(e.Graphics, offsetX), Utilities.CmToPixelsV(e.Graphics, offsetY)), new Size(inPageSize.Width, Utilities.CmToPixelsV(e.Graphics, m_LineHeightCm)));
                e.Graphics.SetClip(lineArea);
                // Line numbers passed on are 1-based; 0 is used by the header.
                PrintManager.PrintList(e.Graphics, lineArea, m_BatchName, m_BatchDocumentCount, m_ExportStart, m_Document[i], m_PageNumber, m_PageCount, i + 1, m_LineNumber, m_Test, ListsSetupParameters.ListType.Column, m_Line[i]);
                e.Graphics.ResetClip();
                offsetY += m_LineHeightCm;
            }

            if (m_Stamp)
            {
                // Drawn last, so the stamp lies over the background, the header and the lines.
                PrintManager.Stamp(e.Graphics, inPageSize);
            }
        }
    }
}

namespace CB_ReportGenerator.Print.Standard
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Drawing.Printing;
    using GALRANIA.Common;
    using Lists;
    using Kofax.Eclipse.Base;

    /// <summary>   Print standard. </summary>
    internal class PrintStandard
    {
        private readonly bool m_Stamp;
        private readonly string m_BatchName;
        private readonly int m_BatchDocumentCount;
        private readonly DateTime m_ExportStart;
        private readonly string m_BackgroundImage;
        private readonly bool m_Test;
        private readonly IListPrintItem[] m_Items;
        private readonly IDocument m_Document;

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="stamp">                true to stamp. </param>
        /// <param name="batchName">            Name of the batch. </param>
        /// <param name="batchDocumentCount">   Number of batch documents. </param>
        /// <param name="exportStart">          The export start date. </param>
        /// <param name="backgroundImage">      The background image. </param>
        /// <param name="test">                 true to test. </param>
        /// <param name="items">                The items. </param>
        /// <param name="document">             The document. </param>
        internal PrintStandard(bool stamp, string batchName, int batchDocumentCount, DateTime exportStart, string backgroundImage, bool test, IListPrintItem[] items, IDocument document)
        {
            m_Stamp = stamp;
            m_BatchName = batchName;
            m_BatchDocumentCount = batchDocumentCount;
            m_ExportStart = exportStart;
            m_BackgroundImage = backgroundImage;
            m_Test = test;
            m_Items = items;
            m_Document = document;
        }

        /// <summary>   Prints the standard page. </summary>
        ///
        /// <exception cref="Exception">    Thrown when an exception error condition occurs. </exception>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Print page event information. </param>
        internal void PrintStandardPage(object sender, PrintPageEventArgs e)
        {
            // Everything below works in device pixels, measured through CmToPixels.
            e.Graphics.PageUnit = GraphicsUnit.Pixel;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Hard margins are in hundredths of an inch; times 0.0254 gives cm. A negative offset
            // moves drawing back so positions are counted from the paper edge, not from the
            // printable area.
            float offsetX = -e.PageSettings.HardMarginX * 0.0254f;
            float offsetY = -e.PageSettings.HardMarginY * 0.0254f;

            // PrintToFile uses this paper name; an image has no hard margin, so no offset is
            // applied.
            if ("CB Print to file" == e.PageSettings.PaperSize.PaperName)
            {
                offsetX = 0.0f;
                offsetY = 0.0f;
            }

            float offsetYforImage = offsetY;

            // Paper size is given in portrait, so for landscape the height becomes the page width
            // in pixels.
            Size inPageSize = e.PageSettings.Landscape
                ? new Size(Utilities.CmToPixelsV(e.Graphics, e.PageSettings.PaperSize.Height * 0.0254f), Utilities.CmToPixelsH(e.Graphics, e.PageSettings.PaperSize.Width * 0.0254f))
                : new Size(Utilities.CmToPixelsH(e.Graphics, e.PageSettings.PaperSize.Width * 0.0254f), Utilities.CmToPixelsV(e.Graphics, e.PageSettings.PaperSize.Height * 0.0254f));

            // The background is drawn first so all items paint over it.
            if (!string.IsNullOrEmpty(m_BackgroundImage))
            {
                // http://www.codeproject.com/Articles/1867/Writing-to-Windows-File-Printing-Windows-Forms-App
                // http://www.vsdeveloper.com/printing/print-images-in-windows-forms-applications.aspx
                if (!File.Exists(m_BackgroundImage))
                {
                    throw new Exception("File not found " + m_BackgroundImage);
                }
                Image image = Image.FromFile(m_BackgroundImage);
                // Drawn at its own resolution-based size and is not clipped to the page area.
                e.Graphics.DrawImage(image, Utilities.CmToPixelsH(e.Graphics, offsetX), Utilities.CmToPixelsV(e.Graphics, offsetYforImage));
                image.Dispose();
            }

            Rectangle pageArea = new Rectangle(new Point(Utilities.CmToPixelsH(e.Graphics, offsetX), Utilities.CmToPixelsV(e.Graphics, offsetY)), inPageSize);

            // Clipping keeps items from spilling outside the page rectangle.
            e.Graphics.SetClip(pageArea);
            // A standard page is always page 1 of 1 with line 1 of 1.
            PrintManager.PrintList(e.Graphics, pageArea, m_BatchName, m_BatchDocumentCount, m_ExportStart, m_Document, 1, 1, 1, 1, m_Test, ListsSetupParameters.ListType.Standard, m_Items);
            e.Graphics.ResetClip();

            if (m_Stamp)
            {
                // Drawn last and after ResetClip, so the stamp covers the content and is not cut
                // by the page clip.
                PrintManager.Stamp(e.Graphics, inPageSize);
            }
        }
    }
}

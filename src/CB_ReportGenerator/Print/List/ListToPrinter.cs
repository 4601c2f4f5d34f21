namespace CB_ReportGenerator.Print.List
{
    using System;
    using System.Drawing.Printing;
    using Kofax.Eclipse.Base;
    using Lists;

    /// <summary>   List to printer. </summary>
    internal class ListToPrinter : PrintList
    {
        /// <summary>
        /// Settings are kept and a new PrintDocument is built for every page, so each list page
        /// becomes a print job of its own.
        /// </summary>
        private readonly string m_PrinterName;
        private readonly string m_DocumentName;
        private readonly int m_Copies;
        private readonly bool m_Landscape;
        private readonly byte[] m_PrinterSettings;

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="stamp">                true to stamp. </param>
        /// <param name="printerName">          Name of the printer. </param>
        /// <param name="documentName">         Name of the document. </param>
        /// <param name="copies">               The copies. </param>
        /// <param name="landscape">            Landscape or portrait. </param>
        /// <param name="printerSettings">      The printer settings. </param>
        /// <param name="batch">                The batch. </param>
        /// <param name="exportStart">          The export start date. </param>
        /// <param name="backgroundImage">      The background image. </param>
        /// <param name="test">                 true to test. </param>
        /// <param name="header">               The header. </param>
        /// <param name="lineCount">            Number of lines. </param>
        /// <param name="lineTopCm">            The line top in cm. </param>
        /// <param name="lineHeightCm">         The line height in cm. </param>
        internal ListToPrinter(bool stamp, string printerName, string documentName, int copies, bool landscape, byte[] printerSettings, IBatch batch, DateTime exportStart, string backgroundImage, bool test, IListPrintItem[] header, int lineCount, float lineTopCm, float lineHeightCm) : base(stamp, batch, exportStart, backgroundImage, test, header, lineCount, lineTopCm, lineHeightCm)
        {
            m_PrinterName = printerName;
            m_DocumentName = documentName;
            m_Copies = copies;
            m_Landscape = landscape;
            m_PrinterSettings = printerSettings;
        }

        /// <summary>   Prints the page. </summary>
        ///
        /// <returns>   Always null. </returns>
        internal override object PrintPage()
        {
            // Built again on every page, so an invalid printer throws at each page print.
            PrintDocument document = PrintManager.PrintDocument(m_PrinterName, m_DocumentName, m_Copies, m_Landscape, m_PrinterSettings, PrintListPage);
            document.Print();
            // Nothing is written to disk for printer output, so callers get null.
            return null;
        }
    }
}

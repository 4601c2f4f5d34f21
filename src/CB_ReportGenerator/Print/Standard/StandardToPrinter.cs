namespace CB_ReportGenerator.Print.Standard
{
    using System;
    using System.Drawing.Printing;
    using Kofax.Eclipse.Base;
    using Lists;

    /// <summary>   Standard to printer. </summary>
    internal class StandardToPrinter : PrintStandard
    {
        /// <summary>
        /// Built once in the constructor, so a bad printer fails when the object is created, not
        /// when printing starts.
        /// </summary>
        private readonly PrintDocument m_Print;

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="stamp">                true to stamp. </param>
        /// <param name="printerName">          Name of the printer. </param>
        /// <param name="documentName">         Name of the document. </param>
        /// <param name="copies">               The copies. </param>
        /// <param name="landscape">            true to landscape. </param>
        /// <param name="printerSettings">      The printer settings. </param>
        /// <param name="batchName">            Name of the batch. </param>
        /// <param name="batchDocumentCount">   Number of batch documents. </param>
        /// <param name="exportStart">          The export start date. </param>
        /// <param name="backgroundImage">      The background image. </param>
        /// <param name="test">                 true to test. </param>
        /// <param name="items">                The items. </param>
        /// <param name="document">             The document. </param>
        internal StandardToPrinter(bool stamp, string printerName, string documentName, int copies, bool landscape, byte[] printerSettings, string batchName, int batchDocumentCount, DateTime exportStart, string backgroundImage, bool test, IListPrintItem[] items, IDocument document) : base(stamp, batchName, batchDocumentCount, exportStart, backgroundImage, test, items, document)
        {
            // Throws for an invalid printer, so the constructor itself fails then.
            m_Print = PrintManager.PrintDocument(printerName, documentName, copies, landscape, printerSettings, PrintStandardPage);
        }

        /// <summary>   Prints this object. </summary>
        internal void Print()
        {
            // Printing blocks until PrintStandardPage has drawn the single page.
            m_Print.Print();
        }
    }
}

namespace CB_ReportGenerator.Print.Standard
{
    using System;
    using System.Drawing.Printing;
    using Kofax.Eclipse.Base;
    using Lists;

    /// <summary>   Standard to file. </summary>
    internal class StandardToFile : PrintStandard
    {
        /// <summary>
        /// Owns the file output, which calls back into PrintStandardPage for each page.
        /// </summary>
        private readonly PrintToFile m_Print;

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="stamp">                true to stamp. </param>
        /// <param name="printerName">          Name of the printer. </param>
        /// <param name="landscape">            true to landscape. </param>
        /// <param name="resolution">           The resolution. </param>
        /// <param name="batchName">            Name of the batch. </param>
        /// <param name="batchDocumentCount">   Number of batch documents. </param>
        /// <param name="exportStart">          The export start date. </param>
        /// <param name="backgroundImage">      The background image. </param>
        /// <param name="test">                 true to test. </param>
        /// <param name="items">                The items. </param>
        /// <param name="document">             The document. </param>
        internal StandardToFile(bool stamp, string printerName, bool landscape, int resolution, string batchName, int batchDocumentCount, DateTime exportStart, string backgroundImage, bool test, IListPrintItem[] items, IDocument document) : base(stamp, batchName, batchDocumentCount, exportStart, backgroundImage, test, items, document)
        {
            // Standard pages never set HasMorePages, so Print writes exactly one file.
            m_Print = new PrintToFile(printerName, landscape, resolution, PrintStandardPage);
        }

        /// <summary>   Prints this object. </summary>
        ///
        /// <returns>   The names of the created files. </returns>
        internal object Print()
        {
            // Returns the file paths as a string array.
            return m_Print.Print();
        }
    }
}

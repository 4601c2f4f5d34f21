namespace CB_ReportGenerator.Print.List
{
    using System;
    using System.Drawing.Printing;
    using Kofax.Eclipse.Base;
    using Lists;

    /// <summary>   List to file. </summary>
    internal class ListToFile : PrintList
    {
        /// <summary>
        /// Made once and reused for every page of the list.
        /// </summary>
        private readonly PrintToFile m_Print;

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="stamp">                true to stamp. </param>
        /// <param name="printerName">          Name of the printer. </param>
        /// <param name="landscape">            Landscape or portrait. </param>
        /// <param name="resolution">           The resolution. </param>
        /// <param name="batch">                The batch. </param>
        /// <param name="exportStart">          The export start date. </param>
        /// <param name="backgroundImage">      The background image. </param>
        /// <param name="test">                 true to test. </param>
        /// <param name="header">               The header. </param>
        /// <param name="lineCount">            Number of lines. </param>
        /// <param name="lineTopCm">            The line top in cm. </param>
        /// <param name="lineHeightCm">         The line height in cm. </param>
        internal ListToFile(bool stamp, string printerName, bool landscape, int resolution, IBatch batch, DateTime exportStart, string backgroundImage, bool test, IListPrintItem[] header, int lineCount, float lineTopCm, float lineHeightCm) : base(stamp, batch, exportStart, backgroundImage, test, header, lineCount, lineTopCm, lineHeightCm)
        {
            // PrintListPage draws whatever lines are held at the moment Print runs.
            m_Print = new PrintToFile(printerName, landscape, resolution, PrintListPage);
        }

        /// <summary>   Prints the page. </summary>
        ///
        /// <returns>   The names of the created files. </returns>
        internal override object PrintPage()
        {
            // One call writes the current page and returns its file paths; the handler never sets
            // HasMorePages, so it is a single file.
            return m_Print.Print();
        }
    }
}

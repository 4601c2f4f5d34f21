#region Using Directives

using System;
using Kofax.Eclipse.Base;

#endregion

namespace CB_ReportGenerator
{
    /// <summary>
    /// A fake page object for the connector pipe
    /// </summary>
    class PageExport : IPage
    {
        /// <summary>
        /// A page object made from a rendered file, so a wrapped connector can release it like a
        /// scanned page.
        /// </summary>
        private readonly string m_FileName;
        private readonly int m_Number;
        private readonly DateTime m_CreationDateTime;

        internal PageExport(string fileName, int number)
        {
            m_FileName = fileName;
            m_Number = number;
            // The time the wrapper was created, not the time the file was written.
            m_CreationDateTime = DateTime.Now;
        }

        /// <summary>
        /// Sequence number in the document.
        /// </summary>
        public int Number
        {
            get
            {
                return m_Number;
            }
        }

        /// <summary>
        /// Creation date and time of the page.
        /// </summary>
        public DateTime CreationDateTime
        {
            get
            {
                return m_CreationDateTime;
            }
        }

        /// <summary>
        /// File name of the page image.
        /// </summary>
        public string OutputFileName
        {
            get
            {
                return m_FileName;
            }
        }

        /// <summary>
        /// The same value as the Number property; legacy method.
        /// </summary>
        public int SheetNumber
        {
            get
            {
                // Sheets and pages are not told apart here; both return the page number.
                return m_Number;
            }
        }
    }
}

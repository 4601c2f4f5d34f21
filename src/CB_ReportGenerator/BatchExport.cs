/*
 * Presents the report files generated for a source batch as a batch of its own, through the
 * IBatchEx members at the end. In list mode each appended document is printed as a line by
 * ListToFile, and any file names it returns become pages of one shared document tied to the first
 * source document; Close hands over the last files. In standard mode each document is printed by
 * StandardToFile, and each returned file becomes a separate document numbered from 1.
 */
using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;
using CB_ReportGenerator.Lists;
using CB_ReportGenerator.Print.List;
using CB_ReportGenerator.Print.Standard;

namespace CB_ReportGenerator
{
	class BatchExport : IBatchEx
	{
		private readonly IBatch m_Batch;
		private IDocument m_FirstDocument;
		/// <summary>
		/// Generated documents in order; index i holds document number i + 1, which GetDocument
		/// relies on.
		/// </summary>
		private readonly List<IDocument> m_Document;
		private readonly ListToFile m_Print;
		private readonly bool m_ReportIsList;
		private readonly bool m_Stamp;
		private readonly string m_PrinterName;
		private readonly bool m_Landscape;
		private readonly int m_Resolution;
		private readonly bool m_Test;
		private readonly DateTime m_ExportStart;
		private readonly string m_BackgroundImage;
		private readonly IListPrintItem[] m_List;

		internal BatchExport(bool stamp, string printerName, bool landscape, int resolution, IBatch batch, DateTime exportStart, string backgroundImage, bool test, bool reportIsList, IListPrintItem[] standard, IListPrintItem[] list, IListPrintItem[] header, int lineCount, float lineTopCm, float lineHeightCm)
		{
			m_Batch = batch;
			m_FirstDocument = null;
			m_Document = new List<IDocument>();
			m_ReportIsList = reportIsList;
			m_Test = test;
			// Only list mode keeps one printer for the whole batch, while standard mode stores the
			// settings so a new printer can be built for each document.
			if (reportIsList)
			{
				m_Print = new ListToFile(stamp, printerName, landscape, resolution, m_Batch, exportStart, backgroundImage, test, header, lineCount, lineTopCm, lineHeightCm);
				m_List = list;
			}
			else
			{
				m_Stamp = stamp;
				m_PrinterName = printerName;
				m_Landscape = landscape;
				m_Resolution = resolution;
				m_ExportStart = exportStart;
				m_BackgroundImage = backgroundImage;
				m_List = standard;
				m_Print = null;
			}
		}

		internal void Append(IDocument document)
		{
			if (m_ReportIsList)
			{
				// Set before AppendPage runs, so the shared list document, created when files are
				// first returned, is tied to the first source document.
				if (m_FirstDocument == null)
				{
					m_FirstDocument = document;
				}
				AppendPage(m_Print.PrintLine(m_List, document));
			}
			else
			{
				AppendDocument(document, new StandardToFile(m_Stamp, m_PrinterName, m_Landscape, m_Resolution, m_Batch.Name, m_Batch.DocumentCount, m_ExportStart, m_BackgroundImage, m_Test, m_List, document).Print());
			}
		}

		internal void Close()
		{
			if (m_ReportIsList)
			{
				AppendPage(m_Print.Close());
			}
		}

		private void AppendPage(object fileNames)
		{
			// Results that are not string arrays are ignored.
			if (fileNames is string[] names)
			{
				if (m_Document.Count == 0)
				{
					m_Document.Add(new DocumentExport(m_Batch, m_FirstDocument));
				}

				foreach (string fileName in names)
					((DocumentExport)m_Document[0]).AddPage(fileName);
			}
		}

		private void AppendDocument(IDocument document, object fileNames)
		{
			if (fileNames is string[] names)
			{
				foreach (string fileName in names)
					m_Document.Add(new DocumentExport(m_Batch, document, fileName, m_Document.Count + 1));
			}
		}

		#region IBatchEx Members

		public string Name => m_Batch.Name;
		public DateTime CreationDateTime => m_Batch.CreationDateTime;
		public int IndexFieldCount => m_Batch.IndexFieldCount;
		public IIndexField GetIndexField(int position) => m_Batch.GetIndexField(position);
		public int DocumentCount => m_Document.Count;
		public int FirstDocumentNumber => 1;
		/// <summary>
		/// Derived from the generated documents, numbered from 1, e.g. 3 documents give 3.
		/// </summary>
		public int LastDocumentNumber => FirstDocumentNumber + DocumentCount - 1;
		/// <summary>
		/// Maps the 1-based number to the list index; 0 or a number past DocumentCount makes the
		/// List indexer throw.
		/// </summary>
		public IDocument GetDocument(int docNumber) => m_Document[docNumber - 1];
		/// <summary>
		/// Image and page statistics are fixed at zero and are not taken from the source batch.
		/// </summary>
		public int BitonalImagesCount => 0;
		public int ColorImagesCount => 0;
		public int GrayscaleImagesCount => 0;
		public int ManuallyDeletedPagesCount => 0;
		public int TotalImagesCount => 0;
		public int TotalPagesCount => 0;
		public int VRSDeletedPagesCount => 0;

		#endregion
	}
}

/*
 * Exposes a source document as a generated document whose pages are report files. Index field ids
 * and labels come from the batch, index values come from the source document, and pages are built
 * as PageExport when requested.
 */
using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;

namespace CB_ReportGenerator
{
	class DocumentExport : IDocument
	{
		private readonly IBatch m_Batch;
		private readonly IDocument m_Document;
		private readonly int m_Number;
		private readonly DateTime m_CreationDateTime;
		private readonly List<string> m_FileName;

		internal DocumentExport(IBatch batch, IDocument document)
		{
			m_Batch = batch;
			m_CreationDateTime = DateTime.Now;
			m_Document = document;
			m_Number = 1; // First Index is 1
			m_FileName = new List<string>();
		}

		/// <summary>
		/// Chains to the shorter constructor for the empty page list, then replaces its number 1
		/// and adds the first page.
		/// </summary>
		internal DocumentExport(IBatch batch, IDocument document, string fileName, int number) : this(batch, document)
		{
			m_Number = number;
			m_FileName.Add(fileName);
		}

		internal void AddPage(string fileName) => m_FileName.Add(fileName);

		public int Number => m_Number;
		public DateTime CreationDateTime => m_CreationDateTime;
		public int IndexDataCount => m_Batch.IndexFieldCount;
		public Guid GetIndexDataId(int position) => m_Batch.GetIndexField(position).Id;
		public string GetIndexDataLabel(int position) => m_Batch.GetIndexField(position).Label;
		public string GetIndexDataValue(int position) => m_Document.GetIndexDataValue(position);
		public string GetIndexDataValue(string label) => m_Document.GetIndexDataValue(label);
		public int PageCount => m_FileName.Count;
		/// <summary>
		/// Page numbers are 1-based; anything outside 1 to PageCount gives null.
		/// </summary>
		public IPage GetPage(int pageNumber) => pageNumber >= 1 && pageNumber <= m_FileName.Count ? new PageExport(m_FileName[pageNumber - 1], pageNumber) : null;
	}
}

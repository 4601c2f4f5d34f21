using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;

namespace CB_ReportGenerator
{
	/// <summary>
	/// A batch of a few documents of a source batch, such as the setup dialog's test batch: name,
	/// date and index fields come from the source batch, the documents are those appended,
	/// numbered from 1 in the order added.
	/// </summary>
	class Batch : IBatch
	{
		private readonly IBatch m_Batch;
		private readonly List<IDocument> m_Document = new List<IDocument>();

		internal Batch(IBatch source)
		{
			m_Batch = source;
		}

		internal void AppendDocument(IDocument document) => m_Document.Add(document);

		#region IBatch Members

		public string Name => m_Batch.Name;
		public DateTime CreationDateTime => m_Batch.CreationDateTime;
		public int IndexFieldCount => m_Batch.IndexFieldCount;
		public IIndexField GetIndexField(int position) => m_Batch.GetIndexField(position);
		public int DocumentCount => m_Document.Count;
		public int FirstDocumentNumber => 1;
		public int LastDocumentNumber => m_Document.Count;
		public IDocument GetDocument(int docNumber) => m_Document[docNumber - 1];

		#endregion
	}
}

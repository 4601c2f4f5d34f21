/*
 * Wraps an IDocument so that index values are never null, turning nulls into empty strings, while
 * other members pass straight through. Pages are copied into an array when the wrapper is built,
 * so PageCount and GetPage keep answering from that snapshot.
 */
using System;
using Kofax.Eclipse.Base;

namespace GALRANIA.Common
{

    #region class NoNullFieldDocument......................................FQFQ.

    internal class NoNullFieldDocument : IDocument
    {

        #region internal NoNullFieldDocument()............................

		/// <summary>
		/// Pages are read 1-based from the source and stored 0-based; GetPage subtracts 1 so
		/// callers keep using 1-based numbers, and an out-of-range number throws
		/// IndexOutOfRangeException.
		/// </summary>
		internal NoNullFieldDocument(IDocument document)
		{
			m_Document = document;
			m_Page = new IPage[document.PageCount];
			for (int i = 0; i < m_Page.Length; i++)
			{
				m_Page[i] = document.GetPage(i + 1);
			}
		}

		#endregion

		#region public int Number.........................................

		public int Number
		{
			get
			{
				return m_Document.Number;
			}
		}

		#endregion

		#region public DateTime CreationDateTime..........................

		public DateTime CreationDateTime
		{
			get
			{
				return m_Document.CreationDateTime;
			}
		}

		#endregion

		#region public int IndexDataCount.................................

		public int IndexDataCount
		{
			get
			{
				return m_Document.IndexDataCount;
			}
		}
		#endregion

		#region public Guid GetIndexDataId(int position)..................

		public Guid GetIndexDataId(int position)
		{
			return m_Document.GetIndexDataId(position);
		}

		#endregion

		#region public string GetIndexDataLabel(int position).............

		public string GetIndexDataLabel(int position)
		{
			return m_Document.GetIndexDataLabel(position);
		}

		#endregion

		#region public string GetIndexDataValue(int position).............

		public string GetIndexDataValue(int position)
		{
			return m_Document.GetIndexDataValue(position) ?? string.Empty;
		}

		#endregion

		#region public string GetIndexDataValue(string label).............

		public string GetIndexDataValue(string label)
		{
			return m_Document.GetIndexDataValue(label) ?? string.Empty;
		}

		#endregion

		#region public int PageCount......................................
		public int PageCount
		{
			get
			{
				return m_Page.Length;
			}
		}

		#endregion

		#region public IPage GetPage(int pageNumber)......................

		/// <summary>
		/// Expects a 1-based page number, from 1 to PageCount.
		/// </summary>
		public IPage GetPage(int pageNumber)
		{
			return m_Page[pageNumber - 1];
		}

		#endregion

		#region private readonly IDocument m_Document.....................

		private readonly IDocument m_Document;

		#endregion

		#region private readonly IPage[] m_Page...........................

		private readonly IPage[] m_Page;

		#endregion

	} // class NoNullFieldDocument

	#endregion

} // namespace GALRANIA.Common

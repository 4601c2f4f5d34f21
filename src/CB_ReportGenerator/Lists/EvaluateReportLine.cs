/*
 * The shared evaluator for list lines: Evaluate stores the document's values and the line's place
 * on its page in the inherited properties, then evaluates the text. Every value is set before
 * base.Evaluate runs, so a call never sees another line's numbers.
 */
using System;

namespace CB_ReportGenerator.Lists
{
	/// <summary>
	/// Evaluates the texts of the list report's line items, once a document.
	/// </summary>
	internal class EvaluateReportLine : EvaluateValues
	{
		/// <summary>
		/// Shared by every caller; each Evaluate call replaces what the last one stored.
		/// </summary>
		internal static readonly EvaluateReportLine Instance = new EvaluateReportLine();

		private EvaluateReportLine() : base("<DocumentNumber>", "<DocumentPageCount>", "<AttachmentFileName>", "<LineNumber>", "<PageLineCount>", "<PageNumber>", "<PageCount>")
		{
		}

		internal override string Label()
		{
			return "List line";
		}

		internal string Evaluate(string text, string batchName, DateTime exportStart, int docNumber, int docPageCount, string[] indexValues, int pageLineNumber, int pageLineCount, int pageNumber, int pageCount, string attachmentFileName)
		{
			BatchName = batchName;
			ExportStart = exportStart;
			DocumentNumber = docNumber;
			DocumentPageCount = docPageCount;
			IndexValues = indexValues;
			// pageLineNumber is stored as LineNumber, the line's number within its page.
			LineNumber = pageLineNumber;
			PageLineCount = pageLineCount;
			PageNumber = pageNumber;
			PageCount = pageCount;
			AttachmentFileName = attachmentFileName;
			return base.Evaluate(text);
		}
	}
}

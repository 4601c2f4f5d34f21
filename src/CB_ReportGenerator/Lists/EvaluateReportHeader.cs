using System;

namespace CB_ReportGenerator.Lists
{
	/// <summary>
	/// Evaluates the texts of the list report's header items, once a page, with the index values
	/// of the page's first document.
	/// </summary>
	internal class EvaluateReportHeader : EvaluateValues
	{
		internal static readonly EvaluateReportHeader Instance = new EvaluateReportHeader();

		private EvaluateReportHeader() : base("<BatchDocumentCount>", "<PageLineCount>", "<PageNumber>", "<PageCount>")
		{
		}

		internal override string Label()
		{
			return "List header";
		}

		internal string Evaluate(string text, string batchName, int batchDocumentCount, DateTime exportStart, string[] indexValues, int pageLineCount, int pageNumber, int pageCount)
		{
			BatchName = batchName;
			BatchDocumentCount = batchDocumentCount;
			ExportStart = exportStart;
			IndexValues = indexValues;
			PageLineCount = pageLineCount;
			PageNumber = pageNumber;
			PageCount = pageCount;
			return base.Evaluate(text);
		}
	}
}

using System;
using System.Collections.Generic;

namespace CB_ReportGenerator
{
	/// <summary>
	/// Evaluates the print job's name of a standard or document report, once a document.
	/// </summary>
	internal class EvaluateDocumentDocumentName : EvaluateValues
	{
		internal static readonly EvaluateDocumentDocumentName Instance = new EvaluateDocumentDocumentName();

		private EvaluateDocumentDocumentName() : base("<DocumentNumber>", "<DocumentPageCount>")
		{
		}

		internal override string Label()
		{
			return "Document name";
		}

		internal string Evaluate(string text, string batchName, DateTime exportStart, int docNumber, int pageCount, List<string> indexValues)
		{
			BatchName = batchName;
			ExportStart = exportStart;
			DocumentNumber = docNumber;
			DocumentPageCount = pageCount;
			IndexValues = indexValues;
			return base.Evaluate(text);
		}
	}
}

using System;
using System.Collections.Generic;

namespace CB_ReportGenerator
{
	/// <summary>
	/// Evaluates the print job's name of a list report, once a batch, with the index values of
	/// its first document.
	/// </summary>
	internal class EvaluateBatchDocumentName : EvaluateValues
	{
		internal static readonly EvaluateBatchDocumentName Instance = new EvaluateBatchDocumentName();

		private EvaluateBatchDocumentName()
		{
		}

		internal override string Label()
		{
			return "List name";
		}

		internal string Evaluate(string text, string batchName, DateTime exportStart, List<string> indexValues)
		{
			BatchName = batchName;
			ExportStart = exportStart;
			IndexValues = indexValues;
			return base.Evaluate(text);
		}
	}
}

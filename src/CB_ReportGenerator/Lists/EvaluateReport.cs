/*
 * A single shared evaluator for the standard report: Evaluate stores one document's batch and
 * document values in the inherited properties, then evaluates the text against them. All of them
 * are set before base.Evaluate runs, and each call overwrites the previous call's values.
 */
using System;

namespace CB_ReportGenerator.Lists
{
	/// <summary>
	/// Evaluates the texts of the standard report's items, once a document.
	/// </summary>
	internal class EvaluateReport : EvaluateValues
	{
		/// <summary>
		/// The only instance; the private constructor keeps others from being made, so callers
		/// share its state.
		/// </summary>
		internal static readonly EvaluateReport Instance = new EvaluateReport();

		/// <summary>
		/// The four tags are handed to the base along with the text values below.
		/// </summary>
		private EvaluateReport() : base("<BatchDocumentCount>", "<DocumentNumber>", "<DocumentPageCount>", "<AttachmentFileName>")
		{
		}

		internal override string Label()
		{
			return "Standard report";
		}

		internal string Evaluate(string text, string batchName, int batchDocumentCount, DateTime exportStart, int docNumber, int docPageCount, string[] indexValues, string attachmentFileName)
		{
			BatchName = batchName;
			BatchDocumentCount = batchDocumentCount;
			ExportStart = exportStart;
			DocumentNumber = docNumber;
			DocumentPageCount = docPageCount;
			IndexValues = indexValues;
			AttachmentFileName = attachmentFileName;
			return base.Evaluate(text);
		}
	}
}

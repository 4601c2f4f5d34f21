using System;
using System.Collections.Generic;
using GALRANIA.Common;

namespace CB_ReportGenerator
{
	/// <summary>
	/// What the report and name evaluators share: the values one evaluation carries and the menu
	/// entry of every tag. Each evaluator offers the batch name, the date and time and the index
	/// values, plus the tags it names; any other tag has no value there, so Evaluate refuses it.
	/// </summary>
	internal abstract class EvaluateValues : EvaluateText
	{
		/// <summary>
		/// Index values offered; UpdateMenu hides those past the job's index fields.
		/// </summary>
		private const int IndexValueCount = 20;
		private static readonly string[] s_Shared = { "<BatchName>", "<Date>", "<Time>", "<Year>", "<Month>", "<Day>", "<Hour>", "<Minute>", "<Second>" };

		protected string BatchName = string.Empty;
		protected int BatchDocumentCount;
		protected DateTime ExportStart = DateTime.Now;
		protected int DocumentNumber;
		protected int DocumentPageCount;
		protected IList<string> IndexValues = new string[0];
		protected int LineNumber;
		protected int PageLineCount;
		protected int PageNumber;
		protected int PageCount;
		protected string AttachmentFileName = string.Empty;

		/// <summary>
		/// Kept for the evaluator's life: UpdateMenu numbers the entries and gives the index
		/// values the names of the job's fields, which Localize and Normalize then use.
		/// </summary>
		private readonly EvaluateOption[] m_Options;

		protected EvaluateValues(params string[] tags)
		{
			List<EvaluateOption> options = new List<EvaluateOption>();
			foreach (EvaluateOption o in AllOptions())
			{
				if (o.Tag.StartsWith("<IndexValue") || Array.IndexOf(s_Shared, o.Tag) >= 0 || Array.IndexOf(tags, o.Tag) >= 0)
					options.Add(o);
			}
			m_Options = options.ToArray();
		}

		/// <summary>
		/// Every tag in menu order; the entries of one menu stay together, as UpdateMenu needs.
		/// </summary>
		private static IEnumerable<EvaluateOption> AllOptions()
		{
			yield return Option("<BatchName>", "Batch", "Batch name", "The name of the batch");
			yield return Option("<BatchDocumentCount>", "Batch", "Batch document count", "The number of documents in the batch");
			yield return Option("<Date>", "Date and time", "Date", "The date the export started (short date format)");
			yield return Option("<Time>", "Date and time", "Time", "The time the export started (long time format)");
			yield return Option("<Year>", "Date and time", "Year", "The year the export started, four digits");
			yield return Option("<Month>", "Date and time", "Month", "The month the export started, two digits");
			yield return Option("<Day>", "Date and time", "Day", "The day of the month the export started, two digits");
			yield return Option("<Hour>", "Date and time", "Hour", "The hour the export started, 00 to 23");
			yield return Option("<Minute>", "Date and time", "Minute", "The minute the export started, two digits");
			yield return Option("<Second>", "Date and time", "Second", "The second the export started, two digits");
			yield return Option("<DocumentNumber>", "Document", "Document number", "The number of the document in the batch");
			yield return Option("<DocumentPageCount>", "Document", "Document page count", "The number of pages of the document");
			yield return Option("<AttachmentFileName>", "Document", "Attachment file name", "The file the document's first page was imported from");
			for (int i = 1; i <= IndexValueCount; i++)
				yield return Option("<IndexValue" + i + ">", "Index values", "Index value " + i, "The value of the document's index field " + i);
			yield return Option("<LineNumber>", "Page", "Line number", "The number of the line on its page, from 1");
			yield return Option("<PageLineCount>", "Page", "Lines on the page", "The number of lines printed on the page");
			yield return Option("<PageNumber>", "Page", "Page number", "The number of the page, from 1");
			yield return Option("<PageCount>", "Page", "Page count", "The number of pages of the report");
		}

		private static EvaluateOption Option(string tag, string menu, string caption, string help)
		{
			return new EvaluateOption(menu, string.Empty, caption, "{" + caption + "}", help, tag, true);
		}

		internal override EvaluateOption[] Options()
		{
			return m_Options;
		}

		internal override Syntax SyntaxCheck()
		{
			return Syntax.Text;
		}

		internal override string OptionValue(string tag, bool allowAllFields)
		{
			if (!Array.Exists(m_Options, o => o.Tag == tag))
				return null;
			// "<IndexValue3>" is the third index value, as in EvaluateOption.UpdateShow.
			if (tag.StartsWith("<IndexValue"))
				return GetValue(IndexValues, Convert.ToInt32(tag.Substring(11, tag.Length - 12)) - 1, allowAllFields);
			switch (tag)
			{
				case "<BatchName>": return BatchName;
				case "<BatchDocumentCount>": return BatchDocumentCount.ToString();
				case "<Date>": return ExportStart.ToShortDateString();
				case "<Time>": return ExportStart.ToLongTimeString();
				case "<Year>": return ExportStart.ToString("yyyy");
				case "<Month>": return ExportStart.ToString("MM");
				case "<Day>": return ExportStart.ToString("dd");
				case "<Hour>": return ExportStart.ToString("HH");
				case "<Minute>": return ExportStart.ToString("mm");
				case "<Second>": return ExportStart.ToString("ss");
				case "<DocumentNumber>": return DocumentNumber.ToString();
				case "<DocumentPageCount>": return DocumentPageCount.ToString();
				case "<AttachmentFileName>": return AttachmentFileName;
				case "<LineNumber>": return LineNumber.ToString();
				case "<PageLineCount>": return PageLineCount.ToString();
				case "<PageNumber>": return PageNumber.ToString();
				default: return PageCount.ToString();
			}
		}
	}
}

/*
 * Runs the text evaluators end to end. Each test turns a shown text with {…} tags into its stored
 * form by Normalize, passes it to Evaluate with the batch name, counts, the Start time and the
 * index Values, and compares the printed string. Index fields are matched to Values by position,
 * and the Fields names resolve {@…} tags once UpdateMenu has been given them. The later tests
 * check three more things: tags an evaluator lacks are refused, Localize undoes Normalize, and
 * bar-code items show their text through the evaluator of their list type.
 */
using System;
using System.Collections.Generic;
using CB_ReportGenerator.Lists;
using CB_ReportGenerator.Lists.BarCode;
using Xunit;

namespace CB_ReportGenerator.Tests
{
    // Texts as the setup dialogs store them (Normalize), evaluated as the print and the document
    // name do, and shown again (Localize). The evaluators are singletons: these tests stay in one
    // class so that they never run side by side.
    public class EvaluateTests
    {
        /// <summary>
        /// A fixed time, so that {Year}-{Month}-{Day} gives 2024-03-05 and {Hour}:{Minute}:{Second}
        /// gives 07:08:09, each part in two digits.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2024, 3, 5, 7, 8, 9);
        private static readonly List<string> Fields = new List<string> { "Invoice", "Customer" };
        private static readonly string[] Values = { "INV-7", "ACME" };

        [Fact]
        public void StandardReportItem()
        {
            var e = EvaluateReport.Instance;
            string text = e.Normalize("{Batch name}/{Batch document count}: #{Document number} of {Document page count}, {Index value 2} \"{Attachment file name}\"");
            // Index tags count from 1, so {Index value 2} picks Values[1], ACME; the quotes around
            // the attachment name are literal text in the template.
            Assert.Equal("B1/12: #3 of 4, ACME \"a.tif\"", e.Evaluate(text, "B1", 12, Start, 3, 4, Values, "a.tif"));
        }

        [Fact]
        public void ListHeaderItem()
        {
            var e = EvaluateReportHeader.Instance;
            e.UpdateMenu(null, null, Fields);
            string text = e.Normalize("{Batch name} {Year}-{Month}-{Day} page {Page number}/{Page count}, {Lines on the page} of {Batch document count}, {@Invoice}");
            // The header evaluator takes the lines on the page (8), the page number (2) and the
            // page count (5) after the values, an order unlike the standard report's.
            Assert.Equal("B1 2024-03-05 page 2/5, 8 of 12, INV-7", e.Evaluate(text, "B1", 12, Start, Values, 8, 2, 5));
        }

        [Fact]
        public void ListLineItem()
        {
            var e = EvaluateReportLine.Instance;
            string text = e.Normalize("{Line number}/{Lines on the page} {Hour}:{Minute}:{Second} #{Document number}+{Document page count} p{Page number}/{Page count} {Attachment file name} {Index value 1}");
            Assert.Equal("4/8 07:08:09 #3+6 p1/2 a.tif INV-7", e.Evaluate(text, "B1", Start, 3, 6, Values, 4, 8, 1, 2, "a.tif"));
        }

        [Fact]
        public void DocumentAndListNames()
        {
            var d = EvaluateDocumentDocumentName.Instance;
            // Document-name evaluators take the index values as a List rather than an array.
            Assert.Equal("B1_3_4_ACME", d.Evaluate(d.Normalize("{Batch name}_{Document number}_{Document page count}_{Index value 2}"), "B1", Start, 3, 4, new List<string>(Values)));
            var b = EvaluateBatchDocumentName.Instance;
            b.UpdateMenu(null, null, Fields);
            Assert.Equal("B1 20240305 ACME", b.Evaluate(b.Normalize("{Batch name} {Year}{Month}{Day} {@Customer}"), "B1", Start, new List<string>(Values)));
        }

        [Fact]
        public void TagsAnEvaluatorDoesNotOfferAreRefused()
        {
            // Shown values are refused when the text is stored...
            Assert.ThrowsAny<Exception>(() => EvaluateReport.Instance.Normalize("{Page number}"));
            // The batch-level document name offers no document number, so even a text with a
            // literal prefix is refused.
            Assert.ThrowsAny<Exception>(() => EvaluateBatchDocumentName.Instance.Normalize("x{Document number}"));
            // ...stored tags, and index values the document lacks, when evaluated.
            Assert.ThrowsAny<Exception>(() => EvaluateBatchDocumentName.Instance.Evaluate("<DocumentNumber>", "B1", Start, new List<string>()));
            // <IndexValue3> asks for a third value, but Values holds only two.
            Assert.ThrowsAny<Exception>(() => EvaluateDocumentDocumentName.Instance.Evaluate("<IndexValue3>", "B1", Start, 1, 1, new List<string>(Values)));
        }

        [Fact]
        public void LocalizeAndNormalizeAreInverse()
        {
            var e = EvaluateReportLine.Instance;
            e.UpdateMenu(null, null, Fields);
            // In stored form, literals sit in double quotes and tags in angle brackets; a literal
            // quote mark is the <Quote> tag, and <IndexValue2> is shown by its field name from
            // Fields, @Customer.
            const string stored = "\"No. \"<LineNumber>\" \"<Quote>\"x\"<IndexValue2>";
            Assert.Equal("No. {Line number} \"x{@Customer}", e.Localize(stored));
            Assert.Equal(stored, e.Normalize(e.Localize(stored)));
        }

        [Fact]
        public void BarCodeItemsOfTheStandardListUseItsEvaluator()
        {
            // The standard report's evaluator has no page number, the header's has.
            var standard = new ListsSetupParameters(ListsSetupParameters.ListType.Standard, Fields);
            var header = new ListsSetupParameters(ListsSetupParameters.ListType.Header, Fields);
            // The settings string ends with the item's text after a space. In the standard list
            // the text stays in stored form, and a QR code item behaves the same as a Code 128
            // item.
            Assert.EndsWith(" <PageNumber>", new Code128Settings { Text = "<PageNumber>" }.Settings(standard));
            Assert.EndsWith(" <PageNumber>", new QrCodeSettings { Text = "<PageNumber>" }.Settings(standard));
            // The same item in the header list comes out localized.
            Assert.EndsWith(" {Page number}", new Code128Settings { Text = "<PageNumber>" }.Settings(header));
        }
    }
}

// The host's objects over a batch folder: the folder's name is the batch name, each sub-folder
// (in name order) a document, its TIFF or PNG files (in name order) the pages, and its index.txt
// the document's index values as Label=Value lines. The job's index fields are the labels in order
// of first appearance.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Kofax.Eclipse.Base;

namespace Host
{
    /// <summary>
    /// Job makes one of these per distinct label. The Guid is drawn at construction, so the ids
    /// differ between two Job instances built over the same folder.
    /// </summary>
    class IndexField : IIndexField
    {
        public Guid Id { get; } = Guid.NewGuid();
        public string Label { get; set; }
    }

    class Page : IPageEx
    {
        public int Number { get; set; }
        public DateTime CreationDateTime { get; set; }
        /// <summary>
        /// Reads the page's "InputFileName" property, which Job sets to the image's full path. A
        /// Page built without it throws KeyNotFoundException here.
        /// </summary>
        public string OutputFileName => Properties["InputFileName"];
        public int SheetNumber => Number;
        public IDictionary<string, string> Properties { get; } = new Dictionary<string, string>();
    }

    class Document : IDocument
    {
        /// <summary>
        /// The job-wide field array. Job assigns it only after every index.txt has been read; until
        /// then it is null and the index members below throw.
        /// </summary>
        internal IIndexField[] IndexFields;
        internal Dictionary<string, string> IndexValues = new Dictionary<string, string>();
        internal List<Page> Pages = new List<Page>();

        public int Number { get; set; }
        public DateTime CreationDateTime { get; set; }
        /// <summary>
        /// Counts the job's fields, not the labels in this document's file. Positions therefore
        /// line up across documents, and a label this document lacks reads as null.
        /// </summary>
        public int IndexDataCount => IndexFields.Length;
        public Guid GetIndexDataId(int position) => IndexFields[position].Id;
        public string GetIndexDataLabel(int position) => IndexFields[position].Label;
        public string GetIndexDataValue(int position) => GetIndexDataValue(IndexFields[position].Label);
        /// <summary>null for a field the document has no value for, as the host gives an empty field.</summary>
        public string GetIndexDataValue(string label) => IndexValues.TryGetValue(label, out string value) ? value : null;
        public int PageCount => Pages.Count;
        /// <summary>
        /// Page numbers are 1-based: page 1 is Pages[0].
        /// </summary>
        public IPage GetPage(int pageNumber) => Pages[pageNumber - 1];
    }

    class Batch : IBatch
    {
        internal IIndexField[] IndexFields;
        internal List<Document> Documents = new List<Document>();

        public string Name { get; set; }
        public DateTime CreationDateTime { get; set; }
        public int IndexFieldCount => IndexFields.Length;
        public IIndexField GetIndexField(int position) => IndexFields[position];
        public int DocumentCount => Documents.Count;
        public int FirstDocumentNumber { get; set; } = 1;
        /// <summary>
        /// With FirstDocumentNumber 1 and three documents this is 3. An empty batch gives 0, so a
        /// loop from first to last runs no times.
        /// </summary>
        public int LastDocumentNumber => FirstDocumentNumber + Documents.Count - 1;
        /// <summary>
        /// Turns the document number back into a list index: with the default first number 1,
        /// document 2 is Documents[1].
        /// </summary>
        public IDocument GetDocument(int docNumber) => Documents[docNumber - FirstDocumentNumber];
    }

    class Job : IJob
    {
        internal readonly Batch Batch;

        internal Job(string batchFolder)
        {
            // Trimming the trailing separator first makes Path.GetFileName return the folder
            // itself, so "in\B7\" gives the batch name "B7" rather than an empty string.
            batchFolder = Path.GetFullPath(batchFolder.TrimEnd('/', '\\'));
            Batch = new Batch { Name = Path.GetFileName(batchFolder), CreationDateTime = Directory.GetCreationTime(batchFolder) };
            List<IndexField> fields = new List<IndexField>();
            foreach (string folder in Sorted(Directory.GetDirectories(batchFolder)))
            {
                // Documents are numbered from 1 in the sorted folder order.
                Document document = new Document { Number = Batch.Documents.Count + 1, CreationDateTime = Directory.GetCreationTime(folder) };
                string index = Path.Combine(folder, "index.txt");
                foreach (string line in File.Exists(index) ? File.ReadAllLines(index) : new string[0])
                {
                    int equals = line.IndexOf('=');
                    // A line needs a non-empty label before its first '='; lines without '=' or
                    // starting with it are skipped. The value is everything after that '=', so
                    // "A=b=c" stores "b=c", and a later line with the same label overwrites the
                    // earlier one.
                    if (0 < equals)
                    {
                        string label = line.Substring(0, equals);
                        document.IndexValues[label] = line.Substring(equals + 1);
                        // Labels are compared case-sensitively and new ones are appended, so the
                        // field order is the order of first appearance across all documents.
                        if (!fields.Any(f => f.Label == label))
                        {
                            fields.Add(new IndexField { Label = label });
                        }
                    }
                }
                foreach (string file in Sorted(Directory.GetFiles(folder)))
                {
                    // Lower-casing makes ".TIF" and ".Png" count as pages. Other files are ignored
                    // and take no page number.
                    string extension = Path.GetExtension(file).ToLowerInvariant();
                    if (".tif" == extension || ".tiff" == extension || ".png" == extension)
                    {
                        Page page = new Page { Number = document.Pages.Count + 1, CreationDateTime = File.GetCreationTime(file) };
                        page.Properties["InputFileName"] = file;
                        document.Pages.Add(page);
                    }
                }
                Batch.Documents.Add(document);
            }
            // The same array instance goes to the job, the batch and every document, so all of
            // them report identical positions and ids.
            IndexFields = fields.ToArray();
            Batch.IndexFields = IndexFields;
            Batch.Documents.ForEach(d => d.IndexFields = IndexFields);
        }

        private static string[] Sorted(string[] paths)
        {
            // Sorts in place by ordinal character codes, so "B" comes before "a" and "10" comes
            // before "2".
            Array.Sort(paths, StringComparer.Ordinal);
            return paths;
        }

        public IIndexField[] IndexFields { get; }

        /// <summary>
        /// Any other name, including one that differs only in case, gets null.
        /// </summary>
        public IBatch GetBatch(string batchName) => batchName == Batch.Name ? Batch : null;
    }

    /// <summary>The licence data: only the serial number, given on the command line.</summary>
    class LicenseData : IApplication
    {
        public string SerialNumber { get; set; }
    }
}

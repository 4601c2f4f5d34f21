/*
 * Carries the list type and index field names that editor items receive as their setup parameters.
 * ExportStart is stamped with local time when the object is built.
 */
using System;
using System.Collections.Generic;

namespace CB_ReportGenerator.Lists
{
    internal class ListsSetupParameters
    {
        internal enum ListType
        {
            Standard,
            Header,
            Column
        }

        internal readonly ListType TypeOfList;

        internal readonly DateTime ExportStart;
        internal readonly List<string> IndexFieldNames;

        internal ListsSetupParameters(ListType typeOfList, List<string> indexFieldNames)
        {
            TypeOfList = typeOfList;
            ExportStart = DateTime.Now;
            // The caller's list is stored as given, not copied.
            IndexFieldNames = indexFieldNames;
        }
    }
}

/*
 * Pairs a list of DocumentManagerFolderHierarchy entries with folder and file counts; the counts
 * start at zero and the list starts null.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System.Collections.Generic;
    public class DocumentManagerFolderHierarchyDetail
    {
        public List<DocumentManagerFolderHierarchy> FolderHierarchy { get; set; }
        public int FolderCount { get; set; }
        public int FileCount { get; set; }

    }
}

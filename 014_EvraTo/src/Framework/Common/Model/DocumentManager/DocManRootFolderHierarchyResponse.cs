/*
 * Recursive folder node whose ChildNodes hold nodes of the same type, forming a hierarchy from the
 * root down.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManRootFolderHierarchyResponse
    {
        public string DmId { get; set; }
        public string ParentId { get; set; }
        public string FolderFileName { get; set; }
        public decimal? DmSequenceNo { get; set; }
        public bool? IsApplicableForAllUsers { get; set; }

        /// <summary>
        /// Null unless filled. A leaf may have null or an empty list, so code walking the tree must
        /// handle both.
        /// </summary>
        public List<DocManRootFolderHierarchyResponse> ChildNodes { get; set; }
    }
}

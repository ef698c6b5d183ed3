/*
 * Lists projects filtered by status ids, a page at a time. The page number and size are plain ints
 * that read as zero when unset.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.Project
{
    public class ProjectDetailsListRequest
    {
        public List<string> statusIds { get; set; }
        public int pageNumber { get; set; }
        public int pageSize { get; set; }
    }
}

/*
 * Report-group node that nests its reports and its child groups as lists, forming a tree; both
 * lists start null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class ReportGroupLight
    {
        public bool Deleted { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public bool IsGlobal { get; set; }
        public bool IsHidden { get; set; }
        public string ParentNode { get; set; }
        public List<ReportGroupLightTypes.Report> Reports { get; set; }
        public string RpgId { get; set; }
        /// <summary>
        /// Recursive, so walkers must descend into Children, and a group placed inside its own
        /// subtree would make such a walk never end.
        /// </summary>
        public List<ReportGroupLight> Children { get; set; }
    }
}

/*
 * Plain report-group record with flags, display order and audit fields. ParentNode is held as a
 * string, not as a nested object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class ReportGroup
    {
        public bool Deleted { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public bool IsGlobal { get; set; }
        public bool IsHidden { get; set; }
        public string ParentNode { get; set; }
        public string RpgId { get; set; }

        public string UpdatedBy { get; set; }
        public System.DateTime UpdatedOn { get; set; }
    }
}

/*
 * Asks to copy a reference component under a parent as a new component, with an alternate number
 * and PgrId. Four flags choose whether details, spares, maintenance and child components come
 * along. ChildComponents lists the children, each with its own reference and new ids.
 * LastCompletedDate is optional.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSComponent
{
    public class CopyParentComponentRequest
    {
        public bool CopyDetails { get; set; }
        public bool CopySpares { get; set; }
        public bool CopyMaintenance { get; set; }
        public bool CopyChildComponents { get; set; }
        public List<CopyLibraryChildComponent> ChildComponents { get; set; }
        public string NewComponentName { get; set; }
        public DateTime? LastCompletedDate { get; set; }
        public string ReferencePtrId { get; set; }
        public string ParentPtrId { get; set; }
        public string NewPtrId { get; set; }
        public string AlternateNumber { get; set; }
        public string PgrId { get; set; }
        public string ReferenceParentPtrId { get; set; }
    }
}

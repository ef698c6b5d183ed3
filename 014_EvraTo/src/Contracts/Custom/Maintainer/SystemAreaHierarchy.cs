/*
 * One node of a system area tree: ChildSystemAreas holds nested instances of the same type, and
 * ParentId keeps the link upward as a plain id.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class SystemAreaHierarchy
    {
        public string SyaId { get; set; }
        public string CategoryId { get; set; }
        public string ParentId { get; set; }
        public string SystemAreaName { get; set; }
        public bool CanAddComponent { get; set; }
        public bool ParentComponentRequired { get; set; }
        public List<SystemAreaHierarchy> ChildSystemAreas { get; set; }
    }
}

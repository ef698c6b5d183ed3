/*
 * Configures an off-hire linking view with a vessel id, the ids already linked, an optional
 * occurrence date, three association details for port call, port call break and sea break sources,
 * and a selection callback held as a property.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class LinkOffHireParameter
    {
        public string VesselId { get; set; }
        public bool IsFinalSave { get; set; }
        public List<string> ExistingIds { get; set; }
        public VesModuleAssociationDetail SourceIdPortCall { get; set; }
        public VesModuleAssociationDetail SourceIdPortCallBreak { get; set; }
        public VesModuleAssociationDetail SourceIdSeaBreak { get; set; }
        public Action<object> OnOffHireSelected { get; set; }
        public DateTime? OccurranceDate { get; set; }
    }
}

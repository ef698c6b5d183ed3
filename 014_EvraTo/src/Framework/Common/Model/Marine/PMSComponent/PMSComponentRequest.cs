/*
 * Tracks a change request for a component on a vessel. It records who raised it, when, and in what
 * role and rank, plus its status, the edit it carries, comments and the reason for change. It also
 * records who closed it, with name and role, and when. RequestOn and ClosedOn are nullable, so
 * either can be absent.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSComponent
{
    public class PMSComponentRequest
    {
        public string VesselId { get; set; }
        public string RequestId { get; set; }
        public string SourceId { get; set; }
        public string Source { get; set; }
        public string Status { get; set; }        
        public EditComponentRequest EditRequest { get; set; }
        public string RequestBy { get; set; }
        public DateTime? RequestOn { get; set; }
        public string RequestRole { get; set; }
        public string ClosedBy { get; set; }
        public string ClosedByName { get; set; }
        public DateTime? ClosedOn { get; set; }
        public string ClosedRole { get; set; }
        public string Comments { get; set; }
        public string ReasonForChange { get; set; }
        public string RequestRank { get; set; }
    }
}

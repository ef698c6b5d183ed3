/*
 * Bundles one request against a vessel: its ids, source and status, an embedded edit request, the
 * job description before and after, further mapped work orders, a raw XML form of the request, and
 * two comment fields.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PMSRequest
    {
        public string VesselId { get; set; }

        public string RequestId { get; set; }

        public string SourceId { get; set; }

        public string Source { get; set; }

        public string Status { get; set; }

        public EditWorkOrderRequest EditRequest { get; set; }

        public string NewJobDescription { get; set; }

        public string OldJobDescription { get; set; }

        /// <summary>
        /// Defaults to null, not an empty list, so callers must check it before iterating.
        /// </summary>
        public System.Collections.Generic.List<MappedWorkOrder> OtherMappedComponents { get; set; }

        public string RequestXml { get; set; }

        public string Comments { get; set; }

        public string RequestorComments { get; set; }

        public string TechnicalApprovalStatusId { get; set; }

        public bool IsShortlisted { get; set; }
    }
}

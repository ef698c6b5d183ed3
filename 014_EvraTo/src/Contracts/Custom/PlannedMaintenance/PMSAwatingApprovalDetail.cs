/*
 * Describes one labelled count row under a group header and header. The count, sort index and last
 * counter update date are nullable, and a flag marks vessel data.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PMSAwatingApprovalDetail
    {
        public string VesselId { get; set; }

        public string GroupHeader { get; set; }

        public string Header { get; set; }

        public string Label { get; set; }

        public DateTime? LastCounterUpdateDate { get; set; }

        public int? RecordCount { get; set; }

        public string Category { get; set; }

        public bool IsVesselData { get; set; }

        public int? SortIndex { get; set; }
    }
}

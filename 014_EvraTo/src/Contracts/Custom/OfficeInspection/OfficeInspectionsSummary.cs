/*
 * Lists one vessel's urgency counts, kept apart for internal and external inspections; each
 * entry's SortOrder allows Red-first ordering.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.OfficeInspection
{
    public class OfficeInspectionsSummary
    {
        //VesselDetail
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public List<OfficeInspectionUrgencyDetail> InternalInspections { get; set; }
        public List<OfficeInspectionUrgencyDetail> ExternalInspections { get; set; }
    }
}

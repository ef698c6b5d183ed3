/*
 * Holds one vessel's internal and external inspection counts as lists of urgency details, which
 * follow the same sort order rules.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class InspectionsSummary
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public List<InspectionUrgencyDetail> InternalInspections { get; set; }
        public List<InspectionUrgencyDetail> ExternalInspections { get; set; }
    }
}

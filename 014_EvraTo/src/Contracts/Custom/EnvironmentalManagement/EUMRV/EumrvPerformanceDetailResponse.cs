/*
 * Groups four lists returned together: voyage aggregates, emission breakdown per SalId, emission
 * source links, and consumption and emission rows keyed by EvhId, EvdId and PosId.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EumrvPerformanceDetailResponse
    {
        public List<EumrvVoyageAggregatedDetail> VoyageAggregatedDetail { get; set; }
        public List<EumrvEmissionBreakdownDetail> EmissionBreakdownDetail { get; set; }
        public List<EmissionSources> EmissionSource { get; set; }
        public List<EumrvConsumptionEmissionDetail> consumptionEmissionDetail { get; set; }
    }
}

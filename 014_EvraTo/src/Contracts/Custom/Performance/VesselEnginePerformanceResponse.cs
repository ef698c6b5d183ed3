using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Contracts.Custom.Performance
{
    /// <summary>
    /// Detail of Vessel Engine Performance Response
    /// </summary>
    public class VesselEnginePerformanceResponse
    {
        /// <summary>
        /// Gets or sets MonthlyPerformances
        /// </summary>
        public List<VesselMonthlyPerformanceDate> MonthlyPerformances { get; set; } 

        /// <summary>
        /// Gets or sets VesselTrials
        /// </summary>
        public List<VesselPerformanceTrialDate> VesselTrials { get; set; }
    }
}

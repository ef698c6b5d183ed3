using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Contracts.Custom.Performance
{
    /// <summary>
    /// Detail of Compare vessel performance response
    /// </summary>
    public class CompareVesPerformanceResponse
    {
        /// <summary>
        /// Gets or sets VesselTrialData
        /// </summary>
        public List<TrialGraphDetail> VesselTrialData { get; set; } 

        /// <summary>
        /// Gets or sets VesselMonthlyPerformanceData
        /// </summary>
        public List<TrialGraphDetail> VesselMonthlyPerformanceData { get; set; }
    }
}

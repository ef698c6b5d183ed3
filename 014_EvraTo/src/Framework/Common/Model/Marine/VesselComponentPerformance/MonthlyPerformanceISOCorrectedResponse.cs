/*
 * Bundles ISO-corrected parameter values with cylinder data for one monthly performance result;
 * both lists are null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance
{
    public class MonthlyPerformanceISOCorrectedResponse
    {
        public List<VesPerformanceISOCorrectedParameterResponse> CorrectedParameterResponses { get; set; }
        public List<VesPerformanceCylinder> PerformanceCylinders { get; set; }
    }
}

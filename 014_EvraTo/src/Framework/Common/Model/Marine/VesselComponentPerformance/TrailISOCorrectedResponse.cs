/*
 * Groups ISO-corrected parameter rows into two lists of the same type, one for general parameters
 * and one for cylinder parameters.
 */
using System.Collections.Generic; 

#nullable disable

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class TrailISOCorrectedResponse
{
    public List<VesPerformanceISOCorrectedParameterResponse> CorrectedParameterResponses { get; set; }

    public List<VesPerformanceISOCorrectedParameterResponse> CylinderParameterResponses { get; set; }
}

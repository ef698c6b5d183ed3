/*
 * Lightweight trial listing entry in which all three fields, the date included, are strings.
 */
#nullable disable

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class VesselPerformanceTrialDate
{
    public string TrialId { get; set; }
    public string TrialDate { get; set; }
    public string TrialType { get; set; }
}

/*
 * One sea condition value at a trial load point, keyed by TscId and linked by LpdId, with its
 * lookup and name given through TalId fields.
 */
#nullable disable

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class VesselPerformanceTrialSeaConditionDetail
{
    public bool? Deleted { get; set; }

    public string LpdId { get; set; }

    public decimal? SeaConditionValue { get; set; }

    public string TalIdSeaConditionLookup { get; set; }

    public string TalIdSeaConditionName { get; set; }

    public string TscId { get; set; }
}

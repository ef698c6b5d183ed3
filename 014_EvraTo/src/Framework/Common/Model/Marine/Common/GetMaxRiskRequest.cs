/*
 * A request keyed by vessel, source and MlaIdSource, paired with a response giving the top risk
 * factor's RatId, value and description.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class GetMaxRiskRequest
    {
        public string VesselId { get; set; }
        public string SourceId { get; set; }
        public string MlaIdSource { get; set; }
    }

    public class MaxRiskResponse
    {
        public string MaxRiskFactorRatId { get; set; }
        public string MaxRiskFactor { get; set; }
        public string MaxRiskFactorDesc { get; set; }
    }
}

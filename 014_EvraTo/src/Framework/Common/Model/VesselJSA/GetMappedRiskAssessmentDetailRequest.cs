/*
 * Fetches mapped risk assessment detail keyed by VesselId, SourceId and MlaIdSource.
 */
namespace EvraTo.Framework.Common.Model.VesselJSA
{
    public class GetMappedRiskAssessmentDetailRequest
    {
        public string VesselId { get; set; }
        public string SourceId { get; set; }
        public string MlaIdSource { get; set; }
    }
}

/*
 * Vessel ID and a critical flag, false by default, for the default risk assessment.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetDefaultRiskAssesmentDetailRequest
    {
        public string VesselId { get; set; }
        public bool IsCritical { get; set; }
    }
}

/*
 * Service and vessel IDs for validating an appraisal when a person signs off a vessel.
 */
namespace EvraTo.Framework.Common.Model.VesselOnboardCrew
{
    public class ValidateAppraisalForPersonSigningOffVesselRequest
    {
        public string ServiceId { get; set; }
        public string VesselId { get; set; }
    }
}

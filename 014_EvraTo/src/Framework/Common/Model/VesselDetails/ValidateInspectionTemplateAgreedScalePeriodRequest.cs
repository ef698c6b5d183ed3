/*
 * Carries TplId and VesselId strings with no logic or defaults.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class ValidateInspectionTemplateAgreedScalePeriodRequest
    {
        public string TplId { get; set; }
        public string VesselId { get; set; }
    }
}

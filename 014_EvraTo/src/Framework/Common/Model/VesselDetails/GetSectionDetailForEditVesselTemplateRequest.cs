/*
 * Carries VesselId and IssId strings with no checks or defaults.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetSectionDetailForEditVesselTemplateRequest
    {
        public string VesselId { get; set; }

        public string IssId { get; set; }
    }
}

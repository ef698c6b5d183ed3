/*
 * Vessel ID and IssId that select one agreed standard scale template.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetAgreedStandardScaleTemplateDetailRequest
    {
        public string VesselId { get; set; }
        public string IssId { get; set; }
    }
}

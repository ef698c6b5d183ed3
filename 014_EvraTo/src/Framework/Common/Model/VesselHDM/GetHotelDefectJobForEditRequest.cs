/*
 * Loads a hotel defect job by HjbId and VesselId for editing.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class GetHotelDefectJobForEditRequest
    {
        public string HjbId { get; set; }
        public string VesselId { get; set; }
    }
}

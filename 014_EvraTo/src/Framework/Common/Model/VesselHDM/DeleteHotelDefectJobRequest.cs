/*
 * Names the hotel defect job to delete by HjbId, together with its VesselId.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class DeleteHotelDefectJobRequest
    {
        public string VesselId { get; set; }
        public string HjbId { get; set; }
    }
}

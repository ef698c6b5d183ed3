/*
 * Loads RWD detail by HdwId and VesselId.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class HotelDefectRWDDetailByIdRequest
    {
        public string HdwId { get; set; }
        public string VesselId { get; set; }
    }
}

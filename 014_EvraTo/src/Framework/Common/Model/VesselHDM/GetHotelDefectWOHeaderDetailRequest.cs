/*
 * Unlike most work order lookups here, this one keys header detail by VesselId and ComponentId.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class GetHotelDefectWOHeaderDetailRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
    }
}

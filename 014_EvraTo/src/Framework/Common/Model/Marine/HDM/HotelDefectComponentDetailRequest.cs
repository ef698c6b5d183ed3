/*
 * Component detail query for one vessel, with optional cabin and section ids.
 */
namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class HotelDefectComponentDetailRequest
    {
        public string VesselId { get; set; }
        public string? CabinId { get; set; }
        public string? SectionId { get; set; }

    }
}

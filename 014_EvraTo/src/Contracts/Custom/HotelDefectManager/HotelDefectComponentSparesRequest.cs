/*
 * Carries the VesselId, PtrId, HdwId and HrwId strings for a component spares request, each null
 * when unset.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectComponentSparesRequest
    {
        public string VesselId { get; set; }

        public string PtrId { get; set; }

        public string HdwId { get; set; }

        public string HrwId { get; set; }
    }
}

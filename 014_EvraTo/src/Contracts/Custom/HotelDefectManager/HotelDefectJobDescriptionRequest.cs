/*
 * Carries the vessel id, job name, job type id and a JobDescriptionKeyword string as search
 * inputs, each null when unset.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectJobDescriptionRequest
    {
        public string VesselId { get; set; }
        public string JobName { get; set; }
        public string JobTypeId { get; set; }
        public string JobDescriptionKeyword { get; set; }
    }
}

/*
 * Carries the filters for a job query as strings plus an int IsCritical, which reads 0 when unset
 * and, unlike a bool, can hold any number.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectJobRequest
    {
        public string VesselId { get; set; }

        public string PgrId { get; set; }

        public string JobName { get; set; }

        public int IsCritical { get; set; }

        public string TopSystemArea { get; set; }

        public string JobTypeId { get; set; }

        public string JobIntervalTypeId { get; set; }
    }
}

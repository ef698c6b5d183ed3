/*
 * Holds one interval row of the kind listed in HotelDefectJobDetail.JobIntervalDetail.
 * IntervalValue and IntervalToValue are nullable, so a row can carry one value, a range, or none.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectJobIntervalDetail
    {
        public string HjvId { get; set; }

        public string HjbId { get; set; }

        public string PjiId { get; set; }

        public int? IntervalValue { get; set; }
        public int? IntervalToValue { get; set; }
        public string Description { get; set; }

        public bool IsIntervalDeleted { get; set; }
        public bool IsCalenderBased { get; set; }
    }
}

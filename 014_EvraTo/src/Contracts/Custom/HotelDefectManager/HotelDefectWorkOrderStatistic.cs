/*
 * One named statistic with its count, an int that reads 0 when unset.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectWorkOrderStatistic
    {
        public string Id { get; set; }
        public string Statistic { get; set; }
        public int Count { get; set; }
    }
}

/*
 * One statistic entry made of an id, its Statistic text and an integer count that defaults to 0.
 */
namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class StatisticsHeaderResponse
    {
        public string Id { get; set; }
        public string Statistic { get; set; }
        public int Count { get; set; }
    }
}

/*
 * Holds one header statistic as an id, a label string and an integer count.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectOverviewHeaderStatistic
    {
        public string Id { get; set; }
        public string Statistic { get; set; }
        public int Count { get; set; }
    }
}

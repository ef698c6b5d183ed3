/*
 * Holds one work order statistic as an id, a label and a count, with the same shape as
 * DefectOverviewHeaderStatistic.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectWorkOrderStatistic
    {
        public string Id { get; set; }
        public string Statistic { get; set; }
        public int Count { get; set; }
    }
}

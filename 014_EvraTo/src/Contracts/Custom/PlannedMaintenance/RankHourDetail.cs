/*
 * Pairs a crew rank id with a float number of hours.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RankHourDetail
    {
        public string CrewRankId { get; set; }

        public float Hours { get; set; }
    }
}

/*
 * Counts onboard and onshore crew for one rank category.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MOManningFactorSummary
    {
        public string RankCategoryId { get; set; }
        public string RankCategoryDescription { get; set; }
        public int OnboardCount { get; set; }
        public int OnshoreCount { get; set; }
    }
}

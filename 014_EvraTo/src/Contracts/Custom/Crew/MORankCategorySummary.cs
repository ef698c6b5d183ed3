/*
 * Counts crew in one rank category, identified by its description and short code.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MORankCategorySummary
    {
        public int RankCategoryCount { get; set; }
        public string CategoryDescription { get; set; }
        public string CategoryShortCode { get; set; }
    }
}

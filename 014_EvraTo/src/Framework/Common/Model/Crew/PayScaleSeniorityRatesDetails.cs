/*
 * One seniority rate row under a header (PhaId) for a rank: a rank seniority year and rate, a
 * company seniority year and rate, and a company maximum, all nullable.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class PayScaleSeniorityRatesDetails
    {
        public string PssId { get; set; }
        public string PhaId { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public int? RankSeniorityYear { get; set; }
        public decimal? RankSeniorityRate { get; set; }
        public int? CompanySeniorityYear { get; set; }
        public decimal? CompanySeniorityRate { get; set; }
        public decimal? CompanySeniorityMax { get; set; }
        public bool IsCancelled { get; set; }
    }
}

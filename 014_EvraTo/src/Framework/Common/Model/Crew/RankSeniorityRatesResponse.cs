/*
 * One seniority rate row for a rank under a payscale header; the year fields are nullable ints,
 * and the rates and MaxPayout are nullable decimals, so null differs from zero.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class RankSeniorityRatesResponse
    {
        public string SeniorityRateId { get; set; }
        public string RankId { get; set; }
        public string PayscaleHeaderId { get; set; }
        public string RankDescription { get; set; }
        public int? RankSeniorityYear { get; set; }
        public int? CompanySeniorityYear { get; set; }
        public decimal? RankSeniorityRate { get; set; }
        public decimal? CompanySeniorityRate { get; set; }
        public decimal? MaxPayout { get; set; }
    }
}

/*
 * Requests seniority rates for one payscale header and rank id.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class RankSeniorityRatesRequest
    {
        public string PayscaleHeaderId { get; set; }
        public string RankId { get; set; }
    }
}

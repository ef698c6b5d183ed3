/*
 * Holds three counts: items awaiting response, items due to expire, and items expired. Each is
 * zero until set.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewNanSummaryCountReponse
    {
        public int AwaitingResponseCount { get; set; }
        public int DueToExpireCount { get; set; }
        public int ExpiredCount { get; set; }
    }
}

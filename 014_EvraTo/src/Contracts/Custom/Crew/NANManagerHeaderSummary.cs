/*
 * Groups four integer counts into one header summary; any count that is not assigned reads as
 * zero.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class NANManagerHeaderSummary
    {
        public int RejectedCount { get; set; }
        public int AwaitingCount { get; set; }
        public int ExpiredCount { get; set; }
        public int DueToExpire { get; set; }
    }
}

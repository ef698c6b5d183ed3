namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// count of crew on each recruitment status
    /// </summary>
    public class RecruitmentTrackingStatusCount
    {
        /// <summary>
        /// status id
        /// </summary>
        public int StatusId { get; set; }

        /// <summary>
        /// status description
        /// </summary>
        public string StatusDesc { get; set; }

        /// <summary>
        /// count of crew on this status
        /// </summary>
        public int StatusCount { get; set; }

    }
}

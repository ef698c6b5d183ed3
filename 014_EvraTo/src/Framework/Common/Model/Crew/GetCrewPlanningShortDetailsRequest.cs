namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Planning summary for one berth or lineup.
    /// </summary>
    public class GetCrewPlanningShortDetailsRequest
    {
        public string SvlId { get; set; }

        /// <summary>
        /// Limits the result to records with the earliest dates.
        /// </summary>
        public bool FetchMinimumDatedRecordsOnly { get; set; }

        /// <summary>
        /// Fetch TBA slot if passed true
        /// </summary>
        public bool FetchTBASlots { get; set; }
    }
}

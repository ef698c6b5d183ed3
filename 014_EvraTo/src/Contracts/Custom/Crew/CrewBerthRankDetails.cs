namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This contract is used to fetch the Rank and VesselId based on berthId
    /// </summary>
    public class CrewBerthRankDetails
    {
        /// <summary>
        /// The Id of Berth
        /// </summary>
        public string BerthID { get; set; }

        /// <summary>
        /// The Id of Vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// The Id of Rank
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// The Id of Rank Category
        /// </summary>
        public string RankCategoryId { get; set; }
        /// <summary>
        /// The Id of Vessel Department
        /// </summary>
        public string DepartmentId { get; set; }
    }

}

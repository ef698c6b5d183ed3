namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Recruitment cost for one rank, with its department and category. RecruitmentCost is a
    /// double, so it reads as 0 when unset and sums of it can carry binary rounding error, unlike
    /// decimal amounts.
    /// </summary>
    public class CrewRankRecruitmentCostDetail
    {
        /// <summary>
        /// Rank ID
        /// </summary>
        public string RankID { get; set; }
        /// <summary>
        /// Rank Description
        /// </summary>
        public string RankDescription { get; set; }
        /// <summary>
        /// Rank Short Description
        /// </summary>
        public string RankShortDescription { get; set; }
        /// <summary>
        /// Department ID
        /// </summary>
        public string DepartmentID { get; set; }
        /// <summary>
        /// Department Name
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// Rank category ID
        /// </summary>
        public string RankCategoryID { get; set; }
        /// <summary>
        /// Rank category
        /// </summary>
        public string RankCategory { get; set; }
        /// <summary>
        /// Rank cost
        /// </summary>
        public double RecruitmentCost { get; set; }
    }
}

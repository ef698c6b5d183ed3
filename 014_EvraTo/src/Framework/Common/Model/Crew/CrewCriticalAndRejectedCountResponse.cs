namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Dashboard counters returned as non-nullable ints. A category with nothing in it reads 0, not
    /// null.
    /// </summary>
    public class CrewCriticalAndRejectedCountResponse
    {
        /// <summary>
        /// Gets or sets the Value of UnplannedBerth
        /// </summary>
        public int UnplannedBerthCount { get; set; }
        /// <summary>
        /// Gets or sets the value of NanCount
        /// </summary>
        public int NanCount { get; set; }
        /// <summary>
        /// Gets or sets the value of CustomerApprovalCount
        /// </summary>
        public int CustomerApprovalCount { get; set; }
        /// <summary>
        /// Gets or sets the value of RecruitmentCount
        /// </summary>
        public int RecruitmentCount { get; set; }
        /// <summary>
        /// Gets or sets the value of TotalCriticalRecruitmentNumberOfBerth
        /// </summary>
        public int TotalCriticalRecruitmentNumberOfBerth { get; set; }
        /// <summary>
        /// Gets or sets the value of EscalatedCount
        /// </summary>
        public int EscalatedCount { get; set; }
        /// <summary>
        /// Gets or sets the value of RejectedNANCount
        /// </summary>
        public int RejectedNANCount { get; set; }
    }
}

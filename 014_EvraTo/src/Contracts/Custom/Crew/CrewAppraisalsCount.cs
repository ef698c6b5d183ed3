namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is used for fetching all Overdue Appraisals Information.
    /// </summary>
    public class CrewAppraisalsCount
    {
        /// <summary>
        /// Counts of appraisals in each state. They are non-nullable ints, so a state with no
        /// appraisals serializes as 0, not null.
        /// </summary>
        public int Due { get; set; }
        public int Overdue { get; set; }
        public int Missing { get; set; }
        public int SigningOff { get; set; }
        public int SignedOff { get; set; }
        public int NotSubmitted { get; set; }
    }
}

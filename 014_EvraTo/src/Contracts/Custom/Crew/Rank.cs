namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Rank definition. SequenceNumber orders ranks, and EquivalentRankId points to another rank
    /// treated as equal.
    /// </summary>
    public class Rank
    {
        public string RankId { get; set; }
        /// <summary>
        /// The short description
        /// </summary>
        public string ShortCode { get; set; }

        /// <summary>
        /// The Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The Order
        /// </summary>
        public int SequenceNumber { get; set; }

        /// <summary>
        /// The EquivalentRankId
        /// </summary>
        public string EquivalentRankId { get; set; }

        /// <summary>
        /// Is valid as a Supernumerary
        /// </summary>
        public bool ValidSupernumeracy { get; set; }

        /// <summary>
        /// Is Pseudo Rank
        /// </summary>
        public bool Family { get; set; }

        /// <summary>
        /// Is Member of Watchkeeping group
        /// </summary>
        public bool Watchkeeping { get; set; }

        /// <summary>
        /// Is Valid Trainee
        /// </summary>
        public bool Trainee { get; set; }

        /// <summary>
        /// Is Valid as an Applicant On Line
        /// </summary>
        public bool ValidApplicant { get; set; }

        /// <summary>
        /// Is Valid as an Appraiser
        /// </summary>
        public bool ValidAppraiser { get; set; }

        /// <summary>
        /// Used for logging and debugging; it shows only the id and description, not the short code
        /// or flags.
        /// </summary>
        public override string ToString()
        {
            return $"RankId:{RankId}-Description:{Description}";
        }
    }
}

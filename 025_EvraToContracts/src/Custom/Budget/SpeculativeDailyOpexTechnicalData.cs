/*
 * Holds one technical-side speculative daily opex node. The inputs are the account code, node and
 * parent ids, posting and crew-node flags, and a tree value; the output is the total budget.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SpeculativeDailyOpexTechnicalData
    {
        #region Properties.

        #region Input

        [DataMember]
        public string AccountCode { get; set; }

        [DataMember]
        public string CtdId { get; set; }

        [DataMember]
        public string ParentId { get; set; }

        [DataMember]
        public bool? IsPosting { get; set; }

        [DataMember]
        public string Tree { get; set; }

        [DataMember]
        public bool? IsCrewNode { get; set; }

        #endregion // Input

        #region Output

        [DataMember]
        public decimal? TotalBudget { get; set; }

        #endregion  // Output

        #region Redundant

        /// <summary>
        /// Without DataMember, these two stay out of serialization and are only used within a
        /// process.
        /// </summary>
        public string ViewId { get; set; }
        public string ViewIdTree { get; set; }

        #endregion // Redundant

        #endregion
    }
}

/*
 * Groups copied budget lines under a source CHH_ID and a target CHH_ID, with IsFromBudget and
 * CurrentBudgetOptionId carried alongside.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CopiedPostedBudgetHeader
    {
        [DataMember]
        public string SourceCHH_ID { get; set; }

        [DataMember]
        public string TargetCHH_ID { get; set; }

        /// <summary>
        /// The list is not initialised here, so it stays null until it is set or filled by
        /// deserialization.
        /// </summary>
        [DataMember]
        public List<CopiedPostedBudgetDetail> ListOfCopiedBudgetDetail { get; set; }

        [DataMember]
        public bool IsFromBudget { get; set; }

        [DataMember]
        public string CurrentBudgetOptionId { get; set; }
    }
}

/*
 * Groups an existing budget's period, header identifier, year and crew count with its posting
 * account details as one data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class ExistingBudgetDetail
    {
        [DataMember]
        public DateTime BudgetStartDate { get; set; }
        [DataMember]
        public DateTime BudgetEndDate { get; set; }
        [DataMember]
        public string BudgetHeaderId { get; set; }
        [DataMember]
        public int BudgetYear { get; set; }
        [DataMember]
        public int BudgetCrewCount { get; set; }
        /// <summary>
        /// The list is null, not empty, when the sender leaves it out.
        /// </summary>
        [DataMember]
        public List<PostingAccDetails> PostingAccDetails { get; set; }
    }
}

/*
 * Gathers what a save of operational costs for one budget option sends: inclusion and exclusion
 * entries, cost lines, the chosen budget account codes, the starting year and view, an optional
 * invoice type, and flags for status change, cost difference and copying from assumptions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOperationalCostSaveRequest
    {
        [DataMember]
        public string BudgetOptionId { get; set; }

        /// <summary>
        /// The lists stay null unless the sender fills them, so a receiver must check for null
        /// before iterating.
        /// </summary>
        [DataMember]
        public List<InclusionExclusion> ListOfInclusionExclusion { get; set; }

        [DataMember]
        public List<OperationalCost> ListOfOperationalCost { get; set; }

        [DataMember]
        public int BudgetFromYear { get; set; }

        [DataMember]
        public bool CanChangeBudgetOptionStatus { get; set; }

        /// <summary>
        /// Nullable, so null means no invoice type, distinct from 0.
        /// </summary>
        [DataMember]
        public int? InvoiceType { get; set; }

        [DataMember]
        public bool HasCostDifference { get; set; }

        [DataMember]
        public string ViewID { get; set; }

        [DataMember]
        public List<string> ListOfBudgetAccountCodes { get; set; }

        [DataMember]
        public bool IsCopyFromAssumption { get; set; }
    }
}

/*
 * Response contract pairing source and target lists of CopyExistingBudgetAccountCodeDetail with a
 * list of monthly distribution details.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CopyExistingBudgetResponse
    {
        [DataMember]
        public List<CopyExistingBudgetAccountCodeDetail> ListOfSourceBudgetAccountCodeDetail { get; set; }
        [DataMember]
        public List<CopyExistingBudgetAccountCodeDetail> ListOfTargetBudgetAccountCodeDetail { get; set; }
        /// <summary>
        /// The three lists are independent; nothing here ties a distribution entry to a source line
        /// or a target line.
        /// </summary>
        [DataMember]
        public List<BudgetDistributionDetailResponse> ListOfBudgetMonthlyDistributionDetail { get; set; }
    }
}

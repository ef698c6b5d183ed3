/*
 * Serializable cost line of a budget node: account and cost-type ids, cost, quantity, total cost,
 * remarks, sort order, an active flag, and display names for cost type and account.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class BudgetGenericNodeCostDetails
    {
        [DataMember]
        public string AccId { get; set; }

        [DataMember]
        public string BgcBudId { get; set; }

        [DataMember]
        public decimal? BgcCost { get; set; }

        [DataMember]
        public string BgcCtsId { get; set; }

        [DataMember]
        public string BgcId { get; set; }

        [DataMember]
        public int? BgcQuantity { get; set; }

        [DataMember]
        public string BgcRemarks { get; set; }

        [DataMember]
        public string BgcScoId { get; set; }

        /// <summary>
        /// Sort order is a nullable decimal rather than an int, so fractional positions can be
        /// sent.
        /// </summary>
        [DataMember]
        public decimal? BgcSortOrder { get; set; }

        /// <summary>
        /// Sent as its own field; nothing here computes it from BgcCost and BgcQuantity.
        /// </summary>
        [DataMember]
        public decimal? BgcTotalCost { get; set; }

        [DataMember]
        public string ChhId { get; set; }

        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public string PsnId { get; set; }

        [DataMember]
        public string CtsName { get; set; }

        [DataMember]
        public string AccName { get; set; }
    }
}

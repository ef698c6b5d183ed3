/*
 * One account-code line of a budget copy, with its template, parent, amount, new and default
 * flags, and quantity, unit cost and size. CopyExistingBudgetResponse returns lists of these.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CopyExistingBudgetAccountCodeDetail
    {
        [DataMember]
        public string MasterAccountCode { get; set; }

        [DataMember]
        public string TemplateId { get; set; }

        [DataMember]
        public string TemplateDesc { get; set; }

        [DataMember]
        public string ParentId { get; set; }

        [DataMember]
        public decimal BudgetAmount { get; set; }

        [DataMember]
        public bool IsNewCostElement { get; set; }

        [DataMember]
        public bool IsDefaultCostElement { get; set; }

        /// <summary>
        /// Quantity and UnitCost sit beside BudgetAmount, but no code here keeps BudgetAmount equal
        /// to their product.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }
        [DataMember]
        public decimal UnitCost { get; set; }
        [DataMember]
        public string SizeId { get; set; }
    }
} 

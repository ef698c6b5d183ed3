/*
 * A serializable data contract carrying one row of a posted budget view: identifying and account
 * codes, parent, level and sort-order fields, flags, and several decimal amounts. It has no
 * behaviour of its own. No member sets an Order, so DataContractSerializer writes every element in
 * alphabetical order.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ViewPostedBudgetDetail
    {
        [DataMember]
        public string TemplateID { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string  AccountCode { get; set; }

        [DataMember]
        public string BudgetAccountCode { get; set; }

        [DataMember]
        public string MasterAccountCode { get; set; }

        [DataMember]
        public bool  IsPosting { get; set; }

        [DataMember]
        public int Level { get; set; }

        [DataMember]
        public string ParentID { get; set; }

        [DataMember]
        public bool  IsSplitUp { get; set; }

        [DataMember]
        public int TemplateSortOrder { get; set; }

        [DataMember]
        public decimal BCGAmount { get; set; }

        [DataMember]
        public decimal AldaVanAmount { get; set; }

        [DataMember]
        public decimal BudgetAmount { get; set; }

        [DataMember]
        public decimal ActualAmount { get; set; }

        [DataMember]
        public string  NodeType { get; set; }

        [DataMember]
        public bool IsLubOil { get; set; }

        /// <summary>
        /// The four cost fields are nullable, so null means no value was given and is distinct from
        /// zero. The non-nullable amounts above default to 0 when never set.
        /// </summary>
        [DataMember]
        public decimal? LowCost { get; set; }

        [DataMember]
        public decimal? AvgCost { get; set; }

        [DataMember]
        public decimal? MedianCost { get; set; }

        [DataMember]
        public decimal? HighCost { get; set; }
    } 
}

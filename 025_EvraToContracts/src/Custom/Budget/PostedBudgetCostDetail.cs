/*
 * Holds one posted budget line per account code within a template, with its budget, daily and
 * monthly costs, a sort order and a posting flag. ParentAccountCodeId links rows into an account
 * hierarchy.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System.Runtime.Serialization;

    [DataContract]
    public class PostedBudgetCostDetail
    {
        #region Properties

        #region Template/AccCodeId

        [DataMember]
        public string TemplateId { get; set; }

        [DataMember]
        public string TemplateDescription { get; set; }

        [DataMember]
        public string AccountCodeId { get; set; }

        [DataMember]
        public string ParentAccountCodeId { get; set; }

        #endregion  // Template/AccCodeId

        #region Cost

        /// <summary>
        /// The three costs are non-nullable decimals, so an unset cost reads as zero.
        /// </summary>
        [DataMember]
        public decimal BudgetCost { get; set; }

        [DataMember]
        public decimal DailyCost { get; set; }

        [DataMember]
        public decimal MonthlyCost { get; set; }

        #endregion // Cost

        [DataMember]
        public int SortOrder { get; set; }

        [DataMember]
        public bool IsPosting { get; set; }

        #endregion

    }
}

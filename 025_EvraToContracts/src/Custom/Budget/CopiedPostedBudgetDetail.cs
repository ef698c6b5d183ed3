/*
 * Carries one budget line in a data contract: its template and account codes, its place in a tree
 * through Level and ParentID, posting and split-up flags, several amounts, and optional low,
 * average, median and high costs. CopiedPostedBudgetHeader holds a list of these lines.
 */
using System;
using System.Runtime.Serialization;


namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CopiedPostedBudgetDetail
    {

        [DataMember]
        public string TemplateID { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string AccountCode { get; set; }

        [DataMember]
        public string BudgetAccountCode { get; set; }

        [DataMember]
        public string MasterAccountCode { get; set; }

        [DataMember]
        public Boolean IsPosting { get; set; }

        [DataMember]
        public int Level { get; set; }

        [DataMember]
        public string ParentID { get; set; }

        [DataMember]
        public bool IsSplitUp { get; set; }

        [DataMember]
        public int TemplateSortOrder { get; set; }

        /// <summary>
        /// These four amounts are non-nullable decimals, so an amount that was never set reads as 0
        /// rather than as missing.
        /// </summary>
        [DataMember]
        public decimal BCGAmount { get; set; }

        [DataMember]
        public decimal AldaVanAmount { get; set; }

        [DataMember]
        public decimal BudgetAmount { get; set; }

        [DataMember]
        public decimal ActualAmount { get; set; }

        [DataMember]
        public string NodeType { get; set; }

        [DataMember]
        public bool IsLubOil { get; set; }

        /// <summary>
        /// These four costs are nullable, so null can stand for a cost that was not supplied, apart
        /// from a real 0.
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

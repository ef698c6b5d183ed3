/*
 * One cost line inside CrewTravelFixedInvoiceCostDetail, placed by chart template, rank and
 * nationality. It carries contract length, complement size, crew moves, a cost with optional
 * assumption and original figures, sort keys, a parent id, and flags for posting, split-up and
 * applicability.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CrewTravelFixedInvoiceCostSplitUp
    {
        [DataMember]
        public string ChartTemplateId { get; set; }

        [DataMember]
        public string RankDescription { get; set; }

        [DataMember]
        public string RankShortCode { get; set; }

        [DataMember]
        public string NationalityId { get; set; }

        [DataMember]
        public string Nationality { get; set; }

        [DataMember]
        public int ContractLength { get; set; }

        [DataMember]
        public int CrewComplement { get; set; }

        [DataMember]
        public string CostSplitupId { get; set; }

        [DataMember]
        public string PostingDescription { get; set; }

        [DataMember]
        public string SplitUpDescription { get; set; }

        [DataMember]
        public bool IsPosting { get; set; }

        [DataMember]
        public bool IsSplitUp { get; set; }

        /// <summary>
        /// Cost, OriginalCost and the nullable PercentageChange are stored separately; no code here
        /// computes one from the others.
        /// </summary>
        [DataMember]
        public decimal Cost { get; set; }

        [DataMember]
        public decimal? BudgetAssumptionCost { get; set; }

        [DataMember]
        public string RankType { get; set; }

        [DataMember]
        public string AccountCodeId { get; set; }

        [DataMember]
        public decimal CrewMoves { get; set; }

        /// <summary>
        /// RankSortOrder is a nullable int, CtdSortOrder an int and CtsSortOrder a decimal, so the
        /// three sort keys have different types and defaults.
        /// </summary>
        [DataMember]
        public int? RankSortOrder { get; set; }

        [DataMember]
        public bool IsTemplateIncluded { get; set; }


        [DataMember]
        public string Remarks { get; set; }

        [DataMember]
        public bool IsSplitUpApplicableForCba { get; set; }

        [DataMember]
        public bool IsNationalityApplicable { get; set; }

        [DataMember]
        public bool IsAlreadyExsistsInDatabase { get; set; }
        
        [DataMember]
        public string ParentCtdId { get; set; }

        [DataMember]
        public decimal OriginalCost { get; set; }

        [DataMember]
        public decimal? PercentageChange { get; set; }

        [DataMember]
        public int CtdSortOrder { get; set; }

        [DataMember]
        public decimal CtsSortOrder { get; set; }

        /// <summary>
        /// CtsGroupShortCode is a nullable value type, so a line can carry no group code at all.
        /// </summary>
        [DataMember]
        public CtsGroupingShortCode? CtsGroupShortCode { get; set; }

        [DataMember]
        public string ViewIdTree { get; set; }

        [DataMember]
        public string ChhId { get; set; }

        /// <summary>
        /// IsActive is a plain Boolean, so a line sent without it reads as inactive.
        /// </summary>
        [DataMember]
        public Boolean IsActive { get; set; }
    }
}

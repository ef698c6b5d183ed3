/*
 * Holds pay scale models: a header description, and an items response that returns three separate
 * lists of item names, wage element values and seniority rows. WageElementsAndContributions and
 * PayScaleItemsDetails both carry PswId, the field a consumer can join them on. No code here
 * performs that join, and every list starts out null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class PayScaleHeaderDetailsResponse
    {
        public string PayScaleHeaderId { get; set; }
        public string PayScaleDescription { get; set; }
        public string PayScaleCode { get; set; }
        public string TemplateName { get; set; }
        public DateTime StartDate { get; set; }
        public string Currency { get; set; }
        public string PayScaleContract { get; set; }
        public string Agreement { get; set; }
        public string Nationality { get; set; }
        public string WageGroupType { get; set; }
        public bool AllowSeniorityRates { get; set; }
    }
    public class PayScaleHeaderItemsResponse
    {
        public List<Lookup> PayScaleItemNames { get; set; }
        public List<WageElementsAndContributions> EarningsAndContribution { get; set; }
        public List<PayScaleItemsDetails> PayScaleItemsDetails { get; set; }
    }
    public class WageElementsAndContributions
    {
        public string PswId { get; set; }
        public string PsnId { get; set; }
        /// <summary>
        /// ColumnNumber is a plain int and Value is a nullable decimal, so a missing amount is null
        /// rather than 0.
        /// </summary>
        public int ColumnNumber { get; set; }
        public string PayscaleType { get; set; }
        public decimal? Value { get; set; }
    }
    public class PayScaleItemsDetails
    {
        public string PswId { get; set; }
        /// <summary>
        /// A nullable seniority year, so null differs from year 0.
        /// </summary>
        public int? SeniorityYear { get; set; }
        public string SeniorityRankId { get; set; }
        public string SeniorityRank { get; set; }
        public string SeniorityEquivalentRank { get; set; }
        public bool IsCancelled { get; set; }
    }
}

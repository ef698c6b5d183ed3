/*
 * General settings of one budget option, sent as a single data contract. They cover naming,
 * projection year, budget type, chart of accounts, bargaining-agreement and wage choices, overtime
 * and overlap figures, main and auxiliary engine data, bid and vessel links, dates and a total
 * amount. A list of BudgetMenuItem objects rides along as summary details. The class holds data
 * only and runs no validation, so any rule between fields is left to the code that fills or reads
 * it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOptionGeneralDetail
    {
        [DataMember]
        public string BudgetOptionId { get; set; }
        [DataMember]
        public string BudgetOptionName { get; set; }
        [DataMember]
        public int? ProjectionYear { get; set; }
        [DataMember]
        public string BudgetTypeId { get; set; }
        [DataMember]
        public string BudgetType { get; set; }
        [DataMember]
        public string ChartOfAccountId { get; set; }
        [DataMember]
        public string ChartOfAccount { get; set; }
        [DataMember]
        public bool IsCollectiveBargainingAggrement { get; set; }
        [DataMember]
        public bool IsInternationalTransportFederationOption { get; set; }
        [DataMember]
        public string WagesId { get; set; }
        [DataMember]
        public string BudgetOptionNotes { get; set; }
        /// <summary>
        /// Hour and overlap figures are nullable, so null means not entered while 0 is a real
        /// value.
        /// </summary>
        [DataMember]
        public decimal? GuaranteedRatingHours { get; set; }
        [DataMember]
        public decimal? AdditionalCateringHours { get; set; }
        [DataMember]
        public decimal? AdditionalRatingHours { get; set; }
        [DataMember]
        public decimal? OverlapOfficer { get; set; }
        [DataMember]
        public decimal? OverlapRating { get; set; }
        [DataMember]
        public string WagesGroupId { get; set; }
        [DataMember]
        public string WagesGroup { get; set; }
        /// <summary>
        /// Three states: true, false, or null when unset.
        /// </summary>
        [DataMember]
        public bool? IsFixedOrNonFixedInvoice { get; set; }
        [DataMember]
        public string CollectiveBargainingAggrementTypeId { get; set; }
        [DataMember]
        public string CollectiveBargainingAggrementTypeDescription { get; set; }
        [DataMember]
        public string WagesDescription { get; set; }
        [DataMember]
        public bool IsCopyAssumptionData { get; set; }
        [DataMember]
        public string MainEngineMaker { get; set; }
        [DataMember]
        public string MainEngineModel { get; set; }
        /// <summary>
        /// Each engine rating is carried twice, once as a nullable decimal and once as a
        /// Str-prefixed string. Nothing here keeps the two in step, so whoever sets one must set
        /// the other to keep them matching.
        /// </summary>
        [DataMember]
        public decimal? MainEngineMaximumContinuousRating { get; set; }
        [DataMember]
        public string StrMainEngineMaximumContinuousRating { get; set; }
        [DataMember]
        public string AuxillaryEngineMaker { get; set; }
        [DataMember]
        public string AuxillaryEngineModel { get; set; }
        [DataMember]
        public decimal? AuxillaryEngineMaximumContinuousRating { get; set; }
        [DataMember]
        public string StrAuxillaryEngineMaximumContinuousRating { get; set; }
        [DataMember]
        public string BidRequestId { get; set; }
        /// <summary>
        /// Unlike ProjectionYear, BudgetYear and BudgetSpecification are plain ints, so an unset
        /// value arrives as 0.
        /// </summary>
        [DataMember]
        public int BudgetYear { get; set; }
        [DataMember]
        public int BudgetSpecification { get; set; }
        [DataMember]
        public string TradingAreaId { get; set; }
        [DataMember]
        public decimal? BudgetMonth { get; set; }
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        /// <summary>
        /// All three dates are nullable and may be absent independently of each other. No ordering
        /// between start, end and due dates is checked here.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; }
        [DataMember]
        public decimal? BudgetTotalAmount { get; set; }
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public string CurId { get; set; }
        /// <summary>
        /// Summary rows. The list can be null when not supplied, which is not the same as an empty
        /// list, so readers have to handle both.
        /// </summary>
        [DataMember]
        public List<BudgetMenuItem> SummaryDetails { get; set; }
    }
}

/*
 * Read-side contract that flattens one budget option into a single object for display, along with
 * its bid request, client, vessel, chart header, currency, nationality, management type, wage and
 * cost-update details. It has no behaviour: every public property is an auto-property marked as a
 * data member. No member sets Name, so the property names themselves are the serialized member
 * names, and renaming one changes the wire format on both sides.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOptionDetail
    {
        [DataMember]
        public string ChartHeaderDescription { get; set; }
        [DataMember]
        public string BudgetOptionId { get; set; }
        [DataMember]
        public string BidRequestId { get; set; }
        [DataMember]
        public string BidRequestNumber { get; set; }
        [DataMember]
        public string BudgetOptionNumber { get; set; }
        /// <summary>
        /// Display text for the nationalities. The matching identifiers travel separately in
        /// OfficersNationalityIds and RatingsNationalityIds, each as a single string.
        /// </summary>
        [DataMember]
        public string OfficersNationality { get; set; }
        [DataMember]
        public string RatingsNationality { get; set; }
        [DataMember]
        public string BudgetOptionStatus { get; set; }
        /// <summary>
        /// Nullable count, so an option with no crew complement yet sends null, not 0.
        /// </summary>
        [DataMember]
        public int? CrewComplement { get; set; }
        [DataMember]
        public string BudgetType { get; set; }
        /// <summary>
        /// Crew and technical costs are nullable decimals, so a receiver can tell a cost that was
        /// never filled in from a total of zero.
        /// </summary>
        [DataMember]
        public decimal? CrewCost { get; set; }
        [DataMember]
        public decimal? TechnicalCost { get; set; }
        [DataMember]
        public string ContentVersionId { get; set; }
        [DataMember]
        public string ContentDocumentId { get; set; }
        [DataMember]
        public string OfficersNationalityIds { get; set; }
        [DataMember]
        public string RatingsNationalityIds { get; set; }
        [DataMember]
        public string ManagementTypeId { get; set; }
        [DataMember]
        public string ManagementTypeDesc { get; set; }
        [DataMember]
        public string CrewSummaryNotes { get; set; }
        [DataMember]
        public string BudgetSummaryNotes { get; set; }
        [DataMember]
        public string BidClientName { get; set; }
        [DataMember]
        public decimal? BidBudgetMonth { get; set; }
        /// <summary>
        /// Status colours travel as strings beside the status text, and no format is enforced on
        /// them here.
        /// </summary>
        [DataMember]
        public string BudgetOptionStatusBackColor { get; set; }
        [DataMember]
        public string BudgetOptionStatusForeColor { get; set; }
        [DataMember]
        public string BudgetClientId { get; set; }
        [DataMember]
        public string BudgetClientName { get; set; }
        [DataMember]
        public string BudgetName { get; set; }
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public string ImoNumber { get; set; }
        [DataMember]
        public string VesselType { get; set; }
        [DataMember]
        public string VesselSubType { get; set; }
        [DataMember]
        public string ChartHeaderId { get; set; }
        [DataMember]
        public string BudgetCurrency { get; set; }
        [DataMember]
        public string BidRequestStatusId { get; set; }
        [DataMember]
        public string BidRequestStatusDesc { get; set; }
        [DataMember]
        public string BudgetCbaDescription { get; set; }
        [DataMember]
        public BudgetBidRequestType BidRequestType { get; set; }
        [DataMember]
        public string WageGroupId { get; set; }
        [DataMember]
        public string BudgetCbaId { get; set; }
        [DataMember]
        public string WagesId { get; set; }
        [DataMember]
        public string TradingAreaId { get; set; }
        [DataMember]
        public string BudgetCostUpdatedBy { get; set; }
        /// <summary>
        /// Not nullable, so when no update time is set the value is DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime BudgetCostUpdatedOn { get; set; }
        [DataMember]
        public int? BidBudgetYear { get; set; }
        [DataMember]
        public int VesselCount { get; set; }
    }
}

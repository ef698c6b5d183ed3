/*
 * Carries the extra details of a bid request for budgeting a vessel's management. These cover the
 * request ids and types, currency and fees, and the vessel's build, engines, deadweight, flag and
 * trading area. They also cover the crew complement, preferred crew nationalities, and the budget
 * period, dates, months and year.
 */
using System;

namespace EvraTo.Contracts.Custom.Budget
{
    public class BidRequestAdditionalDetail
    {
        public string BidRequestNumber { get; set; }
        public string RequestType { get; set; }
        public string Currency { get; set; }
        public decimal? ManagementFees { get; set; }
        public string NameOfVessels { get; set; }
        public int? VesselBuiltYear { get; set; }
        public string VesselBuiltLocation { get; set; }
        public string MainEngineMaker { get; set; }
        public string MainEngineModel { get; set; }
        public decimal? MainEngineMaximumContinuousRating { get; set; }
        public string AuxillaryEngineMaker { get; set; }
        public string AuxillaryEngineModel { get; set; }
        public decimal? AuxillaryEngineMaximumContinuousRating { get; set; }
        public string VesselIMONumber { get; set; }
        public int? VesselDeadWeight { get; set; }
        public string Flag { get; set; }
        public string TradingArea { get; set; }
        /// <summary>
        /// A required int, while BidBudgetMonths and BidBudgetYear next to it are nullable.
        /// </summary>
        public int BudgetPeriod { get; set; }
        public string PreferredOfficeLocation { get; set; }
        public string GroupServiceExcluded { get; set; }
        public double? HullValue { get; set; }
        public string AdditionalRemarks { get; set; }
        public int? CrewComplement { get; set; }
        /// <summary>
        /// Not nullable, like IsWon, so it reads false when unset, unlike the many nullable numeric
        /// fields.
        /// </summary>
        public bool CBA { get; set; }
        /// <summary>
        /// Starts null; this type never creates the list, so readers must check for null before
        /// enumerating it.
        /// </summary>
        public System.Collections.Generic.List<CrewOptionDetail> PreferredCrewNationalityOptions { get; set; }
        public DateTime? BudgetFromDate { get; set; }
        public DateTime? BudgetToDate { get; set; }
        public decimal? BidBudgetMonths { get; set; }
        public bool IsWon { get; set; }
        public int? BidBudgetYear { get; set; }
        public string BidRequestId { get; set; }
        public string ManagementType { get; set; }
        public string VesselSubTypeId { get; set; }
        public string VesselType { get; set; }
        public string BidRequestType { get; set; }
    }
}

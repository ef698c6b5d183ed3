/*
 * Carries one row of operational budget data, with budget and actual amounts, currencies and some
 * vessel attributes, as a WCF data contract. Every property is a DataMember, so each one is
 * written under its own name. Value-type properties that are not nullable, such as
 * ReportHeaderDate, Year, RCDays and DeadWeight, are always sent. If unset they go out as their
 * defaults: DateTime.MinValue, 0 or 0.0. The amount, month and date properties are nullable and
 * can arrive as null.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class OperationalBudgetDetail
    {
        [System.Runtime.Serialization.DataMember()]
        public string BudgetOrVesselId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string BGH_Id { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string COY_Id { get; set; }

        /// <summary>
        /// This is not nullable. An unset value serializes as DateTime.MinValue, which consumers
        /// can mistake for a real date.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public DateTime ReportHeaderDate { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string BidRequestOrIMONumber { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string BudgetOrVesselName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string BudgetOffice { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ClientName { get; set; }

        /// <summary>
        /// Year is an int while Month is a decimal?, so code combining the two into a date needs a
        /// conversion and a null check on Month.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int Year { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal? Month { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string AccountCode { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int RCDays { get; set; }

        /// <summary>
        /// The budget, actual and other amounts are each nullable on their own. Summing them with +
        /// gives null if any operand is null, unless the nulls are coalesced first.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? BudgetAmount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal? ActualAmount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal? BCGAmount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal? AldaVanAmount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ChartHeaderId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ChartHeaderDescription { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int? Built { get; set; }

        /// <summary>
        /// A double, unlike the decimal amounts, so it carries binary floating-point rounding and
        /// should not be compared for exact equality.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double DeadWeight { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string BudgetCurrency { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ActualCurrency { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string VesselType { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string VesselSubType { get; set; }

        /// <summary>
        /// The start and end dates are independent nullables, and nothing here checks that
        /// StartDate comes before EndDate.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public DateTime? StartDate { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public DateTime? EndDate { get; set; }
    }
}

/*
 * Describes one previous budget or vessel record. The master part has names, client, year and
 * month, overall and per-account-code budget and actual totals, and a date range. The actuals part
 * adds the BGH_Id and COY_Id values, a report header date and the budget office. Several fields
 * hold either a budget value or a vessel value, as their names show.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class PreviousBudgetDetail
    {
        #region Properties

        #region MasterInfo

        [DataMember]
        public string BudgetOrVesselId { get; set; }

        [DataMember]
        public string AccountCode { get; set; }

        [DataMember]
        public string BidRequestOrIMONumber { get; set; }

        [DataMember]
        public int Year { get; set; }

        /// <summary>
        /// Month is a nullable decimal, so it can carry a fractional month count or be absent.
        /// </summary>
        [DataMember]
        public decimal? Month { get; set; }

        [DataMember]
        public string BudgetOrVesselName { get; set; }

        [DataMember]
        public string ClientName { get; set; }

        [DataMember]
        public decimal? TotalBudgetAmount { get; set; }

        [DataMember]
        public decimal? TotalBudgetForAccCodeAmount { get; set; }

        [DataMember]
        public decimal? TotalActualAmount { get; set; }

        [DataMember]
        public decimal? TotalActualForAccCodeAmount { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        #endregion // MasterInfo

        #region ActualInfo

        [DataMember]
        public string BGH_Id { get; set; }

        [DataMember]
        public string COY_Id { get; set; }

        /// <summary>
        /// Non-nullable, so a record without a report date reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime ReportHeaderDate { get; set; }

        [DataMember]
        public string BudgetOffice { get; set; }

        #endregion // ActualInfo 

        #endregion
    }
}

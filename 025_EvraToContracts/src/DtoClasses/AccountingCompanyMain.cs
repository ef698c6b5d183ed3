/*
 * A serializable data contract holding one company's period settings, keyed by CoyId (at most 4
 * characters). It covers financial year start and end, four ledger cutoff dates and a free-text
 * period end report status of up to 255 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    #region AccountingCompany DC
    [DataContract]
    [Serializable]
    public class AccountingCompanyMain
    {
        /// <summary>
        /// Each DateTime? here is null when no date is set, rather than DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime? AgentsLedgerCutoff { get; set; }
        [DataMember(Order = 5)]
        [Key]
        [StringLength(4)]
        public String CoyId { get; set; }

        [DataMember(Order = 2)]
        public DateTime? FinancialYearEnd { get; set; }

        [DataMember(Order = 3)]
        public DateTime? FinancialYearStart { get; set; }

        [DataMember(Order = 4)]
        public DateTime? GeneralLedgerCutoff { get; set; }

        [DataMember(Order = 8)]
        [StringLength(255)]
        public String PeriodEndReportStatus { get; set; }

        [DataMember(Order = 6)]
        public DateTime? PurchaseLedgerCutoff { get; set; }

        [DataMember(Order = 7)]
        public DateTime? SalesLedgerCutoff { get; set; }

    }
    #endregion

}

/*
 * Returns one vessel cash account row for a period: vessel, month and year text, account and
 * payroll status, and nullable opening and closing balances. It also carries currency data, header
 * and voucher references, approval status and approver, company and account type.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselCashAccountResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// Month and year arrive as display text, not as a date.
        /// </summary>
        public string MonthDesc { get; set; }
        public string YearDesc { get; set; }
        public string AccountStatus { get; set; }
        public string PayrollStatus { get; set; }
        public decimal? OpeningBalance { get; set; }
        public decimal? ClosingBalance { get; set; }
        /// <summary>
        /// CurrencyList is a single string rather than a collection.
        /// </summary>
        public string CurrencyList { get; set; }
        public string PayId { get; set; }
        public DateTime? LastTransactionDate { get; set; }
        public DateTime? LastReplicationDate { get; set; }
        public string CurrencyDescription { get; set; }
        public string AccountHeaderId { get; set; }
        public string VoucherNumber { get; set; }
        public string ApprovalStatusId { get; set; }
        public string ApprovalStatusDesc { get; set; }
        public string AccountApprovedBy { get; set; }
        public DateTime? AccountApprovedOn { get; set; }
        public string AccountingCompanyId { get; set; }
        public string AccountType { get; set; }
        public string AccountTypeDesc { get; set; }

    }
}

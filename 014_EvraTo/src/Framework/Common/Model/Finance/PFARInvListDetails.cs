/*
 * One row of an invoice list: vessel, charterer, voyage, voucher numbers, post date, currency, the
 * invoice total, total paid, balance and agent account.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PFARInvListDetails
    {
        public string? Vessel { get; set; }
        public string? Charterer { get; set; }
        public string? Voyage { get; set; }
        public string? VoucherNumber { get; set; }
        public string? DloyVoucherNumber { get; set; }
        public DateTime? PostDate { get; set; }
        public string? Currency { get; set; }
        /// <summary>
        /// Amounts are nullable, so a missing value reads null rather than 0.
        /// </summary>
        public decimal? InhTotalCurr { get; set; }
        public decimal? TotalPayment { get; set; }
        public decimal? TotalBalance { get; set; }
        public string? AgentAccount { get; set; }
    }
}

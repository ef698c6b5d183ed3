/*
 * Describes one awaiting-approval sales invoice: ids, customer, currency, amounts, date and notes.
 */
using System;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class AwaitingApprovalSalesInvoicesResponse
    {
        public string InvoiceId { get; set; }

        public string CoyId { get; set; }

        public string CustomerName { get; set; }

        public string CustomerCoyId { get; set; }

        public string CurrencyId { get; set; }

        /// <summary>
        /// Amount and AmountUSD are separate nullable values; neither is computed from the other
        /// here.
        /// </summary>
        public decimal? Amount { get; set; }

        public DateTime? InvoiceDate { get; set; }

        public string InvoiceNotes { get; set; }

        public decimal? AmountUSD { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 when never assigned.
        /// </summary>
        public int Attribute { get; set; }
    }
}

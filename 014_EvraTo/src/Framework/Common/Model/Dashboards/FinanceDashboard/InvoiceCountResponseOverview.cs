/*
 * Gives the invoice figures for one CoyID and VesId on a finance dashboard tile. Each invoice
 * state (dispute, pending, available for posting, posted, confirm, finalize, discount) has a
 * count, a USD total and a GrpCurr count. The tile also carries a journal awaiting approval count,
 * a proforma auth pending count and its pie chart slices.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class InvoiceCountResponseOverview
    {
        public string CoyID { get; set; }
        public string CoyName { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// Invoice counts, one per state; every state also has a USD total and a GrpCurr count
        /// further down, though those lists do not keep the same state order.
        /// </summary>
        public int DisputeInvoiceCount { get; set; }
        public int PendingInvoiceCount { get; set; }
        public int AvailableForPostInvoiceCount { get; set; }
        public int PostedInvoiceCount { get; set; }
        public int ConfirmInvoiceCount { get; set; }
        public int DiscountInvoiceCount { get; set; }
        public int FinalizeInvoiceCount { get; set; }
        /// <summary>
        /// USD sums for the states counted above; these decimals are not nullable, so each total
        /// reads as 0 until it is set.
        /// </summary>
        public decimal DisputedInvoiceAmountUSDTotal { get; set; }
        public decimal PendingInvoiceAmountUSDTotal { get; set; }
        public decimal AvailableForPostingInvoiceAmountUSDTotal { get; set; }
        public decimal PostedInvoiceAmountUSDTotal { get; set; }
        public decimal ConfirmInvoiceAmountUSDTotal { get; set; }
        public decimal FinalizeInvoiceAmountUSDTotal { get; set; }
        public decimal DiscountInvoiceAmountUSDTotal { get; set; }
        /// <summary>
        /// GrpCurr counts, one per invoice state; finalize comes before discount here, the reverse
        /// of the plain counts.
        /// </summary>
        public int DisputeInvoiceGrpCurrCount { get; set; }
        public int PendingInvoiceGrpCurrCount { get; set; }
        public int AvailableForPostInvoiceGrpCurrCount { get; set; }
        public int PostedInvoiceGrpCurrCount { get; set; }
        public int ConfirmInvoiceGrpCurrCount { get; set; }
        public int FinalizeInvoiceGrpCurrCount { get; set; }
        public int DiscountInvoiceGrpCurrCount { get; set; }
        public int JournalAwaitingApproval { get; set; }
        public int ProformaAuthPendingOrderCount { get; set; }
        /// <summary>
        /// Slices for the tile's pie chart; the list is null until it is assigned, so readers must
        /// check it before they iterate.
        /// </summary>
        public List<DashboardPiechartDetailsViewModel> VesselInvoicePieChartCountSummary { get; set; }

        /// <summary>
        /// Nothing to release: the tile's numbers are plain values.
        /// </summary>
        public void Cleanup()
        {
        }
    }
}

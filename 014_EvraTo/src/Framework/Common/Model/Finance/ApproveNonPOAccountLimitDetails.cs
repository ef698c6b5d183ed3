/*
 * Pairs a request that names a company, order, account and optional invoice date with a response
 * carrying non-PO approval limits and budget figures for that account.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ApproveNonPOAccountLimitDetailsRequest
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// Nullable, so the request may leave the invoice date unset.
        /// </summary>
        public DateTime? InvoiceDate { get; set; }
    }
    /// <summary>
    /// Every value here is a nullable decimal, so a limit or budget figure that does not exist
    /// stays null rather than zero.
    /// </summary>
    public class ApproveNonPOAccountLimitDetailsResponse
    {
        // Non PO Limits
        public decimal? OfficeLimit { get; set; }
        public decimal? VesselLimit { get; set; }
        public decimal? ClientLevel { get; set; }
        public decimal? Level1 { get; set; }
        public decimal? Level2 { get; set; }
        public decimal? Level3 { get; set; }
        // Budget
        public decimal? BudgetActualSpend { get; set; }
        public decimal? BudgetAmountAllocated { get; set; }
    }
}

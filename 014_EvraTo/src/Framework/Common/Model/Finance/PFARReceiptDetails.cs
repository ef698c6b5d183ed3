/*
 * Receipt row whose string fields start as empty strings, so they are not null unless assigned
 * null, while PostDate and the three amounts stay null when absent.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PFARReceiptDetails
    {
        public DateTime? PostDate { get; set; }
        public string Vessel { get; set; } = string.Empty;
        public string Charterer { get; set; } = string.Empty;
        public string Voyage { get; set; } = string.Empty;
        public string VoucherNumber { get; set; } = string.Empty;
        public string DLoyVoucherNumber { get; set; } = string.Empty;
        public string Currency { get; set; } = string.Empty;
        /// <summary>
        /// Amount, AmountOriginal and FunctionalAmount are set independently; nothing here keeps
        /// them consistent.
        /// </summary>
        public decimal? Amount { get; set; }
        public string AgentAccount { get; set; } = string.Empty;
        public string PayMethod { get; set; } = string.Empty;
        public decimal? AmountOriginal { get; set; }
        public decimal? FunctionalAmount { get; set; }
    }
}

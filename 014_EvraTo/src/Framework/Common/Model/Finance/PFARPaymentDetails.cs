/*
 * Payment row whose string fields start as empty strings, so they are not null unless a caller
 * assigns null; TransactionDate and AmountOriginal stay null when absent.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PFARPaymentDetails
    {
        public DateTime? TransactionDate { get; set; }
        public string AccID { get; set; } = string.Empty;
        public decimal? AmountOriginal { get; set; }
        public string Charterer { get; set; } = string.Empty;
        public string Voyage { get; set; } = string.Empty;
        public string DloyVoucher { get; set; } = string.Empty;
        public string Currency { get; set; } = string.Empty;
        public string GltID { get; set; } = string.Empty;
        public string GltVoucher { get; set; } = string.Empty;
        public string InhVoucher { get; set; } = string.Empty;
    }
}

/*
 * Carries the AP overview for one AccountingCompanyId: four int invoice counts and a CoyCurrency
 * string. An unset count reads as zero, not null.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class APDetailsOverviewConsolidatedResponse
    {
        public string AccountingCompanyId { get; set; } 

        public int AvailableForPostingInvoiceCount { get; set; }

        public int AvailableForPaymentInvoiceCount { get; set; }

        public int FinalisePaymentInvoiceCount { get; set; }

        public int ConfirmPaymentInvoiceCount { get; set; }

        public string CoyCurrency { get; set; }
    }
}

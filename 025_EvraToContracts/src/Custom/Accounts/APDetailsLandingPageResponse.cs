/*
 * Holds counts of invoices at successive payment stages for one accounting company: available for
 * posting, selected for payment, finalising, confirming, and discounted. It also carries the
 * company currency code and an identifier and description for display.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class APDetailsLandingPageResponse
    {
        [DataMember]
        public string CoyCurrency { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Counts are non-nullable ints, so an unset stage deserializes as 0 and cannot be told
        /// apart from a stage with no invoices.
        /// </summary>
        [DataMember]
        public int AvailableForPostingInvoiceCount { get; set; }

        [DataMember]
        public int SelectForPaymentInvoiceCount { get; set; }

        [DataMember]
        public int FinalisePaymentInvoiceCount { get; set; }

        [DataMember]
        public int ConfirmPaymentInvoiceCount { get; set; }

        [DataMember]
        public int DiscountedInvoiceCount { get; set; }
    }
}

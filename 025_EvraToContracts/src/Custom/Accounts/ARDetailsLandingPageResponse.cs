/*
 * Holds receivables-side figures for one accounting company: outstanding posted and part-paid
 * invoice counts, posted invoices with payments still to apply, and two supplier invoice integers.
 * It also carries the currency code, identifier and description.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ARDetailsLandingPageResponse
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
        /// Each int member defaults to 0 when not supplied.
        /// </summary>
        [DataMember]
        public int OutstandingInvoicePostedCount { get; set; }

        [DataMember]
        public int OutstandingPartialPaidCount { get; set; }

        [DataMember]
        public int PaymentsToBeAppliedInvoicePostedCount { get; set; }

        [DataMember]
        public int SupplierInvoiceStatus { get; set; }

        [DataMember]
        public int SupplierInvoiceCount { get; set; }
    }
}

/*
 * Describes one invoice considered for accrual. It holds the header and voucher identifiers, a
 * status code with its description, and the currency and supplier invoice date. It also carries
 * amounts in original and base form, source type fields (AstId, origin, sub-type, account type),
 * the account and non-chart account ids, and company and user details.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AccrualInvoiceDetail
    {
        [DataMember]
        public string InvoiceHeaderId { get; set; }

        [DataMember]
        public string Voucher { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public string CurrencyId { get; set; }

        [DataMember]
        public DateTime SupplierInvoiceDate { get; set; }

        [DataMember]
        public decimal OriginalAmount { get; set; }

        [DataMember]
        public decimal BaseAmount { get; set; }

        [DataMember]
        public string InvoiceHeaderAstId { get; set; }

        [DataMember]
        public string Supplier { get; set; }

        [DataMember]
        public string AstOrigin { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public int? AstAccType { get; set; }

        [DataMember]
        public string UserDisplayName { get; set; }

        [DataMember]
        public string StatusCodeDescription { get; set; }

        [DataMember]
        public string AccountId { get; set; }

        /// <summary>
        /// Declared as a public field rather than a property; it is still serialized because it
        /// carries DataMember.
        /// </summary>
        [DataMember]
        public string UpdateBy;

        [DataMember]
        public string AstSubType { get; set; }
        
        [DataMember]
        public string NonChartAccountIds { get; set; }

        [DataMember]
        public string CoyId { get; set; }
        /// <summary>
        /// Has no DataMember attribute, so the data contract serializer skips it: it is never sent,
        /// and a deserialized instance holds 0.
        /// </summary>
        public int ZpAccCount { get; set; }
    }
}

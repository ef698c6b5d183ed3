/*
 * Response data contract of totals per accounting company, company and currency, with an optional
 * invoice status and an aux code.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class InterCompanyTotalsResponse
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string AccountingCompanyName { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// Nullable int; its values are not defined here.
        /// </summary>
        [DataMember]
        public int? InvoiceStatus { get; set; }

        [DataMember]
        public string CurrencyId { get; set; }

        /// <summary>
        /// Six nullable totals: receivable only as posted, payable as posted and unposted, each
        /// split into accounted and unaccounted company; member names, spelling included, are the
        /// serialized names.
        /// </summary>
        [DataMember]
        public decimal? AccountedCompanyAccRecivablePosted { get; set; }

        [DataMember]
        public decimal? UnaccountedCompanyAccRecivablePosted { get; set; }

        [DataMember]
        public decimal? AccountedCompanyAccPayableUnposted { get; set; }

        [DataMember]
        public decimal? AccountedCompanyAccPayablePosted { get; set; }

        [DataMember]
        public decimal? UnaccountedCompanyAccPayableUnposted { get; set; }

        [DataMember]
        public decimal? UnaccountedCompanyAccPayablePosted { get; set; }

        [DataMember]
        public string AuxCode { get; set; }
    }
}

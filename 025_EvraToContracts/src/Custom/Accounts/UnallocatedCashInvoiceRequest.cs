/*
 * Holds the input for an unallocated cash invoice as a data contract, with every property
 * serialized.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class UnallocatedCashInvoiceRequest
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string AccountCode { get; set; }
        [DataMember]
        public string CurrencyId { get; set; }
        /// <summary>
        /// Amount and InvoiceDate are nullable, so a caller may leave them out. FileAttached is a
        /// plain bool that defaults to false.
        /// </summary>
        [DataMember]
        public decimal? Amount { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        [DataMember]
        public bool FileAttached { get; set; }
        [DataMember]
        public string CustomerCompanyId { get; set; }
        [DataMember]
        public string CustomerCoyId { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
    }
}

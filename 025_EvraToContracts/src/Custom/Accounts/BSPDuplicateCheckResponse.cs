/*
 * Result contract for a BSP duplicate check: reference number, nullable amount (so absent stays
 * distinct from zero) and invoice count.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class BSPDuplicateCheckResponse
    {
        [DataMember]
        public string ReferenceNumber { get; set; }

        [DataMember]
        public decimal? Amount { get; set; }

        [DataMember]
        public int NumberOfInvoices { get; set; }
    }
}

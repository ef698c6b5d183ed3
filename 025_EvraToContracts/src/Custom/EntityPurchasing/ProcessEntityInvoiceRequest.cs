/*
 * Carries an invoice id, a payment-completed flag and an optional invoice date as a single
 * processing request.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class ProcessEntityInvoiceRequest
    {
        [DataMember]
        public string ComparatorInvoiceId { get; set; }

        [DataMember]
        public bool IsPaymentCompleted { get; set; }

        [DataMember]
        public DateTime? InvoiceDate { get; set; }
    }
}

/*
 * Carries the decline of an entity quote: the supplier order, a reason id, free comments and an
 * optional response date that serializes as null when unset.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class DeclineEntityQuoteDetail
    {
        [DataMember]
        public string SupplierOrderId { get; set; }

        [DataMember]
        public string ReasonId { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public DateTime? ResponseDate { get; set; }
    }
}

/*
 * Describes one pending order line for a spare part, with its priority, requested quantity and an
 * optional expected delivery date.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class PendingEntityOrderSpareDetail
    {
        [DataMember]
        public string OrderNumber { get; set; }

        [DataMember]
        public string PsoId { get; set; }

        [DataMember]
        public string PsoDescription { get; set; }

        [DataMember]
        public string PatIdPriority { get; set; }

        [DataMember]
        public int RequestedQty { get; set; }

        /// <summary>
        /// Nullable, because a pending order may not have a delivery date yet.
        /// </summary>
        [DataMember]
        public DateTime? ExpectedDeliveryDate { get; set; }
    }
}

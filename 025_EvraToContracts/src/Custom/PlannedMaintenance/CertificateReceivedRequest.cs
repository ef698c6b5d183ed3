/*
 * Data contract that carries an order-certificate-received flag, an optional PurchaseOrderType and
 * a list of PendingCertificateOrderLine items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class CertificateReceivedRequest
    {
        [DataMember]
        public bool OrderCertificateReceived { get; set; }

        [DataMember]
        public PurchaseOrderType? OrderType { get; set; }

        [DataMember]
        public List<PendingCertificateOrderLine> PendingCertificateOrderLines { get; set; }
    }
}

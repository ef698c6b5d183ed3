/*
 * Sends a certificate-received flag and an order type with a list of
 * PendingCertificateEntOrderLine items from the Purchasing contracts.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Purchasing;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntOrderLineCertificateReceivedRequest
    {
        public bool OrderCertificateReceived { get; set; }
        public string OrderType { get; set; }
        public List<PendingCertificateEntOrderLine> PendingCertificateOrderLines { get; set; }
    }
}

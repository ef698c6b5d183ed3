/*
 * Data contract for an order line whose certificate status is tracked. It carries part details,
 * quantities, status, priority and order identity, plus flags for certificate required,
 * certificate received and criticality.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class PendingCertificateEntOrderLine
    {
        [DataMember]
        public string OrderLineId { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public string MakerRefNo { get; set; }
        [DataMember]
        public string DrawingPosition { get; set; }
        [DataMember]
        public string Unit { get; set; }
        [DataMember]
        public int QuantityOrdered { get; set; }
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// Nullable, unlike QuantityOrdered, so a line with no received quantity recorded
        /// serializes as null rather than zero.
        /// </summary>
        [DataMember]
        public int? ReceivedQty { get; set; }
        /// <summary>
        /// The three flags are nullable booleans, so null can appear alongside true and false.
        /// </summary>
        [DataMember]
        public bool? CertificateRequired { get; set; }
        [DataMember]
        public bool? CertificateReceived { get; set; }
        [DataMember]
        public bool? IsCritical { get; set; }
        [DataMember]
        public string Priority { get; set; }
        [DataMember]
        public string OrderNo { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string PurchaseOrderType { get; set; }
        [DataMember]
        public string Comments { get; set; }
        [DataMember]
        public string EpiId { get; set; }
        [DataMember]
        public string ComponentId { get; set; }
    }
}

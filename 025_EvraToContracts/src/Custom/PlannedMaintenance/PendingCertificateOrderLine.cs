/*
 * Summarizes an order line together with its certificate state, its serial number and its vessel,
 * as a data contract. Status, Priority and PurchaseOrderType are nullable enums from the
 * purchasing enumerations, so null means "not set" rather than the enum's zero member.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using System.Runtime.Serialization;


namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class PendingCertificateOrderLine
    {
        [DataMember]
        public string OrderLineId { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public string MakerRefNo { get; set; }
        [DataMember]
        public string PlateSheetNo { get; set; }
        [DataMember]
        public string DrawingPosition { get; set; }
        [DataMember]
        public string Unit { get; set; }
        [DataMember]
        public int QuantityOrdered { get; set; }
        [DataMember]
        public PurchaseOrderStatus? Status { get; set; }
        [DataMember]
        public int? ReceivedQty { get; set; }
        /// <summary>
        /// Both certificate flags are nullable, so a line reports required and received separately,
        /// and null on either means unknown.
        /// </summary>
        [DataMember]
        public bool? CertificateRequired { get; set; }
        [DataMember]
        public bool? CertificateReceived { get; set; }
        [DataMember]
        public bool? IsCritical { get; set; }
        [DataMember]
        public PurchaseOrderPriority? Priority { get; set; }
        [DataMember]
        public string OrderNo { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public PurchaseOrderType? PurchaseOrderType { get; set; }
        [DataMember]
        public string Comments { get; set; }
        [DataMember]
        public string VivId { get; set; }
        [DataMember]
        public string ComponentId { get; set; }
        [DataMember]
        public string SsnId { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string SnhId { get; set; }
        [DataMember]
        public string VesId { get; set; }
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public int AttachmentCount { get; set; }

        /// <summary>
        /// This is the only property without [DataMember]. Because the class is a [DataContract],
        /// DataContractSerializer and Json.NET both skip it on write and on read. Its value
        /// therefore exists only on the object in memory, unlike VesId and VesselName above.
        /// </summary>
        public string VesselId { get; set; }
    }
}

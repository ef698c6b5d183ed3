/*
 * Describes one invoiced order line as a WCF data contract: ordered, received and damaged
 * quantities, unit price, discount, subtotal and receipt and certificate flags.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class InvoiceOrderLineDetails
    {
        [DataMember]
        public int LineNo { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public string MakersReference { get; set; }
        [DataMember]
        public int QuantityOrdered { get; set; }
        [DataMember]
        public int QuantityReceived { get; set; }
        [DataMember]
        public decimal UnitPrice { get; set; }
        [DataMember]
        public decimal Discount { get; set; }
        [DataMember]
        public decimal SubTotal { get; set; }
        /// <summary>
        /// Has no DataMember attribute, so the data contract serializer skips it and a deserialized
        /// copy holds zero here.
        /// </summary>
        public int Units { get; set; }
        [DataMember]
        public byte IncorrectItem { get; set; }
        [DataMember]
        public bool IsReceivedInVessel { get; set; }
        [DataMember]
        public bool? CertificateRequired { get; set; }
        [DataMember]
        public int DamagedQuantity { get; set; }
        [DataMember]
        public string RemarkForDamagedQuantity { get; set; }
    }
}

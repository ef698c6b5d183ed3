/*
 * Carries the identifiers needed to attach a supplier to a catalogue as a WCF data contract. Every
 * member is a string id except one boolean flag, and each serializes under its property name.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class AttachCatalogueSupplier
    {
        [DataMember]
        public string CatalogueSupplierId { get; set; }
        [DataMember]
        public string CatalogueId { get; set; }
        [DataMember]
        public string CompanyId { get; set; }
        [DataMember]
        public string PortId { get; set; }
        [DataMember]
        public string CurrencyId { get; set; }
        [DataMember]
        public string SparePartId { get; set; }
        [DataMember]
        public string PatIdQuality { get; set; }
        [DataMember]
        public bool IsAttachItems { get; set; }
    }
}

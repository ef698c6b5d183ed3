/*
 * Serializable set of identifiers for attaching a catalogue to a supplier. IsAttachItems is the
 * only non-string member, and as a plain bool it reads false whenever the payload leaves it out.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntAttachCatalogueSupplier
    {
        [DataMember]
        public string EntCatSupplierId { get; set; }
        [DataMember]
        public string CatalogueId { get; set; }
        [DataMember]
        public string CompanyId { get; set; }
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

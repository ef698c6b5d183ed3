/*
 * Describes one inventory entry as a data contract, with its naming, reference and unit strings.
 * MappedComponent nests an EntityPurchInventoryEquip contract, which must itself be serializable
 * and may be null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityInventory
    {
        [DataMember]
        public string EpiId { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string EntityInventoryName { get; set; }
        [DataMember]
        public string MakerReferenceNumber { get; set; }
        [DataMember]
        public string DrawingPosition { get; set; }
        [DataMember]
        public string Comments { get; set; }
        [DataMember]
        public string MeasurementUnit { get; set; }
        [DataMember]
        public EntityPurchInventoryEquip MappedComponent { get; set; }
    }
}

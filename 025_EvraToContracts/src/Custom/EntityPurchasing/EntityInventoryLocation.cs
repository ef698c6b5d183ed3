/*
 * Gives the quantity at one location of an inventory entry. Quantity and Deleted are nullable, so
 * absence differs from zero or false.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityInventoryLocation
    {
        [DataMember]
        public string EilId { get; set; }
        [DataMember]
        public string EpiId { get; set; }
        [DataMember]
        public int? Quantity { get; set; }
        [DataMember]
        public bool? Deleted { get; set; }
        [DataMember]
        public string LocationName { get; set; }
        /// <summary>
        /// Lacks DataMember, so under the DataContract attribute it is not serialized and arrives
        /// null on the other side.
        /// </summary>
        public int? ReceivedQuantity { get; set; }
    }
}

/*
 * Holds one stock location's id, description and quantity figures, and is used as an item of a
 * movement's location list.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class InventoryLocationDetails
    {
        [DataMember]
        public string EilId { get; set; }

        [DataMember]
        public string LocationDescription { get; set; }

        [DataMember]
        public int CurrentQuantity { get; set; }

        /// <summary>
        /// ChangedQuantity is sent separately from CurrentQuantity, so the receiver can see the
        /// amount moved at that location.
        /// </summary>
        [DataMember]
        public int ChangedQuantity { get; set; }
    }
}

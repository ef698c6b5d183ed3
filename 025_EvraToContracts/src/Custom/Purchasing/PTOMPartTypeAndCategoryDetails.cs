/*
 * Links a category id, a type id and an inventory equipment id with a lock flag; IsLock is a plain
 * bool, so it reads false when not set.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class PTOMPartTypeAndCategoryDetails
    {
        [DataMember]
        public string CategoryId { get; set; }

        [DataMember]
        public string TOMVesInventoryEquipmentId { get; set; }

        [DataMember]
        public string TypeId { get; set; }

        [DataMember]
        public bool IsLock { get; set; }
    }
}

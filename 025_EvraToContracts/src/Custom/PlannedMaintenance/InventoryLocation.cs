/*
 * Records the quantity held at one named location for an inventory item; GoodReceiptDetail lists
 * these in InventoryLocations, and each can carry a further ConditionBasedStock breakdown.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;


namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class InventoryLocation
    {
        [DataMember]
        public string PltId { get; set; }
        [DataMember]
        public string VivId { get; set; }
        [DataMember]
        public string LocationName { get; set; }
        [DataMember]
        public string AppId { get; set; }
        [DataMember]
        public int Quantity { get; set; }
        /// <summary>
        /// Null until set, because there is no initializer; the property has the same name as its
        /// element type ConditionBasedStock.
        /// </summary>
        [DataMember]
        public List<ConditionBasedStock> ConditionBasedStock { get; set; }
        [DataMember]
        public string LocationHierarchy { get; set; }
    }
}

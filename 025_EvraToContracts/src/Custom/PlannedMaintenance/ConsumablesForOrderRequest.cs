/*
 * Carries six string criteria in one serializable request object: the vessel, consumable name,
 * maker reference, component, order and company ids. Any of them may be left null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class ConsumablesForOrderRequest
    {
        [DataMember]
        public string VesselId { get; set; }
        
        [DataMember]
        public string ConsumableName { get; set; }
        
        [DataMember]
        public string MakerReferenceNo { get; set; }
        
        [DataMember]
        public string ComponentId { get; set; }
        
        [DataMember]
        public string OrderNo { get; set; }
        
        [DataMember]
        public string CoyId { get; set; }
    }
}

/*
 * Carries VesselId and ComponentId with an optional GetChildComponentWorkOrders flag, and all
 * three are dropped when null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name="ComponentWorkOrderRequest")]
    public class ComponentWorkOrderRequest
    {
        [DataMember(Name = "VesselId", IsRequired = false, EmitDefaultValue = false)]
        public string VesselId { get; set; }

        [DataMember(Name = "ComponentId", IsRequired = false, EmitDefaultValue = false)]
        public string ComponentId { get; set; }

        /// <summary>
        /// A bool?, so false is still written, and the receiver can tell false apart from a flag
        /// that was not given.
        /// </summary>
        [DataMember(Name = "GetChildComponentWorkOrders", IsRequired = false, EmitDefaultValue = false)]
        public bool? GetChildComponentWorkOrders { get; set; }
    }
}

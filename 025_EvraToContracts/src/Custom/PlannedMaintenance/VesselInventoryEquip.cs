/*
 * Data contract for one equipment row. It holds id strings, component name, system area, position,
 * type, maker and class code, a nullable fitted count and a deleted flag.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class VesselInventoryEquip
    {
        [DataMember]
        public string VaiId { get; set; }

        [DataMember]
        public string ParId { get; set; }

        [DataMember]
        public string PtrId { get; set; }

        [DataMember]
        public string VivId { get; set; }

        [DataMember]
        public string ComponentName { get; set; }

        [DataMember]
        public string SystemAreaName { get; set; }

        [DataMember]
        public string ComponentPosition { get; set; }

        [DataMember]
        public string ComponentType { get; set; }

        /// <summary>
        /// Nullable, so an unknown fitted count stays distinct from zero.
        /// </summary>
        [DataMember]
        public int? NumberFitted { get; set; }

        /// <summary>
        /// A non-nullable bool, so it deserializes as false when the sender omits it.
        /// </summary>
        [DataMember]
        public bool Deleted { get; set; }

        [DataMember]
        public string ComponentMaker { get; set; }

        [DataMember]
        public string ComponentClassCode { get; set; }
    }

}

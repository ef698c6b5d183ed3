/*
 * Data contract for one inventory location entry. It holds ids, a nullable quantity, an AdjustROB
 * value with AdjustComment, the location name, condition and hierarchy, a project id and
 * description, and ids of another vessel and warehouse to allocate to.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class VesselInventoryLocation
    {
                [DataMember]
        public string PilId { get; set; }

        [DataMember]
        public string PltId { get; set; }

        [DataMember]
        public string VivId { get; set; }

        [DataMember]
        public int? Quantity { get; set; }

        [DataMember]
        public string MlaId { get; set; }

        /// <summary>
        /// Nullable int, so null means no adjustment was supplied, which is different from an
        /// adjustment of zero.
        /// </summary>
        [DataMember]
        public int? AdjustROB { get; set; }

        [DataMember]
        public string AdjustComment { get; set; }

        /// <summary>
        /// Unlike VesselInventoryEquip.Deleted, this is bool?, so it has three states: true, false,
        /// or not sent.
        /// </summary>
        [DataMember]
        public bool? Deleted { get; set; }

        [DataMember]
        public string LocationName { get; set; }

        [DataMember]
        public string LocationCondition { get; set; }

        [DataMember]
        public string MlaIdComment { get; set; }

        [DataMember]
        public string CommentType { get; set; }

        [DataMember]
        public string AppId { get; set; }

        [DataMember]
        public string LocationHierarchy { get; set; }

        [DataMember]
        public string PrjId { get; set; }

        [DataMember]
        public string PrjDescription { get; set; }

        [DataMember]
        public string AllocateToVesselVesId { get; set; }

        [DataMember]
        public string AllocateToVesselWarehouseId { get; set; }
    }


}

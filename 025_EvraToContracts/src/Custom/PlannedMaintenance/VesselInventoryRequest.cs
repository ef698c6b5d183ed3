/*
 * Data contract of criteria for a vessel inventory request. It holds the vessel, component and
 * order, part descriptors, a requested quantity, a multi-component switch and a list of purchase
 * basket ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class VesselInventoryRequest
    {
        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public string ComponentId { get; set; }

        [DataMember]
        public string OrderNumber { get; set; }

        [DataMember]
        public string COYId { get; set; }

        [DataMember]
        public string VesselInventoryId { get; set; }

        [DataMember]
        public string PartName { get; set; }

        [DataMember]
        public string MakerReferenceNumber { get; set; }

        [DataMember]
        public string DrawingPosition { get; set; }

        [DataMember]
        public string PlateSheetNumber { get; set; }

        [DataMember]
        public int? RequestedQty { get; set; }

        /// <summary>
        /// A plain bool, so it is false whenever the sender leaves it out.
        /// </summary>
        [DataMember]
        public bool SearchByMultipleComponent { get; set; }

        /// <summary>
        /// Not initialised here, so it is null unless the sender fills it.
        /// </summary>
        [DataMember]
        public List<string> PurchaseBasketIds { get; set; }

        [DataMember]
        public string SyaId { get; set; }

        [DataMember]
        public string PgrId { get; set; }
    }
}

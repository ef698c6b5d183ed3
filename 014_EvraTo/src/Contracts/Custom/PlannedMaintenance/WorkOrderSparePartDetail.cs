/*
 * Combines a VesselInventoryDetail with its alternative part numbers and mapped components.
 * RequiredInNext30Days reads 0 when unset, while PendingOrderCount can be null.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance 
{
    public class WorkOrderSparePartDetail 
    {
        public VesselInventoryDetail VesselInventoryDetail { get; set; }

        public List<AlternativePartNumber> AlternativePartNumber { get; set; }

        public List<string> MappedComponent { get; set; }

        public int RequiredInNext30Days { get; set; }

        public int? PendingOrderCount { get; set; }
    }

}

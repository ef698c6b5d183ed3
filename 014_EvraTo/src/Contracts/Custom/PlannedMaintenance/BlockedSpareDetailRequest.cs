/*
 * Identifies a vessel, inventory item and optional PstId and PtrId references, and carries a list
 * of WorkOrderRequiredSpareDetail entries plus an MlaIdSource value.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class BlockedSpareDetailRequest
    {
        public string VesselId { get; set; }

        public string InventoryId { get; set; }

        /// <summary>
        /// To bind PST ID
        /// </summary>
        public string PstId { get; set; }

        public string PtrId { get; set; }

        public List<WorkOrderRequiredSpareDetail> BlockSpareDetail { get; set; }

        public string MlaIdSource { get; set; }
    }
}

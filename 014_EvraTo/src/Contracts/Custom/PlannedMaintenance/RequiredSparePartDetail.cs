/*
 * Gathers inventory, alternative part numbers, mapped components and locations for one required
 * spare part.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RequiredSparePartDetail
    {
        public VesselInventoryDetail VesselInventoryDetail { get; set; }
        public List<AlternativePartNumber> AlternativePartNumber { get; set; }
        public List<string> MappedComponent { get; set; }
        public int RequiredInNext30Days { get; set; }
        public List<VesselInventoryLocation> SpareLocations { get; set; }
        /// <summary>
        /// Nullable, unlike RequiredInNext30Days, so an unknown pending count stays null rather
        /// than becoming 0.
        /// </summary>
        public int? PendingOrderCount { get; set; }
    }
}

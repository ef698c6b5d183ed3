/*
 * Request for a vessel's inventory location groups; IncludeUnmappedLocations defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class InventoryLocationGroupRequest
    {
        public string VesselId { get; set; }

        public bool IncludeUnmappedLocations { get; set; } = false;
    }
}

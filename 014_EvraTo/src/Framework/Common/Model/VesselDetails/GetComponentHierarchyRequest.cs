/*
 * Vessel, component and system area IDs that scope a component hierarchy lookup.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetComponentHierarchyRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
        public string SystemAreaId { get; set; }
    }
}

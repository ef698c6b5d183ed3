
/*
 * Filters component attributes by system area, search text and an optional active state.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentAttributeRequest
    {
        public string SystemAreaId { get; set; }
        public string SearchText { get; set; }
        public bool? IsActive { get; set; }
    }
}

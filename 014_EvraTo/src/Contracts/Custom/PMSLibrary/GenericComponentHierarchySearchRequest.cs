/*
 * Selects a component and a system area for a generic component hierarchy search.
 */
namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class GenericComponentHierarchySearchRequest
    {

        public string ComponentId { get; set; }
        public string SystemAreaId { get; set; }
    }
}

/*
 * Flat hierarchy node carrying a name, parent and top-area ids, and an integer Index that defaults
 * to zero.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentHierarchyResponse
    {
        public string ParentId { get; set; }
        public string PgrId { get; set; }
        public string TopSystemAreaId { get; set; }
        public int Index { get; set; }
        public string PtrId { get; set; }
        public string Name { get; set; }
    }
}

/*
 * Flat node record holding a name, component, category and parent ids as plain strings.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentCategoryTreeResponse
    {
        public string Name { get; set; }
        public string ComponentId { get; set; }
        public string CategoryId { get; set; }
        public string SyaId { get; set; }
        public string ParentId { get; set; }
    }
}

/*
 * Describes one mapped component by name, position, maker, model and class code, the PtrId, PgrId
 * and HemId ids, and deleted and critical flags that read false unless set.
 */
namespace EvraTo.Contracts.Custom.Common
{
    public class HierarchyExplorerMappingDetail
    {
        public string PtrId { get; set; }
        public bool IsDeleted { get; set; }
        public string ComponentName { get; set; }
        public string Position { get; set; }
        public string Maker { get; set; }
        public string Model { get; set; }
        public string ClassCode { get; set; }
        public string PgrId { get; set; }
        public string HemId { get; set; }
        public bool IsCritical { get; set; }
    }
}

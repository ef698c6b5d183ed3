/*
 * Holds one system area entry with its CrsId, PgrId, name and CrsIdParent.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentRotationSystemArea
    {
        public string CrsId { get; set; }
        public string PgrId { get; set; }
        public string VesComponentName { get; set; }
        public string CrsIdParent { get; set; }
    }
}

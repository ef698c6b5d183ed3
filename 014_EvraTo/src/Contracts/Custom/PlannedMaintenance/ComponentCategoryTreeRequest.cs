namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Which part of a vessel's (or the master) system area / component tree to read: the
    /// vessel, and the system area or component whose children are wanted.
    /// </summary>
    public class ComponentCategoryTreeRequest
    {
        public string VesselId { get; set; }
        public string ModuleId { get; set; }
        public bool UseTreeWithComponentHierarchy { get; set; }
        public string HierarchyTemplateId { get; set; }
        public string TopSystemAreaId { get; set; }
        public string SystemAreaId { get; set; }
        public string ComponentId { get; set; }
    }
}

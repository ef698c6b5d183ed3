namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// What a system area tree of a vessel is loaded with: the vessel, which tree (master or
    /// vessel, with the component hierarchy or not), the system area and component it opens on,
    /// and the component search values that narrow it.
    /// </summary>
    public class SystemAreaTreeSearchRequest
    {
        public string VesselId { get; set; }

        public string ModuleId { get; set; }

        public bool ShowMasterTree { get; set; }

        /// <summary>
        /// The tree is read again rather than taken from what was loaded.
        /// </summary>
        public bool RefreshTree { get; set; }

        public bool UseTreeWithComponentHierarchy { get; set; }

        public string HierarchyTemplateId { get; set; }

        public string TopSystemAreaId { get; set; }

        public string SyatemAreaId { get; set; }

        public string ComponentId { get; set; }

        public string ComponentName { get; set; }

        public string AlternateName { get; set; }

        public string AlternativeNumber { get; set; }

        public string ClassCode { get; set; }

        public string MakerId { get; set; }

        public string ModelId { get; set; }

        public string DesignerId { get; set; }

        public bool? IsAssigned { get; set; }

        public bool? IsCritical { get; set; }

        public bool? OnlyWithClassCode { get; set; }
    }
}

/*
 * Describes one row of a component explorer search result: the vessel, component, system area,
 * designer, maker and model, each as an id with its display name, plus flags for active state,
 * criticality and the counter types the component has.
 */
namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class ComponentExplorerSearchResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string PtrId { get; set; }
        public string ComponentName { get; set; }
        public string PtrParentId { get; set; }
        public string SystemAreaId { get; set; }
        public string SystemAreaName { get; set; }
        public bool IsActive { get; set; }
        public bool IsCritical { get; set; }
        public string DesignerId { get; set; }
        public string Designer { get; set; }
        public string MakerId { get; set; }
        public string MakerName { get; set; }
        public string TypeId { get; set; }
        public string ModelType { get; set; }
        public string Position { get; set; }
        public string ClassCode { get; set; }
        /// <summary>
        /// The three counter flags are independent, so a component may have any combination of
        /// running hours, revolution and event counters, including none.
        /// </summary>
        public bool HasRunningHoursCounter { get; set; }
        public bool HasRevolutionCounter { get; set; }
        public bool HasEventsCounter { get; set; }
    }
}

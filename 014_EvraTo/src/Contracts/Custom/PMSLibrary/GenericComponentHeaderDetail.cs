/*
 * Summarises a generic component for display: the component and its system area, maker, model,
 * designer and parent, each as an id with a name where one is given, plus flags for active,
 * deleted and counter state and for whether spares, schedule tasks or child components exist.
 */
namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class GenericComponentHeaderDetail
    {
        public string ComponentId { get; set; }
        public string ComponentCode { get; set; }
        public string ComponentName { get; set; }
        public bool IsCritical { get; set; }
        public string MakerName { get; set; }
        public string Designer { get; set; }
        public string Model { get; set; }
        public string SystemAreaId { get; set; }
        public string SystemAreaName { get; set; }
        public string MakerId { get; set; }
        public string ModelId { get; set; }
        public string DesignerId { get; set; }
        public string ParentComponentId { get; set; }
        public bool IsActive { get; set; }
        public bool HasRunningHoursCounter { get; set; }
        public bool HasRevolutionsCounter { get; set; }
        public bool HasEventsCounter { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// These flags tell a caller that related data exists, even though the header itself
        /// carries none of those lists.
        /// </summary>
        public bool HasSpares { get; set; }
        public bool HasScheduleTasks { get; set; }
        public bool HasChildComponents { get; set; }
    }
}

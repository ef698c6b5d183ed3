using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Hierarchy Explorer Search request
    /// </summary>
    public class HierarchyExplorerSearchRequest
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// System Area Level1 Id
        /// </summary>
        public string TopSystemAreaId { get; set; }

        /// <summary>
        /// System Area (SystemArea AND SubSystemArea) Id
        /// </summary>
        public string SystemAreaId { get; set; }

        /// <summary>
        /// Primary Component Id
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// Component Name
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Critical Component
        /// </summary>
        public int IsCritical { get; set; }

        /// <summary>
        /// Component Class Code
        /// </summary>
        public string ClassCode { get; set; }

        /// <summary>
        /// Designer Id
        /// </summary>
        public string DesignerId { get; set; }

        /// <summary>
        /// Maker Id
        /// </summary>
        public string MakerId { get; set; }

        /// <summary>
        /// Model Id
        /// </summary>
        public string ModelId { get; set; }

        /// <summary>
        /// Is Component Mapped (0-3) Departments
        /// </summary>
        public int IsUnAssigned { get; set; }

        /// <summary>
        /// Alternative Number (Tag Number)
        /// </summary>
        public string AlternativeNumber { get; set; }

        /// <summary>
        /// Alternative Type Name (Tag Type)
        /// </summary>
        public string AlternateName { get; set; }

        /// <summary>
        /// Only Active Components with Class Code Entered
        /// </summary>
        public int OnlyWithClassCode { get; set; }

        /// <summary>
        /// Gets the Department Id
        /// </summary>
        public string DepartmentId { get; set; }

        /// <summary>
        /// Gets the value to only get active components
        /// </summary>
        public bool GetActive { get; set; }

        /// <summary>
        /// Unit Room Stock/VLSFO Id
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// Hierarchy Explorer Mapping Source
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public HierarchyExplorerMappingSource MappingSource { get; set; }

        /// <summary>
        /// Boolean to show marketplace icon
        /// </summary>
        public bool? ShowMarketPlaceIcon { get; set; }
    }
}

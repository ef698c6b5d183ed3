namespace EvraTo.Contracts.Custom.ComponentMaintainer
{
    using System.Collections.Generic;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Every filter is optional. Strings and lists stay null unless set, so the service has to
    /// treat null as "no filter".
    /// </summary>
    public class GenericComponentSearchRequest
    {
        /// <summary>
        /// Gets or sets the top system area identifier.
        /// </summary>
        /// <value>
        /// The top system area identifier.
        /// </value>
        public string TopSystemAreaId { get; set; }

        /// <summary>
        /// Gets or sets the system area identifier.
        /// </summary>
        /// <value>
        /// The system area identifier.
        /// </value>
        public string SystemAreaId { get; set; }

        /// <summary>
        /// Gets or sets the PTR identifier.
        /// </summary>
        /// <value>
        /// The PTR identifier.
        /// </value>
        public string PtrId { get; set; }

        /// <summary>
        /// Gets or sets the department ids.
        /// </summary>
        /// <value>
        /// The department ids.
        /// </value>
        public List<string> DepartmentIds { get; set; }

        /// <summary>
        /// Gets or sets the ves group type ids.
        /// </summary>
        /// <value>
        /// The ves group type ids.
        /// </value>
        public List<string> VesGroupTypeIds { get; set; }

        /// <summary>
        /// Gets or sets the name of the component.
        /// </summary>
        /// <value>
        /// The name of the component.
        /// </value>
        public string ComponentName { get; set; }

        /// <summary>
        /// Gets or sets the maker identifier.
        /// </summary>
        /// <value>
        /// The maker identifier.
        /// </value>
        public string MakerId { get; set; }

        /// <summary>
        /// Gets or sets the model identifier.
        /// </summary>
        /// <value>
        /// The model identifier.
        /// </value>
        public string ModelId { get; set; }

        /// <summary>
        /// Gets or sets the designer identifier.
        /// </summary>
        /// <value>
        /// The designer identifier.
        /// </value>
        public string DesignerId { get; set; }

        /// <summary>
        /// Gets or sets the criticality.
        /// </summary>
        /// <value>
        /// The criticality.
        /// </value>
        public bool? Criticality { get; set; }

        /// <summary>
        /// Gets or sets the alternatiive number.
        /// </summary>
        /// <value>
        /// The alternatiive number.
        /// </value>
        public string AlternatiiveNumber { get; set; }
    }

    /// <summary>
    /// One component match. PtrParentId links it to its parent component, and MappedVesselGroups
    /// may be null when no groups are returned.
    /// </summary>
    public class GenericComponentSearchResponse
    {
        public string PtrId { get; set; }

        public string ComponentName { get; set; }

        public string ComponentCode { get; set; }

        public string PtrParentId { get; set; }

        public string SystemAreaId { get; set; }

        public string SystemAreaName { get; set; }

        public string DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Non-nullable here, while the request's Criticality is nullable. A response therefore
        /// always reports true or false, even when the request left criticality unfiltered.
        /// </summary>
        public bool IsCritical { get; set; }

        public List<string> MappedVesselGroups { get; set; }

        public string DesignerId { get; set; }

        public string Designer { get; set; }

        public string MakerId { get; set; }

        public string MakerName { get; set; }

        public string TypeId { get; set; }

        public string ModelType { get; set; }
    }
}

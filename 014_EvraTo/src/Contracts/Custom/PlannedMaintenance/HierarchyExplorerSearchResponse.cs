namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Represents the hierarchy explorer response
    /// </summary>
    public class HierarchyExplorerSearchResponse
    {
        /// <summary>
        /// Component ID
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// SystemArea ID
        /// </summary>
        public string SystemAreaId { get; set; }

        /// <summary>
        /// SystemArea
        /// </summary>
        public string SystemArea { get; set; }

        /// <summary>
        /// parent component id
        /// </summary>
        public string ParentComponentId { get; set; }
       
        /// <summary>
        /// Component Name
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Department
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// Position
        /// </summary>
        public string Position { get; set; }

        /// <summary>
        /// Class. Code
        /// </summary>
        public string ComponentClassCode { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        public string ComponentType { get; set; }

        /// <summary>
        /// Maker
        /// </summary>
        public string Maker { get; set; }

        /// <summary>
        /// Designer
        /// </summary>
        public string Designer { get; set; }

        /// <summary>
        /// Critical
        /// </summary>
        public bool IsCritical { get; set; }

        /// <summary>
        /// Active
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Total Record
        /// </summary>
        public int TotalRecords { get; set; }

        /// <summary>
        /// Gets or sets the flag to indicate whether the component
        /// has been linked to an HDM module(hardware or maintenance for data sharing
        /// </summary>
        public bool IsHDMComponentLinked { get; set; }

        /// <summary>
        /// Gets or sets whether Marketplace Integration is active
        /// </summary>
        public bool? IsMarketPlaceActive { get; set; }
    }
}

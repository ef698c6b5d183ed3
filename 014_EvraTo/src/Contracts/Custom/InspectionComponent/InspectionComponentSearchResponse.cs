using System;

namespace EvraTo.Contracts.Custom.InspectionComponent
{
    /// <summary>
    /// Inspection Component Search Response
    /// </summary>
    public class InspectionComponentSearchResponse
    {
        /// <summary>
        /// Component Id
        /// </summary>
        public string ComponentId { get; set; }
        /// <summary>
        /// Component Name
        /// </summary>
        public string ComponentName { get; set; }
        /// <summary>
        /// Component Type
        /// </summary>
        public string ComponentType { get; set; }
        /// <summary>
        /// System Area Id
        /// </summary>
        public string SystemAreaId { get; set; }
        /// <summary>
        /// Position
        /// </summary>
        public string Position { get; set; }
        /// <summary>
        /// Is Active
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Parent Component Id
        /// </summary>
        public string ParentComponentId { get; set; }
        /// <summary>
        /// Is Critical
        /// </summary>
        public Byte? IsCritical { get; set; }
        /// <summary>
        /// Component Class Code
        /// </summary>
        public string ComponentClassCode { get; set; }
        /// <summary>
        /// Maker
        /// </summary>
        public string Maker { get; set; }
        /// <summary>
        /// Designer
        /// </summary>
        public string Designer { get; set; }
        /// <summary>
        /// Serial Number
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Alternative Number
        /// </summary>
        public string AlternativeNumber { get; set; }
        /// <summary>
        /// Alternate Name
        /// </summary>
        public string AlternateName { get; set; }
        /// <summary>
        /// Component Code
        /// </summary>
        public string ComponentCode { get; set; }
        /// <summary>
        /// Maker Id
        /// </summary>
        public string MakerId { get; set; }
    }
}

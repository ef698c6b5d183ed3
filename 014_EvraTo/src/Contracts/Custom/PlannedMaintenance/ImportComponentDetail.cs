using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Import component api request
    /// </summary>
    public class ImportComponentDetail
    {
        /// <summary>
        /// Vessel id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Planned group id
        /// </summary>
        public string PgrId { get; set; }

        /// <summary>
        /// System area name
        /// </summary>
        public string SystemAreaName { get; set; }

        /// <summary>
        /// Component name
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Component position
        /// </summary>
        public string Position { get; set; }

        /// <summary>
        /// Department id
        /// </summary>
        public string DepartmentId { get; set; }

        /// <summary>
        /// Department name
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// Designer ID
        /// </summary>
        public string DesignerId { get; set; }

        /// <summary>
        /// Designer name
        /// </summary>
        public string Designer { get; set; }

        /// <summary>
        /// Maker ID
        /// </summary>
        public string MakerId { get; set; }

        /// <summary>
        /// Maker name
        /// </summary>
        public string Maker { get; set; }

        /// <summary>
        /// Model id
        /// </summary>
        public string ModelId { get; set; }

        /// <summary>
        /// Model name
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// Status of component
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Component serial number
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Alternative/Tag name
        /// </summary>
        public string AlternateName { get; set; }

        /// <summary>
        /// Alternaative type id
        /// </summary>
        public string AlternateTypeId { get; set; }

        /// <summary>
        /// Alternaative type name
        /// </summary>
        public string AlternateType { get; set; }

        /// <summary>
        /// Alternaative number/ Tag number
        /// </summary>
        public string AlternateNumber { get; set; }

        /// <summary>
        /// Other remarks
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// Class code
        /// </summary>
        public string ClassCode { get; set; }

        /// <summary>
        /// Class society
        /// </summary>
        public string ClassSociety { get; set; }

        /// <summary>
        /// Equipment class name
        /// </summary>
        public string EquipmentClassName { get; set; }

        /// <summary>
        /// Whether component has warranty
        /// </summary>
        public bool Warranty { get; set; }

        /// <summary>
        /// Warranty date
        /// </summary>
        public DateTime? WarrantyDate { get; set; }

        /// <summary>
        /// Identitiy number
        /// </summary>
        public int IdentityNumber { get; set; }

        /// <summary>
        /// Parent component id
        /// </summary>
        public string ParentPtrId { get; set; }
    }
}

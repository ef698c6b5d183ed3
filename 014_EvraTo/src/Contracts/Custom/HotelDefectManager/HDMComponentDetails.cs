using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    /// <summary>
    /// HDM Component Detail 
    /// </summary>
    public class HDMComponentDetails
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesId { get; set; }
        /// <summary>
        /// Purchase group id
        /// </summary>
        public string PgrId { get; set; }
        /// <summary>
        /// Part Ref
        /// </summary>
        public string PtrId { get; set; }
        /// <summary>
        /// Part Ref Parent id
        /// </summary>
        public string PtrParentId { get; set; }
        /// <summary>
        /// Component Code
        /// </summary>
        public string ComponentCode { get; set; }
        /// <summary>
        /// Component Name
        /// </summary>
        public string ComponentName { get; set; }
        /// <summary>
        /// Position
        /// </summary>
        public string Position { get; set; }
        /// <summary>
        /// Department Id
        /// </summary>
        public string DepartmentId { get; set; }
        /// <summary>
        /// DesignerName
        /// </summary>
        public string Designer { get; set; }
        /// <summary>
        /// DesignerId
        /// </summary>
        public string DesignerId { get; set; }
        /// <summary>
        /// Maker Name
        /// </summary>
        public string MakerName { get; set; }
        /// <summary>
        /// Maker Id
        /// </summary>
        public string MakerId { get; set; }
        /// <summary>
        /// Model TypeName
        /// </summary>
        public string ModelType { get; set; }
        /// <summary>
        /// Model Type Id
        /// </summary>
        public string ModelTypeId { get; set; }
        /// <summary>
        /// Serial Number
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Alternate Name
        /// </summary>
        public string AlternateName { get; set; }
        /// <summary>
        /// Alternative Number Id
        /// </summary>
        public string AlternativeNumberId { get; set; }
        /// <summary>
        /// Alternative Number
        /// </summary>
        public string AlternativeNumber { get; set; }
        /// <summary>
        /// Deleted
        /// </summary>
        public bool Deleted { get; set; }
        /// <summary>
        /// Is Active
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Is Critical
        /// </summary>
        public bool IsCritical { get; set; }
        /// <summary>
        /// Is Event Counter
        /// </summary>
        public bool IsEventCounter { get; set; }
        /// <summary>
        /// Is Revolution Counter
        /// </summary>
        public bool IsRevolutionCounter { get; set; }
        /// <summary>
        /// Is Running Hours Counter
        /// </summary>
        public bool IsRunningHoursCounter { get; set; }
        /// <summary>
        /// Remarks
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// Warranty End Date
        /// </summary>
        public DateTime? WarrantyEndDate { get; set; }
        /// <summary>
        /// Icon Type id
        /// </summary>
        public string MlaIdIconType { get; set; }
        /// <summary>
        /// Hdm Work orders
        /// </summary>
        public List<HDMWorkOrder> WorkOrder { get; set; }
        /// <summary>
        /// Counter Runtime detail
        /// </summary>
        public List<ComponentRunTimeDetail> ComponentRunTimeDetail { get; set; }
        /// <summary>
        /// Mapped spare parts
        /// </summary>
        public List<HDMComponentMappedSpares> MappedSpareParts { get; set; }
        /// <summary>
        /// Defect type mapped to component
        /// </summary>
        public List<MapDefectTypeToComponent> MapDefectTypeToComponentDetail { get; set; }
        /// <summary>
        /// Linked Part ref components
        /// </summary>
        public List<HierarchyExplorerMappingDetail> LinkedPMSComponents { get; set; }
    }
}

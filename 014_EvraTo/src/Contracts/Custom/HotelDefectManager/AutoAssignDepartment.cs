using System;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    /// <summary>
    /// Auto Assign Department Object
    /// </summary>
    public class AutoAssignDepartment
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Location Id
        /// </summary>
        public string HaoId { get; set; }
        /// <summary>
        /// Area Id
        /// </summary>
        public string HavId { get; set; }
        /// <summary>
        /// Area Id
        /// </summary>
        public string AreaId { get; set; }
        /// <summary>
        /// Area Name
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// Equipment Group Id
        /// </summary>
        public string GroupId { get; set; }
        /// <summary>
        /// Equipment Group Name
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// Defect Type Id
        /// </summary>
        public string DefectTypeId { get; set; }
        /// <summary>
        /// Defect Type
        /// </summary>
        public string DefectType { get; set; }
        /// <summary>
        /// Department Id
        /// </summary>
        public string DepartmentId { get; set; }
        /// <summary>
        /// Department
        /// </summary>
        public string Department { get; set; }
        /// <summary>
        /// Updated By
        /// </summary>
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Updated On
        /// </summary>
        public DateTime UpdatedOn { get; set; }
        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}

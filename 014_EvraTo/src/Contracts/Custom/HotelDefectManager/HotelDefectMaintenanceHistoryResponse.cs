/*
 * One row of hotel defect maintenance history. It flattens the defect, its status, crew member,
 * cabin, department, rank, fix type and linked PMS equipment into scalar fields. Ids sit beside
 * their short codes and descriptions. Dates and IsCritical are nullable, so null marks a missing
 * value rather than false or a default date.
 */
using System;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectMaintenanceHistoryResponse
    {
        public string HdwId { get; set; }
        public string HrwId { get; set; }
        public string PtrId { get; set; }
        public string HotelDefectNumber { get; set; }
        public string DefectDescription { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string EquipmentName { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public DateTime? DueDate { get; set; }
        public string CabinId { get; set; }
        public string CabinName { get; set; }
        public string DepId { get; set; }
        public string DepartmentShortCode { get; set; }
        public string DepartmentName { get; set; }
        public string PgrId { get; set; }
        /// <summary>
        /// Nullable, so critical status can be unknown; null is not the same as false.
        /// </summary>
        public bool? IsCritical { get; set; }
        public DateTime? ClosedDate { get; set; }
        public string DefectFixTypeId { get; set; }        
        public string DefectFixType { get; set; }        
        public string CrewId { get; set; }
        public string ReferenceDefectNumber { get; set; }
        public string IndicationTypeId { get; set; }
        public string HjbId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }

        public string ReferenceHotelDefectId { get; set; }
        /// <summary>
        /// This is a second department set, separate from DepId and its short code and name above;
        /// the two may differ.
        /// </summary>
        public string DepartmentId { get; set; }
        public string DefectDepartmentShortCode { get; set; }
        public string DefectDepartmentName { get; set; }
        public string PriorityDescription { get; set; }
        public DateTime? DateRaised { get; set; }

        /// <summary>
        /// The PMS-prefixed fields are separate from PtrId and EquipmentName above; nothing here
        /// ties the two sets together.
        /// </summary>
        public string PMSPtrId { get; set; }

        public string PMSEquipmentName { get; set; }

    }
}

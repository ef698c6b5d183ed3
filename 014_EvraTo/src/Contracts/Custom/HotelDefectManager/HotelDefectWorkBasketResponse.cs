/*
 * One row of the hotel defect work basket. It flattens a defect work order together with its
 * status, priority, cabin, department, rank, crew, fix type, schedule frequency, do-not-disturb
 * details, creator and linked requisition count. Every member except IsDoNotDisturb and
 * LinkedRequisitionCount is a string or nullable, so a missing value arrives as null. Those two
 * non-nullable members read false and 0 when unset.
 */
using System;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectWorkBasketResponse
    {
        public string HdwId { get; set; }        
        public string PtrId { get; set; }
        public string SiteTypeId { get; set; }
        public string SiteTypeDescription { get; set; }
        public string HotelDefectNumber { get; set; }
        public string DefectDescription { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string EquipmentName { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public string Priority { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// A decimal held alongside the string HotelDefectNumber; numeric order differs from text
        /// order, where "10" sorts before "9".
        /// </summary>
        public decimal? HotelDefectNumberSortIndex { get; set; }

        public string PlannedForId { get; set; }
        public string PlannedFor { get; set; }

        public string CabinId { get; set; }
        public string CabinName { get; set; }
        public string DepId { get; set; }
        public string DepartmentShortCode { get; set; }
        public string DepartmentName { get; set; }
        public string PgrId { get; set; }
        public DateTime? WorkDoneDate { get; set; }

        public string DefectFixTypeId { get; set; }
        public string DefectFixType { get; set; }
        public string CrewId { get; set; }
        public bool? IsCritical { get; set; }
        public string ReferenceDefectNumber { get; set; }
        /// <summary>
        /// ReferenceHdwId and ReferenceDefectNumber are separate fields; nothing here keeps them
        /// consistent.
        /// </summary>
        public string ReferenceHdwId { get; set; }
        public string Remark { get; set; }
        public string IndicationTypeId { get; set; }
        public string HjbId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        /// <summary>
        /// Null means no count was supplied, which is distinct from zero reschedules.
        /// </summary>
        public int? RescheduleCount { get; set; }
        public string JobIntervalTypeId { get; set; }
        public string FrequencyTypeId { get; set; }
        public int? FrequencyValue { get; set; }
        /// <summary>
        /// Non-nullable and false by default; FixAfter and DNDDescription below are nullable and
        /// may be null even when this flag is true.
        /// </summary>
        public bool IsDoNotDisturb { get; set; }
        public DateTime? FixAfter { get; set; }
        public string DNDDescription { get; set; }
        public string FrequencyShortCode { get; set; }
        public string FrequencyDescription { get; set; }
        /// <summary>
        /// This is a second department set, separate from DepId and its short code and name above;
        /// the two may differ.
        /// </summary>
        public string DepartmentId { get; set; }
        public string DefectDepartmentShortCode { get; set; }
        public string DefectDepartmentName { get; set; }
        public string PriorityDescription { get; set; }

        public string CrewIdTp { get; set; }

        public DateTime? DateRaised { get; set; }

        public string ComponentPosition { get; set; }
        public string CreatedById { get; set; }
        public string CreatedByName { get; set; }
        public string CreatedByRoleId { get; set; }
        public string CreatedByRoleName { get; set; }
        /// <summary>
        /// Non-nullable, so an unset count reads 0.
        /// </summary>
        public int LinkedRequisitionCount { get; set; }


    }
}

/*
 * One work-basket row per hotel defect. It flattens the defect's status, priority, due and done
 * dates, assigned crew and rank, cabin, departments, recurrence settings, creator and its links to
 * PMS, technical-defect and requisition data into a single record. Most ids sit next to their
 * short code and description.
 */
using System;
namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class HotelDefectWorkBasketResponse
    {
        public string HdwId { get; set; }
        public string PtrId { get; set; }
        public string SiteTypeId { get; set; }
        public string SiteTypeDescription { get; set; }
        /// <summary>
        /// HotelDefectNumber is text, and HotelDefectNumberSortIndex below is a separate decimal.
        /// Ordering by the text differs from ordering by the index: in ordinal text comparison
        /// "HD-10" sorts before "HD-9".
        /// </summary>
        public string HotelDefectNumber { get; set; }
        public string DefectDescription { get; set; }
        /// <summary>
        /// The crew name arrives as three separate parts, and there is no combined name field.
        /// </summary>
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string EquipmentName { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public string Priority { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal? HotelDefectNumberSortIndex { get; set; }
        public string PlannedForId { get; set; }
        public string PlannedFor { get; set; }
        public string? CabinId { get; set; }
        public string? CabinName { get; set; }
        /// <summary>
        /// There are two department sets: DepId with DepartmentShortCode and DepartmentName, and
        /// DepartmentId with DefectDepartmentShortCode and DefectDepartmentName. They are separate
        /// members and need not match.
        /// </summary>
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
        public string? ReferenceHdwId { get; set; }
        public string? Remark { get; set; }
        public string? IndicationTypeId { get; set; }
        public string? HjbId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        /// <summary>
        /// RescheduleCount is nullable, so null means that no value was supplied, not that the
        /// count is zero.
        /// </summary>
        public int? RescheduleCount { get; set; }
        /// <summary>
        /// Recurrence is described by the interval type, the frequency type and FrequencyValue,
        /// with FrequencyShortCode and FrequencyDescription held further down.
        /// </summary>
        public string JobIntervalTypeId { get; set; }
        public string FrequencyTypeId { get; set; }
        public int? FrequencyValue { get; set; }
        /// <summary>
        /// IsDoNotDisturb is a plain bool that defaults to false, and FixAfter and DNDDescription
        /// are separate members beside it.
        /// </summary>
        public bool IsDoNotDisturb { get; set; }
        public DateTime? FixAfter { get; set; }
        public string DNDDescription { get; set; }
        public string FrequencyShortCode { get; set; }
        public string FrequencyDescription { get; set; }
        public string DepartmentId { get; set; }
        public string DefectDepartmentShortCode { get; set; }
        public string DefectDepartmentName { get; set; }
        public string PriorityDescription { get; set; }
        public string? CrewIdTp { get; set; }
        public DateTime? DateRaised { get; set; }

        public string ComponentPosition { get; set; }
        public string? CreatedById { get; set; }
        public string CreatedByName { get; set; }
        public string CreatedByRoleId { get; set; }
        public string CreatedByRoleName { get; set; }
        /// <summary>
        /// LinkedRequisitionCount is a non-nullable int, so it reads 0 when nothing has been set.
        /// </summary>
        public int LinkedRequisitionCount { get; set; }

        /// <summary>
        /// The PMS link is held as a PtrId and an equipment name, and both are nullable.
        /// </summary>
        public string? PMSPtrId { get; set; }

        public string? PMSEquipmentName { get; set; }

        /// <summary>
        /// RaiseTechnicalDefect is a non-nullable bool, while the technical defect's DwoId and
        /// number are nullable, so a row can carry the flag with no linked defect.
        /// </summary>
        public bool RaiseTechnicalDefect { get; set; }
        public string? TechnicalDefectDwoId { get; set; }
        public string? TechnicalDefectNumber { get; set; }
        public string? RankId { get; set; }

        /// <summary>
        /// IsDeleted defaults to false when it is not set.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}

/*
 * Carries the data for reporting work on a hotel defect work order: completion and due dates, a
 * remark and fix type, crew, task and spare-part lists, comments, and links to PMS and
 * technical-defect records. It pairs ids with names and descriptions for crew, rank and
 * department. All four lists stay null until set, and IsDeleted, IsCritical and
 * IsHODApproverRequired default to false.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectReportWorkOrder
    {
        public string HrwId { get; set; }
        public string HdwId { get; set; }
        public string VesselId { get; set; }
        public string PtrId { get; set; }
        public DateTime? WorkDoneDate { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// This value is separate from DueDate; both are nullable and nothing here compares them.
        /// </summary>
        public DateTime? NewDueDate { get; set; }
        public string Remark { get; set; }
        public string FixTypeId { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// The element types match those on HotelDefectWorkOrder, so the same crew, task and spare
        /// lists can be assigned to either class.
        /// </summary>
        public List<HotelDefectWorkOrderCrewList> CrewList { get; set; }
        public List<HotelDefectWorkOrderTaskBreakdown> TaskList { get; set; }
        public List<HotelDefectComponentSpares> RequiredSpares { get; set; }
        public string DefectDescription { get; set; }
        public string CrwId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewSurname { get; set; }
        public string RnkId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string DepId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        public DateTime? FoundDate { get; set; }
        public string Type { get; set; }
        public string Priority { get; set; }
        public bool IsCritical { get; set; }
        public string PjcId { get; set; }
        public bool IsHODApproverRequired { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// This field is separate from CrwId; the two are not linked here.
        /// </summary>
        public string CrwIdTp { get; set; }

        public List<HDMWorkorderCommentMApping> CommentList { get; set; }
        public string LinkedPmsPtrId { get; set; }
        public string LinkedPmsComponentName { get; set; }

        /// <summary>
        /// Null until set, and independent of LinkedPmsPtrId above.
        /// </summary>
        public string TechnicalDefectDwoId { get; set; }
        public string TechnicalDefectNumber { get; set; }
        public string PgrId { get; set; }

    }
}

/*
 * Carries a hotel defect work order as a whole: vessel and component, type, priority and dates,
 * reporter and assigned crew, crew, task and spare lists, flags, do-not-disturb details, comments,
 * and links to PMS, technical-defect and associated-order records. Nothing here initialises
 * members. All five bool members therefore default to false, and all five lists are null until
 * set.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectWorkOrder
    {
        public string HdwId { get; set; }
        public string VesId { get; set; }        
        public string DefectTitle { get; set; }
        public string PtrId { get; set; }
        public string ComponentName { get; set; }
        public string DefectTypeId { get; set; }
        public string DefectPriorityId { get; set; }
        public string PlannedId { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? ReportedDate { get; set; }
        public bool IsSelfAssigned { get; set; }
        public string CrwId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewSurname { get; set; }
        public string DefectDescription { get; set; }

        /// <summary>
        /// These three lists share their element types with HotelDefectReportWorkOrder, so the same
        /// instances can be assigned to either.
        /// </summary>
        public List<HotelDefectWorkOrderCrewList> CrewList { get; set; }
        public List<HotelDefectWorkOrderTaskBreakdown> TaskList { get; set; }
        public List<HotelDefectComponentSpares> RequiredSpares { get; set; }

        public bool IsCritical { get; set; }

        public string RnkId { get; set; }
        public string ParentComponentId { get; set; }
        public string Comment { get; set; }

        public bool IsHodApproverRequired { get; set; }

        public bool IsDoNotDisturb { get; set; }
        /// <summary>
        /// FixAfter is nullable and independent of IsDoNotDisturb; nothing here requires it when
        /// that flag is true.
        /// </summary>
        public DateTime? FixAfter { get; set; }
        public string DndDescription { get; set; }
        public string PassengerName { get; set; }
        public string CreatedBy { get; set; }

        public string PgrId { get; set; }

        public string ParentComponentName { get; set; }

        public string DepId { get; set; }

        public string Notes { get; set; }

        public string CrwIdTp { get; set; }

        public List<HDMWorkorderCommentMApping> CommentList { get; set; }

        /// <summary>
        /// PmsPtrId is kept separate from PtrId; nothing here links them.
        /// </summary>
        public string PmsPtrId { get; set; }

        public string DwoId { get; set; }

        /// <summary>
        /// A non-nullable flag, false by default; nothing here requires DwoId to be set when it is
        /// true.
        /// </summary>
        public bool IsTechicalDefect { get; set; }

        public List<Custom.Common.VesModuleAssociationDetail> LinkedOrdersList { get; set; }

        public string ShipContactDetails { get; set; }
    }
}

/*
 * Groups every value that a management-of-change navigation step may need into one mutable object
 * made only of auto-properties, with no constructor logic. Callers fill in the subset a target
 * view needs. Until set, the reference-typed properties such as the lists and delegates stay null
 * and the booleans stay false. The Action properties let the object carry callbacks as well as
 * data.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;

namespace EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange
{
    public class ManagementOfChangeParameter
    {
        public UserMenuItem SelectedVessel { get; set; }
        public string ParentModId { get; set; }
        public bool IsCopyMocDetails { get; set; }
        public bool IsCopyTaskDetails { get; set; }
        public bool IsCopyOtherDetails { get; set; }
        public bool IsFromClose { get; set; }
        public bool IsCopyMode { get; set; }
        public string ModId { get; set; }
        public bool IsMOCEscalated { get; set; }
        public string ParentId { get; set; }
        public bool IsInEditMode { get; set; }
        /// <summary>
        /// Typed as object, so any receiver must cast it back; nothing here records or checks its
        /// actual type.
        /// </summary>
        public object SharedObject { get; set; }
        /// <summary>
        /// If left unset, this holds the enum's zero value rather than a separate "no status"
        /// marker.
        /// </summary>
        public MOCStatus Status { get; set; }
        public string popupOrigin { get; set; }
        /// <summary>
        /// Kept apart from SelectedId below; nothing keeps the list and the single id consistent.
        /// </summary>
        public List<string> SelectedIds { get; set; }
        public string RoleId { get; set; }
        public bool IsViewMode { get; set; }
        public bool IsHideEscalatioSideDetail { get; set; }
        public string MedId { get; set; }
        public string VesselId { get; set; }
        public List<Lookup> EscalatorsList { get; set; }
        public RescheduleWorkOrderViaMocDetail RescheduleViaMocDetail { get; set; }
        public bool IsNavigateReview { get; set; }
        public bool SendToOffice { get; set; }
        public bool IsFinalSendToOffice { get; set; }
        public bool IsNavigateRiskAssessment { get; set; }
        public string Comment { get; set; }
        public string EscalationTypeId { get; set; }
        public string VesselName { get; set; }
        public List<MocStatusDetail> TrackerList { get; set; }
        public bool IsStakeholderReviewPending { get; set; }
        public bool ShowOnlyFirst { get; set; }
        /// <summary>
        /// Stays null unless a caller assigns it, and invoking a null delegate throws, so any
        /// invoker has to check for null first.
        /// </summary>
        public Action OnCloseDialogAction { get; set; }
        public List<string> AddedUserIds { get; set; }
        public string SelectedId { get; set; }
        public bool IsInternalStakeholderReviewPending { get; set; }
        public bool IsExternalStakeholderReviewPending { get; set; }
        public string UserId { get; set; }
        public bool IsPostponeWorkOrderViaMoc { get; set; }
        public string ComponentId { get; set; }
        public string SystemAreaId { get; set; }
        public string WorkOrderId { get; set; }
        public bool IsVesselConfigEPermitChecked { get; set; }
        public List<RescheduleViaMocAssociatedJobsResponse> AssociatedJobsToReschedule { get; set; }
        public Action NavigateTaskTabAction { get; set; }
        public Action RefreshTaskTabAction { get; set; }     
    }

    /// <summary>
    /// Internal class with no members, not visible outside its assembly.
    /// </summary>
    class NamespaceDoc { }
}

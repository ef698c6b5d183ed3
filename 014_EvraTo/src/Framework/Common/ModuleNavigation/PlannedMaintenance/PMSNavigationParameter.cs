/*
 * Bundles the values and callbacks passed when opening a planned maintenance screen or dialog. A
 * caller fills only the members its target reads, and every other member keeps its type's default:
 * null for references, nullable values and callbacks, false for bools and zero for numbers, with
 * IsCreateEPermit as the one exception. The Action members let the opened screen hand results back
 * to the caller, for example a saved id, a chosen counter or mapped inventory. Several members are
 * public fields rather than properties, so code that reflects only over properties will not see
 * them.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;
using EvraTo.Framework.Common.Model.Marine.WorkPlanning;
using VesselInventoryResponse = EvraTo.Framework.Common.Model.Marine.PMSOrders.VesselInventoryResponse;

namespace EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance
{
    public class PMSNavigationParameter
    {
        #region Properties

        /// <summary>
        /// SaveAction and OnSaveAction are callbacks that stay null unless the caller assigns them,
        /// so any invocation has to allow for null.
        /// </summary>
        public Action SaveAction { get; set; }

        public Action<string> OnSaveAction { get; set; }

        public Action<string> OnUnmapConsumableAction { get; set; }

        public string VesselId { get; set; }

        public string RequestId { get; set; }

        public string VesselName { get; set; }

        public UserMenuItem SelectedVessel { get; set; }
        /// <summary>
        /// This is a public field, unlike the properties around it, and it receives the chosen
        /// counter search result.
        /// </summary>
        public Action<SearchCounterResponse> OnSelectedAction;

        public Action<string> OnUpdateHistoricalCounterReadingQueued;

        public string ComponentId { get; set; }

        public string JobId { get; set; }

        public string WorkOrderId { get; set; }

        public string ScheduleTaskId { get; set; }

        public Action OnSparesCopied;

        public Action<object> OpenAddNewSparePopupAction;

        public Action<string> OnPurchaseBasketItemsMerged;

        public string WorkOrderHistoryId { get; set; }
        public string DueDateIntervalTypeId { get; set; }
        public Action<ValidateCatalogueResponse> CatalogItemMappedToInventory;

        public Action<VesselInventoryResponse> NewInventoryAddedOrUpdated;

        public string ParentId { get; set; }
        public string JobIntervalTypeId { get; set; }
        public List<RoundsJobParameter> Parameters { get; set; }

        public Action<CreateRequisitionRequest> OrderConfirmationStatusSelected;

        /// <summary>
        /// Typed as object, so the receiver must cast it to the type it expects, and a mismatched
        /// type only fails at that cast.
        /// </summary>
        public object SharedObject { get; set; }

        /// <summary>
        /// Not nullable, so an unset due date reads as DateTime.MinValue rather than null, unlike
        /// FromDate and ToDate below.
        /// </summary>
        public DateTime DueDate { get; set; }

        public bool IsInViewMode { get; set; }

        public bool IsInEditMode { get; set; }

        public string SystemAreaId { get; set; }

        public string JobGuidelineText { get; set; }

        public string JobDescription { get; set; }

        /// <summary>
        /// Reads as 0 when not set, and nothing here separates that from an explicit zero.
        /// </summary>
        public int ValidDays { get; set; }

        public string VesselInventoryId { get; set; }

        public List<VesselInventoryLocation> LocationDetails { get; set; }

        public bool ShowBlueRibbonActions { get; set; }

        /// <summary>
        /// FromDate and ToDate are nullable and are not checked against each other here, so a range
        /// may be left open or reversed.
        /// </summary>
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public bool IsMapSpare { get; set; }

        public List<string> MappedSpareIds { get; set; }

        public string SourceTypeId { get; set; }

        public string SourceId { get; set; }

        public bool IsAllocatedSpare { get; set; }

        public object SparesList { get; set; }

        public string VivId { get; set; }

        public string PartName { get; set; }

        public string DrawingPosition { get; set; }

        public string MakerRefNo { get; set; }

        public string PlateSheetNo { get; set; }

        public string UniqueIdentifierId { get; set; }

        /// <summary>
        /// Nullable enum, so null means no identifier dialog type was given.
        /// </summary>
        public UniqueIdentiferDialogType? UniqueIdentifierType { get; set; }
        public object LocationList { get; set; }

        /// <summary>
        /// These quantities are plain ints that default to 0 and carry no range checks, so negative
        /// values pass through unchanged.
        /// </summary>
        public int TotalRecievedQuantity { get; set; }
        public object AddedIdentifiers { get; set; }
        public object GoodReceiptSpareDetail { get; set; }
        public int ReqQuantity { get; set; }

        public string RodId { get; set; }

        public string ParentComponentId { get; set; }

        public string IntervalTypeId { get; set; }

        public int AddedIdentifiersQuantity { get; set; }
        public string ComponentRuntimeId { get; set; }

        public string ComponentRuntimeHistoryId { get; set; }

        public List<string> MappedComponentIds { get; set; }

        /// <summary>
        /// The four interval flags are independent bools, and nothing in this class prevents
        /// several of them being true at once.
        /// </summary>
        public bool IsCalendar { get; set; }
        public bool IsRunningHours { get; set; }
        public bool IsRevolutions { get; set; }
        public bool IsEvents { get; set; }
        public bool FromJobDetails { get; set; }
        public string PopupOriginModuleId { get; set; }

        public bool IsParentMeter { get; set; }

        public string MakerName { get; set; }

        public string ComponentName { get; set; }

        public string IntervalType { get; set; }

        public bool IsFromComponent { get; set; }

        public List<PMSAwatingApprovalDetail> AwatingApprovalDetails { get; set; }

        public string SFICodeKey { get; set; }

        public CopyComponentRequest ComponentRequest { get; set; }

        public bool IsRetrieveComponent { get; set; }

        public bool IsFromPendingDialog { get; set; }

        public bool IsDuelFuelTypeApplicableForSystemArea { get; set; }

        /// <summary>
        /// Nullable, so null (no criticality given) stays distinct from 0.
        /// </summary>
        public int? Criticality { get; set; }

        public WorkBasketDetailRequest WorkOrderRequest { get; set; }
        public bool IsFromVesselDashboard { get; set; }

        public SearchSparePartRequest SpareDetail { get; set; }
        public string JobKey { get; set; }
        public object SelectedMenuItem { get; set; }
        /// <summary>
        /// A non-nullable enum, so when unset it holds the enum's zero value and not an absent
        /// marker.
        /// </summary>
        public VesselModules PopupOrigin { get; set; }

        public string ComponentCategoryId { get; set; }
        public string OrderNumber { get; set; }
        public string AccountingCompanyId { get; set; }

        public string WorkPlanningId { get; set; }

        public object SelectedCrew { get; set; }

        /// <summary>
        /// The interval and reschedule values are nullable so that an unset value can be told apart
        /// from 0.
        /// </summary>
        public int? IntervalValue { get; set; }

        public int? IntervalFromValue { get; set; }

        public int? MaxRescheduleMonthsValue { get; set; }

        /// <summary>
        /// Reads as 0 when the caller does not set a limit.
        /// </summary>
        public long ComponentImageMaxSize { get; set; }

        public string FilePath { get; set; }

        public bool IsNewImage { get; set; }

        public string DocumentId { get; set; }

        public string DocAttachmentId { get; set; }

        public string CatalogueId { get; set; }

        public VesselInventoryResponse SelectedInventory { get; set; }

        public CatalogueDetailsResponse SelectedCatalogue { get; set; }


        public List<MarketPlaceTextResponse> MarketPlaceTexts { get; set; }

        public string StatusId { get; set; }

        public VesselEPermitHierarchyResponse ePermitHierarchyResponse { get; set; }

        public bool IsFinalSave { get; set; }

        public WorkPlanningCurrentUserDetail UserAuthorityDetail { get; set; }

        public string EPermitId { get; set; }

        public VesselEPermitResponse ePermitResponse { get; set; }

        public string EphId { get; set; }

        public int PermitNo { get; set; }

        public bool SaveModuleAssociation { get; set; }

        public VesModuleAssociationDetail ModuleAssociationDetail { get; set; }

        public string JobName { get; set; }

        public string PtrId { get; set; }
        public string PgrId { get; set; }

        public bool IsFromLubeOilSetup { get; set; }

        public List<string> JobTypeIds { get; set; }

        public List<string> StatusIds { get; set; }

        /// <summary>
        /// OrderType and OrderStatus are nullable, so null means that order kind or status was not
        /// given.
        /// </summary>
        public PurchaseOrderType? OrderType { get; set; }

        public PurchaseOrderStatus? OrderStatus { get; set; }

        public string JobType { get; set; }

        public bool IsFromBreakInPassage { get; set; }

        public object LinkedBreakInListHeader { get; set; }

        public object SeaPassageHeader { get; set; }

        public CbmReportParameter CbmExternalReportParameters { get; set; }
        public string HierarchyTemplateId { get; set; }
        public bool UseTreeWithComponentHierarchy { get; set; }
        public bool IsBelvitoCatalogueAvailable { get; set; }
        public List<ComponentHierarchyResponse> SelectedTreeHierarchy { get; set; }

        /// <summary>
        /// Both are public fields, and the list is a reference type, so the receiver works on the
        /// caller's own instance and any change it makes shows up for the caller.
        /// </summary>
        public Action<List<COWRelatedJobsDetailResponse>> RelatedJobsForSave;
        public List<COWRelatedJobsDetailResponse> MappedRelatedJobs;

        public Action<bool> OnHseAddedOrLinked;

        public Action<bool> OnWorkPlanningJobSaved;

        public bool LocateComponent { get; set; }

        public Action<bool> OnPermitCreatedOrLinked;

        public Action<LinkedEPermitDetails> AddLinkedEPermitItemAction;

        public Action<ComponentCategoryTreeResponse> OnSelectedComponentFromHierarchy;

        public bool IsCopy { get; set; }

        public string EttId { get; set; }

        public bool SkipDefault { get; set; }

        public bool IsSafetyPrecautionsTabSelected { get; set; }

        public bool IsSafetyPrecautionsHidden { get; set; }

        public Action<object> OnRiskAssessmentSave;

        public Action<object> OnSafetyPrecautionsSave;


        public object SelectedWorkOrders { get; set; }
        public Action<List<string>> OnEpermitsSelected;

        public string SafetyPrecautionSourceTypeId { get; set; }

        public string JobNumber { get; set; }

        public string PlanningStatus { get; set; }

        public Action<List<string>> OnWorkOrderRemove;

        public bool HasSimOps { get; set; }

        public bool HideHseHeader { get; set; }

        public bool IsWorkOrder { get; set; }

        public bool IsCrewCertificateRequiredForControlOfWork { get; set; }

        public bool IsMultiSelectEnabled { get; set; }

        public List<string> SelectedPermitTypes { get; set; }

        public string CatalogItemId { get; set; }

        public string ImageUrl { get; set; }

        public SparePartDetail PartDetail { get; set; }

        public object SharedSafetyPrecautionsObject { get; set; }

        public Action<string> OnWorkPlanningDetailsSaved;

        /// <summary>
        /// WorkPlanningStatusId and EpmParentId are public fields and not properties, unlike most
        /// members of this class.
        /// </summary>
        public string WorkPlanningStatusId;

        public string EpmParentId;

        public string PermitName { get; set; }

        public string SsmId { get; set; }

        public Action<object> OnSelectAction;

        public string FleetId { get; set; }

        public string VesselMenuTypeId { get; set; }

        public Action<object> OnCloseOrCancelAction;

        public string Title { get; set; }

        public bool IsCommentMandatory { get; set; }

        public string SaveButtonContent { get; set; }

        /// <summary>
        /// Receives a bool result from the opened dialog and stays null unless the caller assigns
        /// it.
        /// </summary>
        public Action<bool> OnSave;

        public string Comment { get; set; }

        public string DialogQuestion { get; set; }

        public DateTime? COWPlanDate { get; set; }

        public DateTime? COWEstCompletionDate { get; set; }

        public bool IsRejectRWDView { get; set; }

        public bool IsRWDRejected { get; set; }

        /// <summary>
        /// A parameterless callback that the opened screen can use to ask the caller to refresh.
        /// </summary>
        public Action ExternalRefreshCall;

        public bool SelectReportEformTab { get; set; }

        public object SelectedSpareSerialNumberToEdit { get; set; }

        public bool IsLinkJobRequest { get; set; }

        public string LvdId { get; set; }

        public string LinkedJobId { get; set; }

        /// <summary>
        /// The only member with an initializer, so e-permit creation stays on unless a caller sets
        /// this to false.
        /// </summary>
        public bool IsCreateEPermit { get; set; } = true;

        public object SelectedCategoryComponent { get; set; }

        public Action OnComponentCodeUpdated { get; set; }

        /// <summary>
        /// A public field, so it is skipped by code that reflects only over properties.
        /// </summary>
        public string ModId;

        public string SyaId { get; set; }

        public string PmsLibraryJobId { get; set; }

        public bool IsFromJobMaintaince { get; set; }

        /// <summary>
        /// A public field defaulting to false.
        /// </summary>
        public bool FetchPermitAuthority;
        #endregion
    }
}

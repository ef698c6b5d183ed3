/*
 * Represents one crew service record as an appointment on a Telerik schedule view and wraps the
 * record in a GanttViewCrewDetailsViewModel that holds its dates, statuses and contract length.
 * The constructor sets Start and End from the record's sign-on and due-relief dates. It also
 * derives the display and permission flags, including which planning-status changes the menu may
 * offer. When the user drags, resizes or changes status, UpdateCrewServiceRecordAsync copies Start
 * and End back into the wrapper and recomputes the contract length. It then runs lock,
 * incompatibility, overlap and vessel-configuration checks before saving. Saves continue through a
 * chain of dialog callbacks: ConfirmCancellationOfRecordsAfterApproval,
 * GetAddMobilisationCellDialog, SaveCrewServiceDetail, UpdateServiceDetail and
 * UpdateServiceDetailWrapperCallAsync. Shared fields such as SelectedPlanningStatusId, BerthRankId
 * and the list of service ids to cancel must be set before that chain runs, because each step
 * reads them.
 */
#region Using NameSpaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.Data.Interface;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Helpers;
using KeyboardModifiers = Telerik.Windows.Controls.KeyboardModifiers;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;

#endregion Using NameSpaces



namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// The Appointment base supplies Start, End, Subject and Resources, which the schedule view
    /// edits directly. ICleanup lets the owner release the wrapper, callbacks and caches once the
    /// item leaves the view.
    /// </summary>
    public class CrewListPlanningScheduleDetailViewModel : Appointment, ICrewAppointmentItem, GalaSoft.MvvmLight.ICleanup
    {
        #region Private Variables
        /// <summary>
        /// Training events for a crew, loaded on the first call to CheckIfTrainingRecordsOverlapp
        /// that has a non-blank crew id. The list is reused from then on, even when it is empty,
        /// and Cleanup empties it.
        /// </summary>
        private List<SeafarerCalenderEventDetailsResponse> _trainingRecords;
        /// <summary>
        /// Stored only when the constructor receives a non-null entity. Dialog navigation uses it,
        /// and the lock-failure path clears its dirty state.
        /// </summary>
        private INavigationContext _navigationContext;
        /// <summary>
        /// Used only to look up the crew image in the shared image cache.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Makes sure the image request is made once, on the first read of CrewImage rather than at
        /// construction.
        /// </summary>
        private bool _isCrewImageInitialise;
        /// <summary>
        /// When false, SetCrewImage does nothing, so CrewImage stays null.
        /// </summary>
        private bool _fetchCrewImage;
        /// <summary>
        /// The number of days two assignments on one berth may overlap before approval is refused.
        /// The check compares an absolute day difference against it with '&gt;', so with the
        /// default of 0 any overlap of a day or more counts as a conflict.
        /// </summary>
        public int CrewOverlapGracePeriod;
        /// <summary>
        /// Returns the configuration for a vessel id. It may be null or return null, and the
        /// callers guard both cases before reading IsUseNanProcess or WagesReqType.
        /// </summary>
        public Func<string, GanttViewVesConfigDetails> GetVesselConfig;
        private IViewModelService _vmService;
        /// <summary>
        /// Setting this variable helps the sample to determine which is the source data item associated with the agenda item view model, when the user changes its Resource
        /// </summary>
        public IResource PrevResource { get; set; }

        /// <summary>
        /// Holds the service ids the user agreed to cancel in
        /// ConfirmCancellationOfRecordsAfterApproval. The same list object is attached to the save
        /// request in UpdateServiceDetailWrapperCallAsync, and only Cleanup empties it.
        /// </summary>
        List<string> serviceRecordsToBeCancelled = new List<string>();

        /// <summary>
        /// Invoked by ResetResources after the previous resource is restored. The shorter
        /// constructors pass null.
        /// </summary>
        private Action _onResourceChanged;

        /// <summary>
        /// Supplied by the constructor and released in Cleanup.
        /// </summary>
        private Action<Action<RadScheduleView>> _updateAppointment;


        #endregion Private Variables
        /// <summary>
        /// Resolves the service from the service locator on first use and keeps it, so every call
        /// after that reuses the same instance.
        /// </summary>
        protected IViewModelService VMService
        {
            get { return _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>()); }
        }
        #region Public Variables

        private bool _isPlanningRecord;
        public bool IsPlanningRecord { get => _isPlanningRecord; set { _isPlanningRecord = value; OnPropertyChanged(() => this.IsPlanningRecord); } }

        private bool _isOptimisedRecord;
        public bool IsOptimisedRecord { get => _isOptimisedRecord; set { _isOptimisedRecord = value; OnPropertyChanged(() => this.IsOptimisedRecord); } }

        /// <summary>
        /// True for a prospective record whose planning status is the Crewing_Empty key. Such a
        /// record is an empty slot, and the slot-only actions below depend on this flag.
        /// </summary>
        private bool _isSlot;
        public bool IsSlot { get => _isSlot; set { _isSlot = value; OnPropertyChanged(() => this.IsSlot); } }
        /// <summary>
        /// A plain field with no change notification, so bindings do not see updates to it.
        /// </summary>
        public bool IsAppointmentResize = false;

        private System.Windows.Media.ImageSource _crewImage;
        /// <summary>
        /// The first read sets the flag and then starts the image request. The flag is set first so
        /// that a second read during the request does not start another fetch. The image usually
        /// arrives later through the protected setter, which raises PropertyChanged so the bound
        /// view updates.
        /// </summary>
        public System.Windows.Media.ImageSource CrewImage
        {
            get
            {
                if (!_isCrewImageInitialise)
                {
                    _isCrewImageInitialise = true;
                    SetCrewImage();
                }
                return _crewImage;
            }
            protected set { _crewImage = value; OnPropertyChanged(() => this.CrewImage); }
        }

        private string _berthType;
        public string BerthType { get => _berthType; set { _berthType = value; OnPropertyChanged(() => this.BerthType); } }

        private string _berthTypeDescription;
        public string BerthTypeDescription { get => _berthTypeDescription; set { _berthTypeDescription = value; OnPropertyChanged(() => this.BerthTypeDescription); } }

        /// <summary>
        /// SetOverDueKPI sets this to true when the record is more than 30 days past due. The
        /// constructor sets it back to false for onboard records that are not Home or Office.
        /// </summary>
        private bool _isLargeOverDue;
        public bool IsLargeOverDue { get => _isLargeOverDue; set { _isLargeOverDue = value; OnPropertyChanged(() => this.IsLargeOverDue); } }

        /// <summary>
        /// Set to OverDueNeutral at construction and reassigned by SetOverDueKPI and by the overdue
        /// block in the constructor.
        /// </summary>
        private KPI _overdueKPI;
        public KPI OverDueKPI { get => _overdueKPI; set { _overdueKPI = value; OnPropertyChanged(() => this.OverDueKPI); } }


        private string _planningSubStatusReason;
        public string PlanningSubStatusReason { get => _planningSubStatusReason; set { _planningSubStatusReason = value; OnPropertyChanged(() => this.PlanningSubStatusReason); } }

        /// <summary>
        /// SetOverDueKPI sets this to true for any overdue of one day or more. Nothing in this
        /// class sets it back to false.
        /// </summary>
        private bool _isShowErrorTriangle;
        public bool IsShowErrorTriangle { get => _isShowErrorTriangle; set { _isShowErrorTriangle = value; OnPropertyChanged(() => this.IsShowErrorTriangle); } }
        private bool _canEditServiceRecord = true;
        public bool CanEditServiceRecord { get => _canEditServiceRecord; set { _canEditServiceRecord = value; OnPropertyChanged(() => this.CanEditServiceRecord); } }

        private string _tooltipMessage;
        public string TooltipMessage { get => _tooltipMessage; set { _tooltipMessage = value; OnPropertyChanged(() => this.TooltipMessage); } }

        private bool _canShowOverDueDays;
        public bool CanShowOverDueDays { get => _canShowOverDueDays; set { _canShowOverDueDays = value; OnPropertyChanged(() => this.CanShowOverDueDays); } }

        /// <summary>
        /// The wrapper every update path reads and writes. Start and End are copied into its
        /// CrewSignOn and CrewDueRelief before saving.
        /// </summary>
        private GanttViewCrewDetailsViewModel _entity;
        public GanttViewCrewDetailsViewModel Entity { get => _entity; set { _entity = value; OnPropertyChanged(() => this.Entity); } }

        private int _overdueDays;
        public int OverDueDays { get => _overdueDays; set { _overdueDays = value; OnPropertyChanged(() => this.OverDueDays); } }
        private bool _isFullViewSelected;
        public bool IsFullViewSelected { get => _isFullViewSelected; set { _isFullViewSelected = value; OnPropertyChanged(() => this.IsFullViewSelected); } }

        private bool _isTransit;
        public bool IsTransit { get => _isTransit; set { _isTransit = value; OnPropertyChanged(() => this.IsTransit); } }

        private bool _isTraining;
        public bool IsTraining { get => _isTraining; set { _isTraining = value; OnPropertyChanged(() => this.IsTraining); } }


        private bool _isOnshore;
        public bool IsOnShore { get => _isOnshore; set { _isOnshore = value; OnPropertyChanged(() => this.IsOnShore); } }

        private bool _isActiveOnboard;
        /// <summary>
        /// When set to true, the setter recomputes the overdue KPI at once. In the constructor it
        /// is assigned inside the SetRecordDates callback, so the KPI sees End as the real due
        /// relief, before any later clamp to today.
        /// </summary>
        public bool IsActiveOnboard
        {
            get => _isActiveOnboard; set
            {
                _isActiveOnboard = value;
                OnPropertyChanged(() => this.IsActiveOnboard);
                if (IsActiveOnboard)
                {
                    SetOverDueKPI();
                }
            }
        }

        private bool _isHistoricalOnboard;
        public bool IsHistoricalOnboard { get => _isHistoricalOnboard; set { _isHistoricalOnboard = value; OnPropertyChanged(() => this.IsHistoricalOnboard); } }

        /// <summary>
        /// Set to "LOC" or "Duration" by CalculateDurationForServiceRecord, and shown together with
        /// ContractDays and ContractLengthUnits.
        /// </summary>
        private string _contractLabel;
        public string ContractLabel { get => _contractLabel; set { _contractLabel = value; OnPropertyChanged(() => this.ContractLabel); } }

        private int? _contractDays;
        public int? ContractDays { get => _contractDays; set { _contractDays = value; OnPropertyChanged(() => this.ContractDays); } }


        private string _contractLengthUnits;
        public string ContractLengthUnits { get => _contractLengthUnits; set { _contractLengthUnits = value; OnPropertyChanged(() => this.ContractLengthUnits); } }


        private bool _isViewByCrew;
        public bool IsViewByCrew { get => _isViewByCrew; set { _isViewByCrew = value; OnPropertyChanged(() => this.IsViewByCrew); } }

        private bool _canUpdateOnBoardDetails;
        public bool CanUpdateOnBoardDetails { get => _canUpdateOnBoardDetails; set { _canUpdateOnBoardDetails = value; OnPropertyChanged(() => this.CanUpdateOnBoardDetails); } }

        private bool _canPlanReliever;
        public bool CanPlanReliever { get => _canPlanReliever; set { _canPlanReliever = value; OnPropertyChanged(() => this.CanPlanReliever); } }

        /// <summary>
        /// Set to true when an active record's due relief is already past, either by
        /// SetRecordDates, which then moves End to today, or by SetOverDueKPI.
        /// </summary>
        private bool _isShowCustomEndDate;
        public bool IsShowCustomEndDate { get => _isShowCustomEndDate; set { _isShowCustomEndDate = value; OnPropertyChanged(() => this.IsShowCustomEndDate); } }

        private bool _canNavigateToServiceHistory;
        public bool CanNavigateToServiceHistory { get => _canNavigateToServiceHistory; set { _canNavigateToServiceHistory = value; OnPropertyChanged(() => this.CanNavigateToServiceHistory); } }

        /// <summary>
        /// This and the IsShow*Status flags below control which planning-status options are
        /// offered. Only the constructor's status block sets them, and each stays false unless that
        /// block sets it.
        /// </summary>
        private bool _isShowPlannedProposedStatus;
        public bool IsShowPlannedProposedStatus { get => _isShowPlannedProposedStatus; set { _isShowPlannedProposedStatus = value; OnPropertyChanged(() => this.IsShowPlannedProposedStatus); } }

        private bool _isShowPlannedStatus;
        public bool IsShowPlannedStatus { get => _isShowPlannedStatus; set { _isShowPlannedStatus = value; OnPropertyChanged(() => this.IsShowPlannedStatus); } }

        private bool _isShowProposedStatus;
        public bool IsShowProposedStatus { get => _isShowProposedStatus; set { _isShowProposedStatus = value; OnPropertyChanged(() => this.IsShowProposedStatus); } }

        private bool _isShowReProposedStatus;
        public bool IsShowReProposedStatus { get => _isShowReProposedStatus; set { _isShowReProposedStatus = value; OnPropertyChanged(() => this.IsShowReProposedStatus); } }

        private bool _isShowDisputedStatus;
        public bool IsShowDisputedStatus { get => _isShowDisputedStatus; set { _isShowDisputedStatus = value; OnPropertyChanged(() => this.IsShowDisputedStatus); } }

        private bool _isShowReadyStatus;
        public bool IsShowReadyStatus { get => _isShowReadyStatus; set { _isShowReadyStatus = value; OnPropertyChanged(() => this.IsShowReadyStatus); } }

        private bool _isShowApproveStatus;
        public bool IsShowApproveStatus { get => _isShowApproveStatus; set { _isShowApproveStatus = value; OnPropertyChanged(() => this.IsShowApproveStatus); } }

        private bool _isShowCancelledStatus;
        public bool IsShowCancelledStatus { get => _isShowCancelledStatus; set { _isShowCancelledStatus = value; OnPropertyChanged(() => this.IsShowCancelledStatus); } }

        private bool _isShowReleasedStatus;
        public bool IsShowReleasedStatus { get => _isShowReleasedStatus; set { _isShowReleasedStatus = value; OnPropertyChanged(() => this.IsShowReleasedStatus); } }

        private bool _isShowRejectedStatus;
        public bool IsShowRejectedStatus { get => _isShowRejectedStatus; set { _isShowRejectedStatus = value; OnPropertyChanged(() => this.IsShowRejectedStatus); } }

        /// <summary>
        /// The setter also sets IsOverlap, so IsOverlap is true exactly when more than zero days
        /// are assigned here.
        /// </summary>
        private int _overlapDays;
        public int OverlapDays { get => _overlapDays; set { _overlapDays = value; OnPropertyChanged(() => this.OverlapDays); IsOverlap = OverlapDays > 0; } }

        private bool _isOverlap;
        public bool IsOverlap { get => _isOverlap; set { _isOverlap = value; OnPropertyChanged(() => this.IsOverlap); } }

        /// <summary>
        /// The status the user is moving the record to, which picks the branch
        /// UpdateCrewServiceRecordAsync takes. Each rejection path sets it back to the wrapper's
        /// current PlanningStatusId.
        /// </summary>
        private string _selectedPlanningStatusId;
        public string SelectedPlanningStatusId { get => _selectedPlanningStatusId; set { _selectedPlanningStatusId = value; OnPropertyChanged(() => this.SelectedPlanningStatusId); } }

        /// <summary>
        /// Sent as SubStatus in every save request.
        /// </summary>
        private string _selectedPlanningSubStatus;
        public string SelectedPlanningSubStatus { get => _selectedPlanningSubStatus; set { _selectedPlanningSubStatus = value; OnPropertyChanged(() => this.SelectedPlanningSubStatus); } }

        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel> _recordList;
        public SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel> RecordList { get => _recordList; set { _recordList = value; OnPropertyChanged(() => this.RecordList); } }

        private bool _canViewCrewContract;
        public bool CanViewCrewContract { get => _canViewCrewContract; set { _canViewCrewContract = value; OnPropertyChanged(() => this.CanViewCrewContract); } }

        /// <summary>
        /// Compared with the crew's current rank to decide whether to show the rank-mismatch
        /// prompt. It is also sent as RankId in the save request.
        /// </summary>
        private string _berthRankId;
        public string BerthRankId { get => _berthRankId; set { _berthRankId = value; OnPropertyChanged(() => this.BerthRankId); } }


        private string _rankId;
        public string RankId { get => _rankId; set { _rankId = value; OnPropertyChanged(() => this.RankId); } }

        /// <summary>
        /// The rank-mismatch prompt appears only when this is true and the ranks differ. Otherwise
        /// the save goes ahead without asking.
        /// </summary>
        private bool _isShowRankUpdateMessage;
        public bool IsShowRankUpdateMessage { get => _isShowRankUpdateMessage; set { _isShowRankUpdateMessage = value; OnPropertyChanged(() => this.IsShowRankUpdateMessage); } }

        private bool _canAcceptOptimiserResult;
        public bool CanAcceptOptimiserResult { get => _canAcceptOptimiserResult; set { _canAcceptOptimiserResult = value; OnPropertyChanged(() => CanAcceptOptimiserResult); } }

        private bool _canRejectOptimiserResult;
        public bool CanRejectOptimiserResult { get => _canRejectOptimiserResult; set { _canRejectOptimiserResult = value; OnPropertyChanged(() => CanRejectOptimiserResult); } }

        /// <summary>
        /// SaveCrewServiceDetail sets this to true when the record has a requirement and the target
        /// status is Approved or Ready. It is then sent with the save.
        /// </summary>
        private bool _isCancelledRequirmentRequest;
        public bool IsCancelledRequirmentRequest { get => _isCancelledRequirmentRequest; set { _isCancelledRequirmentRequest = value; OnPropertyChanged(() => this.IsCancelledRequirmentRequest); } }

        private bool _canAddContact;
        public bool CanAddContact { get => _canAddContact; set { _canAddContact = value; OnPropertyChanged(() => this.CanAddContact); } }

        private bool _canScheduleContact;
        public bool CanScheduleContact { get => _canScheduleContact; set { _canScheduleContact = value; OnPropertyChanged(() => this.CanScheduleContact); } }

        private bool _canCreateCv;
        public bool CanCreateCv { get => _canCreateCv; set { _canCreateCv = value; OnPropertyChanged(() => this.CanCreateCv); } }

        private bool _canAddToWL;
        public bool CanAddToWL { get => _canAddToWL; set { _canAddToWL = value; OnPropertyChanged(() => this.CanAddToWL); } }

        private bool _canPlanFromWL;
        public bool CanPlanFromWL { get => _canPlanFromWL; set { _canPlanFromWL = value; OnPropertyChanged(() => this.CanPlanFromWL); } }

        private bool _canPlanPreviousOnboard;
        public bool CanPlanPreviousOnboard { get => _canPlanPreviousOnboard; set { _canPlanPreviousOnboard = value; OnPropertyChanged(() => this.CanPlanPreviousOnboard); } }

        private bool _canDeleteSlot;
        public bool CanDeleteSlot { get => _canDeleteSlot; set { _canDeleteSlot = value; OnPropertyChanged(() => this.CanDeleteSlot); } }

        private bool _canConfigureLOC;
        public bool CanConfigureLOC { get => _canConfigureLOC; set { _canConfigureLOC = value; OnPropertyChanged(() => this.CanConfigureLOC); } }

        private bool _isContractPermanent;
        public bool IsContractPermanent { get => _isContractPermanent; set { _isContractPermanent = value; OnPropertyChanged(() => this.IsContractPermanent); } }
        private bool _canCheckCompliance;
        public bool CanCheckCompliance { get => _canCheckCompliance; set { _canCheckCompliance = value; OnPropertyChanged(() => this.CanCheckCompliance); } }


        #endregion Public Variables


        #region Public Methods
        /// <summary>
        /// The other three constructors forward here. When entity is null, only the wrapper, the
        /// callbacks and the neutral KPI are set, and the dates, flags and navigation context stay
        /// at their defaults.
        /// </summary>
        public CrewListPlanningScheduleDetailViewModel(string crewId, GanttViewCrewDetails entity, INavigationContext context, bool fetchCrewImage, Action onResourceChanged, Action<Action<RadScheduleView>> updateAppointment, Func<string, GanttViewVesConfigDetails> getVesselConfig)
        {
            _onResourceChanged = onResourceChanged;
            _fetchCrewImage = fetchCrewImage;
            _updateAppointment = updateAppointment;
            this.GetVesselConfig = getVesselConfig;
            _crewId = crewId;
            // Set before the wrapper exists, so the KPI starts neutral even when entity is null
            // and SetOverDueKPI never runs.
            OverDueKPI = KPI.OverDueNeutral;
            Entity = new GanttViewCrewDetailsViewModel(entity, context, false);

            // The appointment subject shows the planning status description.
            Subject = Entity.PlanningStatusDescription;

            if (entity != null)
            {
                // Sign-on and due relief are cut to midnight on the passed-in entity object, so
                // the Start and End computed next, and later day counts, work on whole days.
                if (entity.CrewSignOn.HasValue)
                {
                    entity.CrewSignOn = entity.CrewSignOn.Value.Date;
                }
                if (entity.CrewDueRelief.HasValue)
                {
                    entity.CrewDueRelief = entity.CrewDueRelief.Value.Date;
                }

                // The flags are computed inside this callback so they see Start and End already
                // set. SetRecordDates then runs its own clamp for past-due active records after
                // the callback returns.
                SetRecordDates(entity, () =>
                {
                    IsSlot = entity.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Prospective) && object.Equals(entity.PlanningStatusId, CrewPlanningStatus.Crewing_Empty.GetCachedKey());

                    // An optimised record is a prospective record whose planning status equals the
                    // optimiser's InProgress key. Many actions below are disabled for it.
                    IsOptimisedRecord = entity.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Prospective) && object.Equals(entity.PlanningStatusId, OptimiserPublishDiscardStatus.InProgress.GetCachedKey());

                    // Assigning true here also runs SetOverDueKPI through the setter.
                    IsActiveOnboard = entity.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Active);

                    IsPlanningRecord = entity.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Prospective);

                    IsContractPermanent = entity.IsOnBoardPermanentContract;

                    // This block runs after SetOverDueKPI, for onboard records that are not Home
                    // or Office, and overrides that method's grading. For example, End 40 days
                    // ago: SetOverDueKPI gives OverDueExtreme and IsLargeOverDue true, then this
                    // block sets OverDueCriticalOrange, IsLargeOverDue false and OverDueDays 40.
                    // IsShowErrorTriangle and IsShowCustomEndDate keep the values SetOverDueKPI
                    // gave them.
                    if (IsActiveOnboard && entity.MovementTypeId != CrewStatus.Home.GetCachedKey() && entity.MovementTypeId != CrewStatus.Office.GetCachedKey())
                    {
                        if ((DateTime.Today - this.End.Date).TotalDays >= 1)
                        {
                            OverDueKPI = KPI.OverDueCriticalOrange;
                            IsLargeOverDue = false;
                            OverDueDays = (DateTime.Today - this.End.Date).Days;
                        }
                    }
                    IsTraining = string.Equals(entity.MovementTypeId, CrewStatus.Training.GetCachedKey());
                    IsTransit = string.Equals(entity.MovementTypeId, CrewStatus.Transit.GetCachedKey());
                    // This depends on IsPlanningRecord, IsTraining and IsTransit being assigned
                    // above, so those three lines must stay before this one.
                    IsOnShore = !this.IsPlanningRecord &&
                     !this.IsTraining &&
                     !this.IsTransit &&
                     !string.Equals(entity.MovementTypeId, CrewStatus.Home.GetCachedKey()) &&
                     !string.Equals(entity.MovementTypeId, CrewStatus.Office.GetCachedKey());

                    // A cancelled record whose movement is Home or Office is marked as historical
                    // onboard.
                    if (entity.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Cancelled) && (object.Equals(entity.MovementTypeId, CrewStatus.Home.GetCachedKey()) || object.Equals(entity.MovementTypeId, CrewStatus.Office.GetCachedKey())))
                    {
                        IsHistoricalOnboard = true;
                    }

                    // Each Can* flag from here on combines a module security-key permission with
                    // the record's state. Permissions are read through VMService, which resolves
                    // the service on first use.
                    CanUpdateOnBoardDetails = entity.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Active) &&
                        object.Equals(entity.MovementTypeId, CrewStatus.Home.GetCachedKey()) &&
                     VMService.ModuleService.GetSecurityKey("Crew", "2BB04018-3EDC-4672-BACD-3EC1052F3E1E").Permission;

                    // Reliever planning needs the permission, and either a planning record or an
                    // active record at Home, and the record must not be optimised.
                    CanPlanReliever = VMService.ModuleService.GetSecurityKey("Crew", "AE7299A5-F7A6-4243-91FF-E5A9C52BC1EA").Permission && (this.IsPlanningRecord || (entity.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Active) && string.Equals(entity.MovementTypeId, CrewStatus.Home.GetCachedKey()))) && !this.IsOptimisedRecord;

                    CanNavigateToServiceHistory = VMService.ModuleService.GetSecurityKey("Crew", "34D9C52D-79A1-41F2-8EDF-A0E581CEBFC5").Permission &&
                  (IsTraining || IsTransit || IsOnShore);

                    CanViewCrewContract = entity.CrewContractDetailId != null && VMService.ModuleService.GetSecurityKey("Crew", "D898523E-6125-4D79-83B2-75AF261A4CB5").Permission;

                    CanAcceptOptimiserResult = IsOptimisedRecord && VMService.ModuleService.GetSecurityKey("Crew", "DC3E738D-ECD2-4DBE-A654-A48D482FFA1B").Permission;

                    CanRejectOptimiserResult = IsOptimisedRecord && VMService.ModuleService.GetSecurityKey("Crew", "FF907D4F-3F45-4623-94F3-82C9E0803821").Permission;

                    CanAddContact = VMService.ModuleService.GetSecurityKey("Crew", "448D5483-F5B2-4E55-85C9-1373AFC2643C").Permission && !IsSlot && !IsOptimisedRecord;

                    CanScheduleContact = VMService.ModuleService.GetSecurityKey("Crew", "95373731-0B52-4911-A1AC-845431FDA020").Permission && !IsSlot && !IsOptimisedRecord;

                    CanCreateCv = VMService.ModuleService.GetSecurityKey("Crew", "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission && !IsSlot && !IsOptimisedRecord;
                    CanAddToWL = !IsSlot && VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission;
                    CanPlanFromWL = IsSlot && VMService.ModuleService.GetSecurityKey("Crew", "3C83CBD5-6107-4302-9340-8DBF795AB334").Permission;

                    CanPlanPreviousOnboard = IsSlot && VMService.ModuleService.GetSecurityKey("Crew", "BFB1D8A4-7446-43B1-BAB3-D7A7A6E1CCAB").Permission;

                    CanDeleteSlot = IsSlot && VMService.ModuleService.GetSecurityKey("Crew", "17042592-4D8B-481B-9B82-1D11AEDF3BD2").Permission;

                    // For a slot this needs its own permission. For any other record it reuses
                    // CanPlanReliever, so it must be computed after that line.
                    CanConfigureLOC = (IsSlot && VMService.ModuleService.GetSecurityKey("Crew", "9EC00E4D-8F58-4008-B856-FE7F175EFD0B").Permission) || (!IsSlot && CanPlanReliever);

                    CanCheckCompliance = VMService.ModuleService.GetSecurityKey("Crew", "6609C9DE-BC46-4656-9CD7-C301CD5E2F71").Permission && (entity.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Prospective) || entity.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Active));

                    // Status options are computed only for a prospective record that is not a slot
                    // or an optimised record, has a planning status, and has the permission.
                    // Otherwise every IsShow*Status flag stays false.
                    if (!IsSlot && !IsOptimisedRecord && !string.IsNullOrWhiteSpace(entity.PlanningStatusId) && entity.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Prospective) && VMService.ModuleService.GetSecurityKey("Crew", "EC8EED48-DE0A-495D-8424-B330550254C1").Permission)
                    {
                        // For an expired berth, only Cancelled, Released or Rejected are offered,
                        // depending on the current status. The false assignments set the current
                        // status's own flag, which already defaults to false. A Re_Proposed record
                        // viewed by a cell manager gets no options at all.
                        if (entity.IsBerthExpired)
                        {
                            if (entity.PlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey())
                            {
                                IsShowPlannedStatus = false;
                                IsShowCancelledStatus = true;
                            }
                            if (entity.PlanningStatusId == CrewPlanningStatus.Planned_Proposed.GetCachedKey())
                            {
                                IsShowPlannedProposedStatus = false;
                                IsShowCancelledStatus = true;
                            }
                            if (entity.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey())
                            {
                                IsShowProposedStatus = false;
                                IsShowRejectedStatus = true;
                                IsShowCancelledStatus = true;
                            }
                            if (entity.PlanningStatusId == CrewPlanningStatus.Re_Proposed.GetCachedKey() && !entity.IsUserIsCellManager)
                            {
                                IsShowReleasedStatus = true;
                                IsShowCancelledStatus = true;
                            }
                            if (entity.PlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey())
                            {
                                IsShowApproveStatus = false;
                                IsShowReleasedStatus = true;
                                IsShowCancelledStatus = true;
                            }
                            if (entity.PlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey())
                            {
                                IsShowReadyStatus = false;
                                IsShowReleasedStatus = true;
                                IsShowCancelledStatus = true;
                            }
                        }
                        else
                        {
                            // Approve is offered from every status except Approved. For
                            // Re_Proposed it is offered only when the user is not the cell
                            // manager.
                            IsShowApproveStatus = entity.PlanningStatusId == CrewPlanningStatus.Re_Proposed.GetCachedKey() ? !entity.IsUserIsCellManager : entity.PlanningStatusId != CrewPlanningStatus.Approved.GetCachedKey();

                            // '&&' binds tighter than '||', so the cell-manager test applies only
                            // to Re_Proposed. Each of Planned, Proposed and Planned_Proposed hides
                            // its own option. A Re_Proposed record for a non-manager shows all
                            // three.
                            if (entity.PlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey() || entity.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey() || entity.PlanningStatusId == CrewPlanningStatus.Planned_Proposed.GetCachedKey() || entity.PlanningStatusId == CrewPlanningStatus.Re_Proposed.GetCachedKey() && !entity.IsUserIsCellManager)
                            {
                                IsShowPlannedProposedStatus = entity.PlanningStatusId != CrewPlanningStatus.Planned_Proposed.GetCachedKey();
                                IsShowPlannedStatus = entity.PlanningStatusId != CrewPlanningStatus.Planned.GetCachedKey();
                                IsShowProposedStatus = entity.PlanningStatusId != CrewPlanningStatus.Proposed.GetCachedKey();
                            }

                            // Ready is offered from Approved and Proposed. A record already in
                            // Ready gets false.
                            if (entity.PlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() || entity.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey() || entity.PlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey())
                            {
                                IsShowReadyStatus = entity.PlanningStatusId != CrewPlanningStatus.Ready.GetCachedKey();
                            }

                            if (entity.PlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey() || entity.PlanningStatusId == CrewPlanningStatus.Planned_Proposed.GetCachedKey())
                            {
                                IsShowCancelledStatus = true;
                            }

                            if (entity.PlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() || entity.PlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey())
                            {
                                IsShowReleasedStatus = true;
                            }

                            // Worked example for a Proposed record on a berth that has not
                            // expired: Approve, Planned_Proposed, Planned, Ready and Rejected are
                            // true, Proposed is false, and Disputed follows the entity's
                            // CanAccessDisputeStatus.
                            if (entity.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey())
                            {
                                IsShowRejectedStatus = true;
                                IsShowDisputedStatus = entity.CanAccessDisputeStatus;
                            }
                            if (entity.PlanningStatusId == CrewPlanningStatus.Re_Proposed.GetCachedKey() && !entity.IsUserIsCellManager)
                            {
                                IsShowRejectedStatus = true;
                                IsShowReProposedStatus = true;
                            }
                        }
                    }
                    // Runs last so the LOC or Duration choice sees the final IsPlanningRecord.
                    CalculateDurationForServiceRecord();
                });
                _navigationContext = context;

                Entity.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Fetches the crew image, with no resource-change or update callbacks.
        /// </summary>
        public CrewListPlanningScheduleDetailViewModel(string crewId, GanttViewCrewDetails entity, INavigationContext context, Func<string, GanttViewVesConfigDetails> getVesselConfig)
            : this(crewId, entity, context, true, null, null, getVesselConfig)
        {

        }

        /// <summary>
        /// Lets the caller skip the image fetch, with no callbacks.
        /// </summary>
        public CrewListPlanningScheduleDetailViewModel(string crewId, GanttViewCrewDetails entity, INavigationContext context, bool fetchCrewImage, Func<string, GanttViewVesConfigDetails> getVesselConfig)
            : this(crewId, entity, context, fetchCrewImage, null, null, getVesselConfig)
        {

        }

        /// <summary>
        /// Fetches the image and keeps the schedule callbacks.
        /// </summary>
        public CrewListPlanningScheduleDetailViewModel(string crewId, GanttViewCrewDetails entity, INavigationContext context, Action onResourceChanged, Action<Action<RadScheduleView>> updateAppointment, Func<string, GanttViewVesConfigDetails> getVesselConfig)
            : this(crewId, entity, context, true, onResourceChanged, updateAppointment, getVesselConfig)
        {

        }

        /// <summary>
        /// Start is sign-on plus one second, and End is due relief. Each falls back to today when
        /// its date is missing. When both dates are equal, End becomes 23:59:59 that day so the
        /// appointment has positive length. For example, sign-on and due relief both on 2 March
        /// give a Start at 00:00:01 and an End at 23:59:59.
        /// </summary>
        private void SetRecordDates(GanttViewCrewDetails entity, Action execute)
        {
            this.Start = (entity.CrewSignOn ?? DateTime.Today.Date).AddSeconds(1);
            this.End = entity.CrewDueRelief ?? DateTime.Today.Date;

            if (entity.CrewSignOn.HasValue && entity.CrewDueRelief.HasValue && entity.CrewSignOn.Value == entity.CrewDueRelief.Value)
            {
                this.End = entity.CrewDueRelief.Value.Add(new TimeSpan(23, 59, 59));
            }

            // The optional callback runs between setting the dates and the clamp below, so it sees
            // End as the real due relief.
            execute?.Invoke();

            // For an active record whose due relief is before today, End is moved to today and the
            // custom-end marker is shown. CheckRecordIsLockedAsync calls this with no callback to
            // put the dates back after a rejected change.
            if (entity.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Active) && this.Entity.CrewDueRelief.HasValue && this.Entity.CrewDueRelief.Value.Date < DateTime.Today.Date)
            {
                this.IsShowCustomEndDate = true;
                this.End = DateTime.Now.Date;
            }
        }
        private void SetCrewImage()
        {
            if (_fetchCrewImage && !string.IsNullOrWhiteSpace(_crewId))
            {
                // The shared cache calls back with the image, possibly later, and the protected
                // setter raises the change.
                EvraTo.Framework.Common.Module.ViewModel.Data.CrewImageCacheManager.Instance.FetchImageIfNotInCacheThreadSafe(_crewId, image => this.CrewImage = image);
            }
        }

        /// <summary>
        /// Grades only active records. A due date today or later is neutral, more than 30 days past
        /// is Extreme and large, more than 15 is Critical, and at least one day is CriticalOrange.
        /// For example, End 20 days ago gives Critical, OverDueDays 20 and CanShowOverDueDays true.
        /// End tomorrow gives Neutral and OverDueDays −1. The neutral branch leaves the earlier
        /// error-triangle, large-overdue and custom-end flags as they were.
        /// </summary>
        private void SetOverDueKPI()
        {
            if (IsActiveOnboard)
            {
                if (this.End.Date >= DateTime.Today)
                {
                    this.OverDueKPI = KPI.OverDueNeutral;
                }
                else if ((DateTime.Today - this.End.Date).TotalDays > 30)
                {
                    this.OverDueKPI = KPI.OverDueExtreme;
                    this.IsShowCustomEndDate = true;
                    this.IsLargeOverDue = true;
                    IsShowErrorTriangle = true;
                }
                else if ((DateTime.Today - this.End.Date).TotalDays > 15)
                {
                    this.IsShowCustomEndDate = true;
                    this.OverDueKPI = KPI.OverDueCritical;
                    IsShowErrorTriangle = true;
                }
                else if ((DateTime.Today - this.End.Date).TotalDays >= 1)
                {
                    this.IsShowCustomEndDate = true;
                    this.OverDueKPI = KPI.OverDueCriticalOrange;
                    IsShowErrorTriangle = true;
                }
                OverDueDays = (DateTime.Today - this.End.Date).Days;
                this.CanShowOverDueDays = OverDueDays > 0;
            }


        }

        /// <summary>
        /// The test treats both ranges as inclusive: a training from 5 to 10 March overlaps a
        /// request from 10 to 20 March. Once the cache is loaded, later calls reuse it whatever
        /// crewId they pass. The crew id filters the Any test but not the list passed to the
        /// training-booking view. Returns true only after navigating to that view.
        /// </summary>
        public async Task<bool> CheckIfTrainingRecordsOverlapp(string crewId, DateTime startDate, DateTime endDate)
        {
            if (!string.IsNullOrWhiteSpace(crewId) && _trainingRecords == null)
            {
                _trainingRecords = await GetTraingingRecords(crewId, default);
            }

            if (_trainingRecords != null && (!string.IsNullOrWhiteSpace(crewId) && _trainingRecords.Any(x => startDate <= x.EndDateTime && endDate >= x.StartDateTime && x.CrewDetail.CrewId == crewId)))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateTrainingBookingDetailsView(
                    _navigationContext,
                    _trainingRecords.Where(x => startDate <= x.EndDateTime && endDate >= x.StartDateTime).ToList(),
                    true,
                    startDate);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A cancelled request returns an empty list, which the caller then caches. Other
        /// exceptions from the service reach the caller.
        /// </summary>
        private async Task<List<SeafarerCalenderEventDetailsResponse>> GetTraingingRecords(string crewId, CancellationToken cancellationToken)
        {
            List<SeafarerCalenderEventDetailsResponse> trainingRecords = new List<SeafarerCalenderEventDetailsResponse>();
            try
            {
                trainingRecords = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(cancellationToken, new TrainingBookingSearchRequest { CrewIds = new List<string> { crewId } });
            }
            catch (OperationCanceledException)
            {

            }

            return trainingRecords;
        }

        /// <summary>
        /// This shorter overload always runs the optimiser lock and incompatibility checks.
        /// </summary>
        public Task<bool> UpdateCrewServiceRecordAsync(bool isStatusChanged, Action stateChangeRequested = null) => UpdateCrewServiceRecordAsync(isStatusChanged, true, stateChangeRequested);

        /// <summary>
        /// The local isRecordUpdated is true throughout, so the early exits (sign-on moved, end too
        /// early, user declined, record locked) return true, and the later paths return false. The
        /// onboard save returns the opposite of UpdateOBServiceRecord's result. With no
        /// stateChangeRequested callback, the drag-reconciliation blocks below are skipped.
        /// </summary>
        public async Task<bool> UpdateCrewServiceRecordAsync(bool isStatusChanged, bool checkLockConditions, Action stateChangeRequested)
        {
            bool isRecordUpdated = true;

            DateTime? initialEnd = null;

            bool hasPlanningConflict = false;
            bool noAction = stateChangeRequested == null;

            // When the wrapper's unit key does not parse, eu is null and the Start/End
            // reconciliation is skipped.
            var eu = EnumsHelper.TryGetEnumById<ContractLengthUnit>(this.Entity.ContractLengthUnits);

            int contractDaysDiff = 0;
            // An active onboard record whose Start differs from the wrapper's sign-on returns at
            // once, without copying any dates back.
            if (IsActiveOnboard && this.Entity != null && this.Entity.CrewSignOn.HasValue && this.Entity.CrewSignOn.Value != this.Start)
            {
                return isRecordUpdated;
            }

            // Kept so the rejection paths can put the wrapper's due relief back.
            if (this.Entity?.CrewDueRelief != null)
            {
                initialEnd = this.Entity.CrewDueRelief;
            }

            // Start was moved. With Shift held, the contract length is kept and End is moved to
            // match. Monthly adds ContractDays months. Other units add ContractDays times the
            // unit's numeric value, minus one day, so for 3 units of value n, End = Start + (3n −
            // 1) days, which covers 3n days inclusive.
            if (this.Entity != null && this.Entity.CrewSignOn != this.Start && !noAction && eu.HasValue)
            {
                this.Entity.CrewSignOn = this.Start;
                if (KeyboardModifiers.IsShiftDown && eu.Value == ContractLengthUnit.Monthly)
                {
                    this.End = this.Start.AddMonths(Entity.ContractDays.Value);
                }
                else if (KeyboardModifiers.IsShiftDown)
                {
                    int num2 = (int)(Convert.ToDouble(Entity.ContractDays) * (int)eu.Value - 1);
                    this.End = this.Start.AddDays(num2);
                }
                // The caller's callback runs after End is recomputed but before the wrapper's due
                // relief is updated.
                stateChangeRequested();

                Entity.CrewDueRelief = this.End;
            }
            else if (this.Entity != null && this.Entity.CrewDueRelief != this.End && !noAction && eu.HasValue)
            {
                this.Entity.CrewDueRelief = this.End;
                if (KeyboardModifiers.IsShiftDown && eu.Value == ContractLengthUnit.Monthly)
                {
                    this.Start = this.End.AddMonths(-Entity.ContractDays.Value);
                }
                else if (KeyboardModifiers.IsShiftDown)
                {
                    int num2 = (int)(Convert.ToDouble(Entity.ContractDays) * (int)eu.Value - 1);
                    this.Start = this.End.AddDays(-num2);
                }

                stateChangeRequested();
                Entity.CrewSignOn = this.Start;
            }

            // The onboard path: an active record whose end changed is checked against a minimum
            // end, then checked for incompatibility, then saved through UpdateOBServiceRecord.
            if (IsActiveOnboard && this.Entity != null && initialEnd != this.End)
            {
                SetOverDueKPI();
                if (Entity.CrewSignOn.HasValue)
                {
                    // The minimum end is sign-on plus the extension, in the extension unit (days
                    // when none is given). For day and week units, the −1 and +1 cancel out.
                    // Monthly gets one extra day. For example, sign-on 1 January with a 10-day
                    // extension gives 11 January. With 2 months it gives 2 March.
                    string selectetedOBDuration = !string.IsNullOrWhiteSpace(Entity.ExtensionUnit) ? Entity.ExtensionUnit : ContractLengthUnit.Day.GetCachedKey();
                    DateTime crewOnbaordDueRelief = AddDaysToDate(Entity.CrewSignOn.Value, Entity.Extension.GetValueOrDefault(), selectetedOBDuration);
                    if (selectetedOBDuration != ContractLengthUnit.Monthly.GetCachedKey())
                    {
                        crewOnbaordDueRelief = crewOnbaordDueRelief.AddDays(-1);
                    }
                    crewOnbaordDueRelief = crewOnbaordDueRelief.AddDays(1);
                    contractDaysDiff = (crewOnbaordDueRelief - this.Start).Days;
                    // An End before the minimum is refused: the user is alerted, the wrapper's due
                    // relief is restored, the KPI is recomputed, and dirty state is cleared.
                    if (this.End < crewOnbaordDueRelief)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, $"Service End Date cannot be lesser than {crewOnbaordDueRelief.Date.ToString(EvraTo.Framework.Resource.Helpers.Constants.ApplicationDateFormat)}");
                        Entity.CrewDueRelief = initialEnd;
                        SetOverDueKPI();
                        Entity.ClearIsDirty();
                        return isRecordUpdated;
                    }
                }

                #region Checking Crew InCompatiblility.
                // One request covers this record's new range. A cancelled call leaves response
                // null and the change goes ahead. A server message lets the user decide whether to
                // continue.
                bool canProceed = true;
                List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();
                CrewInCompatibilityDetailRequest incompatibilityRequest = new CrewInCompatibilityDetailRequest
                {
                    StartDate = this.Start,
                    EndDate = this.End,
                    VesselId = Entity.VesselId,
                    CrewId = Entity.CrewId,
                    ServiceDetailId = Entity.CrewServiceId
                };
                incompatibilityRequestList.Add(incompatibilityRequest);
                CrewInCompatibilityDetailsResponse response = null;
                try
                {
                    response = await VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, default);
                }
                catch (OperationCanceledException) { }
                if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
                }
                #endregion

                if (canProceed)
                {
                    // The part up to the minimum end is subtracted from the inclusive day count.
                    // For example, Start 1 January, End 31 January and minimum 11 January give
                    // diff 10, so ContractDays = 30 − 10 + 1 = 21, in days.
                    this.Entity.ContractDays = this.ContractDays = (this.End - this.Start).Days - contractDaysDiff + 1;
                    this.Entity.ContractLengthUnits = this.ContractLengthUnits = ContractLengthUnit.Day.GetCachedKey();

                    var updateOBServiceRecordRequest = new UpdateOBServiceRecordRequest
                    {
                        CrewId = this.Entity.CrewId,
                        CrewServiceId = this.Entity.CrewServiceId,
                        ServiceEndDate = this.End,
                        ContractDays = this.Entity.ContractDays,
                        ContractLengthUnits = this.Entity.ContractLengthUnits,
                        ServiceDetailChangedSource = CrewServiceDetailsChangedSource.Table
                    };

                    bool isUpdated = await this.Entity.UpdateOBServiceRecord(updateOBServiceRecordRequest);

                    this.Entity.ClearIsDirty();

                    return !isUpdated;
                }

                // The user declined the incompatibility warning, so the due relief and KPI are
                // restored without saving.
                Entity.CrewDueRelief = initialEnd;
                SetOverDueKPI();
                Entity.ClearIsDirty();
                return isRecordUpdated;
            }

            // Planning changes first check the optimiser lock and incompatibility. On refusal, the
            // navigation context's dirty state is cleared and the method returns before anything
            // is saved.
            if (checkLockConditions)
            {
                bool canProceed = await ValidateUpdateCrewServiceRecordAsync(this.Entity.SvlId);
                if (!canProceed)
                {
                    if (_navigationContext != null)
                    {
                        _navigationContext.ClearIsDirty();
                    }
                    return isRecordUpdated;
                }
            }

            // Only a warning: the update continues when the planned joining date falls before the
            // crew's availability date.
            if (this.Entity.AvailableFrom != (DateTime?)null && this.Entity.CrewSignOn != (DateTime?)null && this.Entity.CrewSignOn.Value.Date < this.Entity.AvailableFrom.Value.Date)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew Availability does not match with Planned Joining Date.");
            }

            if (this.Entity == null)
            {
                return !isRecordUpdated;
            }

            // These statuses save at once, with no overlap, NAN or mobilisation-cell checks.
            if (this.SelectedPlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey() || this.SelectedPlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey() || this.SelectedPlanningStatusId == CrewPlanningStatus.Re_Proposed.GetCachedKey() || this.SelectedPlanningStatusId == CrewPlanningStatus.Planned_Proposed.GetCachedKey() || this.SelectedPlanningStatusId == CrewPlanningStatus.Cancelled.GetCachedKey() || this.SelectedPlanningStatusId == CrewPlanningStatus.Disputed.GetCachedKey() || this.SelectedPlanningStatusId == CrewPlanningStatus.Rejected.GetCachedKey() || this.SelectedPlanningStatusId == CrewPlanningStatus.Crewing_Empty.GetCachedKey())
            {
                #region Update Current Service Record
                hasPlanningConflict = false;
                var serviceDetailsToSave = new CrewListDetail();
                // Without Shift (and when a callback was given), the contract length becomes the
                // inclusive day count, so 1 to 10 January gives 10 days. Otherwise the wrapper's
                // current length and unit are sent as they are.
                if ((!KeyboardModifiers.IsShiftDown) && !noAction)
                {
                    serviceDetailsToSave.ContractDays = this.Entity.ContractDays = this.ContractDays = (this.End - this.Start).Days + 1;
                    serviceDetailsToSave.ContractLengthUnits = this.Entity.ContractLengthUnits = this.ContractLengthUnits = ContractLengthUnit.Day.GetCachedKey();
                }
                else
                {
                    serviceDetailsToSave.ContractDays = Entity.ContractDays;
                    serviceDetailsToSave.ContractLengthUnits = this.Entity.ContractLengthUnits;
                }
                // Confirm is not awaited. When the ranks differ, this method returns before the
                // save, which then runs from the dialog's Closed callback. Both answers save, and
                // only Yes sets the rank-update flag.
                if (!string.Equals(Entity.CrewCurrentRank, BerthRankId) && IsShowRankUpdateMessage)
                {
                    DialogParameters dialogParameters = new DialogParameters
                    {
                        Content = "The crew rank and the berth rank do not match. Would you like to update crew rank?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = async (value) =>
                        {
                            if (object.Equals(value, true))
                            {
                                serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                            }
                            await UpdateServiceDetail(serviceDetailsToSave);
                        }
                    };
                    VMService.DialogService.Confirm(dialogParameters);
                }
                else
                {
                    await UpdateServiceDetail(serviceDetailsToSave);
                }
                #endregion
            }

            // Approved and Ready need the crew's future and overlapping service records first,
            // because they must be unique per crew and must not overlap others on the same berth.
            if (this.SelectedPlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() || this.SelectedPlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey())
            {
                #region Checking If Crew Service Is Overlapping
                List<CrewPlanningPreview> overlapResponse = await this.GetCrewFutureAndOverlapServiceRecords();

                // Refused when the same crew is already Approved or Ready on a different berth.
                // The status is reverted, and when this was not a status change an Unedited
                // message lets listeners refresh.
                bool hasAnotherDuplicateCrew = overlapResponse != null && overlapResponse.Any(x => (x.PlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey())
                    && x.CrewId == this.Entity.CrewId
                    && x.SvlId != this.Entity.BerthIdPlanned);

                if (hasAnotherDuplicateCrew)
                {
                    hasPlanningConflict = true;
                    VMService.DialogService.AlertOnUI(MessageType.Information, "This seafarer is already approved or is in process. Please check planning details.");
                    this.SelectedPlanningStatusId = this.Entity.PlanningStatusId;
                    this.Entity.ClearIsDirty();
                    if (!isStatusChanged)
                    {
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CrewListPlanningScheduleDetailViewModel>(this, ChangeTypes.Unedited, this.Entity.NavigationContext == null ? string.Empty : this.Entity.NavigationContext.ID));
                    }
                    return !isRecordUpdated;
                }

                // A conflict is another Approved or Ready service on this berth whose dates
                // intersect the wrapper's sign-on to due relief and whose overlap is larger than
                // the grace period. For example, with a grace of 2 days and sign-on 1 March, a
                // record ending 5 March gives 4 > 2 and is refused, while one ending 2 March gives
                // 1 and is allowed. This uses the wrapper's dates, not Start and End.
                bool isOverlapInBerth = overlapResponse != null && overlapResponse.Any(x => x.StartDate <= this.Entity.CrewDueRelief.Value.Date
                    && this.Entity.CrewSignOn.Value.Date <= x.ContractEndDate
                    && !x.ServiceId.Equals(this.Entity.CrewServiceId)
                    && (x.PlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey())
                    && x.SvlId == this.Entity.BerthIdPlanned
                    && (
                    (x.StartDate < this.Entity.CrewSignOn.Value.Date && Math.Abs((this.Entity.CrewSignOn.Value.Date - x.ContractEndDate).Days) > this.CrewOverlapGracePeriod)
                    ||
                    (x.ContractEndDate > this.Entity.CrewDueRelief.Value.Date && Math.Abs((this.Entity.CrewDueRelief.Value.Date - x.StartDate).Days) > this.CrewOverlapGracePeriod)
                    ));

                if (isOverlapInBerth)
                {
                    hasPlanningConflict = true;
                    var berthOverlapErrorMessage = $"You cannot approve/ready current assignment because its overlap with another assignment on this berth is exceeding allowed overlap period of {this.CrewOverlapGracePeriod} days.Please amend joining date of assignment.";
                    VMService.DialogService.AlertOnUI(MessageType.Information, berthOverlapErrorMessage);
                    this.SelectedPlanningStatusId = this.Entity.PlanningStatusId;
                    this.Entity.ClearIsDirty();
                    if (!isStatusChanged)
                    {
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CrewListPlanningScheduleDetailViewModel>(this, ChangeTypes.Unedited, this.Entity.NavigationContext == null ? string.Empty : this.Entity.NavigationContext.ID));
                    }
                    return !isRecordUpdated;
                }

                // On a vessel set to use the NAN process, a status change is blocked while the LOI
                // status is Approved or Accepted. The status is reverted and nothing is saved.
                if (!hasPlanningConflict && !string.IsNullOrWhiteSpace(this.Entity.VesselId) && GetVesselConfig != null && GetVesselConfig(this.Entity.VesselId) != null && GetVesselConfig(this.Entity.VesselId).IsUseNanProcess
                    && (this.Entity.LOIStatus == CrewLOIStatus.Approved.GetCachedKey() || this.Entity.LOIStatus == CrewLOIStatus.Accepted.GetCachedKey())
                    && isStatusChanged)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Information, "NAN needs to be accepted  for this crew. Please accept NAN or remove Use Nan process from the vessel configuration to continue.");
                    this.SelectedPlanningStatusId = this.Entity.PlanningStatusId;
                    this.Entity.ClearIsDirty();
                    return !isRecordUpdated;
                }

                if (!hasPlanningConflict)
                {
                    if (isStatusChanged)
                    {
                        // For a status change, the records offered for cancellation are those that
                        // overlap on the same berth beyond the grace period (Approved, Ready,
                        // Planned, Planned_Proposed or Proposed), plus this crew's Planned,
                        // Planned_Proposed or Proposed records on other berths. The second group
                        // is matched on crew and berth only, not on dates. The chain then
                        // continues in the confirmation dialog.
                        var recordsToBeCancelled = new List<CrewPlanningPreview>();
                        bool isLocalPlanningRecordExits = false;
                        bool isOverlapInOtherPlaningRecordExist = false;
                        recordsToBeCancelled.AddRange(overlapResponse.Where(x => this.Entity.CrewDueRelief.HasValue
                            && x.StartDate <= this.Entity.CrewDueRelief.Value.Date
                            && this.Entity.CrewSignOn.Value.Date <= x.ContractEndDate
                            && !x.ServiceId.Equals(this.Entity.CrewServiceId)
                            && x.SvlId.Equals(this.Entity.BerthIdPlanned)
                            && (x.PlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.Planned_Proposed.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey())
                            && (
                            (x.StartDate < this.Entity.CrewSignOn.Value.Date && Math.Abs((this.Entity.CrewSignOn.Value.Date - x.ContractEndDate).Days) > this.CrewOverlapGracePeriod)
                            ||
                            (x.ContractEndDate > this.Entity.CrewDueRelief.Value.Date && Math.Abs((this.Entity.CrewDueRelief.Value.Date - x.StartDate).Days) > this.CrewOverlapGracePeriod)
                            )));

                        if (recordsToBeCancelled != null && recordsToBeCancelled.Any())
                        {
                            isLocalPlanningRecordExits = true;
                        }

                        if (overlapResponse != null && overlapResponse.Any() && overlapResponse.Any(x => (x.PlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.Planned_Proposed.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey()) && x.CrewId == Entity.CrewId && x.ServiceId != Entity.CrewServiceId && x.SvlId != Entity.BerthIdPlanned))
                        {
                            isOverlapInOtherPlaningRecordExist = true;
                            recordsToBeCancelled.AddRange(overlapResponse.Where(x => (x.PlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.Planned_Proposed.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey()) && x.CrewId == Entity.CrewId && x.ServiceId != Entity.CrewServiceId && x.SvlId != Entity.BerthIdPlanned));
                        }

                        ConfirmCancellationOfRecordsAfterApproval(isLocalPlanningRecordExits, isOverlapInOtherPlaningRecordExist, recordsToBeCancelled);
                    }
                    else
                    {
                        // Without a status change, Approved or Ready records save directly, with
                        // only the rank prompt. No cancellation or mobilisation-cell step is
                        // involved.
                        var serviceDetailsToSaveTwo = new CrewListDetail();
                        if (!string.Equals(Entity.CrewCurrentRank, BerthRankId) && IsShowRankUpdateMessage)
                        {
                            DialogParameters dialogParameters = new DialogParameters
                            {
                                Content = "The crew rank and the berth rank do not match. Would you like to update crew rank?",
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Closed = async (value) =>
                                {
                                    if (object.Equals(value, true))
                                    {
                                        serviceDetailsToSaveTwo.IsCrewRankUpdateRequired = true;
                                    }
                                    await UpdateServiceDetail(serviceDetailsToSaveTwo);
                                }
                            };
                            VMService.DialogService.Confirm(dialogParameters);
                        }
                        else
                        {
                            await UpdateServiceDetail(serviceDetailsToSaveTwo);
                        }
                    }
                }
                #endregion
            }

            return !isRecordUpdated;
        }

        /// <summary>
        /// Converts a length into an end date. Monthly adds calendar months, Weekly multiplies by
        /// the enum's numeric value, and any other unit key, including an unknown one, is treated
        /// as days.
        /// </summary>
        private DateTime AddDaysToDate(DateTime date, int period, string lengthUnit)
        {
            if (lengthUnit == ContractLengthUnit.Monthly.GetCachedKey())
            {
                date = date.AddMonths(period);
            }
            else if (lengthUnit == ContractLengthUnit.Weekly.GetCachedKey())
            {
                date = date.AddDays(period * Convert.ToInt32(ContractLengthUnit.Weekly));
            }
            else
            {
                date = date.AddDays(period);
            }
            return date;
        }

        /// <summary>
        /// Asks for both this crew's other services and other services on the planned berth
        /// (IsFetchBerthOverlap). A cancelled call yields an empty list, never null. Other
        /// exceptions reach the caller.
        /// </summary>
        private async Task<List<CrewPlanningPreview>> GetCrewFutureAndOverlapServiceRecords()
        {
            List<CrewPlanningPreview> overlapFromServiceRecords = new List<CrewPlanningPreview>();
            try
            {
                overlapFromServiceRecords = await VMService.DataService.CrewingDataserviceAPI.CheckCrewPlanningOverlap(
                    new CrewServicePlanned
                    {
                        BerthId = this.Entity.BerthIdPlanned,
                        CrewId = this.Entity.CrewId,
                        VesselId = this.Entity.VesselId,
                        SignOnDate = this.Entity.CrewSignOn,
                        SignOffDate = this.Entity.CrewDueRelief,
                        CrewServiceId = this.Entity.CrewServiceId,
                        IsFetchBerthOverlap = true
                    }, default);
            }
            catch (OperationCanceledException) { }

            return overlapFromServiceRecords;
        }

        /// <summary>
        /// When both kinds of record exist, the combined message replaces the two single ones. The
        /// id list grows only on an explicit Yes. Any answer, including a dialog closed without a
        /// value, continues to the mobilisation-cell step.
        /// </summary>
        private void ConfirmCancellationOfRecordsAfterApproval(bool isLocalPlanningRecordExits, bool isOverlapInOtherPlaningRecordExist, List<CrewPlanningPreview> recordsToBeCancelled)
        {
            // Formats the name as "Last, First" for the message, or null when there is no wrapper.
            var crewName = this.Entity != null ? this.Entity.CrewLastName + ", " + this.Entity.CrewFirstName : null; ;
            string message = null;

            if (isLocalPlanningRecordExits)
            {
                message = $"Planned/proposed records exist for the same dates. Would you like to Cancel previous records?";
            }

            if (isOverlapInOtherPlaningRecordExist)
            {
                message = $"{crewName} is planned/proposed for other positions on the same dates. Would you like to Cancel previous records?";
            }

            if (isLocalPlanningRecordExits && isOverlapInOtherPlaningRecordExist)
            {
                message = $"Planned/proposed records exist for the same dates. {crewName} is also planned/proposed for other positions on the same dates. Would you like to Cancel previous records?";
            }

            if (!string.IsNullOrWhiteSpace(message))
            {
                VMService.DialogService.Confirm(message, result =>
                {
                    if (result.HasValue)
                    {
                        if (result.Value)
                        {
                            serviceRecordsToBeCancelled.AddRange(recordsToBeCancelled.Select(x => x.ServiceId));
                        }
                    }
                    GetAddMobilisationCellDialog();
                });
            }
            else
            {
                GetAddMobilisationCellDialog();
            }
        }

        /// <summary>
        /// A record without a mobilisation cell opens the cell dialog, whose callback decides
        /// whether to save. Otherwise the save starts without being awaited.
        /// </summary>
        public void GetAddMobilisationCellDialog()
        {
            if (this.Entity != null && string.IsNullOrWhiteSpace(this.Entity.MobilisationCellId))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddMobilisationCellDialogView(this._navigationContext, this.Entity.CrewId, this.Entity.CrewServiceId, UpdateCrewMobilisationCell);
            }
            else
            {
                _ = this.SaveCrewServiceDetail();
            }
        }

        /// <summary>
        /// An empty pool description means no cell was chosen. Approval is then refused and the
        /// status and dirty state are reverted. Any other value goes on to save.
        /// </summary>
        private void UpdateCrewMobilisationCell(string crewId, string serviceId, string crewPoolDescription, string managerName)
        {
            if (string.IsNullOrWhiteSpace(crewPoolDescription))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew cannot be moved to Approved or Ready stage without a mobilisation cell.");
                if (this.Entity != null)
                {
                    this.SelectedPlanningStatusId = this.Entity.PlanningStatusId;
                    this.Entity.ClearIsDirty();
                }
            }
            else
            {
                _ = this.SaveCrewServiceDetail();
            }
        }

        /// <summary>
        /// Checks whether the crew is among the berth's requirement candidates. For a record with a
        /// requirement moving to Approved or Ready, a crew that is not a candidate must first give
        /// cancellation notes through a dialog, whose callback AddCancellationNotes saves. Every
        /// other case saves here, after the rank prompt when the ranks differ.
        /// </summary>
        private async Task SaveCrewServiceDetail()
        {
            if (this.Entity != null)
            {
                var crewIds = new List<string>() { Entity.CrewId };

                var iscrewExistsInEndorsedCandidates = await CheckIfCrewExistsInRecruitmentCandidates(Entity.SvlId, crewIds, default);

                if (!string.IsNullOrWhiteSpace(Entity.CrewRequirementId) && (SelectedPlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() || SelectedPlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey()))
                {
                    IsCancelledRequirmentRequest = true;

                    if (!iscrewExistsInEndorsedCandidates)
                    {
                        VMService.ModuleNavigationService.Crew.CrewingNavigateAddRecruitementCancelNotesDialogView(this._navigationContext, AddCancellationNotes, false);
                    }
                    else
                    {
                        var serviceDetailsToSave = new CrewListDetail();
                        if (!string.Equals(Entity.CrewCurrentRank, BerthRankId) && IsShowRankUpdateMessage)
                        {
                            DialogParameters dialogParameters = new DialogParameters
                            {
                                Content = "The crew rank and the berth rank do not match. Would you like to update crew rank?",
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Closed = async (value) =>
                                {
                                    if (object.Equals(value, true))
                                    {
                                        serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                                    }
                                    await UpdateServiceDetail(serviceDetailsToSave);
                                }
                            };
                            VMService.DialogService.Confirm(dialogParameters);
                        }
                        else
                        {
                            await UpdateServiceDetail(serviceDetailsToSave);
                        }
                    }
                }
                else
                {
                    var serviceDetailsToSave = new CrewListDetail();
                    if (!string.Equals(Entity.CrewCurrentRank, BerthRankId) && IsShowRankUpdateMessage)
                    {
                        DialogParameters dialogParameters = new DialogParameters
                        {
                            Content = "The crew rank and the berth rank do not match. Would you like to update crew rank?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = async (value) =>
                            {
                                if (object.Equals(value, true))
                                {
                                    serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                                }
                                await UpdateServiceDetail(serviceDetailsToSave);
                            }
                        };
                        VMService.DialogService.Confirm(dialogParameters);
                    }
                    else
                    {
                        await UpdateServiceDetail(serviceDetailsToSave);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the call is cancelled, which sends the caller down the
        /// cancellation-notes path.
        /// </summary>
        private async Task<bool> CheckIfCrewExistsInRecruitmentCandidates(string berthId, List<string> crewIds, CancellationToken token)
        {
            bool isCrewExistsEndorsedList = false;
            try
            {
                isCrewExistsEndorsedList = await VMService.DataService.CrewingDataserviceAPI.CheckRequirementCandidateExistByBerthId(berthId, crewIds, token);
            }
            catch (OperationCanceledException) { }

            return isCrewExistsEndorsedList;
        }

        /// <summary>
        /// Blank notes save nothing and only clear the wrapper's dirty state. Otherwise the notes
        /// and sub-status travel with the save request.
        /// </summary>
        private void AddCancellationNotes(string notes, int? cancelSubStatus)
        {
            if (!string.IsNullOrWhiteSpace(notes) && this.Entity != null)
            {
                var serviceDetailsToSave = new CrewListDetail();
                serviceDetailsToSave.RequirementCancelNotes = notes;
                serviceDetailsToSave.RequirementSubStatus = cancelSubStatus;
                if (!string.Equals(Entity.CrewCurrentRank, BerthRankId) && IsShowRankUpdateMessage)
                {
                    DialogParameters dialogParameters = new DialogParameters
                    {
                        Content = "The crew rank and the berth rank do not match. Would you like to update crew rank?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = async (value) =>
                        {
                            if (object.Equals(value, true))
                            {
                                serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                            }
                            await UpdateServiceDetail(serviceDetailsToSave);
                        }
                    };
                    VMService.DialogService.Confirm(dialogParameters);
                }
                else
                {
                    _ = this.UpdateServiceDetail(serviceDetailsToSave);
                }
            }
            else
            {
                if (this.Entity != null)
                {
                    this.Entity.ClearIsDirty();
                }
            }
        }

        /// <summary>
        /// Moving to Approved or Ready with no wages contract opens the contract-wages dialog
        /// instead of saving, when wages apply and the vessel config requires Open or Total wage
        /// scales. The save then resumes from the dialog's CrewContractDetailSavedEvent. The
        /// required type is compared as the ToString of its numeric value against the cached keys.
        /// </summary>
        private async Task UpdateServiceDetail(CrewListDetail serviceDetailsToSave)
        {
            if (this.Entity != null && (object.Equals(this.SelectedPlanningStatusId, CrewPlanningStatus.Approved.GetCachedKey()) || object.Equals(this.SelectedPlanningStatusId, CrewPlanningStatus.Ready.GetCachedKey())) && string.IsNullOrWhiteSpace(Entity.CrewWagesContractId) && Entity.IsCrewWagesApplicable && !string.IsNullOrWhiteSpace(Entity.VesselId) && GetVesselConfig != null && GetVesselConfig(Entity.VesselId) != null && GetVesselConfig(Entity.VesselId).WagesReqType != null && (GetVesselConfig(Entity.VesselId).WagesReqType.Value.ToString() == CrewWageScaleRequiredType.Open.GetCachedKey() || GetVesselConfig(Entity.VesselId).WagesReqType.Value.ToString() == CrewWageScaleRequiredType.Total.GetCachedKey()))
            {
                CrewServicePlannedDetailViewModel selectedPlannedCrew = new CrewServicePlannedDetailViewModel(_navigationContext, false)
                {
                    CrewId = Entity.CrewId,
                    VesselId = Entity.VesselId,
                    CrewContractId = Entity.CrewContractDetailId,
                    CrewWagesContractId = Entity.CrewWagesContractId,
                    ServiceId = Entity.CrewServiceId,
                    StartDate = Entity.CrewSignOn,
                    ContractLength = Entity.ContractDays.GetValueOrDefault(),
                    ContractLengthUnit = Entity.ContractLengthUnits
                };
                // Dirty state is cleared before the dialog opens, so the record does not stay
                // marked as edited while the user is in the dialog.
                this.Entity.ClearIsDirty();
                selectedPlannedCrew.CrewContractDetailSavedEvent = () => UpdateServiceDetailWrapperCallAsync(serviceDetailsToSave, null);
                VMService.ModuleNavigationService.Crew.NavigateCrewContractWagesDialogView(this._navigationContext, selectedPlannedCrew);
            }
            else
            {
                await UpdateServiceDetailWrapperCallAsync(serviceDetailsToSave);
            }
        }

        /// <summary>
        /// Builds the final request from Start and End and the wrapper. SvlId prefers the planned
        /// berth over the current one, and the accumulated list of service ids to cancel goes with
        /// it.
        /// </summary>
        private async Task UpdateServiceDetailWrapperCallAsync(CrewListDetail serviceDetailsToSave, CrewServicePlannedDetailViewModel selectedPlannedCrew = null)
        {
            serviceDetailsToSave.CrewId = Entity.CrewId;
            serviceDetailsToSave.CrewServiceId = Entity.CrewServiceId;
            serviceDetailsToSave.CrewSignOn = this.Start;
            serviceDetailsToSave.CrewDueRelief = this.End;
            serviceDetailsToSave.SvlId = (Entity.BerthIdPlanned ?? Entity.SvlId);
            serviceDetailsToSave.ContractDays = Entity.ContractDays;
            serviceDetailsToSave.ContractLengthUnits = Entity.ContractLengthUnits;
            serviceDetailsToSave.PlanningStatusId = this.SelectedPlanningStatusId;
            serviceDetailsToSave.Reason = Entity.Reason;
            serviceDetailsToSave.RankId = BerthRankId;
            serviceDetailsToSave.SubStatus = SelectedPlanningSubStatus;
            serviceDetailsToSave.IsCancelledRequirmentRequest = IsCancelledRequirmentRequest;
            serviceDetailsToSave.ServiceRecordsToBeCancelled = this.serviceRecordsToBeCancelled;
            serviceDetailsToSave.ServiceDetailChangedSource = CrewServiceDetailsChangedSource.Table;
            // When the end date implied by the LOC differs from End, the length switches to an
            // inclusive day count. For example, 1 January to 15 February gives 45 + 1 = 46 days in
            // "D", both in the request and in the wrapper.
            if (Entity.ContractDays.HasValue && !string.IsNullOrWhiteSpace(Entity.ContractLengthUnits))
            {
                DateTime? endDate = ExtensionMethodsHelper.GetEndDateFromLOC(this.Start, Entity.ContractDays.Value, Entity.ContractLengthUnits);
                if ((endDate ?? DateTime.MinValue) != this.End)
                {
                    int contractDays = (this.End - this.Start).Days + 1;
                    serviceDetailsToSave.ContractDays = contractDays;
                    serviceDetailsToSave.ContractLengthUnits = "D";

                    Entity.ContractDays = contractDays;
                    Entity.ContractLengthUnits = "D";
                }
            }
            // Contract ids are copied back only when the contract-wages view model is passed in.
            if (selectedPlannedCrew != null)
            {
                this.Entity.CrewContractDetailId = selectedPlannedCrew.CrewContractId;
                this.Entity.CrewWagesContractId = selectedPlannedCrew.CrewWagesContractId;
            }
            // After the save, the label and length are recomputed, dirty state is cleared, and an
            // Unedited message carries the navigation context id, or an empty string when there is
            // none.
            await this.Entity.SaveCrewServiceData(serviceDetailsToSave);
            CalculateDurationForServiceRecord();
            if (this.Entity != null)
            {
                this.Entity.ClearIsDirty();
            }

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CrewListPlanningScheduleDetailViewModel>(this, ChangeTypes.Unedited, this.Entity == null || this.Entity.NavigationContext == null ? string.Empty : this.Entity.NavigationContext.ID));
        }

        /// <summary>
        /// An active record at Home, or any planning record, shows its LOC as stored. Any other
        /// record shows an inclusive Duration in days, so 1 to 31 March gives 31 D. When either
        /// date is missing, the old ContractDays and units are left as they were.
        /// </summary>
        public void CalculateDurationForServiceRecord()
        {
            if ((Entity != null && Entity.Entity != null && Entity.Entity.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Active) && object.Equals(Entity.Entity.MovementTypeId, CrewStatus.Home.GetCachedKey())) || IsPlanningRecord)
            {
                this.ContractLabel = "LOC";
                this.ContractDays = Entity.ContractDays;
                this.ContractLengthUnits = Entity.ContractLengthUnits;
            }
            else
            {
                this.ContractLabel = "Duration";
                if (Entity != null && Entity.CrewDueRelief != null && Entity.CrewSignOn != null)
                {
                    var res = Entity.CrewDueRelief - Entity.CrewSignOn;
                    this.ContractDays = res.Value.Days + 1;
                    this.ContractLengthUnits = "D";
                }
            }
        }

        /// <summary>
        /// Returns false when there is no wrapper or the record is locked in the optimiser.
        /// Cancelled, Disputed and Rejected skip the incompatibility check. Any other target status
        /// may still be stopped when the user declines the server's incompatibility message.
        /// </summary>
        public async Task<bool> ValidateUpdateCrewServiceRecordAsync(string berthId)
        {
            bool canProceed = false;
            if (Entity != null)
            {
                canProceed = !await CheckRecordIsLockedAsync(this.Entity.Entity, berthId, Entity.CrewId, Entity.CrewServiceId);

                if (canProceed && SelectedPlanningStatusId != CrewPlanningStatus.Cancelled.GetCachedKey() && SelectedPlanningStatusId != CrewPlanningStatus.Disputed.GetCachedKey() && SelectedPlanningStatusId != CrewPlanningStatus.Rejected.GetCachedKey())
                {
                    #region Checking Crew InCompatiblility.
                    List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();
                    CrewInCompatibilityDetailRequest incompatibilityRequest = new CrewInCompatibilityDetailRequest
                    {
                        StartDate = this.Start,
                        EndDate = this.End,
                        VesselId = Entity.VesselId,
                        CrewId = Entity.CrewId,
                        ServiceDetailId = Entity.CrewServiceId,
                    };
                    incompatibilityRequestList.Add(incompatibilityRequest);
                    CrewInCompatibilityDetailsResponse response = null;
                    try
                    {
                        response = await VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, default);
                    }
                    catch (OperationCanceledException) { }
                    if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                    {
                        canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
                    }
                    #endregion
                }
            }
            return canProceed;
        }

        /// <summary>
        /// Only non-blank ids go into the request. A non-null response means the item is blocked: a
        /// Locked status names the locked object type, and any other status asks the user to try
        /// later. The dates are then reset from entity. A null response, including a cancelled
        /// call, means not locked.
        /// </summary>
        public async Task<bool> CheckRecordIsLockedAsync(GanttViewCrewDetails entity, string berthId, string crewId, string crewServiceId)
        {
            OptimisedRecordLockRequest lockRequest = new OptimisedRecordLockRequest();

            if (!string.IsNullOrWhiteSpace(berthId))
            {
                lockRequest.BerthIds = new List<string> { berthId };
            }
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                lockRequest.CrewIds = new List<string> { crewId };
            }
            if (!string.IsNullOrWhiteSpace(crewServiceId))
            {
                lockRequest.SlotIds = new List<string> { crewServiceId };
            }

            OptimisedRecordLockResponse response = null;
            try
            {
                response = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, default);
            }
            catch (OperationCanceledException) { }

            if (response != null)
            {
                if (response.RecordLockStatus == OptimiserLockingStatus.Locked)
                {
                    string displayAlertMessage = null;
                    if (response.RecordType == OptimiserLockObjectType.Crew)
                    {
                        displayAlertMessage = $"Seafarer is part of an optimised solution for planning cell: {response.PlanningCell} reviewed by planning manager : {response.PlanningCellManager}.";
                    }
                    else if (response.RecordType == OptimiserLockObjectType.Berth)
                    {
                        displayAlertMessage = $"Berth is part of an optimised solution for planning cell: {response.PlanningCell} reviewed by planning manager : {response.PlanningCellManager}.";
                    }
                    else if (response.RecordType == OptimiserLockObjectType.Slot)
                    {
                        displayAlertMessage = $"Slot is part of an optimised solution for planning cell: {response.PlanningCell} reviewed by planning manager : {response.PlanningCellManager}.";
                    }

                    VMService.DialogService.Alert(displayAlertMessage);
                }
                else
                {
                    VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                }

                SetRecordDates(entity, null);
            }
            return response != null;
        }

        /// <summary>
        /// Resets the appointment resources to the original ones.
        /// </summary>
        public void ResetResources()
        {
            // Does nothing until PrevResource has been set. Otherwise it replaces all resources
            // with the previous one, raises the change so the view moves the appointment back, and
            // notifies the owner.
            if (this.PrevResource != null)
            {
                this.Resources.Clear();
                this.Resources.Add(this.PrevResource);
                this.OnPropertyChanged(() => this.Resources);
                if (_onResourceChanged != null)
                {
                    _onResourceChanged();
                }
            }
        }

        /// <summary>
        /// Releases callbacks, the wrapper, the image and both lists. Afterwards Entity and the
        /// list of service ids to cancel are null, so the update and save paths must not be called
        /// on this instance.
        /// </summary>
        public void Cleanup()
        {
            this.PrevResource = null;
            _onResourceChanged = null;
            _updateAppointment = null;
            _recordList = null;
            GetVesselConfig = null;
            if (_crewImage != null)
            {
                _crewImage = null;
            }
            if (Entity != null)
            {
                Entity.Cleanup();
                Entity = null;
            }
            if (serviceRecordsToBeCancelled != null)
            {
                serviceRecordsToBeCancelled.Clear();
                serviceRecordsToBeCancelled = null;
            }

            if (_trainingRecords != null)
            {
                _trainingRecords.Clear();
                _trainingRecords = null;
            }
        }
        #endregion Public Methods
    }
}

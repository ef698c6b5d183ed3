using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.Data.Interface;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using Constants = EvraTo.Framework.Resource.Helpers.Constants;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Derives from the Telerik Appointment, so Start, End, Subject and Resources are the
    /// scheduler's own fields. Property setters call OnPropertyChanged so bound Gantt templates
    /// refresh. The parameterless constructor leaves Entity and the callbacks null, which is why
    /// many members test Entity before using it.
    /// </summary>
    public class CrewPlanningGanttDetailViewModel : Appointment, ICrewAppointmentItem, ICleanup
    {
        #region private fields
        /// <summary>
        /// Training events for the crew member, loaded on the first call to
        /// CheckIfTrainingRecordsOverlapp that has a non-blank crewId. Once non-null, the list is
        /// reused by later calls whatever crewId they pass. Cleanup releases it.
        /// </summary>
        private List<SeafarerCalenderEventDetailsResponse> _trainingRecords = null;
        /// <summary>
        /// Guards the CrewImage getter so SetCrewImage starts at most one fetch per instance, even
        /// if that fetch never produces an image.
        /// </summary>
        private bool _isCrewImageInitialise = false;
        /// <summary>
        /// Assigned in InitAppointment only when the DTO is non-null. Used as the parent context
        /// for the dialogs opened here and cleared of dirty state when a lock check fails.
        /// </summary>
        private INavigationContext _navigationContext = null;
        /// <summary>
        /// Crew id used to fetch the crew photo and passed on to the copy's InitAppointment by
        /// CopyFrom.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Tolerance in days for overlaps between Approved/Ready assignments on the same berth. For
        /// example, with 0, an existing record ending 5 Jan and this one signing on 3 Jan give |3
        /// Jan − 5 Jan| = 2 &gt; 0, so the overlap is exceeded. With 2, the comparison 2 &gt; 2 is
        /// false and the overlap is allowed.
        /// </summary>
        public int CrewOverlapGracePeriod = 0;
        /// <summary>
        /// Callback run by ResetResources after the original resource has been put back.
        /// </summary>
        private Action _onResourceChanged = null;
        /// <summary>
        /// Stored so that CopyFrom can hand it to the copy's InitAppointment; Cleanup releases it.
        /// </summary>
        private Action<Action<RadScheduleView>> _updateAppointment = null;
        /// <summary>
        /// Service ids of overlapping records that the user agreed to cancel in
        /// ConfirmCancellationOfRecordsAfterApproval. The same list instance is passed into every
        /// save request as ServiceRecordsToBeCancelled, and it is emptied only by Cleanup.
        /// </summary>
        List<string> serviceRecordsToBeCancelled = new List<string>();
        public bool IsAppointmentResize = false;
        /// <summary>
        /// Resolves IViewModelService from the ServiceLocator on first access and caches it in
        /// _vmService, so every later call reuses the same instance.
        /// </summary>
        protected IViewModelService VMService => _vmService ??
                                                 (_vmService =
                                                     ServiceLocator.Current.GetInstance<IViewModelService>());
        #endregion
        #region private properties
        private IViewModelService _vmService;
        /// <summary>
        /// The resource the appointment belonged to before being used as a suggested-resource data
        /// context. ResetResources puts it back.
        /// </summary>
        public IResource PrevResource { get; set; }
        private bool _isPlanningRecord;
        private bool _isOptimisedRecord;
        private bool _isSlot;
        private string _berthType;
        private string _berthTypeDescription;

        private bool _isLargeOverDue;
        private KPI _overdueKPI;
        private bool _isShowErrorTriangle;
        private bool _canShowOverDueDays;
        private GanttViewCrewDetailsViewModel _entity;
        private int _overdueDays;
        private bool _isFullViewSelected;
        private bool _isTransit;
        private bool _isTraining;
        private bool _isOnshore;
        private bool _isActiveOnboard;
        private bool _isHistoricalOnboard;
        private string _contractLabel;
        private int? _contractDays;
        private string _contractLengthUnits;
        private bool _canUpdateOnBoardDetails;
        private bool _canPlanReliever;
        private bool _isShowCustomEndDate;
        private bool _canNavigateToServiceHistory;
        /// <summary>
        /// These status-option visibility flags are set in InitAppointment, based on the current
        /// planning status, whether the berth has expired and the user's role. Each one shows or
        /// hides one target status in the status-change menu.
        /// </summary>
        private bool _isShowPlannedProposedStatus, _isShowPlannedStatus, _isShowProposedStatus, _isShowReProposedStatus,
            _isShowDisputedStatus, _isShowReadyStatus, _isShowApproveStatus;
        private bool _isShowCancelledStatus;
        private bool _isShowReleasedStatus;
        private bool _isShowRejectedStatus;
        private int _overlapDays;
        private bool _isOverlap;
        private string _selectedPlanningStatusId;
        private string _selectedPlanningSubStatus;
        private SpecialisedObservableCollection<CrewPlanningGanttDetailViewModel> _recordList;
        private bool _canViewCrewContract;
        private string _berthRankId;
        private string _tooltipMessage;
        private string _rankId = string.Empty;
        private bool _isShowRankUpdateMessage;
        /// <summary>
        /// Defaults to true, so editing is allowed until something sets it false.
        /// </summary>
        private bool _canEditServiceRecord = true;
        private bool _canAcceptOptimiserResult;
        private bool _canRejectOptimiserResult;
        private bool _isCancelledRequirmentRequest;
        private bool _canAddContact;
        private bool _canScheduleContact;
        private bool _canCreateCv;
        private bool _canAddToWL;
        private bool _canPlanFromWL;
        private bool _canPlanPreviousOnboard;
        private bool _canDeleteSlot;
        private bool _canConfigureLOC;
        private ImageSource _crewImage;
        private bool _isVesselChanged = false;
        private string _planningSubStatusReason = string.Empty;
        private bool _isContractPermanent = false;
        private bool _canCheckCompliance = false;
        /// <summary>
        /// Maps a vessel id to its configuration. The NAN check and the wage-contract check read
        /// it, and both first test it and its result for null. Cleanup releases it.
        /// </summary>
        public Func<string, GanttViewVesConfigDetails> GetVesselConfig;
        public bool IsPlanningRecord
        {
            get { return _isPlanningRecord; }
            set
            {
                _isPlanningRecord = value;
                OnPropertyChanged(() => IsPlanningRecord);
            }
        }
        public bool IsOptimisedRecord
        {
            get { return _isOptimisedRecord; }
            set
            {
                _isOptimisedRecord = value;
                OnPropertyChanged(() => IsOptimisedRecord);
            }
        }
        public bool IsSlot
        {
            get { return _isSlot; }
            set
            {
                _isSlot = value;
                OnPropertyChanged(() => IsSlot);
            }
        }

        public string BerthType
        {
            get { return _berthType; }
            set
            {
                _berthType = value;
                OnPropertyChanged(() => BerthType);
            }
        }

        public string BerthTypeDescription
        {
            get { return _berthTypeDescription; }
            set
            {
                _berthTypeDescription = value;
                OnPropertyChanged(() => BerthTypeDescription);
            }
        }

        public bool IsLargeOverDue
        {
            get { return _isLargeOverDue; }
            set
            {
                _isLargeOverDue = value;
                OnPropertyChanged(() => IsLargeOverDue);
            }
        }

        public KPI OverDueKPI
        {
            get { return _overdueKPI; }
            set
            {
                _overdueKPI = value;
                OnPropertyChanged(() => OverDueKPI);
            }
        }

        public bool IsShowErrorTriangle
        {
            get { return _isShowErrorTriangle; }
            set
            {
                _isShowErrorTriangle = value;
                OnPropertyChanged(() => IsShowErrorTriangle);
            }
        }

        public bool CanShowOverDueDays
        {
            get { return _canShowOverDueDays; }
            set
            {
                _canShowOverDueDays = value;
                OnPropertyChanged(() => CanShowOverDueDays);
            }
        }

        public GanttViewCrewDetailsViewModel Entity
        {
            get { return _entity; }
            set
            {
                _entity = value;
                OnPropertyChanged(() => Entity);
            }
        }

        public int OverDueDays
        {
            get { return _overdueDays; }
            set
            {
                _overdueDays = value;
                OnPropertyChanged(() => OverDueDays);
            }
        }

        public bool IsFullViewSelected
        {
            get { return _isFullViewSelected; }
            set
            {
                _isFullViewSelected = value;
                OnPropertyChanged(() => IsFullViewSelected);
            }
        }

        public bool IsTransit
        {
            get { return _isTransit; }
            set
            {
                _isTransit = value;
                OnPropertyChanged(() => IsTransit);
            }
        }

        public bool IsTraining
        {
            get { return _isTraining; }
            set
            {
                _isTraining = value;
                OnPropertyChanged(() => IsTraining);
            }
        }

        public bool IsOnShore
        {
            get { return _isOnshore; }
            set
            {
                _isOnshore = value;
                OnPropertyChanged(() => IsOnShore);
            }
        }

        public bool IsActiveOnboard
        {
            get { return _isActiveOnboard; }
            set
            {
                _isActiveOnboard = value;
                OnPropertyChanged(() => IsActiveOnboard);
                // Turning the flag on recomputes the overdue KPI from the current End.
                // InitAppointment therefore has to set End (through SetRecordDates) before it
                // assigns this property.
                if (IsActiveOnboard)
                {
                    SetOverDueKPI();
                }
            }
        }

        public bool IsHistoricalOnboard
        {
            get { return _isHistoricalOnboard; }
            set
            {
                _isHistoricalOnboard = value;
                OnPropertyChanged(() => IsHistoricalOnboard);
            }
        }

        public string ContractLabel
        {
            get { return _contractLabel; }
            set
            {
                _contractLabel = value;
                OnPropertyChanged(() => ContractLabel);
            }
        }

        public int? ContractDays
        {
            get { return _contractDays; }
            set
            {
                _contractDays = value;
                OnPropertyChanged(() => ContractDays);
            }
        }

        public string ContractLengthUnits
        {
            get { return _contractLengthUnits; }
            set
            {
                _contractLengthUnits = value;
                OnPropertyChanged(() => ContractLengthUnits);
            }
        }

        public bool CanUpdateOnBoardDetails
        {
            get { return _canUpdateOnBoardDetails; }
            set
            {
                _canUpdateOnBoardDetails = value;
                OnPropertyChanged(() => CanUpdateOnBoardDetails);
            }
        }

        public bool CanPlanReliever
        {
            get { return _canPlanReliever; }
            set
            {
                _canPlanReliever = value;
                OnPropertyChanged(() => CanPlanReliever);
            }
        }

        public bool IsShowCustomEndDate
        {
            get { return _isShowCustomEndDate; }
            set
            {
                _isShowCustomEndDate = value;
                OnPropertyChanged(() => IsShowCustomEndDate);
            }
        }

        public bool CanNavigateToServiceHistory
        {
            get { return _canNavigateToServiceHistory; }
            set
            {
                _canNavigateToServiceHistory = value;
                OnPropertyChanged(() => CanNavigateToServiceHistory);
            }
        }

        public bool IsShowPlannedProposedStatus
        {
            get { return _isShowPlannedProposedStatus; }
            set
            {
                _isShowPlannedProposedStatus = value;
                OnPropertyChanged(() => IsShowPlannedProposedStatus);
            }
        }

        public bool IsShowPlannedStatus
        {
            get { return _isShowPlannedStatus; }
            set
            {
                _isShowPlannedStatus = value;
                OnPropertyChanged(() => IsShowPlannedStatus);
            }
        }

        public bool IsShowProposedStatus
        {
            get { return _isShowProposedStatus; }
            set
            {
                _isShowProposedStatus = value;
                OnPropertyChanged(() => IsShowProposedStatus);
            }
        }

        public bool IsShowReProposedStatus
        {
            get { return _isShowReProposedStatus; }
            set
            {
                _isShowReProposedStatus = value;
                OnPropertyChanged(() => IsShowReProposedStatus);
            }
        }

        public bool IsShowDisputedStatus
        {
            get { return _isShowDisputedStatus; }
            set
            {
                _isShowDisputedStatus = value;
                OnPropertyChanged(() => IsShowDisputedStatus);
            }
        }

        public bool IsShowReadyStatus
        {
            get { return _isShowReadyStatus; }
            set
            {
                _isShowReadyStatus = value;
                OnPropertyChanged(() => IsShowReadyStatus);
            }
        }

        public bool IsShowApproveStatus
        {
            get { return _isShowApproveStatus; }
            set
            {
                _isShowApproveStatus = value;
                OnPropertyChanged(() => IsShowApproveStatus);
            }
        }

        public bool IsShowCancelledStatus
        {
            get { return _isShowCancelledStatus; }
            set
            {
                _isShowCancelledStatus = value;
                OnPropertyChanged(() => IsShowCancelledStatus);
            }
        }


        public bool IsShowReleasedStatus
        {
            get { return _isShowReleasedStatus; }
            set
            {
                _isShowReleasedStatus = value;
                OnPropertyChanged(() => IsShowReleasedStatus);
            }
        }

        public bool IsShowRejectedStatus
        {
            get { return _isShowRejectedStatus; }
            set
            {
                _isShowRejectedStatus = value;
                OnPropertyChanged(() => IsShowRejectedStatus);
            }
        }

        public int OverlapDays
        {
            get { return _overlapDays; }
            set
            {
                _overlapDays = value;
                OnPropertyChanged(() => OverlapDays);
                // Keeps IsOverlap in step with the day count: 0 or a negative count gives false,
                // and 3 gives true.
                IsOverlap = OverlapDays > 0;
            }
        }

        public bool IsOverlap
        {
            get { return _isOverlap; }
            set
            {
                _isOverlap = value;
                OnPropertyChanged(() => IsOverlap);
            }
        }

        public string SelectedPlanningStatusId
        {
            get { return _selectedPlanningStatusId; }
            set
            {
                _selectedPlanningStatusId = value;
                OnPropertyChanged(()=>SelectedPlanningStatusId);
            }
        }

        public string SelectedPlanningSubStatus
        {
            get { return _selectedPlanningSubStatus; }
            set
            {
                _selectedPlanningSubStatus = value;
                OnPropertyChanged(()=>SelectedPlanningSubStatus);
            }
        }

        public SpecialisedObservableCollection<CrewPlanningGanttDetailViewModel> RecordList
        {
            get { return _recordList; }
            set
            {
                _recordList = value;
                OnPropertyChanged(() => RecordList);
            }
        }
        public bool CanViewCrewContract
        {
            get { return _canViewCrewContract; }
            set
            {
                _canViewCrewContract = value;
                OnPropertyChanged(() => CanViewCrewContract);
            }
        }

        public string BerthRankId
        {
            get { return _berthRankId; }
            set
            {
                _berthRankId = value;
                OnPropertyChanged(() => BerthRankId);
            }
        }

        public bool CanEditServiceRecord
        {
            get { return _canEditServiceRecord; }
            set
            {
                _canEditServiceRecord = value;
                OnPropertyChanged(() => CanEditServiceRecord);
            }
        }

        public string TooltipMessage
        {
            get { return _tooltipMessage; }
            set
            {
                _tooltipMessage = value;
                OnPropertyChanged(() => TooltipMessage);
            }
        }

        public string RankId
        {
            get { return _rankId; }
            set
            {
                _rankId = value;
                OnPropertyChanged(() => RankId);
            }
        }

        public bool IsShowRankUpdateMessage
        {
            get { return _isShowRankUpdateMessage; }
            set
            {
                _isShowRankUpdateMessage = value;
                OnPropertyChanged(() => IsShowRankUpdateMessage);
            }
        }

        public bool CanAcceptOptimiserResult
        {
            get { return _canAcceptOptimiserResult; }
            set
            {
                _canAcceptOptimiserResult = value;
                OnPropertyChanged(() => CanAcceptOptimiserResult);
            }
        }

        public bool CanRejectOptimiserResult
        {
            get { return _canRejectOptimiserResult; }
            set
            {
                _canRejectOptimiserResult = value;
                OnPropertyChanged(() => CanRejectOptimiserResult);
            }
        }

        public bool IsCancelledRequirmentRequest
        {
            get { return _isCancelledRequirmentRequest; }
            set
            {
                _isCancelledRequirmentRequest = value;
                OnPropertyChanged(()=>IsCancelledRequirmentRequest);
            }
        }
        public bool CanAddContact
        {
            get { return _canAddContact; }
            set
            {
                _canAddContact = value;
                OnPropertyChanged(() => CanAddContact);
            }
        }
        public bool CanScheduleContact
        {
            get { return _canScheduleContact; }
            set
            {
                _canScheduleContact = value;
                OnPropertyChanged(() => CanScheduleContact);
            }
        }
        public bool CanCreateCv
        {
            get { return _canCreateCv; }
            set
            {
                _canCreateCv = value;
                OnPropertyChanged(() => CanCreateCv);
            }
        }
        public bool CanAddToWL
        {
            get { return _canAddToWL; }
            set
            {
                _canAddToWL = value;
                OnPropertyChanged(() => CanAddToWL);
            }
        }
        public bool CanPlanFromWL
        {
            get { return _canPlanFromWL; }
            set
            {
                _canPlanFromWL = value;
                OnPropertyChanged(() => CanPlanFromWL);
            }
        }
        public bool CanPlanPreviousOnboard
        {
            get { return _canPlanPreviousOnboard; }
            set
            {
                _canPlanPreviousOnboard = value;
                OnPropertyChanged(() => CanPlanPreviousOnboard);
            }
        }
        public bool CanDeleteSlot
        {
            get { return _canDeleteSlot; }
            set
            {
                _canDeleteSlot = value;
                OnPropertyChanged(() => CanDeleteSlot);
            }
        }
        public bool CanConfigureLOC
        {
            get { return _canConfigureLOC; }
            set
            {
                _canConfigureLOC = value;
                OnPropertyChanged(() => CanConfigureLOC);
            }
        }

        public ImageSource CrewImage
        {
            get
            {
                // The first read of the property sets the flag and starts the fetch. The image
                // arrives later through the CrewImage setter, whose change notification refreshes
                // the binding. With a blank crew id nothing is fetched, and later reads do not try
                // again.
                if (!_isCrewImageInitialise)
                {
                    _isCrewImageInitialise = true;
                    SetCrewImage();
                }

                return _crewImage;
            }
            protected set
            {
                _crewImage = value;
                OnPropertyChanged(() => CrewImage);
            }
        }

        public bool IsVesselChanged
        {
            get { return _isVesselChanged; }
            set
            {
                _isVesselChanged = value;
                OnPropertyChanged(() => IsVesselChanged);
            }
        }

        public string PlanningSubStatusReason
        {
            get { return _planningSubStatusReason; }
            set
            {
                _planningSubStatusReason = value;
                OnPropertyChanged(()=>PlanningSubStatusReason);
            }
        }

        public bool IsContractPermanent
        {
            get { return _isContractPermanent; }
            set
            {
                _isContractPermanent = value;
                OnPropertyChanged(()=>IsContractPermanent);
            }
        }
        public bool CanCheckCompliance
        {
            get { return _canCheckCompliance; }
            set
            {
                _canCheckCompliance = value;
                OnPropertyChanged(()=>CanCheckCompliance);
            }
        }
        #endregion Public properties

        #region constructor
        /// <summary>
        /// InitAppointment runs before GetVesselConfig is stored. Nothing reached during
        /// initialisation reads GetVesselConfig.
        /// </summary>
        public CrewPlanningGanttDetailViewModel(string crewId, GanttViewCrewDetails entity, Action onResourceChanged,
           Action<Action<RadScheduleView>> updateAppointment, INavigationContext context, Func<string, GanttViewVesConfigDetails> getVesselConfig)
        {
            InitAppointment(crewId, entity, onResourceChanged, updateAppointment, context);
            GetVesselConfig = getVesselConfig;
        }

        /// <summary>
        /// empty constructor for XAML binding
        /// </summary>
        public CrewPlanningGanttDetailViewModel()
        {

        }



        /// <summary>
        /// base.CopyFrom copies the scheduler fields first. InitAppointment then rebuilds the
        /// wrapper and all derived flags from the other record's raw DTO (record.Entity.Entity) and
        /// its callbacks. That recomputes Start and End from the DTO dates, overwriting whatever
        /// the base copy set.
        /// </summary>
        public override void CopyFrom(IAppointment other)
        {
            base.CopyFrom(other);
            if (other != null)
            {
                if (other is CrewPlanningGanttDetailViewModel)
                {
                    var record = other as CrewPlanningGanttDetailViewModel;
                    InitAppointment(record._crewId, record.Entity.Entity, record._onResourceChanged,
                        record._updateAppointment, record._navigationContext);
                }
            }
        }
        #endregion constructor

        private void SetCrewImage()
        {
            // Hands the fetch to the shared CrewImageCacheManager; its callback assigns the image
            // through the property setter.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                CrewImageCacheManager.Instance.FetchImageIfNotInCacheThreadSafe(_crewId,
                    image => CrewImage = image);
            }
        }

        #region Init feature

        private void InitAppointment(string crewId, GanttViewCrewDetails entity, Action onResourceChanged, Action<Action<RadScheduleView>> updateAppointment,
            INavigationContext context)
        {
            // The callbacks and crew id are stored before anything else, so the flag callback
            // below can already rely on them. OverDueKPI starts at Good_Align and is downgraded
            // only by the overdue checks.
            _updateAppointment = updateAppointment;
            _onResourceChanged = onResourceChanged;
            _crewId = crewId;
            OverDueKPI = KPI.Good_Align;

            // The wrapper is created even for a null DTO, so Subject (the planning status
            // description) is always taken from a live Entity.
            Entity = new GanttViewCrewDetailsViewModel(entity, context, false);
            Subject = Entity.PlanningStatusDescription;
            if (entity != null)
            {
                // Sign-on and due-relief are cut back to midnight on the DTO itself.
                // SetRecordDates then places Start one second after midnight and End at midnight,
                // so bars cover whole days.
                if (entity.CrewSignOn != null)
                {
                    entity.CrewSignOn = entity.CrewSignOn.Value.Date;
                }
                if (entity.CrewDueRelief != null)
                {
                    entity.CrewDueRelief = entity.CrewDueRelief.Value.Date;
                }
                // The lambda runs inside SetRecordDates after Start and End have been set from the
                // DTO, but before an overdue onboard End is moved to today. The KPI and overdue
                // days are therefore measured against the original due-relief date.
                SetRecordDates(entity, () =>
                {
                    // A slot is a Planned record whose planning status key equals Shortlisted. An
                    // optimised record is a Planned record whose planning status key equals the
                    // optimiser Publish key. Both tests compare keys from the enum metadata cache.
                    IsSlot = entity.ServiceActiveStatusId == CrewServiceActiveStatus.Planned.GetCachedKeyInt() && Equals(entity.PlanningStatusId, CrewPlanningStatus.Shortlisted.GetCachedKey());
                    IsOptimisedRecord = entity.ServiceActiveStatusId == CrewServiceActiveStatus.Planned.GetCachedKeyInt() && Equals(entity.PlanningStatusId, OptimiserPublishDiscardStatus.Publish.GetCachedKey());
                    IsActiveOnboard = entity.ServiceActiveStatusId == CrewServiceActiveStatus.Onboard.GetCachedKeyInt();
                    IsPlanningRecord = entity.ServiceActiveStatusId == CrewServiceActiveStatus.Planned.GetCachedKeyInt();
                    IsContractPermanent = entity.IsOnBoardPermanentContract;
                    // This covers onboard records whose movement is neither SignOn nor ReSignOn.
                    // It overrides what the IsActiveOnboard setter just computed: the KPI becomes
                    // Poor_Align and IsLargeOverDue is cleared, even when the gap exceeds 30 days.
                    // For example, End on 1 Mar and today 4 Mar gives OverDueDays 3.
                    if (IsActiveOnboard && entity.MovementTypeId != CrewStatus.SignOn.GetCachedKey() && entity.MovementTypeId != CrewStatus.ReSignOn.GetCachedKey())
                    {
                        if ((DateTime.Today - End.Date).TotalDays >= 1)
                        {
                            OverDueKPI = KPI.Poor_Align;
                            IsLargeOverDue = false;
                            OverDueDays = (DateTime.Today - End.Date).Days;
                        }
                    }
                    IsTraining = string.Equals(entity.MovementTypeId,
                        CrewStatus.TrainingScheduled.GetCachedKey());
                    IsTransit = string.Equals(entity.MovementTypeId, CrewStatus.InTransit.GetCachedKey());
                    // Onshore is the leftover case: not a planning record, not training, not
                    // transit, and not a SignOn or ReSignOn movement. It can therefore be true
                    // together with IsActiveOnboard or IsHistoricalOnboard.
                    IsOnShore = !IsPlanningRecord && !IsTraining && !IsTransit && !string.Equals(entity.MovementTypeId, CrewStatus.SignOn.GetCachedKey()) &&
                                !string.Equals(entity.MovementTypeId, CrewStatus.ReSignOn.GetCachedKey());
                    // Historical onboard means a Completed service that started with SignOn or
                    // ReSignOn. The flag is only ever set to true here, never cleared.
                    if (entity.ServiceActiveStatusId == CrewServiceActiveStatus.Completed.GetCachedKeyInt() &&
                        (Equals(entity.MovementTypeId, CrewStatus.SignOn.GetCachedKey())
                        || Equals(entity.MovementTypeId, CrewStatus.ReSignOn.GetCachedKey())))
                    {
                        IsHistoricalOnboard = true;
                    }
                    // Each Can* flag below combines a "Crew" module security key's Permission with
                    // the record's state. A false permission hides the action whatever the state.
                    CanUpdateOnBoardDetails = entity.ServiceActiveStatusId == CrewServiceActiveStatus.Onboard.GetCachedKeyInt() &&
                                              Equals(entity.MovementTypeId, CrewStatus.SignOn.GetCachedKey()) &&
                                              VMService.ModuleService.GetSecurityKey("Crew",
                                                  "2BB04018-3EDC-4672-BACD-3EC1052F3E1E").Permission;
                    // A reliever can be planned for a planning record or for an onboard SignOn
                    // record, never for an optimiser result.
                    CanPlanReliever = VMService.ModuleService
                                          .GetSecurityKey("Crew",
                                              "AE7299A5-F7A6-4243-91FF-E5A9C52BC1EA").Permission &&
                                      (IsPlanningRecord || (entity.ServiceActiveStatusId == CrewServiceActiveStatus.Onboard.GetCachedKeyInt() &&
                                       string.Equals(entity.MovementTypeId, CrewStatus.SignOn.GetCachedKey()))) && !IsOptimisedRecord;
                    CanNavigateToServiceHistory = VMService.ModuleService
                                                      .GetSecurityKey("Crew",
                                                          "34D9C52D-79A1-41F2-8EDF-A0E581CEBFC5").Permission &&
                                                  (IsTraining || IsTransit || IsOnShore);
                    CanViewCrewContract = entity.CrewContractDetailId != null &&
                                          VMService.ModuleService
                                              .GetSecurityKey("Crew",
                                                  "D898523E-6125-4D79-83B2-75AF261A4CB5").Permission;

                    // Accepting and rejecting optimiser results are offered only on optimised
                    // records, each under its own key.
                    CanAcceptOptimiserResult = IsOptimisedRecord &&
                                               VMService.ModuleService
                                                   .GetSecurityKey("Crew",
                                                       "DC3E738D-ECD2-4DBE-A654-A48D482FFA1B")
                                                   .Permission;
                    CanRejectOptimiserResult = IsOptimisedRecord &&
                                               VMService.ModuleService
                                                   .GetSecurityKey("Crew",
                                                       "FF907D4F-3F45-4623-94F3-82C9E0803821")
                                                   .Permission;

                    // Contact and CV actions are withheld from slots and optimised records.
                    // Waitlist, previous-onboard and delete actions split on IsSlot.
                    CanAddContact = VMService.ModuleService.GetSecurityKey("Crew", "448D5483-F5B2-4E55-85C9-1373AFC2643C").Permission && !IsSlot && !IsOptimisedRecord;
                    CanScheduleContact =
                        VMService.ModuleService.GetSecurityKey("Crew", "95373731-0B52-4911-A1AC-845431FDA020").Permission && !IsSlot && !IsOptimisedRecord;
                    CanCreateCv = VMService.ModuleService.GetSecurityKey("Crew", "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission && !IsSlot && !IsOptimisedRecord;
                    CanAddToWL = !IsSlot && VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission;
                    CanPlanFromWL = IsSlot && VMService.ModuleService.GetSecurityKey("Crew", "3C83CBD5-6107-4302-9340-8DBF795AB334").Permission;
                    CanPlanPreviousOnboard = IsSlot && VMService.ModuleService.GetSecurityKey("Crew", "BFB1D8A4-7446-43B1-BAB3-D7A7A6E1CCAB").Permission;
                    CanDeleteSlot = IsSlot && VMService.ModuleService.GetSecurityKey("Crew", "17042592-4D8B-481B-9B82-1D11AEDF3BD2").Permission;
                    // For slots this uses its own key. For other records it reuses
                    // CanPlanReliever, so CanPlanReliever must already be computed above.
                    CanConfigureLOC = (IsSlot && VMService.ModuleService.GetSecurityKey("Crew", "9EC00E4D-8F58-4008-B856-FE7F175EFD0B").Permission) ||
                                      (!IsSlot && this.CanPlanReliever);
                    // Compliance checks are offered only for Planned or Onboard services.
                    CanCheckCompliance = VMService.ModuleService.GetSecurityKey("Crew", "6609C9DE-BC46-4656-9CD7-C301CD5E2F71").Permission && (entity.ServiceActiveStatusId == CrewServiceActiveStatus.Planned.GetCachedKeyInt() ||
                                                                                                                      entity.ServiceActiveStatusId == CrewServiceActiveStatus.Onboard.GetCachedKeyInt());

                    // The status menu is built only for real (non-slot, non-optimised) Planned
                    // records that have a planning status and whose user holds the status-change
                    // permission. Otherwise every IsShow* flag keeps its default of false.
                    if (!IsSlot && !IsOptimisedRecord &&!string.IsNullOrWhiteSpace(entity.PlanningStatusId) &&
                        entity.ServiceActiveStatusId == CrewServiceActiveStatus.Planned.GetCachedKeyInt() && VMService
                            .ModuleService.GetSecurityKey("Crew", "EC8EED48-DE0A-495D-8424-B330550254C1").Permission)
                    {
                        // When the berth has expired, each branch hides the option for the current
                        // status (setting it false) and offers only exit statuses: Cancelled, plus
                        // Released or Rejected where they apply.
                        if (entity.IsBerthExpired)
                        {
                            if (entity.PlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey())
                            {
                                IsShowPlannedStatus = false;
                                IsShowCancelledStatus = true;
                            }

                            if (entity.PlanningStatusId == CrewPlanningStatus.Unconfirmed.GetCachedKey())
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

                            // A ProposedToCandidate record gets Released and Cancelled options
                            // only for users who are not the cell manager.
                            if (entity.PlanningStatusId == CrewPlanningStatus.ProposedToCandidate.GetCachedKey() &&
                                !entity.IsUserIsCellManager)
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
                            // Approve is shown for every status except Approved. For
                            // ProposedToCandidate it is shown only when the user is not the cell
                            // manager.
                            IsShowApproveStatus = entity.PlanningStatusId == CrewPlanningStatus.ProposedToCandidate.GetCachedKey() ?
                                !entity.IsUserIsCellManager : entity.PlanningStatusId != CrewPlanningStatus.Approved.GetCachedKey();

                            // Because && binds tighter than ||, the cell-manager test applies only
                            // to the ProposedToCandidate alternative.
                            if(entity.PlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey() ||
                                 entity.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey() ||
                                entity.PlanningStatusId == CrewPlanningStatus.Unconfirmed.GetCachedKey() ||
                                entity.PlanningStatusId == CrewPlanningStatus.ProposedToCandidate.GetCachedKey() && !entity.IsUserIsCellManager)
                            {
                                // Each assignment hides the option equal to the current status.
                                // For example, a current status of Proposed gives PlannedProposed
                                // true, Planned true and Proposed false.
                                IsShowPlannedProposedStatus = entity.PlanningStatusId != CrewPlanningStatus.Unconfirmed.GetCachedKey();
                                IsShowPlannedStatus = entity.PlanningStatusId != CrewPlanningStatus.Planned.GetCachedKey();
                                IsShowProposedStatus = entity.PlanningStatusId != CrewPlanningStatus.Proposed.GetCachedKey();
                            }

                            if (entity.PlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() ||
                                entity.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey() ||
                                entity.PlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey())
                            {
                                // Ready is offered from Approved or Proposed and hidden when the
                                // record is already Ready.
                                IsShowReadyStatus = entity.PlanningStatusId != CrewPlanningStatus.Ready.GetCachedKey();
                            }

                            if (entity.PlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey() ||
                                entity.PlanningStatusId == CrewPlanningStatus.Unconfirmed.GetCachedKey())
                            {
                                IsShowCancelledStatus = true;
                            }

                            if (entity.PlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() ||
                                entity.PlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey())
                            {
                                IsShowReleasedStatus = true;
                            }

                            if (entity.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey())
                            {
                                IsShowRejectedStatus = true;
                                // Disputed is offered for Proposed records only when the DTO
                                // grants access to that status.
                                IsShowDisputedStatus = entity.CanAccessDisputeStatus;
                            }

                            if (entity.PlanningStatusId == CrewPlanningStatus.ProposedToCandidate.GetCachedKey() &&
                                !entity.IsUserIsCellManager)
                            {
                                IsShowRejectedStatus = true;
                                IsShowReProposedStatus = true;
                            }
                        }
                    }
                    // This runs after IsPlanningRecord has been assigned above, because it chooses
                    // between the LOC and Duration labels based on that flag.
                    CalculateDurationForServiceRecord();
                });

                // The context is stored after the flag callback has run, so nothing inside the
                // callback may depend on it.
                _navigationContext = context;
                Entity.SetStartMarkDirty();
            }

        }

        private void SetRecordDates(GanttViewCrewDetails entity, Action execute)
        {
            // A missing sign-on falls back to today and a missing due relief to today. The extra
            // second keeps Start strictly after the midnight End of a preceding record.
            Start = (entity.CrewSignOn ?? DateTime.Today.Date).AddSeconds(1);
            End = (entity.CrewDueRelief ?? DateTime.Today.Date);

            // When sign-on equals due relief, the bar is stretched to 23:59:59 so a one-day
            // service stays visible. For example, both on 5 May gives 5 May 00:00:01 to 5 May
            // 23:59:59.
            if (entity.CrewSignOn.HasValue && entity.CrewSignOn == entity.CrewDueRelief)
            {
                End = (entity.CrewDueRelief.Value)
                    .Add(new TimeSpan(23, 59, 59));
            }

            // The callback is optional. CheckRecordIsLockedAsync passes null so that only the
            // dates are restored.
            if (execute != null)
            {
                execute();
            }

            // This reads the wrapper's due relief, not the DTO's. An onboard service whose due
            // date has passed is drawn up to today, and IsShowCustomEndDate marks that End is not
            // the real due date.
            if (entity.ServiceActiveStatusId == CrewServiceActiveStatus.Onboard.GetCachedKeyInt() && Entity.CrewDueRelief.HasValue &&
                Entity.CrewDueRelief.Value.Date < DateTime.Today.Date)
            {
                IsShowCustomEndDate = true;
                End = DateTime.Now.Date;
            }
        }

        /// <summary>
        /// Grades how far an active onboard End lies in the past. For example, 10 days gives
        /// Poor_Align, 20 days gives Crew and 40 days gives Crew_Overdue with IsLargeOverDue set.
        /// The flags this sets to true are never reset here, so a later call with an earlier gap
        /// leaves them raised.
        /// </summary>
        private void SetOverDueKPI()
        {
            if (IsActiveOnboard)
            {
                if (End.Date >= DateTime.Today)
                {
                    OverDueKPI = KPI.Good_Align;
                }
                else if ((DateTime.Today - End.Date).TotalDays > 30)
                {
                    OverDueKPI = KPI.Crew_Overdue;
                    IsShowCustomEndDate = true;
                    IsLargeOverDue = true;
                    IsShowErrorTriangle = true;
                }
                else if ((DateTime.Today - End.Date).TotalDays > 15)
                {
                    IsShowCustomEndDate = true;
                    OverDueKPI = KPI.Crew;
                    IsShowErrorTriangle = true;
                }
                else if ((DateTime.Today - End.Date).TotalDays >= 1)
                {
                    IsShowCustomEndDate = true;
                    OverDueKPI = KPI.Poor_Align;
                    IsShowErrorTriangle = true;
                }

                // The count is computed for every onboard record. A future End gives a negative
                // value, and CanShowOverDueDays stays false.
                OverDueDays = (DateTime.Today - End.Date).Days;
                CanShowOverDueDays = OverDueDays > 0;
            }
        }
        #endregion Init feature

        /// <summary>
        /// Uses an inclusive overlap test: start ≤ training end and end ≥ training start. For
        /// example, training on 10–12 Jun overlaps a range of 12–20 Jun. When a match exists for
        /// this crew, it opens the training booking view with every cached record overlapping the
        /// dates and returns true so the caller can stop.
        /// </summary>
        public async Task<bool> CheckIfTrainingRecordsOverlapp(string crewId, DateTime startDate, DateTime endDate)
        {
            if (!string.IsNullOrWhiteSpace(crewId) && _trainingRecords == null)
            {
                _trainingRecords = await GetTraingingRecords(crewId, default(CancellationToken));
            }
            if (_trainingRecords != null && !string.IsNullOrWhiteSpace(crewId) && _trainingRecords.Any(
                x => startDate <= x.EndDateTime
                     && endDate >= x.StartDateTime
                     && x.CrewDetail.CrewId == crewId))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateTrainingBookingDetailsView(
                   _navigationContext, _trainingRecords
                        .Where(x => startDate <= x.EndDateTime
                                    && endDate >= x.StartDateTime).ToList(), true, startDate);
                return true;
            }

            return false;
        }


        private async Task<List<SeafarerCalenderEventDetailsResponse>> GetTraingingRecords(string crewId, CancellationToken cancellationToken)
        {
            // The list starts empty, so a cancelled request returns an empty list. That empty list
            // is then cached by the caller and no reload happens. Other exceptions propagate to
            // the caller.
            List<SeafarerCalenderEventDetailsResponse> trainingRecords = new List<SeafarerCalenderEventDetailsResponse>();
            try
            {
                trainingRecords = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(cancellationToken, new TrainingBookingSearchRequest()
                {
                    CrewIds = new List<string> { crewId }
                });
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {

            }

            return trainingRecords;
        }

        /// <summary>
        /// Convenience overload that always performs the lock and incompatibility checks.
        /// </summary>
        public Task<bool> UpdateCrewServiceRecordAsync(bool isStatusChanged, CrewServicePlanned servicePlanned, Action stateChangeRequested)
        {
            return UpdateCrewServiceRecordAsync(isStatusChanged, servicePlanned, true, stateChangeRequested);
        }
        /// <summary>
        /// Entry point after a drag, a resize or a status change. It returns true on the early
        /// exits (moved onboard start, extension rejection, declined onboard update, failed lock
        /// check) and false when an Approved/Ready move is blocked. After an onboard end change it
        /// returns the negation of UpdateOBServiceRecord's result; otherwise it returns isReturn,
        /// which is false when the normal save flow finishes. Later saves often run in dialog
        /// callbacks after this method has returned.
        /// </summary>
        public async Task<bool> UpdateCrewServiceRecordAsync(bool isStatusChanged, CrewServicePlanned servicePlanned, bool checkLockConditions, Action stateChangeRequested)
        {
            #region Declare and initialise parameters

            bool wrapperResult = true;
            bool isReturn = false;
            DateTime? orginalPlannedSignOn = null;
            DateTime? originalPlannedSignOff = null;
            // A null stateChangeRequested means the caller does not allow state changes. The two
            // date-sync blocks below are then skipped, and Entity keeps its old dates.
            bool isStageChangeBlock = (stateChangeRequested == null);
            // Null when the unit id does not map to a ContractLengthUnit; that also skips both
            // date-sync blocks.
            var contractLengthUnit = EnumsHelper.TryGetEnumById<ContractLengthUnit>(this.Entity.ContractLengthUnits);
            int extensionDiff = 0;

            #endregion Declare parameters and initialise
            #region Update sign-on

            // For an active onboard record, a Start that differs from Entity's sign-on ends the
            // update at once, leaving nothing saved.
            if (IsActiveOnboard)
            {
                if (Entity != null && Entity.CrewSignOn != null && Entity.CrewSignOn != Start)
                {
                    return wrapperResult;
                }
            }

            // The pre-drag dates are kept so that the onboard paths can restore the due relief
            // when an update is refused.
            if (Entity != null && Entity.CrewSignOn != null)
            {
                orginalPlannedSignOn = Entity.CrewSignOn.Value;
            }
            if (Entity != null && Entity.CrewDueRelief != null)
            {
                originalPlannedSignOff = Entity.CrewDueRelief.Value;
            }

            if (Entity != null && Entity.CrewSignOn != Start && !isStageChangeBlock &&
                contractLengthUnit != null)
            {
                // With Shift held, the contract length is kept and End is recalculated from it;
                // otherwise the dragged End stands. For month units, End = Start + ContractDays
                // months. Otherwise End = Start + ContractDays × the unit's numeric value − 1
                // days. For example, a unit value of 7 and ContractDays 4 add 27 days.
                Entity.CrewSignOn = Start;
                if (KeyboardModifiers.IsShiftDown && contractLengthUnit.Value == ContractLengthUnit.Month)
                {
                    End = Start.AddMonths(Entity.ContractDays.Value);
                }
                else if (KeyboardModifiers.IsShiftDown)
                {
                    int contractLengthInDays = Convert.ToInt32(Entity.ContractDays) * (int)contractLengthUnit.Value - 1;
                    End = Start.AddDays(contractLengthInDays);
                }

                // The callback runs after End is final but before Entity's due relief is updated,
                // so it sees the new sign-on with the old due relief.
                stateChangeRequested();
                Entity.CrewDueRelief = End;
            }

            #endregion Update sign-on

            #region update sign-off

            else if (Entity != null && Entity.CrewDueRelief != End && !isStageChangeBlock && contractLengthUnit != null)
            {
                // This branch is reached only when sign-on did not change: the end was dragged
                // instead. It mirrors the block above, recalculating Start backwards from End when
                // Shift is held.
                Entity.CrewDueRelief = End;
                if (KeyboardModifiers.IsShiftDown && contractLengthUnit.Value == ContractLengthUnit.Month)
                {
                    Start = End.AddMonths(-Entity.ContractDays.Value);
                }
                else if (KeyboardModifiers.IsShiftDown)
                {
                    int contractLengthInDays = Convert.ToInt32(Entity.ContractDays) * (int)contractLengthUnit.Value - 1;
                    Start = End.AddDays(-contractLengthInDays);
                }
                stateChangeRequested();
                Entity.CrewSignOn = Start;
            }
            #endregion Update sign-off

            // An onboard end change is validated and saved through a separate onboard request
            // rather than the planning save flow below.
            if (IsActiveOnboard && Entity != null && End != originalPlannedSignOff)
            {
                SetOverDueKPI();
                if (Entity.CrewSignOn != null)
                {
                    string extensionUnit = !string.IsNullOrWhiteSpace(Entity.ExtensionUnit)
                        ? Entity.ExtensionUnit
                        : ContractLengthUnit.Day.GetCachedKey();
                    // The earliest allowed end is sign-on plus the extension in its unit, with day
                    // units defaulting when none is set. For non-month units a day is taken off
                    // and then added back, so only month units end up a day later. For example,
                    // sign-on 1 Jan with a 10-day extension gives 11 Jan. Against Start at 1 Jan
                    // 00:00:01, extensionDiff is 9.
                    DateTime availableDateForExtension = AddDaysToDate(Entity.CrewSignOn.Value, Entity.Extension ?? 0, extensionUnit);
                    if (extensionUnit != ContractLengthUnit.Month.GetCachedKey())
                        availableDateForExtension = availableDateForExtension.AddDays(-1);
                    availableDateForExtension = availableDateForExtension.AddDays(1);
                    extensionDiff = (availableDateForExtension - Start).Days;
                    // An End before the earliest allowed date is refused: an alert is shown, the
                    // due relief is restored, the KPI is recomputed and dirty state is cleared.
                    if (End < availableDateForExtension)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information,
                            $"Service End Date cannot be lesser than {availableDateForExtension.Date.ToString(Constants.ApplicationDateFormat)}");
                        Entity.CrewDueRelief = originalPlannedSignOff;
                        SetOverDueKPI();
                        this.Entity.ClearIsDirty();
                        return wrapperResult;
                    }
                    else
                    {
                        extensionUnit = null;
                    }
                }
                bool isUpdateFromActiveOnboard = true;
                List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();
                CrewInCompatibilityDetailRequest incompatibilityRequest = new CrewInCompatibilityDetailRequest
                {
                    StartDate = Start,
                    EndDate = End,
                    VesselId = Entity.VesselId,
                    CrewId = Entity.CrewId,
                    ServiceDetailId = Entity.CrewServiceId
                };
                incompatibilityRequestList.Add(incompatibilityRequest);
                CrewInCompatibilityDetailsResponse response = null;
                try
                {
                    // A cancelled request leaves response null and counts as compatible.
                    response = await VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, CancellationToken.None);
                }
                catch (OperationCanceledException)
                {
                }
                if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    // An incompatibility message becomes a yes/no prompt, and declining takes the
                    // restore branch below.
                    isUpdateFromActiveOnboard = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
                }
                if (isUpdateFromActiveOnboard)
                {
                    // The LOC is rewritten in days net of the extension. For example, Start 1 Jan
                    // 00:00:01, End 31 Jan 00:00 and extensionDiff 9 give 29 − 9 + 1 = 21.
                    Entity.ContractDays = ContractDays = (End - Start).Days - extensionDiff + 1;
                    Entity.ContractLengthUnits = ContractLengthUnits = ContractLengthUnit.Day.GetCachedKey();
                    UpdateOBServiceRecordRequest saveRequest = new UpdateOBServiceRecordRequest
                    {
                        CrewId = Entity.CrewId,
                        CrewServiceId = Entity.CrewServiceId,
                        ServiceEndDate = End,
                        ContractDays = Entity.ContractDays,
                        ContractLengthUnits = Entity.ContractLengthUnits,
                        ServiceDetailChangedSource = CrewServiceDetailsChangedSource.CrewPlanning
                    };
                    var result = await Entity.UpdateOBServiceRecord(saveRequest);
                    this.Entity.ClearIsDirty();
                    return !result;
                }
                else
                {
                    // Restores the due relief the record had before the drag and recomputes the
                    // KPI, so the bar and KPI match the unsaved state.
                    Entity.CrewDueRelief = originalPlannedSignOff;
                    SetOverDueKPI();
                    this.Entity.ClearIsDirty();
                    return wrapperResult;
                }
            }
            else if (checkLockConditions)
            {
                // Runs the optimiser lock check and the incompatibility prompt. A failure clears
                // the navigation context's dirty state and stops without saving.
                var result = await ValidateUpdateCrewServiceRecordAsync(Entity.SvlId);
                if (!result)
                {
                    if (_navigationContext != null)
                    {
                        _navigationContext.ClearIsDirty();
                    }
                    return wrapperResult;
                }
            }

            // This is only a warning; the save continues even when the planned joining date
            // precedes availability.
            if (Entity.AvailableFrom != null && Entity.CrewSignOn != null && Entity.CrewSignOn.Value.Date < Entity.AvailableFrom.Value.Date)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Crew Availability does not match with Planned Joining Date.");
            }

            if (Entity != null)
            {
                // These statuses save directly, after an optional rank prompt. Approved and Ready
                // go through the overlap checks in the next branch.
                if (SelectedPlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey() || SelectedPlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey() ||
                    SelectedPlanningStatusId == CrewPlanningStatus.ProposedToCandidate.GetCachedKey() || SelectedPlanningStatusId == CrewPlanningStatus.Unconfirmed.GetCachedKey()
                    || SelectedPlanningStatusId == CrewPlanningStatus.Released.GetCachedKey() || SelectedPlanningStatusId == CrewPlanningStatus.Cancelled.GetCachedKey()
                    || SelectedPlanningStatusId == CrewPlanningStatus.Rejected.GetCachedKey() || SelectedPlanningStatusId == CrewPlanningStatus.Shortlisted.GetCachedKey())
                {
                    #region Planned & Proposed & ProposedToCandidate & Unconfirmed & Released & Cancelled & Rejected & Shortlisted save flow

                    isReturn = false;
                    var serviceDetailsToSave = new CrewListDetail();

                    #region Rank check
                    // Unless Shift is held or state changes are blocked, the LOC is reset to the
                    // span in days: the whole days in End − Start plus one. With Shift, the
                    // existing contract length is kept.
                    if (!KeyboardModifiers.IsShiftDown && !isStageChangeBlock)
                    {
                        serviceDetailsToSave.ContractDays = Entity.ContractDays = ContractDays = (End - Start).Days + 1;
                        serviceDetailsToSave.ContractLengthUnits =
                            Entity.ContractLengthUnits = ContractLengthUnits =
                                ContractLengthUnit.Day.GetCachedKey();
                    }
                    else
                    {
                        serviceDetailsToSave.ContractDays = Entity.ContractDays;
                        serviceDetailsToSave.ContractLengthUnits = Entity.ContractLengthUnits;
                    }


                    // On a rank mismatch the save moves into the dialog's Closed callback and runs
                    // whatever the answer. Yes also flags the crew rank for update, and so does
                    // servicePlanned when a Rejected record's vessel changed.
                    if (!string.Equals(Entity.CrewCurrentRank, BerthRankId) && IsShowRankUpdateMessage)
                    {
                        var dialogParams = new DialogParameters
                        {
                            Content = $"The crew rank and the berth rank do not match. Would you like to update crew rank?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = async value =>
                            {
                                if (Equals(value, true))
                                {
                                    serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                                    if (servicePlanned != null && Entity.PlanningStatusId == CrewPlanningStatus.Rejected.GetCachedKey() && IsVesselChanged)
                                    {
                                        servicePlanned.IsCrewRankUpdateRequired = true;
                                    }
                                }

                                await UpdateServiceDetail(serviceDetailsToSave, servicePlanned);
                            }
                        };
                        VMService.DialogService.Confirm(dialogParams);
                    }
                    else
                    {
                        await UpdateServiceDetail(serviceDetailsToSave, servicePlanned);
                    }
                    #endregion Rank Check
                    #endregion Planned & Proposed & ProposedToCandidate & Unconfirmed & Released & Cancelled & Rejected & Shortlisted save flow
                }
                else if (SelectedPlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() ||
                         SelectedPlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey())
                {
                    #region Ready & Approved save flow

                    // Fetches this crew's future and overlapping records, including berth
                    // overlaps, for the Approved/Ready checks.
                    List<CrewPlanningPreview> overlapRecords = await GetCrewFutureAndOverlapServiceRecords();

                    // The same crew being Approved or Ready on a different berth blocks the move.
                    // SelectedPlanningStatusId is reverted to the entity's status.
                    bool isApprovedInOtherBerth = overlapRecords != null && overlapRecords.Any(x =>
                        (x.PlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() ||
                         x.PlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey()) &&
                        x.CrewId == Entity.CrewId && x.SvlId != Entity.SvlId);
                    if (isApprovedInOtherBerth)
                    {
                        isReturn = true;
                        VMService.DialogService.AlertOnUI(MessageType.Information,
                            "This seafarer is already approved or is in process. Please check planning details.");
                        SelectedPlanningStatusId = Entity.PlanningStatusId;
                        Entity.ClearIsDirty();
                        if (!isStatusChanged)
                        {
                            // When this was not a status change, the message makes listeners
                            // refresh the record after the revert.
                            Messenger.Default.Send(new EntityChangedMessage<CrewPlanningGanttDetailViewModel>(this, ChangeTypes.PropertyChanged, Entity.NavigationContext != null ? Entity.NavigationContext.ID : string.Empty));
                        }
                        return !wrapperResult;
                    }

                    // Looks for another Approved/Ready service on the same berth whose dates
                    // intersect this one by more than CrewOverlapGracePeriod days. Only the two
                    // edges where the other record sticks out before sign-on or after due relief
                    // are measured.
                    bool isOverlapExceeded = overlapRecords != null && overlapRecords.Any(x =>
                        x.StartDate <= Entity.CrewDueRelief.Value.Date &&
                        Entity.CrewSignOn.Value.Date <= x.ContractEndDate &&
                        !x.ServiceId.Equals(Entity.CrewServiceId) &&
                        (x.PlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() ||
                         x.PlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey()) &&
                        x.SvlId == Entity.SvlId &&
                        ((x.StartDate < Entity.CrewSignOn.Value.Date &&
                          Math.Abs((Entity.CrewSignOn.Value.Date - x.ContractEndDate).Days) > CrewOverlapGracePeriod) ||
                         (x.ContractEndDate > Entity.CrewDueRelief.Value.Date &&
                          Math.Abs((Entity.CrewDueRelief.Value.Date - x.StartDate).Days) > CrewOverlapGracePeriod)));
                    if (isOverlapExceeded)
                    {
                        isReturn = true;
                        string overlapMessage =
                            $"You cannot approve/ready current assignment because its overlap with another assignment on this berth is exceeding allowed overlap period of {CrewOverlapGracePeriod} days.Please amend joining date of assignment.";
                        VMService.DialogService.AlertOnUI(MessageType.Information, overlapMessage);
                        SelectedPlanningStatusId = Entity.PlanningStatusId;
                        Entity.ClearIsDirty();
                        if (!isStatusChanged)
                        {
                            Messenger.Default.Send(new EntityChangedMessage<CrewPlanningGanttDetailViewModel>(this, ChangeTypes.PropertyChanged, Entity.NavigationContext != null ? Entity.NavigationContext.ID : string.Empty));
                        }
                        return !wrapperResult;
                    }

                    // The NAN check applies only when the vessel config uses the NAN process and
                    // the LOI is Sent or Declined, and it blocks only status changes, not date
                    // moves.
                    bool isNanPending = !isReturn && GetVesselConfig != null && GetVesselConfig(Entity.VesselId) != null &&
                                        GetVesselConfig(Entity.VesselId).IsUseNanProcess &&
                                        (Entity.LOIStatus == CrewLOIStatus.Sent.GetCachedKey() ||
                                         Entity.LOIStatus == CrewLOIStatus.Declined.GetCachedKey());
                    if (isNanPending && isStatusChanged)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information,
                            "NAN needs to be accepted  for this crew. Please accept NAN or remove Use Nan process from the vessel configuration to continue.");
                        SelectedPlanningStatusId = Entity.PlanningStatusId;
                        Entity.ClearIsDirty();
                        return !wrapperResult;
                    }

                    if (!isReturn)
                    {
                        // A status change goes through cancellation confirmation and the
                        // mobilisation-cell step. A date-only move of an Approved/Ready record
                        // skips both and saves after the rank prompt.
                        if (isStatusChanged)
                        {
                            List<CrewPlanningPreview> recordsToBeCancelled = new List<CrewPlanningPreview>();
                            bool isLocalPlanningRecordExists = false;
                            bool isOverlapInOtherPlanningRecordExists = false;
                            Func<CrewPlanningPreview, bool> isPlannedForOtherPosition = x =>
                                (x.PlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey() ||
                                 x.PlanningStatusId == CrewPlanningStatus.Unconfirmed.GetCachedKey() ||
                                 x.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey()) &&
                                x.CrewId == Entity.CrewId && x.ServiceId != Entity.CrewServiceId &&
                                x.SvlId != Entity.SvlId;

                            // Same-berth records (Approved, Ready, Planned, Unconfirmed or
                            // Proposed) whose overlap exceeds the grace period become candidates
                            // for cancellation.
                            recordsToBeCancelled.AddRange(overlapRecords.Where(x =>
                                Entity.CrewDueRelief.HasValue &&
                                x.StartDate <= Entity.CrewDueRelief.Value.Date &&
                                Entity.CrewSignOn.Value.Date <= x.ContractEndDate &&
                                !x.ServiceId.Equals(Entity.CrewServiceId) &&
                                x.SvlId.Equals(Entity.SvlId) &&
                                (x.PlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() ||
                                 x.PlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey() ||
                                 x.PlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey() ||
                                 x.PlanningStatusId == CrewPlanningStatus.Unconfirmed.GetCachedKey() ||
                                 x.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey()) &&
                                ((x.StartDate < Entity.CrewSignOn.Value.Date &&
                                  Math.Abs((Entity.CrewSignOn.Value.Date - x.ContractEndDate).Days) > CrewOverlapGracePeriod) ||
                                 (x.ContractEndDate > Entity.CrewDueRelief.Value.Date &&
                                  Math.Abs((Entity.CrewDueRelief.Value.Date - x.StartDate).Days) > CrewOverlapGracePeriod))));

                            if (recordsToBeCancelled.Any())
                            {
                                isLocalPlanningRecordExists = true;
                            }

                            // Also adds this crew's Planned, Unconfirmed or Proposed records on
                            // other berths. No date test is applied here beyond what the overlap
                            // service returned.
                            if (overlapRecords != null && overlapRecords.Any() && overlapRecords.Any(isPlannedForOtherPosition))
                            {
                                isOverlapInOtherPlanningRecordExists = true;
                                recordsToBeCancelled.AddRange(overlapRecords.Where(isPlannedForOtherPosition));
                            }

                            // The chain continues through dialogs and callbacks; this method
                            // returns before the save happens.
                            ConfirmCancellationOfRecordsAfterApproval(isLocalPlanningRecordExists, isOverlapInOtherPlanningRecordExists, recordsToBeCancelled);
                        }
                        else
                        {
                            var serviceDetailsToSave = new CrewListDetail();

                            if (!string.Equals(Entity.CrewCurrentRank, BerthRankId) && IsShowRankUpdateMessage)
                            {
                                var dialogParams = new DialogParameters
                                {
                                    Content = $"The crew rank and the berth rank do not match. Would you like to update crew rank?",
                                    CancelButtonContent = "No",
                                    OkButtonContent = "Yes",
                                    Closed = async value =>
                                    {
                                        if (Equals(value, true))
                                        {
                                            serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                                        }

                                        await UpdateServiceDetail(serviceDetailsToSave, null);
                                    }
                                };
                                VMService.DialogService.Confirm(dialogParams);
                            }
                            else
                            {
                                await UpdateServiceDetail(serviceDetailsToSave, null);
                            }
                        }
                    }
                    #endregion Ready & Approved save flow
                }
            }
            return isReturn;
        }

        private DateTime AddDaysToDate(DateTime date, int period, string lengthUnit)
        {
            // Month units add calendar months. Week units add period × the numeric value of
            // ContractLengthUnit.Week days. Any other unit, including a null or blank one, adds
            // plain days.
            if (lengthUnit == ContractLengthUnit.Month.GetCachedKey())
            {
                date = date.AddMonths(period);

            }
            else if (lengthUnit == ContractLengthUnit.Week.GetCachedKey())
            {
                date = date.AddDays(period * Convert.ToInt32(ContractLengthUnit.Week));
            }
            else
            {
                date = date.AddDays(period);
            }

            return date;
        }

        /// <summary>
        /// GetCrewFutureAndOverlapServiceRecords
        /// </summary>
        /// <returns></returns>
        private async Task<List<CrewPlanningPreview>> GetCrewFutureAndOverlapServiceRecords()
        {
            // Starts with an empty list so a cancelled request returns no records. A null result
            // from the service is passed through, which is why callers test for null.
            List<CrewPlanningPreview> overlapFromServiceRecords = new List<CrewPlanningPreview>();
            try
            {
                overlapFromServiceRecords = await VMService.DataService.CrewingDataserviceAPI.CheckCrewPlanningOverlap(new CrewServicePlanned
                {
                    BerthId = Entity.SvlId,
                    CrewId = Entity.CrewId,
                    VesselId = Entity.VesselId,
                    SignOnDate = Entity.CrewSignOn,
                    SignOffDate = Entity.CrewDueRelief,
                    CrewServiceId = Entity.CrewServiceId,
                    IsFetchBerthOverlap = true

                }, CancellationToken.None);
            }
            catch (OperationCanceledException)
            {

            }
            return overlapFromServiceRecords;
        }

        /// <summary>
        /// ConfirmCancellationOfRecordsAfterApproval
        /// </summary>
        /// <param name="isLocalPlanningRecordExits"></param>
        /// <param name="isOverlapInOtherPlaningRecordExist"></param>
        /// <param name="recordsToBeCancelled"></param>
        private void ConfirmCancellationOfRecordsAfterApproval(bool isLocalPlanningRecordExits, bool isOverlapInOtherPlaningRecordExist, List<CrewPlanningPreview> recordsToBeCancelled)
        {
            string displayMessage = null;
            string crewName = (Entity != null) ? $"{Entity.CrewLastName}, {Entity.CrewFirstName}" : null;

            // The later conditions overwrite the message: a same-berth overlap alone, another
            // position alone, or the combined text when both apply. No message means nothing to
            // cancel.
            if (isLocalPlanningRecordExits)
            {
                displayMessage =
                    "Planned/proposed records exist for the same dates. Would you like to Cancel previous records?";
            }

            if (isOverlapInOtherPlaningRecordExist)
            {
                displayMessage =
                    $"{crewName} is planned/proposed for other positions on the same dates. Would you like to Cancel previous records?";
            }

            if (isLocalPlanningRecordExits & isOverlapInOtherPlaningRecordExist)
            {
                displayMessage =
                    $"Planned/proposed records exist for the same dates. {crewName} is also planned/proposed for other positions on the same dates. Would you like to Cancel previous records?";
            }

            if (!string.IsNullOrWhiteSpace(displayMessage))
            {
                // Yes adds the candidate service ids to serviceRecordsToBeCancelled. Any answer,
                // including No or a closed dialog, still continues to the mobilisation-cell step,
                // so the save proceeds either way.
                VMService.DialogService.Confirm(displayMessage, result =>
                {
                    if (result.HasValue)
                    {
                        if (result.Value)
                        {
                            serviceRecordsToBeCancelled.AddRange(recordsToBeCancelled
                                .Select(x => x.ServiceId));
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
        /// GetAddMobilisationCellDialog
        /// </summary>
        public void GetAddMobilisationCellDialog()
        {
            // If MobilisationCellId is empty then Need to shown Mobilisation Dialog 
            if (Entity != null && string.IsNullOrWhiteSpace(Entity.MobilisationCellId))
            {
                // A blank mobilisation cell opens a picker whose callback is
                // UpdateCrewMobilisationCell. When a cell already exists, the save starts
                // directly.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddMobilisationCellDialogView(_navigationContext, Entity.CrewId, Entity.CrewServiceId, UpdateCrewMobilisationCell);
            }
            else
            {
                SaveCrewServiceDetail();
            }
        }

        /// <summary>
        /// UpdateCrewMobilisationCell
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="crewPoolDescription"></param>
        /// <param name="managerName"></param>
        private void UpdateCrewMobilisationCell(string crewId, string serviceId, string crewPoolDescription, string managerName)
        {
            // Closing the picker without a pool description blocks Approved/Ready: the status is
            // reverted and dirty state cleared.
            if (string.IsNullOrWhiteSpace(crewPoolDescription))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew cannot be moved to Approved or Ready stage without a mobilisation cell.");

                if (Entity != null)
                {
                    SelectedPlanningStatusId = Entity.PlanningStatusId;
                    Entity.ClearIsDirty();
                }
            }
            else
            {
                SaveCrewServiceDetail();
            }
        }

        /// <summary>
        /// SaveCrewServiceDetail
        /// </summary>
        private async Task SaveCrewServiceDetail()
        {
            if (Entity != null)
            {
                List<string> crewIds = new List<string> { Entity.CrewId };
                // The endorsed-candidate lookup runs on every call, even for records without a
                // requirement id.
                bool iscrewExistsInEndorsedCandidates =
                    await CheckIfCrewExistsInRecruitmentCandidates(Entity.SvlId, crewIds);

                // A record tied to a recruitment requirement that moves to Approved or Ready marks
                // the requirement for cancellation. Crew who are not endorsed candidates must
                // first give cancellation notes through AddCancellationNotes.
                if (!string.IsNullOrWhiteSpace(Entity.CrewRequirementId) &&
                    (SelectedPlanningStatusId == CrewPlanningStatus.Approved.GetCachedKey() ||
                     SelectedPlanningStatusId == CrewPlanningStatus.Ready.GetCachedKey()))
                 {
                    IsCancelledRequirmentRequest = true;
                    if (!iscrewExistsInEndorsedCandidates)
                     {
                         VMService.ModuleNavigationService.Crew.CrewingNavigateAddRecruitementCancelNotesDialogView(
                             _navigationContext, AddCancellationNotes, false);
                     }
                     else
                     {
                        #region Rank Check
                        var serviceDetailsToSave = new CrewListDetail();
                        if (!string.Equals(Entity.CrewCurrentRank, BerthRankId) && IsShowRankUpdateMessage)
                        {
                            var dialogParams = new DialogParameters
                            {
                                Content = $"The crew rank and the berth rank do not match. Would you like to update crew rank?",
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Closed = async value =>
                                {
                                    if (Equals(value, true))
                                    {
                                        serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                                    }

                                    await UpdateServiceDetail(serviceDetailsToSave, null);
                                }
                            };
                            VMService.DialogService.Confirm(dialogParams);
                        }
                        else
                        {
                            await UpdateServiceDetail(serviceDetailsToSave, null);
                        }
                        #endregion Rank Check
                    }
                }
                else
                {
                    #region Rank Check
                    // Without a requirement, or for other statuses, the save follows the usual
                    // rank check.
                    var serviceDetailsToSave = new CrewListDetail();
                    if (!string.Equals(Entity.CrewCurrentRank, BerthRankId) && IsShowRankUpdateMessage)
                    {
                        var dialogParams = new DialogParameters
                        {
                            Content = $"The crew rank and the berth rank do not match. Would you like to update crew rank?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = async value =>
                            {
                                if (Equals(value, true))
                                {
                                    serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                                }

                                await UpdateServiceDetail(serviceDetailsToSave, null);
                            }
                        };
                        VMService.DialogService.Confirm(dialogParams);
                    }
                    else
                    {
                        await UpdateServiceDetail(serviceDetailsToSave, null);
                    }
                    #endregion Rank Check
                }
            }
        }

        /// <summary>
        /// CheckIfRecruitmentCandidates exist
        /// </summary>
        /// <returns></returns>
        private async Task<bool> CheckIfCrewExistsInRecruitmentCandidates(string berthId, List<string> crewIds, CancellationToken token = default(CancellationToken))
        {
            bool isCrewExistsEndorsedList = false;
            try
            {
                // A cancelled request leaves the result false, so the crew is treated as not
                // endorsed and the notes dialog is shown.
                isCrewExistsEndorsedList =
                    await VMService.DataService.CrewingDataserviceAPI.CheckRequirementCandidateExistByBerthId(berthId, crewIds, token);
            }
            catch (OperationCanceledException)
            {
            }

            return isCrewExistsEndorsedList;
        }

        /// <summary>
        /// Add Cancellation Notes
        /// </summary>
        /// <param name="notes"></param>
        /// <param name="cancelSubStatus"></param>
        private void AddCancellationNotes(string notes, int? cancelSubStatus)
        {
            // Blank notes abandon the save and only clear dirty state; SelectedPlanningStatusId is
            // not reverted here. The notes and sub-status travel with the save request.
            if (!string.IsNullOrWhiteSpace(notes) && Entity != null)
            {
                var serviceDetailsToSave = new CrewListDetail();
                serviceDetailsToSave.RequirementCancelNotes = notes;
                serviceDetailsToSave.RequirementSubStatus = cancelSubStatus;
                if (!string.Equals(Entity.CrewCurrentRank, BerthRankId) && IsShowRankUpdateMessage)
                {
                    var dialogParams = new DialogParameters
                    {
                        Content = $"The crew rank and the berth rank do not match. Would you like to update crew rank?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = async value =>
                        {
                            if (Equals(value, true))
                            {
                                serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                            }

                            await UpdateServiceDetail(serviceDetailsToSave, null);
                        }
                    };
                    VMService.DialogService.Confirm(dialogParams);
                }
                else
                {
                    UpdateServiceDetail(serviceDetailsToSave, null);
                }
            }
            else
            {
                if (Entity != null) Entity.ClearIsDirty();
            }
        }

        /// <summary>
        /// Update Service Details
        /// </summary>
        /// <param name="servicePlanned"></param>
        /// <returns></returns>
        private async Task UpdateServiceDetail(CrewListDetail serviceDetailsToSave, CrewServicePlanned servicePlanned)
        {
            if (Entity != null)
            {
                // Moving to Approved or Ready without a wage contract, when wage-scale setting is
                // required and the vessel's wage requirement type is Mandatory or Warning, opens
                // the contract-wages dialog first. The save then runs from its saved event.
                if ((Equals(SelectedPlanningStatusId, CrewPlanningStatus.Approved.GetCachedKey()) ||
                     Equals(SelectedPlanningStatusId, CrewPlanningStatus.Ready.GetCachedKey())) &&
                    string.IsNullOrWhiteSpace(Entity.CrewWagesContractId) &&
                    (Entity.IsWageScaleSettingRequired.GetValueOrDefault() && GetVesselConfig != null && GetVesselConfig(Entity.VesselId) != null &&
                     GetVesselConfig(Entity.VesselId).WagesReqType != null &&
                     GetVesselConfig(Entity.VesselId).WagesReqType != null &&
                     (GetVesselConfig(Entity.VesselId).WagesReqType.Value.ToString() == CrewWageScaleRequiredType.Mandatory.GetCachedKey() ||
                      GetVesselConfig(Entity.VesselId).WagesReqType.Value.ToString() == CrewWageScaleRequiredType.Warning.GetCachedKey())))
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

                    // Dirty state is cleared before the dialog opens, so closing it without saving
                    // leaves the record clean and unsaved.
                    Entity.ClearIsDirty();
                    selectedPlannedCrew.CrewContractDetailSavedEvent =
                        () => UpdateServiceDetailWrapperCallAsync(serviceDetailsToSave, null);

                    VMService.ModuleNavigationService.Crew.NavigateCrewContractWagesDialogView(_navigationContext, selectedPlannedCrew);
                }
                else
                {
                    // All other cases go straight to the save, carrying servicePlanned along.
                    await UpdateServiceDetailWrapperCallAsync(serviceDetailsToSave, null, servicePlanned);
                }
            }
        }

        /// <summary>
        /// UpdateServiceDetailWrapperCallAsync
        /// </summary>
        /// <param name="serviceDetailsToSave"></param>
        /// <param name="selectedPlannedCrew"></param>
        /// <returns></returns>
        private async Task UpdateServiceDetailWrapperCallAsync(CrewListDetail serviceDetailsToSave, CrewServicePlannedDetailViewModel selectedPlannedCrew = null, CrewServicePlanned servicePlanned = null)
        {
            // The request is built from the live Start and End and the chosen status. The berth
            // sent is the planned berth when one exists, falling back to SvlId.
            serviceDetailsToSave.CrewId = Entity.CrewId;
            serviceDetailsToSave.CrewServiceId = Entity.CrewServiceId;
            serviceDetailsToSave.CrewSignOn = Start;
            serviceDetailsToSave.CrewDueRelief = End;
            serviceDetailsToSave.SvlId = Entity.BerthIdPlanned ?? Entity.SvlId;
            serviceDetailsToSave.ContractDays = Entity.ContractDays;
            serviceDetailsToSave.ContractLengthUnits = Entity.ContractLengthUnits;
            serviceDetailsToSave.PlanningStatusId = SelectedPlanningStatusId;
            serviceDetailsToSave.SubStatus = SelectedPlanningSubStatus;
            serviceDetailsToSave.RankId = BerthRankId;
            serviceDetailsToSave.SubStatus = SelectedPlanningSubStatus;
            serviceDetailsToSave.IsCancelledRequirmentRequest = IsCancelledRequirmentRequest;
            // The list instance itself goes into the request, including ids confirmed in earlier
            // dialogs.
            serviceDetailsToSave.ServiceRecordsToBeCancelled = serviceRecordsToBeCancelled;
            serviceDetailsToSave.Reason = PlanningSubStatusReason;

            if (Entity.ContractDays != null && !string.IsNullOrWhiteSpace(Entity.ContractLengthUnits))
            {
                // When the end date implied by the LOC does not match the visible End, the LOC is
                // replaced by the inclusive day count (End − Start, whole days, plus one) with
                // unit "D" on both the request and Entity.
                var endDate = Entity.ContractDays != null && !string.IsNullOrWhiteSpace(Entity.ContractLengthUnits)
                    ? Start.GetEndDateFromLOC(Entity.ContractDays.Value, Entity.ContractLengthUnits)
                    : null;
                if (endDate != End)
                {
                    var diffDays = (End - Start).Days + 1;
                    serviceDetailsToSave.ContractDays = diffDays;
                    serviceDetailsToSave.ContractLengthUnits = "D";

                    Entity.ContractDays = diffDays;
                    Entity.ContractLengthUnits = "D";
                }
            }

            if (selectedPlannedCrew != null)
            {
                Entity.CrewContractDetailId = selectedPlannedCrew.CrewContractId;
                Entity.CrewWagesContractId = selectedPlannedCrew.CrewWagesContractId;
            }

            // After the save the duration label is recomputed, dirty state cleared and an
            // EntityChangedMessage sent. The message carries the navigation context id, or an
            // empty string when there is none.
            await Entity.SaveCrewServiceData(serviceDetailsToSave, servicePlanned);
            CalculateDurationForServiceRecord();
            Entity.ClearIsDirty();
            Messenger.Default.Send(new EntityChangedMessage<CrewPlanningGanttDetailViewModel>(this, ChangeTypes.PropertyChanged, Entity.NavigationContext != null ? Entity.NavigationContext.ID : string.Empty));
        }

        /// <summary>
        /// CalculateDurationForServiceRecord
        /// </summary>
        public void CalculateDurationForServiceRecord()
        {
            // Onboard SignOn records and planning records show their contract length as "LOC".
            // Everything else shows a "Duration" computed from the dates.
            if ((Entity != null && Entity.Entity != null &&
                Entity.Entity.ServiceActiveStatusId == CrewServiceActiveStatus.Onboard.GetCachedKeyInt() && object.Equals(Entity.Entity.MovementTypeId, CrewStatus.SignOn.GetCachedKey())) || this.IsPlanningRecord)
            {
                ContractLabel = "LOC";

                ContractDays = Entity.ContractDays;
                ContractLengthUnits = Entity.ContractLengthUnits;
            }
            else
            {
                ContractLabel = "Duration";

                if (Entity != null && Entity.CrewDueRelief != null &&
                    Entity.CrewSignOn != null)
                {
                    // The span is inclusive of both dates. For example, sign-on 1 Jan and due
                    // relief 10 Jan give 9 + 1 = 10 "D".
                    TimeSpan diff = Entity.CrewDueRelief.Value - Entity.CrewSignOn.Value;

                    ContractDays = diff.Days + 1;
                    ContractLengthUnits = "D";
                }
            }
        }

        /// <summary>
        /// ValidateUpdateCrewServiceRecordAsync
        /// </summary>
        /// <param name="berthId"></param>
        /// <returns></returns>
        public async Task<bool> ValidateUpdateCrewServiceRecordAsync(string berthId)
        {
            // Starts false, so a null Entity or a locked record blocks the update. Released,
            // Cancelled and Rejected skip the incompatibility check. For other statuses an
            // incompatibility message turns into a yes/no prompt.
            bool canProceed = false;
            if (Entity != null)
            {
                canProceed = !await CheckRecordIsLockedAsync(Entity.Entity, berthId, Entity.CrewId, Entity.CrewServiceId);
                if (canProceed)
                {
                    if (SelectedPlanningStatusId != CrewPlanningStatus.Released.GetCachedKey() && SelectedPlanningStatusId != CrewPlanningStatus.Cancelled.GetCachedKey()
                        && SelectedPlanningStatusId != CrewPlanningStatus.Rejected.GetCachedKey())
                    {
                        List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();
                        CrewInCompatibilityDetailRequest incompatibilityRequest = new CrewInCompatibilityDetailRequest()
                        {
                            StartDate = Start,
                            EndDate = End,
                            VesselId = Entity.VesselId,
                            CrewId = Entity.CrewId,
                            ServiceDetailId = Entity.CrewServiceId

                        };
                        incompatibilityRequestList.Add(incompatibilityRequest);

                        CrewInCompatibilityDetailsResponse response = null;
                        try
                        {
                            response = await
                            VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, CancellationToken.None);
                        }
                        catch (OperationCanceledException)
                        {

                        }
                        if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                        {
                            canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
                        }

                    }
                }
            }

            return canProceed;
        }

        /// <summary>
        /// 'This function is Check Record Is Locked Async.
        /// </summary>
        /// <param name="entity">'The Entity.</param>
        /// <param name="berthId">'The Berth Id.</param>
        /// <param name="crewId">'The Crew Id.</param>
        /// <param name="crewServiceId">'The Crew Service Id.</param>
        /// <returns>" Is to return the bool value"</returns>
        public async Task<bool> CheckRecordIsLockedAsync(GanttViewCrewDetails entity, string berthId, string crewId,
            string crewServiceId)
        {
            // Only the non-blank ids are put into the request. A cancelled call leaves response
            // null, which counts as not locked.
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
                response =
                    await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest,
                        CancellationToken.None);
            }
            catch (OperationCanceledException)
            {
            }

            // Any non-null response is treated as a lock. A locked status gets a message naming
            // the seafarer, berth or slot and the planning cell. Any other status gets a generic
            // "being reviewed" alert.
            if (response != null)
            {
                if (response.RecordLockStatus == OptimiserLockingStatus.isLocked)
                {
                    string displayAlertMessage = null;
                    if (response.RecordType == OptimiserLockObjectType.Seafarer)
                    {
                        displayAlertMessage =
                            $"Seafarer is part of an optimised solution for planning cell: {response.PlanningCell} reviewed by planning manager : {response.PlanningCellManager}.";
                    }
                    else if (response.RecordType == OptimiserLockObjectType.Berth)
                    {
                        displayAlertMessage =
                            $"Berth is part of an optimised solution for planning cell: {response.PlanningCell} reviewed by planning manager : {response.PlanningCellManager}.";
                    }
                    else if (response.RecordType == OptimiserLockObjectType.Slot)
                    {
                        displayAlertMessage =
                            $"Slot is part of an optimised solution for planning cell: {response.PlanningCell} reviewed by planning manager : {response.PlanningCellManager}.";
                    }
                    VMService.DialogService.Alert(displayAlertMessage);
                }
                else
                {
                    VMService.DialogService.Alert(
                        "Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                }

                // Restores Start and End from the DTO passed in, undoing the drag on the chart;
                // flags are left untouched.
                SetRecordDates(entity, null);
            }

            return response != null;
        }

        /// <summary>
        /// Restore resources (needed after use as suggested resource data context)
        /// </summary>
        public void ResetResources()
        {
            // When a previous resource was recorded, it becomes the only resource again, listeners
            // are notified and the resource-changed callback runs. Without one, nothing changes.
            if (PrevResource != null)
            {
                Resources.Clear();
                Resources.Add(PrevResource);
                OnPropertyChanged(() => Resources);

                if (_onResourceChanged != null)
                    _onResourceChanged();
            }
        }

        public void Cleanup()
        {
            // Drops the delegates, collections and the wrapper so that views and services no
            // longer hold this appointment alive. Entity is null afterwards, so the update and
            // save paths cannot be used.
            PrevResource = null;
            GetVesselConfig = null;
            _onResourceChanged = null;
            _updateAppointment = null;
            _recordList = null;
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
    }
}

using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A management of change as the MOC list shows it and hands it to the detail tabs: the list row
    /// (status, risk, reopen and reject remarks) plus what the tabs share: the vessel, the signed-in
    /// user and their action rights, the tab to open, and the callbacks by which a tab asks the
    /// detail page to switch or refresh tabs.
    /// </summary>
    public class ManagementOfChangeDetailResponseViewModel : BaseEntityWrapper<ManagementOfChangeDetailResponse>
    {
        #region Constructors

        public ManagementOfChangeDetailResponseViewModel(ManagementOfChangeDetailResponse entity, INavigationContext context)
            : base(entity ?? new ManagementOfChangeDetailResponse(), context, false)
        {
        }

        /// <summary>
        /// A change not read from the list yet (the start page of a single change fills it in);
        /// <paramref name="isStartMarkingDirty"/> false keeps the filling in from marking it dirty.
        /// </summary>
        public ManagementOfChangeDetailResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new ManagementOfChangeDetailResponse(), context, false, isStartMarkingDirty, true)
        {
        }

        public ManagementOfChangeDetailResponseViewModel()
            : base(new ManagementOfChangeDetailResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity?.StatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.MocStatusEnum"/>
        /// </summary>
        public MOCStatus MocStatusEnum
        {
            get { return Entity != null ? Entity.MocStatusEnum : default(MOCStatus); }
            set
            {
                if (Entity != null && !Equals(Entity.MocStatusEnum, value))
                {
                    Entity.MocStatusEnum = value;
                    RaisePropertyChanged(() => MocStatusEnum);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.Type"/>
        /// </summary>
        public string Type
        {
            get { return Entity?.Type; }
            set
            {
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.RiskFactor"/>
        /// </summary>
        public int RiskFactor
        {
            get { return Entity != null ? Entity.RiskFactor : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactor, value))
                {
                    Entity.RiskFactor = value;
                    RaisePropertyChanged(() => RiskFactor);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.RiskFactorDescription"/>
        /// </summary>
        public string RiskFactorDescription
        {
            get { return Entity?.RiskFactorDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactorDescription, value))
                {
                    Entity.RiskFactorDescription = value;
                    RaisePropertyChanged(() => RiskFactorDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.ClosedRemark"/>
        /// </summary>
        public string ClosedRemark
        {
            get { return Entity?.ClosedRemark; }
            set
            {
                if (Entity != null && !Equals(Entity.ClosedRemark, value))
                {
                    Entity.ClosedRemark = value;
                    RaisePropertyChanged(() => ClosedRemark);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.HasRescheduleWorkOrderViaMocLinked"/>
        /// </summary>
        public bool HasRescheduleWorkOrderViaMocLinked
        {
            get { return Entity != null ? Entity.HasRescheduleWorkOrderViaMocLinked : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HasRescheduleWorkOrderViaMocLinked, value))
                {
                    Entity.HasRescheduleWorkOrderViaMocLinked = value;
                    RaisePropertyChanged(() => HasRescheduleWorkOrderViaMocLinked);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.IsMOCReopen"/>
        /// </summary>
        public bool IsMOCReopen
        {
            get { return Entity != null ? Entity.IsMOCReopen : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsMOCReopen, value))
                {
                    Entity.IsMOCReopen = value;
                    RaisePropertyChanged(() => IsMOCReopen);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.ReopenComment"/>
        /// </summary>
        public string ReopenComment
        {
            get { return Entity?.ReopenComment; }
            set
            {
                if (Entity != null && !Equals(Entity.ReopenComment, value))
                {
                    Entity.ReopenComment = value;
                    RaisePropertyChanged(() => ReopenComment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.IsMOCRejected"/>
        /// </summary>
        public bool IsMOCRejected
        {
            get { return Entity != null ? Entity.IsMOCRejected : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsMOCRejected, value))
                {
                    Entity.IsMOCRejected = value;
                    RaisePropertyChanged(() => IsMOCRejected);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.RejectedComment"/>
        /// </summary>
        public string RejectedComment
        {
            get { return Entity?.RejectedComment; }
            set
            {
                if (Entity != null && !Equals(Entity.RejectedComment, value))
                {
                    Entity.RejectedComment = value;
                    RaisePropertyChanged(() => RejectedComment);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Shared With The Detail Tabs

        private UserMenuItem _selectedVessel;
        private User _loginUserDetail;
        private List<string> _availableActionRights;
        private string _selectedTaskId;
        private bool _isMOCTaskTabSelected;
        private bool _isSelectTaskTab;
        private bool _isSelectRATab;
        private bool _isVesselConfigEPermitChecked;
        private bool _isApplyExpiredPermitFilter;
        private bool _isApplyRequisitionRequiredFilter;

        /// <summary>
        /// The vessel (menu item) the change belongs to.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        /// <summary>
        /// The signed-in user, whose primary role decides the review and approval rights.
        /// </summary>
        public User LoginUserDetail
        {
            get { return _loginUserDetail; }
            set { Set(() => LoginUserDetail, ref _loginUserDetail, value); }
        }

        /// <summary>
        /// The status actions the user may take on the change.
        /// </summary>
        public List<string> AvailableActionRights
        {
            get { return _availableActionRights; }
            set { Set(() => AvailableActionRights, ref _availableActionRights, value); }
        }

        /// <summary>
        /// The task to select when the task tab opens.
        /// </summary>
        public string SelectedTaskId
        {
            get { return _selectedTaskId; }
            set { Set(() => SelectedTaskId, ref _selectedTaskId, value); }
        }

        /// <summary>
        /// Open the task tab on <see cref="SelectedTaskId"/> once; the detail page clears it.
        /// </summary>
        public bool IsMOCTaskTabSelected
        {
            get { return _isMOCTaskTabSelected; }
            set { Set(() => IsMOCTaskTabSelected, ref _isMOCTaskTabSelected, value); }
        }

        public bool IsSelectTaskTab
        {
            get { return _isSelectTaskTab; }
            set { Set(() => IsSelectTaskTab, ref _isSelectTaskTab, value); }
        }

        public bool IsSelectRATab
        {
            get { return _isSelectRATab; }
            set { Set(() => IsSelectRATab, ref _isSelectRATab, value); }
        }

        /// <summary>
        /// Whether the vessel is configured for e-permits, so tasks show e-permits.
        /// </summary>
        public bool IsVesselConfigEPermitChecked
        {
            get { return _isVesselConfigEPermitChecked; }
            set { Set(() => IsVesselConfigEPermitChecked, ref _isVesselConfigEPermitChecked, value); }
        }

        /// <summary>
        /// Open the task list filtered to tasks with expired permits.
        /// </summary>
        public bool IsApplyExpiredPermitFilter
        {
            get { return _isApplyExpiredPermitFilter; }
            set { Set(() => IsApplyExpiredPermitFilter, ref _isApplyExpiredPermitFilter, value); }
        }

        /// <summary>
        /// Open the task list filtered to tasks that need a requisition.
        /// </summary>
        public bool IsApplyRequisitionRequiredFilter
        {
            get { return _isApplyRequisitionRequiredFilter; }
            set { Set(() => IsApplyRequisitionRequiredFilter, ref _isApplyRequisitionRequiredFilter, value); }
        }

        /// <summary>
        /// Closes the open dialog and shows the involvement (by reference type) on the detail page.
        /// </summary>
        public Action<string> CloseAndNavigateToInvolvement { get; set; }

        /// <summary>
        /// Closes the open dialog and selects the task tab.
        /// </summary>
        public Action CloseAndNavigateToTaskTab { get; set; }

        /// <summary>
        /// Reloads the task tab.
        /// </summary>
        public Action RefreshTaskTab { get; set; }

        /// <summary>
        /// The colour of <see cref="RiskFactor"/>: 1-2 good, 3-4 warning, 5-6 critical; normal
        /// while the change has no risk factor.
        /// </summary>
        public KPI RiskColor
        {
            get
            {
                switch (RiskFactor)
                {
                    case 1:
                    case 2:
                        return KPI.Good;
                    case 3:
                    case 4:
                        return KPI.Warning;
                    case 5:
                    case 6:
                        return KPI.Critical;
                    default:
                        return RiskFactor > 6 ? KPI.Critical : KPI.Normal;
                }
            }
        }

        private SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> _associatedJobsToReschedule;

        /// <summary>
        /// The work orders whose due dates the change reschedules (when
        /// <see cref="HasRescheduleWorkOrderViaMocLinked"/>); the start page fills it and the
        /// summary and implementation tabs read it.
        /// </summary>
        public SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> AssociatedJobsToReschedule
        {
            get { return _associatedJobsToReschedule; }
            set { Set(() => AssociatedJobsToReschedule, ref _associatedJobsToReschedule, value); }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.Originator"/>
        /// </summary>
        public string Originator
        {
            get { return Entity?.Originator; }
            set
            {
                if (Entity != null && !Equals(Entity.Originator, value))
                {
                    Entity.Originator = value;
                    RaisePropertyChanged(() => Originator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.ReferenceNumber"/>
        /// </summary>
        public int ReferenceNumber
        {
            get { return Entity != null ? Entity.ReferenceNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ReferenceNumber, value))
                {
                    Entity.ReferenceNumber = value;
                    RaisePropertyChanged(() => ReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.ObjectOfChange"/>
        /// </summary>
        public string ObjectOfChange
        {
            get { return Entity?.ObjectOfChange; }
            set
            {
                if (Entity != null && !Equals(Entity.ObjectOfChange, value))
                {
                    Entity.ObjectOfChange = value;
                    RaisePropertyChanged(() => ObjectOfChange);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.IsMOCEscalated"/>
        /// </summary>
        public bool IsMOCEscalated
        {
            get { return Entity != null ? Entity.IsMOCEscalated : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsMOCEscalated, value))
                {
                    Entity.IsMOCEscalated = value;
                    RaisePropertyChanged(() => IsMOCEscalated);
                    AddConditionalIsDirty();
                }
            }
        }

        private DateTime? _nextDueDate;
        /// <summary>
        /// The next due date of the work order the change reschedules (approved or requested).
        /// </summary>
        public DateTime? NextDueDate
        {
            get { return _nextDueDate; }
            set { Set(() => NextDueDate, ref _nextDueDate, value); }
        }

        private bool _isMOCAdded;
        /// <summary>
        /// True right after the change was added from the start page.
        /// </summary>
        public bool IsMOCAdded
        {
            get { return _isMOCAdded; }
            set { Set(() => IsMOCAdded, ref _isMOCAdded, value); }
        }

        private bool _isApprovalToProceed;
        /// <summary>
        /// The change is at the approval to proceed stage.
        /// </summary>
        public bool IsApprovalToProceed
        {
            get { return _isApprovalToProceed; }
            set { Set(() => IsApprovalToProceed, ref _isApprovalToProceed, value); }
        }

        private bool _isCreateRA;
        /// <summary>
        /// The change is at (or past) the risk assessment stage.
        /// </summary>
        public bool IsCreateRA
        {
            get { return _isCreateRA; }
            set { Set(() => IsCreateRA, ref _isCreateRA, value); }
        }

        private bool _isApproveRA;
        /// <summary>
        /// The change is at the risk assessment approval stage.
        /// </summary>
        public bool IsApproveRA
        {
            get { return _isApproveRA; }
            set { Set(() => IsApproveRA, ref _isApproveRA, value); }
        }

        private bool _isImplementChange;
        /// <summary>
        /// The change is at the implementation stage.
        /// </summary>
        public bool IsImplementChange
        {
            get { return _isImplementChange; }
            set { Set(() => IsImplementChange, ref _isImplementChange, value); }
        }

        private bool _isClose;
        /// <summary>
        /// The change is at the closing stage.
        /// </summary>
        public bool IsClose
        {
            get { return _isClose; }
            set { Set(() => IsClose, ref _isClose, value); }
        }

        public override void Cleanup()
        {
            CloseAndNavigateToInvolvement = null;
            CloseAndNavigateToTaskTab = null;
            RefreshTaskTab = null;
            _associatedJobsToReschedule = null;
            base.Cleanup();
        }

        #endregion
    }
}

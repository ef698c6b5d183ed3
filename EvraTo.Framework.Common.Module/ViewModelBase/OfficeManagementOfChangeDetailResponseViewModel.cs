using System.Collections.Generic;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An office management of change as the office MOC list shows it and hands it to the detail
    /// tabs: the list row (status, risk, reopen remarks) plus what the tabs share: the office (menu
    /// item), the signed-in user and their action rights, and the tab to open.
    /// </summary>
    public class OfficeManagementOfChangeDetailResponseViewModel : BaseEntityWrapper<OfficeManagementOfChangeDetailResponse>
    {
        #region Constructors

        public OfficeManagementOfChangeDetailResponseViewModel(OfficeManagementOfChangeDetailResponse entity, INavigationContext context)
            : base(entity ?? new OfficeManagementOfChangeDetailResponse(), context, false)
        {
        }

        /// <summary>
        /// A change not read from the list yet (the start page of a single change fills it in);
        /// <paramref name="isStartMarkingDirty"/> false keeps the filling in from marking it dirty.
        /// </summary>
        public OfficeManagementOfChangeDetailResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new OfficeManagementOfChangeDetailResponse(), context, false, isStartMarkingDirty, true)
        {
        }

        public OfficeManagementOfChangeDetailResponseViewModel()
            : base(new OfficeManagementOfChangeDetailResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetailResponse.ModId"/>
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
        /// <see cref="OfficeManagementOfChangeDetailResponse.VesselId"/>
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
        /// <see cref="OfficeManagementOfChangeDetailResponse.StatusId"/>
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
        /// <see cref="OfficeManagementOfChangeDetailResponse.MocStatusEnum"/>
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
        /// <see cref="OfficeManagementOfChangeDetailResponse.RiskFactor"/>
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
        /// <see cref="OfficeManagementOfChangeDetailResponse.RiskFactorDescription"/>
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
        /// <see cref="OfficeManagementOfChangeDetailResponse.ClosedRemark"/>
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
        /// <see cref="OfficeManagementOfChangeDetailResponse.IsMOCReopen"/>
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
        /// <see cref="OfficeManagementOfChangeDetailResponse.ReopenComment"/>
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

        #endregion

        #region Shared With The Detail Tabs

        private UserMenuItem _selectedVessel;
        private User _loginUserDetail;
        private List<string> _availableActionRights;
        private string _selectedTaskId;
        private bool _isMOCTaskTabSelected;
        private bool _isSelectTaskTab;
        private bool _isApplyExpiredPermitFilter;

        /// <summary>
        /// The office or vessel (menu item) the change belongs to.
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

        /// <summary>
        /// Open the task list filtered to tasks with expired permits.
        /// </summary>
        public bool IsApplyExpiredPermitFilter
        {
            get { return _isApplyExpiredPermitFilter; }
            set { Set(() => IsApplyExpiredPermitFilter, ref _isApplyExpiredPermitFilter, value); }
        }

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

        #endregion

        #region Stage

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetailResponse.IsMOCEscalated"/>
        /// </summary>
        public bool IsMOCEscalated
        {
            get { return Entity != null && Entity.IsMOCEscalated; }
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

        private bool _isMOCAdded;
        private bool _isApprovalToProceed;
        private bool _isCreateRA;
        private bool _isApproveRA;
        private bool _isImplementChange;
        private bool _isClose;

        /// <summary>
        /// True right after the change was added from the start page.
        /// </summary>
        public bool IsMOCAdded
        {
            get { return _isMOCAdded; }
            set { Set(() => IsMOCAdded, ref _isMOCAdded, value); }
        }

        /// <summary>
        /// The change is at the approval to proceed stage.
        /// </summary>
        public bool IsApprovalToProceed
        {
            get { return _isApprovalToProceed; }
            set { Set(() => IsApprovalToProceed, ref _isApprovalToProceed, value); }
        }

        /// <summary>
        /// The change is at (or past) the risk assessment stage.
        /// </summary>
        public bool IsCreateRA
        {
            get { return _isCreateRA; }
            set { Set(() => IsCreateRA, ref _isCreateRA, value); }
        }

        /// <summary>
        /// The change is at the risk assessment approval stage.
        /// </summary>
        public bool IsApproveRA
        {
            get { return _isApproveRA; }
            set { Set(() => IsApproveRA, ref _isApproveRA, value); }
        }

        /// <summary>
        /// The change is at the implementation stage.
        /// </summary>
        public bool IsImplementChange
        {
            get { return _isImplementChange; }
            set { Set(() => IsImplementChange, ref _isImplementChange, value); }
        }

        /// <summary>
        /// The change is at the closing stage.
        /// </summary>
        public bool IsClose
        {
            get { return _isClose; }
            set { Set(() => IsClose, ref _isClose, value); }
        }

        #endregion
    }
}

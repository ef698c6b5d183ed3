using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.DaughterCraft;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselCertificates
{
    /// <summary>
    /// A row of the certificates side list: a vessel (or the summary row of all vessels) with its
    /// certificate counts, and the range (in range, due, overdue, all) the user picks on it, sent
    /// as a selection message of the row's screen. It also carries what the certificates page was
    /// opened with (status, port planning, orders, the certificate to show).
    /// </summary>
    public class CertificateSummaryItemViewModel : BaseScrollItem<CertificateSummaryItem>
    {
        #region Fields

        private SpecialisedObservableCollection<MenuItem> _actions;
        private RelayCommand _inRangeCommand;
        private RelayCommand _dueCommand;
        private RelayCommand _overDueCommand;
        private RelayCommand _selectAllCommand;
        private bool _isSummary;
        private CertificateRangeType? _selectedRangeType;
        private CertificateRangeType? _certificateStatus;
        private CertificatePreviewFilter _certificateFilter;
        private bool _isFromPortPlanning;
        private PortPlanningParamters _portParameters;
        private bool _isFromOrders;
        private bool _isFromVesselDashboard;
        private bool? _isAllStatusSelected;
        private string _defaultSelectedVesselCertificateId;
        private string _certificateName;
        private string _certificateCode;
        private string _certificateNumber;
        private string _vesselCertificateId;

        #endregion

        #region Events

        /// <summary>
        /// Raised when the user picks all certificates on the row.
        /// </summary>
        public event Action OnAllSelected;

        #endregion

        #region Constructors

        public CertificateSummaryItemViewModel()
        {
        }

        public CertificateSummaryItemViewModel(INavigationContext navigationContext)
            : this(new CertificateSummaryItem(), navigationContext)
        {
        }

        public CertificateSummaryItemViewModel(CertificateSummaryItem entity, INavigationContext navigationContext)
            : this(entity, navigationContext, false, true)
        {
        }

        /// <summary>
        /// isSummary: the row of all vessels; isSelectable: picking a range on the row is sent as
        /// a selection message.
        /// </summary>
        public CertificateSummaryItemViewModel(CertificateSummaryItem entity, INavigationContext navigationContext, bool isSummary, bool isSelectable)
            : base(entity, navigationContext)
        {
            _isSummary = isSummary;
            IsSelectable = isSelectable;
        }

        #endregion

        #region Properties

        public bool IsSelectable { get; }

        public SpecialisedObservableCollection<MenuItem> Actions => _actions ?? (_actions = new SpecialisedObservableCollection<MenuItem>());

        public RelayCommand InRangeCommand => _inRangeCommand ?? (_inRangeCommand = new RelayCommand(() => SelectRange(CertificateRangeType.InRange)));

        public RelayCommand DueCommand => _dueCommand ?? (_dueCommand = new RelayCommand(() => SelectRange(CertificateRangeType.Due)));

        public RelayCommand OverDueCommand => _overDueCommand ?? (_overDueCommand = new RelayCommand(() => SelectRange(CertificateRangeType.Overdue)));

        public RelayCommand SelectAllCommand => _selectAllCommand ?? (_selectAllCommand = new RelayCommand(SelectAll));

        /// <summary>
        /// The row of all vessels.
        /// </summary>
        public bool IsSummary
        {
            get { return _isSummary; }
            set
            {
                if (Set(() => IsSummary, ref _isSummary, value))
                {
                    RaisePropertyChanged(() => ManagementStatus);
                }
            }
        }

        /// <summary>
        /// The summary row shows no management label; a vessel row shows "In Management".
        /// </summary>
        public string ManagementStatus => IsSummary ? "" : "In Management";

        /// <summary>
        /// The range picked on the row; null for all certificates.
        /// </summary>
        public CertificateRangeType? SelectedRangeType
        {
            get { return _selectedRangeType; }
            set { Set(() => SelectedRangeType, ref _selectedRangeType, value); }
        }

        /// <summary>
        /// <see cref="CertificateSummaryItem.MenuItem"/>
        /// </summary>
        public UserMenuItem MenuItem
        {
            get { return Entity?.MenuItem; }
            set
            {
                if (Entity != null && !Equals(Entity.MenuItem, value))
                {
                    Entity.MenuItem = value;
                    RaisePropertyChanged(() => MenuItem);
                }
            }
        }

        /// <summary>
        /// <see cref="CertificateSummaryItem.VesselId"/>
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
                }
            }
        }

        /// <summary>
        /// <see cref="CertificateSummaryItem.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }

        /// <summary>
        /// <see cref="CertificateSummaryItem.VesseltypeId"/>
        /// </summary>
        public string VesseltypeId
        {
            get { return Entity?.VesseltypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesseltypeId, value))
                {
                    Entity.VesseltypeId = value;
                    RaisePropertyChanged(() => VesseltypeId);
                }
            }
        }

        /// <summary>
        /// The range the page was opened with.
        /// </summary>
        public CertificateRangeType? CertificateStatus
        {
            get { return _certificateStatus; }
            set { Set(() => CertificateStatus, ref _certificateStatus, value); }
        }

        public CertificatePreviewFilter CertificateFilter
        {
            get { return _certificateFilter; }
            set { Set(() => CertificateFilter, ref _certificateFilter, value); }
        }

        public bool IsFromPortPlanning
        {
            get { return _isFromPortPlanning; }
            set { Set(() => IsFromPortPlanning, ref _isFromPortPlanning, value); }
        }

        public PortPlanningParamters PortParameters
        {
            get { return _portParameters; }
            set { Set(() => PortParameters, ref _portParameters, value); }
        }

        public bool IsFromOrders
        {
            get { return _isFromOrders; }
            set { Set(() => IsFromOrders, ref _isFromOrders, value); }
        }

        public bool IsFromVesselDashboard
        {
            get { return _isFromVesselDashboard; }
            set { Set(() => IsFromVesselDashboard, ref _isFromVesselDashboard, value); }
        }

        public bool? IsAllStatusSelected
        {
            get { return _isAllStatusSelected; }
            set { Set(() => IsAllStatusSelected, ref _isAllStatusSelected, value); }
        }

        /// <summary>
        /// The certificate the page selects when it opens.
        /// </summary>
        public string DefaultSelectedVesselCertificateId
        {
            get { return _defaultSelectedVesselCertificateId; }
            set { Set(() => DefaultSelectedVesselCertificateId, ref _defaultSelectedVesselCertificateId, value); }
        }

        public string CertificateName
        {
            get { return _certificateName; }
            set { Set(() => CertificateName, ref _certificateName, value); }
        }

        public string CertificateCode
        {
            get { return _certificateCode; }
            set { Set(() => CertificateCode, ref _certificateCode, value); }
        }

        public string CertificateNumber
        {
            get { return _certificateNumber; }
            set { Set(() => CertificateNumber, ref _certificateNumber, value); }
        }

        public string VesselCertificateId
        {
            get { return _vesselCertificateId; }
            set { Set(() => VesselCertificateId, ref _vesselCertificateId, value); }
        }

        /// <summary>
        /// Told when the daughter craft picked in the row's vessel header changes.
        /// </summary>
        public Action<CraftHeaderDetailsResponseViewModel> OnSelectedCraftChanged { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The range is kept on the row and sent with the row to the row's screen only.
        /// </summary>
        private void SelectRange(CertificateRangeType? rangeType)
        {
            SelectedRangeType = rangeType;
            if (IsSelectable && NavigationContext != null)
            {
                Messenger.Default.Send(new SelectionMessage<CertificateSummaryItemViewModel>(this, NavigationContext.ID, rangeType));
            }
        }

        /// <summary>
        /// A null range means no filter: all certificates are shown.
        /// </summary>
        private void SelectAll()
        {
            SelectRange(null);
            OnAllSelected?.Invoke();
        }

        #endregion
    }
}

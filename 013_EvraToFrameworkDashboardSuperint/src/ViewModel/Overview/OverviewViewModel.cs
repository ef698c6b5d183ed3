/*
 * Backs the overview tile of the superintendent dashboard by holding the counts and row lists that
 * each card binds to, and by exposing the commands those cards invoke. The constructor wires up
 * refresh traffic. A Prism RefreshAllRequestEvent runs RefreshButton, and a
 * RefreshContentRequestEvent passes its payload to RefreshDashboard. MvvmLight Messenger tokens
 * route pending-approval messages, vessel status requests and the tab-index flag to their
 * handlers. Every public property stores its value through MvvmLight's Set, so the view hears of a
 * change only when a different value or list instance is assigned. Commands are built on first
 * read and cached, and many of them pass the clicked card row plus a fixed tab number to one
 * shared navigation method per module.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.PubSubEvents;
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Model.Marine.DefectManager;
using EvraTo.Framework.Common.Model.MOC;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    #region ViewModel
    /// <summary>
    /// Overview view
    /// </summary>
    internal partial class OverviewViewModel : TileViewModel
    {
        #region Private Members

        /// <summary>
        /// Set explicitly to null and never assigned in this class, so any code that reads it must
        /// allow for null until something stores an incident summary here.
        /// </summary>
        private EvraTo.Contracts.Custom.IncidentDashboardSummary _hazOccsData = null;
        /// <summary>
        /// These three fields hold service response objects for procurement order status, defect
        /// ratings per vessel and drill and campaign counts. None of them is initialised here, so
        /// each starts null.
        /// </summary>
        private ProcurementOverviewCountSummary _procurementOrderStatusData;
        private DefectDashboardVOIRatingVesselCountDetailResponse _defectDashboardDetailResponse;
        private List<DrillsAndCampaignOverviewResponseDetails> _drillAndCampaignCount;
        private bool _isAutoRefresh;
        private List<VesselInfo> _vesselTypeList;
        /// <summary>
        /// A DispatcherTimer raises Tick on the Dispatcher of the thread that created it, so a tick
        /// handler can update bound properties without marshalling.
        /// </summary>
        private DispatcherTimer _refreshTimer;
        /// <summary>
        /// Readonly, so the constructor is the only place it can be set. The null initialiser only
        /// matters if construction fails before the assignment.
        /// </summary>
        private readonly IEventAggregator _eventAggregator = null;
        /// <summary>
        /// Backing fields for the card row lists that the public properties expose. Each starts
        /// null, so a bound list shows nothing until a list instance is assigned, except
        /// SelectedMOCs, which the constructor seeds.
        /// </summary>
        private IList<OverviewActivityViewModel> _selectedActivities;
        private IList<OverviewHazOccViewModel> _selectedHazOccs;
        private IList<OverviewDefectsViewModel> _selectedDefects;
        private IList<OverviewMaintenanceViewModel> _selectedMaintenance;
        private IList<OverviewProcurementViewModel> _selectedProcurements;
        private IList<OverviewCrewViewModel> _selectedCrews;
        private IList<OverviewVesselViewModel> _vesselsWithIssue;
        private IList<OverviewCriticalSparesViewModel> _selectedCriticalSpares;
        private IList<OverviewVOIVesselDetailsViewModel> _selectedVOIVessels;
        /// <summary>
        /// Held as an IEnumerable rather than a list and not exposed through any property here,
        /// unlike the other selected-row fields around it.
        /// </summary>
        private IEnumerable<PendingApprovalDefectsSummary> _selectedVOIVesselDetails;
        /// <summary>
        /// This query parameter type and the identifier string after it are kept as separate
        /// fields, so code that uses them together has to keep them consistent by hand.
        /// </summary>
        private EvraTo.Contracts.Enums.Common.QueryParameterType _selectedParamType;
        private string _selectedId;
        private string _accountingCompanyId;
        /// <summary>
        /// The three invoice counters start at zero, which is also the int default. A card that
        /// reads them before any count is stored therefore shows 0 rather than a missing value.
        /// </summary>
        private int _nonPOInvoiceCount = 0;
        private int _poInvoiceCount = 0;
        private int _agentsInvoiceCount = 0;
        private string _selectedFleetId;
        private string _viewKey;
        /// <summary>
        /// Counters for pending waivers and for the crew contract, appraisal and approval states.
        /// They use the int default of 0 until something assigns them.
        /// </summary>
        private int _pendingWaiverCount;
        private List<string> _vesselIds;
        private int _crewContractOverdue;
        private int _crewApprisalOverdue;
        private int _crewApprovalPending;
        /// <summary>
        /// These flags start false by the bool default. Nothing in this class reads or writes them.
        /// </summary>
        private bool _isEnteringMgmt;
        private bool _isLeftMgmt;
        private bool _isLeavingMgmt;
        private bool _isVesselMapVisible;
        /// <summary>
        /// Typed summary objects, one per activity grouping named in their types. Each is null
        /// until a response is stored.
        /// </summary>
        private ActivitiesMaintenancePMSCertSummary _activitiesMaintenancePMSCertSummary;
        private ActivitiesDefectSummary _activitiesDefectSummary;
        private ActivitiesInsFindCertSummary _activitiesInsFindCertSummary;
        private ActivitiesInsVirCySecLivEngCertSummary _activitiesInsVirCySecLivEngCertSummary;
        /// <summary>
        /// List of pending-approval response details. It stays null until assigned, so iterating it
        /// needs a null check first.
        /// </summary>
        private List<TORVALIXPendingForApprovalResponseDetails> _torvalixResult;
        private int _jsaOverViewCount;
        private int _sumOfAllEquipmentCategories;
        private bool _getTabIndexStatus;
        private int _workAndRestViolationsCount;
        private EvraTo.DataServices.Shared.Contracts.Common.User _user;
        /// <summary>
        /// Per-vessel health detail rows of the sentinel dashboard type, separate from the header
        /// summary collection exposed through HeaderSummaryDetail.
        /// </summary>
        private List<SentinelDashboardVesselDetailViewModel> _allVesselHealthDetails;
        private EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType _userMenuItemType;
        private OverviewControlOfWorkViewModel _cowDashboardCount;
        private VesselDetailForSelectedMenuTypeReq _vesselDetailForSelectedMenuTypeReq;
        /// <summary>
        /// Request objects kept as fields, so a later call can reuse the same vessel-detail and
        /// agent-invoice request values instead of building new ones.
        /// </summary>
        private InvoiceForApprovalRequest _agentsInvoiceRequest;
        private int _jsaVesselApprovals;
        private DashboardMocCountStatisticResponse _dashboardMOCSummaryCount;
        /// <summary>
        /// Backing field for Refreshed. It starts as default(DateTime) until a refresh time is
        /// assigned.
        /// </summary>
        private DateTime _refreshed;
        private List<OverviewCertificatesViewModel> _selectedCertificates;
        private IList<OverviewPortCallViewModel> _selectedPortCalls;
        private IList<OverviewMocViewModel> _selectedMOCs;
        private IList<OverviewJSAViewModel> _selectedJSAs;
        /// <summary>
        /// Explicitly false at construction, matching the bool default. This class only declares
        /// it.
        /// </summary>
        private bool _isDataCallInitiated = false;
        #endregion
        /// <summary>
        /// Initialize new instance for OverviewViewModel
        /// </summary>
        public OverviewViewModel(IEventAggregator eventAggregator) : base(eventAggregator, "OverviewView", true)
        {
            // Registered before the try block, so this subscription exists even if a later step
            // throws. Only int messages sent with exactly the "RefreshPendingApprovalCountToken"
            // token reach DecrementPendingApprovalCount.
            Messenger.Default.Register<int>(this, "RefreshPendingApprovalCountToken", DecrementPendingApprovalCount);
            try
            {
                // Must be stored before the next lines, because every GetEvent call that follows
                // goes through this field.
                _eventAggregator = eventAggregator;
                // The clear call under the name "OverviewViewModel" runs before Subscribe, so it
                // cannot remove the token taken on the next line. The content event repeats the
                // same clear, subscribe and record order.
                _eventAggregator.GetEvent<RefreshAllRequestEvent>().ClearAllSubscriptions("OverviewViewModel");
                // The handler ignores its payload and always calls RefreshButton, so every
                // refresh-all event triggers the same path, whatever it carries.
                SubscriptionToken Token = _eventAggregator.GetEvent<RefreshAllRequestEvent>().Subscribe((o) =>
                {
                    RefreshButton();

                });
                // Hands the event name, the owner name used in the clear call and the new token to
                // the base class, keeping the token so the subscription can be found later by
                // those names.
                base.AddEventAggregatorDetails("RefreshAllRequestEvent", "OverviewViewModel", Token);

                // Same sequence as for the refresh-all event, applied to
                // RefreshContentRequestEvent.
                _eventAggregator.GetEvent<RefreshContentRequestEvent>().ClearAllSubscriptions("OverviewViewModel");
                SubscriptionToken Token1 = _eventAggregator.GetEvent<RefreshContentRequestEvent>().Subscribe((o) =>
                {
                    // Unlike the refresh-all handler, this one passes the event payload through to
                    // RefreshDashboard.
                    RefreshDashboard(o);

                });
                base.AddEventAggregatorDetails("RefreshContentRequestEvent", "OverviewViewModel", Token1);

                // Messenger delivers only when both the message type and the token match. Here
                // DashboardContentParameters messages sent with "GetVesselStatus" go to
                // GetVesselStatus, and bool messages sent with "SetTabIndexForOverview" go to
                // GetTabIndexStatus.
                Messenger.Default.Register<DashboardContentParameters>(this, "GetVesselStatus", GetVesselStatus);
                Messenger.Default.Register<bool>(this, "SetTabIndexForOverview", GetTabIndexStatus);

                // Runs once per instance, after every event and message handler is wired and
                // before the MOC row is seeded.
                InitialiseSideList();

                // Seeds a single MOC row with request-for-change, final-approval and
                // approval-pending counts all at zero. A view bound to SelectedMOCs then has one
                // row to show until a different list is assigned. Going through the property
                // raises PropertyChanged for it.
                SelectedMOCs = new List<OverviewMocViewModel> {
                    new OverviewMocViewModel
                    {
                        RequestForChangeCount = 0,
                        FinalApprovalPending = 0,
                        ApprovalPendingCount = 0
                    } };
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Refreshed for OverviewViewModel
        /// </summary>
        public DateTime Refreshed
        {
            get { return _refreshed; }
            // Set raises PropertyChanged only when the new DateTime differs from the stored one.
            // Assigning the same time twice therefore notifies only once.
            set { Set(() => Refreshed, ref _refreshed, value); }
        }
        /// <summary>
        /// Selected Activities
        /// </summary>
        public IList<OverviewActivityViewModel> SelectedActivities
        {
            get
            {
                return this._selectedActivities;
            }
            set
            {
                // This is the string-name overload of Set, so the text must match the property
                // name exactly for bindings to see the change. The other properties use the
                // expression form, which the compiler checks against the property.
                Set(ref this._selectedActivities, value, "SelectedActivities");
            }
        }

        /// <summary>
        /// Selected HazOccs
        /// </summary>
        public IList<OverviewHazOccViewModel> SelectedHazOccs
        {
            get
            {
                return this._selectedHazOccs;
            }
            set
            {
                // Set compares values with EqualityComparer<T>.Default, which for a List is
                // reference equality. Only assigning a different list instance notifies the view,
                // and adding or removing items in the current list raises nothing here. The same
                // rule holds for every list property in this class.
                Set(() => SelectedHazOccs, ref this._selectedHazOccs, value);
            }
        }

        /// <summary>
        /// Selected Certificates
        /// </summary>
        public List<OverviewCertificatesViewModel> SelectedCertificates
        {
            get
            {
                return this._selectedCertificates;
            }
            set
            {
                // The expression form names the property through the lambda, so a rename of
                // SelectedCertificates also updates the name that PropertyChanged reports.
                Set(() => SelectedCertificates, ref this._selectedCertificates, value);
            }
        }
        /// <summary>
        /// Row list for the defects card. Replacing the whole list is the only change that this
        /// setter reports to the view.
        /// </summary>
        public IList<OverviewDefectsViewModel> SelectedDefects
        {
            get
            {
                return this._selectedDefects;
            }
            set
            {
                Set(() => SelectedDefects, ref this._selectedDefects, value);
            }
        }

        public IList<OverviewMaintenanceViewModel> SelectedMaintenance
        {
            get
            {
                return this._selectedMaintenance;
            }
            set
            {
                Set(() => SelectedMaintenance, ref this._selectedMaintenance, value);
            }
        }

        public IList<OverviewProcurementViewModel> SelectedProcurements
        {
            get
            {
                return this._selectedProcurements;
            }
            set
            {
                Set(() => SelectedProcurements, ref this._selectedProcurements, value);
            }

        }

        public IList<OverviewCrewViewModel> SelectedCrews
        {
            get
            {
                return this._selectedCrews;
            }
            set
            {
                Set(() => SelectedCrews, ref this._selectedCrews, value);
            }
        }

        public IList<OverviewPortCallViewModel> SelectedPortCalls
        {
            get
            {
                return this._selectedPortCalls;
            }
            set
            {
                Set(() => SelectedPortCalls, ref this._selectedPortCalls, value);
            }
        }

        /// <summary>
        /// The constructor assigns this property through the setter, so its zero-count row reaches
        /// the view through the same PropertyChanged path as later lists.
        /// </summary>
        public IList<OverviewMocViewModel> SelectedMOCs
        {
            get
            {
                return this._selectedMOCs;
            }
            set
            {
                Set(() => SelectedMOCs, ref this._selectedMOCs, value);
            }
        }

        public IList<OverviewJSAViewModel> SelectedJSAs
        {
            get
            {
                return this._selectedJSAs;
            }
            set
            {
                Set(() => SelectedJSAs, ref this._selectedJSAs, value);
            }
        }

        /// <summary>
        /// Holds the vessel rows for the issues card. The same instance-replacement rule applies:
        /// changes inside the list are not reported by this setter.
        /// </summary>
        public IList<OverviewVesselViewModel> VesselsWithIssue
        {
            get
            {
                return this._vesselsWithIssue;
            }
            set
            {
                Set(() => VesselsWithIssue, ref this._vesselsWithIssue, value);
            }
        }

        public IList<OverviewCriticalSparesViewModel> SelectedCriticalSpares
        {
            get
            {
                return this._selectedCriticalSpares;
            }
            set
            {
                Set(() => SelectedCriticalSpares, ref this._selectedCriticalSpares, value);
            }
        }

        public IList<OverviewVOIVesselDetailsViewModel> SelectedVOIVessels
        {
            get
            {
                return this._selectedVOIVessels;
            }
            set
            {
                Set(() => SelectedVOIVessels, ref this._selectedVOIVessels, value);
            }
        }
        private DashboardContentParameters _parameters;
        /// <summary>
        /// Stores the parameter object that describes the dashboard content. A new instance is
        /// reported only when it is not the one already held.
        /// </summary>
        public DashboardContentParameters Parameters
        {
            get { return this._parameters; }
            set { Set(() => Parameters, ref this._parameters, value); }
        }

        private bool _isActivitiesActionsOpen;
        /// <summary>
        /// The four action-panel flags are independent. Setting one never clears another in this
        /// class, so any number of them can be true at once.
        /// </summary>
        public bool IsActivitiesActionsOpen
        {
            get { return this._isActivitiesActionsOpen; }
            set { Set(() => IsActivitiesActionsOpen, ref this._isActivitiesActionsOpen, value); }
        }

        private bool _isProcurementActionsOpen;
        /// <summary>
        /// Set returns without notifying when the flag already has the value being assigned, so
        /// repeating a toggle to the same state causes no redraw.
        /// </summary>
        public bool IsProcurementActionsOpen
        {
            get { return this._isProcurementActionsOpen; }
            set { Set(() => IsProcurementActionsOpen, ref this._isProcurementActionsOpen, value); }
        }
        private bool _isHazOcsActionsOpen;
        public bool IsHazOcsActionsOpen
        {
            get { return this._isHazOcsActionsOpen; }
            set { Set(() => IsHazOcsActionsOpen, ref this._isHazOcsActionsOpen, value); }
        }

        private bool _isCrewActionsOpen;
        public bool IsCrewActionsOpen
        {
            get { return this._isCrewActionsOpen; }
            set { Set(() => IsCrewActionsOpen, ref this._isCrewActionsOpen, value); }
        }

        private SideListFilterViewModel _sideListFilter;
        /// <summary>
        /// SideListFilter
        /// </summary>
        public SideListFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        /// <summary>
        /// Invoice Details list
        /// </summary>
        private List<OverviewInvoiceViewModel> _invoiceDetails;
        /// <summary>
        /// Replaced as a whole list. The invoice card only refreshes when a new list is assigned
        /// here.
        /// </summary>
        public List<OverviewInvoiceViewModel> InvoiceDetails
        {
            get { return _invoiceDetails; }
            set { Set(() => InvoiceDetails, ref _invoiceDetails, value); }
        }

        /// <summary>
        /// Performance Details list
        /// </summary>
        private List<OverviewPerformanceViewModel> _performanceCountSummary;
        /// <summary>
        /// Like the other summary lists, a change reaches the view only when a new list instance is
        /// assigned to this property.
        /// </summary>
        public List<OverviewPerformanceViewModel> PerformanceCountSummary
        {
            get { return _performanceCountSummary; }
            set { Set(() => PerformanceCountSummary, ref _performanceCountSummary, value); }
        }

        /// <summary>
        /// Drills and Campaigns Count Summary
        /// </summary>
        private List<OverviewDrillAndCampaignViewModel> _drillAndCampaignCountSummary;
        public List<OverviewDrillAndCampaignViewModel> DrillAndCampaignCountSummary
        {
            get { return _drillAndCampaignCountSummary; }
            set { Set(() => DrillAndCampaignCountSummary, ref _drillAndCampaignCountSummary, value); }
        }

        /// <summary>
        /// NonTrading Vessels Count Summary
        /// </summary>
        private List<OverviewExtendedNonTradingViewModel> _nonTradingVesselCountSummary;
        /// <summary>
        /// Holds the non-trading vessel rows. Bound as a concrete List, so assignments must supply
        /// a List.
        /// </summary>
        public List<OverviewExtendedNonTradingViewModel> NonTradingVesselCountSummary
        {
            get { return _nonTradingVesselCountSummary; }
            set { Set(() => NonTradingVesselCountSummary, ref _nonTradingVesselCountSummary, value); }
        }

        private SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel> _headerSummaryDetail;
        /// <summary>
        /// Set here only reports a different collection instance. Any change notice that the
        /// collection raises for its own items is separate from this setter.
        /// </summary>
        public SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel> HeaderSummaryDetail
        {
            get { return _headerSummaryDetail; }
            set { Set(() => HeaderSummaryDetail, ref _headerSummaryDetail, value); }
        }

        /// <summary>Control Of Work id</summary>
        private List<OverviewControlOfWorkViewModel> _selectedControlOfWork;
        /// <summary>
        /// Row list for the control-of-work card, which the COW risk and approval commands receive
        /// rows from.
        /// </summary>
        public List<OverviewControlOfWorkViewModel> SelectedControlOfWork
        {
            get
            {
                return this._selectedControlOfWork;
            }
            set
            {
                Set(() => SelectedControlOfWork, ref this._selectedControlOfWork, value);
            }
        }

        #region Command Implementation

        #region Navigate to Vessel Documents
        private RelayCommand _navigateToVesselCertificatesModuleCommand;

        public RelayCommand NavigateToVesselCertificatesModuleCommand
        {
            // The ?? operator builds the command on the first read and returns that same instance
            // on every later read, so all bindings share one command object. The other command
            // properties follow the same pattern.
            get { return _navigateToVesselCertificatesModuleCommand ?? (_navigateToVesselCertificatesModuleCommand = new RelayCommand(NavigateToVesselCertificatesModule)); }
        }
        #endregion

        #region NavigateMOCSuperintendentCommand
        private RelayCommand _navigateToManagementOfChangeModule;
        public RelayCommand NavigateToManagementOfChangeModule
        {
            // Named without the Command suffix, but built the same way. It wraps
            // NavigateMOCModule, which takes no parameter.
            get { return _navigateToManagementOfChangeModule ?? (_navigateToManagementOfChangeModule = new RelayCommand(NavigateMOCModule)); }
        }
        #endregion

        #region NavigateCOWHighRiskCommand

        private RelayCommand<BaseOverviewViewModel> _navigateCOWHighRiskCommand;

        public RelayCommand<BaseOverviewViewModel> NavigateCOWHighRiskCommand
        {
            get
            {
                return _navigateCOWHighRiskCommand ?? (_navigateCOWHighRiskCommand = new RelayCommand<BaseOverviewViewModel>(o =>
                {
                    // NavigateToCOWExecute receives the clicked row and a risk index. The four COW
                    // commands differ only in that index: high risk 0, medium 1, low 2 and
                    // awaiting approval 3.
                    NavigateToCOWExecute(o, 0);
                }));
            }
        }
        #endregion

        #region NavigateCOWMediumRiskCommand

        private RelayCommand<BaseOverviewViewModel> _navigateCOWMediumRiskCommand;

        public RelayCommand<BaseOverviewViewModel> NavigateCOWMediumRiskCommand
        {
            get
            {
                return _navigateCOWMediumRiskCommand ?? (_navigateCOWMediumRiskCommand = new RelayCommand<BaseOverviewViewModel>(o =>
                {
                    // Index 1, for the medium-risk count, through the same method as the high-risk
                    // command.
                    NavigateToCOWExecute(o, 1);
                }));
            }
        }
        #endregion

        #region NavigateCOWLowRiskCommand

        private RelayCommand<BaseOverviewViewModel> _navigateCOWLowRiskCommand;

        public RelayCommand<BaseOverviewViewModel> NavigateCOWLowRiskCommand
        {
            get
            {
                return _navigateCOWLowRiskCommand ?? (_navigateCOWLowRiskCommand = new RelayCommand<BaseOverviewViewModel>(o =>
                {
                    // Index 2, for the low-risk count. Changing the number here changes which view
                    // NavigateToCOWExecute opens for this card.
                    NavigateToCOWExecute(o, 2);
                }));
            }
        }
        #endregion

        #region NavigateCOWAwaitingApproval

        private RelayCommand<BaseOverviewViewModel> _navigateCOWAwaitingApprovalCommand;

        public RelayCommand<BaseOverviewViewModel> NavigateCOWAwaitingApprovalCommand
        {
            get
            {
                return _navigateCOWAwaitingApprovalCommand ?? (_navigateCOWAwaitingApprovalCommand = new RelayCommand<BaseOverviewViewModel>(o =>
                {
                    // Index 3, for items awaiting approval. This is the highest index any COW
                    // command passes.
                    NavigateToCOWExecute(o, 3);
                }));
            }
        }
        #endregion

        #region NavigateActivitiesCommand

        private RelayCommand<object> _navigateActivitiesCommand;

        public RelayCommand<object> NavigateActivitiesCommand
        {
            get
            {
                return _navigateActivitiesCommand ?? (_navigateActivitiesCommand = new RelayCommand<object>((o) =>
                {
                    // Passes the command parameter through untyped, so NavigateToActivities
                    // receives whatever the view binds, including null if the binding supplies
                    // none.
                    NavigateToActivities(o);
                }));
            }
        }
        #endregion
        #region NavigateOverdue
        private RelayCommand<object> _navigateOverdueCommand;

        public RelayCommand<object> NavigateOverdueCommand
        {
            get
            {
                return _navigateOverdueCommand ?? (_navigateOverdueCommand = new RelayCommand<object>((o) =>
                {
                    // Each activity status (overdue, rescheduled, for approval, never done and
                    // due) has its own method rather than sharing one method with a tab number, as
                    // the maintenance commands do.
                    NavigateOverdueExecute(o);
                }));
            }
        }
        #endregion

        #region NavigateRescheduled
        private RelayCommand<object> _navigateRescheduledCommand;

        public RelayCommand<object> NavigateRescheduledCommand
        {
            get
            {
                return _navigateRescheduledCommand ?? (_navigateRescheduledCommand = new RelayCommand<object>((o) =>
                {
                    // Forwards the bound row to the rescheduled-activities method. Any mapping
                    // from row to view is done inside NavigateRescheduledExecute.
                    NavigateRescheduledExecute(o);
                }));
            }
        }
        #endregion

        #region NavigateApproval
        private RelayCommand<object> _navigateForApprovalCommand;

        public RelayCommand<object> NavigateForApprovalCommand
        {
            get
            {
                return _navigateForApprovalCommand ?? (_navigateForApprovalCommand = new RelayCommand<object>((o) =>
                {
                    // The approval command passes only the row, so any filtering by approval state
                    // happens inside NavigateForApprovalExecute.
                    NavigateForApprovalExecute(o);
                }));
            }
        }
        #endregion

        #region NavigateNeverDone
        private RelayCommand<object> _navigateNeverDoneCommand;

        public RelayCommand<object> NavigateNeverDoneCommand
        {
            get
            {
                return _navigateNeverDoneCommand ?? (_navigateNeverDoneCommand = new RelayCommand<object>((o) =>
                {
                    // Like its siblings, this command has no canExecute, so MvvmLight treats it as
                    // always enabled.
                    NavigateNeverDoneExecute(o);
                }));
            }
        }
        #endregion

        #region NavigateDue
        private RelayCommand<object> _navigateDueCommand;

        public RelayCommand<object> NavigateDueCommand
        {
            get
            {
                return _navigateDueCommand ?? (_navigateDueCommand = new RelayCommand<object>((o) =>
                {
                    NavigateDueExecute(o);
                }));
            }
        }
        #endregion

        #region NavigateOpenHazOCs

        private RelayCommand<object> _navigateOpenHazOcsCommand;

        /// <summary>
        /// Calls the one-argument form, leaving the tab to whatever NavigateHazOcsExecute does when
        /// no tab number is passed.
        /// </summary>
        public RelayCommand<object> NavigateOpenHazOcsCommand
        {
            get
            {
                return _navigateOpenHazOcsCommand ?? (_navigateOpenHazOcsCommand = new RelayCommand<object>((o) =>
                {
                    // Opens the open incidents; the other incident commands pass the maximised
                    // view's other tabs: 0 new, 2 closed and 3 mobile observations.
                    NavigateHazOcsExecute(o);
                }));
            }
        }

        private RelayCommand<object> _navigateMobileObservationsHazOcsCommand;

        public RelayCommand<object> NavigateMobileObservationsHazOcsCommand
        {
            get
            {
                return _navigateMobileObservationsHazOcsCommand ?? (_navigateMobileObservationsHazOcsCommand = new RelayCommand<object>((o) =>
                {
                    // Tab 3 of the incident view, through the same method as the other incident
                    // commands.
                    NavigateHazOcsExecute(o, 3);
                }));
            }
        }



        //Command method added to navigate to incident report module
        private RelayCommand<object> _navigateHazOcsCommand;

        public RelayCommand<object> NavigateHazOcsCommand
        {
            get
            {
                // The second lambda is a canExecute that always returns true, so this command is
                // never disabled. The commands without one get the same result from MvvmLight's
                // default.
                return _navigateHazOcsCommand ?? (_navigateHazOcsCommand = new RelayCommand<object>((o) =>
                {
                    NavigateHazOcsExecute(o, 0);
                }, (o) => true));
            }
        }

        private RelayCommand<object> _navigateClosedHazOcsCommand;

        public RelayCommand<object> NavigateClosedHazOcsCommand
        {
            get
            {
                return _navigateClosedHazOcsCommand ?? (_navigateClosedHazOcsCommand = new RelayCommand<object>((o) =>
                {
                    // Tab 2, through the same incident method. It differs from the new-incidents
                    // command only in this number.
                    NavigateHazOcsExecute(o, 2);
                }));
            }
        }
        #endregion

        #region NavigateProcurement

        private RelayCommand<object> _navigateProcurementNormalCommand;

        public RelayCommand<object> NavigateProcurementNormalCommand
        {
            get
            {
                // The normal, urgent, approval, senior-manager and accrual procurement commands
                // each call a separate method with the bound row, rather than one method with a
                // tab number.
                return _navigateProcurementNormalCommand ?? (_navigateProcurementNormalCommand = new RelayCommand<object>((o) =>
                {
                    NavigateProcurementNormalExecute(o);
                }));
            }
        }

        private RelayCommand<object> _navigateProcuremenUrgentCommand;

        /// <summary>
        /// Bindings refer to this exact property name, so renaming it also means changing the
        /// binding path in the view.
        /// </summary>
        public RelayCommand<object> NavigateProcuremenUrgentCommand
        {
            get
            {
                return _navigateProcuremenUrgentCommand ?? (_navigateProcuremenUrgentCommand = new RelayCommand<object>((o) =>
                {
                    NavigateProcurementUrgentExecute(o);
                }));
            }
        }

        private RelayCommand<object> _navigateProcurementApprovalCommand;

        public RelayCommand<object> NavigateProcurementApprovalCommand
        {
            get
            {
                return _navigateProcurementApprovalCommand ?? (_navigateProcurementApprovalCommand = new RelayCommand<object>((o) =>
                {
                    // Forwards the row to the approval method. Nothing here checks the parameter
                    // before passing it on.
                    NavigateProcurementApprovalExecute(o);
                }));
            }
        }
        private RelayCommand<object> _navigateProcurementSrManagerCommand;

        public RelayCommand<object> NavigateProcurementSrManagerCommand
        {
            get
            {
                return _navigateProcurementSrManagerCommand ?? (_navigateProcurementSrManagerCommand = new RelayCommand<object>((o) =>
                {
                    NavigateProcurementSrManagerExecute(o);
                }));
            }
        }
        private RelayCommand<object> _navigateProcurementAccrualCommand;

        public RelayCommand<object> NavigateProcurementAccrualCommand
        {
            get
            {
                return _navigateProcurementAccrualCommand ?? (_navigateProcurementAccrualCommand = new RelayCommand<object>((o) =>
                {
                    // The accrual command follows the same single-method pattern as the other
                    // procurement commands in this group.
                    NavigateProcurementAccrualExecute(o);
                }));
            }
        }

        #endregion

        #region Crew

        private RelayCommand<object> _navigateCrewCommand;

        public RelayCommand<object> NavigateCrewCommand
        {
            get
            {
                return _navigateCrewCommand ?? (_navigateCrewCommand = new RelayCommand<object>((o) =>
                {
                    // Passes the bound crew row, untyped, to NavigateCrewExecute.
                    NavigateCrewExecute(o);
                }));
            }
        }

        #endregion

        private RelayCommand<object> _navigateReplicationCommand;

        public RelayCommand<object> NavigateReplicationCommand
        {
            get
            {
                return _navigateReplicationCommand ?? (_navigateReplicationCommand = new RelayCommand<object>((o) =>
                {
                    // The replication command forwards its parameter the same way as the crew
                    // command. Any interpretation of the row is left to
                    // NavigateReplicationExecute.
                    NavigateReplicationExecute(o);
                }));
            }
        }

        private RelayCommand _navigateToProcurementModuleCommand;
        public RelayCommand NavigateToProcurementModuleCommand
        {
            // No parameter and no keepTargetAlive flag, unlike several module commands further
            // down that pass true.
            get { return _navigateToProcurementModuleCommand ?? (_navigateToProcurementModuleCommand = new RelayCommand(NavigateToProcurementModule)); }
        }

        #region NavigateToPOInvoice
        private RelayCommand<object> _navigateToPOInvoiceCommand;
        public RelayCommand<object> NavigateToPOInvoiceCommand
        {
            get
            {
                // Forwards the parameter in a short lambda. The PO, non-PO and agents invoice
                // commands each have their own method, one per invoice kind.
                return _navigateToPOInvoiceCommand ?? (_navigateToPOInvoiceCommand = new RelayCommand<object>(o => NavigateToPOInvoiceExecute(o)));
            }
        }
        #endregion

        #region NavigateToNonPOInvoice
        private RelayCommand<object> _navigateToNonPOInvoiceCommand;
        public RelayCommand<object> NavigateToNonPOInvoiceCommand
        {
            get
            {
                return _navigateToNonPOInvoiceCommand ?? (_navigateToNonPOInvoiceCommand = new RelayCommand<object>(o => NavigateToNonPOInvoiceExecute(o)));
            }
        }
        #endregion

        #region NavigateToAgentsInvoice
        private RelayCommand<object> _navigateToAgentsInvoiceCommand;
        public RelayCommand<object> NavigateToAgentsInvoiceCommand
        {
            get
            {
                return _navigateToAgentsInvoiceCommand ?? (_navigateToAgentsInvoiceCommand = new RelayCommand<object>(o => NavigateToAgentsInvoiceExecute(o)));
            }
        }
        #endregion

        #region NavigateToPerformanceExecute
        private RelayCommand<object> _navigateToPerformanceOffHireModuleCommand;
        public RelayCommand<object> NavigateToPerformanceOffHireModuleCommand
        {
            get
            {
                // The property name and the method it calls are worded differently. Bindings use
                // the property name as written.
                return _navigateToPerformanceOffHireModuleCommand ?? (_navigateToPerformanceOffHireModuleCommand = new RelayCommand<object>(o => NavigateToPerformanceExecute(o)));
            }
        }
        #endregion CommandPerformanceOffHire

        #region NavigateToNonTradingVesselExecute
        private RelayCommand<object> _navigateToNonTradingVesselModuleCommand;
        public RelayCommand<object> NavigateToNonTradingVesselModuleCommand
        {
            get
            {
                // Passes the bound row to NavigateToNonTradingVesselExecute, which receives it as
                // object.
                return _navigateToNonTradingVesselModuleCommand ?? (_navigateToNonTradingVesselModuleCommand = new RelayCommand<object>(o => NavigateToNonTradingVesselExecute(o)));
            }
        }
        #endregion NavigateToNonTradingVesselExecute
        #region NavigateMaintenance

        #region NavigateOverdueMaintenance
        private RelayCommand<object> _navigateOverdueMaintenance;

        public RelayCommand<object> NavigateOverdueMaintenance
        {
            get
            {
                return _navigateOverdueMaintenance ?? (_navigateOverdueMaintenance = new RelayCommand<object>((o) =>
                {
                    // Casting a PlannedMaintenanceTabIndex member to int ties the tab number to
                    // the enum. Reordering or renumbering the enum changes which tab each
                    // maintenance command opens.
                    NavigateMaintenanceExecute(o, (int)PlannedMaintenanceTabIndex.Overdue);
                }));
            }
        }
        #endregion
        #region NavigateRescheduledMaintenance
        private RelayCommand<object> _navigateRescheduledMaintenance;

        public RelayCommand<object> NavigateRescheduledMaintenance
        {
            get
            {
                return _navigateRescheduledMaintenance ?? (_navigateRescheduledMaintenance = new RelayCommand<object>((o) =>
                {
                    // Same method as the overdue command, with the Reschedule member of the enum
                    // as the tab.
                    NavigateMaintenanceExecute(o, (int)PlannedMaintenanceTabIndex.Reschedule);
                }));
            }
        }
        #endregion
        #region NavigateApprovalMaintenance
        private RelayCommand<object> _navigateApprovalMaintenance;

        public RelayCommand<object> NavigateApprovalMaintenance
        {
            get
            {
                return _navigateApprovalMaintenance ?? (_navigateApprovalMaintenance = new RelayCommand<object>((o) =>
                {
                    // Uses the Approval member. All five maintenance commands share
                    // NavigateMaintenanceExecute and differ only in the enum member.
                    NavigateMaintenanceExecute(o, (int)PlannedMaintenanceTabIndex.Approval);
                }));
            }
        }
        #endregion
        private RelayCommand<object> _navigateDueMaintenance;

        public RelayCommand<object> NavigateDueMaintenance
        {
            get
            {
                return _navigateDueMaintenance ?? (_navigateDueMaintenance = new RelayCommand<object>((o) =>
                {
                    // This command sits outside its own region but follows the same pattern, using
                    // the Due member.
                    NavigateMaintenanceExecute(o, (int)PlannedMaintenanceTabIndex.Due);
                }));
            }
        }
        #region NavigatePlannedForMaintenance
        private RelayCommand<object> _navigatePlannedForMaintenance;

        public RelayCommand<object> NavigatePlannedForMaintenance
        {
            get
            {
                return _navigatePlannedForMaintenance ?? (_navigatePlannedForMaintenance = new RelayCommand<object>((o) =>
                {
                    // Uses the PlannedFor member, the last of the five maintenance tabs wired
                    // here.
                    NavigateMaintenanceExecute(o, (int)PlannedMaintenanceTabIndex.PlannedFor);
                }));
            }
        }
        #endregion NavigaitePlannedForMaintenance

        #endregion

        #region NavigateDefects

        private RelayCommand<object> _navigateOverdueDefects;

        public RelayCommand<object> NavigateOverdueDefects
        {
            get
            {
                return _navigateOverdueDefects ?? (_navigateOverdueDefects = new RelayCommand<object>((o) =>
                {
                    // Defect tab numbers: 0 overdue, 1 due, 2 pending closure, 3 rescheduled
                    // and 4 new.
                    NavigateDefectsExecute(o, 0);
                }));
            }
        }
        private RelayCommand<object> _navigateDueDefects;

        public RelayCommand<object> NavigateDueDefects
        {
            get
            {
                return _navigateDueDefects ?? (_navigateDueDefects = new RelayCommand<object>((o) =>
                {
                    // Tab 1, through the same defects method as the overdue command.
                    NavigateDefectsExecute(o, 1);
                }));
            }
        }
        private RelayCommand<object> _navigatePendingClosureDefects;

        public RelayCommand<object> NavigatePendingClosureDefects
        {
            get
            {
                return _navigatePendingClosureDefects ?? (_navigatePendingClosureDefects = new RelayCommand<object>((o) =>
                {
                    // Tab 2. All five defect commands share NavigateDefectsExecute.
                    NavigateDefectsExecute(o, 2);
                }));
            }
        }
        private RelayCommand<object> _navigateRescheduleDefects;

        public RelayCommand<object> NavigateRescheduledDefects
        {
            get
            {
                return _navigateRescheduleDefects ?? (_navigateRescheduleDefects = new RelayCommand<object>((o) =>
                {
                    NavigateDefectsExecute(o, 3);
                }));
            }
        }
        private RelayCommand<object> _navigateNewDefects;

        public RelayCommand<object> NavigateNewDefects
        {
            get
            {
                return _navigateNewDefects ?? (_navigateNewDefects = new RelayCommand<object>((o) =>
                {
                    // Tab 4 is the highest defect tab number passed from this class.
                    NavigateDefectsExecute(o, 4);
                }));
            }
        }
        #endregion

        #region NavigateJSA
        private RelayCommand<BaseOverviewViewModel> _navigateApprovalJsaCommand;

        public RelayCommand<BaseOverviewViewModel> NavigateApprovalJsaCommand
        {
            get
            {
                return _navigateApprovalJsaCommand ?? (_navigateApprovalJsaCommand = new RelayCommand<BaseOverviewViewModel>(o =>
                {
                    // NavigateJSAExecute receives the row and a tab number. By command, the
                    // numbers are high risk 0, approval 1, vessel approval 2, and in the next
                    // region reopened 3 and reduced risk 4.
                    NavigateJSAExecute(o, 1);
                }));
            }
        }

        //Iace Ship Approval Pending
        private RelayCommand<BaseOverviewViewModel> _navigateHighRiskJsaCommand;

        public RelayCommand<BaseOverviewViewModel> NavigateHighRiskJsaCommand
        {
            get
            {
                // Tab 0, the lowest number passed to NavigateJSAExecute.
                return _navigateHighRiskJsaCommand ?? (_navigateHighRiskJsaCommand = new RelayCommand<BaseOverviewViewModel>(o => { NavigateJSAExecute(o, 0); }));
            }
        }

        private RelayCommand<BaseOverviewViewModel> _navigateVesselApprovalCommand;

        public RelayCommand<BaseOverviewViewModel> NavigateVesselApprovalCommand
        {
            get
            {
                // Tab 2, the last JSA number in this region. The numbers continue in the MOC-named
                // region.
                return _navigateVesselApprovalCommand ?? (_navigateVesselApprovalCommand = new RelayCommand<BaseOverviewViewModel>(o => { NavigateJSAExecute(o, 2); }));
            }
        }
        #endregion

        #region NavigateMOC

        private RelayCommand<BaseOverviewViewModel> _navigateReopenedCountCommand;

        public RelayCommand<BaseOverviewViewModel> NavigateReopenedCountCommand
        {
            // Although grouped under MOC, this command and the next go through NavigateJSAExecute
            // rather than NavigateManagementOfChangeExecute. What they open is therefore decided
            // by NavigateJSAExecute, with tabs 3 and 4.
            get { return _navigateReopenedCountCommand ?? (_navigateReopenedCountCommand = new RelayCommand<BaseOverviewViewModel>(o => NavigateJSAExecute(o, 3)));
            }
        }

        private RelayCommand<BaseOverviewViewModel> _navigateReducedRiskCountCommand;

        public RelayCommand<BaseOverviewViewModel> NavigateReducedRiskCountCommand
        {
            // Tab 4, continuing the JSA numbering from the reopened-count command.
            get { return _navigateReducedRiskCountCommand ?? (_navigateReducedRiskCountCommand = new RelayCommand<BaseOverviewViewModel>(o => NavigateJSAExecute(o, 4)));
            }
        }

        #endregion

        #region Navigate Certificates & Inspection

        private RelayCommand<BaseOverviewViewModel> _navigateOverdueCertificatesCommand;

        public RelayCommand<BaseOverviewViewModel> NavigateOverdueCertificatesCommand
        {
            // The certificate commands share NavigateCertificatesExecute: overdue passes 0 and due
            // passes 1.
            get { return _navigateOverdueCertificatesCommand ?? (_navigateOverdueCertificatesCommand = new RelayCommand<BaseOverviewViewModel>(o => NavigateCertificatesExecute(o, 0))); }
        }

        private RelayCommand<BaseOverviewViewModel> _navigateDueCertificatesCommand;

        public RelayCommand<BaseOverviewViewModel> NavigateDueCertificatesCommand
        {
            // Tab 1, for due certificates. Only these two certificate tab numbers are passed from
            // this class.
            get { return _navigateDueCertificatesCommand ?? (_navigateDueCertificatesCommand = new RelayCommand<BaseOverviewViewModel>(o => NavigateCertificatesExecute(o, 1))); }
        }

        #endregion

        #region Navigate Sentinel Dashboard

        private RelayCommand _navigateToSentinelDashboardCommand;
        public RelayCommand NavigateToSentinelDashboardCommand
        {
            // Takes no parameter, unlike NavigateSentinelDashboardExecute, which forwards the
            // clicked header summary.
            get { return _navigateToSentinelDashboardCommand ?? (_navigateToSentinelDashboardCommand = new RelayCommand(NavigateToSentinelDashboard)); }
        }

        private RelayCommand<object> _navigateSentinelDashboardExecute;

        /// <summary>
        /// Opens the sentinel dashboard on the health colour of the clicked header summary.
        /// </summary>
        public RelayCommand<object> NavigateSentinelDashboardExecute
        {
            // Passes the raw parameter to NavigateSentinelDashboard, so the view has to bind the
            // clicked summary item as the command parameter.
            get { return _navigateSentinelDashboardExecute ?? (_navigateSentinelDashboardExecute = new RelayCommand<object>(o => { NavigateSentinelDashboard(o); })); }
        }

        #endregion

        #region Navigate VOIVesselsDefects

        private RelayCommand<object> _navigateVOIVesselDefectsCommand;

        public RelayCommand<object> NavigateVOIVesselDefectsCommand
        {
            get
            {
                return _navigateVOIVesselDefectsCommand ?? (_navigateVOIVesselDefectsCommand = new RelayCommand<object>((o) =>
                {
                    // Forwards the bound VOI row untyped to NavigateVOIVesselsExecute.
                    NavigateVOIVesselsExecute(o);
                }));
            }
        }

        #endregion

        #region Navigate to JsaModuleSuperintendentCommand
        private RelayCommand _navigateToJSAModuleCommand;
        public RelayCommand NavigateToJSAModuleCommand
        {
            // Opens the JSA module with no parameter, separate from the row-based JSA commands.
            get { return _navigateToJSAModuleCommand ?? (_navigateToJSAModuleCommand = new RelayCommand(NavigateToJSAModule)); }
        }
        #endregion

        #region Navigate To MOC

        private RelayCommand<BaseOverviewViewModel> _navigateMOCApprovalPending;

        public RelayCommand<BaseOverviewViewModel> NavigateMOCApprovalPending
        {
            // The MOC commands share NavigateManagementOfChangeExecute: approval pending passes 0,
            // request for change passes 1 and final approval passes 2.
            get { return _navigateMOCApprovalPending ?? (_navigateMOCApprovalPending = new RelayCommand<BaseOverviewViewModel>(o => NavigateManagementOfChangeExecute(o, 0))); }
        }

        private RelayCommand<BaseOverviewViewModel> _navigateMOCRequestForChange;

        public RelayCommand<BaseOverviewViewModel> NavigateMOCRequestForChange
        {
            // Tab 1. The property name lacks the Command suffix that most command properties here
            // carry, so bindings must use it as written.
            get { return _navigateMOCRequestForChange ?? (_navigateMOCRequestForChange = new RelayCommand<BaseOverviewViewModel>(o => NavigateManagementOfChangeExecute(o, 1))); }
        }

        private RelayCommand<BaseOverviewViewModel> _navigateMOCFinalApproval;

        public RelayCommand<BaseOverviewViewModel> NavigateMOCFinalApproval
        {
            // Tab 2, the last MOC tab number passed from this class.
            get { return _navigateMOCFinalApproval ?? (_navigateMOCFinalApproval = new RelayCommand<BaseOverviewViewModel>(o => NavigateManagementOfChangeExecute(o, 2))); }
        }

        #endregion

        #region Charter Party
        private RelayCommand _navigateToCreateRequisitionCommand;

        /// <summary>
        /// Gets or sets the navigate to create requisition command.
        /// </summary>
        /// <value>
        /// The navigate to create requisition command.
        /// </value>
        public RelayCommand NavigateToCreateRequisitionCommand
        {
            get
            {
                // The true argument is MvvmLight's keepTargetAlive flag. The command then holds a
                // strong reference to the target of NavigateToCreateRequistionView instead of a
                // weak one, so the delegate stays reachable for as long as the command is.
                return _navigateToCreateRequisitionCommand ?? (_navigateToCreateRequisitionCommand = new RelayCommand(NavigateToCreateRequistionView, true));
            }
        }
        #endregion

        #region Freight
        private RelayCommand _navigateToFreightOrderCommand;

        /// <summary>
        /// Gets or sets the navigate to Freight command.
        /// </summary>
        /// <value>
        /// The navigate to Freight order command.
        /// </value>
        public RelayCommand NavigateToFreightOrderCommand
        {
            get
            {
                // true again keeps a strong reference to the target, as with the requisition
                // command.
                return _navigateToFreightOrderCommand ?? (_navigateToFreightOrderCommand = new RelayCommand(NavigateToFreightOrderView, true));
            }
        }
        #endregion

        #region Logistic
        private RelayCommand _navigateToLogisticCommand;

        /// <summary>
        /// Gets or sets the navigate to Logistic command.
        /// </summary>
        /// <value>
        /// The navigate to Logistic command.
        /// </value>
        public RelayCommand NavigateToLogisticCommand
        {
            get
            {
                // Built with keepTargetAlive set to true, like the other charter, freight and
                // comparator commands in this group.
                return _navigateToLogisticCommand ?? (_navigateToLogisticCommand = new RelayCommand(NavigateToLogisticView, true));
            }
        }
        #endregion

        #region Comparator
        private RelayCommand _navigateToComparatorCommand;

        /// <summary>
        /// Gets or sets the navigate to Comparator command.
        /// </summary>
        /// <value>
        /// The navigate to Comparator command.
        /// </value>
        public RelayCommand NavigateToComparatorCommand
        {
            get
            {
                // Parameterless and strongly referenced. NavigateToComparatorView receives no row
                // or tab.
                return _navigateToComparatorCommand ?? (_navigateToComparatorCommand = new RelayCommand(NavigateToComparatorView, true));
            }
        }
        #endregion

        #region NavigateToMaintenceCommand
        //Workbasket

        private RelayCommand _navigateWorkBasketCommand;
        public RelayCommand NavigateWorkBasketCommand
        {
            // The maintenance shortcut commands from here through NavigateWorkHistoryCommand omit
            // keepTargetAlive, so MvvmLight holds their method targets only weakly.
            get { return _navigateWorkBasketCommand ?? (_navigateWorkBasketCommand = new RelayCommand(NavigateToWorkBasketView)); }
        }

        private RelayCommand _navigateJobsCommand;
        public RelayCommand NavigateJobsCommand
        {
            // Parameterless, so NavigateToJobsView cannot tell which card or row was clicked.
            get { return _navigateJobsCommand ?? (_navigateJobsCommand = new RelayCommand(NavigateToJobsView)); }
        }

        private RelayCommand _navigateComponentCounterCommand;
        public RelayCommand NavigateComponentCounterCommand
        {
            get { return _navigateComponentCounterCommand ?? (_navigateComponentCounterCommand = new RelayCommand(NavigateToComponentCounterView)); }
        }
        private RelayCommand _navigateComponentCommand;
        public RelayCommand NavigateComponentCommand
        {
            get { return _navigateComponentCommand ?? (_navigateComponentCommand = new RelayCommand(NavigateToComponentView)); }
        }
        private RelayCommand _navigateSparesCommand;
        public RelayCommand NavigateSparesCommand
        {
            get { return _navigateSparesCommand ?? (_navigateSparesCommand = new RelayCommand(NavigateToSparesView)); }
        }
        private RelayCommand _navigateComponentRotationCommand;
        public RelayCommand NavigateComponentRotationCommand
        {
            // Same parameterless pattern as the other maintenance shortcuts.
            // NavigateToComponentRotation receives no row.
            get { return _navigateComponentRotationCommand ?? (_navigateComponentRotationCommand = new RelayCommand(NavigateToComponentRotation)); }
        }
        private RelayCommand _navigateOrdersCommand;
        public RelayCommand NavigateOrdersCommand
        {
            get { return _navigateOrdersCommand ?? (_navigateOrdersCommand = new RelayCommand(NavigateToOrdersView)); }
        }
        private RelayCommand _navigateWorkHistoryCommand;
        public RelayCommand NavigateWorkHistoryCommand
        {
            get { return _navigateWorkHistoryCommand ?? (_navigateWorkHistoryCommand = new RelayCommand(NavigateToWorkHistoryView)); }
        }
        #endregion
        private RelayCommand _navigateToHazOccReportCommand;

        /// <summary>
        /// Gets or sets the navigate to HazOcc report command.
        /// </summary>
        /// <value>
        /// The navigate to HazOcc report command.
        /// </value>
        public RelayCommand NavigateToHazOccReportCommand
        {
            get
            {
                // Built with keepTargetAlive true. It opens the report-creation view rather than a
                // filtered tab.
                return _navigateToHazOccReportCommand ?? (_navigateToHazOccReportCommand = new RelayCommand(NavigateToCreateHazOccReportView, true));
            }
        }

        private RelayCommand _navigateToControlOfWorkModuleCommand;

        /// <summary>
        /// Gets or sets the navigate to Control Of Work Module command.
        /// </summary>
        /// <value>
        /// The navigate to Control Of Work Module command.
        /// </value>
        public RelayCommand NavigateToControlOfWorkModuleCommand
        {
            get
            {
                // Wraps NavigateControlOfWorkOverviewModule with a strong target reference. The
                // row-based COW commands pass risk indexes instead.
                return _navigateToControlOfWorkModuleCommand ?? (_navigateToControlOfWorkModuleCommand = new RelayCommand(NavigateControlOfWorkOverviewModule, true));
            }
        }


        private RelayCommand _navigateToHazOccModuleCommand;

        /// <summary>
        /// Gets or sets the navigate to HazOcc Module command.
        /// </summary>
        /// <value>
        /// The navigate to HazOcc Module command.
        /// </value>
        public RelayCommand NavigateToHazOccModuleCommand
        {
            get
            {
                // Module-level entry to the incident module with no row. The row-based incident
                // commands choose a tab instead.
                return _navigateToHazOccModuleCommand ?? (_navigateToHazOccModuleCommand = new RelayCommand(NavigateToHazOccModule, true));
            }
        }

        private RelayCommand _navigateToCrewModuleCommand;

        /// <summary>
        /// Gets or sets the navigate to Crew command.
        /// </summary>
        /// <value>
        /// The navigate to Crew command.
        /// </value>
        public RelayCommand NavigateToCrewModuleCommand
        {
            get
            {
                // Strongly referenced, and passes no crew row, unlike NavigateCrewCommand.
                return _navigateToCrewModuleCommand ?? (_navigateToCrewModuleCommand = new RelayCommand(NavigateToCrewModule, true));
            }
        }

        private RelayCommand _navigateToPortAlertCommand;

        /// <summary>
        /// Gets or sets the navigate to Port Alert command.
        /// </summary>
        /// <value>
        /// The navigate to Port Alert command.
        /// </value>
        public RelayCommand NavigateToPortAlertCommand
        {
            get
            {
                // NavigateToPortAlert takes no parameter. The card-level port call command passes
                // a row instead.
                return _navigateToPortAlertCommand ?? (_navigateToPortAlertCommand = new RelayCommand(NavigateToPortAlert, true));
            }
        }

        private RelayCommand _navigateToReplicationModuleCommand;
        public RelayCommand NavigateToReplicationModuleCommand
        {
            get
            {
                // Module-level replication command, separate from NavigateReplicationCommand,
                // which forwards a row.
                return _navigateToReplicationModuleCommand ?? (_navigateToReplicationModuleCommand = new RelayCommand(NavigateToReplicationModule, true));
            }
        }

        private RelayCommand _navigateToVesselCostViewModuleCommand;
        public RelayCommand NavigateToVesselCostViewModuleCommand
        {
            get
            {
                // Keeps a strong reference to the target of NavigateToVesselCostModule, like the
                // other module commands built with true.
                return _navigateToVesselCostViewModuleCommand ?? (_navigateToVesselCostViewModuleCommand = new RelayCommand(NavigateToVesselCostModule, true));
            }
        }

        #region NavigateDrillAndCampaign
        private RelayCommand<object> _navigateToNotPlannedDrillsCampaignCommand;

        public RelayCommand<object> NavigateToNotPlannedDrillsCampaignCommand
        {
            get
            {
                return _navigateToNotPlannedDrillsCampaignCommand ?? (_navigateToNotPlannedDrillsCampaignCommand = new RelayCommand<object>((o) =>
                {
                    // NavigateToDrillsAndCampaign receives the row and a tab number. By command,
                    // not planned passes 0, due 1, overdue 2 and reschedule 3.
                    NavigateToDrillsAndCampaign(o, 0);
                }));
            }
        }

        private RelayCommand<object> _navigateToDueDrillsCampaignCommand;

        public RelayCommand<object> NavigateToDueDrillsCampaignCommand
        {
            get
            {
                return _navigateToDueDrillsCampaignCommand ?? (_navigateToDueDrillsCampaignCommand = new RelayCommand<object>((o) =>
                {
                    // Tab 1, through the same method as the not-planned command.
                    NavigateToDrillsAndCampaign(o, 1);
                }));
            }
        }
        private RelayCommand<object> _navigateToOverdueDrillsCampaignCommand;

        public RelayCommand<object> NavigateToOverdueDrillsCampaignCommand
        {
            get
            {
                return _navigateToOverdueDrillsCampaignCommand ?? (_navigateToOverdueDrillsCampaignCommand = new RelayCommand<object>((o) =>
                {
                    // Tab 2. Only the number differs between the four drill and campaign commands.
                    NavigateToDrillsAndCampaign(o, 2);
                }));
            }
        }

        private RelayCommand<object> _navigateToRescheduleDrillsCampaignCommand;

        public RelayCommand<object> NavigateToRescheduleDrillsCampaignCommand
        {
            get
            {
                return _navigateToRescheduleDrillsCampaignCommand ?? (_navigateToRescheduleDrillsCampaignCommand = new RelayCommand<object>((o) =>
                {
                    // Tab 3, the highest drill and campaign tab number passed from this class.
                    NavigateToDrillsAndCampaign(o, 3);
                }));
            }
        }
        #endregion

        private RelayCommand _navigateToDrillAndCampignModuleCommand;

        /// <summary>
        /// Gets or sets the navigate to Drill and Campign Module command.
        /// </summary>
        /// <value>
        /// The navigate to Drill and Campaign Module command.
        /// </value>
        public RelayCommand NavigateToDrillAndCignModuleCommand
        {
            get
            {
                return _navigateToDrillAndCampignModuleCommand ?? (_navigateToDrillAndCampignModuleCommand = new RelayCommand(NavigateDrillAndCampignModule, true));
            }
        }

        private RelayCommand _navigateToVesselListingModuleCommand;

        /// <summary>
        /// Gets or sets the navigate to Vessel Listing Module command.
        /// </summary>
        /// <value>
        /// The navigate to Vessel Listing Module command.
        /// </value>
        public RelayCommand NavigateToVesselListingModuleCommand
        {
            get
            {
                // Opens the vessel listing with no parameter, and holds the target strongly
                // through keepTargetAlive.
                return _navigateToVesselListingModuleCommand ?? (_navigateToVesselListingModuleCommand = new RelayCommand(NavigateToVesselListingModule, true));
            }
        }

        private RelayCommand _navigateToDefectsModuleCommand;

        /// <summary>
        /// Gets or sets the navigate to Defects Module command.
        /// </summary>
        /// <value>
        /// The navigate to Defects Module command.
        /// </value>
        public RelayCommand NavigateToDefectsModuleCommand
        {
            get
            {
                // Module-level defects command. The five row-based defect commands pick tabs 0 to
                // 4 instead.
                return _navigateToDefectsModuleCommand ?? (_navigateToDefectsModuleCommand = new RelayCommand(NavigateToDefectsModule, true));
            }
        }

        private RelayCommand _navigateToInspectionManagerModuleCommand;

        /// <summary>
        /// Gets or sets the navigate to Inspection Manager Module command.
        /// </summary>
        /// <value>
        /// The navigate to Inspection Manager Module command.
        /// </value>
        public RelayCommand NavigateToInspectionManagerModuleCommand
        {
            get
            {
                // Parameterless and strongly referenced. NavigateToInspectionManagerModule
                // receives no card context.
                return _navigateToInspectionManagerModuleCommand ?? (_navigateToInspectionManagerModuleCommand = new RelayCommand(NavigateToInspectionManagerModule, true));
            }
        }

        private RelayCommand _navigateToPlannedMaintenanceModuleCommand;

        /// <summary>
        /// Gets or sets the navigate to Planned Maintenance Module command.
        /// </summary>
        /// <value>
        /// The navigate to Planned Maintenance Module command.
        /// </value>
        public RelayCommand NavigateToPlannedMaintenanceModuleCommand
        {
            get
            {
                // Module-level entry to planned maintenance. The row-based maintenance commands
                // pass PlannedMaintenanceTabIndex values instead.
                return _navigateToPlannedMaintenanceModuleCommand ?? (_navigateToPlannedMaintenanceModuleCommand = new RelayCommand(NavigateToPlannedMaintenanceModule, true));
            }
        }
        #region NavigateToCriticalSparesModuleCommand
        private RelayCommand _navigateToCriticalSparesModuleCommand;
        public RelayCommand NavigateToCriticalSparesModuleCommand
        {
            // Omits keepTargetAlive, unlike most module commands in this class, so its target is
            // held only weakly.
            get { return _navigateToCriticalSparesModuleCommand ?? (_navigateToCriticalSparesModuleCommand = new RelayCommand(NavigateToCriticalSparesModule)); }
        }
        private RelayCommand<object> _navigateToNotOrderedSparesCommand;

        public RelayCommand<object> NavigateToNotOrderedSparesCommand
        {
            // All four critical spares commands call the same method with the bound row; each
            // passes the maximised view's tab: 0 below minimum, 1 ordered, 2 all and 3 not ordered.
            get { return _navigateToNotOrderedSparesCommand ?? (_navigateToNotOrderedSparesCommand = new RelayCommand<object>(o => NavigateToCriticalSpares(o, 3))); }
        }
        private RelayCommand<object> _navigateToAllCriticalSparesCommand;

        public RelayCommand<object> NavigateToAllCriticalSparesCommand
        {
            get { return _navigateToAllCriticalSparesCommand ?? (_navigateToAllCriticalSparesCommand = new RelayCommand<object>(o => NavigateToCriticalSpares(o, 2))); }
        }
        private RelayCommand<object> _navigateToBelowMinCriticalSparesCommand;

        public RelayCommand<object> NavigateToBelowMinCriticalSparesCommand
        {
            // Passes no tab, so the tab comes from whatever default NavigateToCriticalSpares
            // declares for its second parameter.
            get { return _navigateToBelowMinCriticalSparesCommand ?? (_navigateToBelowMinCriticalSparesCommand = new RelayCommand<object>(o => NavigateToCriticalSpares(o))); }
        }
        private RelayCommand<object> _navigateToOrderedSparesCommand;

        public RelayCommand<object> NavigateToOrderedSparesCommand
        {
            // Tab 1, through the same method as the other three critical spares commands.
            get { return _navigateToOrderedSparesCommand ?? (_navigateToOrderedSparesCommand = new RelayCommand<object>(o => NavigateToCriticalSpares(o, 1))); }
        }
        #endregion
        #region NavigateToCardCommand
        private RelayCommand<BaseOverviewViewModel> _navigatePortCallAlertAcknowledgement;

        public RelayCommand<BaseOverviewViewModel> NavigatePortCallAlertAcknowledgementCommand
        {
            // Typed to BaseOverviewViewModel like the COW, JSA, certificate and MOC commands, but
            // passes only the row to NavigatePortCallAcknowledgement, with no tab number.
            get { return _navigatePortCallAlertAcknowledgement ?? (_navigatePortCallAlertAcknowledgement = new RelayCommand<BaseOverviewViewModel>(o => NavigatePortCallAcknowledgement(o))); }
        }

        #endregion
        #endregion
    }
    #endregion
}

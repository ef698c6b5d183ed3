/*
 * Drives a period-end overview screen. The user picks a top-level navigation node, then either a
 * child node or, for the five responsibility and management kinds, the top node itself, and that
 * node becomes the target of every count, list and navigation call. Initialise loads the top tree,
 * appends four fixed management entries and selects the first item. That runs the
 * SelectedTopLevelTree setter, which loads child nodes or fetches counts. Clicking a count card
 * sets a group of selection flags and loads one detail list: pending activities, accruals or
 * fixed-asset counts. Every load releases the shared cancellation token before taking its own and
 * raises a busy marker around the service call.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting.Generated;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PeriodEndProcessOverview
{
    /// <summary>
    /// Members used here but not declared here, such as VMService, NavigationContext, Set,
    /// AddIsBusy, RemoveIsBusy and the cancellation token helpers, come from
    /// BaseNavigationViewModel.
    /// </summary>
    public class PeriodEndProcessOverviewStartViewModel : BaseNavigationViewModel
    {
        private PeriodEndProcessOverviewCountResponseViewModel _periodEndCountDetails;
        private PendingActivitiesScrollCollectionViewModel _pendingActivitiesList;
        private SpecialisedObservableCollection<PeriodEndOverviewAccrualDetailViewModel> _accrualsList;
        private SpecialisedObservableCollection<PiechartDetailsViewModel> _accrualPieChart;
        /// <summary>
        /// Null means no count card is selected. Otherwise it holds the card last clicked, and its
        /// description is copied into SelectedItemHeader.
        /// </summary>
        private PeriodEndProcessOverviewEnum? _selectedOverviewDetailFlags;
        private MenuItem _actions;
        private List<UserMenuItem> _topLevelTree;
        private UserMenuItem _selectedTopLevelTree;
        private List<UserMenuItem> _childLevelTree;
        private UserMenuItem _selectedChildLevelTree;
        private SpecialisedObservableCollection<VesselFixedAssetsCountDetailViewModel> _fixedAssetsCountList;
        /// <summary>
        /// When true, SelectedTopLevelTree, not SelectedChildLevelTree, is the node sent to the
        /// services and to navigation.
        /// </summary>
        private bool _isResponsibilityOrLeftManagement;
        private string _date;
        private string _accrualDate;
        private string _selectedItemHeader;
        /// <summary>
        /// Updated only from the pending-activities refresh callback. Accrual and fixed-asset loads
        /// leave it unchanged.
        /// </summary>
        private int _listTotalCount;
        private bool _isControllerSelected;
        private bool _isRollAndClearSelected;
        private bool _isExchangeRevalSelected;
        private bool _isAccrualSelected;
        private bool _isOtherAccrualSelected;
        private bool _isPOAccrualSelected;
        private bool _isOverviewDetailVisible;
        /// <summary>
        /// Has no public property. UpdateCountSelection writes it directly and GetAccrualsList
        /// reads it, so changes raise no notification.
        /// </summary>
        private bool _isInvoiceAccrualSelected;
        private bool _isCyvoFenClient;
        private bool _isSalesLedgeVisible;
        private bool _isAgentLedgerVisible;
        private bool _isUnrecAssetsInvoiceSelected;
        private bool _isUnrecAssetsLedgerSelected;
        /// <summary>
        /// These three totals are written only by GetFixedAssetsCountListAsync. They are recomputed
        /// on an all-cards fetch and zeroed when a fetch returns nothing.
        /// </summary>
        private int _unrecAssetsInvoiceCount;
        private int _unrecAssetsLedgerCount;
        private int _fixedAssetsTotalCount;
        private bool _isFixedAssetsSelected;
        private RelayCommand _navigateToControllerCommand;
        private RelayCommand _navigateToRollAndClearCommand;
        private RelayCommand _navigateToExchangeRevalCommand;
        private RelayCommand _navigateToAccrualCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand<object> _onClickCountCommand;
        private RelayCommand _navigateToControllerConsCommand;
        private RelayCommand _navigateToAccuralsConsCommand;
        private RelayCommand _navigateToFixedAssetsCommand;
        private RelayCommand<object> _navigateFixedAssetInvoiceCommand;
        private RelayCommand<object> _navigateFixedAssetLedgerCommand;

        #region Public Properties

        public PeriodEndProcessOverviewCountResponseViewModel PeriodEndCountDetails
        {
            get { return _periodEndCountDetails; }
            // MvvmLight's Set stores the value and raises PropertyChanged only when the new value
            // differs from the old one. It returns true in that case, which the selection setters
            // below rely on.
            set { Set(() => PeriodEndCountDetails, ref _periodEndCountDetails, value); }
        }

        public PendingActivitiesScrollCollectionViewModel PendingActivitiesList
        {
            get { return _pendingActivitiesList; }
            set { Set(() => PendingActivitiesList, ref _pendingActivitiesList, value); }
        }

        public SpecialisedObservableCollection<PeriodEndOverviewAccrualDetailViewModel> AccrualsList
        {
            get { return _accrualsList; }
            set { Set(() => AccrualsList, ref _accrualsList, value); }
        }

        public SpecialisedObservableCollection<PiechartDetailsViewModel> AccrualPieChart
        {
            get { return _accrualPieChart; }
            set { Set(() => AccrualPieChart, ref _accrualPieChart, value); }
        }

        public PeriodEndProcessOverviewEnum? SelectedOverviewDetailFlags
        {
            get { return _selectedOverviewDetailFlags; }
            set { Set(() => SelectedOverviewDetailFlags, ref _selectedOverviewDetailFlags, value); }
        }

        public MenuItem Actions
        {
            // Every read builds a fresh menu from the current permissions. The last one built is
            // kept in _actions so Cleanup can release it.
            get { return _actions = GetActions(); }
        }

        public List<UserMenuItem> TopLevelTree
        {
            get { return _topLevelTree; }
            set { Set(() => TopLevelTree, ref _topLevelTree, value); }
        }

        public UserMenuItem SelectedTopLevelTree
        {
            get { return _selectedTopLevelTree; }
            set
            {
                // The reload logic runs only when the selection actually changes. Assigning the
                // same item again does nothing.
                if (Set(() => SelectedTopLevelTree, ref _selectedTopLevelTree, value))
                {
                    // Clears the old child list and its selection before anything is loaded for
                    // the new top item. Setting SelectedChildLevelTree to null does not trigger a
                    // count fetch.
                    if (ChildLevelTree != null)
                    {
                        ChildLevelTree.Clear();
                        SelectedChildLevelTree = null;
                    }

                    if (_selectedTopLevelTree != null)
                    {
                        // Five menu types make the top item itself the query target. Any other
                        // type needs a child node to be chosen first.
                        IsResponsibilityOrLeftManagement = (_selectedTopLevelTree.UserMenuItemType == UserMenuItemType.ResponsibilityEntity ||
                            _selectedTopLevelTree.UserMenuItemType == UserMenuItemType.LeftResponsibilityEntity ||
                            _selectedTopLevelTree.UserMenuItemType == UserMenuItemType.ResponsibleLeft ||
                            _selectedTopLevelTree.UserMenuItemType == UserMenuItemType.ResponsibleEntering ||
                            _selectedTopLevelTree.UserMenuItemType == UserMenuItemType.ResponsibleLeaveAssignHistory);

                        // Ordinary nodes load their children, and counts wait until a child is
                        // selected. Management nodes fetch counts straight away.
                        if (!IsResponsibilityOrLeftManagement)
                        {
                            GetChildLevelTree();
                        }
                        else
                        {
                            GetPeriodEndCountDetails();
                        }
                    }

                    // List<T>.Clear raises no change notification, so this tells bindings that the
                    // child list's contents changed.
                    RaisePropertyChanged(() => ChildLevelTree);

                    // For management nodes the detail panel shows at once. For other nodes
                    // SelectedChildLevelTree has just been reset to null, so the panel stays
                    // hidden until a child is chosen.
                    IsOverviewDetailVisible = IsResponsibilityOrLeftManagement ? true : SelectedChildLevelTree != null;
                }
            }
        }

        public List<UserMenuItem> ChildLevelTree
        {
            get { return _childLevelTree; }
            set { Set(() => ChildLevelTree, ref _childLevelTree, value); }
        }

        public UserMenuItem SelectedChildLevelTree
        {
            get { return _selectedChildLevelTree; }
            set
            {
                // Choosing a child node fetches counts for it. Clearing the selection to null
                // fetches nothing.
                if (Set(() => SelectedChildLevelTree, ref _selectedChildLevelTree, value))
                {
                    if (_selectedChildLevelTree != null)
                    {
                        GetPeriodEndCountDetails();
                    }
                }
            }
        }

        public SpecialisedObservableCollection<VesselFixedAssetsCountDetailViewModel> FixedAssetsCountList
        {
            get { return _fixedAssetsCountList; }
            set { Set(() => FixedAssetsCountList, ref _fixedAssetsCountList, value); }
        }

        public bool IsResponsibilityOrLeftManagement
        {
            get { return _isResponsibilityOrLeftManagement; }
            set { Set(() => IsResponsibilityOrLeftManagement, ref _isResponsibilityOrLeftManagement, value); }
        }

        public string Date
        {
            get { return _date; }
            set { Set(() => Date, ref _date, value); }
        }

        public string AccrualDate
        {
            get { return _accrualDate; }
            set { Set(() => AccrualDate, ref _accrualDate, value); }
        }

        public string SelectedItemHeader
        {
            get { return _selectedItemHeader; }
            set { Set(() => SelectedItemHeader, ref _selectedItemHeader, value); }
        }

        public int ListTotalCount
        {
            get { return _listTotalCount; }
            set { Set(() => ListTotalCount, ref _listTotalCount, value); }
        }

        public bool IsControllerSelected
        {
            get { return _isControllerSelected; }
            set { Set(() => IsControllerSelected, ref _isControllerSelected, value); }
        }

        public bool IsRollAndClearSelected
        {
            get { return _isRollAndClearSelected; }
            set { Set(() => IsRollAndClearSelected, ref _isRollAndClearSelected, value); }
        }

        public bool IsExchangeRevalSelected
        {
            get { return _isExchangeRevalSelected; }
            set { Set(() => IsExchangeRevalSelected, ref _isExchangeRevalSelected, value); }
        }

        public bool IsAccrualSelected
        {
            get { return _isAccrualSelected; }
            set { Set(() => IsAccrualSelected, ref _isAccrualSelected, value); }
        }

        public bool IsOtherAccrualSelected
        {
            get { return _isOtherAccrualSelected; }
            set { Set(() => IsOtherAccrualSelected, ref _isOtherAccrualSelected, value); }
        }

        public bool IsPOAccrualSelected
        {
            get { return _isPOAccrualSelected; }
            set { Set(() => IsPOAccrualSelected, ref _isPOAccrualSelected, value); }
        }

        public bool IsOverviewDetailVisible
        {
            get { return _isOverviewDetailVisible; }
            set { Set(() => IsOverviewDetailVisible, ref _isOverviewDetailVisible, value); }
        }

        public bool IsCyvoFenClient
        {
            get { return _isCyvoFenClient; }
            set { Set(() => IsCyvoFenClient, ref _isCyvoFenClient, value); }
        }

        public bool IsSalesLedgerVisible
        {
            get { return _isSalesLedgeVisible; }
            set { Set(() => IsSalesLedgerVisible, ref _isSalesLedgeVisible, value); }
        }

        public bool IsAgentLedgerVisible
        {
            get { return _isAgentLedgerVisible; }
            set { Set(() => IsAgentLedgerVisible, ref _isAgentLedgerVisible, value); }
        }

        public bool IsUnrecAssetsInvoiceSelected
        {
            get { return _isUnrecAssetsInvoiceSelected; }
            set { Set(() => IsUnrecAssetsInvoiceSelected, ref _isUnrecAssetsInvoiceSelected, value); }
        }

        public bool IsUnrecAssetsLedgerSelected
        {
            get { return _isUnrecAssetsLedgerSelected; }
            set { Set(() => IsUnrecAssetsLedgerSelected, ref _isUnrecAssetsLedgerSelected, value); }
        }

        public int UnrecAssetsInvoiceCount
        {
            get { return _unrecAssetsInvoiceCount; }
            set { Set(() => UnrecAssetsInvoiceCount, ref _unrecAssetsInvoiceCount, value); }
        }

        public int UnrecAssetsLedgerCount
        {
            get { return _unrecAssetsLedgerCount; }
            set { Set(() => UnrecAssetsLedgerCount, ref _unrecAssetsLedgerCount, value); }
        }

        public int FixedAssetsTotalCount
        {
            get { return _fixedAssetsTotalCount; }
            set { Set(() => FixedAssetsTotalCount, ref _fixedAssetsTotalCount, value); }
        }

        public bool IsFixedAssetsSelected
        {
            get { return _isFixedAssetsSelected; }
            set { Set(() => IsFixedAssetsSelected, ref _isFixedAssetsSelected, value); }
        }

        #endregion

        #region Commands

        public RelayCommand NavigateToControllerCommand
        {
            // Each command is created on first read and cached. Cleanup nulls the fields, so a
            // later read creates a new instance.
            get { return _navigateToControllerCommand ?? (_navigateToControllerCommand = new RelayCommand(NavigateToController)); }
        }

        public RelayCommand NavigateToRollAndClearCommand
        {
            get { return _navigateToRollAndClearCommand ?? (_navigateToRollAndClearCommand = new RelayCommand(NavigateToRollAndClear)); }
        }

        public RelayCommand NavigateToExchangeRevalCommand
        {
            get { return _navigateToExchangeRevalCommand ?? (_navigateToExchangeRevalCommand = new RelayCommand(NavigateToExchangeReval)); }
        }

        public RelayCommand NavigateToAccrualCommand
        {
            get { return _navigateToAccrualCommand ?? (_navigateToAccrualCommand = new RelayCommand(NavigateToAccrual)); }
        }

        public RelayCommand RefreshCommand
        {
            // Refresh re-runs the full count load, which also clears any selected count card and
            // its flags.
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(GetPeriodEndCountDetails)); }
        }

        public RelayCommand<object> OnClickCountCommand
        {
            // The command parameter is expected to be a boxed PeriodEndProcessOverviewEnum value,
            // because UpdateCountSelection casts it to that type.
            get { return _onClickCountCommand ?? (_onClickCountCommand = new RelayCommand<object>(UpdateCountSelection)); }
        }

        public RelayCommand NavigateToControllerConsCommand
        {
            get { return _navigateToControllerConsCommand ?? (_navigateToControllerConsCommand = new RelayCommand(NavigateToControllerConsolidated)); }
        }

        public RelayCommand NavigateToAccuralsConsCommand
        {
            get { return _navigateToAccuralsConsCommand ?? (_navigateToAccuralsConsCommand = new RelayCommand(NavigateToAccuralsConsolidated)); }
        }

        public RelayCommand NavigateToFixedAssetsCommand
        {
            get { return _navigateToFixedAssetsCommand ?? (_navigateToFixedAssetsCommand = new RelayCommand(NavigateToFixedAssets)); }
        }

        public RelayCommand<object> NavigateFixedAssetInvoiceCommand
        {
            get { return _navigateFixedAssetInvoiceCommand ?? (_navigateFixedAssetInvoiceCommand = new RelayCommand<object>(NavigateFixedAssetInvoice)); }
        }

        public RelayCommand<object> NavigateFixedAssetLedgerCommand
        {
            get { return _navigateFixedAssetLedgerCommand ?? (_navigateFixedAssetLedgerCommand = new RelayCommand<object>(NavigateFixedAssetLedger)); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The base class receives the screen title twice and the icon resource key.
        /// </summary>
        public PeriodEndProcessOverviewStartViewModel()
            : base("Period End Process Overview", "Period End Process Overview", new ResourceIcon("PeriodEndOverviewGeometry"))
        {
            // Sample data for the designer only. At run time the screen is populated in
            // Initialise.
            if (IsInDesignMode)
            {
                PendingActivitiesList = new PendingActivitiesScrollCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                PendingActivitiesList.Add(new PeriodEndProcessOverviewResponseViewModel()
                {
                    VesselName = "1142 - SAMPLE VESSEL",
                    GenerealLedgerCutOfDate = new DateTime(2019, 3, 31),
                    PurchaseLedgerCutOfDate = new DateTime(2019, 3, 31),
                    AgentLedgerCutOfDate = new DateTime(2019, 3, 31),
                    FinancialYearStartDate = new DateTime(2018, 1, 1),
                    FinancialYearEndDate = new DateTime(2018, 12, 1),
                    LastRevalDate = new DateTime(2019, 3, 31),
                });

                AccrualsList = new SpecialisedObservableCollection<PeriodEndOverviewAccrualDetailViewModel>();
                AccrualsList.Add(new PeriodEndOverviewAccrualDetailViewModel()
                {
                    AccountingCompanyId = "1142",
                    Currency = "USD",
                    AccrualAmount = 131355.23M,
                    LastCoyCrewTravelDate = new DateTime(2018, 3, 31),
                });

                AccrualsList.Add(new PeriodEndOverviewAccrualDetailViewModel()
                {
                    AccountingCompanyId = "1142",
                    Currency = "USD",
                    AccrualAmount = 131355.23M,
                    LastCoyCrewTravelDate = new DateTime(2018, 3, 31),
                });

                // "MMM yyyy" gives a month-and-year label, for example "Mar 2019". AccrualDate is
                // one month earlier, "Feb 2019".
                Date = DateTime.Now.ToString("MMM yyyy");
                AccrualDate = DateTime.Now.AddMonths(-1).ToString("MMM yyyy");

                PeriodEndCountDetails = Randomizer.GetPeriodEndCountDetailsDesignTime();

                SelectedOverviewDetailFlags = PeriodEndProcessOverviewEnum.POAccruals;
                // Sets the header to the description text of the sample card, just as
                // UpdateCountSelection does for a real click.
                SelectedItemHeader = EnumsHelper.GetDescription(SelectedOverviewDetailFlags.Value);
                IsControllerSelected = true;

                AccrualPieChart = new SpecialisedObservableCollection<PiechartDetailsViewModel>
                {
                    new PiechartDetailsViewModel
                    {
                        ValueData = 10,
                        Description = "Test1"
                    },
                    new PiechartDetailsViewModel
                    {
                        ValueData = 12,
                        Description = "Test2"
                    },
                    new PiechartDetailsViewModel
                    {
                        ValueData = 11,
                        Description = "Test2"
                    },


                };


                TopLevelTree = new List<UserMenuItem>()
                {
                    new UserMenuItem
                    {
                        DisplayText = "Responsibility",
                        HasChildren = true,
                        Identifier = null,
                        UserMenuItemType = UserMenuItemType.ResponsibilityEntity
                    }
                };

                // Assigning the selection runs the SelectedTopLevelTree setter. The sample item is
                // a ResponsibilityEntity, so it takes the management path that fetches counts.
                SelectedTopLevelTree = TopLevelTree.FirstOrDefault();
            }
        }
        #endregion


        #region Protected Override Methods

        /// <summary>
        /// Sets up the empty collections and the dates, then awaits the top-tree load.
        /// base.Initialise runs only after that load and the first-item selection have finished.
        /// </summary>
        protected async override void Initialise()
        {
            Date = DateTime.Now.ToString("MMM yyyy");
            AccrualDate = DateTime.Now.AddMonths(-1).ToString("MMM yyyy");

            AccrualsList = new SpecialisedObservableCollection<PeriodEndOverviewAccrualDetailViewModel>();
            PendingActivitiesList = new PendingActivitiesScrollCollectionViewModel(NavigationContext);
            TopLevelTree = new List<UserMenuItem>();
            // This permission flag decides whether the other-accruals pie slice is added and
            // whether the sales ledger or the agent ledger is shown for controller counts.
            IsCyvoFenClient = VMService.ModuleService.GetSecurityKey("AccountMaintenance",
                  "0B520910-7721-4EAC-B234-971F01777248").Permission;

            // Created before the tree load, because selecting the first item can lead to
            // GetFixedAssetsCountListAsync clearing and filling this list.
            FixedAssetsCountList = new SpecialisedObservableCollection<VesselFixedAssetsCountDetailViewModel>();

            // Awaited, so the tree, and any selection it triggers, is in place before the base
            // initialisation.
            await GetTopLevelTree();

            base.Initialise();
        }
        #endregion

        #region Private Methods

        private async Task GetTopLevelTree()
        {
            // Vessel nodes are left out of the top level. The request still sets ShowVessels to
            // true.
            var _topLevelExclusions = new UserMenuItemType[]
            {
                UserMenuItemType.Vessel
            };

            // Cancel any currently executing load
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            AddIsBusy();

            try
            {
                // If the load is cancelled, the assignment never happens and TopLevelTree keeps
                // its previous value, which is the empty list created in Initialise.
                TopLevelTree = await VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeTopLevel(
                    new GetNavigationTreeTopLevelRequest
                    {
                        PreloadUserFleet = false,
                        ShowVessels = true,
                        Exclusions = _topLevelExclusions.ToList()
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs in finally, so the four management entries are appended even after a
                // cancelled load. The null check guards against a null result from the service.
                if (TopLevelTree != null)
                {
                    // The fixed entries have no Identifier. They are told apart only by
                    // UserMenuItemType, which the SelectedTopLevelTree setter uses to treat them
                    // as management nodes.
                    TopLevelTree.Add(new UserMenuItem
                    {
                        DisplayText = "Left Management",
                        HasChildren = true,
                        Identifier = null,
                        UserMenuItemType = UserMenuItemType.LeftResponsibilityEntity
                    });

                    TopLevelTree.Add(new UserMenuItem
                    {
                        DisplayText = "Responsible Left Management",
                        HasChildren = true,
                        Identifier = null,
                        UserMenuItemType = UserMenuItemType.ResponsibleLeft
                    });

                    TopLevelTree.Add(new UserMenuItem
                    {
                        DisplayText = "Entering Management",
                        HasChildren = true,
                        Identifier = null,
                        UserMenuItemType = UserMenuItemType.ResponsibleEntering
                    });

                    TopLevelTree.Add(new UserMenuItem
                    {
                        DisplayText = "Responsible Entering Management",
                        HasChildren = true,
                        Identifier = null,
                        UserMenuItemType = UserMenuItemType.ResponsibleLeaveAssignHistory
                    });

                    // The fixed entries go after the service items, so this picks the first
                    // service node unless the service returned none. The assignment runs the
                    // selection setter and its loads.
                    SelectedTopLevelTree = TopLevelTree.FirstOrDefault();
                }

                // Pairs with AddIsBusy above. It runs in finally, so the busy marker is removed on
                // success, cancellation or error.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// An async void wrapper lets the property setter start the load without awaiting it. The
        /// setter continues before the children arrive.
        /// </summary>
        private async void GetChildLevelTree()
        {
            await GetChildLevelTreeAsync();
        }

        /// <summary>
        /// Loads the children of the node in SelectedTopLevelTree at the time of the call.
        /// </summary>
        private async Task GetChildLevelTreeAsync()
        {
            UserMenuItem _treeLevelItem = null;

            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            AddIsBusy();

            try
            {
                _treeLevelItem = await VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeLevel(new GetNavigationTreeLevelRequest
                {
                    Item = SelectedTopLevelTree,
                    ShowVessels = false
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // ChildLevelTree is replaced only when the returned node has children. Otherwise
                // it keeps the list that the selection setter has just cleared.
                if (_treeLevelItem != null && _treeLevelItem.Children != null)
                {
                    ChildLevelTree = _treeLevelItem.Children;
                }

                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Clears every card selection and detail flag first, so no stale detail panel shows over
        /// the new counts.
        /// </summary>
        private async void GetPeriodEndCountDetails()
        {
            SelectedOverviewDetailFlags = null;
            IsControllerSelected = false;
            IsRollAndClearSelected = false;
            IsExchangeRevalSelected = false;
            IsAccrualSelected = false;
            IsOtherAccrualSelected = false;
            IsPOAccrualSelected = false;
            IsSalesLedgerVisible = false;
            IsAgentLedgerVisible = false;
            IsFixedAssetsSelected = false;
            IsUnrecAssetsInvoiceSelected = false;
            IsUnrecAssetsLedgerSelected = false;

            // The two loads are awaited in turn. Each releases the shared token before taking its
            // own, so running them together would let the second release the first one's token
            // while it is still running.
            await GetPeriodEndCountDetailsAsync();
            // Every flag was reset above, so this request goes out with IsFetchAll set and
            // recomputes the unrecorded-asset totals.
            await GetFixedAssetsCountListAsync();

            // Runs after both loads, so the panel's visibility reflects the node selected when the
            // loads finish.
            IsOverviewDetailVisible = IsResponsibilityOrLeftManagement ? true : SelectedChildLevelTree != null;
        }

        private async Task GetPeriodEndCountDetailsAsync()
        {
            // Same target rule as elsewhere: the top item for management nodes, otherwise the
            // child item. With no target, nothing is fetched and the old counts stay.
            var request = IsResponsibilityOrLeftManagement ? SelectedTopLevelTree : SelectedChildLevelTree;

            if (request != null)
            {
                // Stays null when the call is cancelled, which leaves the previous counts and pie
                // chart in place.
                Contracts.Custom.Accounts.PeriodEndProcessOverviewCountResponse response = null;

                // Cancel any currently executing load
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                AddIsBusy();

                try
                {
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetPeriodEndOverviewCount(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Removes the busy marker before the view models are built, even if the call
                    // failed.
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    // Builds a fresh counts view model from the response. The pie chart below
                    // reads its Entity.
                    PeriodEndCountDetails = new PeriodEndProcessOverviewCountResponseViewModel(NavigationContext, response);

                    // Invoice-order and PO accrual slices are always present.
                    AccrualPieChart = new SpecialisedObservableCollection<PiechartDetailsViewModel>
                    {
                        new PiechartDetailsViewModel
                        {
                            ValueData = PeriodEndCountDetails.Entity.InvoiceOrderAccrualCount,
                            Description = "Invoice Order Accruals"
                        },
                        new PiechartDetailsViewModel
                        {
                            ValueData = PeriodEndCountDetails.Entity.PoAccrualCount,
                            Description = "PO Accruals"
                        }
                    };
                    // The other-accruals slice is added only when IsCyvoFenClient is false, so
                    // the chart has two or three slices.
                    if (!IsCyvoFenClient)
                    {
                        AccrualPieChart.Add(new PiechartDetailsViewModel
                        {
                            ValueData = PeriodEndCountDetails.Entity.OtherAccrualCount,
                            Description = "Other Accruals"
                        });

                    }
                }
            }
        }

        private MenuItem GetActions()
        {
            var actions = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "CBF3BBA8-D81D-42BB-8DCC-E91B598A223D").Permission)
            {
                // Each action is added only when its permission key grants access. With neither
                // permission the menu comes back empty.
                actions.Items.Add(new MenuItem("Previous Year Journal", "Previous Year Journal", "PreviousYearJournalGeometry", new RelayCommand(CreateNewPreviousYearJournalLedger))
                {
                    DisplaySize = DisplaySize.Small
                });
            }
            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E58EA554-7878-4396-8C64-6D261660A484").Permission)
            {
                actions.Items.Add(new MenuItem("Previous Year Reversal", "Previous Year Reversal", "PreviousYearReversalJournalGeometry", new RelayCommand(CreateNewPreviousYearReversalLedger))
                {
                    DisplaySize = DisplaySize.Small
                });
            }
            return actions;
        }

        private void CreateNewPreviousYearJournalLedger()
        {
            // Both actions open the same dialog. This one passes true and the reversal action
            // passes false; that flag is their only difference.
            VMService.ModuleNavigationService.AccountMaintenance.NavigatePreviousYearDialogView(NavigationContext, true);
        }
        private void CreateNewPreviousYearReversalLedger()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigatePreviousYearDialogView(NavigationContext, false);
        }

        private void NavigateToController()
        {
            // Same target rule as the count fetch. With no node selected the command does nothing.
            var item = IsResponsibilityOrLeftManagement ? SelectedTopLevelTree : SelectedChildLevelTree;

            if (item != null)
            {
                VMService.ModuleNavigationService.AccountMaintenance.NavigateVesselAccountController(item);
            }
        }

        private void NavigateToControllerConsolidated()
        {
            // Opens the consolidated controller view with no node argument, unlike
            // NavigateToController.
            VMService.ModuleNavigationService.AccountMaintenance.NavigateControllerConsolidated();
        }

        private void NavigateToRollAndClear()
        {
            // The second argument is a parameter string with IsCalledForEntityRollAndClear set to
            // false.
            VMService.ModuleNavigationService.AccountMaintenance.NavigateRollAndClearDialogView(NavigationContext, "{IsCalledForEntityRollAndClear: false}");
        }

        private void NavigateToExchangeReval()
        {
            // Same target rule as NavigateToController. Nothing happens when no node is selected.
            var item = IsResponsibilityOrLeftManagement ? SelectedTopLevelTree : SelectedChildLevelTree;

            if (item != null)
            {
                VMService.ModuleNavigationService.AccountMaintenance.NavigateVesselExchangeRevaluation(item);
            }
        }

        private void NavigateToAccrual()
        {
            // Opens the PO and invoice accrual view without passing the selected node.
            VMService.ModuleNavigationService.AccountMaintenance.NavigatePurchaseOrderAndInvoiceAccrual();
        }

        private void NavigateToAccuralsConsolidated()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateAccuralsConsolidated();
        }

        private void NavigateToFixedAssets()
        {
            // Takes no node or row, only a true argument.
            VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetDepreciationStartView(true);
        }

        private void NavigateFixedAssetInvoice(object obj)
        {
            // Parameters of any other type are ignored. The command is meant to be bound to a row
            // of FixedAssetsCountList.
            if (obj is VesselFixedAssetsCountDetailViewModel)
            {
                var viewModel = obj as VesselFixedAssetsCountDetailViewModel;

                if (viewModel != null)
                {
                    // Only the row's CoyId is carried over to the maintenance view.
                    var pendingActivitiesOverviewDetails = new PendingActivitiesOverviewDetails()
                    {
                        CoyId = viewModel.CoyId,
                    };

                    // The invoice variant sets the invoice flag and clears the ledger flag.
                    // NavigateFixedAssetLedger does the opposite and is otherwise the same.
                    pendingActivitiesOverviewDetails.UnrecordedAssetsInvoiceSelected = true;
                    pendingActivitiesOverviewDetails.UnrecordedAssetsLedgerSelected = false;




                    VMService.ModuleNavigationService.AccountMaintenance.NavigateVesselFixedAssetMaintenanceStartView(pendingActivitiesOverviewDetails);
                }
            }
        }

        private void NavigateFixedAssetLedger(object obj)
        {
            if (obj is VesselFixedAssetsCountDetailViewModel)
            {
                var viewModel = obj as VesselFixedAssetsCountDetailViewModel;

                if (viewModel != null)
                {
                    var pendingActivitiesOverviewDetails = new PendingActivitiesOverviewDetails()
                    {
                        CoyId = viewModel.CoyId,
                    };
                    // The ledger variant sets the ledger flag and clears the invoice flag.
                    pendingActivitiesOverviewDetails.UnrecordedAssetsInvoiceSelected = false;
                    pendingActivitiesOverviewDetails.UnrecordedAssetsLedgerSelected = true;

                    VMService.ModuleNavigationService.AccountMaintenance.NavigateVesselFixedAssetMaintenanceStartView(pendingActivitiesOverviewDetails);
                }
            }
        }

        /// <summary>
        /// Toggles a count card. A click on a card that is not selected selects it and loads its
        /// detail list. A click on the selected card clears every flag.
        /// </summary>
        private void UpdateCountSelection(object item)
        {
            // A null parameter changes nothing.
            if (item != null)
            {
                var selectedItem = (PeriodEndProcessOverviewEnum)item;

                // Example: with nothing selected, clicking ControllerOneMonth selects it. Clicking
                // it again matches SelectedOverviewDetailFlags and falls to the else branch, which
                // clears the selection.
                if (SelectedOverviewDetailFlags == null || selectedItem != SelectedOverviewDetailFlags || SelectedOverviewDetailFlags == null)
                {
                    SelectedOverviewDetailFlags = selectedItem;
                    // The header holds the card's description text. GetPendingActivitiesList later
                    // maps this text back to a period value.
                    SelectedItemHeader = EnumsHelper.GetDescription(SelectedOverviewDetailFlags.Value);

                    // The four controller cards share one detail panel. The same grouping follows
                    // for roll-and-clear and exchange revaluation.
                    IsControllerSelected = selectedItem == PeriodEndProcessOverviewEnum.ControllerNoDate ||
                    selectedItem == PeriodEndProcessOverviewEnum.ControllerOneMonth ||
                    selectedItem == PeriodEndProcessOverviewEnum.ControllerThreeMonths ||
                    selectedItem == PeriodEndProcessOverviewEnum.ControllerSixMonths;

                    IsRollAndClearSelected = selectedItem == PeriodEndProcessOverviewEnum.RollAndClearOneMonth ||
                    selectedItem == PeriodEndProcessOverviewEnum.RollAndClearThreeMonths ||
                    selectedItem == PeriodEndProcessOverviewEnum.RollAndClearSixMonths ||
                    selectedItem == PeriodEndProcessOverviewEnum.RollAndClearTwelveMonths;

                    IsExchangeRevalSelected = selectedItem == PeriodEndProcessOverviewEnum.ExchangeRevalNoDate ||
                    selectedItem == PeriodEndProcessOverviewEnum.ExchangeRevalOneMonth ||
                    selectedItem == PeriodEndProcessOverviewEnum.ExchangeRevalThreeMonths ||
                    selectedItem == PeriodEndProcessOverviewEnum.ExchangeRevalSixMonths;

                    // Any of the three accrual cards opens the accrual panel. The three flags
                    // after it tell GetAccrualsList which accrual type to request.
                    IsAccrualSelected = selectedItem == PeriodEndProcessOverviewEnum.InvoiceOrderAccruals ||
                    selectedItem == PeriodEndProcessOverviewEnum.OtherAccruals ||
                    selectedItem == PeriodEndProcessOverviewEnum.POAccruals;
                    IsOtherAccrualSelected = selectedItem == PeriodEndProcessOverviewEnum.OtherAccruals;
                    IsPOAccrualSelected = selectedItem == PeriodEndProcessOverviewEnum.POAccruals;
                    // Writes the backing field, which has no property, so no change notification
                    // is raised.
                    _isInvoiceAccrualSelected = selectedItem == PeriodEndProcessOverviewEnum.InvoiceOrderAccruals;

                    // The sales ledger and the agent ledger are mutually exclusive and appear only
                    // for controller counts. IsCyvoFenClient decides which one shows.
                    IsSalesLedgerVisible = IsCyvoFenClient && IsControllerSelected;
                    IsAgentLedgerVisible = !IsCyvoFenClient && IsControllerSelected;

                    // The two unrecorded-asset cards share the fixed-assets panel, and each also
                    // sets its own flag.
                    IsFixedAssetsSelected = selectedItem == PeriodEndProcessOverviewEnum.UnrecordedAssetsInvoice ||
                         selectedItem == PeriodEndProcessOverviewEnum.UnrecordedAssetsLedger;
                    IsUnrecAssetsInvoiceSelected = selectedItem == PeriodEndProcessOverviewEnum.UnrecordedAssetsInvoice;
                    IsUnrecAssetsLedgerSelected = selectedItem == PeriodEndProcessOverviewEnum.UnrecordedAssetsLedger;

                    // Picks the loader for the selected group. The final else catches every value
                    // outside the first two groups, including both unrecorded-asset cards.
                    if (IsControllerSelected || IsRollAndClearSelected || IsExchangeRevalSelected)
                    {
                        GetPendingActivitiesList();
                    }
                    else if (IsAccrualSelected)
                    {
                        GetAccrualsList();
                    }
                    else 
                    {
                        // In this branch exactly one unrecorded-asset flag is set, so the fetch is
                        // targeted and IsFetchAll is false.
                        GetFixedAssetsCountList();
                    }
                }
                else
                {
                    // Deselecting clears the header and every flag. The detail lists keep their
                    // contents until the next load.
                    SelectedOverviewDetailFlags = null;
                    SelectedItemHeader = null;

                    IsRollAndClearSelected = false;
                    IsControllerSelected = false;
                    IsExchangeRevalSelected = false;
                    IsAccrualSelected = false;
                    IsOtherAccrualSelected = false;
                    IsPOAccrualSelected = false;
                    IsSalesLedgerVisible = false;
                    IsAgentLedgerVisible = false;
                    IsFixedAssetsSelected = false;
                    IsUnrecAssetsInvoiceSelected = false;
                    IsUnrecAssetsLedgerSelected = false;

                }
            }
        }

        /// <summary>
        /// Configures the shared scroll collection from the current flags, header and target node,
        /// then asks it to reload.
        /// </summary>
        private void GetPendingActivitiesList()
        {
            if (PendingActivitiesList != null)
            {
                // Empties the list before the new parameters are set, so old rows do not remain
                // alongside new ones.
                PendingActivitiesList.Clear();

                // Only called when one of the three flags is true, so the final else means
                // exchange revaluation.
                if (IsControllerSelected)
                {
                    PendingActivitiesList.Module = PeriodEndProcessOverviewModule.Controller;
                }
                else if (IsRollAndClearSelected)
                {
                    PendingActivitiesList.Module = PeriodEndProcessOverviewModule.RollAndClear;
                }
                else
                {
                    PendingActivitiesList.Module = PeriodEndProcessOverviewModule.ExchangeReval;
                }

                // Maps the header text back to a period value, going from description to enum
                // member name to PeriodEndProcessOverviewPeriod. This needs that enum to have a
                // member with the same description as the chosen overview card. Enum.Parse throws
                // if the name it receives matches no member.
                if (!string.IsNullOrWhiteSpace(SelectedItemHeader))
                {
                    PendingActivitiesList.Period = (PeriodEndProcessOverviewPeriod)Enum.Parse(typeof(PeriodEndProcessOverviewPeriod), EnumsHelper.GetEnumItemFromDescription(typeof(PeriodEndProcessOverviewPeriod), SelectedItemHeader));
                }


                // Same target rule as the count fetch.
                PendingActivitiesList.MenuItem = IsResponsibilityOrLeftManagement ? SelectedTopLevelTree : SelectedChildLevelTree;

                // Once we have built up the required parmaters, refresh the list
                PendingActivitiesList.Refresh();

                // Copies the collection's Count into ListTotalCount when a refresh completes.
                PendingActivitiesList.OnRefreshComplete = () =>
                {
                    ListTotalCount = PendingActivitiesList.Count;
                };
            }
        }

        /// <summary>
        /// Started without awaiting from UpdateCountSelection. It clears the accrual list and, when
        /// a target node exists, refills it with the requested accrual type.
        /// </summary>
        private async void GetAccrualsList()
        {
            if (AccrualsList != null)
            {
                AccrualsList.Clear();
            }

            // Starts as POAccrual. Invoice is checked first, then other accruals, then PO.
            // Example: with _isInvoiceAccrualSelected true the request asks for InvoiceAccrual.
            AccrualTypes accrualType = AccrualTypes.POAccrual;
            if (_isInvoiceAccrualSelected)
            {
                accrualType = AccrualTypes.InvoiceAccrual;
            }
            else if (IsOtherAccrualSelected)
            {
                accrualType = AccrualTypes.OtherAccrual;
            }
            else if (IsPOAccrualSelected)
            {
                accrualType = AccrualTypes.POAccrual;
            }

            // With no target node the list is only cleared and no request is sent.
            var menuItem = IsResponsibilityOrLeftManagement ? SelectedTopLevelTree : SelectedChildLevelTree;
            if (menuItem != null)
            {
                List<Contracts.Custom.Accounts.PeriodEndOverviewAccrualDetail> result;

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.FetchAccrualDetailsOverview(new FetchAccrualDetailsOverviewRequest()
                    {
                        UserMenuItem = menuItem,
                        AccrualType = accrualType
                    }, token);

                    // A null or empty result leaves the list empty. Otherwise each detail is
                    // wrapped in a view model and appended.
                    if (result != null && result.Any())
                    {
                        AccrualsList.AddRange(result.Select(x => new PeriodEndOverviewAccrualDetailViewModel(x, NavigationContext)).ToList());
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// An async void wrapper used by the count-card click, which does not await it.
        /// </summary>
        private async void GetFixedAssetsCountList()
        {
            await GetFixedAssetsCountListAsync();
        }

        /// <summary>
        /// Clears the fixed-asset list and reloads it for the target node. When neither
        /// unrecorded-asset card is selected it also recomputes the totals.
        /// </summary>
        private async Task GetFixedAssetsCountListAsync()
        {
            if (FixedAssetsCountList != null)
            {
                FixedAssetsCountList.Clear();
            }

            // Without a target node the request is sent with default type and identifier values.
            var menuItem = IsResponsibilityOrLeftManagement ? SelectedTopLevelTree : SelectedChildLevelTree;
            GetVesselFixedAssetsRequest request = new GetVesselFixedAssetsRequest();
            if (menuItem != null)
            {
                request.UserMenuItemType = menuItem.UserMenuItemType;
                request.Identifier = menuItem.Identifier;
            }
            request.IsFetchInvoiceCount = IsUnrecAssetsInvoiceSelected;
            request.IsFetchLedgerCount = IsUnrecAssetsLedgerSelected;
            // IsFetchAll is true only when neither card flag is set, as after
            // GetPeriodEndCountDetails resets them. A click on one card sends a targeted request
            // instead.
            request.IsFetchAll = (!IsUnrecAssetsInvoiceSelected && !IsUnrecAssetsLedgerSelected);

            if (request != null)
            {
                // Same release-then-take token sequence as the other loads.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    List<VesselFixedAssetsResponse> result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFixedAssetCount(request, token);

                    if (result != null && result.Any())
                    {
                        FixedAssetsCountList.AddRange(result.Select(x => new VesselFixedAssetsCountDetailViewModel(x, NavigationContext)).ToList());

                        // Totals are recomputed only on an all-cards fetch. Example: invoice
                        // counts 3, null and 2 with ledger counts 1, 4 and null give 5, 5 and a
                        // total of 10, because null counts are taken as 0.
                        if(request.IsFetchAll) //sum the count if it is fetched for both controller cards.
                        {
                            UnrecAssetsInvoiceCount = result.Sum(x => x.UnrecordedAssetsInvoiceCount.GetValueOrDefault());
                            UnrecAssetsLedgerCount = result.Sum(x => x.UnrecordedAssetsLedgerCount.GetValueOrDefault());
                            FixedAssetsTotalCount = UnrecAssetsInvoiceCount + UnrecAssetsLedgerCount;
                        }
                    }
                    else
                    {
                        // An empty or null result zeroes all three totals, whether or not the
                        // fetch was targeted.
                        UnrecAssetsInvoiceCount = 0;
                        UnrecAssetsLedgerCount = 0;
                        FixedAssetsTotalCount = 0;
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        #endregion


        #region Cleanup
        /// <summary>
        /// Releases the child view models and collections and drops the cached commands. It writes
        /// to the fields directly, so no change notifications are raised while the screen tears
        /// down.
        /// </summary>
        public override void Cleanup()
        {
            if (_periodEndCountDetails != null)
            {
                // The counts view model has its own Cleanup, which runs before the reference is
                // dropped.
                _periodEndCountDetails.Cleanup();
                _periodEndCountDetails = null;
            }

            if (_pendingActivitiesList != null)
            {
                _pendingActivitiesList.Clear();
                _pendingActivitiesList = null;
            }

            if (_accrualsList != null)
            {
                _accrualsList.Clear();
                _accrualsList = null;
            }
            if (_accrualPieChart != null)
            {
                _accrualPieChart.Clear();
                _accrualPieChart = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            if (_topLevelTree != null)
            {
                _topLevelTree.Clear();
                _topLevelTree = null;
            }

            if (_childLevelTree != null)
            {
                _childLevelTree.Clear();
                _childLevelTree = null;
            }
            
            if (_fixedAssetsCountList != null)
            {
                // The fixed-asset collection is released through its Cleanup; the other
                // collections above are only cleared.
                _fixedAssetsCountList.Cleanup();
                _fixedAssetsCountList = null;
            }
            
            // The selections are cleared through their fields, so the setters' reload logic does
            // not run here.
            _selectedTopLevelTree = null;
            _selectedChildLevelTree = null;
            _navigateToControllerCommand = null;
            _navigateToRollAndClearCommand = null;
            _navigateToExchangeRevalCommand = null;
            _navigateToAccrualCommand = null;
            _refreshCommand = null;
            _onClickCountCommand = null;
            _navigateToControllerConsCommand = null;
            _navigateToAccuralsConsCommand = null;
            _navigateToFixedAssetsCommand = null;
            _navigateFixedAssetInvoiceCommand = null;
            _navigateFixedAssetLedgerCommand = null;

            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
        #endregion
    }
}

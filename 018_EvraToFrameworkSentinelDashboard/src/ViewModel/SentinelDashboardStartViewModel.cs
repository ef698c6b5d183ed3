/*
 * Drives a dashboard screen that shows health data at office, fleet or vessel level for the
 * selection made in a side filter. RefreshAsync reads any navigation parameter and loads the
 * current user. It then creates the side filter or reuses it, and starts
 * GetSentinelDashboardDataAsync, which picks one of three detail view models from the selected
 * menu item type and seeds SentinelHierarchy with a single header node. Drill-down callbacks from
 * the detail view models append nodes to that hierarchy, and NavigateFleetView trims it back when
 * an earlier node is picked, reusing the cached detail view models. Every change of
 * DashboardDetail goes through SetDashboardViewFlag, which recomputes the view flags and then
 * reloads the active-override vessel count, whose request depends on those flags. Export fills a
 * report request from the last hierarchy node and the shown vessel view's colour filter.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.SentinelDashboard.ViewModel.FleetDetails;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.SentinelDashboard.ViewModel.SideFilter;
using EvraTo.Framework.SentinelDashboard.ViewModel.Office;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Contracts.DtoClasses;
using ReportLightTypes = EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModel.Documents;
using System.Threading;
using System;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.SentinelDashboard.ViewModel
{
    /// <summary>
    /// This class contains view model logic for SentinelDashboardStartView
    /// </summary>
    public class SentinelDashboardStartViewModel : BaseNavigationViewModel
    {
        #region  [ Private/Protected/Internal Variables ]

        /// <summary>
        /// Menu item taken from a navigation parameter; while it is set, every refresh puts it into
        /// the start parameter in place of the side filter's own menu item.
        /// </summary>
        private UserMenuItem _selectedVesselItem;
        /// <summary>
        /// Parameter used for the last data load;
        /// GetSentinelOfficeVesselCategoryOverrideDetailRequest also falls back to its menu item
        /// identifier as the fleet id.
        /// </summary>
        private SentinelDashboardStartParameter _param;
        private User _user;
        /// <summary>
        /// Cached detail view models; NavigateFleetView shows these again instead of rebuilding
        /// them when the user steps back in the hierarchy.
        /// </summary>
        private SentinelOfficeViewModel _officeViewModel;
        private FleetVesselViewModel _vesselViewModel;
        private SentinelAllOfficeViewModel _allOfficeViewModel;
        /// <summary>
        /// The five report fields below are cleared at the start of each export and filled by
        /// GetMenuType from the last hierarchy node.
        /// </summary>
        private string _fleetId;
        private string _fleetName;
        private string _officeName;
        private string _vesselId;
        private string _menuType;
        /// <summary>
        /// Fleet id of the fleet last drilled into through ShowFleetVesselsAsync; cleared on every
        /// data load and on hierarchy navigation, and used as FleetId in the override-count request
        /// while a vessel list is shown.
        /// </summary>
        private string _fleetIdentifier;
        /// <summary>
        /// Health colour from navigation; when a navigated load runs, exactly one matching filter
        /// flag is preset, and null or empty selects the show-all flag instead.
        /// </summary>
        private string _healthColor;
        /// <summary>
        /// Default label, restored whenever no model dimension below level 0 is selected in the
        /// all-office view.
        /// </summary>
        private const string TOTALVESSELSWITHACTIVEOVERRIDE = "Total Vessels With Active Overrides:";
        private const string Amber = "Amber";
        private const string Red = "Red";
        private const string Green = "Green";
        /// <summary>
        /// When true, data loads overwrite the request's MenuType from the menu item type and apply
        /// _healthColor to the new detail view model.
        /// </summary>
        private bool _isNavigated;

        #endregion

        #region  [ Binding Properties ]

        /// <summary>
        /// Created once, on the first RefreshAsync; its getters supply the vessel, fleet, user,
        /// menu type and extra identifiers for every detail and override request.
        /// </summary>
        private SentinelDashboardSideFilterViewModel _sentinelDashboardSideView;
        /// <summary>
        /// SentinelDashboardSideView
        /// </summary>
        public SentinelDashboardSideFilterViewModel SentinelDashboardSideView
        {
            get { return _sentinelDashboardSideView; }
            set { Set(() => SentinelDashboardSideView, ref _sentinelDashboardSideView, value); }
        }

        /// <summary>
        /// Breadcrumb of nodes: the first is the header built on each data load, and each
        /// drill-down appends a node linked to the previous one through ParentNode and NextNode;
        /// the last node decides the export parameters.
        /// </summary>
        private SpecialisedObservableCollection<SentinelDashboardFleetHealthDataViewModel> _sentinelHierarchy;
        /// <summary>
        /// SentinelHierarchy
        /// </summary>
        public SpecialisedObservableCollection<SentinelDashboardFleetHealthDataViewModel> SentinelHierarchy
        {
            get { return _sentinelHierarchy; }
            set { Set(() => SentinelHierarchy, ref _sentinelHierarchy, value); }
        }

        /// <summary>
        /// The detail view model currently shown; it is mostly assigned from OnRefreshComplete
        /// callbacks so it switches only once new data is loaded, and each assignment is followed
        /// by SetDashboardViewFlag.
        /// </summary>
        private BaseViewModel _dashboardDetail;
        /// <summary>
        /// Gets or sets Dashboard Detail
        /// </summary>
        public BaseViewModel DashboardDetail
        {
            get { return _dashboardDetail; }
            set { Set(() => DashboardDetail, ref _dashboardDetail, value); }
        }

        /// <summary>
        /// Created lazily for an export and released when its progress completes or when the export
        /// ends.
        /// </summary>
        private ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        /// <summary>
        /// Read-only to the view; only SetDashboardViewFlag changes this and the three view flags
        /// below, and it raises their change notifications itself. Export is offered only for a
        /// vessel list.
        /// </summary>
        private bool _showExport;
        public bool ShowExport
        {
            get { return _showExport; }
        }

        /// <summary>
        /// True while the all-office detail is shown; it also enables the dimension-specific
        /// override label and request fields.
        /// </summary>
        private bool _isOfficeView;
        public bool IsOfficeView
        {
            get { return _isOfficeView; }
        }

        /// <summary>
        /// True while the office detail listing fleets is shown.
        /// </summary>
        private bool _isFleetView;
        public bool IsFleetView
        {
            get { return _isFleetView; }
        }

        /// <summary>
        /// True while a vessel list is shown; RefreshAsync keeps the side filter's vessel panel
        /// closed in this case.
        /// </summary>
        private bool _isFleetVesselView;
        public bool IsFleetVesselView
        {
            get { return _isFleetVesselView; }
        }

        /// <summary>
        /// Result of the last override-count request; also passed on when navigating to the
        /// override details view.
        /// </summary>
        private int _activeOverrideVesselCount = 0;
        public int ActiveOverrideVesselCount
        {
            get { return _activeOverrideVesselCount; }
            set { Set(() => ActiveOverrideVesselCount, ref _activeOverrideVesselCount, value); }
        }


        /// <summary>
        /// Text shown beside the override count; either the total label or one naming the selected
        /// model dimension.
        /// </summary>
        private string _activeOverrideLablel;
        public string ActiveOverrideLabel
        {
            get { return _activeOverrideLablel; }
            set { Set(() => ActiveOverrideLabel, ref _activeOverrideLablel, value); }
        }

        /// <summary>
        /// Name of the office selected in the all-office view when a model dimension below level 0
        /// is selected, otherwise empty.
        /// </summary>
        private string _selectedOfficeName;
        public string SelectedOfficeName
        {
            get { return _selectedOfficeName; }
            set { Set(() => SelectedOfficeName, ref _selectedOfficeName, value); }
        }
        /// <summary>
        /// Created on the first guidance request and kept until cleanup.
        /// </summary>
        private GuidanceDocumentDetailViewModel _guidanceDocumentDetail;
        public GuidanceDocumentDetailViewModel GuidanceDocumentDetail
        {
            get { return _guidanceDocumentDetail; } 
            set { Set(() => GuidanceDocumentDetail, ref _guidanceDocumentDetail, value); }
        }

        #endregion

        #region  [ Commands ]

        /// <summary>
        /// Runs NavigateFleetView with the hierarchy node given as command parameter; created on
        /// first access.
        /// </summary>
        private RelayCommand<SentinelDashboardFleetHealthDataViewModel> _navigateFleetViewCommand;
        /// <summary>
        /// NavigateFleetViewCommand
        /// </summary>
        public RelayCommand<SentinelDashboardFleetHealthDataViewModel> NavigateFleetViewCommand
        {
            get { return _navigateFleetViewCommand ?? (_navigateFleetViewCommand = new RelayCommand<SentinelDashboardFleetHealthDataViewModel>(NavigateFleetView)); }
        }

        /// <summary>
        /// Starts an export that only acts when the shown detail is a vessel list.
        /// </summary>
        private RelayCommand _exportCommand;
        /// <summary>
        /// ExportCommand
        /// </summary>
        public RelayCommand ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(() => ExportReport())); }
        }

        /// <summary>
        /// Creates the guidance document detail the first time it is invoked.
        /// </summary>
        private RelayCommand _navigateToGuidanceDocumentCommand;
        public RelayCommand NavigateToGuidanceDocumentCommand
        {
            get
            {
                return _navigateToGuidanceDocumentCommand ?? (_navigateToGuidanceDocumentCommand = new RelayCommand(() => NavigateToGuidanceDocument()));
            }
        }

        /// <summary>
        /// Opens the view of vessels with active overrides; its can-execute check always returns
        /// true.
        /// </summary>
        private RelayCommand _navigateActiveOverrideDetailsCommand;
        public RelayCommand NavigateActiveOverrideDetailsCommand
        {
            get
            {
                return _navigateActiveOverrideDetailsCommand ?? (_navigateActiveOverrideDetailsCommand = new RelayCommand(NavigateActiveOverrideDetails, CanNavigateActiveOverrideDetails));

            }
        }
        #endregion
        #region [ Public/Constructors]
        /// <summary>
        /// Passes the screen title, tab title and icon to the navigation base; the design-mode
        /// branch does nothing.
        /// </summary>
        public SentinelDashboardStartViewModel()
            : base("Sentinel", "Sentinel", new ResourceIcon("ShieldGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion
        #region [ Overloaded Methods ]

        /// <summary>
        /// Refreshes the data on the ViewModel
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            // Navigation data is read before anything else so that _selectedVesselItem and
            // _isNavigated are ready for the load below, and the user is awaited so the export has
            // a UserId.
            ExtractParameters(parameter);
            await GetCurrentUser();
            // _param is rebuilt on each refresh, either as a fresh start parameter or from the
            // side filter's current one.
            _param = null;
            // First refresh: builds the side filter and subscribes the loader to
            // ApplyFilterAction, so applying a filter reloads the dashboard with the filter's
            // parameter.
            if (SentinelDashboardSideView == null)
            {
                if (_param == null)
                {
                    _param = new SentinelDashboardStartParameter(NavigationContext);
                }
                SentinelDashboardSideView = new SentinelDashboardSideFilterViewModel(_param, NavigationContext);
                SentinelDashboardSideView.ApplyFilterAction += GetSentinelDashboardData;
            }
            else
            {
                // Later refreshes reuse whatever parameter the side filter currently holds.
                _param = SentinelDashboardSideView.SentinelDashboardParameter;
            }
            // The vessels panel stays closed while a vessel list is shown and opens otherwise.
            SentinelDashboardSideView.IsVesselsOpen = !IsFleetVesselView;
            SentinelDashboardSideView.Refresh(_param);

            if (_param != null)
            {
                // A navigated menu item wins over the side filter's selection.
                if (_selectedVesselItem != null)
                {
                    _param.MenuItem = new UserMenuItem();
                    _param.MenuItem = _selectedVesselItem;
                }
                else if (IsFleetVesselView)
                {
                    // In the vessel-list view the parameter's vessel name is resolved before
                    // reloading.
                    await _param.SetVesselName();
                }
                else if (_param.MenuItem == null)
                {
                    // With no menu item at all, the load defaults to the Responsibility menu type.
                    _param.MenuItem = new UserMenuItem { DisplayText = "Responsibilities", UserMenuItemType = UserMenuItemType.Responsibility };
                }
                // Starts the load without awaiting it, so the label below is set before the new
                // detail appears; SetDashboardViewFlag may change the label again after loading.
                GetSentinelDashboardData(_param);
            }
            else
            {
                SentinelDashboardSideView.IsVesselsOpen = !IsFleetVesselView;
            }
            ActiveOverrideLabel = TOTALVESSELSWITHACTIVEOVERRIDE;
        }

        #endregion
        /// <summary>
        /// Only a SentinelDashboardNavigationParameter is read; any other value, including null,
        /// leaves the values from an earlier navigation in place for later refreshes.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            var navParam = parameter as SentinelDashboardNavigationParameter;
            if (navParam != null)
            {
                _selectedVesselItem = navParam.SelectedUserMenuItem;
                _healthColor = navParam.HealthColor;
                _isNavigated = navParam.IsNavigated;
            }
        }

        /// <summary>
        /// Loads the current user's detail
        /// </summary>
        private async Task GetCurrentUser()
        {
            // The busy counter is always released in finally; a cancelled load leaves _user as it
            // was.
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Synchronous entry used by RefreshAsync and by the side filter's apply action: it closes
        /// the vessels panel and starts the async load without awaiting it.
        /// </summary>
        private void GetSentinelDashboardData(SentinelDashboardStartParameter parameter)
        {
            if (SentinelDashboardSideView != null)
            {
                SentinelDashboardSideView.IsVesselsOpen = false;
            }
            var task = GetSentinelDashboardDataAsync(parameter);
        }

        private async Task GetSentinelDashboardDataAsync(SentinelDashboardStartParameter parameter)
        {
            // Cleared so the override-count request falls back to the menu item identifier until a
            // fleet is drilled into again.
            _fleetIdentifier = null;
            AddIsBusy();
            try
            {
                // A null parameter or menu item loads nothing; the busy counter is still raised
                // and lowered.
                if (parameter != null && parameter.MenuItem != null)
                {
                    SentinelDashboardFleetHealthDataViewModel header = null;

                    // True when the menu type is Vessels or one of the thirteen listed types such
                    // as Responsibility, OwnFleets, AllVessels or the detail types; those show a
                    // vessel list. Office goes to the all-office branch, and any other type, such
                    // as Fleet or ManagerOffice, goes to the office branch that lists fleets.
                    if (!(parameter.MenuItem.UserMenuItemType != UserMenuItemType.Responsibility &&
                        parameter.MenuItem.UserMenuItemType != UserMenuItemType.OwnFleets &&
                        parameter.MenuItem.UserMenuItemType != UserMenuItemType.AllVessels &&
                        parameter.MenuItem.UserMenuItemType != UserMenuItemType.AccessForVessels &&
                        parameter.MenuItem.UserMenuItemType != UserMenuItemType.TechnicalSuperintendentDetails &&
                        parameter.MenuItem.UserMenuItemType != UserMenuItemType.OfficeDetails &&
                        parameter.MenuItem.UserMenuItemType != UserMenuItemType.FleetDetails &&
                        parameter.MenuItem.UserMenuItemType != UserMenuItemType.FleetManagerDetails &&
                        parameter.MenuItem.UserMenuItemType != UserMenuItemType.SuperintendentDetails &&
                        parameter.MenuItem.UserMenuItemType != UserMenuItemType.MasterDetails &&
                        parameter.MenuItem.UserMenuItemType != UserMenuItemType.OOWDetails &&
                        parameter.MenuItem.UserMenuItemType != UserMenuItemType.AccessStandardsVesselView &&
                        parameter.MenuItem.UserMenuItemType != UserMenuItemType.StandardDetails) ||
                        parameter.MenuItem.UserMenuItemType == UserMenuItemType.Vessels)
                    {
                        // The header of a vessel list cannot be clicked and takes its name from
                        // GetFleetName.
                        header = new SentinelDashboardFleetHealthDataViewModel
                        {
                            FleetId = parameter.MenuItem.Identifier,
                            FleetName = GetFleetName(parameter),
                            IsClickable = false,
                            UserMenuItemType = parameter.MenuItem.UserMenuItemType
                        };

                        // After navigation, the side filter's menu type is replaced by a code
                        // chosen from the menu item type; types not in the chain get null.
                        // Example: OwnFleets gives "F", Vessels gives "U".
                        if (_isNavigated)
                        {
                            var requestParam = GetSentinelDashboardDetailRequest();
                            requestParam.MenuType = parameter.MenuItem.UserMenuItemType == UserMenuItemType.Responsibility ? "R" :
                            parameter.MenuItem.UserMenuItemType == UserMenuItemType.Vessels ? "U" :
                            parameter.MenuItem.UserMenuItemType == UserMenuItemType.OwnFleets ? "F" :
                            parameter.MenuItem.UserMenuItemType == UserMenuItemType.AccessForVessels ? "C" :
                            parameter.MenuItem.UserMenuItemType == UserMenuItemType.Office || parameter.MenuItem.UserMenuItemType == UserMenuItemType.ManagerOffice ? "O" :
                            null;
                            // With _healthColor "Red" only the red flag is set; null or empty sets
                            // only show-all; any other text sets none of the four flags.
                            _vesselViewModel = new FleetVesselViewModel(NavigationContext, requestParam)
                            {
                                FleetName = parameter.MenuItem.DisplayText,
                                ShowVesselsWithAmberFlag = _healthColor == "Amber",
                                ShowVesselsWithRedFlag = _healthColor == "Red",
                                ShowVesselsWithGreenFlag = _healthColor == "Green",
                                ShowAllVesselsFlag = _healthColor == null || _healthColor == string.Empty,
                                OnRefreshComplete = () =>
                                {
                                    // The callback switches the shown detail only after the new
                                    // data has loaded.
                                    DashboardDetail = _vesselViewModel;
                                    SetDashboardViewFlag();
                                }
                            };
                        }
                        else
                        {
                            _vesselViewModel = new FleetVesselViewModel(NavigationContext, GetSentinelDashboardDetailRequest())
                            {
                                FleetName = parameter.MenuItem.DisplayText,
                                OnRefreshComplete = () =>
                                  {
                                      DashboardDetail = _vesselViewModel;
                                      SetDashboardViewFlag();
                                  }
                            };
                        }
                        // Awaited inside the busy scope, so the busy indicator covers the whole
                        // load.
                        await _vesselViewModel.Refresh(null);
                    }
                    else if (parameter.MenuItem.UserMenuItemType == UserMenuItemType.Office)
                    {
                        // Office selection shows all offices; picking an office drills down
                        // through ShowOfficeVessels, and changing the office or model dimension
                        // only recounts overrides.
                        header = new SentinelDashboardFleetHealthDataViewModel
                        {
                            FleetId = parameter.MenuItem.Identifier,
                            FleetName = parameter.MenuItem.DisplayText,
                            IsClickable = true,
                            UserMenuItemType = parameter.MenuItem.UserMenuItemType
                        };

                        _allOfficeViewModel = new SentinelAllOfficeViewModel(NavigationContext, GetSentinelDashboardDetailRequest())
                        {
                            OnOfficeSelected = ShowOfficeVessels,
                            OnRefreshComplete = () =>
                            {
                                DashboardDetail = _allOfficeViewModel;
                                SetDashboardViewFlag();
                            },
                            OnSelectedOfficeChange = OnAllOfficeChange,
                            OnSelectedModelDimensionChange = OnModelDimensionChange
                        };
                        await _allOfficeViewModel.Refresh();
                    }
                    else
                    {
                        // Any remaining type shows an office view listing fleets, whose fleet
                        // selection drills down through ShowFleetVessels.
                        header = new SentinelDashboardFleetHealthDataViewModel
                        {
                            FleetId = parameter.MenuItem.Identifier,
                            FleetName = parameter.MenuItem.DisplayText,
                            IsClickable = true,
                            UserMenuItemType = parameter.MenuItem.UserMenuItemType
                        };

                        if (_isNavigated)
                        {
                            var requestParam = GetSentinelDashboardDetailRequest();
                            // Same idea as the vessel branch but with a shorter chain:
                            // Responsibility, OwnFleets, Office and ManagerOffice are mapped, and
                            // everything else gives null.
                            requestParam.MenuType = parameter.MenuItem.UserMenuItemType == UserMenuItemType.Responsibility ? "R" :
                            parameter.MenuItem.UserMenuItemType == UserMenuItemType.OwnFleets ? "F" :
                            parameter.MenuItem.UserMenuItemType == UserMenuItemType.Office || parameter.MenuItem.UserMenuItemType == UserMenuItemType.ManagerOffice ? "O" :
                            null;
                            _officeViewModel = new SentinelOfficeViewModel(NavigationContext, requestParam)
                            {
                                OnFleetSelected = ShowFleetVessels,
                                ShowFleetsWithAmberFlag = _healthColor == "Amber",
                                ShowFleetsWithRedFlag = _healthColor == "Red",
                                ShowFleetsWithGreenFlag = _healthColor == "Green",
                                ShowAllFleetsFlag = _healthColor == null || _healthColor == string.Empty,
                                OnRefreshComplete = () =>
                                  {
                                      DashboardDetail = _officeViewModel;
                                      SetDashboardViewFlag();
                                  }
                            };
                        }
                        else
                        {
                            _officeViewModel = new SentinelOfficeViewModel(NavigationContext, GetSentinelDashboardDetailRequest())
                            {
                                OnFleetSelected = ShowFleetVessels,
                                OnRefreshComplete = () =>
                                {
                                    DashboardDetail = _officeViewModel;
                                    SetDashboardViewFlag();
                                }
                            };
                        }
                        await _officeViewModel.Refresh();
                    }
                    // Replaces any earlier hierarchy with a new one holding just the header, so a
                    // new load discards the previous drill-down path.
                    if (header != null)
                    {
                        SentinelHierarchy = new SpecialisedObservableCollection<SentinelDashboardFleetHealthDataViewModel>(NavigationContext)
                        {
                            header
                        };
                    }
                }
            }
            finally
            {
                // Released even if a refresh throws; there is no catch, so the exception ends up
                // in the task that GetSentinelDashboardData discards.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Rewrites the text starting at the first "(" for two menu types. Example: "Lee (ABCD)" as
        /// FleetManagerDetails gives first = 4, Remove(4, 4) leaves "Lee ", and the insert yields
        /// "Lee (Fleet Manager)". SuperintendentDetails removes five characters instead. The text
        /// must contain "(" with enough characters after it, or Remove throws
        /// ArgumentOutOfRangeException; other types return the text unchanged.
        /// </summary>
        private string GetFleetName(SentinelDashboardStartParameter parameter)
        {
            var displayText = parameter.MenuItem.DisplayText;
            var first = displayText.IndexOf("(");
            if (parameter.MenuItem.UserMenuItemType == UserMenuItemType.FleetManagerDetails)
            {
                var fleetManager = "(Fleet Manager)";
                var fleetManagerName = displayText.Remove(first, 4).Insert(first, fleetManager);
                return fleetManagerName;
            }
            else if (parameter.MenuItem.UserMenuItemType == UserMenuItemType.SuperintendentDetails)
            {
                var superIntendentName = "(Fleet Superintendent)";
                var name = displayText.Remove(first, 5).Insert(first, superIntendentName);
                return name;
            }
            else
                return displayText;
        }

        /// <summary>
        /// Each call reads the side filter's current state, so requests built at different times
        /// can differ after the filter changes.
        /// </summary>
        private SentinelDashboardDetailRequest GetSentinelDashboardDetailRequest()
        {
            return new SentinelDashboardDetailRequest
            {
                VesselId = SentinelDashboardSideView.GetVesselId(),
                FleetId = SentinelDashboardSideView.GetIdentifier(),
                MenuType = SentinelDashboardSideView.GetMenuType(),
                UserId = SentinelDashboardSideView.GetUserId(),
                xmlInput = SentinelDashboardSideView.GetOtherIdentifier()
            };
        }

        /// <summary>
        /// Callback given to office view models for a selected fleet; it starts the drill-down
        /// without awaiting it.
        /// </summary>
        private void ShowFleetVessels(SentinelDashboardFleetHealthDataViewModel fleetVessels)
        {
            var task = ShowFleetVesselsAsync(fleetVessels);
        }

        /// <summary>
        /// The node is retyped as Fleet, so GetMenuType later maps it to "F" and NavigateFleetView
        /// treats it through its office-view branch; its id becomes the fleet id for override
        /// counts.
        /// </summary>
        private async Task ShowFleetVesselsAsync(SentinelDashboardFleetHealthDataViewModel fleetVessels)
        {
            if (fleetVessels != null)
            {
                fleetVessels.UserMenuItemType = UserMenuItemType.Fleet;
                _fleetIdentifier = fleetVessels.FleetId;
            }
            if (SentinelHierarchy != null)
            {
                // The new node is linked after the current last node before it is appended,
                // keeping ParentNode and NextNode consistent with list order.
                SentinelDashboardFleetHealthDataViewModel lastNode = SentinelHierarchy.ToList().LastOrDefault();
                if (lastNode != null)
                {
                    lastNode.NextNode = fleetVessels;
                    fleetVessels.ParentNode = lastNode;
                }
                SentinelHierarchy.Add(fleetVessels);
            }

            // A fresh vessel view model is built for each drill-down and is not cached in
            // _vesselViewModel; it is shown at once and the flags are set before its data loads.
            DashboardDetail = new FleetVesselViewModel(NavigationContext, GetSentinelDashboardDetailRequest())
            {
                FleetName = fleetVessels.FleetName
            };
            SetDashboardViewFlag();
            await ((FleetVesselViewModel)DashboardDetail).Refresh(fleetVessels);
        }

        /// <summary>
        /// Handles a click on a hierarchy node: it drops every node after the clicked one and shows
        /// the cached detail view model that matches the clicked node's type, building one if none
        /// exists.
        /// </summary>
        private void NavigateFleetView(SentinelDashboardFleetHealthDataViewModel fleet)
        {
            string fleetId = null;
            if (fleet != null)
            {
                _fleetIdentifier = null;
                if (SentinelHierarchy != null)
                {
                    var selectedNode = SentinelHierarchy.FirstOrDefault(x => x.FleetId == fleet.FleetId);
                    if (selectedNode != null && selectedNode.NextNode != null)
                    {
                        // When an office node is clicked, the id of the node after it (the office
                        // drilled into) is kept so the all-office view can reselect that office.
                        if (selectedNode.UserMenuItemType == UserMenuItemType.Office)
                        {
                            fleetId = selectedNode.NextNode.FleetId;
                        }
                        RemoveOtherNodes(selectedNode.NextNode);
                    }
                }

                // These are the top-level types whose header shows a vessel list.
                if (fleet.UserMenuItemType == UserMenuItemType.Responsibility ||
                    fleet.UserMenuItemType == UserMenuItemType.OwnFleets ||
                    fleet.UserMenuItemType == UserMenuItemType.AllVessels)
                {
                    if (_vesselViewModel != null)
                    {
                        DashboardDetail = _vesselViewModel;
                        SetDashboardViewFlag();
                    }
                    else
                    {
                        _vesselViewModel = new FleetVesselViewModel(NavigationContext, GetSentinelDashboardDetailRequest())
                        {
                            OnRefreshComplete = () =>
                            {
                                DashboardDetail = _vesselViewModel;
                                SetDashboardViewFlag();
                            }
                        };
                        // Started without awaiting; DashboardDetail is set by the callback once
                        // the load finishes.
                        var task = _vesselViewModel.Refresh(null);
                    }
                }

                else if (fleet.UserMenuItemType == UserMenuItemType.Office)
                {
                    if (_allOfficeViewModel != null)
                    {
                        DashboardDetail = _allOfficeViewModel;
                        _allOfficeViewModel.SetSelectedOffice(fleetId);
                        SetDashboardViewFlag();
                    }
                    else
                    {
                        _allOfficeViewModel = new SentinelAllOfficeViewModel(NavigationContext, GetSentinelDashboardDetailRequest())
                        {
                            OnOfficeSelected = ShowOfficeVessels,
                            OnRefreshComplete = () =>
                            {
                                DashboardDetail = _allOfficeViewModel;
                                SetDashboardViewFlag();
                            }
                        };
                        var task = _allOfficeViewModel.Refresh();
                    }
                }
                else
                {
                    if (_officeViewModel != null)
                    {
                        DashboardDetail = _officeViewModel;
                        SetDashboardViewFlag();
                    }
                    else
                    {
                        _officeViewModel = new SentinelOfficeViewModel(NavigationContext, GetSentinelDashboardDetailRequest())
                        {
                            OnFleetSelected = ShowFleetVessels,
                            OnRefreshComplete = () =>
                            {
                                DashboardDetail = _officeViewModel;
                                SetDashboardViewFlag();
                            }
                        };
                        var task = _officeViewModel.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the node matching by FleetId, not by reference, then follows NextNode to remove
        /// the rest. Example: hierarchy [A, B, C] and a click on A calls this with B, which removes
        /// B and then C.
        /// </summary>
        private void RemoveOtherNodes(SentinelDashboardFleetHealthDataViewModel selectedNode)
        {
            if (selectedNode != null)
            {
                var node = SentinelHierarchy.FirstOrDefault(x => x.FleetId == selectedNode.FleetId);
                if (node != null)
                {
                    SentinelHierarchy.Remove(node);
                }

                if (selectedNode.NextNode != null)
                {
                    RemoveOtherNodes(selectedNode.NextNode);
                }
            }
        }

        /// <summary>
        /// Callback from the all-office view, which also supplies the menu type to use for the
        /// chosen office.
        /// </summary>
        private void ShowOfficeVessels(SentinelDashboardOfficeViewDetailViewModel selectedOffice, string menuType)
        {

            var task = ShowOfficeVesselsAsync(selectedOffice, menuType);

        }

        private async Task ShowOfficeVesselsAsync(SentinelDashboardOfficeViewDetailViewModel selectedOffice, string menuType)
        {
            if (selectedOffice != null)
            {
                if (SentinelHierarchy != null)
                {
                    // The new node is typed ManagerOffice, which GetMenuType maps to "O", and it
                    // is clickable for later back-navigation.
                    var officeNode = new SentinelDashboardFleetHealthDataViewModel
                    {
                        FleetId = selectedOffice.OfficeId,
                        FleetName = selectedOffice.OfficeName,
                        IsClickable = true,
                        UserMenuItemType = UserMenuItemType.ManagerOffice
                    };
                    var lastNode = SentinelHierarchy.ToList().LastOrDefault();
                    if (lastNode != null)
                    {
                        lastNode.NextNode = officeNode;
                        officeNode.ParentNode = lastNode;
                    }
                    SentinelHierarchy.Add(officeNode);
                }
                // Built directly instead of through GetSentinelDashboardDetailRequest: FleetId is
                // the office id and MenuType is the value supplied by the caller, while vessel and
                // user ids still come from the side filter.
                var request = new SentinelDashboardDetailRequest
                {
                    VesselId = SentinelDashboardSideView.GetVesselId(),
                    FleetId = selectedOffice.OfficeId,
                    MenuType = menuType,
                    UserId = SentinelDashboardSideView.GetUserId()
                };
                // Replaces the cached office view model, so stepping back to a fleet node later
                // shows this office's fleets.
                _officeViewModel = new SentinelOfficeViewModel(NavigationContext, request)
                {
                    OnFleetSelected = ShowFleetVessels,
                    OnRefreshComplete = () =>
                    {
                        DashboardDetail = _officeViewModel;
                        SetDashboardViewFlag();
                    }
                };
                await _officeViewModel.Refresh();

            }
        }

        /// <summary>
        /// Does nothing unless the shown detail is a vessel list, the only case in which ShowExport
        /// is true.
        /// </summary>
        private void ExportReport()
        {
            if (DashboardDetail is FleetVesselViewModel)
            {
                FleetVesselViewModel obj = DashboardDetail as FleetVesselViewModel;
                var task = PrintDetailAsync(obj);
            }

        }

        private async Task PrintDetailAsync(FleetVesselViewModel obj)
        {
            // Cleared first so values from an earlier export never leak into this one; GetMenuType
            // refills them from the last hierarchy node.
            _fleetId = _fleetName = _officeName = _vesselId = _menuType = null;
            GetMenuType();
            string valueColor = GetValueColor(obj);
            var xmlInput = SentinelDashboardSideView.GetOtherIdentifier();

            AddIsBusy();
            // Releases the current token and creates a new one, the same pair of calls
            // GetSentinelVesselCountWithActiveOverride uses.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // The report definition is looked up by file name; a null result shows an error
                // alert instead of exporting.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename("SENTINEL_FleetVesCategory.rpt", token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Pdf;
                    // Parameters are matched by substring in this order, and only the first match
                    // sets a value, so "@FleetId" is tested before "FleetName". Blank fleet and
                    // office names are sent as empty strings and blank extra input as null.
                    foreach (ReportLightTypes.ReportParameter p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@MenuType"))
                        {
                            p.ValueToSet = new List<object> { _menuType };
                        }
                        else if (p.ParameterName.Contains("@FleetId"))
                        {
                            p.ValueToSet = new List<object> { _fleetId };
                        }
                        else if (p.ParameterName.Contains("@UserId"))
                        {
                            p.ValueToSet = new List<object> { _user?.UserId };
                        }
                        else if (p.ParameterName.Contains("@VesselId"))
                        {
                            p.ValueToSet = new List<object> { _vesselId };
                        }
                        else if (p.ParameterName.Contains("@DimensionCategoryId"))
                        {
                            p.ValueToSet = new List<object> { obj.SelectedModelDimension?.ModelDimensionId };
                        }
                        else if (p.ParameterName.Contains("@ValueColor"))
                        {
                            p.ValueToSet = new List<object> { valueColor };
                        }
                        else if (p.ParameterName.Contains("FleetName"))
                        {
                            p.ValueToSet = new List<object> { string.IsNullOrWhiteSpace(_fleetName) ? string.Empty : _fleetName };
                        }
                        else if (p.ParameterName.Contains("OfficeName"))
                        {
                            p.ValueToSet = new List<object> { string.IsNullOrWhiteSpace(_officeName) ? string.Empty : _officeName };
                        }
                        else if (p.ParameterName.Contains("@InputXML"))
                        {
                            p.ValueToSet = new List<object> { string.IsNullOrWhiteSpace(xmlInput) ? null : xmlInput };
                        }
                    }
                    // The indicator exists before the export starts reporting, and the finally
                    // block removes it even when the export is cancelled.
                    CreateProgess();
                    await new VesselReportServices().ExportSentinelVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found.");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }

        }

        /// <summary>
        /// Amber is checked before green and green before red, so if several flags are set amber
        /// wins; with none set the report gets null.
        /// </summary>
        private string GetValueColor(FleetVesselViewModel obj)
        {
            if (obj.ShowVesselsWithAmberFlag)
            {
                return Amber;
            }
            else if (obj.ShowVesselsWithGreenFlag)
            {
                return Green;
            }
            else if (obj.ShowVesselsWithRedFlag)
            {
                return Red;
            }
            return null;
        }

        /// <summary>
        /// Only one indicator exists at a time, so the completion handler is subscribed once.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Completion of the export's progress removes the indicator, just like the finally block
        /// of the export.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Maps the last hierarchy node's type to a report menu code. Example: hierarchy [office X,
        /// fleet Y] gives Fleet, so _menuType is "F", _fleetId and _fleetName come from Y, and
        /// _officeName from X.
        /// </summary>
        private void GetMenuType()
        {
            if (SentinelHierarchy != null)
            {
                var lastNode = SentinelHierarchy.LastOrDefault();
                if (lastNode != null)
                {
                    switch (lastNode.UserMenuItemType)
                    {
                        case UserMenuItemType.Office:
                        case UserMenuItemType.ManagerOffice:
                            _menuType = "O";
                            break;
                        case UserMenuItemType.Fleet:
                        case UserMenuItemType.OwnFleets:
                            _menuType = "F";
                            break;
                        case UserMenuItemType.Responsibility:
                            _menuType = "R";
                            break;
                        case UserMenuItemType.OfficeDetails:
                            _menuType = "DO";
                            break;
                        case UserMenuItemType.FleetDetails:
                            _menuType = "DF";
                            break;
                        case UserMenuItemType.FleetManagerDetails:
                            _menuType = "DM";
                            break;
                        case UserMenuItemType.SuperintendentDetails:
                            _menuType = "DT";
                            break;
                        case UserMenuItemType.MasterDetails:
                            _menuType = "DG";
                            break;
                        case UserMenuItemType.OOWDetails:
                            _menuType = "DS";
                            break;
                        case UserMenuItemType.AccessStandardsVesselView:
                            _menuType = "VG";
                            break;
                        case UserMenuItemType.StandardDetails:
                            _menuType = "VS";
                            break;
                        case UserMenuItemType.TechnicalSuperintendentDetails:
                            _menuType = "TS";
                            break;
                        default:
                            _menuType = null;
                            break;
                    }
                    // Types without a code, such as Vessels or AllVessels, are treated as a
                    // vessel, so the node's id becomes the vessel id and no fleet or office name
                    // is sent.
                    if (string.IsNullOrWhiteSpace(_menuType))
                    {
                        _vesselId = lastNode.FleetId;
                    }
                    else
                    {
                        _fleetId = lastNode.FleetId;
                        _fleetName = lastNode.FleetName;
                        if (lastNode.ParentNode != null)
                        {
                            _officeName = lastNode.ParentNode.FleetName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the guidance document view model once with fixed attachment parameters; later
        /// calls leave it unchanged.
        /// </summary>
        private void NavigateToGuidanceDocument()
        {
            if(GuidanceDocumentDetail == null)
            {
                GuidanceDocumentDetail = new GuidanceDocumentDetailViewModel(NavigationContext, new AttachmentParameters
                {
                    DocumentSubModule = SubModule.FMEAGeneral,
                    Category = DocumentCategory.GuidanceDocument,
                    SourceId = EnumsHelper.GetKeyValue(DocumentCategoryType.Sentinel),
                    EtxId = "GLAS00000129",
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.Sentinel)
                }, null);
            }
        }

        /// <summary>
        /// Sets the view flags from the runtime type of DashboardDetail; any other non-null type
        /// leaves the previous flags unchanged, and null clears all of them.
        /// </summary>
        private async void SetDashboardViewFlag()
        {
            if (DashboardDetail != null)
            {
                if (DashboardDetail is FleetVesselViewModel)
                {
                    _isFleetVesselView = true;
                    _isFleetView = false;
                    _isOfficeView = false;
                    _showExport = true;
                }
                else if (DashboardDetail is SentinelOfficeViewModel)
                {
                    _isFleetVesselView = false;
                    _isFleetView = true;
                    _isOfficeView = false;
                    _showExport = false;
                }
                else if (DashboardDetail is SentinelAllOfficeViewModel)
                {
                    _isFleetVesselView = false;
                    _isFleetView = false;
                    _isOfficeView = true;
                    _showExport = false;
                }
            }
            else
            {
                _isFleetVesselView = false;
                _isFleetView = false;
                _isOfficeView = false;
                _showExport = false;
            }
            // The flag properties have no setters, so change notifications are raised here by
            // hand.
            RaisePropertyChanged(() => IsFleetVesselView);
            RaisePropertyChanged(() => IsFleetView);
            RaisePropertyChanged(() => IsOfficeView);
            RaisePropertyChanged(() => ShowExport);
            // Runs after the flags are set, because the override request reads _isFleetVesselView
            // and _isOfficeView.
            await GetSentinelVesselCountWithActiveOverride();
        }

        /// <summary>
        /// Always true, so the override details command is always enabled.
        /// </summary>
        private bool CanNavigateActiveOverrideDetails()
        {
            return true;
        }

        /// <summary>
        /// Passes the same request used for the count, plus the count itself, to the override
        /// details view.
        /// </summary>
        private void NavigateActiveOverrideDetails()
        {
            var navigateParam = new SentinelDashboardNavigationParameter()
            {
                OverrideDetailRequest = GetSentinelOfficeVesselCategoryOverrideDetailRequest(),
                VesselOverrideCount = ActiveOverrideVesselCount
            };
            VMService.ModuleNavigationService.SentinelDashboard.NavigateVesselWithActiveOverridesView(NavigationContext, navigateParam);
        }

        /// <summary>
        /// Shares the token slot with the export, so creating a new token here goes through the
        /// same release call. A cancelled count keeps the previous value, and the label below is
        /// still updated.
        /// </summary>
        private async Task GetSentinelVesselCountWithActiveOverride()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ActiveOverrideVesselCount = await VMService.DataService.SSSentinelAPI.GetSentinelVesselCountWithActiveOverride(GetSentinelOfficeVesselCategoryOverrideDetailRequest(), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A dimension below level 0 gives a label naming that dimension together with the
            // selected office; level 0 or no selection restores the total label.
            if (_isOfficeView && _allOfficeViewModel != null && _allOfficeViewModel.SelectedModelDimension != null && _allOfficeViewModel.SelectedModelDimension.ModelDimensionLevel != 0)
            {
                ActiveOverrideLabel = string.Format("Vessels With {0} Overrides", _allOfficeViewModel.SelectedModelDimension.ModelDimensionName);
                SelectedOfficeName = _allOfficeViewModel.SelectedOffice != null ? _allOfficeViewModel.SelectedOffice.OfficeName : null;
            }
            else
            {
                ActiveOverrideLabel = TOTALVESSELSWITHACTIVEOVERRIDE;
                SelectedOfficeName = string.Empty;
            }
        }

        /// <summary>
        /// Builds the override-count request from the side filter and the current view. The fleet
        /// id depends on the view: the drilled fleet in a vessel list, the selected office in the
        /// all-office view, and nothing otherwise.
        /// </summary>
        private SentinelOfficeVesselCategoryOverrideDetailRequest GetSentinelOfficeVesselCategoryOverrideDetailRequest()
        {
            var request = new SentinelOfficeVesselCategoryOverrideDetailRequest();
            request.VesselId = SentinelDashboardSideView.GetVesselId();
            request.MenuType = SentinelDashboardSideView.GetMenuType();
            request.xmlInput = SentinelDashboardSideView.GetOtherIdentifier();
            if (_isFleetVesselView)
            {
                request.FleetId = _fleetIdentifier;
            }
            request.UserId= SentinelDashboardSideView.GetUserId();
            // In a vessel list without a drilled fleet, the loaded menu item's identifier serves
            // as the fleet id.
            if(_isFleetVesselView && _param != null && string.IsNullOrWhiteSpace(_fleetIdentifier))
            {
                request.FleetId = _param?.MenuItem?.Identifier;
            }
            // For a level-0 dimension no dimension ids are sent. For an override dimension, its
            // parent's id goes in ModelDimensionId and its own id in OverrideDimensionId. Example:
            // override dimension 7 under parent 3 gives ModelDimensionId 3 and OverrideDimensionId
            // 7.
            if (_isOfficeView && _allOfficeViewModel != null && _allOfficeViewModel.SelectedModelDimension != null)
            {
                if (_allOfficeViewModel.SelectedModelDimension.ModelDimensionLevel != 0)
                {
                    if (!_allOfficeViewModel.SelectedModelDimension.IsOverride)
                    {
                        request.ModelDimensionId = _allOfficeViewModel.SelectedModelDimension.ModelDimensionId;
                    }
                    else
                    {
                        request.ModelDimensionId = _allOfficeViewModel.SelectedModelDimension.ParentModelDimension.ModelDimensionId;
                        request.OverrideDimensionId = _allOfficeViewModel.SelectedModelDimension.ModelDimensionId;
                    }
                }
                // In the all-office view the selected office id replaces any fleet id set above,
                // and no selected office gives null.
                request.FleetId = _allOfficeViewModel.SelectedOffice != null ? _allOfficeViewModel.SelectedOffice.OfficeId : null;
            }
            return request;
        }

        /// <summary>
        /// Raised by the all-office view when its office changes; it only recounts overrides,
        /// without awaiting the result.
        /// </summary>
        private void OnAllOfficeChange()
        {
            var task = GetSentinelVesselCountWithActiveOverride();
        }

        /// <summary>
        /// Raised by the all-office view when its model dimension changes; it recounts overrides in
        /// the same way.
        /// </summary>
        private void OnModelDimensionChange()
        {
            var task = GetSentinelVesselCountWithActiveOverride();
        }

        #region  [ Cleanup ]

        /// <summary>
        /// Cleans up each child view model and clears its field directly, so no change
        /// notifications fire. The command fields are cleared so any later access builds new
        /// commands.
        /// </summary>
        public override void Cleanup()
        {
            if (_sentinelDashboardSideView != null)
            {
                ((BaseViewModel)_sentinelDashboardSideView).Cleanup();
                _sentinelDashboardSideView = null;
            }

            if (_selectedVesselItem != null)
            {
                _selectedVesselItem = null;
            }
            if (_param != null)
            {
                _param = null;
            }
            if (_sentinelHierarchy != null)
            {
                _sentinelHierarchy.Cleanup();
                _sentinelHierarchy = null;
            }
            if (_dashboardDetail != null)
            {
                _dashboardDetail.Cleanup();
                _dashboardDetail = null;
            }
            if (_officeViewModel != null)
            {
                _officeViewModel.Cleanup();
                _officeViewModel = null;
            }
            if(_guidanceDocumentDetail != null)
            {
                ((BaseViewModel)_guidanceDocumentDetail).Cleanup();
                _guidanceDocumentDetail = null;
            }
            if (_vesselViewModel != null)
            {
                _vesselViewModel.Cleanup();
                _vesselViewModel = null;
            }
            _navigateFleetViewCommand = null;
            _exportCommand = null;
            _navigateToGuidanceDocumentCommand = null;
            base.Cleanup();
        }

        /// <summary>
        /// Unsubscribes before dropping the indicator so its completion handler no longer calls
        /// back into this view model.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        #endregion
    }
}

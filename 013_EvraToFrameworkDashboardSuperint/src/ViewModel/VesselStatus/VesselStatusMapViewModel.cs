/*
 * Drives a dashboard tile that shows the fleet, or one vessel, on an embedded Chromium page.
 * Refresh decides from the dashboard parameters whether to reload and works out which vessel ids
 * to show. LoadFleet then pages through vessel previews to fill Vessels and builds FleetTrackerURL
 * from their IMO numbers. When the view hands over its browser, the PropertyChanged handler
 * installs a download handler and exposes a broker built around this view model to the page's
 * JavaScript. A messenger subscription answers map maximise requests with the first checked
 * vessel, and Cleanup undoes the subscriptions and releases the vessel, port and crew data.
 */
using CefSharp;
using CefSharp.Wpf;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Contracts.Custom.VesselStatus;
using EvraTo.Contracts.DtoClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Chromium;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Dashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.VesselStatus
{
    internal class VesselStatusMapViewModel : TileViewModel, IVesselWeatherRoutingViewModel
    {
        #region Variables

        /// <summary>
        /// Filter id of the last accepted Refresh; Refresh compares it with the incoming
        /// SelectedFilterId to decide whether a new filter forces a reload.
        /// </summary>
        private string _selectedId;
        /// <summary>
        /// False until a Refresh passes its checks, so the first refresh that meets the visibility
        /// and view key conditions always loads, even when type and filter match.
        /// </summary>
        bool _isInitialised = false;
        /// <summary>
        /// Parameters of the last accepted Refresh; GetPortInfo and GetCrewInfo read their filter
        /// flags from it and fall back to all-false flags and type 0 when it is null.
        /// </summary>
        private DashboardContentParameters _navParameter;
        /// <summary>
        /// Rebuilt on each accepted Refresh with the vessel ids to show; LoadFleet sends it with
        /// every page request.
        /// </summary>
        private VesselPreviewFilter _vesselPreviewFilter;
        /// <summary>
        /// Fleet tracker base address from app settings, kept without a trailing slash so LoadFleet
        /// can append "/Home/Index".
        /// </summary>
        private string _baseFleetTrackerUrl;
        private List<PortPlanningDetails> _ports;
        private List<CrewDetails> _crewInfo;
        private bool _isSingleVesselView;
        private bool _isCollapseVisible;

        public List<PortPlanningDetails> Ports
        {
            get => _ports;
            set => Set(ref _ports, value);
        }

        public List<CrewDetails> CrewInfo
        {
            get => _crewInfo;
            set => Set(ref _crewInfo, value);
        }

        public bool IsSingleVesselView
        {
            get => _isSingleVesselView;
            set
            {
                Set(ref _isSingleVesselView, value);
                // Showing a single vessel opens the collapsible side panel and the fleet view
                // closes it; CollapseSide can toggle it afterwards.
                IsCollapseVisible = IsSingleVesselView;
            }
        }

        public bool IsCollapseVisible
        {
            get => _isCollapseVisible;
            set => Set(() => IsCollapseVisible, ref _isCollapseVisible, value);
        }

        #region Vessels

        private SpecialisedObservableCollection<VesselPreviewViewModel> _vessels;

        /// <summary>
        /// Gets or sets the Vessels.
        /// The Vessels.
        /// </summary>
        public SpecialisedObservableCollection<VesselPreviewViewModel> Vessels
        {
            get => _vessels;
            set => this.Set(() => this.Vessels, ref _vessels, value);
        }

        #endregion

        #region Vessel

        private VesselPreviewViewModel _vessel;

        /// <summary>
        /// Gets or sets the Vessel.
        /// The Vessel.
        /// </summary>
        public VesselPreviewViewModel Vessel
        {
            get => this._vessel;
            set => this.Set(() => this.Vessel, ref this._vessel, value);
        }

        #endregion

        #endregion

        #region Constructors

        public VesselStatusMapViewModel(IEventAggregator eventAggregator) : base(eventAggregator, "VesselStatusMapView", true)
        {
            _baseFleetTrackerUrl = ConfigurationManager.AppSettings["FleetTrackerURL"];

            // Only one trailing slash is removed. A missing setting leaves the field null, which
            // the URL interpolation in LoadFleet renders as empty text.
            if (!string.IsNullOrWhiteSpace(_baseFleetTrackerUrl) && _baseFleetTrackerUrl.EndsWith("/"))
            {
                _baseFleetTrackerUrl = _baseFleetTrackerUrl.Substring(0, _baseFleetTrackerUrl.Length - 1);
            }

            // Watches its own property changes so the browser is set up as soon as WebBrowser is
            // assigned; Cleanup removes this subscription.
            this.PropertyChanged += VesselStatusMapViewModel_PropertyChanged;

            // Any bool sent with this token triggers the reply in OnMinimisingVesselPosionMap; the
            // value itself is ignored.
            Messenger.Default.Register<bool>(this, "OnMarinMaxVesselPosionMap", OnMinimisingVesselPosionMap); 
        }

        /// <summary>
        /// Loads port planning rows for the current dashboard filter into Ports, also copying the
        /// stored filter id into SelectedId. A failed call is swallowed and Ports keeps its
        /// previous value.
        /// </summary>
        private async Task GetPortInfo()
        {
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;
            int typeId = 0;

            if (_navParameter != null)
            {
                isEnteringMgmt = _navParameter.IsEnteringMgmt;
                isLeftMgmt = _navParameter.IsLeftMgmt;
                isLeavingMgmt = _navParameter.IsLeavingMgmt;
                typeId = _navParameter.TypeId;
                SelectedId = _navParameter.SelectedFilterId;
            }

            try
            {
                Ports = await VMService.DataService.SuperintendentDashboardService.GetPortPlanningDetails(typeId,
                        isEnteringMgmt, isLeftMgmt, isLeavingMgmt, SelectedId);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the same filter handling as GetPortInfo to load crew activity rows into CrewInfo,
        /// then computes each row's DaysLeft.
        /// </summary>
        private async Task GetCrewInfo()
        {
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;
            int typeId = 0;

            if (_navParameter != null)
            {
                isEnteringMgmt = _navParameter.IsEnteringMgmt;
                isLeftMgmt = _navParameter.IsLeftMgmt;
                isLeavingMgmt = _navParameter.IsLeavingMgmt;
                typeId = _navParameter.TypeId;
                SelectedId = _navParameter.SelectedFilterId;
            }

            try
            {
                CrewInfo = await VMService.DataService.SuperintendentDashboardService.GetActivitiesOverviewCrew(typeId,
                        isEnteringMgmt, isLeftMgmt, isLeavingMgmt, SelectedId);
            }
            catch (Exception)
            {
            }

            if (CrewInfo != null && CrewInfo.Any())
            {
                foreach (var crew in CrewInfo)
                {
                    // Whole calendar days from today to the end date, ignoring time of day: an end
                    // date three days ahead gives 3, and yesterday gives -1.
                    crew.DaysLeft = (crew.SetEndDate.Value.Date - DateTime.Today.Date).Days;
                }
            }
        }

        private void VesselStatusMapViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(WebBrowser):
                    // A null value skips setup, so only a real browser gets the handler and
                    // binding.
                    if (WebBrowser != null)
                    {
                        WebBrowser.DownloadHandler = new DownloadHandler();
                        // Binds the broker under the JavaScript name vwrBroker with asynchronous
                        // binding (the third argument), so the page's calls into the broker return
                        // promises.
                        WebBrowser.JavascriptObjectRepository.Register("vwrBroker", new VesselWeatherRoutingBroker(this), true, BindingOptions.DefaultBinder);
                    }
                    break;
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Replaces Vessels with a new collection and fills it page by page. Each response's paging
        /// data is copied into the request and the page number advanced past the one returned. The
        /// loop stops when that number reaches the reported TotalPages, or when a response is null
        /// or empty. Any exception ends the load silently, keeping the vessels gathered so far and
        /// leaving FleetTrackerURL unchanged.
        /// </summary>
        private async Task LoadFleet()
        {
            var token = GetCurrentCancellationToken();

            try
            {
                Vessels = new SpecialisedObservableCollection<VesselPreviewViewModel>(NavigationContext);

                var request = new PagedRequest();

                int totalPages = 1;

                do
                {
                    var corePageRequest = new CorePagedRequest<VesselPreviewFilter>(request, _vesselPreviewFilter);
                    var data = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselPreviewsPaged(corePageRequest, token);
                    if (data != null && data.Result != null && data.Result.Any())
                    {
                        request.TotalRecords = data.TotalRecords;
                        request.PageSize = data.PageSize;
                        request.PageNumber = data.PageNumber + 1;

                        totalPages = data.TotalPages;
                        this.Vessels.AddRange(data.Result.Select(x => new VesselPreviewViewModel(NavigationContext, x, null)));
                    }
                    else
                    {
                        break;
                    }
                }
                while (request.PageNumber < totalPages);

                // At most 90 IMO numbers go into the query, each as its own imoList parameter:
                // IMOs 1234567 and 7654321 give "imoList=1234567&imoList=7654321". With no vessels
                // the query is empty and the URL ends in "?".
                var imoList = this.Vessels != null && this.Vessels.Any()
                                ? this.Vessels.Count() <= 90 ? string.Join("&", Vessels.Select(s => $"imoList={s.Entity.Imo}"))
                                    : string.Join("&", Vessels.Select(s => $"imoList={s.Entity.Imo}").Take(90))
                                : string.Empty;
                FleetTrackerURL = $"{_baseFleetTrackerUrl}/Home/Index?{imoList}";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bound to CollapseSideCommand; flips the side panel in either view mode.
        /// </summary>
        public void CollapseSide()
        {
            IsCollapseVisible = !IsCollapseVisible;
        }

        /// <summary>
        /// Method to Navigate to Dashboard on the vessel with given ID.
        /// </summary>
        /// <param name="vesselId">Vessel Id to navigate to Dashboard for Vessel</param>
        public void NavigateVesselDashboard(string vesselId)
        {
            // Invoke runs the navigation on the application's UI thread and blocks until it
            // returns, so these methods can be called from any thread.
            Application.Current.Dispatcher.Invoke(() =>
            {
                VMService.ModuleNavigationService.Home.NavigateVesselOverview(vesselId);
            });
        }

        /// <summary>
        /// Method to Navigate to Vessel Details Page.
        /// </summary>
        /// <param name="vesselId"></param>
        public void NavigateVesselDetails(string vesselId)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(vesselId);
            });
        }

        //Navigates to voyage reporting
        public void NavigateVoyageReporting(string vesselId, string vesselName)
        {
            // Opens voyage reporting for the given vessel with a filter from 30 days before to 30
            // days after the current time.
            Application.Current.Dispatcher.Invoke(() =>
            {
                var startDate = DateTime.Now.AddDays(-30);
                var endDate = DateTime.Now.AddDays(30);

                VMService.ModuleNavigationService.VoyageReporting.NavigateStart(new VoyageListParameter()
                {
                    FilterStartDate = startDate,
                    FilterEndDate = endDate,
                    VesselDetail = new VesselPreview() { Id = vesselId, Name = vesselName },
                    VesselId = vesselId
                });
            });
        }

        public override async void Refresh(DashboardContentParameters parameter)
        {
            // Reloads only when parameters exist, IsAlwaysRefresh and IsVesselMapVisible are set,
            // and the view key is blank or "VesselStatusView". Even then it needs one of these: a
            // nonzero type with a new filter id, a type differing from TypeId, auto refresh on, or
            // no load yet. Example: after the first load, the same type and filter with
            // IsAutoRefresh false is skipped, but the same call with IsAutoRefresh true reloads.
            if (parameter != null && parameter.IsAlwaysRefresh && parameter.IsVesselMapVisible && (string.IsNullOrWhiteSpace(parameter.ViewKey) || (!string.IsNullOrWhiteSpace(parameter.ViewKey) && parameter.ViewKey.Equals("VesselStatusView")))
                && ((parameter.SelectedFilterId != _selectedId && parameter.TypeId != 0) || !(parameter.TypeId == TypeId && parameter.IsAutoRefresh == false) || !_isInitialised))
            {
                _isInitialised = true;

                // Clears busy state left by any earlier refresh before marking this one; the
                // finally block removes it even when loading fails.
                ClearIsBusy();
                AddIsBusy();

                try
                {
                    _navParameter = parameter;
                    // _selectedId and TypeId become the values the next Refresh call compares
                    // against.
                    _selectedId = _navParameter.SelectedFilterId;
                    TypeId = _navParameter.TypeId;
                    // A fresh filter on each refresh, so vessel ids from an earlier type never
                    // carry over.
                    _vesselPreviewFilter = new VesselPreviewFilter() { SearchText = "%" };

                    // Type 1 means a single selected vessel, and its id filters the fleet. Vessel
                    // is read after LoadFleet runs, so it holds the first entry of the new load.
                    if (TypeId == 1)
                    {
                        IsSingleVesselView = true;
                        // The selected filter id itself is the only vessel id requested.
                        _vesselPreviewFilter.VesselIds = new List<string> { _selectedId };
                    }
                    else
                    {
                        IsSingleVesselView = false;
                        // Drops the vessel from an earlier single-vessel view before the fleet
                        // loads.
                        Vessel = null;

                        bool isEnteringMgmt = false;
                        bool isLeftMgmt = false;
                        bool isLeavingMgmt = false;
                        int typeId = 0;

                        if (_navParameter != null)
                        {
                            isEnteringMgmt = _navParameter.IsEnteringMgmt;
                            isLeftMgmt = _navParameter.IsLeftMgmt;
                            isLeavingMgmt = _navParameter.IsLeavingMgmt;
                            typeId = _navParameter.TypeId;
                            SelectedId = _navParameter.SelectedFilterId;
                        }
                        // For fleet types the ids come from the dashboard service, using the
                        // management flags and filter from the stored parameters.
                        _vesselPreviewFilter.VesselIds = await VMService.DataService.SuperintendentDashboardService.GetVesselIds(typeId,
                        isEnteringMgmt, isLeftMgmt, isLeavingMgmt, SelectedId);
                    }

                    await LoadFleet();

                    if (TypeId == 1)
                        Vessel = Vessels?.FirstOrDefault();
                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Runs after loading and after busy state is removed, and only for refreshes that
                // passed the checks above.
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Replies with Identifier "Maximized" and, when any vessel with data is checked, puts the
        /// Id of the first such vessel in Description; otherwise Description stays unset.
        /// </summary>
        private void OnMinimisingVesselPosionMap(bool obj)
        {
            var message = new Lookup() { Identifier = "Maximized" };

            if (Vessels != null && Vessels.Any(x => x.Entity != null && x.IsChecked == true))
            {
                message.Description = Vessels.Where(x => x.Entity != null && x.IsChecked == true).FirstOrDefault().Entity.Id;
            }

            Messenger.Default.Send(message, "OnMarinMinMaxVesselPosionMap");
        }

        /// <summary>
        /// Detaches the messenger and property-change subscriptions first, so nulling WebBrowser
        /// and the collections below runs no handler of this class. Each vessel preview is cleaned
        /// before its collection is.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "OnMarinMaxVesselPosionMap", OnMinimisingVesselPosionMap);

            this.PropertyChanged -= VesselStatusMapViewModel_PropertyChanged;

            _vesselPreviewFilter = null;
            _navParameter = null;

            WebBrowser = null;

            if (_collapseSideCommand != null)
                _collapseSideCommand = null;

            if (Vessel != null)
            {
                Vessel.Cleanup();
                Vessel = null;
            }

            if (Vessels != null)
            {
                foreach (var obj in Vessels)
                {
                    obj.Cleanup();
                }

                Vessels.Cleanup();
                Vessels = null;
            }

            if (Ports != null)
            {
                Ports.Clear();
                Ports = null;
            }

            if (CrewInfo != null)
            {
                CrewInfo.Clear();
                CrewInfo = null;
            }

            base.Cleanup();
        }

        #endregion

        #region WebBrowser

        private IWpfWebBrowser _webBrowser;

        public IWpfWebBrowser WebBrowser
        {
            get => _webBrowser;
            set => this.Set(() => this.WebBrowser, ref _webBrowser, value);
        }

        private string _fleetTrackerURL;

        /// <summary>
        /// Gets or sets the FleetTrackerURL.
        /// The FleetTrackerURL.
        /// </summary>
        public string FleetTrackerURL
        {
            get => this._fleetTrackerURL;
            set => this.Set(() => this.FleetTrackerURL, ref this._fleetTrackerURL, value);
        }

        #endregion

        #region CollapseSideCommand

        private RelayCommand _collapseSideCommand;

        /// <summary>
        /// Created on first access and then reused; Cleanup drops it, so a later access builds a
        /// new one.
        /// </summary>
        public RelayCommand CollapseSideCommand => _collapseSideCommand
            ?? (_collapseSideCommand = new RelayCommand(CollapseSide));

        #endregion
    }
}

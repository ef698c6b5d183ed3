/*
 * Drives a dashboard of management-of-change counts, with one row per vessel, a detail list for
 * whichever summary cell the user opens, and links to other modules. The constructor starts
 * RefreshDashboard without awaiting it. In vessel view that method loads the rows and the vessel
 * header in parallel. Otherwise it creates a side view, and each applied filter there calls
 * RefreshDashboardDetail to pick a scope and reload the rows through GetVesselManagementOfChange.
 * Each row calls back into GetSummaryData, which toggles a cell open or closed; SetMOCDetail then
 * fills MocLandingSummaryDetail and the _parameter read by the two browse handlers. Every load
 * cancels the previous token before creating its own, and the fields _vesselId, _prevVesselId and
 * _selectedVesselName carry the open cell's vessel between these steps.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using OfficeManagementOfChangeDashboardResponse = EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeManagementOfChangeDashboardResponse;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;


namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class OfficeManagementOfChangeDashboardViewModel : BaseViewModel
    {
        /// <summary>
        /// Vessel id of the row whose summary cell is currently open, or null when none is.
        /// GetSummaryData compares a click against it to decide between opening and closing. The
        /// selection logic highlights the row whose VesselId equals it.
        /// </summary>
        private string _prevVesselId;
        /// <summary>
        /// Name of the vessel from the last clicked cell; both browse handlers send it as
        /// "VesselName".
        /// </summary>
        private string _selectedVesselName;
        /// <summary>
        /// Both flags go into every dashboard request, and the extra-filter toggle buttons write
        /// them before reloading.
        /// </summary>
        private bool _showExpiredPermit;
        private bool _showOpenEscalation;
        /// <summary>
        /// Starts true, so the display text shows until SetDisplayTextVisibility first runs at the
        /// start of a load.
        /// </summary>
        private bool _showDisplayText = true;
        /// <summary>
        /// Built by SetMOCDetail for the opened summary type. Both browse handlers do nothing while
        /// it is null, so navigation needs a cell to have been opened first.
        /// </summary>
        private OfficeManagementOfChangeStartParameters _parameter;
        public bool ShowDisplayText
        {
            get
            {
                return _showDisplayText;
            }
            set
            {
                // MVVM Light's Set stores the value and raises PropertyChanged only when the value
                // differs, and it returns whether it did.
                this.Set(() => this.ShowDisplayText, ref _showDisplayText, value);
            }
        }
        private bool _isVesselSelected;
        /// <summary>
        /// True when the current scope has a non-blank Identifier, meaning a single vessel rather
        /// than the marine-wide scope.
        /// </summary>
        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set
            {
                Set(() => this.IsVesselSelected, ref _isVesselSelected, value);
            }
        }

        private int _vesselCount;
        /// <summary>
        /// Set to the row count after each load, including zero when the service returns nothing.
        /// </summary>
        public int VesselCount
        {
            get { return _vesselCount; }
            set
            {
                Set(() => this.VesselCount, ref _vesselCount, value);
            }
        }

        private UserMenuItem _selectedVessel;
        /// <summary>
        /// Describes the current scope. When GetFleetId gives nothing, its Identifier becomes the
        /// request's VesselId.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                Set(() => this.SelectedVessel, ref _selectedVessel, value);
            }
        }

        private VesselPostionViewModel _vesselNextPosition;
        public VesselPostionViewModel VesselNextPosition
        {
            get { return _vesselNextPosition; }
            set
            {
                // RemainingDaysStatus is computed from this object, so the binding is told to
                // re-read it whenever a different position is assigned.
                if (Set(() => this.VesselNextPosition, ref _vesselNextPosition, value))
                {
                    this.RaisePropertyChanged(() => this.RemainingDaysStatus);
                }
            }
        }

        /// <summary>
        /// Text for days to arrival. Zero or negative values give "Arrived", 1 gives "1 Day to go"
        /// and 5 gives "5 Days to go". It is empty when there is no position or no entity.
        /// </summary>
        public string RemainingDaysStatus
        {
            get
            {
                if (VesselNextPosition != null && VesselNextPosition.Entity != null)
                {
                    return VesselNextPosition.Entity.RemainingDaysforArrival <= 0
                              ? "Arrived" :
                              VesselNextPosition.Entity.RemainingDaysforArrival == 1
                            ? string.Format("{0} Day to go", VesselNextPosition.Entity.RemainingDaysforArrival)
                            : string.Format("{0} Days to go", VesselNextPosition.Entity.RemainingDaysforArrival);

                }
                else return "";
            }
        }

        /// <summary>
        /// Several methods write the backing field directly, and that raises no change
        /// notification. It holds the vessel used as VesselId in detail requests and in navigation.
        /// </summary>
        private string _vesselId;
        public string VesselId
        {
            get { return _vesselId; }
            set
            {
                Set(() => this.VesselId, ref _vesselId, value);
            }
        }

        private string _vesselName;
        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                Set(() => this.VesselName, ref _vesselName, value);
            }
        }

        private SpecialisedObservableCollection<OfficeManagementOfChangeDashboardResponseViewModel> _vesselManagementOfChange;
        /// <summary>
        /// The per-vessel summary rows. Each load replaces the whole collection and never edits it
        /// in place.
        /// </summary>
        public SpecialisedObservableCollection<OfficeManagementOfChangeDashboardResponseViewModel>
            VesselManagementOfChange
        {
            get { return _vesselManagementOfChange; }
            set
            {
                Set(() => this.VesselManagementOfChange, ref _vesselManagementOfChange, value);
            }
        }

        private OfficeManagementOfChangeDashboardResponseViewModel _selectedVesselManagemntOfChange;
        public OfficeManagementOfChangeDashboardResponseViewModel SelectedVesselManagemntOfChange
        {
            get { return _selectedVesselManagemntOfChange; }
            set
            {
                // After a real change, this setter replaces the assigned value with its own
                // choice. If _prevVesselId matches a row, that row wins. If _prevVesselId is
                // blank, the result is null. The assigned value stays only when _prevVesselId is
                // set but matches no row.
                if (Set(() => this.SelectedVesselManagemntOfChange, ref _selectedVesselManagemntOfChange, value))
                {
                    if (this.VesselManagementOfChange != null && this.VesselManagementOfChange.Any())
                    {
                        // Clears the highlight on every row first, so at most one row ends up
                        // marked by the code below.
                        this.VesselManagementOfChange.ToList().ForEach(x => x.IsSelected = false);
                        if (!string.IsNullOrWhiteSpace(_prevVesselId))
                        {

                            var isExist = this.VesselManagementOfChange.Where(x => x.VesselId == _prevVesselId).FirstOrDefault();
                            if (isExist != null)
                            {
                                isExist.IsSelected = true;
                                // Writes the field rather than the property, because assigning the
                                // property would re-enter this setter. Notification is then raised
                                // by hand.
                                _selectedVesselManagemntOfChange = isExist;
                                this.RaisePropertyChanged(() => this.SelectedVesselManagemntOfChange);
                            }
                        }
                        else
                        {
                            _selectedVesselManagemntOfChange = null;
                            this.RaisePropertyChanged(() => this.SelectedVesselManagemntOfChange);
                        }
                    }
                }
            }
        }

        private OfficeManagementOfChangeSideViewModel _sideView;
        /// <summary>
        /// Created only outside vessel view, by RefreshDashboard. In vessel view it stays null.
        /// </summary>
        public OfficeManagementOfChangeSideViewModel SideView
        {
            get { return _sideView; }
            set
            {
                Set(() => this.SideView, ref _sideView, value);
            }
        }

        private int _monthCount;
        /// <summary>
        /// Filled by RefreshDashboard from global settings, with 3 used when the setting is 0.
        /// SetMOCDetail passes it as the format argument for the two closed-type captions.
        /// </summary>
        public int MonthCount
        {
            get { return _monthCount; }
            set
            {
                Set(() => this.MonthCount, ref _monthCount, value);
            }
        }

        private object _dashboardDetails;
        /// <summary>
        /// Holds MocLandingSummaryDetail once a cell has been opened. Until then it is null.
        /// </summary>
        public object DashboradDetails
        {
            get { return _dashboardDetails; }
            set { Set(() => this.DashboradDetails, ref _dashboardDetails, value); }
        }

        private MenuItem _extraFilter;
        public MenuItem ExtraFilter
        {
            get
            {
                // Built on first read and then cached for the life of the view model.
                return _extraFilter ?? (_extraFilter = this.GetExtraFiltersMenus());
            }
        }

        private OfficeMOCStatisticSummaryDetailCollection _mocLandingSummaryDetail;
        /// <summary>
        /// Created the first time a cell opens and reused afterwards. Each later open only replaces
        /// InputRequest and calls RefreshCollection.
        /// </summary>
        public OfficeMOCStatisticSummaryDetailCollection MocLandingSummaryDetail
        {
            get { return _mocLandingSummaryDetail; }
            set { Set(() => this.MocLandingSummaryDetail, ref _mocLandingSummaryDetail, value); }
        }

        private string _selectedValue;
        /// <summary>
        /// Caption of the opened cell. SelectedValueCount holds that cell's ValueData.
        /// </summary>
        public string SelectedValue
        {
            get { return _selectedValue; }
            set { Set(() => this.SelectedValue, ref _selectedValue, value); }
        }

        private int _selectedValueCount;
        public int SelectedValueCount
        {
            get { return _selectedValueCount; }
            set { Set(() => this.SelectedValueCount, ref _selectedValueCount, value); }
        }

        private bool _isEscalataion;
        /// <summary>
        /// This flag and the column and clickability flags below are reset at the top of
        /// SetMOCDetail and then changed per summary type.
        /// </summary>
        public bool IsEscalataion
        {
            get { return _isEscalataion; }
            set { Set(() => this.IsEscalataion, ref _isEscalataion, value); }
        }

        private bool _isEscalationStatusColumnVisible;
        public bool IsEscalationStatusColumnVisible
        {
            get { return _isEscalationStatusColumnVisible; }
            set { Set(() => this.IsEscalationStatusColumnVisible, ref _isEscalationStatusColumnVisible, value); }

        }

        private bool _isMocStatusColumnVisible;
        public bool IsMocStatusColumnVisible
        {
            get { return _isMocStatusColumnVisible; }
            set { Set(() => this.IsMocStatusColumnVisible, ref _isMocStatusColumnVisible, value); }

        }

        private bool _isCountColumnVisible;
        public bool IsCountColumnVisible
        {
            get { return _isCountColumnVisible; }
            set { Set(() => this.IsCountColumnVisible, ref _isCountColumnVisible, value); }
        }

        private bool _isMocNumberClickable;
        public bool IsMocNumberClickable
        {
            get { return _isMocNumberClickable; }
            set { Set(() => this.IsMocNumberClickable, ref _isMocNumberClickable, value); }
        }

        private OfficeMOCEscalationsAwaitingApprovalViewModel _mocPendingEscalationReview;
        /// <summary>
        /// Rebuilt by RefreshDashboard. It is scoped to the vessel only in vessel view and gets
        /// null otherwise.
        /// </summary>
        public OfficeMOCEscalationsAwaitingApprovalViewModel MocPendingEscalationReview
        {
            get { return _mocPendingEscalationReview; }
            set { Set(() => this.MocPendingEscalationReview, ref _mocPendingEscalationReview, value); }
        }

        #region Command

        /// <summary>
        /// Each command is created on first access and cached. Cleanup nulls the backing field, so
        /// a later access builds a fresh command.
        /// </summary>
        private RelayCommand<object> _vesselDetailsCommand;
        public RelayCommand<object> VesselDetailsCommand
        {
            get
            {
                return _vesselDetailsCommand ?? (_vesselDetailsCommand = new RelayCommand<object>(NavigateVesselDetails));
            }

        }

        private RelayCommand<object> _navigatePositionListCommand;
        public RelayCommand<object> NavigatePositionListCommand
        {
            get
            {
                return _navigatePositionListCommand ?? (_navigatePositionListCommand = new RelayCommand<object>(NavigatePositionList));
            }

        }

        private RelayCommand<object> _navigateManagementOfChangeDetailsCommand;
        public RelayCommand<object> NavigateManagementOfChangeDetailsCommand
        {
            get
            {
                return _navigateManagementOfChangeDetailsCommand ?? (_navigateManagementOfChangeDetailsCommand = new RelayCommand<object>(NavigateManagementOfChangeDetails));
            }

        }
        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand
        {
            get
            {
                // Reloads only the summary rows under a new cancellation token; the vessel header
                // is not fetched again.
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshMOCDashBoardDetail));
            }
        }

        private RelayCommand<OfficeMOCLandingDetailResponseViewModel> _navigateMOCBrowsePageIdCommand;
        public RelayCommand<OfficeMOCLandingDetailResponseViewModel> NavigateMOCBrowsePageIdCommand
        {
            get
            {
                // The argument is a row of the detail list shown in MocLandingSummaryDetail.
                return _navigateMOCBrowsePageIdCommand ?? (_navigateMOCBrowsePageIdCommand = new RelayCommand<OfficeMOCLandingDetailResponseViewModel>(NavigateMOCBrowsePageId));
            }
        }

        private RelayCommand<OfficeMOCLandingDetailResponseViewModel> _navigateExpiredPermitsCommand;
        public RelayCommand<OfficeMOCLandingDetailResponseViewModel> NavigateExpiredPermitsCommand
        {
            get
            {
                return _navigateExpiredPermitsCommand ?? (_navigateExpiredPermitsCommand = new RelayCommand<OfficeMOCLandingDetailResponseViewModel>(NavigateExpiredPermitDetail));
            }
        }
        #endregion

        #region Constructor

        public OfficeManagementOfChangeDashboardViewModel(INavigationContext navigationContext) : base(navigationContext)
        {


            // The returned task is not awaited, so construction finishes before any data arrives.
            var task = this.RefreshDashboard();


        }
        #endregion
        #region Methods
        /// <summary>
        /// Loads the vessel header and replaces SelectedVessel with it. A cancelled call is
        /// swallowed, leaving vesselDetail null, so the fallback item without DisplayText is used
        /// instead. In both branches the Identifier comes from the module service's VesselDetails
        /// and not from the vesselId argument.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId, System.Threading.CancellationToken cancelToken)
        {
            VesselPreview vesselDetail = null;

            try
            {
                vesselDetail = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);

            }
            catch (OperationCanceledException cancelexception)
            {

            }
            if (vesselDetail != null)
            {

                this.SelectedVessel = new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.Vessel,
                    DisplayText = vesselDetail.Name,
                    Identifier = this.VMService.ModuleService.VesselDetails != null ? this.VMService.ModuleService.VesselDetails.VesselId : null,

                };
            }
            else
            {
                this.SelectedVessel = new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.Vessel,
                    Identifier = this.VMService.ModuleService.VesselDetails != null ? this.VMService.ModuleService.VesselDetails.VesselId : null,
                };
            }
        }
        /// <summary>
        /// Runs on each ApplyFilterAction from the side view. The first branch takes priority: with
        /// no side-menu item selected it switches to the marine-wide "Moco" scope even if a tree
        /// item is selected. The second branch handles a selected tree item that is not a ROOT,
        /// Fleet, Company or Favourites node. The third adopts a side-menu item. When no branch
        /// matches, nothing loads, though the token has already been replaced.
        /// </summary>
        private void RefreshDashboardDetail()
        {
            // Cancels any load still in flight, so its late result cannot overwrite the one
            // started here.
            this.ReleaseCurrentCancelationToken();
            var canceltoken = this.CreateCurrentCancelationToken();

            if (this.SideView != null)
            {
                if (this.SideView.Vessels != null && this.SideView.SelectedMenuItem == null)
                {

                    // This scope has no Identifier, so the request later carries no VesselId and
                    // SetDisplayTextVisibility hides the display text.
                    this.SelectedVessel = new UserMenuItem()
                    {
                        UserMenuItemType = UserMenuItemType.Marine,
                        DisplayText = "Moco",
                    };

                    this.IsVesselSelected = false;
                    // The task is not awaited; this method returns while the load runs.
                    var task = this.GetVesselManagementOfChange(canceltoken);
                }
                else if (this.SideView.Vessels != null && this.SideView.Vessels.SelectedItem != null && this.SideView.Vessels.SelectedItem.Entity != null && !this.SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.ROOT) && !this.SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleet) && !this.SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Company) && !this.SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Favourites))
                {
                    this.SideView.IsVesselsOpen = false;
                    // A vessel chosen in the lookup takes precedence over the tree item. Its
                    // display text joins name and accounting company, for example "Alpha - 12".
                    if (this.SideView.VesselLookup.SelectedItem != null)
                    {
                        this.SelectedVessel = new UserMenuItem()
                        {
                            DisplayText = this.SideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + this.SideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,

                            Identifier = this.SideView.VesselLookup.SelectedItem.Entity.VesselId,

                            UserMenuItemType = UserMenuItemType.Vessel
                        };
                        this.IsVesselSelected = true;
                        // Stored without notification. GetSummaryData overwrites it when a cell is
                        // clicked.
                        _vesselId = this.SideView.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        this.SelectedVessel = this.SideView.Vessels.SelectedItem.Entity;
                        if (!string.IsNullOrWhiteSpace(this.SideView.Vessels.SelectedItem.Entity.Identifier))
                        {
                            this.IsVesselSelected = true;
                        }
                        else
                        {
                            this.IsVesselSelected = false;
                        }
                    }

                    var task = this.GetVesselManagementOfChange(canceltoken);
                }

                else if (this.SideView.SelectedMenuItem != null)
                {
                    this.SideView.IsVesselsOpen = false;
                    // Reloads only when the identifier differs from the current scope, so applying
                    // the same menu item again does not fetch.
                    if (this.SelectedVessel == null || this.SideView.SelectedMenuItem.Identifier != this.SelectedVessel.Identifier)
                    {
                        this.SelectedVessel = this.SideView.SelectedMenuItem;
                        if (!string.IsNullOrWhiteSpace(this.SelectedVessel.Identifier))
                        {
                            this.IsVesselSelected = true;
                        }
                        else
                        {
                            this.IsVesselSelected = false;
                        }
                        var task = this.GetVesselManagementOfChange(canceltoken);
                    }
                }


            }
        }
        /// <summary>
        /// In vessel view with a known vessel id, it sets the scope, shows busy and loads the rows
        /// and header together. Busy is removed even if either call throws. Outside vessel view it
        /// only creates the side view once and wires its filter callback, and no rows load until a
        /// filter is applied. Both paths then rebuild the escalation view model and the month
        /// count.
        /// </summary>
        private async Task RefreshDashboard()
        {
            if (this.IsVesselView)
            {

                if (this.VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(this.VMService.ModuleService.VesselDetails.VesselId))
                {

                    _vesselId = this.VMService.ModuleService.VesselDetails.VesselId;
                    // The field is set directly, so the load below already sees this vessel as the
                    // scope. GetVesselHeaderDetail later replaces it through the property.
                    _selectedVessel = new UserMenuItem()
                    {
                        Identifier = _vesselId,
                        UserMenuItemType = UserMenuItemType.Vessel,
                    };
                    this.AddIsBusy();
                    this.ReleaseCurrentCancelationToken();
                    var canceltoken = this.CreateCurrentCancelationToken();

                    try
                    {
                        // Both calls share one token, so a later ReleaseCurrentCancelationToken
                        // cancels both.
                        await Task.WhenAll(this.GetVesselManagementOfChange(canceltoken),
                          GetVesselHeaderDetail(this.VMService.ModuleService.VesselDetails.VesselId, canceltoken));
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                }
            }
            else
            {
                if (this.SideView == null)
                {
                    this.SideView = new OfficeManagementOfChangeSideViewModel(this.NavigationContext);
                    // The handler captures this instance. Cleanup disposes and drops SideView,
                    // which ends these calls.
                    SideView.ApplyFilterAction += () =>
                    {
                        this.RefreshDashboardDetail();
                    };
                    this.SideView.IsVesselsOpen = false;
                }

            }
            // In vessel view this runs after the header load has completed, so SelectedVessel is
            // the header item and its Identifier comes from the module service.
            MocPendingEscalationReview = new OfficeMOCEscalationsAwaitingApprovalViewModel(this.NavigationContext, this.IsVesselView ? Convert.ToString(SelectedVessel != null ? SelectedVessel.Identifier : null) : null);
            _monthCount = this.VMService.ModuleService.GlobalSettings.MOCClosedInLastNMonthValue;
            // Zero is taken as unset. A setting of 0 gives 3, and 6 stays 6.
            if (_monthCount == 0)
            {
                _monthCount = 3;
            }
            // The backing field was written directly, so the notification has to be raised by
            // hand.
            this.RaisePropertyChanged(() => this.MonthCount);
        }
        /// <summary>
        /// Ignores null or blank ids; any other object is passed on as its ToString text.
        /// </summary>
        private void NavigateVesselDetails(object vesselId)
        {
            if (vesselId != null && !string.IsNullOrWhiteSpace(vesselId.ToString()))
            {
                this.VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(vesselId.ToString());
            }
        }

        /// <summary>
        /// Both keys must be present, because the Dictionary indexer throws KeyNotFoundException
        /// otherwise. Values that are not strings become null through the as cast.
        /// </summary>
        private void ChoosedVesselChanged(Dictionary<string, object> choosedVessel)
        {
            if (choosedVessel != null)
            {
                this.VesselId = choosedVessel["VesselId"] as string;
                this.VesselName = choosedVessel["VesselName"] as string;
            }
        }

        private void NavigatePositionList(object vesselJobSafetyAnalysis)
        {
            // The argument is expected to be a dashboard row; its VesselId and VesselName go to
            // the position list.
            var viewmodel = vesselJobSafetyAnalysis as OfficeManagementOfChangeDashboardResponseViewModel;
            if (vesselJobSafetyAnalysis != null)
            {
                this.VMService.ModuleNavigationService.PositionList.NavigateVesselPosition(viewmodel.VesselId, viewmodel.VesselName);
            }
        }

        /// <summary>
        /// Builds the request from the current scope and filter flags, then fetches and rebuilds
        /// the rows. Cancellation is swallowed and leaves response null, which yields an empty
        /// collection. Other exceptions propagate after busy is removed. Every row gets
        /// GetSummaryData as its cell callback.
        /// </summary>
        private async Task GetVesselManagementOfChange(System.Threading.CancellationToken canceltoken)
        {
            this.SetDisplayTextVisibility();
            var request = new OfficeManagementOfChangeDashboardRequest();
            request.MenuType = GetMenuType();
            // Fleet and vessel are exclusive. With a side-menu item "F1" that is not a Vessel,
            // FleetId is "F1" and VesselId is null. With a vessel scope, GetFleetId returns null
            // and VesselId is SelectedVessel.Identifier.
            request.VesselId = string.IsNullOrWhiteSpace(GetFleetId()) && SelectedVessel != null ? SelectedVessel.Identifier : null;
            request.FleetId = GetFleetId();
            request.IsShowExpiredPermit = _showExpiredPermit;
            request.IsShowOpenEscalation = _showOpenEscalation;
            this.AddIsBusy();
            List<OfficeManagementOfChangeDashboardResponse> response = null;
            try
            {
                response = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetMarineOfficeMOCDashboardDetail(request, canceltoken);
            }
            catch (OperationCanceledException cancelexception)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Wiring ActionCommandMethod here is what routes each cell click back to this view
                // model.
                this.VesselManagementOfChange = new SpecialisedObservableCollection<OfficeManagementOfChangeDashboardResponseViewModel>(this.NavigationContext, response.Select(x => new OfficeManagementOfChangeDashboardResponseViewModel(x, this.NavigationContext) { ActionCommandMethod = GetSummaryData }));
                if (VesselManagementOfChange != null && VesselManagementOfChange.Any())
                {
                    var activeResponse = this.VesselManagementOfChange.FirstOrDefault();
                    if (activeResponse != null)
                    {
                        // The first row is marked checked after every successful load.
                        this.VesselManagementOfChange.FirstOrDefault().IsChecked = true;
                    }
                }
            }
            else
            {
                // An empty collection rather than null, so the Count below and later ToList calls
                // always have a collection once any load has completed.
                this.VesselManagementOfChange = new SpecialisedObservableCollection<OfficeManagementOfChangeDashboardResponseViewModel>(this.NavigationContext);
            }
            this.VesselCount = this.VesselManagementOfChange.Count();
        }


        /// <summary>
        /// Returns the side-menu selection's Identifier for any type other than Vessel, not only
        /// Fleet. It returns null when nothing is selected or the item is a vessel.
        /// </summary>
        private string GetFleetId()
        {
            if (this.SideView != null && this.SideView.SelectedMenuItem != null && this.SideView.SelectedMenuItem.UserMenuItemType != UserMenuItemType.Vessel)
            {
                return this.SideView.SelectedMenuItem.Identifier;
            }
            return null;
        }


        /// <summary>
        /// Checks run in this order. A side-menu Vessel item returns Vessel. A tree that is empty
        /// or has a selected top-level node gives SelectedVessel's type, then the first selected
        /// node's type, then Marine. After that, a selected child or grandchild returns the type of
        /// its top-level ancestor. Anything else falls back to Marine.
        /// </summary>
        private UserMenuItemType FindSelectedItemType()
        {
            if (this.SideView != null && this.SideView.SelectedMenuItem != null && this.SideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.Vessel)
            {
                return this.SideView.SelectedMenuItem.UserMenuItemType;
            }
            else if (this.SideView != null && this.SideView.Vessels != null && (this.SideView.Vessels.Any(x => x.IsSelected) || this.SideView.Vessels.Count == 0))
            {
                // An empty tree with a known scope reuses the scope's own type. For example, the
                // "Moco" item from RefreshDashboardDetail yields Marine.
                if (this.SideView.Vessels.Count == 0 && SelectedVessel != null)
                {
                    return SelectedVessel.UserMenuItemType;
                }
                else if (this.SideView.Vessels.Any(x => x.IsSelected))
                {
                    // First can't fail here because Any has just confirmed a selected node.
                    return this.SideView.Vessels.Where(x => x.IsSelected).Select(x => x.Entity.UserMenuItemType).First();
                }
                else
                {
                    return UserMenuItemType.Marine;
                }
            }

            else if (this.SideView != null && this.SideView.Vessels != null)
            {
                foreach (var item in this.SideView.Vessels)
                {
                    if (item.Items.Any(x => x.IsSelected))
                    {
                        return item.Entity.UserMenuItemType;
                    }
                }

                foreach (var item in this.SideView.Vessels)
                {
                    foreach (var vesselitem in item.Items)
                    {
                        if (vesselitem.Items != null && vesselitem.Items.Any(x => x.IsSelected))
                        {
                            return item.Entity.UserMenuItemType;
                        }
                    }
                }
            }

            // for the root node, by default send the type of marine
            return UserMenuItemType.Marine;
        }
        private string GetMenuType()
        {
            var userMenuItemType = FindSelectedItemType();
            // Converts the item type into the string form the dashboard request expects.
            var type = SharedFunctions.GetSelectedUserMenuType(userMenuItemType);
            return type;
        }

        /// <summary>
        /// The callback for a cell click. A click opens the cell when the vessel differs from the
        /// open one, or when that cell's ArrowFlag is false. It closes when the same vessel's open
        /// cell is clicked again. Trace: click V1 opens it and sets _prevVesselId to "V1". Clicking
        /// the same cell again closes it and sets _prevVesselId to null. Clicking another V1 cell
        /// whose flag was cleared opens that cell.
        /// </summary>
        private void GetSummaryData(LandingPageDetails details)
        {
            // Both keys must exist in ParametersData, and their values must be non-null, because
            // ToString is called on them.
            _vesselId = details.ParametersData["VesselId"].ToString();
            _selectedVesselName = details.ParametersData["VesselName"].ToString();
            if (_vesselId != _prevVesselId || !details.ArrowFlag)
            {
                _prevVesselId = _vesselId;
                // With a null Type, the vessel is still recorded as open but no detail is loaded.
                if (details != null && details.Type != null)
                {
                    SetMOCDetail(details);
                }
            }
            else
            {
                // The setter runs while _prevVesselId still holds the vessel, so it may reselect
                // that row. The final call in this method settles the selection once _prevVesselId
                // is null.
                this.SelectedVesselManagemntOfChange = null;
                _prevVesselId = null;
                details.ArrowFlag = false;
            }
            // Marks this cell open again when some row belongs to the open vessel; after a close,
            // _prevVesselId is null and usually no row matches.
            this.VesselManagementOfChange.ToList().ForEach(x =>
            {
                if (x.VesselId == _prevVesselId)
                {
                    details.ArrowFlag = true;
                }
            });
            // Highlights the row of the open vessel, or clears the selection when none is open.
            SetSelectedVesselManagementOfChange();
        }

        /// <summary>
        /// Resets the column flags, then handles the one matching type. That branch picks status
        /// ids, clears every cell's marker and flags this cell, and sets the caption and count. It
        /// then stores the navigation parameter, sends a new InputRequest for _vesselId and shows
        /// the refreshed list. For example, InProgress requests Approved and Completed requests
        /// WorkCompleted. A type matched by no branch changes only the column flags.
        /// </summary>
        private void SetMOCDetail(LandingPageDetails details)
        {
            IsEscalataion = false;
            IsEscalationStatusColumnVisible = false;
            IsMocStatusColumnVisible = false;
            IsCountColumnVisible = true;
            IsMocNumberClickable = true;
            var statusIds = new List<string>();
            if (details.Type.Equals(MOCLandingType.RequestForChange))
            {
                statusIds.Add(EnumsHelper.GetKeyValue(MOCStatus.Requested));
                statusIds.Add(EnumsHelper.GetKeyValue(MOCStatus.Declined));
                statusIds.Add(EnumsHelper.GetKeyValue(MOCStatus.ClosedApprovalwaived));
                _parameter = new OfficeManagementOfChangeStartParameters();

                _parameter.MocStatusIds = statusIds;
                _parameter.SelectedVessel = new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.Vessel,

                    Identifier = _vesselId
                };
                // Clearing comes before setting this cell's flag, because the reverse order would
                // clear the flag just set.
                this.HandleVisibility(null);
                details.ArrowFlag = true;
                SelectedValue = EnumsHelper.GetDescription(MOCLandingType.RequestForChange);
                SelectedValueCount = details.ValueData;
                if (MocLandingSummaryDetail == null)
                {
                    MocLandingSummaryDetail = new OfficeMOCStatisticSummaryDetailCollection();
                }
                // The request reuses the same statusIds list that _parameter holds.
                MocLandingSummaryDetail.InputRequest = new OfficeMOCLandingDetailRequest()
                {
                    StatusIds = statusIds,
                    VesselId = _vesselId,
                    IsEscalation = false,
                    IsExpiredPermitDetail = false,
                    EscalationStatusId = null,
                    IsTemporaryMOC = null
                };
                MocLandingSummaryDetail.RefreshCollection();
                DashboradDetails = MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.ApprovalPending))
            {
                statusIds.Add(EnumsHelper.GetKeyValue(MOCStatus.PendingReview));
                this.HandleVisibility(null);
                details.ArrowFlag = true;

                // Only the two pending-approval types show the escalation status column.
                IsEscalationStatusColumnVisible = true;
                _parameter = new OfficeManagementOfChangeStartParameters();

                _parameter.MocStatusIds = statusIds;
                _parameter.SelectedVessel = new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.Vessel,

                    Identifier = _vesselId
                };
                SelectedValue = EnumsHelper.GetDescription(MOCLandingType.ApprovalPending);
                SelectedValueCount = details.ValueData;
                if (MocLandingSummaryDetail == null)
                {
                    MocLandingSummaryDetail = new OfficeMOCStatisticSummaryDetailCollection();
                }
                MocLandingSummaryDetail.InputRequest = new OfficeMOCLandingDetailRequest()
                {
                    StatusIds = statusIds,
                    VesselId = _vesselId,
                    IsEscalation = false,
                    IsExpiredPermitDetail = false,
                    EscalationStatusId = null,
                    IsTemporaryMOC = null
                };
                MocLandingSummaryDetail.RefreshCollection();
                DashboradDetails = MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.PaperApprovalPending))
            {
                statusIds.Add(EnumsHelper.GetKeyValue(MOCStatus.PendingEscalationCompletion));
                this.HandleVisibility(null);
                details.ArrowFlag = true;

                IsEscalationStatusColumnVisible = true;
                _parameter = new OfficeManagementOfChangeStartParameters();

                _parameter.MocStatusIds = statusIds;
                _parameter.SelectedVessel = new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.Vessel,

                    Identifier = _vesselId
                };
                SelectedValue = EnumsHelper.GetDescription(MOCLandingType.PaperApprovalPending);
                SelectedValueCount = details.ValueData;
                if (MocLandingSummaryDetail == null)
                {
                    MocLandingSummaryDetail = new OfficeMOCStatisticSummaryDetailCollection();
                }
                MocLandingSummaryDetail.InputRequest = new OfficeMOCLandingDetailRequest()
                {
                    StatusIds = statusIds,
                    VesselId = _vesselId,
                    IsEscalation = false,
                    IsExpiredPermitDetail = false,
                    EscalationStatusId = null,
                    IsTemporaryMOC = null
                };
                MocLandingSummaryDetail.RefreshCollection();
                DashboradDetails = MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.Ready))
            {
                statusIds.Add(EnumsHelper.GetKeyValue(MOCStatus.CompletionforEscalationPending));
                this.HandleVisibility(null);
                details.ArrowFlag = true;
                _parameter = new OfficeManagementOfChangeStartParameters();
                _parameter.MocStatusIds = statusIds;
                _parameter.SelectedVessel = new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.Vessel,

                    Identifier = _vesselId
                };
                SelectedValue = EnumsHelper.GetDescription(MOCLandingType.Ready);
                SelectedValueCount = details.ValueData;
                if (MocLandingSummaryDetail == null)
                {
                    MocLandingSummaryDetail = new OfficeMOCStatisticSummaryDetailCollection();
                }
                MocLandingSummaryDetail.InputRequest = new OfficeMOCLandingDetailRequest()
                {
                    StatusIds = statusIds,
                    VesselId = _vesselId,
                    IsEscalation = false,
                    IsExpiredPermitDetail = false,
                    EscalationStatusId = null,
                    IsTemporaryMOC = null
                };
                MocLandingSummaryDetail.RefreshCollection();
                DashboradDetails = MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.InProgress))
            {
                statusIds.Add(EnumsHelper.GetKeyValue(MOCStatus.Approved));
                this.HandleVisibility(null);
                details.ArrowFlag = true;
                _parameter = new OfficeManagementOfChangeStartParameters();
                _parameter.MocStatusIds = statusIds;
                _parameter.SelectedVessel = new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.Vessel,

                    Identifier = _vesselId
                };
                SelectedValue = EnumsHelper.GetDescription(MOCLandingType.InProgress);
                SelectedValueCount = details.ValueData;

                if (MocLandingSummaryDetail == null)
                {
                    MocLandingSummaryDetail = new OfficeMOCStatisticSummaryDetailCollection();
                }
                MocLandingSummaryDetail.InputRequest = new OfficeMOCLandingDetailRequest()
                {
                    StatusIds = statusIds,
                    VesselId = _vesselId,
                    IsEscalation = false,
                    IsExpiredPermitDetail = false,
                    EscalationStatusId = null,
                    IsTemporaryMOC = null
                };
                MocLandingSummaryDetail.RefreshCollection();
                DashboradDetails = MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.Completed))
            {
                statusIds.Add(EnumsHelper.GetKeyValue(MOCStatus.WorkCompleted));

                this.HandleVisibility(null);
                details.ArrowFlag = true;
                _parameter = new OfficeManagementOfChangeStartParameters();
                _parameter.MocStatusIds = statusIds;
                _parameter.SelectedVessel = new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.Vessel,

                    Identifier = _vesselId
                };
                SelectedValue = EnumsHelper.GetDescription(MOCLandingType.Completed);
                SelectedValueCount = details.ValueData;
                if (MocLandingSummaryDetail == null)
                {
                    MocLandingSummaryDetail = new OfficeMOCStatisticSummaryDetailCollection();
                }
                MocLandingSummaryDetail.InputRequest = new OfficeMOCLandingDetailRequest()
                {
                    StatusIds = statusIds,
                    VesselId = _vesselId,
                    IsEscalation = false,
                    IsExpiredPermitDetail = false,
                    EscalationStatusId = null,
                    IsTemporaryMOC = null
                };
                MocLandingSummaryDetail.RefreshCollection();
                DashboradDetails = MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.TemporaryClosed) || details.Type.Equals(MOCLandingType.PermanentClosed))
            {
                statusIds.Add(EnumsHelper.GetKeyValue(MOCStatus.Closed));

                this.HandleVisibility(null);
                details.ArrowFlag = true;
                // The type's description is used as a format string with MonthCount as its
                // argument, so the caption reflects the configured month window.
                SelectedValue = details.Type.Equals(MOCLandingType.TemporaryClosed) ? string.Format(EnumsHelper.GetDescription(MOCLandingType.TemporaryClosed), MonthCount) : string.Format(EnumsHelper.GetDescription(MOCLandingType.PermanentClosed), MonthCount);

                SelectedValueCount = details.ValueData;
                // Rows in the closed lists hide the count column and do not link from the MOC
                // number.
                IsCountColumnVisible = false;
                IsMocNumberClickable = false;
                if (MocLandingSummaryDetail == null)
                {
                    MocLandingSummaryDetail = new OfficeMOCStatisticSummaryDetailCollection();
                }
                MocLandingSummaryDetail.InputRequest = new OfficeMOCLandingDetailRequest()
                {
                    StatusIds = statusIds,
                    VesselId = _vesselId,
                    IsEscalation = false,
                    IsExpiredPermitDetail = false,
                    EscalationStatusId = null,
                    IsTemporaryMOC = details.Type.Equals(MOCLandingType.TemporaryClosed) ? true : false,
                };

                MocLandingSummaryDetail.RefreshCollection();
                DashboradDetails = MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.ExpiredPermits))
            {
                this.HandleVisibility(null);
                details.ArrowFlag = true;
                SelectedValue = EnumsHelper.GetDescription(MOCLandingType.ExpiredPermits);
                SelectedValueCount = details.ValueData;
                _parameter = new OfficeManagementOfChangeStartParameters();

                // Navigation from this list filters on these seven statuses. The request below
                // sends the statusIds built so far, which stay empty in this branch, with
                // IsExpiredPermitDetail set to true.
                _parameter.MocStatusIds = new List<string>() { EnumsHelper.GetKeyValue(MOCStatus.Requested),
                EnumsHelper.GetKeyValue(MOCStatus.Declined),EnumsHelper.GetKeyValue(MOCStatus.ClosedApprovalwaived),
                EnumsHelper.GetKeyValue(MOCStatus.RiskApproved),EnumsHelper.GetKeyValue(MOCStatus.WorkCompleted),
                EnumsHelper.GetKeyValue(MOCStatus.Approved),EnumsHelper.GetKeyValue(MOCStatus.PendingReview) };
                _parameter.SelectedVessel = new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.Vessel,

                    Identifier = _vesselId
                };
                IsMocStatusColumnVisible = true;
                IsMocNumberClickable = false;
                if (MocLandingSummaryDetail == null)
                {
                    MocLandingSummaryDetail = new OfficeMOCStatisticSummaryDetailCollection();
                }
                MocLandingSummaryDetail.InputRequest = new OfficeMOCLandingDetailRequest()
                {
                    StatusIds = statusIds,
                    VesselId = _vesselId,
                    IsEscalation = false,
                    IsExpiredPermitDetail = true,
                    EscalationStatusId = null,
                    IsTemporaryMOC = null
                };
                MocLandingSummaryDetail.RefreshCollection();
                DashboradDetails = MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.OpenEscalations) || details.Type.Equals(MOCLandingType.ApprovedEscalations))
            {
                // Open escalations filter by the PendingReview escalation status and navigate with
                // PendingEscalationReview. Approved escalations filter by the Closed escalation
                // status and navigate with the two escalation-completion statuses.
                string escalationStatusId = null;
                if (details.Type.Equals(MOCLandingType.OpenEscalations))
                {
                    escalationStatusId = EnumsHelper.GetKeyValue(MocEscalationStatus.PendingReview);
                    _parameter = new OfficeManagementOfChangeStartParameters();

                    _parameter.MocStatusIds = new List<string>() { EnumsHelper.GetKeyValue(MOCStatus.PendingEscalationReview) };
                    _parameter.SelectedVessel = new UserMenuItem()
                    {
                        UserMenuItemType = UserMenuItemType.Vessel,

                        Identifier = _vesselId
                    };
                }
                else
                {
                    escalationStatusId = EnumsHelper.GetKeyValue(MocEscalationStatus.Closed);
                    _parameter = new OfficeManagementOfChangeStartParameters();

                    _parameter.MocStatusIds = new List<string> { EnumsHelper.GetKeyValue(MOCStatus.PendingEscalationCompletion),
                    EnumsHelper.GetKeyValue(MOCStatus.CompletionforEscalationPending)};
                    _parameter.SelectedVessel = new UserMenuItem()
                    {
                        UserMenuItemType = UserMenuItemType.Vessel,

                        Identifier = _vesselId
                    };
                }
                IsEscalataion = true;
                IsMocStatusColumnVisible = true;
                IsCountColumnVisible = false;
                // The request's MOC status is Closed for both escalation lists; the escalation
                // status id chosen above narrows it.
                statusIds.Add(EnumsHelper.GetKeyValue(MOCStatus.Closed));

                this.HandleVisibility(null);
                details.ArrowFlag = true;
                SelectedValue = details.Type.Equals(MOCLandingType.OpenEscalations) ? EnumsHelper.GetDescription(MOCLandingType.OpenEscalations) : EnumsHelper.GetDescription(MOCLandingType.ApprovedEscalations);
                SelectedValueCount = details.ValueData;
                if (MocLandingSummaryDetail == null)
                {
                    MocLandingSummaryDetail = new OfficeMOCStatisticSummaryDetailCollection();
                }
                MocLandingSummaryDetail.InputRequest = new OfficeMOCLandingDetailRequest()
                {
                    StatusIds = statusIds,
                    VesselId = _vesselId,
                    IsEscalation = true,
                    IsExpiredPermitDetail = false,
                    EscalationStatusId = escalationStatusId,
                    IsTemporaryMOC = null
                };
                MocLandingSummaryDetail.RefreshCollection();
                DashboradDetails = MocLandingSummaryDetail;
            }

        }

        /// <summary>
        /// Clears the open marker on each listed cell of every row and skips cells that are null.
        /// It iterates a ToList copy, and it expects VesselManagementOfChange to be non-null.
        /// </summary>
        private void HandleVisibility(string id)
        {
            foreach (var item in this.VesselManagementOfChange.ToList())
            {
                if (item.RequestForChange != null)
                {
                    item.RequestForChange.ArrowFlag = false;
                }
                if (item.ApprovalPending != null)
                {
                    item.ApprovalPending.ArrowFlag = false;
                }
                if (item.Ready != null)
                {
                    item.Ready.ArrowFlag = false;
                }
                if (item.InProgress != null)
                {
                    item.InProgress.ArrowFlag = false;
                }
                if (item.Completed != null)
                {
                    item.Completed.ArrowFlag = false;
                }
                if (item.TemporaryClosed != null)
                {
                    item.TemporaryClosed.ArrowFlag = false;
                }
                if (item.PermanentClosed != null)
                {
                    item.PermanentClosed.ArrowFlag = false;
                }
                if (item.ExpiredPermits != null)
                {
                    item.ExpiredPermits.ArrowFlag = false;
                }
                if (item.OpenEscalations != null)
                {
                    item.OpenEscalations.ArrowFlag = false;
                }
                if (item.ApprovedEscalations != null)
                {
                    item.ApprovedEscalations.ArrowFlag = false;
                }
                if (item.FinalApprovalPending != null)
                {
                    item.FinalApprovalPending.ArrowFlag = false;
                }
            }
        }
        /// <summary>
        /// Applies the same selection rule as the SelectedVesselManagemntOfChange setter, but
        /// without an assignment to trigger it. It is called after _prevVesselId changes. The field
        /// is written directly to avoid re-entering the setter.
        /// </summary>
        private void SetSelectedVesselManagementOfChange()
        {
            if (this.VesselManagementOfChange != null && this.VesselManagementOfChange.Any())
            {
                this.VesselManagementOfChange.ToList().ForEach(x => x.IsSelected = false);
                if (!string.IsNullOrWhiteSpace(_prevVesselId))
                {

                    var isExist = this.VesselManagementOfChange.Where(x => x.VesselId == _prevVesselId).FirstOrDefault();
                    if (isExist != null)
                    {
                        isExist.IsSelected = true;
                        _selectedVesselManagemntOfChange = isExist;
                        this.RaisePropertyChanged(() => this.SelectedVesselManagemntOfChange);
                    }
                }
                else
                {
                    _selectedVesselManagemntOfChange = null;
                    this.RaisePropertyChanged(() => this.SelectedVesselManagemntOfChange);
                }
            }
        }
        private void NavigateManagementOfChangeDetails(object parameters)
        {
            // A parameter that is not a dictionary reaches the navigation service as null.
            var p = parameters as Dictionary<string, object>;
            this.VMService.ModuleNavigationService.OfficeManagementOfChange.ManagementOfChangeNavigationMOC(p);
        }

        /// <summary>
        /// Each toggle stores its flag and then reloads the rows under a new token. The returned
        /// menu holds only the open-escalations toggle.
        /// </summary>
        private MenuItem GetExtraFiltersMenus()
        {
            var expirecheckbox = new MenuItemToggleButton("Show Expired Permit", "MarkAsReviewedGeometry", (menuItem, isChecked) =>
             {
                 _showExpiredPermit = isChecked;
                 var x = this.RefreshMOCDashBoard();
             })
            {
                DisplaySize = DisplaySize.Small,
            };
            var openescalationcheckbox = new MenuItemToggleButton("Show Open Escalations", "MarkAsReviewedGeometry", (menuItem, isChecked) =>
            {
                _showOpenEscalation = isChecked;
                var x = this.RefreshMOCDashBoard();
            })
            {
                DisplaySize = DisplaySize.Small
            };
            var newToggle = new List<MenuItem>() { openescalationcheckbox };

            var result = new MenuItem();
            result.Items.AddRange(newToggle);
            return result;
        }

        /// <summary>
        /// Cancels the load in flight and awaits a new load of the rows under a fresh token.
        /// </summary>
        private async Task RefreshMOCDashBoard()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            await this.GetVesselManagementOfChange(token);
        }

        private void RefreshMOCDashBoardDetail()
        {
            // RelayCommand needs a void action, so the task is started and not awaited.
            var task = this.RefreshMOCDashBoard();
        }

        /// <summary>
        /// Does nothing until a cell has been opened and _parameter exists. It passes the open
        /// vessel, the clicked MOC and the status ids of the opened summary type.
        /// </summary>
        private void NavigateMOCBrowsePageId(OfficeMOCLandingDetailResponseViewModel selectedItem)
        {
            if (selectedItem != null && _parameter != null)
            {
                var navParameters = new Dictionary<string, object>()
                {
                    { "IsVesselClickedKey", false},
                    { "VesselId", _vesselId  },
                    { "VesselName", _selectedVesselName },
                    { "ModId", selectedItem.ModId },
                    {"MocStatusIds",_parameter.MocStatusIds }
                };
                this.VMService.ModuleNavigationService.OfficeManagementOfChange.ManagementOfChangeNavigationMOC(navParameters);
            }
        }

        private void NavigateExpiredPermitDetail(OfficeMOCLandingDetailResponseViewModel selectedItem)
        {
            if (selectedItem != null && _parameter != null)
            {
                // Narrows the status filter to the clicked item's own status, for example a single
                // WorkCompleted id, and asks the target to open its task tab with the
                // expired-permit filter applied.
                var statusIds = new List<string> { selectedItem.StatusId };
                var navParameters = new Dictionary<string, object>()
                {
                    { "IsVesselClickedKey", false},
                    { "VesselId", _vesselId  },
                     { "VesselName", _selectedVesselName  },
                    { "ModId", selectedItem.ModId },
                    {"MocStatusIds",statusIds },
                    {"IsSelectedTaskTab",true },
                    {"IsApplyExpiredPermitFilter",true },
                };
                this.VMService.ModuleNavigationService.OfficeManagementOfChange.ManagementOfChangeNavigationMOC(navParameters);
            }
        }
        /// <summary>
        /// Shows the display text only for a fleet-level scope or a vessel with an id. The
        /// marine-wide "Moco" scope has no Identifier and no fleet, so the text is hidden.
        /// </summary>
        private void SetDisplayTextVisibility()
        {
            var fleetId = this.GetFleetId();
            var vesselId = string.IsNullOrWhiteSpace(fleetId) && _selectedVessel != null ? _selectedVessel.Identifier : null;
            this.ShowDisplayText = !string.IsNullOrWhiteSpace(fleetId) || !string.IsNullOrWhiteSpace(vesselId);
        }
        /// <summary>
        /// Unregisters the "ChoosedVessel" message, drops the cached commands and cleans up the
        /// child view models before calling the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<Dictionary<string, object>>(this, "ChoosedVessel");
            if (this._vesselDetailsCommand != null)
            {
                this._vesselDetailsCommand = null;

            }
            if (this._navigateManagementOfChangeDetailsCommand != null)
            {
                this._navigateManagementOfChangeDetailsCommand = null;
            }
            if (this._navigatePositionListCommand != null)
            {
                this._navigatePositionListCommand = null;
            }
            if (this.VesselManagementOfChange != null)
            {
                this.VesselManagementOfChange.CleanupItems();
                this.VesselManagementOfChange.Clear();
                this.VesselManagementOfChange.Cleanup();
                // The collection is nulled before the selection below. The selection setter then
                // finds no collection and skips its row reselection.
                this.VesselManagementOfChange = null;
            }
            if (this.SelectedVesselManagemntOfChange != null)
            {
                this.SelectedVesselManagemntOfChange.Cleanup();
                this.SelectedVesselManagemntOfChange = null;
            }
            if (this.SideView != null)
            {
                this.SideView.Cleanup();
                this.SideView = null;
            }
            if (this.SelectedVessel != null)
            {
                this.SelectedVessel = null;
            }
            if (this.VesselNextPosition != null)
            {
                this.VesselNextPosition.Cleanup();
                this.VesselNextPosition = null;
            }
            if (this._dashboardDetails != null)
            {
                this._dashboardDetails = null;
            }
            this._navigateMOCBrowsePageIdCommand = null;
            this._navigateExpiredPermitsCommand = null;

            // Runs last, after this class has released its own objects.
            base.Cleanup();
        }
        #endregion
    }

}

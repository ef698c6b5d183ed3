/*
 * A view model for a verification history screen that gathers a date range and a vessel, fleet or
 * company choice and turns them into a history fetch request. RefreshAsync reads a
 * VoyageListParameter, creates the dashboard side panel once and subscribes to its filter event.
 * That event handler or a date change rebuilds the request from the current selection.
 * RefreshDetails loads the vessel header without awaiting it and then fetches the history. A
 * static grid reference, set through an attached property, receives activity-name grouping after a
 * fetch completes.
 */
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class VerificationHistoryViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Identifier of the vessel now shown, or null when the selection is not a vessel;
        /// OnApplyFilterAction compares against it to skip reloading the same vessel.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Copied from the navigation parameter; when true, SetActivityNameGrouping groups the grid
        /// rows by activity name.
        /// </summary>
        private bool _groupActivity;
        private DateTime _startDate;
        private DateTime _endDate;
        private bool _isVesselSelected;
        private DashboardSideViewModel _verificationHistorySideView;
        private VerificationHistoryScrollCollectionViewModel _verificationHistoryDetails;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private UserMenuItem _selectedVessel;
        private VesselSentinelValueViewModel _vesselSentinelValue;
        private RelayCommand _refreshCommand;
        #endregion Fields

        #region Properties
        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                // The end date and the refresh are adjusted only when Set reports a real change,
                // so assigning the same start again does nothing. The end is written through its
                // field, not its setter, so the adjustment causes no second refresh or recursion,
                // and EndDate is raised by hand instead. Example: a start set two weeks past the
                // current end moves the end to that start plus three months, and one fetch
                // follows.
                if (Set(() => StartDate, ref _startDate, value))
                {
                    if (_startDate > _endDate)
                    {
                        _endDate = _startDate.AddMonths(3);
                        RaisePropertyChanged(() => EndDate);
                    }
                    RefreshVerificationHistoryDetails();
                }
            }
        }
        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                // Mirrors StartDate: an end earlier than the start pulls the start back to three
                // months before the new end. It writes the field directly so only this setter
                // refreshes.
                if (Set(() => EndDate, ref _endDate, value))
                {
                    if (_endDate < _startDate)
                    {
                        _startDate = _endDate.AddMonths(-3);
                        RaisePropertyChanged(() => StartDate);
                    }
                    RefreshVerificationHistoryDetails();
                }
            }
        }
        /// <summary>
        /// Stores value of whether a vessel has been selected
        /// </summary>
        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set
            {
                Set(() => IsVesselSelected, ref _isVesselSelected, value);
            }
        }
        public DashboardSideViewModel VerificationHistorySideView
        {
            get { return _verificationHistorySideView; }
            set { Set(() => VerificationHistorySideView, ref _verificationHistorySideView, value); }
        }
        public VerificationHistoryScrollCollectionViewModel VerificationHistoryDetails
        {
            get { return _verificationHistoryDetails; }
            set { Set(() => VerificationHistoryDetails, ref _verificationHistoryDetails, value); }
        }
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                // Only a real change re-evaluates the commands; the Initialise and
                // OnApplyFilterAction assignments go through here.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public VesselSentinelValueViewModel VesselSentinelValue
        {
            get { return _vesselSentinelValue; }
            set { Set(() => VesselSentinelValue, ref _vesselSentinelValue, value); }
        }
        #endregion Properties

        #region Commands
        public RelayCommand RefreshCommand
        {
            get
            {
                // Created lazily on first read and reused. It has no can-execute predicate, so
                // MvvmLight treats it as always executable, and it runs the same fetch as a date
                // change.
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshVerificationHistoryDetails));
            }
        }
        #endregion Commands

        #region DependencyProperty
        /// <summary>
        /// The attached property is registered under the name "DataGrid" with this class as owner,
        /// so XAML sets it through SetDataGrid and GetDataGrid.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(VerificationHistoryViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));
        public static void SetDataGrid(DependencyObject element, VGridView value) => element.SetValue(VGridViewProperty, value);
        public static VGridView GetDataGrid(DependencyObject element) => (VGridView)element.GetValue(VGridViewProperty);
        /// <summary>
        /// Static, so it is shared by every instance of this view model and holds whichever grid
        /// set the property most recently.
        /// </summary>
        static VGridView dataGrid = null;
        /// <summary>
        /// Stores the element the property was set on, not the new value; an element that is not a
        /// VGridView leaves the field null.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args) => dataGrid = obj as VGridView;
        #endregion

        #region Constructors
        public VerificationHistoryViewModel() : base("Verification History", "Verification History", new ResourceIcon("RescheduledWorkOrderGeometry"))
        {
        }
        #endregion Constructors

        #region Methods
        #region Initialise
        /// <summary>
        /// Initialise all parameters
        /// </summary>
        protected override void Initialise()
        {
            // The collection must exist before any refresh, because
            // RefreshVerificationHistoryDetails sends no request while it is null.
            VerificationHistoryDetails = new VerificationHistoryScrollCollectionViewModel(NavigationContext);
            // An empty item rather than null, so RefreshAsync creates the side panel even when the
            // filter carries no menu item.
            SelectedVessel = new UserMenuItem();
        }
        #endregion Initialise

        #region Refresh
        public async override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is VoyageListParameter param)
                {
                    if (param.Filter != null)
                    {
                        // Each date assignment can refresh on its own if the value changed, before
                        // the vessel and panel below are set. The complete RefreshDetails call at
                        // the end then runs with the final state. StartDate goes first, so the
                        // EndDate setter has the last word on the range.
                        StartDate = param.Filter.StartDateTime;
                        EndDate = param.Filter.EndDateTime;
                        _groupActivity = param.GroupActivity;
                        if (param.Filter.UserMenuItem != null)
                        {
                            SelectedVessel = param.Filter.UserMenuItem;
                        }
                        if (SelectedVessel != null)
                        {
                            IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.V;
                            _vesselId = SelectedVessel.Identifier;
                        }
                        // The side panel is built only once; later refreshes keep the existing
                        // panel and its single ApplyFilterAction subscription.
                        if ((VerificationHistorySideView == null) && (SelectedVessel != null))
                        {
                            VerificationHistorySideView = new DashboardSideViewModel(NavigationContext, SelectedVessel.Identifier, SelectedVessel, SelectedVessel.DisplayText);
                            if (SelectedVessel != null)
                            {
                                VerificationHistorySideView.SelectedMenuItem = SelectedVessel;
                            }
                            VerificationHistorySideView.ApplyFilterAction += new Action(OnApplyFilterAction);
                        }
                        RefreshDetails();
                    }
                }
            }
        }
        /// <summary>
        /// Actions to perform when the filter is applied
        /// </summary>
        private void OnApplyFilterAction()
        {
            if (VerificationHistorySideView != null)
            {
                // The first branch handles a vessel-tree item whose type is anything other than O,
                // Fleet or P. A selection in the vessel lookup takes priority over the tree item.
                // A lookup choice produces a new V item whose display text is the vessel name and
                // accounting company id joined by " - ".
                if (VerificationHistorySideView.Vessels != null && VerificationHistorySideView.Vessels.SelectedItem != null && VerificationHistorySideView.Vessels.SelectedItem.Entity != null && !VerificationHistorySideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.O) && !VerificationHistorySideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleet) && !VerificationHistorySideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.P))
                {
                    VerificationHistorySideView.IsVesselsOpen = false;
                    if (VerificationHistorySideView.VesselLookup.SelectedItem != null)
                    {
                        SelectedVessel = new UserMenuItem
                        {
                            DisplayText = VerificationHistorySideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + VerificationHistorySideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            Identifier = VerificationHistorySideView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.V
                        };
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.V;
                        _vesselId = VerificationHistorySideView.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        SelectedVessel = VerificationHistorySideView.Vessels.SelectedItem.Entity;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.V;
                        // A non-vessel tree item is shown without a vessel id, so later
                        // comparisons and GetVesselId treat it as a group.
                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;
                    }
                    RefreshDetails();
                }
                else if (VerificationHistorySideView.SelectedMenuItem != null)
                {
                    if (VerificationHistorySideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.V)
                    {
                        VerificationHistorySideView.IsVesselsOpen = false;
                        if (VerificationHistorySideView.SelectedMenuItem.Identifier != _vesselId)
                        {
                            SelectedVessel = VerificationHistorySideView.SelectedMenuItem;
                            IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.V;
                            _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;
                            RefreshDetails();
                        }
                    }
                }
            }
            // Runs on every filter action, including the ones that change nothing, so the refresh
            // command state always follows the panel.
            RaiseCommandChanges();
        }
        public override void RaiseCommandChanges()
        {
            // The command may not have been read yet, so it is notified only if it already exists.
            if (_refreshCommand != null)
            {
                _refreshCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Sets the grouping in the verification history
        /// </summary>
        private void SetActivityNameGrouping()
        {
            if (dataGrid != null)
            {
                // When grouping is off, the grid's current group descriptors are left as they are,
                // not cleared. When it is on, any previous grouping is replaced by one group keyed
                // on ActivityName.
                if (_groupActivity && VerificationHistoryDetails != null)
                {
                    dataGrid.GroupDescriptors.Clear();
                    dataGrid.GroupDescriptors.Add(new GroupDescriptor<VoyageVerificationHistoryResponseViewModel, string, string>()
                    {
                        GroupingExpression = x => x.ActivityName,
                        DisplayContent = "Activity Name"
                    });
                }
            }

        }
        #endregion Refresh

        #region RefreshVerificationHistoryDetails
        private void RefreshVerificationHistoryDetails()
        {
            // The side panel's selection is tried first. Only a null or empty result falls back to
            // the type of SelectedVessel, which covers the case where no panel exists yet.
            var _menuType = GetVesselMenuType();
            if (_menuType == null || _menuType == "")
            {
                if (SelectedVessel != null)
                {
                    _menuType = GetType(SelectedVessel.UserMenuItemType);
                }
            }
            if (VerificationHistoryDetails != null)
            {
                // The request carries both a group identifier and a vessel id. Outside the vessel
                // view, GetFleetId and GetVesselId split the panel's selected menu item by type,
                // so at most one of them comes from that item.
                var _verificationRequest = new Common.Model.Marine.VoyageReporting.VoyageVerificationHistoryRequest
                {
                    StartDate = StartDate,
                    EndDate = EndDate,
                    MenuType = _menuType,
                    Identifier = GetFleetId(),
                    VesselId = GetVesselId()
                };
                VerificationHistoryDetails.VerificationHistoryFetchRequest(_verificationRequest);
                // The grouping callback is attached after every request, so each fetch leaves
                // SetActivityNameGrouping as the completion handler.
                VerificationHistoryDetails.OnRefreshComplete = SetActivityNameGrouping;
            }
        }
        private string GetVesselId()
        {
            // In the vessel view the vessel comes from the module's current vessel details, not
            // from the side panel.
            if (IsVesselView)
                return VMService.ModuleService.VesselDetails.VesselId;
            else
            {
                if (VerificationHistorySideView?.SelectedMenuItem != null && VerificationHistorySideView?.SelectedMenuItem.UserMenuItemType == UserMenuItemType.V)
                {
                    return VerificationHistorySideView?.SelectedMenuItem.Identifier;
                }
                return null;
            }
        }
        /// <summary>
        /// Get selected menu item type
        /// </summary>
        private string GetVesselMenuType()
        {

            var selectedType = FindSelectedItemType();

            return GetType(selectedType);
        }
        private string GetType(UserMenuItemType type)
        {
            string _menuType;

            // Mapping from the enum value to the request's menu-type string is left entirely to
            // SharedFunctions, including for the 0 value FindSelectedItemType returns when nothing
            // matches.
            _menuType = SharedFunctions.GetSelectedUserMenuType(type);

            return _menuType;
        }
        /// <summary>
        /// Find the type of the selected menu under the vessel board or search
        /// </summary>
        UserMenuItemType FindSelectedItemType()
        {
            // 0 means no type was found; it is returned when there is no panel or no selected menu
            // item, or when no tree node at any depth is selected.
            UserMenuItemType foundType = 0;
            if (VerificationHistorySideView != null)
            {
                if (VerificationHistorySideView.SelectedMenuItem != null)
                {
                    // A selected V or AccountCompany menu item decides the type directly. For any
                    // other menu item the vessel tree is searched top down instead.
                    if (VerificationHistorySideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.V
                        || VerificationHistorySideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.AccountCompany)
                    {
                        foundType = VerificationHistorySideView.SelectedMenuItem.UserMenuItemType;
                    }
                    else
                    {
                        if (VerificationHistorySideView.Vessels.Any(x => x.IsSelected))
                        {
                            // The first selected top-level node wins. Failing that, a selected
                            // child or grandchild reports the type of its top-level ancestor, not
                            // its own type.
                            foundType = VerificationHistorySideView.Vessels.Where(x => x.IsSelected).
                                Select(x => x.Entity.UserMenuItemType).First();
                        }
                        else
                        {
                            foreach (var item in VerificationHistorySideView.Vessels)
                            {
                                if (item.Items.Any(x => x.IsSelected))
                                {
                                    return item.Entity.UserMenuItemType;
                                }
                            }

                            foreach (var fleet in VerificationHistorySideView.Vessels)
                            {
                                foreach (var company in fleet.Items)
                                {
                                    if (company.Items.Any(x => x.IsSelected))
                                    {
                                        return fleet.Entity.UserMenuItemType;
                                    }
                                }
                            }
                        }
                    }

                }
            }
            return foundType;
        }

        private string GetFleetId()
        {
            if (VerificationHistorySideView != null)
            {
                // Any selected menu item that is not a vessel, such as a company or fleet,
                // supplies the group identifier; a vessel item or no item gives null.
                if (VerificationHistorySideView.SelectedMenuItem != null && VerificationHistorySideView.SelectedMenuItem.UserMenuItemType != UserMenuItemType.V)
                {
                    return VerificationHistorySideView.SelectedMenuItem.Identifier;
                }
            }
            return null;
        }

        /// <summary>
        /// The parameter shadows the SelectedVessel property, so callers decide which item is
        /// loaded. A null item does nothing and leaves any previous header in place.
        /// </summary>
        private async Task GetVesselHeaderDetail(UserMenuItem SelectedVessel)
        {
            if (SelectedVessel != null)
            {
                if (VesselHeaderDetail == null)
                {
                    // The header view model is created on the first load and then reused; only its
                    // VesselId changes between loads.
                    VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                }
                VesselHeaderDetail.VesselId = SelectedVessel.Identifier;
                // Busy is added and removed as a pair around the load. RemoveIsBusy runs even
                // when RefreshDetail throws.
                AddIsBusy();
                try
                {
                    await VesselHeaderDetail.RefreshDetail();
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async Task GetVesselSentinelValue(CancellationToken token)
        {
            // In the vessel view it returns before marking busy, so the busy add and remove stay
            // paired.
            if (IsVesselView)
                return;

            AddIsBusy();
            Common.Model.Dashboards.HSEQManager.VesselSentinelValue vesselSentinelValue = null;
            try
            {
                if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                {
                    // Skipped for a missing or blank identifier. The value then stays null and an
                    // empty sentinel view model is shown.
                    vesselSentinelValue = await VMService.DataService.SSSentinelAPI.GetVesselSentinelValueById(SelectedVessel.Identifier, token);
                }
            }
            catch (OperationCanceledException) {  /* Do Nothing */ }
            finally
            {
                RemoveIsBusy();
            }


            if (vesselSentinelValue != null)
                VesselSentinelValue = new VesselSentinelValueViewModel(vesselSentinelValue, NavigationContext);
            else
                VesselSentinelValue = new VesselSentinelValueViewModel(NavigationContext);
        }

        private void RefreshDetails()
        {
            // The header task is discarded, so the history fetch starts without waiting for the
            // header. Exceptions from that load surface only on the discarded task.
            var _ = GetVesselHeaderDetail(SelectedVessel);
            RefreshVerificationHistoryDetails();
            RaiseCommandChanges();

        }
        #endregion RefreshVerificationHistoryDetails
        #region Cleanup
        public override void Cleanup()
        {
            if (SelectedVessel != null)
            {
                // Fields are cleared directly rather than through the setters, so cleanup raises
                // no property-change notifications and no command re-evaluation.
                _selectedVessel = null;
            }
            if (VerificationHistoryDetails != null)
            {
                // Each child view model gets its own Cleanup before its reference is dropped, and
                // base.Cleanup runs last, after all owned children are released.
                VerificationHistoryDetails.Cleanup();
                _verificationHistoryDetails = null;
            }
            if (VerificationHistorySideView != null)
            {
                VerificationHistorySideView.Cleanup();
                _verificationHistorySideView = null;
            }
            if(VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if(VesselSentinelValue != null)
            {
                VesselSentinelValue.Cleanup();
                _vesselSentinelValue = null;
            }
            // Dropping the cached command means a later read of RefreshCommand would build a fresh
            // one.
            if (_refreshCommand != null)
            {
                _refreshCommand = null;
            }

            base.Cleanup();
        }
        #endregion Cleanup
        #endregion Methods
    }
}

/*
 * Drives a dashboard tile that shows critical spare parts in four tabs: Below Min, Ordered, Total
 * and Not Ordered. Each tab has a count and a detail list. Refresh is the entry point: when the
 * filter or tab index differs from the last one seen, it loads all four counts, selects the tab
 * named by the parameter, sets the private tab flags and then loads that tab's rows. Those flags,
 * set by SetStausForSelectedItem, choose which service query runs and which navigation branch a
 * row action takes. Tab clicks go through SelectContent; row commands open spares, purchasing,
 * order tracker or pending order views.
 */
using EvraTo.Contracts.Enums;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.PubSubEvents;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.CriticalSpares.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.CriticalSpares
{
    /// <summary>
    /// Tab entry that carries a badge count, tooltip text and the CriticalSparesType it stands for,
    /// with each setter going through the base Set. The rest of the file matches tabs by
    /// ContentType, never by their text.
    /// </summary>
    class ContentTabItemViewModel : TabItemViewModel
    {
        private int _count;
        /// <summary>
        /// Filled by position in TabItems from the count summary, and set to 0 when the summary
        /// comes back null.
        /// </summary>
        public int Count
        {
            get { return _count; }
            set
            {
                Set(ref _count, value);
            }
        }

        private string _tooltip;
        public string Tooltip
        {
            get { return _tooltip; }
            set
            {
                Set(ref _tooltip, value);
            }
        }

        private CriticalSparesType _contentType;
        public CriticalSparesType ContentType
        {
            get { return _contentType; }
            set
            {
                Set(ref _contentType, value);
            }
        }
    }

    /// <summary>
    /// Loading runs through VMService's dashboard data service and every navigation through its
    /// module navigation service.
    /// </summary>
    class CriticalSparesMaxViewModel : TileViewModel
    {
        #region private members

        /// <summary>
        /// Used only to update the selection state of the tab items whenever SelectedTabItem is
        /// assigned.
        /// </summary>
        readonly ActivitiesHelper _activitiesHelper;
        /// <summary>
        /// Last parameter given to Refresh, stored even when no reload follows; SelectContent
        /// reuses it, so a tab click before any Refresh passes null and loads nothing.
        /// </summary>
        DashboardContentParameters _parameter;
        /// <summary>
        /// Copied from the parameter at each count or detail load and passed straight to the
        /// service calls.
        /// </summary>
        bool _isEnteringMgmt;
        bool _isLeftMgmt;
        bool _isLeavingMgmt;
        /// <summary>
        /// Tab flags reset and set together by SetStausForSelectedItem; Not Ordered sets both
        /// _isNotOrderedSpares and _isBelowMin, and every other tab sets exactly one.
        /// </summary>
        bool _isAllCritical;
        bool _isNotOrderedSpares;
        bool _isBelowMin;
        bool _isTotalOrderedSpares;
        /// <summary>
        /// Compared with the parameter's TabIndex in Refresh, and overwritten with the selected
        /// tab's position (0 to 3) by SetStausForSelectedItem, so tab clicks change it too.
        /// </summary>
        int? _tabIndex;
        PurchaseOrderStage _purchaseOrderStage;
        /// <summary>
        /// Kept from the last Refresh whose parameter carried a non-null context; order tracker and
        /// pending order navigation pass it on.
        /// </summary>
        INavigationContext _navigationContext;
        IList<ContentTabItemViewModel> _tabItems;
        ContentTabItemViewModel _selectedTabItem;
        CriticalSparesDetailsResponse _selectedActivity;
        /// <summary>
        /// Rows of the current tab, replaced as a whole with a new ObservableCollection on each
        /// successful load.
        /// </summary>
        IEnumerable<CriticalSparesDetailsResponse> _selectedCriticalSpares;
        /// <summary>
        /// True only while the rows came from the ordered-spares query; NavigateSpares uses it to
        /// pick the purchasing branch.
        /// </summary>
        bool _isSelectedOrders;
        /// <summary>
        /// Compared with the parameter's SelectedFilterId in Refresh to decide whether a reload is
        /// needed.
        /// </summary>
        string _selectedFilter = string.Empty;

        #endregion

        #region properties
        public IList<ContentTabItemViewModel> TabItems
        {
            get { return _tabItems; }
            set { Set(ref _tabItems, value); }
        }

        public ContentTabItemViewModel SelectedTabItem
        {
            get { return _selectedTabItem; }

            set
            {
                Set(ref _selectedTabItem, value);
                // Runs on every assignment, even when Set sees no change, so the IsSelected state
                // of all TabItems follows the chosen item.
                _activitiesHelper.UpdateCollectionSelectionStates(TabItems, _selectedTabItem);
            }
        }

        public CriticalSparesDetailsResponse SelectedActivity
        {
            get { return _selectedActivity; }

            set
            {
                Set(ref _selectedActivity, value);
            }
        }

        public IEnumerable<CriticalSparesDetailsResponse> SelectedCriticalSpares
        {
            get
            {
                return _selectedCriticalSpares;
            }
            set
            {
                Set(ref _selectedCriticalSpares, value);
            }
        }

        public bool IsSelectedOrders
        {
            get
            {
                return _isSelectedOrders;
            }
            set
            {
                Set(ref _isSelectedOrders, value);
            }
        }
        #endregion

        #region Command Property
        private RelayCommand<ContentTabItemViewModel> _selectContentCommand;
        public RelayCommand<ContentTabItemViewModel> SelectContentCommand
        {
            get
            {
                // Built on first use and reused until Cleanup drops it, after which the getter
                // would build a fresh one.
                return _selectContentCommand ?? (_selectContentCommand = new RelayCommand<ContentTabItemViewModel>(SelectContent));
            }
        }

        private RelayCommand<CriticalSparesDetailsResponse> _navigateSparesCommand;
        public RelayCommand<CriticalSparesDetailsResponse> NavigateSparesCommand
        {
            get
            {
                return _navigateSparesCommand ?? (_navigateSparesCommand = new RelayCommand<CriticalSparesDetailsResponse>(NavigateSpares));
            }
        }

        private RelayCommand<object> _navigateOrderTrackerCommand;
        public RelayCommand<object> NavigateOrderTrackerCommand
        {
            get { return _navigateOrderTrackerCommand ?? (_navigateOrderTrackerCommand = new RelayCommand<object>(NavigateOrderProgress)); }
        }

        RelayCommand<object> _getPendingOrderDetailCommand;
        public RelayCommand<object> GetPendingOrderDetailCommand
        {
            get { return _getPendingOrderDetailCommand ?? (_getPendingOrderDetailCommand = new RelayCommand<object>(GetPendingOrderDetail)); }
        }
        #endregion

        #region constructor
        public CriticalSparesMaxViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "CriticalSparesMaxView", false)
        {
            _activitiesHelper = new ActivitiesHelper();
            // The order built here fixes the indexes 0 to 3 that GetCriticalSparesCount writes
            // counts into.
            TabItems = CreateTabItems();
            // Starts on Below Min, but the tab flags stay false until Refresh or SelectContent
            // calls SetStausForSelectedItem.
            SelectedTabItem = TabItems.FirstOrDefault(tabitem => tabitem.ContentType == CriticalSparesType.TechnicalMinCritical);
            // Written to the field directly, so no change notification is raised during
            // construction.
            _isSelectedOrders = false;
        }
        #endregion

        /// <summary>
        /// Skips all work unless the parameter is for this view and its filter or tab index differs
        /// from the last load. For example, two calls with the same filter and TabIndex 1 load
        /// once. After a load with TabIndex 0, a click on Ordered makes _tabIndex 1, so a later
        /// call with TabIndex 0 and the same filter reloads and switches back to Below Min.
        /// </summary>
        public override async void Refresh(DashboardContentParameters parameter)
        {
            // Stored before the check, so later tab clicks use the newest parameter even when this
            // call loads nothing.
            _parameter = parameter;
            if (parameter != null && parameter.ViewKey == "CriticalSparesMaxView" && (parameter.SelectedFilterId != _selectedFilter || parameter.TabIndex != _tabIndex))
            {
                if (parameter.NavigationContext != null)
                {
                    _navigationContext = parameter.NavigationContext;
                }
                _isAllCritical = false;
                _selectedFilter = parameter.SelectedFilterId;
                _tabIndex = parameter.TabIndex;
                // Counts are loaded first, and GetCriticalSparesCount does nothing while
                // SelectedTabItem is null. The tab is then chosen and its flags set before the
                // detail load, because the detail query reads those flags.
                await GetCriticalSparesCount(_parameter);
                // A null TabIndex, or one outside 0 to 3, keeps the current tab; the next line
                // then replaces _tabIndex with that tab's position.
                SetSelectedTabItem(_parameter.TabIndex);
                SetStausForSelectedItem(SelectedTabItem);
                await GetCriticalSparesDetails(_parameter);
            }
        }

        #region private methods

        /// <summary>
        /// This order is what TabItems[0] to [3] in GetCriticalSparesCount and the index mapping in
        /// SetSelectedTabItem and SetStausForSelectedItem rely on.
        /// </summary>
        private List<ContentTabItemViewModel> CreateTabItems()
        {
            var items = new List<ContentTabItemViewModel>
            {
                new ContentTabItemViewModel
                {
                    // Marked selected up front to match the constructor's default choice of this
                    // tab.
                    ContentType = CriticalSparesType.TechnicalMinCritical,
                    Text = "Below Min",
                    Tooltip="Below Techincal Min",
                    IsSelected = true,
                },
                new ContentTabItemViewModel { ContentType = CriticalSparesType.TotalOrderedSpares, Text = "Ordered", Tooltip = "Ordered Spares" },
                new ContentTabItemViewModel { ContentType = CriticalSparesType.AllCriticalSpares, Text = "Total", Tooltip = "Total Critical Spares" },
                new ContentTabItemViewModel { ContentType = CriticalSparesType.TotelveVanrderedSpares, Text = "Not Ordered", Tooltip = "Not Ordered Spares" }
            };

            return items;
        }

        /// <summary>
        /// Ignores null and clicks on the tab already shown, and takes the selection from TabItems
        /// by ContentType so it always points at a list member. Only the rows reload; the counts
        /// are left as they are.
        /// </summary>
        private async void SelectContent(ContentTabItemViewModel viewModel)
        {
            if (viewModel != null && SelectedTabItem != null && SelectedTabItem.ContentType != viewModel.ContentType)
            {
                SelectedTabItem = TabItems.FirstOrDefault(tabItem => tabItem.ContentType == viewModel.ContentType);
                SetStausForSelectedItem(SelectedTabItem);
                await GetCriticalSparesDetails(_parameter);
            }
        }

        /// <summary>
        /// Dereferences its argument, so it needs a non-null tab; all flags are cleared first, so
        /// switching tabs never leaves an earlier flag set.
        /// </summary>
        private void SetStausForSelectedItem(ContentTabItemViewModel contentTabItem)
        {
            _isNotOrderedSpares = _isTotalOrderedSpares = _isBelowMin = _isAllCritical = false;

            switch (contentTabItem.ContentType)
            {
                case CriticalSparesType.AllCriticalSpares:
                    _isAllCritical = true;
                    _tabIndex = 2;
                    break;
                case CriticalSparesType.TechnicalMinCritical:
                    _isBelowMin = true;
                    _tabIndex = 0;
                    break;
                case CriticalSparesType.TotalOrderedSpares:
                    _isTotalOrderedSpares = true;
                    _tabIndex = 1;
                    break;
                // Not Ordered also sets _isBelowMin, so the detail query gets both flags and
                // NavigateSpares handles these rows through its below-min branch.
                case CriticalSparesType.TotelveVanrderedSpares:
                    _isNotOrderedSpares = true;
                    _isBelowMin = true;
                    _tabIndex = 3;
                    break;
            }
        }

        /// <summary>
        /// Inverse of the _tabIndex values set in SetStausForSelectedItem: 0 is Below Min, 1
        /// Ordered, 2 Total and 3 Not Ordered; any other value changes nothing.
        /// </summary>
        private void SetSelectedTabItem(int? tabIndex)
        {
            if (tabIndex == 0)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == CriticalSparesType.TechnicalMinCritical);
            }
            else if (tabIndex == 1)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == CriticalSparesType.TotalOrderedSpares);
            }
            else if (tabIndex == 2)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == CriticalSparesType.AllCriticalSpares);
            }
            else if (tabIndex == 3)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == CriticalSparesType.TotelveVanrderedSpares);
            }
        }

        /// <summary>
        /// Loads the four badge counts in one summary call; the selected tab is only checked for
        /// null, not used.
        /// </summary>
        private async Task GetCriticalSparesCount(DashboardContentParameters dashboardContent)
        {
            if (dashboardContent != null && SelectedTabItem != null)
            {
                _isEnteringMgmt = _isLeftMgmt = _isLeavingMgmt = false;
                _isEnteringMgmt = dashboardContent.IsEnteringMgmt;
                _isLeftMgmt = dashboardContent.IsLeftMgmt;
                _isLeavingMgmt = dashboardContent.IsLeavingMgmt;
                // TypeId becomes the first argument of both the count and detail service calls.
                var TechSupId = dashboardContent.TypeId;
                CriticalSparesCountResponse result = null;

                // Paired with RemoveIsBusy in finally, so the busy state is released on success,
                // cancellation or error.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SuperintendentDashboardService.GetCriticalSparesCountSummary(TechSupId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, dashboardContent.SelectedFilterId);

                    if (result != null)
                    {
                        // Assigned by list position, which matches the order built in
                        // CreateTabItems.
                        TabItems[0].Count = result.TechnicalCriticalMinCount;
                        TabItems[1].Count = result.TotalOrderedSpares;
                        TabItems[2].Count = result.TotalCriticalSparesCount;
                        TabItems[3].Count = result.TotelveVanrderedSpares;
                    }
                    else
                    {
                        // A null summary zeroes every badge, while a cancellation leaves the
                        // previous counts in place.
                        TabItems[0].Count = 0;
                        TabItems[1].Count = 0;
                        TabItems[2].Count = 0;
                        TabItems[3].Count = 0;
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Loads rows for the selected tab and maps them into the same response type, so one list
        /// can bind for every tab.
        /// </summary>
        private async Task GetCriticalSparesDetails(DashboardContentParameters parameter)
        {
            if (parameter != null)
            {
                List<CriticalSparesDetailsResponse> result = null;
                List<CriticalSparesOrderDetailsResponse> orderResult = null;
                _isEnteringMgmt = _isLeftMgmt = _isLeavingMgmt = false;
                _isEnteringMgmt = parameter.IsEnteringMgmt;
                _isLeftMgmt = parameter.IsLeftMgmt;
                _isLeavingMgmt = parameter.IsLeavingMgmt;
                var TechSupId = parameter.TypeId;
                var selectedTab = SelectedTabItem;

                AddIsBusy();
                try
                {
                    // Ordered uses its own order-details query. The other tabs share one query
                    // driven by three flags: Below Min sends (false, true, false), Total sends
                    // (true, false, false) and Not Ordered sends (false, true, true).
                    if (_isTotalOrderedSpares)
                    {
                        orderResult = await VMService.DataService.SuperintendentDashboardService.GetCriticalSparesOrdersDetails(TechSupId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt
                            , _parameter.SelectedFilterId);
                    }
                    else
                    {
                        result = await VMService.DataService.SuperintendentDashboardService.GetCriticalSparesDetails(_isAllCritical, _isBelowMin, _isNotOrderedSpares, TechSupId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, parameter.SelectedFilterId);
                    }

                    // When the query that ran returns null, SelectedCriticalSpares keeps the rows
                    // from the previous load.
                    if (result != null || orderResult != null)
                    {
                        List<CriticalSparesDetailsResponse> temp = new List<CriticalSparesDetailsResponse>();
                        // The switch follows the tab selected when the query started, not the flags.
                        // Both are set together by SetStausForSelectedItem, so they refer to the same tab.
                        switch (selectedTab.ContentType)
                        {
                            case CriticalSparesType.TechnicalMinCritical:
                                IsSelectedOrders = false;
                                // IsROBLessThanMin compares the raw nullable values before they
                                // are defaulted, and a lifted comparison is false when either side
                                // is null. For example, a null stock on board with a minimum of 5
                                // shows 0 on board but the flag stays false.
                                foreach (var spares in result)
                                {
                                    temp.Add(new CriticalSparesDetailsResponse
                                    {
                                        VesInventoryId = spares.VesInventoryId,
                                        VesselId = spares.VesselId,
                                        VesselName = spares.VesselName,
                                        VesInventoryName = spares.VesInventoryName,
                                        ComponentName = spares.ComponentName,
                                        MakerReference = spares.MakerReference,
                                        MinimumStock = spares.MinimumStock ?? 0,
                                        OperationalMinimumStock = spares.OperationalMinimumStock ?? 0,
                                        RemainingOnBoard = spares.RemainingOnBoard ?? 0,
                                        DrawingPosition = spares.DrawingPosition,
                                        PlateSheetNumber = spares.PlateSheetNumber,
                                        PendingSparesCount = spares.PendingSparesCount ?? 0,
                                        MeasurementUnit = spares.MeasurementUnit,
                                        IsROBLessThanMin = spares.RemainingOnBoard < spares.MinimumStock
                                    });
                                }
                                break;
                            case CriticalSparesType.AllCriticalSpares:
                                IsSelectedOrders = false;
                                // Same projection as Below Min; only the query flags differed.
                                foreach (var spares in result)
                                {
                                    temp.Add(new CriticalSparesDetailsResponse
                                    {
                                        VesInventoryId = spares.VesInventoryId,
                                        VesselId = spares.VesselId,
                                        VesselName = spares.VesselName,
                                        VesInventoryName = spares.VesInventoryName,
                                        ComponentName = spares.ComponentName,
                                        MakerReference = spares.MakerReference,
                                        MinimumStock = spares.MinimumStock ?? 0,
                                        OperationalMinimumStock = spares.OperationalMinimumStock ?? 0,
                                        RemainingOnBoard = spares.RemainingOnBoard ?? 0,
                                        DrawingPosition = spares.DrawingPosition,
                                        PlateSheetNumber = spares.PlateSheetNumber,
                                        PendingSparesCount = spares.PendingSparesCount ?? 0,
                                        MeasurementUnit = spares.MeasurementUnit,
                                        IsROBLessThanMin = spares.RemainingOnBoard < spares.MinimumStock
                                    });
                                }
                                break;

                            case CriticalSparesType.TotalOrderedSpares:
                                // Set to true only for this tab, which routes NavigateSpares to
                                // its purchasing branch.
                                IsSelectedOrders = true;
                                // Order rows fill the order fields of the shared type and leave
                                // the spare fields unset.
                                foreach (var spares in orderResult)
                                {
                                    temp.Add(new CriticalSparesDetailsResponse
                                    {
                                        CoyId = spares.CoyId,
                                        VesselName = spares.VesselName,
                                        VesselId = spares.VesselId,
                                        OrderNumber = spares.OrderNumber,
                                        OrderStatus = spares.OrderStatus,
                                        OrderStage = spares.OrderStage,
                                        OrdStatus = spares.OrdStatus,
                                        OrderType = spares.OrderType,
                                        OrderName = spares.OrderName,
                                        PartName = spares.PartName,
                                        OrderedDate = spares.OrderedDate,
                                        ExpectedDeliveryDate = spares.ExpectedDeliveryDate,
                                        OrderQuantity = spares.OrderQuantity,
                                        ExpectedPortLocation = spares.ExpectedPortLocation
                                    });
                                }
                                break;
                            case CriticalSparesType.TotelveVanrderedSpares:
                                IsSelectedOrders = false;
                                foreach (var spares in result)
                                {
                                    temp.Add(new CriticalSparesDetailsResponse
                                    {
                                        VesInventoryId = spares.VesInventoryId,
                                        VesselId = spares.VesselId,
                                        VesselName = spares.VesselName,
                                        VesInventoryName = spares.VesInventoryName,
                                        ComponentName = spares.ComponentName,
                                        MakerReference = spares.MakerReference,
                                        MinimumStock = spares.MinimumStock ?? 0,
                                        OperationalMinimumStock = spares.OperationalMinimumStock ?? 0,
                                        RemainingOnBoard = spares.RemainingOnBoard ?? 0,
                                        DrawingPosition = spares.DrawingPosition,
                                        PlateSheetNumber = spares.PlateSheetNumber,
                                        PendingSparesCount = spares.PendingSparesCount ?? 0,
                                        MeasurementUnit = spares.MeasurementUnit,
                                        IsROBLessThanMin = spares.RemainingOnBoard < spares.MinimumStock
                                    });
                                }
                                break;
                        }
                        // temp is always created above; an empty result gives a fresh empty
                        // collection, which clears the old rows.
                        if (temp != null && temp.Any())
                        {
                            // OrderBy is stable, so rows with the same VesselName keep the order
                            // the service returned.
                            SelectedCriticalSpares = new ObservableCollection<CriticalSparesDetailsResponse>(temp.OrderBy(x => x.VesselName));
                        }
                        else
                        {
                            SelectedCriticalSpares = new ObservableCollection<CriticalSparesDetailsResponse>();
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// The command argument is ignored, and the row comes from SelectedActivity. The branches
        /// are tested in order, so the Total flag wins first.
        /// </summary>
        private void NavigateSpares(object selectedItem)
        {
            SearchSparePartRequest sparerequest = new SearchSparePartRequest();
            UserMenuItem selectedMenu = null;
            string vri = null;
            bool IsNavigationNeeded = false;
            if (SelectedActivity != null && !IsSelectedOrders && _isAllCritical)
            {
                var data = SelectedActivity;
                // Total tab: searches critical spares for the row's vessel with ROBLessThanOprMin
                // set to 0.
                sparerequest.Critical = 1;
                sparerequest.VesId = data.VesselId;
                sparerequest.ROBLessThanOprMin = 0;
                vri = data.VesInventoryId;
                IsNavigationNeeded = true;
                selectedMenu = new UserMenuItem()
                {
                    DisplayText = data.VesselName,
                    Identifier = data.VesselId
                };
            }
            else if (SelectedActivity != null && !IsSelectedOrders && _isBelowMin)
            {
                // Reached from both Below Min and Not Ordered, since each sets _isBelowMin; this
                // request sets ROBLessThanMin to 1 instead.
                var data = SelectedActivity;
                sparerequest.Critical = 1;
                sparerequest.VesId = data.VesselId;
                sparerequest.ROBLessThanMin = 1;
                vri = data.VesInventoryId;
                IsNavigationNeeded = true;
                selectedMenu = new UserMenuItem()
                {
                    DisplayText = data.VesselName,
                    Identifier = data.VesselId
                };
            }
            else if (SelectedActivity != null && IsSelectedOrders && _isTotalOrderedSpares)
            {
                // Ordered rows open the purchasing item instead, and only when both OrderNumber
                // and CoyId are non-empty; otherwise nothing happens.
                IsNavigationNeeded = false;
                var data = SelectedActivity;
                if (data != null && !string.IsNullOrEmpty(data.OrderNumber) && !string.IsNullOrEmpty(data.CoyId))
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItemExisting(data.OrderNumber, data.CoyId);
                }
            }

            // Only the two spare branches set IsNavigationNeeded, and the row must also have a
            // non-empty VesInventoryId, otherwise no navigation happens.
            if (IsNavigationNeeded && selectedMenu != null && sparerequest != null && !string.IsNullOrEmpty(vri))
            {
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateSpares(selectedMenu, sparerequest, vri);
            }
        }

        private void NavigateOrderProgress(object obj)
        {
            // Any argument that is not a detail row is ignored.
            var selectedContent = obj as CriticalSparesDetailsResponse;
            if (selectedContent != null)
            {
                // The stage string is turned into an enum value, kept in the field and passed to
                // the order tracker under the key PurchaseOrderStage.
                _purchaseOrderStage = SetOrderStage(selectedContent.OrderStage);
                var orderDetails = new Dictionary<string, object> { { "CoyId", selectedContent.CoyId }, { "OrderNumber", selectedContent.OrderNumber }, { "PurchaseOrderStage", _purchaseOrderStage } };
                // Uses the navigation context saved by the last Refresh that supplied one.
                VMService.ModuleNavigationService.Common.NavigateOrderTrackerView(_navigationContext, orderDetails);
            }
        }

        private PurchaseOrderStage SetOrderStage(string orderStage)
        {
            // Compares the string with the key values of Requisition, PO_RFQ, PO and ReceivedTemp
            // in that order; a string that matches none of them becomes Received.
            return orderStage == PurchaseOrderStage.Requisition.GetKeyValue() ? PurchaseOrderStage.Requisition : orderStage == PurchaseOrderStage.PO_RFQ.GetKeyValue() ? PurchaseOrderStage.PO_RFQ : orderStage == PurchaseOrderStage.PO.GetKeyValue() ? PurchaseOrderStage.PO : orderStage == PurchaseOrderStage.ReceivedTemp.GetKeyValue() ? PurchaseOrderStage.ReceivedTemp : PurchaseOrderStage.Received;
        }

        private void GetPendingOrderDetail(object response)
        {
            if (response != null)
            {
                var temp = response as CriticalSparesDetailsResponse;
                // Passes the row's inventory id, vessel id and PtrId along with the navigation
                // context kept from Refresh.
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateToPendingOrdersView(_navigationContext, temp.VesInventoryId, temp.VesselId, temp.PtrId);
            }
        }

        /// <summary>
        /// Clears the tab list and drops the held rows, selections and commands before base cleanup
        /// runs; command getters would build new instances if they were used afterwards.
        /// </summary>
        public override void Cleanup()
        {
            if (_tabItems != null)
            {
                _tabItems.Clear();
                _tabItems = null;
            }
            if (_selectedCriticalSpares != null) { _selectedCriticalSpares = null; }
            if (_selectedTabItem != null) { _selectedTabItem = null; }
            if (_selectedActivity != null) { _selectedActivity = null; }
            _selectContentCommand = null;
            _navigateSparesCommand = null;
            _navigateOrderTrackerCommand = null;
            _getPendingOrderDetailCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

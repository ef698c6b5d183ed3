/*
 * Backs a superintendent dashboard panel listing procurement orders by category tab (Urgent, All,
 * Pending Approval, Client/Sr. Authorisation, Accrual Adjusted) and by procurement type filter. A
 * navigation or scheduled call to Refresh drives everything: it stores the
 * DashboardContentParameters, fills the tab counts, picks the tab and filter, updates the filter
 * counts and calls FilterData. FilterData loads rows through the selected filter's Refresh
 * delegate, reshapes them per type and publishes them, sorted by vessel name, as
 * SelectedActivities. The fields _additionalProperty (tab category name), filtertype (display name
 * of the type) and _navParameter are shared state read by the count, load and navigation methods.
 * Setting SelectedFilterItem also triggers FilterData through this instance's own PropertyChanged
 * handler.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using EvraTo.Contracts.Enums;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Enums.Common;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Enumerations;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Events;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement
{
    internal partial class ProcurementOrderStatusViewModel : BaseViewModel, INavigationAware
    {
        private QueryParameterType _paramterType;
        private bool _isEnteringMgmt;
        private bool _isLeftMgmt;
        private bool _isLeavingMgmt;
        /// <summary>
        /// Last TypeId applied by UpdateTabCounts; Refresh compares incoming TypeId against it to
        /// decide whether to reload.
        /// </summary>
        private int _typeId;
        private string _localFilterType;
        /// <summary>
        /// Last SelectedFilterId copied from the navigation parameter; Refresh compares against it,
        /// and FilterData passes it to the data call.
        /// </summary>
        private string _selectedId;
        /// <summary>
        /// False until the first Refresh passes its ViewKey check, so that first call always
        /// reloads whatever its other values are.
        /// </summary>
        private bool _isInitialised;
        private readonly IEventAggregator _eventAggregator;
        private readonly ActivitiesHelper _activitiesHelper;
        private readonly Dictionary<ActivityType, Type> _activityTypeMap;
        /// <summary>
        /// Every procurement-type filter keyed by type, built once in the constructor; FilterItems
        /// holds a subset of these same instances.
        /// </summary>
        private readonly Dictionary<ActivityType, FilterItemViewModel> _allFilters;
        /// <summary>
        /// SelectedFilterId used by the last FilterData load; a different incoming id forces a new
        /// load even when tab and filter are unchanged.
        /// </summary>
        private string _orderStatusSelectedId = string.Empty;
        private IEnumerable<PurchaseOrderStatusDetails> _selectedActivities;
        private List<FilterItemViewModel> _filterItems;
        private FilterItemViewModel _selectedFilterItem;
        private List<ContentTabItemViewModel> _tabItems;
        private ContentTabItemViewModel _selectedTabItem;
        /// <summary>
        /// Index into FilterItems of the filter to select on Refresh; FilterData sets it to the
        /// loaded type's position (Requisition 0, Enquiry 1, AuthorisedEnquiry 2, PurchaseOrder 3,
        /// MarpolOrder 4), matching the order GetFilters returns.
        /// </summary>
        private int _currentFilter;
        /// <summary>
        /// Display name of the selected type ("Purchase Order", "Marpol Orders", ...) as passed to
        /// the data call and matched by SetOrderStage.
        /// </summary>
        private string filtertype = string.Empty;
        /// <summary>
        /// Tab category used by the last FilterData load; compared with _additionalProperty to
        /// detect a tab change.
        /// </summary>
        private string _localAdditionalType = string.Empty;
        /// <summary>
        /// Name of the selected tab's ActivityCategoryType as a string ("Urgent", "Normal",
        /// "Approval", "SrManagerApproval", "AccrualAdjusted"); the count and load switches compare
        /// against these literals.
        /// </summary>
        private string _additionalProperty;
        private bool _isSeniorAuth;
        private bool _isAccrualAdjusted;
        /// <summary>
        /// Latest parameter from navigation or Refresh; holds the count summary and the ids that
        /// every load reads.
        /// </summary>
        private DashboardContentParameters _navParameter;
        private PurchaseOrderStage _purchaseOrderStage;
        private INavigationContext _navigationContext;
        private PurchaseOrderStatusDetails _selectedActivity;
        private bool _isSelectedRequisition;
        private bool _isSelectedEnquiry;
        private bool _isSelectedAuthEnquiry;
        private bool _isSelectedPurchaseOrder;
        private RelayCommand<ContentTabItemViewModel> _selectContentCommand;
        private RelayCommand _selectActivityCommand;
        private RelayCommand _navigateToOrderCommand;
        private RelayCommand<object> _navigateOrderTrackerCommand;

        /// <summary>
        /// Outside design mode, builds tabs and filters and selects the Urgent tab before any data
        /// arrives; FilterItems stays null until the first Refresh loads it. The PropertyChanged
        /// subscription is added last, so setting SelectedTabItem here triggers no load.
        /// </summary>
        public ProcurementOrderStatusViewModel(IEventAggregator eventAggregator)
        {
            if (!IsInDesignMode)
            {
                _eventAggregator = eventAggregator;
                _activitiesHelper = new ActivitiesHelper();
                InitializeCommands();
                _activityTypeMap = CreateActivityTypeMap();
                TabItems = CreateTabItems();
                SelectedTabItem = TabItems.FirstOrDefault(tabItem => tabItem.ContentType == ActivityCategoryType.Urgent);

                _allFilters = CreateAllFilters();
                PropertyChanged += ProcurementOrderStatusViewModel_PropertyChanged;
            }
        }

        /// <summary>
        /// Reacts to this view model's own notifications: each raised change of SelectedFilterItem
        /// starts a load. FilterData is not awaited, and its change check makes a second call with
        /// unchanged state do nothing.
        /// </summary>
        void ProcurementOrderStatusViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SelectedFilterItem":
                    FilterData();
                    break;
            }
        }
        public ICommand SelectFilterCommand { get; private set; }
        public IEnumerable<PurchaseOrderStatusDetails> SelectedActivities
        {
            get { return _selectedActivities; }
            set { Set(ref _selectedActivities, value, "SelectedActivities"); }
        }
        public PurchaseOrderStatusDetails SelectedActivity
        {
            get { return _selectedActivity; }
            set { Set(ref _selectedActivity, value, "SelectedActivity"); }
        }
        public List<FilterItemViewModel> FilterItems
        {
            get { return _filterItems; }
            set { Set(ref _filterItems, value, "FilterItems"); }
        }
        public FilterItemViewModel SelectedFilterItem
        {
            get { return _selectedFilterItem; }
            set { Set(ref _selectedFilterItem, value, "SelectedFilterItem"); }
        }
        public List<ContentTabItemViewModel> TabItems
        {
            get { return _tabItems; }
            set { Set(ref _tabItems, value, "TabItems"); }
        }
        public ContentTabItemViewModel SelectedTabItem
        {
            get { return _selectedTabItem; }
            // After storing the tab, the helper updates the selection states across TabItems so
            // the view highlights only the chosen tab.
            set { Set(ref _selectedTabItem, value, "SelectedTabItem");
                  _activitiesHelper.UpdateCollectionSelectionStates(TabItems, _selectedTabItem);
            }
        }
        public bool IsSelectedRequisition
        {
            get { return _isSelectedRequisition; }
            set { Set(ref _isSelectedRequisition, value, "IsSelectedRequisition"); }
        }

        public bool IsSelectedEnquiry
        {
            get { return _isSelectedEnquiry; }
            set { Set(ref _isSelectedEnquiry, value, "IsSelectedEnquiry"); }
        }

        public bool IsSelectedAuthEnquiry
        {
            get { return _isSelectedAuthEnquiry; }
            set { Set(ref _isSelectedAuthEnquiry, value, "IsSelectedAuthEnquiry"); }
        }

        public bool IsSelectedPurchaseOrder
        {
            get { return _isSelectedPurchaseOrder; }
            set { Set(ref _isSelectedPurchaseOrder, value, "IsSelectedPurchaseOrder"); }
        }

        public RelayCommand<ContentTabItemViewModel> SelectContentCommand
        {
            get
            {
                // Created lazily on first access and cached; CanSelectContent always allows
                // execution.
                return _selectContentCommand ?? (_selectContentCommand = new RelayCommand<ContentTabItemViewModel>(SelectContent, CanSelectContent));
            }
        }

        public RelayCommand SelectActivityCommand
        {
            get { return _selectActivityCommand ?? (_selectActivityCommand = new RelayCommand(() => { SelectActivity(); }, CanSelectActivity)); }
        }

        public RelayCommand NavigateToOrderCommand
        {
            get { return _navigateToOrderCommand ?? (_navigateToOrderCommand = new RelayCommand(NavigateToOrder)); }
        }

        public RelayCommand<object> NavigateOrderTrackerCommand
        {
            get
            {
                // Bound per row with the row item as parameter; NavigateOrderProgress ignores any
                // parameter that is not a PurchaseOrderStatusDetails.
                return _navigateOrderTrackerCommand ??
                       (_navigateOrderTrackerCommand = new RelayCommand<object>(NavigateOrderProgress));
            }
        }

        /// <summary>
        /// Runs only when the navigation carries parameters; it expects a
        /// DashboardContentParameters under the "RefreshParameter" key and hands it to Refresh,
        /// which decides whether anything reloads.
        /// </summary>
        public async void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (navigationContext != null && navigationContext.Parameters != null && navigationContext.Parameters.Any())
            {
                _navParameter = (DashboardContentParameters) navigationContext.Parameters["RefreshParameter"];
                 Refresh(_navParameter);
            }
        }        

        /// <summary>
        /// Returning true makes Prism reuse this existing instance for every navigation to the view
        /// instead of creating a new one, so state such as _isInitialised and the selected tab
        /// survives across visits.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }

        private void InitializeCommands()
        {
            // Routes the bound filter selection to SelectFilter; the publish argument is passed as
            // true.
            SelectFilterCommand = new RelayCommand<FilterItemViewModel>(SelectFilterExecute);
        }

        /// <summary>
        /// Updates the procurement type tab count
        /// </summary>
        private void UpdateTabCounts()
        {

            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;
            if (_navParameter != null)
            {
                isEnteringMgmt = _navParameter.IsEnteringMgmt;
                isLeftMgmt = _navParameter.IsLeftMgmt;
                isLeavingMgmt = _navParameter.IsLeavingMgmt;
                _typeId = _navParameter.TypeId;
                _selectedId = _selectedId = _navParameter.SelectedFilterId;
            }
            // Counts are zeroed first so a parameter without a count summary leaves every tab at 0
            // rather than showing old numbers.
            TabItems[0].Count = 0;
            TabItems[1].Count = 0;
            TabItems[2].Count = 0;
            TabItems[3].Count = 0;
            TabItems[4].Count = 0;
            try
            {
                // Tab indexes follow the order built in CreateTabItems: 0 Urgent, 1 All, 2 Pending
                // Approval, 3 Client/Sr. Authorisation, 4 Accrual Adjusted.
                if (_navParameter.ProcurementOrderStatusData != null &&
                    _navParameter.ProcurementOrderStatusData is ProcurementOverviewCountSummary)
                {
                    var urgent = _navParameter.ProcurementOrderStatusData as ProcurementOverviewCountSummary;
                    // The first three tabs exclude Marpol orders; for example TotalUrgent 12 with
                    // MarpolOrdersUrgent 3 shows 9 on the Urgent tab. The last two tabs take their
                    // totals unchanged.
                    TabItems[0].Count = urgent.TotalUrgent - urgent.MarpolOrdersUrgent;
                    TabItems[1].Count = urgent.TotalNormal - urgent.MarpolOrdersNormal;
                    TabItems[2].Count = urgent.TotalApproval - urgent.MarpolOrdersApproval;
                    TabItems[3].Count = urgent.TotalSeniorAuthorise;
                    TabItems[4].Count = urgent.TotalAccrualAdjusted;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Updates the procurement type count
        /// </summary>
        private void UpdateFilterCounts()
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
                typeId = typeId = _navParameter.TypeId;
                _selectedId = _selectedId = _navParameter.SelectedFilterId;
            }

            if( _navParameter !=null && _navParameter.ProcurementOrderStatusData is ProcurementOverviewCountSummary)
            {
                var count = _navParameter.ProcurementOrderStatusData as ProcurementOverviewCountSummary;

                // With no tab category yet, counts are taken from the Urgent figures and the field
                // keeps "Urgent" from then on.
                _additionalProperty = !string.IsNullOrEmpty(_additionalProperty) ? _additionalProperty : "Urgent";
                // Each filter is reset to 0, then takes the summary field for its type and the
                // current tab; a type and category pair with no figure, such as Requisition under
                // "Approval", stays 0. Example: on the "Normal" tab the Enquiry filter shows
                // EnquiryNormal.
                foreach (var filter in FilterItems)
                {
                    filter.Count = 0;
                    // Matched by the enum member's name, so renaming an ActivityType member
                    // silently leaves that filter at 0.
                    switch (filter.FilterItemType.ToString())
                    {
                        case "PurchaseOrder":
                          
                            switch (_additionalProperty)
                            {
                                case "Urgent":
                                    filter.Count = count.PurchaseOrderUrgent;
                                    break;
                                case "Normal":
                                    filter.Count = count.PurchaseOrderNormal;
                                    break;
                                case "Approval":
                                    filter.Count = 0;
                                    break;
                                case "SrManagerApproval":
                                    filter.Count = 0;
                                    break;
                                case "AccrualAdjusted":
                                    filter.Count = count.PurchaseOrderAccrualAdjusted;
                                    break;
                            }
                            break;
                        case "AuthorisedEnquiry":
                            switch (_additionalProperty)
                            {
                                case "Urgent":
                                    filter.Count = count.AuthoriseEnquiryUrgent;
                                    break;
                                case "Normal":
                                    filter.Count = count.AuthoriseEnquiryNormal;
                                    break;
                                case "Approval":
                                    filter.Count = count.AuthoriseEnquiryApproval;
                                    break;
                                case "SrManagerApproval":
                                    filter.Count = count.AuthoriseSeniorApproval;
                                    break;
                                case "AccrualAdjusted":
                                    filter.Count = 0;
                                    break;
                            }
                            break;
                        case "Enquiry":
                            switch (_additionalProperty)
                            {
                                case "Urgent":
                                    filter.Count = count.EnquiryUrgent;
                                    break;
                                case "Normal":
                                    filter.Count = count.EnquiryNormal;
                                    break;
                                case "Approval":
                                    filter.Count = count.EnquiryApproval;
                                    break;
                                case "SrManagerApproval":
                                    filter.Count = 0;
                                    break;
                                case "AccrualAdjusted":
                                    filter.Count = 0;
                                    break;
                            }
                            break;
                        case "Requisition":
                            switch (_additionalProperty)
                            {
                                case "Urgent":
                                    filter.Count = count.RequisitionUrgent;
                                    break;
                                case "Normal":
                                    filter.Count = count.RequisitionNormal;
                                    break;
                                case "Approval":
                                    
                                   filter.Count = 0;
                                    break;
                                case "SrManagerApproval":
                                    filter.Count = 0;
                                    break;
                                case "AccrualAdjusted":
                                    filter.Count = 0;
                                    break;
                            }
                            break;
                        case "MarpolOrder":
                            switch (_additionalProperty)
                            {
                                case "Urgent":
                                    filter.Count = count.MarpolOrdersUrgent;
                                    break;
                                case "Normal":
                                    filter.Count = count.MarpolOrdersNormal;
                                    break;
                                case "Approval":
                                    filter.Count = count.MarpolOrdersApproval;
                                    break;
                                case "SrManagerApproval":
                                    filter.Count = 0;
                                    break;
                                case "AccrualAdjusted":
                                    filter.Count = 0;
                                    break;
                            }
                            break;
                    }

                }

            }
        }

        /// <summary>
        /// Sample map of categories to be seen in dashboard
        /// </summary>
        private Dictionary<ActivityType, Type> CreateActivityTypeMap()
        {
            // Maps four procurement types to the row type PurchaseOrderStatusDetails; MarpolOrder
            // has no entry.
            var map = new Dictionary<ActivityType, Type>();
            map.Add(ActivityType.Enquiry, typeof (PurchaseOrderStatusDetails));
            map.Add(ActivityType.PurchaseOrder, typeof (PurchaseOrderStatusDetails));
            map.Add(ActivityType.AuthorisedEnquiry, typeof (PurchaseOrderStatusDetails));
            map.Add(ActivityType.Requisition, typeof (PurchaseOrderStatusDetails));
            return map;
        }

        /// <summary>
        /// Create each procurement type as a row in the overview
        /// </summary>
        private List<ContentTabItemViewModel> CreateTabItems()
        {
            // Order matters: UpdateTabCounts writes counts by position, so inserting or reordering
            // tabs here shifts which total each tab shows. The "All" tab carries the Normal
            // category.
            return new List<ContentTabItemViewModel>
            {
                new ContentTabItemViewModel {ContentType = ActivityCategoryType.Urgent, Text = "Urgent", IsSelected = true},
                new ContentTabItemViewModel {ContentType = ActivityCategoryType.Normal, Text = "All"},
                new ContentTabItemViewModel {
                    ContentType = ActivityCategoryType.Approval, Text = "Pending Approval"},
                new ContentTabItemViewModel { ContentType = ActivityCategoryType.SrManagerApproval, Text = "Client/Sr. Authorisation"},
                new ContentTabItemViewModel { ContentType = ActivityCategoryType.AccrualAdjusted, Text = "Accrual Adjusted"}
            };
        }

        private void PublishEnabledFiltersChanged()
        {
            // Tells subscribers which procurement types FilterItems currently offers.
            _eventAggregator.GetEvent<EnabledFiltersChangedEvent>()
                .Publish(FilterItems.Select(item => item.FilterItemType));
        }

        private void PublishListFilterSelectionChanged()
        {
            // Tells subscribers which procurement type is now selected; SelectedFilterItem must be
            // non-null when this runs.
            _eventAggregator.GetEvent<ListFilterSelectionChangedEvent>().Publish(SelectedFilterItem.FilterItemType);
        }

        private void SelectFilter(ActivityType filterType, bool publish = true)
        {
            // Throws KeyNotFoundException for a type that CreateAllFilters did not add.
            var selectedFilterItem = _allFilters[filterType];
            SelectFilter(selectedFilterItem);
        }

        /// <summary>
        /// Does nothing for null. Busy state is cleared before the selection changes, because
        /// setting SelectedFilterItem can start a load that raises its own busy state; the helper
        /// then marks only this item selected within FilterItems.
        /// </summary>
        private void SelectFilter(FilterItemViewModel filterViewModel, bool publish = true)
        {
            if (filterViewModel != null)
            {
                ClearIsBusy();
                SelectedFilterItem = filterViewModel;
                _activitiesHelper.UpdateCollectionSelectionStates(FilterItems, filterViewModel);
            }
        }

        /// <summary>
        /// Loads only when the tab category, the selected type or the navigation's SelectedFilterId
        /// differs from the last load. The tracking fields are updated before the first await, so a
        /// second call made before the data arrives finds no difference and returns at once.
        /// </summary>
        private async Task FilterData()
        {
            // Reads _navParameter.SelectedFilterId directly, so a navigation parameter must
            // already be stored before any load.
            if (_localAdditionalType != _additionalProperty || (SelectedFilterItem != null && _localFilterType != SelectedFilterItem.FilterItemType.ToString()) || _orderStatusSelectedId != _navParameter.SelectedFilterId)
            {
                _localAdditionalType = _additionalProperty;
                 // With no filter selected, the first entry of FilterItems supplies the data call
                 // and "Purchase Order" is sent as the type.
                 var filter = SelectedFilterItem != null ? SelectedFilterItem : FilterItems.First();
                
                // Clearing the rows first empties the list in the view while the new request runs;
                // a null result leaves it null.
                SelectedActivities = null;
                bool isEnteringMgmt = false;
                bool isLeftMgmt = false;
                bool isLeavingMgmt = false;
                var _typeId = 0;
                if (_navParameter != null)
                {
                    isEnteringMgmt = _navParameter.IsEnteringMgmt;
                    isLeftMgmt = _navParameter.IsLeftMgmt;
                    isLeavingMgmt = _navParameter.IsLeavingMgmt;
                    _typeId = _typeId = _navParameter.TypeId;
                    _selectedId = _orderStatusSelectedId = _navParameter.SelectedFilterId;
                }
                // Works out the type's display name and the two flags the data call needs: senior
                // authorisation only for Authorised Enquiry on the "SrManagerApproval" tab,
                // accrual adjustment only for Purchase Order on the "AccrualAdjusted" tab.
                if (SelectedFilterItem != null )
                {
                switch (SelectedFilterItem.FilterItemType.ToString())
                {
                    case "PurchaseOrder":
                        filtertype = "Purchase Order";
                        _isSeniorAuth = false;
                        _isAccrualAdjusted = _additionalProperty == "AccrualAdjusted" ? true : false;
                        break;
                    case "AuthorisedEnquiry":
                        filtertype = "Authorised Enquiry";
                        _isSeniorAuth = _additionalProperty == "SrManagerApproval" ? true : false;
                        _isAccrualAdjusted = false;
                        break;
                    case "Enquiry":
                        filtertype = "Enquiry";
                        _isSeniorAuth = false;
                        _isAccrualAdjusted = false;
                        break;
                    case "Requisition":
                        filtertype = "Requisition";
                        _isSeniorAuth = false;
                        _isAccrualAdjusted = false;
                        break;
                    case "MarpolOrder":
                        filtertype = "Marpol Orders";
                        _isSeniorAuth = false;
                        _isAccrualAdjusted = false;
                        break;
                }
                _localFilterType = SelectedFilterItem.FilterItemType.ToString();
                // Exactly one of these four flags becomes true for the four matching types; all
                // are false for Marpol Orders.
                IsSelectedRequisition = filtertype == "Requisition";
                IsSelectedEnquiry = filtertype == "Enquiry";
                IsSelectedAuthEnquiry = filtertype == "Authorised Enquiry";
                IsSelectedPurchaseOrder = filtertype == "Purchase Order";
                }

                List<PurchaseOrderStatusDetails> result = null;
                // Busy state is raised here and released in the finally block, so it is cleared
                // whether the request succeeds, returns nothing or throws.
                AddIsBusy();

                try
                {
                    if (filter.Refresh != null)
                    {

                        // Every filter shares the same service method, so the arguments alone pick
                        // the data: the type display name, the tab category (defaulting to
                        // "Urgent"), the two flags, the type id, the three management flags and
                        // the selected id.
                        result = await filter.Refresh(SelectedFilterItem != null ? filtertype : "Purchase Order", _additionalProperty ?? "Urgent", _isSeniorAuth, _isAccrualAdjusted, _typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, _selectedId);

                        var temp = new List<PurchaseOrderStatusDetails>();
                        if (result != null)
                        {
                            // Copies each row into a new PurchaseOrderStatusDetails carrying only
                            // the common fields plus the date relevant to the type, and records
                            // the type's position in _currentFilter so a later Refresh with the
                            // same FilterIndex is not treated as a change.
                            switch (SelectedFilterItem.FilterItemType.ToString())
                            {
                                case "AuthorisedEnquiry":
                                    _currentFilter = 2;
                                    foreach (var order in result)
                                    {
                                        temp.Add(new PurchaseOrderStatusDetails
                                        {
                                            CoyId = order.CoyId,
                                            VesId = order.VesId,
                                            OrderNo = order.OrderNo,
                                            OrderName = order.OrderName,
                                            VesselName = order.VesselName,
                                            TechFleetName = order.TechFleetName,
                                            OrderStatus = order.Status,
                                            Status = order.OrderStatus,
                                            OrderType = order.OrderType,
                                            DateAuthorised = order.DateAuthorised
                                        });
                                    }
                                    break;
                                case "Enquiry":
                                    _currentFilter = 1;
                                    foreach (var order in result)
                                    {
                                        temp.Add(new PurchaseOrderStatusDetails
                                        {
                                            CoyId = order.CoyId,
                                            VesId = order.VesId,
                                            OrderNo = order.OrderNo,
                                            OrderName = order.OrderName,
                                            VesselName = order.VesselName,
                                            TechFleetName = order.TechFleetName,
                                            OrderStatus = order.Status,
                                            Status = order.OrderStatus,
                                            OrderType = order.OrderType,
                                            DateOriginated = order.DateOriginated
                                        });
                                    }
                                    break;
                                case "PurchaseOrder":
                                    _currentFilter = 3;
                                    foreach (var order in result)
                                    {
                                        temp.Add(new PurchaseOrderStatusDetails
                                        {
                                            CoyId = order.CoyId,
                                            VesId = order.VesId,
                                            OrderNo = order.OrderNo,
                                            OrderStatus = order.Status,
                                            OrderName = order.OrderName,
                                            VesselName = order.VesselName,
                                            TechFleetName = order.TechFleetName,
                                            DateExpectDelivery = order.DateExpectDelivery,
                                            Status = order.OrderStatus,
                                            SupplierName = order.SupplierName,
                                            OrderType = order.OrderType
                                        });
                                    }
                                    break;
                                case "Requisition":
                                    _currentFilter = 0;
                                    foreach (var order in result)
                                    {
                                        temp.Add(new PurchaseOrderStatusDetails
                                        {
                                            CoyId = order.CoyId,
                                            VesId = order.VesId,
                                            OrderNo = order.OrderNo,
                                            OrderName = order.OrderName,
                                            VesselName = order.VesselName,
                                            TechFleetName = order.TechFleetName,
                                            OrderStatus = order.Status,
                                            Status = order.OrderStatus,
                                            OrderType = order.OrderType,
                                            DateEntered = order.DateEntered
                                        });
                                    }
                                    break;
                                case "MarpolOrder":
                                    _currentFilter = 4;
                                    foreach (var order in result)
                                    {
                                        temp.Add(new PurchaseOrderStatusDetails
                                        {
                                            CoyId = order.CoyId,
                                            VesId = order.VesId,
                                            OrderNo = order.OrderNo,
                                            OrderName = order.OrderName,
                                            VesselName = order.VesselName,
                                            TechFleetName = order.TechFleetName,
                                            OrderStatus = order.Status,
                                            Status = order.OrderStatus,
                                            OrderType = order.OrderType,
                                            DateAuthorised = order.DateAuthorised,
                                            OrdStage = order.OrdStage
                                        });
                                    }
                                    break;
                            }
                            if (temp != null && temp.Any())
                            {
                                // Rows are published sorted by vessel name; an empty result gives
                                // an empty collection rather than null.
                                SelectedActivities = new ObservableCollection<PurchaseOrderStatusDetails>(temp.OrderBy(x => x.VesselName));
                            }
                            else
                            {
                                SelectedActivities = new ObservableCollection<PurchaseOrderStatusDetails>();
                            }
                        }
                    }
                }

                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            
        }

        private bool CanSelectActivity()
        {
            return true;
        }

        /// <summary>
        /// Select Activity (row) and load selected module within the dynamic content
        /// </summary>
        private void SelectActivity()
        {
            // Needs a selected row and a filter with a Navigate action; every filter built in
            // CreateAllFilters uses NavigateToOrder.
            if (SelectedActivity != null && SelectedFilterItem != null && SelectedFilterItem.Navigate != null)
            {
                SelectedFilterItem.Navigate();
            }
        }

        /// <summary>
        /// One filter per procurement type; each loads through the dashboard's order list call
        /// and opens the selected order.
        /// </summary>
        private Dictionary<ActivityType, FilterItemViewModel> CreateAllFilters()
        {
            // All five filters share the dashboard service's order-detail methods and the same
            // navigate action; only FilterItemType and its display text differ.
            var service = VMService.DataService.SuperintendentDashboardService;
            return new[] { ActivityType.Requisition, ActivityType.Enquiry, ActivityType.AuthorisedEnquiry, ActivityType.PurchaseOrder, ActivityType.MarpolOrder }
                .ToDictionary(type => type, type => new FilterItemViewModel
                {
                    FilterItemType = type, Text = EnumsHelper.GetKeyValue(type), IsEnabled = true,
                    Refresh = service.GetProcurementPurchaseOrderDetails, RefreshAll = service.GetPurchaseOrderDetailsAllVessels, Navigate = NavigateToOrder
                });
        }

        /// <summary>
        /// Returns four filters in the order that _currentFilter indexes follow; the MarpolOrder
        /// filter is not in this list, so FilterItems.Count is 4 and an index of 4 selects nothing
        /// in Refresh.
        /// </summary>
        private List<FilterItemViewModel> GetFilters()
        {
            return new List<FilterItemViewModel>
            {
                _allFilters[ActivityType.Requisition],
                _allFilters[ActivityType.Enquiry],
                _allFilters[ActivityType.AuthorisedEnquiry],
                _allFilters[ActivityType.PurchaseOrder]
            };
        }

        /// <summary>
        /// Load overdue filters into filter items source
        /// </summary>
        private void LoadOverdueFilters()
        {
            // Replacing FilterItems and publishing must happen together so subscribers see the
            // same set of types that the view shows.
            FilterItems = GetFilters();
            PublishEnabledFiltersChanged();
        }

        private void NavigateToOrder()
        {
            // Opens the purchasing module only for a selected row with both an order number and a
            // company id.
            if (_selectedActivity != null && !String.IsNullOrEmpty(_selectedActivity.OrderNo) && !String.IsNullOrEmpty(_selectedActivity.CoyId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItemExisting(
                                SelectedActivity.OrderNo, SelectedActivity.CoyId);
            }
        }

        /// <summary>
        /// Opens the order tracker for the clicked row, passing company id, order number and a
        /// stage derived from the currently selected type's display name. The navigation context is
        /// the one last captured in Refresh.
        /// </summary>
        private void NavigateOrderProgress(object selectedOrder)
        {
            var order = selectedOrder as PurchaseOrderStatusDetails;
            if (order != null)
            {
                _purchaseOrderStage = SetOrderStage(filtertype);
                var param = new Dictionary<string, object>();
                param.Add("CoyId", order.CoyId);
                param.Add("OrderNumber", order.OrderNo);
                param.Add("PurchaseOrderStage", _purchaseOrderStage);

                VMService.ModuleNavigationService.Common.NavigateOrderTrackerView(_navigationContext, param);
            }
        }

        /// <summary>
        /// Compares the display name with each stage's key value in turn; a name that matches none
        /// of the four (for example an empty filtertype) yields AuthorisedPurchase.
        /// </summary>
        private PurchaseOrderStage SetOrderStage(string orderStage)
        {
            return orderStage == EnumsHelper.GetKeyValue(PurchaseOrderStage.Requisition)
                ? PurchaseOrderStage.Requisition
                : orderStage == EnumsHelper.GetKeyValue(PurchaseOrderStage.Enquiry)
                    ? PurchaseOrderStage.Enquiry
                    : orderStage == EnumsHelper.GetKeyValue(PurchaseOrderStage.AuthorisedEnquiry)
                        ? PurchaseOrderStage.AuthorisedEnquiry
                        : orderStage == EnumsHelper.GetKeyValue(PurchaseOrderStage.PurchaseOrder)
                            ? PurchaseOrderStage.PurchaseOrder
                            : PurchaseOrderStage.AuthorisedPurchase;
        }

        /// <summary>
        /// Tab selection handler
        /// </summary>
        public async void SelectContent(ContentTabItemViewModel viewModel)
        {
            // Ignores null and a click on the already selected tab. The tab category must be
            // stored before UpdateFilterCounts and FilterData because both read
            // _additionalProperty.
            if(viewModel != null && SelectedTabItem != null && SelectedTabItem.ContentType != viewModel.ContentType)
            {
                SelectedTabItem = TabItems.FirstOrDefault(
                        tabItem => tabItem.ContentType == viewModel.ContentType);
                _additionalProperty = viewModel.ContentType.ToString();
                _isSeniorAuth = _additionalProperty == "SrManagerApproval" ? true : false;
                UpdateFilterCounts();
                await FilterData();
            }
        }

        /// <summary>
        /// Always allows a tab click; SelectContent itself filters out repeats.
        /// </summary>
        public bool CanSelectContent(ContentTabItemViewModel viewModel) => true;
       

        private void SelectFilterExecute(FilterItemViewModel viewModel)
        {
            // Selecting a filter raises SelectedFilterItem's change, which starts the load through
            // the PropertyChanged handler.
            SelectFilter(viewModel, true);
        }




        /// <summary>
        /// Scheduled refresh method
        /// </summary>
        /// <param name="parameter"></param>
        public void Refresh(DashboardContentParameters parameter)
        {
            // The parameter is stored before any check, so count and load methods see it even when
            // this call does not reload.
            _navParameter = parameter;
            // Acts only for always-refresh parameters meant for this view, meaning an empty
            // ViewKey or exactly "ProcurementOrderStatusView".
            if (parameter != null && parameter.IsAlwaysRefresh &&
                (string.IsNullOrWhiteSpace(parameter.ViewKey) || (!string.IsNullOrWhiteSpace(parameter.ViewKey)
                && parameter.ViewKey.Equals("ProcurementOrderStatusView"))))
            {
                // Reloads when the selected id changed with a non-zero TypeId, when the id is the
                // same but filter index or tab differs, on a TypeId change, on auto refresh, on
                // the first call, or on the max-order-status flag. Example: a repeat call with the
                // same id, FilterIndex 1, "Urgent", same TypeId and no auto refresh after
                // initialisation does nothing.
                if ((parameter.SelectedFilterId != _selectedId && parameter.TypeId != 0) ||
                    (parameter.SelectedFilterId == _selectedId && (_currentFilter != parameter.FilterIndex.GetValueOrDefault() || _additionalProperty != parameter.AdditionalProperty)) ||
                    parameter.TypeId != _typeId || parameter.IsAutoRefresh || _isInitialised == false || parameter.IsMaxOrderStatusRefresh == true)
                {
                    _isInitialised = true;
                    // Resets the flag on the caller's own parameter object, so it forces a single
                    // reload.
                    parameter.IsMaxOrderStatusRefresh = false;
                    //Update Tab Counts
                    UpdateTabCounts();
                    // A null FilterIndex keeps the previous filter position.
                    if (parameter != null && parameter.FilterIndex != null && (_currentFilter != parameter.FilterIndex))
                    {
                        _currentFilter = parameter.FilterIndex.Value;
                    }
                    if (parameter.NavigationContext != null)
                    {
                        _navigationContext = parameter.NavigationContext;
                    }

                    // A new tab category also moves the tab selection when the string parses as an
                    // ActivityCategoryType; a name that does not parse changes the category but
                    // leaves the highlighted tab.
                    if (parameter != null && (parameter.AdditionalProperty != null && _additionalProperty != parameter.AdditionalProperty))
                    {
                        _additionalProperty = parameter.AdditionalProperty;


                        ActivityCategoryType type;
                        if (System.Enum.TryParse(_additionalProperty, out type))
                            SelectedTabItem = TabItems.FirstOrDefault(tabItem => tabItem.ContentType == type);
                    }

                    // The filter list is built once, on the first reload, and then kept.
                    if (FilterItems == null)
                    {
                        LoadOverdueFilters();
                    }


                   
                    // An index past the end of FilterItems skips selection, counts and loading for
                    // this call.
                    if (FilterItems != null && FilterItems.Count > _currentFilter)
                    {
                        // Selecting the filter may already start a load; the FilterData call below
                        // then runs only if that load's tracking fields still differ, such as when
                        // the filter item itself did not change.
                        SelectFilter(FilterItems[_currentFilter], true);
                        try
                        {
                            UpdateFilterCounts();
                            FilterData();
                        }


                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }


        public override void Cleanup()
        {
            // Unsubscribing first stops the teardown assignments below from starting a load.
            PropertyChanged -= ProcurementOrderStatusViewModel_PropertyChanged;
            SelectFilterCommand = null;
            SelectedActivity = null;
            if (_activityTypeMap != null)
            {
                _activityTypeMap.Clear();
            }
            if (_allFilters != null)
            {
                _allFilters.Clear();
            }
            if (_selectedActivities != null)
            {
                _selectedActivities.ToList().Clear();
                _selectedActivities = null;
            }
            if (_filterItems != null)
            {
                _filterItems.Clear();
                _filterItems = null;
            }
            if (_selectedFilterItem != null)
            {
                _selectedFilterItem.Cleanup();
                _selectedFilterItem = null;
            }
            if (_tabItems != null)
            {
                // Each tab is cleaned up before the list is emptied; the selected tab and filter
                // are cleaned up again below through their own fields.
                _tabItems.ForEach(x => x.Cleanup());
                _tabItems.Clear();
                _tabItems = null;
            }
            if (_selectedTabItem != null)
            {
                _selectedTabItem.Cleanup();
                _selectedTabItem = null;
            }
            if (_navigationContext != null)
            {
                _navigationContext = null;
            }
            _selectContentCommand = null;
            _selectActivityCommand = null;
            _navigateToOrderCommand = null;
            _navigateOrderTrackerCommand = null;
            base.Cleanup();
        }
    }
}

/*
 * Drives a dashboard tile that shows procurement equipment categories as four tabs, each with a
 * count, and lists the detail rows of the selected tab. Refresh accepts new filter parameters only
 * when they target this view and differ from the last ones, then loads counts and details in that
 * order. SelectContent switches the category id and reloads details only. The last accepted
 * parameters and navigation context are stored so that tab switches and order-tracker navigation
 * can reuse them. The tab order from CreateTabItems is fixed, because counts are written by index.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.PubSubEvents;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.Contracts;
using EvraTo.Contracts.Common;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.EquipmentCategories.Enumerations;
using System.Threading.Tasks;
using System.Threading;
using System;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.EquipmentCategories
{
    internal class EquipmentCategoriesMaxViewModel : TileViewModel
    {
        /// <summary>
        /// Last TypeId loaded. It starts at -1 so that the first Refresh with any other TypeId
        /// counts as a change; for example, TypeId 5 differs from -1 and triggers loading.
        /// </summary>
        private int _typeid;

        private readonly ActivitiesHelper _activitiesHelper;
        /// <summary>
        /// Category id sent with the detail query. SelectContent sets it from the chosen tab type,
        /// and its initial value matches the ICS tab selected in the constructor.
        /// </summary>
        private string _equipCategoryId;
        /// <summary>
        /// Last SelectedFilterId loaded, compared in Refresh along with _typeid.
        /// </summary>
        private string _selectedid;
        /// <summary>
        /// Last accepted parameters, reused by SelectContent to reload details for the same filter.
        /// </summary>
        private DashboardContentParameters _parameter;
        private INavigationContext _navigationContext;
        #region Public properties

        private IList<ContentTabItemViewModel> _tabItems;
        public IList<ContentTabItemViewModel> TabItems
        {
            get { return _tabItems; }
            set
            {
                Set(ref _tabItems, value, nameof(TabItems));
            }
        }

        private ContentTabItemViewModel _selectedTabItem;
        public ContentTabItemViewModel SelectedTabItem
        {
            get { return _selectedTabItem; }
            set
            {
                Set(ref _selectedTabItem, value, nameof(SelectedTabItem));
                // Hands the full tab list and the new selection to the helper on every set. The
                // constructor creates the helper before the first assignment, so that order must
                // be kept.
                _activitiesHelper.UpdateCollectionSelectionStates(TabItems, _selectedTabItem);
            }
        }

        private ProcurementEquipmentCategoryDetails _selectedActivity;
        public ProcurementEquipmentCategoryDetails SelectedActivity
        {
            get { return _selectedActivity; }
            set
            {
                Set(ref _selectedActivity, value, nameof(SelectedActivity));
            }
        }

        /// <summary>
        /// Detail rows for the selected tab. This is null while a detail load is running or after a
        /// cancelled one, and otherwise a collection that may be empty.
        /// </summary>
        private IEnumerable<ProcurementEquipmentCategoryDetails> _selectedEquipmentCategory;
        public IEnumerable<ProcurementEquipmentCategoryDetails> SelectedEquipmentCategory
        {
            get { return _selectedEquipmentCategory; }
            set
            {
                Set(ref _selectedEquipmentCategory, value, nameof(SelectedEquipmentCategory));
            }
        }

        #endregion

        public EquipmentCategoriesMaxViewModel(IEventAggregator eventAggregator) : base(eventAggregator, "EquipmentCategoriesMaxView", false)
        {
            this._equipCategoryId = "SYST00000281";
            this._typeid = -1;
            _activitiesHelper = new ActivitiesHelper();

            // Tabs are built before selection so that the lookup below finds the ICS tab. If no
            // ICS tab existed, FirstOrDefault would leave the selection null and both loads would
            // then skip.
            this.TabItems = CreateTabItems();
            this.SelectedTabItem = this.TabItems.FirstOrDefault(tabItem => tabItem.ContentType == EquipmentCategoryType.ICS);
        }

        private RelayCommand<ContentTabItemViewModel> _selectContentCommand;
        public RelayCommand<ContentTabItemViewModel> SelectContentCommand
        {
            get
            {
                // The command is created on first access and cached; Cleanup drops the cached
                // instance.
                return _selectContentCommand ?? (_selectContentCommand = new RelayCommand<ContentTabItemViewModel>(SelectContent));
            }
        }

        private RelayCommand _navigateToOrderCommand;
        public RelayCommand NavigateToOrderCommand
        {
            get
            {
                return _navigateToOrderCommand ?? (_navigateToOrderCommand = new RelayCommand(NavigateToOrder));
            }
        }

        private RelayCommand<object> _navigateOrderTrackerCommand;
        public RelayCommand<object> NavigateOrderTrackerCommand
        {
            get
            {
                return _navigateOrderTrackerCommand ?? (_navigateOrderTrackerCommand = new RelayCommand<object>(NavigateOrderProgress));
            }
        }

        /// <summary>
        /// Does nothing beyond base.Refresh unless the parameters are for this view and the type or
        /// filter changed. Repeated calls with the same TypeId and SelectedFilterId do not reload.
        /// </summary>
        public override async void Refresh(DashboardContentParameters parameter)
        {
            if (parameter != null && parameter.ViewKey == "EquipmentCategoriesMaxView" && (parameter.TypeId != this._typeid || parameter.SelectedFilterId != this._selectedid))
            {
                this._parameter = parameter;
                // A missing navigation context keeps the earlier one, so order-tracker navigation
                // still has one to pass.
                if (parameter.NavigationContext != null) 
                {
                    this._navigationContext = parameter.NavigationContext;
                }
                // Stored before awaiting, so a repeat call with the same values that arrives
                // during the load fails the check above and is ignored.
                this._typeid = parameter.TypeId;
                this._selectedid = parameter.SelectedFilterId;
                // Counts are awaited before details, so the two loads of one refresh never
                // overlap.
                await GetEquipmentCategoriesCount(parameter);
                await GetEquipmentCategoriesDetail(parameter);


            }
            // Runs on every call, whether or not data was reloaded.
            base.Refresh();
        }

        private async void SelectContent(ContentTabItemViewModel viewModel)
        {
            // Ignores a null tab, a click on the tab already selected, and any click while no tab
            // is selected.
            if (viewModel != null && (SelectedTabItem != null && SelectedTabItem.ContentType != viewModel.ContentType))
            {
                this.SelectedTabItem = this.TabItems.FirstOrDefault(tabItem => tabItem.ContentType == viewModel.ContentType);
                // Maps the tab type to its category id; a type without a case leaves the previous
                // id in place.
                switch (viewModel.ContentType)
                {
                    case EquipmentCategoryType.ICS:
                        this._equipCategoryId = "SYST00000281";
                        break;
                    case EquipmentCategoryType.SCS:
                        this._equipCategoryId = "SYST00000282";
                        break;
                    case EquipmentCategoryType.ECS:
                        this._equipCategoryId = "SYST00000283";
                        break;
                    case EquipmentCategoryType.BCS:
                        this._equipCategoryId = "SYST00000284";
                        break;
                }
                // Only details reload here, and counts stay as the last Refresh left them. With no
                // prior Refresh, _parameter is null and the query falls back to TypeId 0 and no
                // filter.
                await GetEquipmentCategoriesDetail(this._parameter);
            }
        }

        private async Task GetEquipmentCategoriesCount(DashboardContentParameters parameter)
        {
            // Defaults used when parameter is null: TypeId 0, no filter and all three flags false.
            int typeid = 0;
            string selectedid = null;
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;
            if (parameter != null)
            {
                typeid = parameter.TypeId;
                selectedid = parameter.SelectedFilterId;
                isEnteringMgmt = parameter.IsEnteringMgmt;
                isLeftMgmt = parameter.IsLeftMgmt;
                isLeavingMgmt = parameter.IsLeavingMgmt;
            }
            // Nothing loads while no tab is selected.
            if (this.SelectedTabItem != null)
            {

                ProcurementEquipmentCategorySummary response = null;
                CancellationToken token = CreateCurrentCancelationToken();
                // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is released
                // on success, on cancellation or on any other exception.
                this.AddIsBusy();
                try
                {
                    // A cancelled call leaves the counts as they were. Any other exception still
                    // propagates once the busy state is released.
                    response = await VMService.DataService.SuperintendentDashboardService.GetEquipmentCategoryCount(typeid, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, selectedid);
                    SetEquipmentCategoryCount(response);
                }
                catch (OperationCanceledException)
                {
                    //do nothing
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        private async Task GetEquipmentCategoriesDetail(DashboardContentParameters parameter)
        {
            int typeid = 0;
            string selectedid = null;
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;
            if (parameter != null)
            {
                typeid = parameter.TypeId;
                selectedid = parameter.SelectedFilterId;
                isEnteringMgmt = parameter.IsEnteringMgmt;
                isLeftMgmt = parameter.IsLeftMgmt;
                isLeavingMgmt = parameter.IsLeavingMgmt;
            }
            
            if (this.SelectedTabItem != null)
            {
                List<ProcurementEquipmentCategoryDetails> response = null;

                // The list is cleared before the query so the view does not show the previous
                // tab's rows while loading; if the call is cancelled, it stays null.
                SelectedEquipmentCategory = null;
                CancellationToken token = CreateCurrentCancelationToken();
                this.AddIsBusy();
                try
                {
                    response = await VMService.DataService.SuperintendentDashboardService.GetEquipmentCategoryDetails(typeid,isEnteringMgmt, isLeftMgmt, isLeavingMgmt, this._equipCategoryId, selectedid);
                    // A null or empty response yields an empty collection, so after a completed
                    // load SelectedEquipmentCategory is never null.
                    if (response != null && response.Any())
                    {
                        SelectedEquipmentCategory = new ObservableCollection<ProcurementEquipmentCategoryDetails>(response);
                    }
                    else
                    {
                        SelectedEquipmentCategory = new ObservableCollection<ProcurementEquipmentCategoryDetails>();
                    }
                }
                catch (OperationCanceledException)
                {
                    //do nothing
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        private void SetEquipmentCategoryCount(ProcurementEquipmentCategorySummary resposne)
        {
            // Relies on the order from CreateTabItems: index 0 is ISM, 1 Safety, 2 Environmental
            // and 3 Business. Fewer than four tabs would throw here.
            var ism = TabItems[0];
            var saftey = TabItems[1];
            var environment = TabItems[2];
            var business = TabItems[3];
            // Counts are reset first, so a null response shows zero on every tab rather than stale
            // numbers.
            ism.Count = saftey.Count = environment.Count = business.Count = 0;

            if (resposne != null)
            {
                // These indexes address the same tab objects as the locals above.
                TabItems[0].Count = resposne.EqCatIsmCriticalSystems;
                TabItems[1].Count = resposne.EqCatSafetyCriticalSystems;
                TabItems[2].Count = resposne.EqCatEnvCriticalSystems;
                TabItems[3].Count = resposne.EqCatBusinessCriticalSystems;
            }
        }

        private List<ContentTabItemViewModel> CreateTabItems()
        {
            // The order here defines the indexes used by SetEquipmentCategoryCount. The first tab
            // is marked selected to match the constructor's ICS selection.
            return new List<ContentTabItemViewModel>()
            {
                new ContentTabItemViewModel()
                {
                    ContentType = EquipmentCategoryType.ICS,
                    Text = "ISM",
                    Tooltip="ISM - Critical Systems",
                    IsSelected = true
                },
                new ContentTabItemViewModel()
                {
                    ContentType = EquipmentCategoryType.SCS,
                    Text = "Safety",
                    Tooltip="Safety Critical Systems"
                },
                new ContentTabItemViewModel()
                {
                    ContentType = EquipmentCategoryType.ECS,
                    Text = "Environmental",
                    Tooltip="Enviromentally Critical Systems"
                },
                new ContentTabItemViewModel()
                {
                    ContentType = EquipmentCategoryType.BCS,
                    Text = "Business",
                    Tooltip="Business Critical Systems "
                }
            };
        }

        private void NavigateToOrder()
        {
            // Without a selected row nothing happens; otherwise the row's order number and CoyId
            // open the existing purchasing item.
            if (SelectedActivity != null)
            {
                this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItemExisting(SelectedActivity.OrderNumber, SelectedActivity.CoyId);
            }
        }
        private void NavigateOrderProgress(object selectedOrder)
        {
            // The command parameter arrives as object, and anything that is not a detail row is
            // ignored.
            var POData = selectedOrder as ProcurementEquipmentCategoryDetails;
            if (POData != null)
            {
                var parameters = new Dictionary<string, object>();
                parameters.Add("CoyId", POData.CoyId);
                parameters.Add("OrderNumber", POData.OrderNumber);
                // Passes the context stored by Refresh, which stays null if no Refresh supplied
                // one.
                this.VMService.ModuleNavigationService.Common.NavigateOrderTrackerView(this._navigationContext, parameters);
            }
        }

        public override void Cleanup()
        {
            // Fields are cleared directly rather than through the setters, so no change
            // notifications or helper calls happen during cleanup.
            if (_tabItems != null)
            {
                this._tabItems.Clear();
                this._tabItems = null;
            }
            
            if (_selectedEquipmentCategory != null)
            {
                this._selectedEquipmentCategory = null;
            }
            if (_selectedTabItem != null)
            {
                this._selectedTabItem = null;
            }
            if (_selectedActivity != null)
            {
                this._selectedActivity = null;
            }
            if (_navigationContext != null)
            {
                this._navigationContext = null;
            }
            // With the cached commands dropped, the getters would create new ones if read again.
            this._selectContentCommand = null;
            this._navigateToOrderCommand = null;
            this._navigateOrderTrackerCommand = null;
            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
    }
}

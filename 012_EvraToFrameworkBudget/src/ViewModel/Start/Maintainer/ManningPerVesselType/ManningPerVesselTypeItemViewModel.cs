/*
 * Shows the detail pane for one selected manning header as a tab collection. The first tab is a
 * VesselTypeCrewRankDetailViewModel and the second is the logs tab. It listens on the default
 * Messenger for EntityChangedMessage<ManningPerVesselTypeItemsViewModel> messages addressed to its
 * own navigation context. Each such message stores the grid request and refreshes all tabs with a
 * header built from it. The stored request then overrides the rank category on later Refresh and
 * TabRefresh calls, which write it into the shared parameter object before passing it on.
 */
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Patterns;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ManningPerVesselType
{
    public class ManningPerVesselTypeItemViewModel : DetailViewModel<BudgetMaintainerHeaderDetailViewModel>
    {
        /// <summary>
        /// Last grid request received through the messenger. It stays null until the first matching
        /// message, and while it is null Refresh and TabRefresh leave the rank category alone.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj;
        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get { return _refreshGridRequestObj; }
            set
            {
                Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value);
            }
        }
        private INavigationChildCollection _tabItems;
        public INavigationChildCollection TabItems
        {
            get { return _tabItems; }
            private set
            {
                Set(() => TabItems, ref _tabItems, value);
            }
        }
        private VesselTypeCrewRankDetailViewModel _detailTab;
        public VesselTypeCrewRankDetailViewModel DetailTab
        {
            get { return _detailTab; }
            set
            {
                Set(() => DetailTab, ref _detailTab, value);
            }
        }
        public ManningPerVesselTypeItemViewModel(INavigationContext context) : base(context)
        {
            // The registration lasts until Cleanup unregisters it. Without that call the messenger
            // would keep delivering to a disposed instance.
            Messenger.Default.Register<EntityChangedMessage<ManningPerVesselTypeItemsViewModel>>(this, RefreshGrid);
        }
        private void RefreshGrid(EntityChangedMessage<ManningPerVesselTypeItemsViewModel> request)
        {
            // Messages for other navigation contexts, or without an entity, are ignored.
            if (request != null && NavigationContext != null && request.ContextId == NavigationContext.ID && request.Entity != null)
            {
                RefreshGridRequestObj = request.Entity._gridRefreshRequest;
                if (TabItems != null)
                {
                    // The header sent to the tabs carries only HeaderId, RankCategoryId and
                    // RankCategoryDescription. All other fields keep their defaults.
                    BudgetMaintainerHeaderDetailViewModel refreshData = new BudgetMaintainerHeaderDetailViewModel(NavigationContext);
                    refreshData.HeaderId = RefreshGridRequestObj.HeaderId;
                    refreshData.RankCategoryId = RefreshGridRequestObj.RankCategoryId;
                    refreshData.RankCategoryDescription = RefreshGridRequestObj.RankCategoryDescription;

                    TabItems.Refresh(refreshData);
                }
                // On the initial load the first tab, the crew rank detail tab, is selected.
                if (IsInitialLoad)
                {
                    if (TabItems != null && TabItems.Count > 0)
                    {
                        (TabItems[0] as TabItemViewModel).IsSelected = true;
                    }
                }
            }
        }
        /// <summary>
        /// Passed to the detail tab as its refresh callback. It writes the stored rank category
        /// into the current parameter in place and then refreshes every tab with that parameter.
        /// </summary>
        private void TabRefresh()
        {
            if (TabItems != null)
            {
                if (RefreshGridRequestObj != null)
                {
                    (base.Parameter as BudgetMaintainerHeaderDetailViewModel).RankCategoryId = RefreshGridRequestObj.RankCategoryId;
                }
                TabItems.Refresh(base.Parameter);
            }
        }
        /// <summary>
        /// Each call throws away the previous tabs and builds new ones. The parameter must be a
        /// BudgetMaintainerHeaderDetailViewModel, and its rank fields are changed in place when a
        /// grid request is stored.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                if (RefreshGridRequestObj != null)
                {
                    (parameter as BudgetMaintainerHeaderDetailViewModel).RankCategoryId = RefreshGridRequestObj.RankCategoryId;
                    (parameter as BudgetMaintainerHeaderDetailViewModel).RankCategoryDescription = RefreshGridRequestObj.RankCategoryDescription;
                }
                DetailTab = new VesselTypeCrewRankDetailViewModel(NavigationContext, parameter, TabRefresh);
                // DetailTab goes into the collection first and the logs tab is added after it.
                // That order is why TabItems[0] is the detail tab in RefreshGrid.
                TabItems = new TabCollectionViewModel(NavigationContext, true, DetailTab);
                TabItems.Add(new ManningPerVesselLogsTab(NavigationContext));
                if (TabItems != null)
                {
                    TabItems.Refresh(parameter);
                }
                base.Refresh(parameter);
            }
        }
        public override void Cleanup()
        {
            // Cleanup releases the stored request, unregisters from the messenger, cleans and
            // empties the tab collection, and then releases the detail tab before the base
            // cleanup.
            if (_refreshGridRequestObj != null)
            {
                _refreshGridRequestObj.Cleanup();
                _refreshGridRequestObj = null;
            }
            Messenger.Default.Unregister<EntityChangedMessage<ManningPerVesselTypeItemsViewModel>>(this, RefreshGrid);
            if (_tabItems != null)
            {
                _tabItems.Cleanup();
                _tabItems.Clear();
                _tabItems = null;
            }
            if (_detailTab != null)
            {
                _detailTab.Cleanup();
                _detailTab = null;
            }
            base.Cleanup();
        }
    }
}

/*
 * Hosts the detail pane for a wage agreement, made of a cost split-up tab and a log tab. It
 * listens on the default messenger for changed master assumption requests, keeps the latest one
 * for its own navigation context, and passes it to every tab through the tab collection's Refresh.
 * Messages that arrive before Initialise has built the tabs are stored but reach no tab, and
 * Cleanup unregisters from the messenger.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.OtherCrewCost
{ 
    public class OtherCrewCostAssumptionItemViewModel : DetailViewModel<EvraTo.Framework.Budget.ViewModel.Data.CbaWageAgreementLookupWrapperViewModel>
    {
        private INavigationChildCollection _tabItems;
        public INavigationChildCollection TabItems
        {
            get { return _tabItems;  }
            private set { Set(() => TabItems, ref _tabItems, value); }
        }

        public OtherCrewCostAssumptionItemViewModel(INavigationContext context)
            : base(context)
        {
            // The registration holds until Cleanup unregisters it; messages meant for other
            // contexts are filtered out in RefreshGrid.
            Messenger.Default.Register<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);        
        }

        /// <summary>
        /// Latest request for this context, kept so TabRefresh can replay it when the cost tab
        /// asks.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj;
        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get { return _refreshGridRequestObj; }
            set { Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value); }
        }

        private void RefreshTabs()
        {
            if (TabItems != null)
            {
                TabItems.Refresh(RefreshGridRequestObj);
            }

        }
        private void RefreshGrid(EntityChangedMessage<MasterAssumptionRequestWrapperViewModel> request)
        {
            if (request != null && NavigationContext != null)
            {
                // Only messages whose ContextId equals this navigation context's ID and that carry
                // an entity are acted on, because the default messenger delivers to every
                // registered detail.
                if (request.ContextId == NavigationContext.ID && request.Entity != null)
                {
                    RefreshGridRequestObj = request.Entity;
                    if (TabItems != null)
                    {
                        TabItems.Refresh(RefreshGridRequestObj);
                    }

                    // On the initial load the first tab in the collection, the cost split-up tab,
                    // is selected.
                    if (IsInitialLoad)
                    {
                        if (TabItems != null && TabItems.Count > 0)
                        {
                            (TabItems[0] as TabItemViewModel).IsSelected = true;
                        }
                    }
                }
            }
        }

        public override void Initialise()
        {
            // Initialise can run more than once; the previous tabs are cleaned up before being
            // replaced.
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }

            // Tab order matters because index 0 is the tab selected on initial load; the cost tab
            // gets TabRefresh so it can make both tabs reload with the stored request.
            TabItems = new TabCollectionViewModel(this.NavigationContext)
            {
                new CostSplitupAssumptionTabViewModel(this.NavigationContext, TabRefresh),
                new OtherCrewcostAssumptionLogTabViewModel(this.NavigationContext)             
            };
            
            base.Initialise();
        }
        private void TabRefresh()
        {
            if (TabItems != null)
            {
                TabItems.Refresh(RefreshGridRequestObj);
            }
        }
        public override void Cleanup()
        {
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }
            if (_refreshGridRequestObj != null)
            {
                _refreshGridRequestObj.Cleanup();
                _refreshGridRequestObj = null;
            }
            // Unregistering stops the messenger from calling RefreshGrid on an instance that has
            // been cleaned up.
            Messenger.Default.Unregister<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);


            base.Cleanup();
        }
    }
}

/*
 * Shows the detail for one selected master table mapping as two tabs (detail and logs), and
 * refreshes them when an entity-changed message from its own navigation context arrives. The
 * context constructor registers RefreshGrid with the default messenger. Initialise rebuilds the
 * tab collection and selects the first tab. RefreshGrid stores the message entity and pushes it to
 * the tabs, and the detail tab can trigger the same refresh through RefreshTabs. Cleanup disposes
 * the tabs and the stored request, then unregisters from the messenger.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption
{
    public class BudgetAssumptionStartItemViewModel : DetailViewModel<MasterTableMappingResponseViewModel>
    {
        #region Fields

        private INavigationChildCollection _tabItems;
        /// <summary>
        /// Holds the last entity received for this context, so RefreshTabs can push the same object
        /// to the tabs again later.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj = null;

        #endregion

        #region Properties

        public INavigationChildCollection TabItems
        {
            get { return _tabItems; }
            private set { Set(() => TabItems, ref _tabItems, value); }
        }

        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get { return _refreshGridRequestObj; }
            set { Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value); }
        }

        #endregion

        #region Constructor

        public BudgetAssumptionStartItemViewModel(INavigationContext context)
            : base(context)
        {
            // This registration stays active until Cleanup unregisters it; the parameterless
            // design-time constructor does not register at all.
            Messenger.Default.Register<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);
        }

        public BudgetAssumptionStartItemViewModel()
            : base(NavigationContext.DesignContext())
        {
        }
        #endregion

        #region Method

        // Called when save or update and tab should be refreshed
        private void RefreshTabs()
        {
            // Until a matching message has arrived, RefreshGridRequestObj is still null and that
            // null is what the tabs receive.
            if (TabItems != null)
                TabItems.Refresh(RefreshGridRequestObj);
        }

        private void RefreshGrid(EntityChangedMessage<MasterAssumptionRequestWrapperViewModel> request)
        {
            // Filtering on ContextId makes each instance handle only changes raised in its own
            // navigation context; messages from other open instances are ignored.
            if (request != null && NavigationContext != null && request.ContextId == NavigationContext.ID && request.Entity != null)
            {
                RefreshGridRequestObj = request.Entity;

                if (TabItems != null)
                    TabItems.Refresh(RefreshGridRequestObj);

                // While IsInitialLoad is true, the first tab is selected again after the refresh.
                if(IsInitialLoad)
                {
                    if (TabItems != null && TabItems.Count > 0)
                        (TabItems[0] as TabItemViewModel).IsSelected = true;
                }
            }
        }

        #endregion

        #region Initialise and Cleanup

        public override void Initialise()
        {
            // An existing collection is cleaned up first, so calling Initialise again replaces the
            // old tabs instead of adding to them.
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }

            TabItems = new TabCollectionViewModel(NavigationContext);

            // Tab order matters here: the detail tab is at index 0, which is the tab selected
            // below and on initial-load refreshes.
            TabItems.Add(new BudgetAssumptionDetailTabViewModel(NavigationContext, RefreshTabs));
            TabItems.Add(new BudgetAssumptionLogsTabViewModel(NavigationContext));

            if (TabItems != null && TabItems.Count > 0)
                (TabItems[0] as TabItemViewModel).IsSelected = true;

            // The base initialisation runs only after the tabs exist.
            base.Initialise();
        }

        public override void Cleanup()
        {
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }

            if (RefreshGridRequestObj != null)
            {
                RefreshGridRequestObj.Cleanup();
                RefreshGridRequestObj = null;
            }

            // This matches the constructor's registration, so the messenger stops calling
            // RefreshGrid for this instance after cleanup.
            Messenger.Default.Unregister<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);
            base.Cleanup();
        }
        #endregion
    }
}

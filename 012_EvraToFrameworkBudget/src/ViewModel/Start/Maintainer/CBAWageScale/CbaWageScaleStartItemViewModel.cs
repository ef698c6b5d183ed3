/*
 * Builds the detail pane for a CBA wage group with a detail tab and a log tab. It listens for
 * changed master assumption requests that belong to its own navigation context and pushes each one
 * to the tabs so they refresh. The detail tab gets a callback that re-sends the last stored
 * request to all tabs. Cleanup disposes the tabs and the stored request, and removes the messenger
 * registration.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale
{
    public class CbaWageScaleStartItemViewModel : DetailViewModel<CbaWageGroupLookupWrapperViewModel>
    {
        private INavigationChildCollection _tabItems;
        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj;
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
        public CbaWageScaleStartItemViewModel(INavigationContext context)
            : base(context)
        {
            // Messenger.Default keeps this instance registered as a recipient until Cleanup
            // unregisters it, so Cleanup must run or change messages keep reaching a discarded
            // view.
            Messenger.Default.Register<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);
        }
        /// <summary>
        /// The design-time constructor uses a design context and never registers for messages, so
        /// RefreshGrid is not reached through it.
        /// </summary>
        public CbaWageScaleStartItemViewModel()
            : base(NavigationContext.DesignContext())
        {
        }
        /// <summary>
        /// Callback passed to the detail tab. It re-sends the last request from RefreshGrid to
        /// every tab, and it sends null if no message has arrived yet.
        /// </summary>
        private void RefreshTabs()
        {
            if (TabItems != null)
            {
                TabItems.Refresh(RefreshGridRequestObj);
            }
        }
        private void RefreshGrid(EntityChangedMessage<MasterAssumptionRequestWrapperViewModel> request)
        {
            // Only messages whose ContextId equals this view's navigation context ID are handled,
            // so other open views ignore them. A null entity is dropped and does not clear the
            // stored request.
            if (request != null && NavigationContext != null && request.ContextId == NavigationContext.ID && request.Entity != null)
            {
                RefreshGridRequestObj = request.Entity;

                if (TabItems != null)
                {
                    TabItems.Refresh(RefreshGridRequestObj);
                }

                // During the initial load, the first tab (the detail tab) is selected again after
                // the refresh.
                if (IsInitialLoad)
                {
                    if (TabItems != null && TabItems.Count > 0)
                    {
                        (TabItems[0] as TabItemViewModel).IsSelected = true;
                    }
                }
            }
        }
        public override void Initialise()
        {
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }
            // Any previous collection is cleaned up first, so calling Initialise again does not
            // leave old tabs alive.
            TabItems = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { });
            // The order of adding matters: the detail tab is at index 0, and both this method and
            // RefreshGrid select that tab.
            TabItems.Add(new CbaWageScaleDetailTabViewModel(NavigationContext, RefreshTabs));

            TabItems.Add(new CbaWageScaleLogTabViewModel(NavigationContext));

            if (TabItems != null && TabItems.Count > 0)
            {
                (TabItems[0] as TabItemViewModel).IsSelected = true;
            }

            // The base Initialise runs only after the tabs exist.
            base.Initialise();
        }
        public override void Cleanup()
        {
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }
            // The stored request came from a message, and it is cleaned up here along with the
            // tabs.
            if (RefreshGridRequestObj != null)
            {
                RefreshGridRequestObj.Cleanup();
                RefreshGridRequestObj = null;
            }
            Messenger.Default.Unregister<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);
            base.Cleanup();
        }
    }
}

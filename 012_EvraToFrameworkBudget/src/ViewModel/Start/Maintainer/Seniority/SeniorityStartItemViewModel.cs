/*
 * Hosts the detail pane of the seniority screen as two tabs, a detail tab and a logs tab, which
 * are refreshed with the latest assumption request. The context constructor subscribes to
 * entity-changed messages. RefreshGrid accepts only messages whose ContextId matches this view's
 * navigation context ID; it stores the entity and pushes it to the tabs. The detail tab can
 * trigger the same push through a callback. Cleanup unsubscribes and disposes the tabs and the
 * stored request.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority
{
    #region Custom Name spaces

    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Services;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Framework.Budget.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    #endregion
    #region SeniorityStartItemViewModel

    public class SeniorityStartItemViewModel :
                DetailViewModel<MasterTableMappingResponseViewModel>
    {
        #region Private Fields

        private INavigationChildCollection _tabItems;

        #endregion

        #region public Properties

        public INavigationChildCollection TabItems
        {
            get { return _tabItems; }
            private set { Set(() => TabItems, ref _tabItems, value); }
        }

        /// <summary>
        /// Last request received by message. RefreshTabs passes it on, so the tabs get null if the
        /// detail tab calls back before any message has arrived.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj;

        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get
            {
                return _refreshGridRequestObj;
            }
            set
            {
                Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value);
            }
        }
        

        #endregion

        #region Constructors
        public SeniorityStartItemViewModel(INavigationContext context) : base(context)
        {
            Messenger.Default.Register<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);
        }

        /// <summary>
        /// Design-time constructor: it registers for no messages, so RefreshGrid never runs on this
        /// instance.
        /// </summary>
        public SeniorityStartItemViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        #endregion
        private void RefreshTabs()
        {
            if (TabItems != null)
            {
                TabItems.Refresh(RefreshGridRequestObj);
            }
        }

        private void RefreshGrid(EntityChangedMessage<MasterAssumptionRequestWrapperViewModel> request)
        {
            if (request != null && NavigationContext != null && request.ContextId == NavigationContext.ID && request.Entity != null)
            {
                RefreshGridRequestObj = request.Entity;
                if (TabItems != null) TabItems.Refresh(RefreshGridRequestObj);
                // On the initial load the first tab, the detail tab, is selected after the
                // refresh, so the new data opens in view.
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
        /// Cleans up any existing tab collection before building a new one, so repeated calls leave
        /// no old tabs alive. The tabs exist before base.Initialise runs.
        /// </summary>
        public override void Initialise()
        {
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }

            TabItems = new TabCollectionViewModel(NavigationContext);
            TabItems.Add(new SeniorityDetailTabViewModel(NavigationContext, () => RefreshTabs()));
            TabItems.Add(new SeniorityLogsTabViewModel(NavigationContext));
            if (TabItems != null && TabItems.Count > 0)
            {
                (TabItems[0] as TabItemViewModel).IsSelected = true;
            }
            base.Initialise();
        }

        public override void Cleanup()
        {
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }

            RefreshGridRequestObj?.Cleanup();
            RefreshGridRequestObj = null;


            // Removes the handler registered in the context constructor, so messages stop reaching
            // this instance after cleanup.
            Messenger.Default.Unregister<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);

            base.Cleanup();
        }
    }
    #endregion
}

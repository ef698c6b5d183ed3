/*
 * Drives the detail pane of a contract length maintainer screen: it builds a detail tab and a logs
 * tab and keeps them in step with entity-changed messages sent through the MVVM Light messenger.
 * Each matching message stores its entity in RefreshGridRequestObj and pushes it into the tabs.
 * The detail tab gets TabRefresh as a callback, so it can ask for the last stored entity to be
 * pushed again. The constructor subscribes, Cleanup unsubscribes, and Initialise rebuilds the
 * tabs.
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

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ContractLength
{
    public class ContractLengthStartItemViewModel : DetailViewModel<MasterTableMappingResponseViewModel>
    {
        #region Private Fields

        private INavigationChildCollection _tabItems;
        /// <summary>
        /// Holds the last entity from a message for this context, and is null until one arrives.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj;

        #endregion Private Fields

        #region Public Constructors

        public ContractLengthStartItemViewModel(INavigationContext context) : base(context)
        {
            // The subscription is on the shared default messenger, so it lasts until Cleanup
            // unregisters this handler.
            Messenger.Default.Register<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);
        }

        /// <summary>
        /// Design-time constructor with no messenger subscription, so no refreshes reach this
        /// instance.
        /// </summary>
        public ContractLengthStartItemViewModel() : base(NavigationContext.DesignContext())
        {
        }

        #endregion Public Constructors

        #region Public Properties

        public INavigationChildCollection TabItems
        {
            get
            {
                return _tabItems;
            }

            private set
            {
                Set(() => TabItems, ref _tabItems, value);
            }
        }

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

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Cleans up the tabs and the stored entity, then unregisters from the messenger, so the
        /// instance no longer receives refresh messages.
        /// </summary>
        public override void Cleanup()
        {
            if (_tabItems != null)
            {
                _tabItems.Cleanup();
                _tabItems = null;
            }
            if(_refreshGridRequestObj != null)
            {
                _refreshGridRequestObj.Cleanup();
                _refreshGridRequestObj = null;
            }
            Messenger.Default.Unregister<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);
            base.Cleanup();
        }

        public override void Initialise()
        {
            // Old tabs are cleaned up before new ones are built, so calling Initialise again does
            // not leave earlier tabs alive.
            DestroyTabItems();
            CreateTabItems();
            base.Initialise();
        }

        #endregion Public Methods

        #region Private Methods

        private void CreateTabItems()
        {
            TabItems = new TabCollectionViewModel(NavigationContext);
            TabItems.Add(new ContractLengthDetailTabViewModel(NavigationContext, TabRefresh));
            TabItems.Add(new ContractLengthLogsTabViewModel(NavigationContext));
            // Selects the first tab added, the detail tab, as the default.
            if (TabItems != null && TabItems.Count > 0)
            {
                (TabItems[0] as TabItemViewModel).IsSelected = true;
            }
        }

        private void DestroyTabItems()
        {
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }
        }

        private void RefreshGrid(EntityChangedMessage<MasterAssumptionRequestWrapperViewModel> request)
        {
            // Only handles messages whose ContextId matches this instance's NavigationContext ID
            // and that carry an entity, so other open screens ignore each other's changes.
            if (request != null && NavigationContext != null && request.ContextId == NavigationContext.ID && request.Entity != null)
            {
                RefreshGridRequestObj = request.Entity;
                if (TabItems != null)
                {
                    TabItems.Refresh(RefreshGridRequestObj);
                }

                // During the initial load, selection is reset to the first tab.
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
        /// Given to the detail tab so it can re-push the stored entity, which is still null if no
        /// message has arrived yet.
        /// </summary>
        private void TabRefresh()
        {
            if (TabItems != null)
            {
                TabItems.Refresh(RefreshGridRequestObj);
            }
        }

        #endregion Private Methods
    }
}

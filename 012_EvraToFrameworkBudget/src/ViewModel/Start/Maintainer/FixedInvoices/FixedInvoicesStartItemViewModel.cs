/*
 * Drives the detail pane of the fixed invoices screen, which has a detail tab and a log tab kept
 * in step with the current master assumption request. It listens on the default messenger for
 * changed request wrappers and accepts only those tagged with its own navigation context ID. It
 * then stores the entity and refreshes the tabs with it. Initialise rebuilds the tabs and selects
 * the first one, and the detail tab receives RefreshTabs so it can trigger the same refresh.
 * Cleanup unregisters the listener before releasing the tabs and the stored request.
 */
using System.Dynamic;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices
{
    public class FixedInvoicesStartItemViewModel : DetailViewModel<MasterTableMappingResponseViewModel>
    {
        private INavigationChildCollection _tabItems;
        /// <summary>
        /// Holds the last request accepted from a message or set through the property, and it is
        /// the value every tab refresh passes on.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj;



        public INavigationChildCollection TabItems
        {
            get => _tabItems;
            private set => Set(() => TabItems, ref _tabItems, value);
        }

        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get => _refreshGridRequestObj;
            set => Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value);
        }



        public FixedInvoicesStartItemViewModel(INavigationContext context)
            : base(context)
        {
            Messenger.Default.Register<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);
        }

        /// <summary>
        /// Used by the designer: this constructor takes a design navigation context, registers no
        /// message handler, and fills sample values only when IsInDesignMode is true.
        /// </summary>
        public FixedInvoicesStartItemViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                RefreshGridRequestObj  = new MasterAssumptionRequestWrapperViewModel(new EvraTo.Contracts.Custom.Budget.MasterAssumptionRequest(), NavigationContext.DesignContext()){ VesselSubType = "Bulk Carrier", Nationality = "Indian", Header = "2018", HeaderIsActive = true, VesselFlag = "Italian" };
            }
        }




        /// <summary>
        /// Given to the detail tab as a callback; it does nothing until Initialise has built the
        /// tabs.
        /// </summary>
        private void RefreshTabs()
        {
            if (TabItems != null)
                TabItems.Refresh(RefreshGridRequestObj);
        }

        private void RefreshGrid(EntityChangedMessage<MasterAssumptionRequestWrapperViewModel> request)
        {
            // ContextId must equal this pane's context ID, so panes sharing the default messenger
            // react only to their own messages; a null entity is also ignored.
            if (request != null && NavigationContext != null && request.ContextId == NavigationContext.ID && request.Entity != null)
            {
                RefreshGridRequestObj = request.Entity;
                if (TabItems != null)
                    TabItems.Refresh(RefreshGridRequestObj);
                // During the initial load the first tab is selected again after the refresh, which
                // requires casting it to TabItemViewModel to set IsSelected.
                if (IsInitialLoad && TabItems != null && TabItems.Count > 0)
                    (TabItems[0] as Common.Module.Patterns.Tabs.TabItemViewModel).IsSelected = true;
            }
        }

        public override void Initialise()
        {
            if (TabItems != null)
            {
                // Tabs left by an earlier Initialise are cleaned up first, so repeated calls don't
                // leave old tabs alive.
                TabItems.Cleanup();
                TabItems = null;
            }
            TabItems = new Common.Module.Patterns.Tabs.TabCollectionViewModel(NavigationContext);
            // The detail tab is added first, so it sits at index 0 and is the tab selected below.
            TabItems.Add(new FixedInvoiceDetailTabViewModel(NavigationContext, RefreshTabs));
            TabItems.Add(new FixedInvoiceLogTabViewModel(NavigationContext));
            if (TabItems != null && TabItems.Count > 0)
                (TabItems[0] as Common.Module.Patterns.Tabs.TabItemViewModel).IsSelected = true;
            base.Initialise();
        }


        public override void Cleanup()
        {
            // Unregistering first means no message can reach RefreshGrid while the tabs are being
            // torn down.
            Messenger.Default.Unregister<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }
            if (_refreshGridRequestObj != null)
            {
                // The field is used instead of the property, so clearing it raises no change
                // notification during cleanup.
                _refreshGridRequestObj.Cleanup();
                _refreshGridRequestObj = null;
            }
            base.Cleanup();
        }
    }
}

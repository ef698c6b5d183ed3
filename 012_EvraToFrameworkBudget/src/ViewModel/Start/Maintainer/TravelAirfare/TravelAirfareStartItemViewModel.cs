/*
 * Drives the detail pane for a selected travel-airfare header. It owns a tab collection holding a
 * detail tab and a log tab, and feeds both the same MasterAssumptionRequestWrapperViewModel. That
 * request is built in Refresh from the header chosen in the side list, or replaced by an
 * EntityChangedMessage sent for the same navigation context. In either case TabItems.Refresh
 * pushes it to every tab. Initialise must run before requests arrive: until then TabItems is null
 * and the null-conditional calls skip the push. Cleanup releases the tabs and the request, and
 * unregisters from the messenger.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Costing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.TravelAirfare
{
    public class TravelAirfareStartItemViewModel : DetailViewModel<BudgetMaintainerHeaderDetailViewModel>
    {
        #region Class Variables

        private INavigationChildCollection _tabItems;

        public INavigationChildCollection TabItems
        {
            get => _tabItems;
            private set => Set(() => TabItems, ref _tabItems, value);
        }

        /// <summary>
        /// The request all tabs currently share; it is replaced on each new header selection or
        /// matching message, and reused unchanged by RefreshTabs.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj;

        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get => _refreshGridRequestObj;
            set => Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value);
        }

        #endregion

        #region Constructor

        public TravelAirfareStartItemViewModel(INavigationContext context) : base(context)
        {
            // The default messenger holds this instance until Cleanup unregisters it; RefreshGrid
            // ignores messages from other navigation contexts.
            Messenger.Default.Register<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);
        }

        public TravelAirfareStartItemViewModel() : base(NavigationContext.DesignContext())
        {

        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Given to the detail tab as a callback, so it can make every tab reload with the current
        /// request without a new one being built.
        /// </summary>
        private void RefreshTabs()
        {
            TabItems?.Refresh(RefreshGridRequestObj);
        }

        private void RefreshGrid(EntityChangedMessage<MasterAssumptionRequestWrapperViewModel> request)
        {
            // Only messages tagged with this view's navigation context ID and carrying an entity
            // are accepted, so other open screens do not refresh these tabs.
            if (request != null && NavigationContext != null && request.ContextId == NavigationContext.ID && request.Entity != null)
            {
                RefreshGridRequestObj = request.Entity;
                TabItems?.Refresh(RefreshGridRequestObj);
                // On the first load the first tab, the detail tab, is selected; the cast expects
                // index 0 to be a TabItemViewModel.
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
            // Clean up existing ones
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }

            // The tabs are rebuilt from scratch after any previous collection is cleaned up, so
            // repeated calls leave no old tabs behind; the detail tab is added first and so gets
            // selected below.
            TabItems = new TabCollectionViewModel(NavigationContext);
            TabItems.Add(new TravelAirfareDetailTabViewModel(NavigationContext, new Action(RefreshTabs)));
            TabItems.Add(new TravelAirfareLogTabViewModel(NavigationContext));

            if (TabItems != null && TabItems.Count > 0)
            {
                (TabItems[0] as TabItemViewModel).IsSelected = true;
            }
            base.Initialise();
        }

        public override void Refresh(object request)
        {
            BudgetMaintainerHeaderDetailViewModel selectedItem = request as BudgetMaintainerHeaderDetailViewModel;
            if (selectedItem != null)
            {
                // The previous request is cleaned up before a fresh one is built, so the tabs
                // never keep state from an earlier header.
                if (RefreshGridRequestObj != null)
                {
                    RefreshGridRequestObj.Cleanup();
                    RefreshGridRequestObj = null;
                }

                RefreshGridRequestObj = new MasterAssumptionRequestWrapperViewModel() { Entity = new Contracts.Custom.Budget.MasterAssumptionRequest() };
                // Header is the year of EffectiveFrom as text: 2024-01-01 gives "2024", and a null
                // date falls back to DateTime.MinValue and gives "1".
                RefreshGridRequestObj.Header = selectedItem.EffectiveFrom.GetValueOrDefault().Year.ToString();
                RefreshGridRequestObj.HeaderId = selectedItem.HeaderId;
                RefreshGridRequestObj.HeaderIsActive = selectedItem.IsActive;

                TabItems?.Refresh(RefreshGridRequestObj);
                if (IsInitialLoad)
                {
                    if (TabItems != null && TabItems.Count > 0)
                    {
                        (TabItems[0] as TabItemViewModel).IsSelected = true;
                    }
                }
            }

            // The base refresh runs even when the request is not a header; in that case the tabs
            // keep their old request.
            base.Refresh(request);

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

            Messenger.Default.Unregister<EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>>(this, RefreshGrid);

            base.Cleanup();
        }
        #endregion

    }
}

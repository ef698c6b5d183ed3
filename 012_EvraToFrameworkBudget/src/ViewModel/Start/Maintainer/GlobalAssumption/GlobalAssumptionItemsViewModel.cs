/*
 * Keeps the side list of global assumption headers. GetItems fetches every header in one service
 * call, wraps each one in a BudgetMaintainerHeaderViewModel, replaces the current items and
 * selects the first. A SideFilterViewModel created in the constructor raises ApplyFilterAction,
 * which runs RefreshDetails. That method narrows Items by the search text and selects the first
 * match. Both paths surround their work with AddIsBusy and RemoveIsBusy. Cleanup releases the
 * filter before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.GlobalAssumption
{
    public class GlobalAssumptionItemsViewModel : SideListViewModel<BudgetMaintainerHeaderViewModel>
    {
        /// <summary>
        /// Created in the constructor and cleaned up and cleared in Cleanup. After Cleanup,
        /// RefreshDetails does nothing because of its null check.
        /// </summary>
        private SideFilterViewModel _sideListFilter;
        public bool IsSlidePanelOpen
        {
            get
            {
                return _isSlidePanelOpen;
            }
            set
            {
                Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value);
            }
        }
        
        public SideFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set
            {
                Set(() => SideListFilter, ref _sideListFilter, value);
            }
        }

        /// <summary>
        /// Starts as true, so the slide panel is open when the view first appears.
        /// </summary>
        bool _isSlidePanelOpen = true;

        public GlobalAssumptionItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Global Assumption")
        {
            SideListFilter = new SideFilterViewModel(NavigationContext);
            // Each time the filter is applied, the list is filtered again from the full Items
            // collection, not from the previous filtered result.
            SideListFilter.ApplyFilterAction += RefreshDetails;
        }
        /// <summary>
        /// The match is a case-insensitive substring test on Description. For example, the search
        /// text "cap" matches "Capex Plan" because both are lowercased. Search text that is empty
        /// or only whitespace restores every item.
        /// </summary>
        private void RefreshDetails()
        {
            if (SideListFilter != null)
            {
                AddIsBusy();
                if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    Filtered(Items.Where(x => x.Description.ToLower().Contains(SideListFilter.SearchText.ToLower())).ToList());
                }
                else
                {
                    Filtered(Items.ToList());
                }
                // Selection moves to the first filtered item, or to null when nothing matches.
                SelectedItem = FilteredList.FirstOrDefault();
                RemoveIsBusy();
            }
        }

        protected override async Task<ScrollResult<List<BudgetMaintainerHeaderViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            List<BudgetMaintainerHeader> globalAssumptionHeaderDetails = null;
            // The previous cancellation token is released before a new one is created for this
            // fetch.
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // A cancelled fetch is caught below and leaves the list null. The current items
                // then stay in place, and the current FilteredList is returned unchanged.
                globalAssumptionHeaderDetails = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetGlblAssumpHeaderList(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {

            }


            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result skips the replacement step, so the list on screen stays as it
            // was.
            if (globalAssumptionHeaderDetails != null && globalAssumptionHeaderDetails.Any())
            {
                var listOfGlobalAssumptionHeaderDetails = globalAssumptionHeaderDetails.Select(x => new BudgetMaintainerHeaderViewModel(x, NavigationContext)).ToList();
                if (Items.Any())
                {
                    // Existing items are cleared before the newly fetched headers are applied.
                    ClearItems();
                }
                Filtered(listOfGlobalAssumptionHeaderDetails);
                SelectedItem = listOfGlobalAssumptionHeaderDetails.FirstOrDefault();
            }
            // The whole filtered list comes back as one result, with FilteredList.Count passed as
            // its count argument.
            return new ScrollResult<List<BudgetMaintainerHeaderViewModel>>(FilteredList.ToList(), 1, FilteredList.Count, 1, 1);
        }

        public override void Cleanup()
        {
            // The null check makes a second call to Cleanup harmless. The filter is cleaned up
            // before base.Cleanup runs.
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }

            base.Cleanup();
        }
    }
}

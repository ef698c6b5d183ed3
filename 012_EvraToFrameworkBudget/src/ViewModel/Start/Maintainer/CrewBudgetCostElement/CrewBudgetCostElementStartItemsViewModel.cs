/*
 * Side list for the crew cost element screen. It shows a tree of budget accounts instead of a
 * paged list. GetItems first fetches the latest budget chart header, then builds the tree from the
 * budget chart hierarchy, and always returns an empty result. Selecting a posting node in the tree
 * creates a new menu item wrapper as SelectedItem, carrying the header id as its BudgetChartId.
 * The header must therefore be loaded before the tree is usable. On load the first posting account
 * down the first branch is selected and its parents are expanded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewBudgetCostElement
{
    public class CrewBudgetCostElementStartItemsViewModel : SideListViewModel<BudgetMenuItemWrapperViewModel>
    {
        /// <summary>
        /// Latest chart header. Its HeaderId becomes the BudgetChartId of every selected item, and
        /// an empty string is used when it is null.
        /// </summary>
        private BudgetMaintainerHeaderDetail _maintainerHeaderDetail;
        private BudgetOptionFilters _budgetRequestFilters;

        public BudgetOptionFilters BudgetRequestFilters
        {
            get
            {
                return _budgetRequestFilters;
            }
            set
            {
                Set(() => BudgetRequestFilters, ref _budgetRequestFilters, value);
            }
        }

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

        /// <summary>
        /// The slide panel starts open.
        /// </summary>
        private bool _isSlidePanelOpen = true;

        public CrewBudgetCostElementStartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Crew Cost Element")
        {
        }

        public CrewBudgetCostElementStartItemsViewModel() : base(NavigationContext.DesignContext(), "Crew Cost Element")
        {
        }

        private void ChangeViewOnTreeItemChanged(object obj)
        {
            // Only posting nodes change the selection. Group nodes and nodes without an entity are
            // ignored.
            if (obj is BudgetOptionFilterItem && (obj as BudgetOptionFilterItem).Entity is object && (obj as BudgetOptionFilterItem).Entity.IsPosting == true)
            {
                SelectedItem = new BudgetMenuItemWrapperViewModel((obj as BudgetOptionFilterItem).Entity, NavigationContext, false) { ParentName = (obj as BudgetOptionFilterItem).Parent.Name, BudgetChartId = _maintainerHeaderDetail is object ? _maintainerHeaderDetail.HeaderId : "" };
            }
        }

        /// <summary>
        /// Walks recursively down the first child of each level until it reaches a posting node. A
        /// tree whose first branch ends without one leaves nothing selected.
        /// </summary>
        private void ExpandLeftTree(FilterItemTree<BudgetMenuItem> item)
        {
            if (item is object)
            {
                if (item.Entity is object && item.Entity is object && item.Entity.IsPosting == true)
                {
                    item.IsSelected = true;
                    item.ExpandParents();
                }
                else if (item.Items is object && item.Items.Count > 0)
                {
                    ExpandLeftTree(item.Items[0]);
                }
            }
        }

        private async Task GetBudgetLeftTree()
        {
            // Existing filters are reused and cleaned up before the new roots are added.
            if (BudgetRequestFilters is null)
            {
                BudgetRequestFilters = new BudgetOptionFilters(NavigationContext);
            }
            else
            {
                BudgetRequestFilters.Cleanup();
            }

            List<BudgetMenuItem> sideListMenuItems = null;
            AddIsBusy();
            // Any earlier token is released before a new one is created for this request.
            ReleaseCurrentCancelationToken();
            try
            {
                // Asks for the budget chart hierarchy of account items, including posting entries
                // and excluding split-ups.
                var budgetOrOperationalChartHierarchyRequest = new BudgetOrOperationalChartHierarchyRequest()
                {
                    IncludeViewIdInResultOrNot = true,
                    IsBudgetChart = true,
                    IsPostingRequired = true,
                    IsSplitupRequired = false,
                    ViewOrAccountIds = EnumsHelper.GetKeyValue(BudgetMenuItemType.Account)
                };
                sideListMenuItems = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetChartHeirarchy(budgetOrOperationalChartHierarchyRequest, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty fetch leaves the tree empty.
            if (sideListMenuItems is object && sideListMenuItems.Any())
            {
                // Only level-1 items become roots of the tree.
                sideListMenuItems = sideListMenuItems.Where(x => x.Level == 1).ToList();
                var filters = sideListMenuItems.Select(x => new BudgetOptionFilterItem(NavigationContext, parent: null, entity: x, changeViewOnTreeItemChanged: new System.Action<object>(ChangeViewOnTreeItemChanged), OnCostElementItemChange: null)).ToList();
                if (filters is object)
                {
                    // Only the first root starts expanded.
                    if (filters.Count > 0)
                        filters[0].IsExpanded = true;
                    BudgetRequestFilters.AddRange(filters);
                }

                BudgetRequestFilters.IsExpanded = true;
                if (BudgetRequestFilters.Count > 0)
                {
                    ExpandLeftTree(BudgetRequestFilters[0]);
                }
            }
        }

        protected override async Task<ScrollResult<List<BudgetMenuItemWrapperViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // The header is fetched first and is not guarded against cancellation here, so a
            // cancellation stops the tree load as well.
            _maintainerHeaderDetail = await VMService.DataService.AccountsServiceCoreAPI.GetLatestBudgetChart(this.GetCurrentCancellationToken());
            await GetBudgetLeftTree();
            if (_maintainerHeaderDetail is object)
            {
                Title = _maintainerHeaderDetail.Name;
            }
            // Always returns an empty list, because the content of the side list is the filter
            // tree.
            return ScrollResult<List<BudgetMenuItemWrapperViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Drops the header and cleans up the filter tree before the base cleanup runs.
            _maintainerHeaderDetail = null;
            if (_budgetRequestFilters is object)
            {
                _budgetRequestFilters.Cleanup();
            }

            base.Cleanup();
        }
    }
}

/*
 * Loads the "new budgets" menu tree from the accounts service and fills this filterable tree with
 * one item view model per returned entry, each tagged as a new-budget item. Each child gets the
 * busy toggle, so it can switch this tree's busy indicator, and the command-refresh callback
 * passed in by the owner. A cancelled load leaves the tree empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
    public class NewBudgetHierarchyViewModel : FilterGroupTree<ExistingBudgetsMenuHierarchyItem>
    {
        /// <summary>
        /// Callback from the owning screen that each child item calls when its selection state
        /// affects commands; it is cleared in Cleanup.
        /// </summary>
        private Action<ExistingBudgetsMenuHierarchyItem> _raiseCommandChanges;

        public NewBudgetHierarchyViewModel(INavigationContext navigationContext, Action<ExistingBudgetsMenuHierarchyItem> raiseCommandChanges)
            : base(navigationContext, "New Budgets", new ResourceIcon("VesselGeometry"), "Budget Selection")
        {
            _raiseCommandChanges = raiseCommandChanges;
        }

        public async Task Initialise()
        {
            List<ExistingBudgetsMenuHierarchyItem> resultList = null;
            AddIsBusy();
            try
            {
                resultList = await VMService.DataService.AccountsServiceCoreAPI.GetNewBudgetMenuTree(new ExistingBudgetsMenuHierarchyItem(), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // resultList stays null when the call is cancelled, and then no items are added.
            if (resultList != null)
            {
                AddRange(resultList.Select(x => new ExistingBudgetHierarchyItemViewModel(NavigationContext, null, x, ManageBusyIndicator, BudgetTypeMenuTree.NewBudget, _raiseCommandChanges)).ToList());
            }
        }

        /// <summary>
        /// Lets child items switch this tree's busy indicator while their own loads run.
        /// </summary>
        void ManageBusyIndicator(bool isBusy)
        {
            if (isBusy)
            {
                AddIsBusy();
            }
            else
            {
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            _raiseCommandChanges = null;
            base.Cleanup();
        }
    }
}

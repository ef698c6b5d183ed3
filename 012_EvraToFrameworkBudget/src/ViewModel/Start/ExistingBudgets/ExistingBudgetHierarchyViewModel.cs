/*
 * Holds the root level of the existing-budgets menu tree. Initialise fetches the top level with no
 * office or fleet filter and wraps each entry as an ExistingBudget node. The root hands its own
 * ManageBusyIndicator to every node, so loading anywhere in the tree raises the root's busy state.
 * SetSelectedItem acts only on the first loaded item, so it has an effect only after Initialise
 * has added items.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
    public class ExistingBudgetHierarchyViewModel
        : FilterGroupTree<ExistingBudgetsMenuHierarchyItem>
    {
        /// <summary>
        /// The three remaining base arguments are all null.
        /// </summary>
        public ExistingBudgetHierarchyViewModel(INavigationContext navigationContext)
            : base(navigationContext, null, null, null)
        {

        }

        /// <summary>
        /// Cancellation leaves the list null, so nothing is added. Results are appended with
        /// AddRange, and the new nodes get no command callback.
        /// </summary>
        public async Task Initialise(bool isSetSelectedToFirst = true)
        {
            List<ExistingBudgetsMenuHierarchyItem> resultList = null;
            this.AddIsBusy();

            try
            {
                resultList = await VMService.DataService.AccountsServiceCoreAPI.GetExistingBudgetsMenuTree(
                                                                                            new EvraTo.Framework.Common.Model.Finance.GetExistingBudgetsMenuTreeRequest()
                                                                                            {
                                                                                                FleetId = null, 
                                                                                                OfficeId = null
                                                                                            }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { resultList = null; }
            finally
            {
                this.RemoveIsBusy();
            }

            if (resultList != null)
            {
                AddRange(resultList.Select(x => new ExistingBudgetHierarchyItemViewModel(this.NavigationContext, null, x, ManageBusyIndicator, BudgetTypeMenuTree.ExistingBudget, null)).ToList());
            }
        }

        /// <summary>
        /// Selects the first root item and repeats the steps its OnIsSelectedChanged takes for
        /// ExistingBudget nodes, all inside a busy bracket. The item's IsEnabled comes from
        /// IsInitialLoad and is passed on to its first child.
        /// </summary>
        public void SetSelectedItem()
        {
            this.AddIsBusy();

            var firstItem = (Items != null && Items.Any()) ? Items.FirstOrDefault() : null;
            if (firstItem != null && firstItem.Entity != null)
            {
                firstItem.IsEnabled = IsInitialLoad;

                firstItem.SetSelectedWithoutRaise(true);

                if (firstItem.Entity.MenuItemType.Equals(UserMenuItemType.VesselHistory))
                {
                    // For a VesselHistory root, the message carries a new node wrapping the same
                    // entity rather than firstItem itself.
                    Messenger.Default.Send(
                        new SelectionMessage<ExistingBudgetHierarchyItemViewModel>(
                                            new ExistingBudgetHierarchyItemViewModel(this.NavigationContext, null, firstItem.Entity, ManageBusyIndicator, BudgetTypeMenuTree.ExistingBudget, null), 
                                            NavigationContext != null ? NavigationContext.ID : string.Empty, null));
                }
                else
                {
                    firstItem.IsExpanded = true;
                    if (firstItem.Items != null && firstItem.Items.Any())
                    {
                        firstItem.Items.First().IsEnabled = firstItem.IsEnabled;

                        firstItem.Items.First().IsSelected = true;
                    }
                }
            }
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Nodes call this after changing their own busy state: true adds a busy mark on the root
        /// and false removes one.
        /// </summary>
        private void ManageBusyIndicator(bool isBusy)
        {
            if (isBusy)
            {
                this.AddIsBusy();
            }
            else
            {
                this.RemoveIsBusy();
            }
        }
    }
}

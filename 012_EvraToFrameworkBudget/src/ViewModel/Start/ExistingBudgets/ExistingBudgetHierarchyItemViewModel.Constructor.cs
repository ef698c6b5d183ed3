using System;
using EvraTo.Contracts.Custom.Budget;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
    public partial class ExistingBudgetHierarchyItemViewModel
    {
        /// <summary>
        /// A node of the budget hierarchy; its children load from the service when it is first
        /// expanded (see IsExpanded), so the tree is built lazily.
        /// </summary>
        public ExistingBudgetHierarchyItemViewModel(INavigationContext context, FilterItemTree<ExistingBudgetsMenuHierarchyItem> parent,
            ExistingBudgetsMenuHierarchyItem entity, Action<bool> manageBusyIndicator, BudgetTypeMenuTree menuType,
            Action<ExistingBudgetsMenuHierarchyItem> raiseCommandChanges)
            : base(context, parent, entity.Description, null, entity.Description, entity, true)
        {
            ManageBusyIndicator = manageBusyIndicator;
            _menuType = menuType;
            _raiseCommandChanges = raiseCommandChanges;
        }
    }
}

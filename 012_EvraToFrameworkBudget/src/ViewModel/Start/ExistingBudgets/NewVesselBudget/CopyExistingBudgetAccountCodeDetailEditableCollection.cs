/*
 * Holds editable rows for copying account code details from an existing budget. RefreshItems has
 * an empty body, so rows come in through AddItems or Create rather than by reloading. Create hands
 * two callbacks to each new row: the amount-changed handler from the constructor and the public
 * OnChildBudgetAmountChanged. That public callback is also raised after selected rows are deleted.
 * Validation flags a row whose TemplateDesc matches another row's before it runs the row's own
 * checks.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using System;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.NewVesselBudget
{
    public class CopyExistingBudgetAccountCodeDetailEditableCollection : BaseEditableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel>
    {
        private Action<object> _onBudgetAmountChanged;
        /// <summary>
        /// This public field is assigned by the owner; Create passes its current value, so it must
        /// be set before new rows are created.
        /// </summary>
        public Action OnChildBudgetAmountChanged;


        public CopyExistingBudgetAccountCodeDetailEditableCollection(INavigationContext navigationContext,Action<object> onBudgetAmountChanged) : base(navigationContext)
        {
            _onBudgetAmountChanged = onBudgetAmountChanged;
        }

        public void AddItems(List<CopyExistingBudgetAccountCodeDetailWrapperViewModel> targetAccopuntCodeDetail)
        {
            AddRange(targetAccopuntCodeDetail);
        }

        public override async Task RefreshItems(CancellationToken token)
        {
            
        }

        public override object Create()
        {
            // Rows made here start with IsNewCostElement set to true.
            return new CopyExistingBudgetAccountCodeDetailWrapperViewModel(NavigationContext,_onBudgetAmountChanged, OnChildBudgetAmountChanged) {IsNewCostElement = true };
        }

        protected override bool ValidateItem(CopyExistingBudgetAccountCodeDetailWrapperViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                if (Items != null && Items.Any())
                {
                    // The comparison is ordinal and case-sensitive, and two rows with a null
                    // TemplateDesc count as duplicates. Only the row being validated is flagged;
                    // if two rows both read "Crew", the other row keeps its earlier flag until it
                    // is validated again.
                    item.IsDuplicate = Items.Any(x => x != item && string.Equals(x.TemplateDesc, item.TemplateDesc));
                }
            }

            return item.Validate();
        }

        protected override void ExecuteDelete()
        {
            
            if (SelectedItems != null)
            {
                // The callback is raised after the removal, so the handler sees the collection
                // without the deleted rows.
                RemoveRange(SelectedItems);
                if (OnChildBudgetAmountChanged != null)
                {
                    OnChildBudgetAmountChanged();
                }
            }
        }

        public override void Cleanup()
        {
            _onBudgetAmountChanged = null;
            OnChildBudgetAmountChanged = null;
            base.Cleanup();
        }
    }
}

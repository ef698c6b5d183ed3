/*
 * Holds the editable list of split payroll pay-scale rank rows; it loads nothing itself and, when
 * an item is updated, only notifies the owner through the callback given at construction. Items
 * are accepted only when non-null and their own Validate passes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public class WagePayScaleRanksEditableCollectionViewModel_Split : BaseEditableCollection<PayrollPayscaleRankViewModel_Split>
    {
        private Action _onPayScaleUpdated;

        public WagePayScaleRanksEditableCollectionViewModel_Split(Action onPayScaleUpdated, INavigationContext context)
            : base(context)
        {
           _onPayScaleUpdated = onPayScaleUpdated;
        }

        #region Design Time Constructor
        public WagePayScaleRanksEditableCollectionViewModel_Split()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                // Do Nothing
            }
        }
        #endregion

        #region Base Overrides
        /// <summary>
        /// Returns an already completed task with no result, so a refresh adds or replaces no
        /// items.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<PayrollPayscaleRankViewModel_Split>(null);
        }

        /// <summary>
        /// Nothing is persisted here; the update only triggers the owner's callback, which may be
        /// null.
        /// </summary>
        protected override void UpdateItem(PayrollPayscaleRankViewModel_Split item)
        {
            if (_onPayScaleUpdated != null)
                _onPayScaleUpdated();
        }

        protected override bool ValidateItem(PayrollPayscaleRankViewModel_Split item, IDictionary<string, object> oldValues)
        {
            // A null item counts as invalid; otherwise the row's own validation decides.
            return item != null && item.Validate();
        }
        #endregion
    }
}

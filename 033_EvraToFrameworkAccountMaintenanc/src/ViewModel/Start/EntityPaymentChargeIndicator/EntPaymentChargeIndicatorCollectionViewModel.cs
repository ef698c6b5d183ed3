/*
 * Editable list of per-company charge bearer entries. Edits are validated so that no two entries
 * share a cmpId. Complete entries are marked committed. Deleted entries that carry a cmpId are
 * kept in DeletedItem after they leave the list. The callback given to the constructor runs after
 * create, update and delete, and on every command-state change, letting the owner react to the
 * list's state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityPaymentChargeIndicator
{
    public class EntPaymentChargeIndicatorCollectionViewModel : BaseEditableCollection<EntityChargeBearerDetailsResponseViewModel>
    {
        /// <summary>
        /// Owner's callback. Null is allowed, and it is checked before each call.
        /// </summary>
        private Action _onSelectedItemChanged;
        private List<EntityChargeBearerDetailsResponseViewModel> _custChargeIndicatorList;
        /// <summary>
        /// Created empty in the constructor and set to null in Cleanup, so DeletedItem is null
        /// after cleanup.
        /// </summary>
        private List<EntityChargeBearerDetailsResponseViewModel> _deletedItem;
        public List<EntityChargeBearerDetailsResponseViewModel> CustChargeIndicatorList
        {
            get
            {
                return _custChargeIndicatorList;
            }
            set
            {
                this.Set(() => CustChargeIndicatorList, ref _custChargeIndicatorList, value);
            }
        }

        public List<EntityChargeBearerDetailsResponseViewModel> DeletedItem
        {
            get
            {
                return _deletedItem;
            }
            set
            {
                this.Set(() => DeletedItem, ref _deletedItem, value);
            }
        }

        public EntPaymentChargeIndicatorCollectionViewModel(INavigationContext navigationContext, Action onSelectedItemChanged)
            :base(navigationContext)
        {
            _onSelectedItemChanged = onSelectedItemChanged;
            _deletedItem = new List<EntityChargeBearerDetailsResponseViewModel>();
        }

        protected override bool ValidateItem(EntityChargeBearerDetailsResponseViewModel item, IDictionary<string, object> oldValues)
        {
            if (item is not null)
            {
                // A count above one means at least two entries share this cmpId, counting the
                // edited one when it is already in Items. For example, two rows with cmpId "A"
                // give a count of 2, so the edit is refused with a warning.
                if (Items.Count(x => x.cmpId == item.cmpId) > 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Charge Bearer for selected company is already set.");
                    return false;
                }
                return item.Validate();
            }
            // A null item always fails validation.
            return false;
        }

        public override Task RefreshItems(CancellationToken token)
        {
            // Returns a task that does no work, so a refresh leaves Items as they are.
            return Task.Run(() => {

            }, token);
        }
        public override object Create()
        {
            // The selection is cleared before the new entry is built, and the callback then lets
            // the owner react to the empty selection.
            SelectedItem = null;
            var res = new EntityChargeBearerDetailsResponseViewModel(NavigationContext, false);
            if (_onSelectedItemChanged != null)
                _onSelectedItemChanged();
            return res;
        }

        protected override void RaiseCommandChanges()
        {
            if (_onSelectedItemChanged != null)
                _onSelectedItemChanged();
            base.RaiseCommandChanges();
        }

        protected override void Cancel(EntityChargeBearerDetailsResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // Cancelling an edit cleans up the item and clears its dirty flag before the base
            // cancel runs with the saved old values.
            item.Cleanup();
            item.RemoveIsDirty();
            base.Cancel(item, oldValues);
        }
        protected override void ExecuteDelete()
        {
            if (SelectedItems is not null && SelectedItems.Any())
            {
                // The collection is marked dirty before removal, so a deletion counts as an
                // unsaved change.
                if (!IsDirty)
                    AddIsDirty();
                // Only entries with a cmpId are flagged and kept in DeletedItem, while entries
                // without one are simply removed. For example, selecting a row with cmpId "A" and
                // a row with an empty cmpId adds only the "A" row to DeletedItem, and both rows
                // leave the list.
                SelectedItems.Where(x => !string.IsNullOrEmpty(x.cmpId))
                .ToList().ForEach(x => { x.isDeleted = true; });
                var selectedList = SelectedItems.Where(x => x.isDeleted)
                    .ToList();
                if (selectedList is not null && selectedList.Any())
                {
                    DeletedItem.AddRange(selectedList);
                }
                RemoveRange(SelectedItems);
            }
            // The callback runs even when nothing was selected.
            if (_onSelectedItemChanged != null)
                _onSelectedItemChanged();
        }

        protected override void UpdateItem(EntityChargeBearerDetailsResponseViewModel item)
        {
            // An item is marked committed only when both cmpId and entChargeBearer are non-empty.
            // Otherwise nothing changes and the callback is not run.
            if (item is not null && !string.IsNullOrEmpty(item.cmpId) && !string.IsNullOrEmpty(item.entChargeBearer))
            {
                item.IsCommitted = true;
                if (_onSelectedItemChanged != null)
                    _onSelectedItemChanged();
            }
        }
        protected override bool CanDelete()
        {
            // Delete is enabled only when the list is not busy and at least one item is selected.
            return !IsBusy && SelectedItems is not null && SelectedItems.Any();
        }

        public override string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to remove selected item?";
        }
        public override void Cleanup()
        {
            if (_deletedItem is not null)
            {
                _deletedItem.Clear();
                _deletedItem = null;
            }
            _onSelectedItemChanged = null;
            base.Cleanup();
        }
    }
}

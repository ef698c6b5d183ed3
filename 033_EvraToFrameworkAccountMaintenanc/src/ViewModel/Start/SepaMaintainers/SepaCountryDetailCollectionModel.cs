/*
 * Maintains an editable grid of SEPA country rows on top of BaseEditableCollection and loads a
 * country lookup that fills in each committed row's description. A callback passed to the
 * constructor is raised when UpdateItem commits a row with a country id, and on every range
 * change, so an owner can react. Validation turns away a row whose country id matches another row
 * that already has a description. Deleting selected rows marks the collection dirty before
 * removing them, and Cleanup drops the lookup and the callback.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using Telerik.Windows.Controls;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.SepaMaintainers
{
    public class SepaCountryDetailCollectionModel : BaseEditableCollection<SepaCountryEntityViewModel>
    {
        #region Fields

        private List<Lookup> _Countries;
        /// <summary>
        /// Raised by UpdateItem and OnCollectionRangeChanged. It is set to null in Cleanup, so it
        /// no longer holds the owner after teardown.
        /// </summary>
        private Action _onSelectedItemChanged;

        #endregion

        #region Properties

        public List<Lookup> Countries
        {
            get { return _Countries; }
            set { Set(() => Countries, ref _Countries, value); }
        }

        #endregion

        public SepaCountryDetailCollectionModel(INavigationContext navigationContext, Action onSelectedItemChanged) : base(navigationContext)
        {
            _onSelectedItemChanged = onSelectedItemChanged;
        }

        

        /// <summary>
        /// Loads the lookup that UpdateItem reads. A cancelled load is swallowed and leaves
        /// Countries as it was. The finally block keeps each AddIsBusy paired with a RemoveIsBusy.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override object Create()
        {
            // The selection is cleared first, so the blank row returned here is not shown against
            // a previously selected row.
            SelectedItem = null;

            return new SepaCountryEntityViewModel(new SepaCountryResponse(), false, NavigationContext);
        }

        protected override void UpdateItem(SepaCountryEntityViewModel item)
        {
            // A row without a country id is not committed, and the callback does not run for it.
            if (item != null && !string.IsNullOrEmpty(item.CntId))
            {
               // If the lookup has not loaded yet, the description is left as it is, but the row
               // is still committed below.
               if(_Countries!=null)
                    item.CntDesc = _Countries.Find(x => x.Identifier == item.CntId).Description;

                // Committing here gives the row its description, which is what lets ValidateItem
                // count it as already added.
                item.IsCommitted = true;

                if (_onSelectedItemChanged != null)
                    _onSelectedItemChanged();

            }
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItems != null && SelectedItems.Any())
            {
                // The guard calls AddIsDirty only once, however many deletes happen before a save.
                if (!IsDirty)
                    AddIsDirty();

                RemoveRange(SelectedItems);
            }
        }

        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<SepaCountryEntityViewModel> items)
        {
            // The owner is told before the base processes the change, for adds and removals alike.
            if (_onSelectedItemChanged != null)
                _onSelectedItemChanged();

            base.OnCollectionRangeChanged(action, items);
        }

        protected override bool CanDelete()
        {
            // Delete is only offered when the grid is idle, no row is being edited, and at least
            // one row is selected.
            return  !IsBusy &&
                !IsInEditMode &&
                SelectedItems != null &&
                SelectedItems.Any();
        }

        protected override bool ValidateItem(SepaCountryEntityViewModel item, IDictionary<string, object> oldValues)
        {
            // The row's own Validate runs first. The duplicate check runs only for a row that
            // passes it. For example, with a committed row for "X", a new row for "X" counts 1,
            // gets the warning, and is refused.
            if (item.Validate())
            {
                // Only rows that already have a description count, and UpdateItem sets that on
                // commit. The row being edited is skipped, so it does not match itself, and any
                // other committed row with the same country id refuses the entry.
                var isAdded = Items.Count(c => !ReferenceEquals(c, item) && c.CntId == item.CntId && !string.IsNullOrEmpty(c.CntDesc)) >= 1;

                if (isAdded)
                {
                    VMService.DialogService.AlertOnUI(MessageType.WARN, "Sepa country already added.");
                    return false;
                }
                else return true;
            }
            else return false;
        }

        protected override void Cancel(SepaCountryEntityViewModel item, IDictionary<string, object> oldValues)
        {
            // The row's dirty state is cleared and the row is cleaned up before the base cancel
            // runs.
            item.RemoveIsDirty();
            item.Cleanup();
            base.Cancel(item, oldValues);
        }

        public override string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to remove selected item?";
        }

        public override void Cleanup()
        {
            // The shared lookup is emptied and released. The callback is dropped before the base
            // cleanup, so later range changes during teardown no longer reach the owner.
            if (_Countries != null)
            {
                _Countries.Clear();
                _Countries = null;
            }

            _onSelectedItemChanged = null;

            base.Cleanup();
        }
    }
}

/*
 * Backs a dialog that lists deleted catalogue items so they can be put back. Refresh reads the
 * caller's inputs from a dictionary and loads the catalogue's items. Once loading finishes,
 * entries already in the caller's grid are dropped and items the caller removed from its grid are
 * merged in. The add command hands the selection to the caller's callback and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.AddEditCatalogue
{
    class ShowCatalogueDeletedItemsViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Caller-supplied callback that receives DeletedItems.SelectedItems when items are added.
        /// </summary>
        private Action<object> _addAction;
        CatalogueItemCollectionViewModel _deletedItems;
        /// <summary>
        /// Items the caller reports as removed from its grid; they are merged into DeletedItems
        /// after loading.
        /// </summary>
        SpecialisedObservableCollection<CatalogueItemDetailsViewModel> _removedItemsFromGrid;
        /// <summary>
        /// Items still in the caller's grid; matching CatalogueItemIds are excluded from the list.
        /// </summary>
        SpecialisedObservableCollection<CatalogueItemDetailsViewModel> _currentGridItems;
        RelayCommand _addItemsCommand;

        public CatalogueItemCollectionViewModel DeletedItems
        {
            get
            {
                return _deletedItems;
            }
            set
            {
                Set(() => DeletedItems, ref _deletedItems, value);
            }
        }

        public RelayCommand AddItemsCommand
        {
            get
            {
                return _addItemsCommand ?? (_addItemsCommand = new RelayCommand(AddDeletedItems, CanAddDeletedItems));
            }
        }

        public ShowCatalogueDeletedItemsViewModel()
            : base("Deleted Items", "Deleted Items", null)
        {

        }

        private bool CanAddDeletedItems()
        {
            return DeletedItems != null && DeletedItems.SelectedItems != null && DeletedItems.SelectedItems.Any();
        }

        /// <summary>
        /// The dialog closes even when nothing is selected or no callback was supplied.
        /// </summary>
        private void AddDeletedItems()
        {
            if (DeletedItems != null && DeletedItems.SelectedItems != null && DeletedItems.SelectedItems.Any())
            {
                if (_addAction != null)
                    _addAction(DeletedItems.SelectedItems);
            }

            CloseAfterSave();
        }

        private void RaiseCommandChanged()
        {
            if (_addItemsCommand != null)
                _addItemsCommand.RaiseCanExecuteChanged();
        }

        protected override void Refresh(object parameter)
        {
            string catalogueId = "";
            string durationId = "";

            // The dictionary must hold all five keys, because the indexer throws
            // KeyNotFoundException for a missing key; null values leave the matching field or id
            // null.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> filters = parameter as Dictionary<string, object>;
                catalogueId = filters["CatalogueId"] != null ? filters["CatalogueId"].ToString() : null;
                durationId = filters["DurationId"] != null ? filters["DurationId"].ToString() : null;
                _removedItemsFromGrid = filters["DeletedItems"] != null ? (SpecialisedObservableCollection<CatalogueItemDetailsViewModel>)filters["DeletedItems"] : null;
                _currentGridItems = filters["GridItems"] != null ? (SpecialisedObservableCollection<CatalogueItemDetailsViewModel>)filters["GridItems"] : null;
                _addAction = filters["Action"] != null ? (Action<object>)filters["Action"] : null;
            }
            
            // durationId only gates loading here; SetFilters receives catalogueId and null.
            if (!string.IsNullOrEmpty(catalogueId) && !string.IsNullOrEmpty(durationId))
            {
                DeletedItems = new CatalogueItemCollectionViewModel(NavigationContext, false);
                // Subscribed before Refresh, so the handler is in place when loading completes.
                DeletedItems.OnAllItemsLoadAction += OnAllItemsLoadAction;
                DeletedItems.SetFilters(catalogueId, null);
                DeletedItems.Refresh();
                DeletedItems.OnSelectedItemsChanged = RaiseCommandChanged;
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Example: grid ids 1 and 2, loaded ids 2 and 3, removed-from-grid ids 3 and 4. The first
        /// step leaves 3. The second step drops 3 from the caller's removed collection and adds 4,
        /// so the list shows 3 and 4. The caller's collection is changed in place.
        /// </summary>
        private void OnAllItemsLoadAction()
        {
            if (_currentGridItems != null && _currentGridItems.Any())
            {
                DeletedItems.RemoveRange(DeletedItems.Where(p => _currentGridItems.Any(p2 => p2.CatalogueItemId == p.CatalogueItemId)));
            }
            if (_removedItemsFromGrid != null && _removedItemsFromGrid.Any())
            {
                _removedItemsFromGrid.RemoveRange(_removedItemsFromGrid.Where(x => DeletedItems.Select(y => y.CatalogueItemId).Contains(x.CatalogueItemId)));
                DeletedItems.AddRange(_removedItemsFromGrid);
            }
        }

        /// <summary>
        /// Cleans up and drops the loaded list, then clears the command and the callback so the
        /// caller's action is no longer held.
        /// </summary>
        public override void Cleanup()
        {
            if (DeletedItems != null)
            {
                DeletedItems.Cleanup();
                DeletedItems = null;
            }

            _addItemsCommand = null;
            _addAction = null;
            base.Cleanup();
        }
    }
}

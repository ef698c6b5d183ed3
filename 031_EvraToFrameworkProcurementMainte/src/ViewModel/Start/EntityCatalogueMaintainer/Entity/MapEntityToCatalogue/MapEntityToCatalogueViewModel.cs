/*
 * Lets the user move entities between two lists for one catalogue, an available list and a mapped
 * list, and then save the mapped set. Refresh reads the catalogue id, catalogue name and a parent
 * callback from a dictionary parameter. It then builds both collection view models from that id,
 * loads them and wires their events. The add and remove commands move the selected items across
 * and mark both lists dirty. Save sends the ids of every mapped item to the purchasing data
 * service; on success it clears dirty state, closes the view and calls the callback. Cleanup
 * detaches handlers and drops the collections, commands and callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Entity.MapEntityToCatalogue
{
    public class MapEntityToCatalogueViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Taken from the "Action" key in Refresh, called only after a successful save, and cleared
        /// in Cleanup.
        /// </summary>
        private Action _refreshParent;
        /// <summary>
        /// Set from the "CatalogueId" key; it is passed to both collections and to the save
        /// request, and stays null if the key is absent or not a string.
        /// </summary>
        private string _catalogueId;
        private string _catalogueName;
        private EntityCatalogueEntityCollectionViewModel _availableEntity;
        private EntityCatalogueEntityCollectionViewModel _mappedEntity;
        private RelayCommand<IEnumerable> _addEntityCommand;
        private RelayCommand<IEnumerable> _removeEntityCommand;
        private RelayCommand _saveCommand;

        public string CatalogueName
        {
            get
            {
                return _catalogueName;
            }
            set
            {
                Set(() => CatalogueName, ref _catalogueName, value);
            }
        }

        public EntityCatalogueEntityCollectionViewModel AvailableEntity
        {
            get
            {
                return _availableEntity;
            }
            set
            {
                Set(() => AvailableEntity, ref _availableEntity, value);
            }
        }

        public EntityCatalogueEntityCollectionViewModel MappedEntity
        {
            get
            {
                return _mappedEntity;
            }
            set
            {
                Set(() => MappedEntity, ref _mappedEntity, value);
            }
        }

        public MapEntityToCatalogueViewModel() : base("Map Entity", "Map Entity", null)
        {
        }

        public RelayCommand<IEnumerable> AddEntityCommand
        {
            get
            {
                // Created once on first access; the command argument is ignored, since both
                // CanAddEntity and AddEntity read AvailableEntity.SelectedItems instead.
                return _addEntityCommand ?? (_addEntityCommand = new RelayCommand<IEnumerable>(AddEntity, CanAddEntity));
            }
        }

        public RelayCommand<IEnumerable> RemoveEntityCommand
        {
            get
            {
                return _removeEntityCommand ?? (_removeEntityCommand = new RelayCommand<IEnumerable>(RemoveEntity, CanRemoveEntity));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private bool CanSave()
        {
            // Enabled only when both lists exist and at least one was changed by a move. A
            // successful save clears both flags, so the command is disabled again until the next
            // move.
            return MappedEntity != null && AvailableEntity != null && (MappedEntity.IsDirty || AvailableEntity.IsDirty);
        }

        private void Save()
        {
            // The task is discarded, so Save returns before the service call completes; busy state
            // and the close happen later inside SaveAsync.
            _ = SaveAsync();
        }

        private async Task SaveAsync()
        {
            // The request carries the whole mapped list, not just the changes: if A and B were
            // mapped and the user adds C, the ids sent are A, B and C. An empty mapped list sends
            // an empty id list.
            List<string> mappedEntity = new List<string>();

            if (MappedEntity != null && MappedEntity.Any())
            {
                mappedEntity.AddRange(MappedEntity.Select(x => x.CoyId));
            }

            bool result = false;

            AddIsBusy();
            // The previous cancellation token is released before a new one is made for this
            // request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                MapEntityCatalogueRequest request = new MapEntityCatalogueRequest
                {
                    CoyIds = mappedEntity,
                    CatalogueId = _catalogueId
                };

                // If the call is cancelled, the exception is swallowed and result stays false.
                result = await VMService.DataService.PurchasingDataserviceAPI.MapEntityCatalogue(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs in finally so the busy state is removed whatever the outcome, which lets
                // CanClose succeed again.
                RemoveIsBusy();
            }

            // A false result or a cancellation skips this block, so dirty state is kept and the
            // view stays open for another attempt.
            if (result)
            {
                AvailableEntity?.ClearIsDirty();
                MappedEntity?.ClearIsDirty();

                VMService.DialogService.AlertOnUI(MessageType.Information, "Entity updated successfully.");

                // Dirty state is cleared on this view model, its navigation context and any parent
                // context before the view is closed.
                ClearIsDirty();
                NavigationContext.ClearIsDirty();

                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }

                CloseAfterSave();

                // The parent callback runs after the close.
                if (_refreshParent != null)
                {
                    _refreshParent();
                }
            }
        }

        /// <summary>
        /// The argument is unused; only the current selection in the available list decides.
        /// </summary>
        private bool CanAddEntity(IEnumerable arg)
        {
            return AvailableEntity != null && AvailableEntity.SelectedItems != null && AvailableEntity.SelectedItems.Any();
        }

        private void AddEntity(IEnumerable obj)
        {
            if (AvailableEntity != null && MappedEntity != null && AvailableEntity.SelectedItems != null && AvailableEntity.SelectedItems.Any())
            {
                // Selected items are first appended to the mapped list and then removed from the
                // available list.
                MappedEntity.AddRange(AvailableEntity.SelectedItems);
                AvailableEntity.RemoveRange(AvailableEntity.SelectedItems);

                AvailableEntity.AddIsDirty();
                MappedEntity.AddIsDirty();

                RaiseCommandChanges();
                // Adding also marks this view model itself dirty, on top of both lists.
                AddIsDirty();
            }
        }

        private bool CanRemoveEntity(IEnumerable arg)
        {
            return MappedEntity != null && MappedEntity.SelectedItems != null && MappedEntity.SelectedItems.Any();
        }

        private void RemoveEntity(IEnumerable obj)
        {
            if (AvailableEntity != null && MappedEntity != null && MappedEntity.SelectedItems != null && MappedEntity.SelectedItems.Any())
            {
                // Mirror of AddEntity: selected mapped items go back to the available list and are
                // then removed from the mapped list.
                AvailableEntity.AddRange(MappedEntity.SelectedItems);
                MappedEntity.RemoveRange(MappedEntity.SelectedItems);

                MappedEntity.AddIsDirty();
                AvailableEntity.AddIsDirty();

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Attached to both lists, since each loads separately. It removes from the available list
        /// every entity whose CoyId is also mapped. Example: mapped {A, B} and available {A, C}
        /// leaves available as {C}. Only AvailableEntity is changed while MappedEntity is being
        /// enumerated.
        /// </summary>
        private void OnCollectionRefreshComplete()
        {
            if (MappedEntity != null && MappedEntity.Any())
            {
                foreach (var item in MappedEntity)
                {
                    if (AvailableEntity != null && AvailableEntity.Any(x => x.CoyId == item.CoyId))
                    {
                        // Only the first available entry with a matching CoyId is removed for each
                        // mapped item.
                        AvailableEntity.Remove(AvailableEntity.Select(x => x).Where(x => x.CoyId == item.CoyId).FirstOrDefault());
                    }
                }
            }
        }

        /// <summary>
        /// Asks each command to re-check CanExecute. It runs after every move and on any selection
        /// change in either list.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddEntityCommand != null)
            {
                AddEntityCommand.RaiseCanExecuteChanged();
            }

            if (RemoveEntityCommand != null)
            {
                RemoveEntityCommand.RaiseCanExecuteChanged();
            }

            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// A null parameter does nothing. A non-dictionary parameter still rebuilds both lists,
        /// using whatever catalogue id was set before.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> input = parameter as Dictionary<string, object>;

                if (input != null)
                {
                    if (input.ContainsKey("CatalogueId"))
                    {
                        _catalogueId = input["CatalogueId"] as string;
                    }

                    if (input.ContainsKey("CatalogueName"))
                    {
                        CatalogueName = input["CatalogueName"] as string;
                    }

                    if (input.ContainsKey("Action"))
                    {
                        _refreshParent = input["Action"] as Action;
                    }
                }

                // Both lists use the same catalogue id and differ only in the final flag.
                AvailableEntity = new EntityCatalogueEntityCollectionViewModel(NavigationContext, _catalogueId, false);
                MappedEntity = new EntityCatalogueEntityCollectionViewModel(NavigationContext, _catalogueId, true);

                AvailableEntity.Refresh();
                MappedEntity.Refresh();

                // Each list's RemoveAction is routed to the other list's RemoveItems.
                AvailableEntity.RemoveAction += MappedEntity.RemoveItems;
                MappedEntity.RemoveAction += AvailableEntity.RemoveItems;

                AvailableEntity.OnSelectedItemsChanged += RaiseCommandChanges;
                MappedEntity.OnSelectedItemsChanged += RaiseCommandChanges;
                MappedEntity.OnRefreshComplete += OnCollectionRefreshComplete;
                AvailableEntity.OnRefreshComplete += OnCollectionRefreshComplete;
            }
        }

        /// <summary>
        /// Closing is blocked while a save request is running.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        public override void Cleanup()
        {
            // Handlers are detached before each collection is cleaned up and released, so a
            // released list can no longer call back into this view model.
            if (_availableEntity != null)
            {
                _availableEntity.OnSelectedItemsChanged -= RaiseCommandChanges;
                _availableEntity.OnRefreshComplete -= OnCollectionRefreshComplete;
                _availableEntity.Cleanup();
                _availableEntity = null;
            }

            if (_mappedEntity != null)
            {
                _mappedEntity.OnSelectedItemsChanged -= RaiseCommandChanges;
                _mappedEntity.OnRefreshComplete -= OnCollectionRefreshComplete;
                _mappedEntity.Cleanup();
                _mappedEntity = null;
            }

            if (_addEntityCommand != null)
            {
                _addEntityCommand = null;
            }

            if (_removeEntityCommand != null)
            {
                _removeEntityCommand = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            _refreshParent = null;

            base.Cleanup();
        }
    }
}

/*
 * Runs a tab that moves offices between an available list and a mapped list for one document
 * folder and then saves the net change. The constructor stores the folder ids, the shared folder
 * details and the parent folder's offices, subscribes to the inherit-parent event, and calls
 * InitialiseOffice. InitialiseOffice builds both collections, wires their transfer, selection and
 * refresh events, and starts both loads; each load completion removes mapped offices from the
 * available list by CompanyId. Moving an office that already has a DfoId out of the mapped list
 * records its entity, flagged deleted, in a pending list, and mapping it again removes that
 * record. SaveMapOfficeToOfficeFleet sends the unsaved mappings and the deleted records in one
 * request.
 */
namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapOffice
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.Common.Model.DocumentManager;
    using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
    using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class DocumentFolderMapOfficeTabViewModel : TabItemViewModel<DocumentManagerParameter>
    {
        /// <summary>
        /// Empty or whitespace means the folder has no id yet; SaveMapOfficeToOfficeFleet replaces
        /// it with the id it is given.
        /// </summary>
        private string _selectedFolderId;

        private string _selectedParentFolderId;

        /// <summary>
        /// Entities of already stored mappings (non-empty DfoId) that were moved back to the
        /// available list, each flagged IsDeleted; created on first use and matched by DfoId when
        /// an office is mapped again.
        /// </summary>
        private List<DocumentFolderOfficeResponseViewModel> _deletedOfficeDetails;

        /// <summary>
        /// Offices of the parent folder, matched by CompanyId against both lists whenever the
        /// inherit-parent setting changes.
        /// </summary>
        private MappedOfficeCollectionViewModel _parentOffices;

        private AvailableOfficeCollectionViewModel _availabeOffice;

        private MappedOfficeCollectionViewModel _mappedOffice;

        /// <summary>
        /// Receives the ChangesAppliedToOffices flag and raises the inherit-parent event; Cleanup
        /// calls Cleanup on it, so it is owned by this tab once passed in.
        /// </summary>
        private DocumentManagerFolderDetailsResponseViewModel _sharedObject;

        private RelayCommand<IEnumerable> _mapOfficeCommand;

        private RelayCommand<IEnumerable> _unmapOfficeCommand;

        public AvailableOfficeCollectionViewModel AvailabeOffice
        {
            get
            {
                return _availabeOffice;
            }

            set
            {
                Set(() => AvailabeOffice, ref _availabeOffice, value);
            }
        }

        public MappedOfficeCollectionViewModel MappedOffice
        {
            get
            {
                return _mappedOffice;
            }

            set
            {
                Set(() => MappedOffice, ref _mappedOffice, value);
            }
        }

        public DocumentManagerFolderDetailsResponseViewModel SharedObject
        {
            get
            {
                return _sharedObject;
            }

            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }

        public RelayCommand<IEnumerable> MapOfficeCommand
        {
            get
            {
                // Created on first read; RaiseCommandChanges only notifies commands that already
                // exist.
                return _mapOfficeCommand ?? (_mapOfficeCommand = new RelayCommand<IEnumerable>(MapOfficeToFleet, CanMapOfficeToFleet));
            }
        }

        public RelayCommand<IEnumerable> UnmapOfficeCommand
        {
            get
            {
                return _unmapOfficeCommand ?? (_unmapOfficeCommand = new RelayCommand<IEnumerable>(UnmapOfficeFromFleet, CanUnmapOfficeFromFleet));
            }
        }

        /// <summary>
        /// Invoked whenever the selection changes in either collection; set to null in Cleanup.
        /// </summary>
        public System.Action OnTabCollectionChanged;

        public DocumentFolderMapOfficeTabViewModel(INavigationContext navigationContext, string folderId, string parentFolderId, DocumentManagerFolderDetailsResponseViewModel sharedObject, MappedOfficeCollectionViewModel parentOffices)
                    : base(navigationContext, "MAP OFFICE", true, false)
        {

            _selectedFolderId = folderId;
            _selectedParentFolderId = parentFolderId;
            _sharedObject = sharedObject;
            _parentOffices = parentOffices;
            // With no shared object the tab never reacts to the inherit-parent setting.
            if (_sharedObject != null)
            {
                _sharedObject.OnInheritParentDetailsChanged += OnInheritParentDetailsChanged;
            }
            // Both collections start loading during construction.
            InitialiseOffice();
        }

        private void MapParentOffices()
        {
            if (_parentOffices != null && _parentOffices.Any() && _mappedOffice != null)
            {
                List<ScrollableDocumentFolderOfficeResponseViewModel> deletedParentOffices = _parentOffices.ToList();
                if (deletedParentOffices != null && deletedParentOffices.Any())
                {
                    // The any is checking whether the available offices contain the offices being added. 
                    bool showAddMessage = _availabeOffice.Any(ao => _parentOffices.Any(po => po.Entity.CompanyId == ao.Entity.CompanyId));

                    if (showAddMessage)
                    {

                        // Going through MapOfficeToFleet updates the deleted records and dirty
                        // flags the same way a user action does.
                        MapOfficeToFleet(_availabeOffice.Where(ao => _parentOffices.Any(po => po.Entity.CompanyId == ao.Entity.CompanyId)));
                    }
                }
            }
        }

        private void UnmapParentOffices()
        {
            if (_parentOffices != null && _mappedOffice != null)
            {
                // The any is checking whether the mapped offices contain the offices being removed. 
                if (_mappedOffice.Any(mu => _parentOffices.Any(pu => pu.Entity.CompanyId == mu.Entity.CompanyId)))
                {
                    // Example: mapped CompanyIds {2,4} with parent CompanyIds {1,2} send only
                    // office 2 back to the available list, marking the tab dirty.
                    UnmapOfficeFromFleet(_mappedOffice.Where(mu => _parentOffices.Any(pu => pu.Entity.CompanyId == mu.Entity.CompanyId)));
                }
            }
        }

        /// <summary>
        /// This method will be called anytime there is a change on the _sharedObject.InheritParentFolderSettings property.
        /// When true, the parent folder's offices are mapped.
        /// When false, the parent folder's offices are unmapped.
        /// </summary>
        private void OnInheritParentDetailsChanged()
        {
            if (_sharedObject != null)
            {
                if (_sharedObject.InheritParentFolderSettings)
                {
                    MapParentOffices();
                }
                else
                {
                    UnmapParentOffices();
                }
            }
        }

        public void InitialiseOffice()
        {
            InitialiseMappedOffice();
            InitialiseAvailabeOffice();
            // Both properties are set by the two calls above, so the events are wired here.
            if (AvailabeOffice != null && MappedOffice != null)
            {
                // A transfer from the available list records deletions and removes the items from
                // the mapped list; a transfer from the mapped list removes them from the available
                // list.
                AvailabeOffice.TransferItemsAction += UmmappedSelectedOffices;
                MappedOffice.TransferItemsAction += AvailabeOffice.UnMapselectedItems;
                MappedOffice.OnSelectedItemsChanged += OnMappedOfficeChanges;
                AvailabeOffice.OnSelectedItemsChanged += OnMappedOfficeChanges;
                // Each completion handler calls RemoveIsBusy, balancing the AddIsBusy made before
                // each Refresh.
                MappedOffice.OnRefreshComplete += OnLoadMappedOffice;
                AvailabeOffice.OnRefreshComplete += OnLoadAvailableOffice;
            }
            // Both completions prune the available list, so whichever load finishes second still
            // leaves the two lists disjoint by CompanyId.
            RefreshAvailabeOffice();
            RefreshMappedOffice();
        }

        private void InitialiseMappedOffice()
        {
            if (_mappedOffice == null)
            {
                MappedOffice = new MappedOfficeCollectionViewModel(
                    NavigationContext,
                    _selectedFolderId,
                    _selectedParentFolderId
                )
                {
                    RetrieveParentOffices = string.IsNullOrWhiteSpace(_selectedFolderId)
                };
            }
        }

        private void InitialiseAvailabeOffice()
        {
            if (_availabeOffice == null)
            {
                AvailabeOffice = new AvailableOfficeCollectionViewModel(NavigationContext);
            }
        }

        private void UmmappedSelectedOffices(IEnumerable selectedItems)
        {
            // Only items of this view model type are considered; anything else in the selection is
            // ignored here but still passed to UnMapselectedItems below.
            List<ScrollableDocumentFolderOfficeResponseViewModel> selectedOffices = selectedItems.OfType<ScrollableDocumentFolderOfficeResponseViewModel>().ToList();
            // Only offices with a DfoId are already stored and need a delete record; unsaved ones
            // just leave the list.
            if (selectedOffices.Any(x => !string.IsNullOrWhiteSpace(x.Entity.DfoId)))
            {
                if (_deletedOfficeDetails == null)
                {
                    _deletedOfficeDetails = new List<DocumentFolderOfficeResponseViewModel>();
                }

                List<DocumentFolderOfficeResponseViewModel> itemsToAddToDelete = selectedOffices.Where(x => !string.IsNullOrWhiteSpace(x.Entity.DfoId))
                                                                         .Select(y => y.Entity)
                                                                         .ToList();
                if (itemsToAddToDelete != null)
                {
                    foreach (var item in itemsToAddToDelete)
                    {
                        // IsDeleted marks these entities as removals when they are sent in
                        // SaveMapOfficeToOfficeFleet.
                        item.IsDeleted = true;
                    }
                }
                _deletedOfficeDetails.AddRange(itemsToAddToDelete);

            }

            // Runs whether or not any delete record was added.
            MappedOffice.UnMapselectedItems(selectedItems);
        }

        private bool CanMapOfficeToFleet(IEnumerable selectedRoles)
        {
            // The command parameter is not consulted; the command is enabled only while the
            // available list is idle and has a selected office.
            return _availabeOffice != null && !_availabeOffice.IsBusy && _availabeOffice.Any(o => o.IsSelected);
        }

        private void MapOfficeToFleet(IEnumerable selectedOffices)
        {
            if (MappedOffice != null)
            {
                // Example: an office with DfoId "x" that was unmapped and is now mapped again has
                // its record removed, so the save no longer includes it.
                if (_deletedOfficeDetails != null && _deletedOfficeDetails.Any())
                {
                    List<ScrollableDocumentFolderOfficeResponseViewModel> selectedItems = selectedOffices.OfType<ScrollableDocumentFolderOfficeResponseViewModel>().ToList();
                    if (selectedItems.Any(x => !string.IsNullOrWhiteSpace(x.Entity.DfoId)))
                    {
                        List<DocumentFolderOfficeResponseViewModel> itemsToRemove = selectedItems.Where(x => !string.IsNullOrWhiteSpace(x.Entity.DfoId))
                                                                        .Select(x => x.Entity)
                                                                        .ToList();
                        foreach (var office in itemsToRemove)
                        {
                            // Removes only the first record with that DfoId.
                            var toRemove = _deletedOfficeDetails.Where(x => x.DfoId == office.DfoId).FirstOrDefault();

                            if (toRemove != null)
                            {
                                _deletedOfficeDetails.Remove(toRemove);
                            }
                        }
                    }
                }
                MappedOffice.MapItems(selectedOffices);

                // AddIsDirty makes IsDirty true, so UpdateTabChanges below always sets the shared
                // flag when a shared object exists.
                AddIsDirty();

                UpdateTabChanges();
            }
        }

        private void UpdateTabChanges()
        {
            // True when the tab or either collection is dirty and a shared object exists; the flag
            // is only ever set to true here, never reset.
            if ((IsDirty
                    ? true
                    : (_mappedOffice != null
                    ? _mappedOffice.IsDirty
                    : false) || (_availabeOffice != null
                    ? _availabeOffice.IsDirty
                    : false)) && _sharedObject != null)
            {
                _sharedObject.ChangesAppliedToOffices = true;
            }
        }

        private bool CanUnmapOfficeFromFleet(IEnumerable selectedRoles)
        {
            // Mirrors CanMapOfficeToFleet for the mapped list.
            return _mappedOffice != null && !_mappedOffice.IsBusy && _mappedOffice.Any(o => o.IsSelected);
        }

        private void UnmapOfficeFromFleet(IEnumerable selectedOffice)
        {
            if (AvailabeOffice != null)
            {
                AvailabeOffice.MapItems(selectedOffice);
                AddIsDirty();
                UpdateTabChanges();
            }
        }

        /// <summary>
        /// Clearing DfoId makes every mapped office look unsaved, so the next save sends all of
        /// them.
        /// </summary>
        public void RemovePrimaryKeys()
        {
            if (_mappedOffice != null && _mappedOffice.Any(o => !string.IsNullOrWhiteSpace(o.Entity.DfoId)))
            {
                _mappedOffice.Where(o => !string.IsNullOrWhiteSpace(o.Entity.DfoId))
                           .ToList().ForEach(o => o.Entity.DfoId = null);
            }
        }

        public void RemoveDeletedOffices()
        {
            if (_deletedOfficeDetails != null && _deletedOfficeDetails.Any())
            {
                _deletedOfficeDetails.Clear();
            }
        }

        /// <summary>
        /// Collects offices to send, returns if there are none, then calls the API under a fresh
        /// cancellation token with the busy count raised until the call ends.
        /// </summary>
        public async Task SaveMapOfficeToOfficeFleet(string newFolderId)
        {
            if (!string.IsNullOrWhiteSpace(newFolderId))
            {
                _selectedFolderId = newFolderId;
            }
            List<DocumentFolderOfficeResponseViewModel> officesToSave = new List<DocumentFolderOfficeResponseViewModel>();
            if (_mappedOffice != null && _mappedOffice.Any(x => string.IsNullOrWhiteSpace(x.Entity.DfoId)))
            {

                // Example: mapped DfoIds {"x", empty, empty} plus one deleted record send three
                // entities.
                officesToSave.AddRange(_mappedOffice.Where(x => string.IsNullOrWhiteSpace(x.Entity.DfoId)).Select(x => x.Entity).ToList());
            }

            if (_deletedOfficeDetails != null && _deletedOfficeDetails.Any())
            {
                officesToSave.AddRange(_deletedOfficeDetails);
            }

            // Nothing to add or delete means no busy state and no API call.
            if (officesToSave == null || !officesToSave.Any())
            {
                return;
            }

            AddIsBusy();
            // The request is null when the folder has no id or there is no shared object; the API
            // call is then skipped but RemoveIsBusy still runs in finally.
            SavedMappedOfficeRequest request = GetSavedMappedOfficeRequest(officesToSave);

            EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.DocumentManagerAPI.SaveMappedOfficesforDocumentFolder(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private SavedMappedOfficeRequest GetSavedMappedOfficeRequest(List<DocumentFolderOfficeResponseViewModel> mapOfficeDetails)
        {
            // Builds a request only for a folder with an id and a shared object, and only when
            // there are entities or ChangesAffectInSubFolders is true.
            return (!string.IsNullOrWhiteSpace(_selectedFolderId) && _sharedObject != null) && (_sharedObject.ChangesAffectInSubFolders || (mapOfficeDetails != null && mapOfficeDetails.Any()))
                ? new SavedMappedOfficeRequest
                {
                    DmId = _selectedFolderId,
                    MappedOffices = mapOfficeDetails != null && mapOfficeDetails.Any() ? mapOfficeDetails.Select(x => x.Entity).ToList() : null,
                    ChangesAffectInSubFolders = false,
                    ChildDmIds = _sharedObject.Entity != null ? _sharedObject.Entity.ChildDmIds : null
                }
                : null;
        }

        private void RefreshAvailabeOffice()
        {
            if (AvailabeOffice != null)
            {
                AddIsBusy();
                AvailabeOffice.Refresh();
            }
        }

        private void RefreshMappedOffice()
        {
            // Passes the current folder id first, so a refresh after a save loads the new folder.
            if (!string.IsNullOrWhiteSpace(_selectedFolderId) && MappedOffice != null)
            {
                MappedOffice.SetFolderId(_selectedFolderId);
            }

            if (_mappedOffice != null)
            {
                AddIsBusy();
                MappedOffice.Refresh();
            }
        }

        private void OnLoadMappedOffice()
        {
            // Runs on every mapped-list load so the available list never shows an office already
            // mapped.
            RemoveMappedOfficesFromAvailableOffices();
            RemoveIsBusy();
            RaiseCommandChanges();
        }

        private void OnLoadAvailableOffice()
        {
            RemoveMappedOfficesFromAvailableOffices();
            RemoveIsBusy();
            RaiseCommandChanges();
        }

        private void RemoveMappedOfficesFromAvailableOffices()
        {
            // Nothing to prune when nothing is mapped or there is no available list.
            if (!(_mappedOffice != null && _mappedOffice.Any()) || _availabeOffice == null)
            {
                return;
            }

            // Example: mapped CompanyIds {5} and available {4,5,6} leave available {4,6}; only the
            // first match per mapped office is removed.
            foreach (ScrollableDocumentFolderOfficeResponseViewModel office in this.MappedOffice)
            {
                if (AvailabeOffice.Any(x => x.Entity.CompanyId == office.Entity.CompanyId))
                {
                    ScrollableDocumentFolderOfficeResponseViewModel itemToRemove = AvailabeOffice.FirstOrDefault(x => x.Entity.CompanyId == office.Entity.CompanyId);
                    this.AvailabeOffice.Remove(itemToRemove);
                }
            }
        }

        private void OnMappedOfficeChanges()
        {
            // Selection changes affect CanExecute, so commands are re-evaluated after the owner is
            // notified.
            if (OnTabCollectionChanged != null)
            {
                OnTabCollectionChanged();
            }
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            if (_mapOfficeCommand != null)
            {
                MapOfficeCommand.RaiseCanExecuteChanged();
            }
            if (_unmapOfficeCommand != null)
            {
                UnmapOfficeCommand.RaiseCanExecuteChanged();
            }
        }

        public bool IsTabDirty()
        {
            // Same dirty test as UpdateTabChanges, without requiring a shared object.
            return base.IsDirty
                   || ((_mappedOffice != null && _mappedOffice.IsDirty) || (_availabeOffice != null && _availabeOffice.IsDirty));
        }

        public override void Cleanup()
        {
            OnTabCollectionChanged = null;
            if (_availabeOffice != null)
            {
                _availabeOffice.TransferItemsAction -= UmmappedSelectedOffices;
                _availabeOffice.OnSelectedItemsChanged -= OnMappedOfficeChanges;
                _availabeOffice.OnRefreshComplete -= OnLoadAvailableOffice;
                _availabeOffice.Cleanup();
            }
            if (_mappedOffice != null)
            {
                // AvailabeOffice is still set here because the fields are nulled only at the end;
                // nulling it earlier would make this unsubscribe throw.
                _mappedOffice.TransferItemsAction -= AvailabeOffice.UnMapselectedItems;
                _mappedOffice.OnSelectedItemsChanged -= OnMappedOfficeChanges;
                _mappedOffice.OnRefreshComplete -= OnLoadMappedOffice;
                _mappedOffice.Cleanup();
            }
            if (OnTabCollectionChanged != null)
            {
                OnTabCollectionChanged = null;
            }
            if (_deletedOfficeDetails != null)
            {
                if (_deletedOfficeDetails.Any())
                {
                    // Deleted entities are cleaned up before the list is dropped, so unsaved
                    // deletions are lost.
                    _deletedOfficeDetails.ForEach(d => d.Cleanup());
                }
                _deletedOfficeDetails.Clear();
                _deletedOfficeDetails = null;
            }
            if (_sharedObject != null)
            {
                _sharedObject.OnInheritParentDetailsChanged -= OnInheritParentDetailsChanged;
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            // The parent offices passed to the constructor are also cleaned up by this tab.
            if (_parentOffices != null)
            {
                _parentOffices.Cleanup();
                _parentOffices = null;
            }

            _mappedOffice = null;
            _availabeOffice = null;
            _mappedOffice = null;
            _mapOfficeCommand = null;
            _unmapOfficeCommand = null;
            // The base cleanup runs last, after every subscription made by this tab is removed.
            base.Cleanup();
        }
    }
}

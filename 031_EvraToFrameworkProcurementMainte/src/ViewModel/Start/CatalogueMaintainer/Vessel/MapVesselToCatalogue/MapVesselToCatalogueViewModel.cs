/*
 * A screen for one catalogue that shows two vessel lists side by side, one built as available and
 * one as mapped, and saves the mapped list. Refresh takes the catalogue id from its parameter
 * dictionary, builds and loads both collections, wires their events and then fetches the catalogue
 * name. Add and Remove move the selected items from one collection to the other, adjusting each
 * TotalCount and dirty flag, and re-evaluate the commands. Save posts every mapped vessel id and,
 * on success, clears dirty state, closes the screen and broadcasts an edit message. Cleanup
 * detaches the handlers and drops the collections and commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Utility;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Vessel.MapVesselToCatalogue
{
    public class MapVesselToCatalogueViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Taken from the Refresh parameters under the "Action" key and set to null in Cleanup.
        /// </summary>
        private Action _refreshParent;
        /// <summary>
        /// Set in Refresh and used to build both collections, the detail request, the save request
        /// and the change message.
        /// </summary>
        private string _catalogueId;

        private string _catalogueName;
        public string CatalogueName
        {
            get => _catalogueName;
            set => Set(() => CatalogueName, ref _catalogueName, value);
        }

        /// <summary>
        /// Built in Refresh with a false flag; vessels leave it on Add and come back on Remove.
        /// </summary>
        private CatalogueVesselCollectionViewModel _availableVessel;
        public CatalogueVesselCollectionViewModel AvailableVessel
        {
            get => _availableVessel;
            set => Set(() => AvailableVessel, ref _availableVessel, value);
        }

        /// <summary>
        /// Built in Refresh with a true flag; its VesId values are what Save sends.
        /// </summary>
        private CatalogueVesselCollectionViewModel _mappedVessel;
        public CatalogueVesselCollectionViewModel MappedVessel
        {
            get => _mappedVessel;
            set => Set(() => MappedVessel, ref _mappedVessel, value);
        }
        public MapVesselToCatalogueViewModel() : base("Map Vessel", "Map Vessel", (BaseIconViewModel)null)
        {

        }

        #region Command
        private RelayCommand<IEnumerable> _addVesselCommand;
        public RelayCommand<IEnumerable> AddVesselCommand
        {
            get
            {
                // Created on first access; Cleanup nulls the field, so a later access builds a new
                // command. The IEnumerable argument is ignored and the selection is read from
                // AvailableVessel.SelectedItems.
                return _addVesselCommand ?? (_addVesselCommand = new RelayCommand<IEnumerable>(AddVessel, CanAddVessel));
            }
        }

        private RelayCommand<IEnumerable> _removeVesselCommand;
        public RelayCommand<IEnumerable> RemoveVesselCommand
        {
            get
            {
                return _removeVesselCommand ?? (_removeVesselCommand = new RelayCommand<IEnumerable>(RemoveVessel, CanRemoveVessel));
            }
        }
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// After one Add both collections are dirty, so this returns true; if either collection is
        /// null it returns false whatever the dirty state.
        /// </summary>
        private bool CanSave()
        {
            return MappedVessel != null && AvailableVessel != null && (MappedVessel.IsDirty || AvailableVessel.IsDirty);
        }
        private void Save()
        {
            if (CanSave())
            {
                // The task is discarded, so Save returns before the request finishes and the busy
                // indicator shows the work in progress.
                var _ = SaveAsync();
            }
        }
        #endregion

        private async Task SaveAsync()
        {
            // The whole mapped list is sent, not just the changes; if MappedVessel is null or
            // empty the request carries an empty list.
            List<string> mappedVessel = new List<string>();
            if (MappedVessel != null && MappedVessel.Any())
            {
                mappedVessel.AddRange(MappedVessel.Select(x => x.VesId));
            }

            var result = false;
            AddIsBusy();
            // Any earlier token is released before a new one is created for this request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                MapVesselToCatalogueRequest request = new MapVesselToCatalogueRequest
                {
                    VesselIds = mappedVessel,
                    CatalogueId = _catalogueId
                };
                result = await VMService.DataService.PurchasingDataserviceAPI.MapVesselToCatalogue(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success, cancellation or any other exception, so the busy count added
                // above is always removed.
                RemoveIsBusy();
            }
            // A cancelled or false result skips everything below, so the lists stay dirty and Save
            // stays enabled.
            if (result)
            {
                AvailableVessel?.ClearIsDirty();
                MappedVessel?.ClearIsDirty();

                VMService.DialogService.AlertOnUI(MessageType.Confirmation, (object)"Vessel mapped successfully.");
                ClearIsDirty();
                NavigationContext.ClearIsDirty();
                NavigationContext.ParentNavigationContext?.ClearIsDirty();
                CloseAfterSave();
                // The message carries only the catalogue id, the Edited change type and the
                // navigation id, or an empty string when there is no navigation context.
                Messenger.Default.Send(new EntityChangedMessage<CatalogueHeaderDetail>(new CatalogueHeaderDetail { CatId = _catalogueId }, ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
        }

        private bool CanAddVessel(IEnumerable arg)
        {
            return AvailableVessel != null && AvailableVessel.SelectedItems != null && AvailableVessel.SelectedItems.Any();
        }

        private void AddVessel(IEnumerable obj)
        {
            if (AvailableVessel != null && MappedVessel != null && AvailableVessel.SelectedItems != null && AvailableVessel.SelectedItems.Any())
            {
                MappedVessel.AddRange(AvailableVessel.SelectedItems);
                // Counts are adjusted before RemoveRange, while SelectedItems still holds the
                // moved items: with 3 selected, Mapped goes from 5 to 8 and Available from 10 to
                // 7.
                MappedVessel.TotalCount += AvailableVessel.SelectedItems.Count;
                AvailableVessel.TotalCount -= AvailableVessel.SelectedItems.Count;
                AvailableVessel.RemoveRange(AvailableVessel.SelectedItems);
                AvailableVessel.AddIsDirty();
                MappedVessel.AddIsDirty();
                RaiseCommandChanges();
                // Marks this view model dirty as well as both collections.
                AddIsDirty();
            }
        }

        private bool CanRemoveVessel(IEnumerable arg)
        {
            return MappedVessel != null && MappedVessel.SelectedItems != null && MappedVessel.SelectedItems.Any();
        }
        private void RemoveVessel(IEnumerable obj)
        {
            if (AvailableVessel != null && MappedVessel != null && MappedVessel.SelectedItems != null && MappedVessel.SelectedItems.Any())
            {
                AvailableVessel.AddRange(MappedVessel.SelectedItems);
                AvailableVessel.TotalCount += MappedVessel.SelectedItems.Count;
                // Mirror of AddVessel: with 2 selected, Available goes from 7 to 9 and Mapped from
                // 8 to 6.
                MappedVessel.TotalCount -= MappedVessel.SelectedItems.Count;
                MappedVessel.RemoveRange(MappedVessel.SelectedItems);
                MappedVessel.AddIsDirty();
                AvailableVessel.AddIsDirty();
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Loads the catalogue header to show its name; a null result leaves CatalogueName
        /// unchanged, and a null CatName becomes an empty string.
        /// </summary>
        private async Task GetCatalogueDetails()
        {
            CatalogueHeaderDetail result = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueDetailById(new GetCatalogueDetailByIdRequest 
                { 
                    CatalogueId = _catalogueId
                }, token);
            }
            catch (OperationCanceledException) { }
            if (result != null)
            {
                CatalogueName = result.CatName ?? "";
            }
            RemoveIsBusy();
        }
        /// <summary>
        /// Handles the refresh-complete event of both collections. It removes from AvailableVessel
        /// every vessel whose VesId is also in MappedVessel, so whichever load finishes last, no
        /// vessel shows in both lists. With Mapped holding V1 and Available holding V1 and V2,
        /// Available is left with V2. TotalCount is not changed here.
        /// </summary>
        private void OnCollectionRefreshComplete()
        {
            AddIsBusy();
            if (MappedVessel != null && MappedVessel.Any())
            {
                foreach (var item in MappedVessel)
                {
                    if (AvailableVessel != null && AvailableVessel.Any(x => x.VesId == item.VesId))
                    {
                        AvailableVessel.Remove(AvailableVessel.Select(x => x).Where(x => x.VesId == item.VesId).FirstOrDefault());
                    }
                }
            }

            RemoveIsBusy();
        }
        #region Override Method
        /// <summary>
        /// Called after each move and on any selection change in either list, so the Add, Remove
        /// and Save buttons follow the current selection and dirty state.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddVesselCommand != null)
            {
                AddVesselCommand.RaiseCanExecuteChanged();
            }
            if (RemoveVesselCommand != null)
            {
                RemoveVesselCommand.RaiseCanExecuteChanged();
            }  
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Does nothing when the parameter is null. Otherwise it expects a Dictionary&lt;string,
        /// object&gt; holding the catalogue id and an "Action" entry.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var parameters = parameter as Dictionary<string, object>;
                _catalogueId = parameters[DictionaryKey.CatalogueId] as string;
                _refreshParent = parameters["Action"] as Action;


                AvailableVessel = new CatalogueVesselCollectionViewModel(NavigationContext, _catalogueId, false);
                MappedVessel = new CatalogueVesselCollectionViewModel(NavigationContext, _catalogueId, true);

                AddIsBusy();
                AvailableVessel.Refresh();
                MappedVessel.Refresh();

                // Cross-wires the lists: a RemoveAction raised by one collection calls RemoveItems
                // on the other.
                AvailableVessel.RemoveAction += MappedVessel.RemoveItems;
                MappedVessel.RemoveAction += AvailableVessel.RemoveItems;

                AvailableVessel.OnSelectedItemsChanged += RaiseCommandChanges;
                MappedVessel.OnSelectedItemsChanged += RaiseCommandChanges;
                MappedVessel.OnRefreshComplete += OnCollectionRefreshComplete;
                AvailableVessel.OnRefreshComplete += OnCollectionRefreshComplete;
                // The name is fetched after both collection refreshes have started; the busy count
                // added above is removed only once this finishes.
                await GetCatalogueDetails();
                RemoveIsBusy();
            }
        }
       
        /// <summary>
        /// Detaches the selection and refresh-complete handlers before cleaning up and dropping
        /// each collection. It nulls the command fields so the properties build new ones on next
        /// access, then runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (AvailableVessel != null)
            {
                AvailableVessel.OnSelectedItemsChanged -= RaiseCommandChanges;
                AvailableVessel.OnRefreshComplete -= OnCollectionRefreshComplete;
                AvailableVessel.Cleanup();
                AvailableVessel = null;
            }
            if (MappedVessel != null)
            {
                MappedVessel.OnSelectedItemsChanged -= RaiseCommandChanges;
                MappedVessel.OnRefreshComplete -= OnCollectionRefreshComplete;
                MappedVessel.Cleanup();
                MappedVessel = null;
            }         

            if (_addVesselCommand != null)
            {
                _addVesselCommand = null;
            }

            if (_removeVesselCommand != null)
            {
                _removeVesselCommand = null;
            }         

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            _refreshParent = null;

            base.Cleanup();
        }
        #endregion
    }
}

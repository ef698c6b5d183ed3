/*
 * Maps selected catalogue items into a chosen child sub-section of a catalogue. RefreshAsync reads
 * the catalogue and sub-section ids from a dictionary parameter, builds the scrolling item
 * collection, loads the sub-sections, selects one, then refreshes the items and hooks their change
 * events once loading completes. Each item change re-raises IsSelectAllRecords and command state,
 * so MapItemsCommand is enabled only while the navigation context is dirty and at least one item
 * is selected. MapItems saves the selected entities against the sub-section, builds a section view
 * model from the saved result, sends it on the "RefreshSectionTab" message token and closes.
 * Cleanup unhooks the item handlers and releases the collections.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

using Telerik.Windows.Controls;

using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using System.Threading;
using System;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Sections
{
    public class MapCatalogueItemsViewModel : BaseNavigationViewModel
    {
        #region Private        
        /// <summary>
        /// Catalogue id taken from the refresh parameters and sent with both service requests;
        /// while it is blank the sub-section lookup is skipped.
        /// </summary>
        private string _catId;
        private List<Lookup> _subSectionList;
        private Lookup _selectedSubSection;
        private CatalogItemSectionDetailScrollCollectionViewModel _availableCatalogueItems;

        private bool _isSelectAllRecords;
        #endregion

        #region Properties
        public List<Lookup> SubSectionList
        {
            get
            {
                return _subSectionList;
            }
            set { Set(() => SubSectionList, ref _subSectionList, value); }
        }

        public Lookup SelectedSubSection
        {
            get { return _selectedSubSection; }
            set 
            {
                // Set returns true only when the value actually changes; the branch is empty, so
                // choosing a sub-section only raises change notification.
                if (Set(() => SelectedSubSection, ref _selectedSubSection, value))
                {
                }
                
            }
        }

        public CatalogItemSectionDetailScrollCollectionViewModel AvailableCatalogueItems
        { 
            get
            {
                return _availableCatalogueItems;
            }
            set
            {
                Set(() => AvailableCatalogueItems, ref _availableCatalogueItems, value);
            }
        }
        public bool IsSelectAllRecords
        {
            get
            {
                return _isSelectAllRecords;
            }
            set
            {
                // The flag is pushed to the items only on a real change. The item handler raises
                // notification for this property without calling the setter, so it cannot re-enter
                // SelectAllAction.
                if (Set(() => IsSelectAllRecords, ref _isSelectAllRecords, value))
                {
                    SelectAllAction();
                }
            }
        }

        #endregion

        #region Item Commands

        #region MapItemsCommand
        private RelayCommand _mapItemsCommand;
        /// <summary>
        /// Gets the MapItemsCommand.
        /// </summary>
        public RelayCommand MapItemsCommand
        {
            get
            {
                // The command is built once on first access; Cleanup nulls the field, so a later
                // access builds a new one.
                return _mapItemsCommand
                    ?? (_mapItemsCommand = new RelayCommand(MapItems, CanMapItems));
            }
        }
        #endregion

        #endregion

        #region Constructor
        public MapCatalogueItemsViewModel()
            : base("Map Item", "Map Item", null)
        {
            // Sample sub-sections shown only by the designer; at run time the list comes from
            // Initialise and GetSectionsByCatalogId.
            if (IsInDesignMode)
            {
                SubSectionList = new List<Lookup>()
                {
                    new Lookup
                    {
                        Description = "Sub Section 1"
                    },
                    new Lookup
                    {
                        Description = "Sub Section 2"
                    }
                };

                SelectedSubSection = SubSectionList.FirstOrDefault();
            }
        }
        #endregion

        #region Private
        private void SelectAllAction()
        {
            if (AvailableCatalogueItems != null && AvailableCatalogueItems.Any())
            {
                bool isSelectAll = IsSelectAllRecords;
                // Every item gets the same value: with three loaded items and the flag set to
                // true, all three become selected.
                AvailableCatalogueItems.ToList().ForEach(x => x.IsSelected = isSelectAll);
            }
        }

        private bool CanMapItems()
        {
            // All four conditions must hold. For example, a dirty context with items loaded but
            // none ticked still disables mapping.
            return NavigationContext != null && NavigationContext.IsDirty && AvailableCatalogueItems != null && AvailableCatalogueItems.Any(x => x.IsSelected);
        }

        private void MapItems()
        {
            // The task is discarded; the save catches its own service exceptions and reports
            // success or failure through dialogs.
            _ = SaveCatalogSection();
        }
        #endregion

        #region Helpers
        private async Task SaveCatalogSection()
        {
            // The previous token is released before a new one is created for this save.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            UpdateResponse<AddEditCatalogSectionRequest> result = null;

            // CgsParentId comes from the sub-section's LongDescription when that is non-blank,
            // otherwise null. AvailableCatalogueItems must not be null here; CanMapItems requires
            // it when the save runs through the command.
            var _catalogueRequest = new AddEditCatalogSectionRequest
            {
                CatId = _catId,
                CgsId = SelectedSubSection != null ? SelectedSubSection.Identifier : null,
                CgsParentId = (SelectedSubSection != null && !string.IsNullOrWhiteSpace(SelectedSubSection.LongDescription)) ?
                                        SelectedSubSection.LongDescription
                                        : null,
                CatalogItems = AvailableCatalogueItems.Where(x => x.IsSelected).Select(y => y.Entity).ToList(),
                SectionDescription = (SelectedSubSection != null) ? SelectedSubSection.Description : null
            };
                       
            AddIsBusy();

            try
            {
                var request = new SaveCatalogSectionRequest()
                {
                    Request = _catalogueRequest,
                    RefetchAfterSave = true
                };

                result = await VMService.DataService.PurchasingDataserviceAPI.SaveCatalogSection(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
            

            // Both catch blocks swallow the exception, so a cancelled or failed call leaves result
            // null and falls to the error branch.
            if (result != null && result.Result != null)
            {
                // Unlike the request, the parent id here is the selected sub-section's Identifier.
                // Child items exclude entries flagged as deleted; a null or empty list becomes an
                // empty one.
                CatalogItemSectionDetailViewModel data = new CatalogItemSectionDetailViewModel(new CatalogItemSectionDetail
                {
                    CgsId = result.Result.CgsId,
                    CgsParentId = (SelectedSubSection != null) ? SelectedSubSection.Identifier : null,
                    SectionDescription = result.Result.SectionDescription,
                    PartName = result.Result.SectionDescription,
                    ChildItems = result.Result.CatalogItems != null && result.Result.CatalogItems.Any() ? result.Result.CatalogItems.Where(x => !x.IsDeleted).ToList()
                                            : new List<CatalogItemSectionDetail>()
                }, NavigationContext,false);

                data.ChildSectionItems = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();

                if (data.Entity.ChildItems != null && data.Entity.ChildItems.Any())
                {
                    // Child view models are ordered by SectionDescription and carry the selected
                    // sub-section's Identifier as their parent id.
                    data.ChildSectionItems.AddRange(data.Entity.ChildItems.OrderBy(a => a.SectionDescription).Select(x => new CatalogItemSectionDetailViewModel(x, NavigationContext,false)
                    {
                        CgsParentId = SelectedSubSection?.Identifier
                    }));
                    // After ordering, each child's SectionDescription is overwritten with its
                    // PartName.
                    data.ChildSectionItems.ToList().ForEach(s => s.SectionDescription = s.PartName);

                    // The flag is set only when the saved section returned child items.
                    data.IsFromMappedItems = true;
                    
                }               

                VMService.DialogService.AlertOnUI(MessageType.Information, "Catalogue Items mapped successfully.");

                // Receivers registered on the "RefreshSectionTab" token get the rebuilt section
                // before this view closes.
                Messenger.Default.Send<CatalogItemSectionDetailViewModel>(data, "RefreshSectionTab");

                // The busy marker is removed on both branches; a failed call reaches the
                // failure branch with no result.
                RemoveIsBusy();
                CloseAfterSave();
            }
            else
            {
                RemoveIsBusy();
                // The busy marker is removed before the error alert is shown.
                VMService.DialogService.AlertOnUI(MessageType.Error, "Catalogue Items mapped failed.");
            }
        }

        private async Task GetSectionsByCatalogId()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            List<Lookup> result = null;

            if(!string.IsNullOrWhiteSpace(_catId))
            {
                AddIsBusy();
                try
                {
                    // Only child sections of the catalogue are requested. Exceptions other than
                    // cancellation propagate to the caller after the finally block runs.
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetSectionsByCatalogId(new GetSectionsByCatalogIdRequest { CatalogId = _catId, CatalogSectionType = CatalogSectionType.ChildSection }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null or empty result leaves the current list in place, such as the empty list
                // created by Initialise.
                if (result != null && result.Any())
                {
                    // Results replace the existing list so the bound view is notified.
                    SubSectionList = result.OrderBy(x => x.Description).ToList();                    
                }
            }

            // Command state is refreshed even when no lookup ran.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs as the collection's refresh callback. It removes the busy marker added in
        /// RefreshAsync, so the two must stay paired.
        /// </summary>
        private void AvailableCatalogueItemsLoaded()
        {
            if (AvailableCatalogueItems.Any())
            {
                AvailableCatalogueItems.ToList().ForEach(x =>
                {
                    // The hook lets each selection change update IsSelectAllRecords and the map
                    // command.
                    x.PropertyChanged += AvailableCatalogueItems_PropertyChanged;
                    x.SetStartMarkDirty();
                });
            }
            RemoveIsBusy();
            RaiseCommandChanges();
        }
        #endregion

        #region Overrides
        protected override void Initialise()
        {
            SubSectionList = new List<Lookup>();
        }

        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> inputParameters = parameter as Dictionary<string, object>;

            if (inputParameters != null)
            {
                // Both keys must be present and hold strings; a missing key throws
                // KeyNotFoundException and another type throws InvalidCastException.
                _catId = (string)inputParameters["CatalogueId"];
                string subsectionID = (string)inputParameters["SubSectionId"];

                // A new collection is created on every refresh, and unassigned items are included.
                this.AvailableCatalogueItems = new CatalogItemSectionDetailScrollCollectionViewModel(NavigationContext, _catId);
                AvailableCatalogueItems.IncludeUnassignedItems = true;

                await GetSectionsByCatalogId();

                // If the requested id is in the list it is selected; otherwise the first entry is
                // used, or null when the list is empty.
                if (SubSectionList != null && SubSectionList.Any(x => x.Identifier == subsectionID))
                {
                    SelectedSubSection = SubSectionList.FirstOrDefault(x => x.Identifier == subsectionID);
                }
                else
                {
                    SelectedSubSection = SubSectionList.FirstOrDefault();
                }

                AddIsBusy();
                // The callback is assigned before Refresh starts so that completion reaches
                // AvailableCatalogueItemsLoaded.
                AvailableCatalogueItems.OnRefreshComplete = AvailableCatalogueItemsLoaded;
                AvailableCatalogueItems.Refresh();
            }
        }

        /// <summary>
        /// Re-evaluates MapItemsCommand before the base class commands; the null check covers the
        /// state after Cleanup.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            //Custom Commands
            MapItemsCommand?.RaiseCanExecuteChanged();

            //Base Class Commands
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // The backing field is cleared directly, so no change notification is raised for the
            // list.
            if (_subSectionList != null)
            {
                _subSectionList.Clear();
                _subSectionList = null;
            }

            if (SelectedSubSection != null)
            {
                SelectedSubSection = null;
            }

            if (_availableCatalogueItems != null)
            {
                // Handlers are detached before the collection's own Cleanup, while the items are
                // still reachable.
                _availableCatalogueItems.ToList().ForEach(x => x.PropertyChanged -= AvailableCatalogueItems_PropertyChanged);
                _availableCatalogueItems.Cleanup();
                _availableCatalogueItems = null;
            }

            _mapItemsCommand = null;

            base.Cleanup();
        }
        #endregion

        private void AvailableCatalogueItems_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArg)
        {
            // Any property change on an item refreshes the select-all binding and command state,
            // not only IsSelected.
            RaisePropertyChanged(() => IsSelectAllRecords);
            RaiseCommandChanges();
        }
    }
}

/*
 * Lets the user pick a sub-section of one catalogue and map the selected catalogue items to it.
 * RefreshAsync reads the catalogue and sub-section ids, builds the scrolling item collection,
 * loads the sub-sections, preselects one, and then loads the items. When loading finishes, every
 * item gets a change handler that re-checks the map command. Mapping saves the selected items
 * under the chosen sub-section. On success it sends a rebuilt section view model through the
 * Messenger and closes. Each AddIsBusy call is matched by a RemoveIsBusy once the related load or
 * save ends.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Sections
{
    public class MapEntityCatalogueItemsViewModel : BaseNavigationViewModel
    {
        #region Fields
        private string _echId;
        private List<Lookup> _subSectionList;
        private Lookup _selectedSubSection;

        private EntityCatalogueSectionItemsScrollCollectionViewModel _availableCatalogueItems;

        private bool _isSelectAllRecords;

        private RelayCommand _mapItemsCommand;
        #endregion

        #region Properties

        public List<Lookup> SubSectionList
        {
            get { return _subSectionList; }
            set { Set(() => SubSectionList, ref _subSectionList, value); }
        }

        public Lookup SelectedSubSection
        {
            get { return _selectedSubSection; }
            set
            {
                if (Set(() => SelectedSubSection, ref _selectedSubSection, value))
                { }
            }
        }

        public EntityCatalogueSectionItemsScrollCollectionViewModel AvailableCatalogueItems
        {
            get { return _availableCatalogueItems; }
            set { Set(() => AvailableCatalogueItems, ref _availableCatalogueItems, value); }
        }

        /// <summary>
        /// Setting this pushes the new value to every loaded item. The getter only returns the
        /// stored flag and does not work it out from the items.
        /// </summary>
        public bool IsSelectAllRecords
        {
            get { return _isSelectAllRecords; }
            set
            {
                if (Set(() => IsSelectAllRecords, ref _isSelectAllRecords, value))
                    SelectAllAction();
            }
        }


        /// <summary>
        /// Created on first use. Whether it is enabled comes from CanMapItems, which is checked
        /// again whenever RaiseCommandChanges runs.
        /// </summary>
        public RelayCommand MapItemsCommand =>
           _mapItemsCommand ?? (_mapItemsCommand = new RelayCommand(MapItems, CanMapItems));

        #endregion



        #region Constructor
        public MapEntityCatalogueItemsViewModel() : base("Map Item", "Map Item", null)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Needs a Dictionary with the keys "CatalogueId" and "SubSectionId". A missing key throws
        /// KeyNotFoundException, and any other parameter type does nothing.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter is Dictionary<string, object> parameters)
            {
                _echId = (string)parameters["CatalogueId"];
                var subsectionID = (string)parameters["SubSectionId"];

                AvailableCatalogueItems = new EntityCatalogueSectionItemsScrollCollectionViewModel(NavigationContext, _echId);
                AvailableCatalogueItems.IncludeUnassignedItems = true;
                // The item collection calls back here, so changes in it update the map command.
                AvailableCatalogueItems.RaiseParentCommandChanges = RaiseCommandChanges;

                // Awaited before the preselection so the requested sub-section id can be matched
                // against the loaded list.
                await GetSectionsByCatalogId();

                // For example, if the list holds ids A and B and "SubSectionId" is B, then B is
                // selected. If the id is C, the first entry (A) is selected. An empty list leaves
                // the selection null.
                if (SubSectionList != null && SubSectionList.Any(x => x.Identifier == subsectionID))
                {
                    SelectedSubSection = SubSectionList.FirstOrDefault(x => x.Identifier == subsectionID);
                }
                else
                {
                    this.SelectedSubSection = SubSectionList.FirstOrDefault();
                }

                // This busy mark is removed in AvailableCatalogueItemsLoaded. The callback is set
                // before Refresh so it is already in place when loading completes.
                AddIsBusy();
                AvailableCatalogueItems.OnRefreshComplete = AvailableCatalogueItemsLoaded;
                AvailableCatalogueItems.Refresh();
            }
        }

        private void SelectAllAction()
        {
            if (AvailableCatalogueItems != null && AvailableCatalogueItems.Any())
            {
                // The flag is copied once, and the items are iterated over a ToList snapshot.
                bool IsSelectAll = IsSelectAllRecords;
                AvailableCatalogueItems.ToList().ForEach(x => x.IsSelected = IsSelectAll);
            }
        }

        public override void RaiseCommandChanges()
        {
            if (MapItemsCommand != null)
            {
                MapItemsCommand.RaiseCanExecuteChanged();

            }
            base.RaiseCommandChanges();
        }

        private bool CanMapItems()
        {
            // True only when the navigation context is dirty and at least one item is selected.
            return NavigationContext != null && NavigationContext.IsDirty && AvailableCatalogueItems != null && AvailableCatalogueItems.Any(x => x.IsSelected);
        }

        private void MapItems()
        {
            // The save is started but not awaited. Failures of the service call are handled inside
            // SaveCatalogSection.
            var task = SaveCatalogSection();
        }

        /// <summary>
        /// Runs the query only when a catalogue id is set, and asks only for sub-type sections. A
        /// cancelled call leaves result null, so nothing is added.
        /// </summary>
        private async Task GetSectionsByCatalogId()
        {
            CancellationToken cancelToken = GetCurrentCancellationToken();

            List<Lookup> result = null;

            if (!string.IsNullOrWhiteSpace(_echId))
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetEntitySectionsByCatalogId(new GetEntitySectionsByCatalogIdRequest
                    {
                        CatalogId = _echId,
                        CatalogSectionType= DataServices.Shared.Enumerations.Purchasing.CatalogSectionType.Sub
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // The results are sorted by Description and appended to the list created in
                // Initialise.
                if (result != null && result.Any())
                    SubSectionList.AddRange(result.OrderBy(x => x.Description));
            }
            // Runs even when no id was set, so the command state is always re-checked.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Hooks every loaded item so that later selection changes update select-all and the
        /// command. It then removes the busy mark added in RefreshAsync.
        /// </summary>
        private void AvailableCatalogueItemsLoaded()
        {
            if (AvailableCatalogueItems.Any())
            {
                AvailableCatalogueItems.ToList().ForEach(x =>
                {
                    x.PropertyChanged += AvailableCatalogueItems_PropertyChanged;
                    x.SetStartMarkDirty();
                });
            }

            RemoveIsBusy();
            RaiseCommandChanges();
        }

        private void AvailableCatalogueItems_PropertyChanged(object sender, PropertyChangedEventArgs eventArg)
        {
            // Any property change on any item triggers this, not just a change to IsSelected.
            RaisePropertyChanged(() => IsSelectAllRecords);
            RaiseCommandChanges();
        }

        protected override void Initialise()
        {
            // GetSectionsByCatalogId appends to this list, so it must exist before RefreshAsync
            // runs.
            SubSectionList = new List<Lookup>();
        }

        private async Task SaveCatalogSection()
        {


            // Releases any earlier token before creating a new one for this save.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();


            DataServices.Shared.Contracts.UpdateResponse<AddEditEntityCatalogSectionRequest> result = null;
            // EcsParentId is taken from the selected lookup's LongDescription when that is not
            // blank. Only the selected items are sent; for example, 2 ticked out of 5 sends 2
            // entities.
            var _catalogueRequest = new AddEditEntityCatalogSectionRequest()
            {
                EchId = _echId,
                EcsId = SelectedSubSection !=null ? SelectedSubSection.Identifier : null,
                EcsParentId = SelectedSubSection != null && !string.IsNullOrWhiteSpace(SelectedSubSection.LongDescription) ? SelectedSubSection.LongDescription : null,
                CatalogItems = AvailableCatalogueItems.Where(x => x.IsSelected).Select(y => y.Entity).ToList(),
                SectionDescription = SelectedSubSection != null ? SelectedSubSection.Description : null,
            };

            AddIsBusy();
            try
            {
                // RefetchAfterSave asks for the saved section to come back, and the success branch
                // reads it from result.Result.
                var request = new SaveEntityCatalogSectionRequest() { Item = _catalogueRequest, RefetchAfterSave=true };
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityCatalogSection(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {
                // Any other exception also leaves result null. Like a cancellation, it leads to
                // the failure message below.
                result = null;
            }

            // Success needs both a response and its Result.
            if (result != null && result.Result != null)
            {
                // Child items marked IsDeleted are dropped. If there are none, an empty list is
                // used so the later check finds nothing to add.
                var data = new EntityCatalogItemSectionDetailViewModel(new Contracts.Custom.EntityPurchasing.EntityCatalogItemSectionDetail()
                {
                    EcsId = result.Result.EcsId,
                    EcsParentId = SelectedSubSection != null ? SelectedSubSection.Identifier : null,
                    SectionDescription = result.Result.SectionDescription,
                    PartName = result.Result.SectionDescription,
                    ChildItems = result.Result.CatalogItems != null && result.Result.CatalogItems.Any() ? result.Result.CatalogItems.Where(x => !x.IsDeleted).ToList() : new List<Contracts.Custom.EntityPurchasing.EntityCatalogItemSectionDetail>()
                }, NavigationContext, false);

                data.ChildSectionItems = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
                if (data.Entity.ChildItems != null && data.Entity.ChildItems.Any())
                {
                    // The children are sorted by SectionDescription and each is given the selected
                    // sub-section as its parent. Their SectionDescription is then overwritten with
                    // PartName. IsFromMappedItems is set only when children exist.
                    data.ChildSectionItems.AddRange(data.Entity.ChildItems.OrderBy(a => a.SectionDescription).Select(x => new EntityCatalogItemSectionDetailViewModel(x, NavigationContext, false) { EcsParentId = SelectedSubSection != null ? SelectedSubSection.Identifier : null }));
                    data.ChildSectionItems.ToList().ForEach(s => s.SectionDescription = s.PartName);
                    data.IsFromMappedItems = true;
                }


                VMService.DialogService.AlertOnUI(MessageType.Information, "Catalogue Items mapped successfully.");

                // Only Messenger recipients registered for this type with the "RefreshSectionTab"
                // token receive it.
                Messenger.Default.Send(data, "RefreshSectionTab");

                // The busy mark is removed before closing, so it does not outlive the view.
                RemoveIsBusy();

                CloseAfterSave();

            }
            else
            {
                RemoveIsBusy();
                VMService.DialogService.AlertOnUI(MessageType.Error, "Catalogue Items mapped failed.");
            }
        }

        /// <summary>
        /// Releases the list and the selection, and detaches the item handlers before cleaning up
        /// the collection. This stops items calling back into this view model afterwards.
        /// </summary>
        public override void Cleanup()
        {
            if (_subSectionList != null)
            {
                _subSectionList.Clear();
                _subSectionList = null;
            }

            if (SelectedSubSection != null)
                SelectedSubSection = null;

            if (_availableCatalogueItems != null)
            {
                _availableCatalogueItems.ToList().ForEach(x => x.PropertyChanged -= AvailableCatalogueItems_PropertyChanged);
                _availableCatalogueItems.Cleanup();
                _availableCatalogueItems = null;
            }

            // Clearing the field means a new command would be built if MapItemsCommand were read
            // again.
            _mapItemsCommand = null;
            base.Cleanup();
        }


        #endregion
    }
}

/*
 * Lets a user move vessel components between a catalogue's mapped list and a searchable available
 * list, then save the mapping. Refresh receives a CatalogueHeaderDetailViewModel and builds two
 * CatalogueComponentCollectionViewModel instances for that catalogue, one with its third
 * constructor argument true (mapped) and one false (available). Each collection's RemoveAction is
 * wired to the other's RemoveItems, and both report refresh completion to a handler that drops
 * already-mapped items from the available list. Search builds a SearchComponentRequest from the
 * name, vessel, maker and designer filters and reloads the available list. Add and remove move the
 * selected items across, adjusting counts and dirty flags, and Save sends every mapped PtrId for
 * the catalogue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.Resource;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Components.MapComponentToCatalogue
{
    /// <summary>
    /// Nearly every command needs Refresh to have run with a catalogue header first, because both
    /// collections stay null until then.
    /// </summary>
    public class MapComponentToCatalogueViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Holds the components mapped to the catalogue; the PtrIds of its items are exactly what
        /// Save sends.
        /// </summary>
        private CatalogueComponentCollectionViewModel _mappedComponents;
        /// <summary>
        /// Holds search results not yet mapped; it is filled only after Search applies filters and
        /// refreshes it.
        /// </summary>
        private CatalogueComponentCollectionViewModel _availableComponents;
        private string _catalogueId;
        private string _catalogueName;
        private string _componentName;
        private VesselLookupControlViewModel _vesselLookupControl;
        private DesignerLookupControlViewModel _designerLookup;
        private MakerLookupControlViewModel _makerLookup;
        /// <summary>
        /// Set from the vessel lookup's change handler or cleared to null; a non-null value is the
        /// only condition that enables SearchCommand.
        /// </summary>
        private ManagementVesselDetail _selectedVessel;

        private RelayCommand _addComponent;
        private RelayCommand _removeComponent;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _saveCommand;
        #endregion


        #region Properties
        public CatalogueComponentCollectionViewModel MappedComponents
        {
            get { return _mappedComponents; }
            set { Set(() => MappedComponents, ref _mappedComponents, value); }
        }

        public CatalogueComponentCollectionViewModel AvailableComponents
        {
            get { return _availableComponents; }
            set { Set(() => AvailableComponents, ref _availableComponents, value); }
        }

        public string CatalogueId
        {
            get { return _catalogueId; }
            set { Set(() => CatalogueId, ref _catalogueId, value); }
        }

        public string CatalogueName
        {
            get { return _catalogueName; }
            set { Set(() => CatalogueName, ref _catalogueName, value); }
        }

        public string ComponentName
        {
            get { return _componentName; }
            set
            {
                // Set returns true only when the value really changes, so command states are
                // re-evaluated only then.
                if(Set(() => ComponentName, ref _componentName, value))
                    RaiseCommandChanges();
            }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public DesignerLookupControlViewModel DesignerLookup
        {
            get { return _designerLookup; }
            set { Set(() => DesignerLookup, ref _designerLookup, value); }
        }

        public MakerLookupControlViewModel MakerLookup
        {
            get { return _makerLookup; }
            set
            {
                Set(() => MakerLookup, ref _makerLookup, value);
            }
        }

        public ManagementVesselDetail SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Created lazily on first binding; enabled only while the available list has at least one
        /// selected item.
        /// </summary>
        public RelayCommand AddComponent
        {
            get
            {
                return _addComponent ?? (_addComponent = new RelayCommand(NavigateAddComponent, CanAddComponent));
            }
        }

        public RelayCommand RemoveComponent
        {
            get
            {
                return _removeComponent ?? (_removeComponent = new RelayCommand(NavigateRemoveComponent, CanRemoveComponent));
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        /// <summary>
        /// Has no CanExecute delegate, so it is enabled whenever it exists.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearchComponent));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="MapComponentToCatalogueViewModel"/> class.
        /// </summary>
        public MapComponentToCatalogueViewModel()
            : base("Map Component", "Map Component")
        { }

        #region Event Handlers
        /// <summary>
        /// Walks SelectedItem.Entity.Entity; a null anywhere along that chain yields a null vessel,
        /// which disables Search.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> obj)
        {
            SelectedVessel = VesselLookupControl != null && VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null && VesselLookupControl.SelectedItem.Entity.Entity != null ? VesselLookupControl.SelectedItem.Entity.Entity : null;
            RaiseCommandChanges();
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Because add and remove mark both collections dirty, any move between the lists enables
        /// Save until a successful save clears the flags.
        /// </summary>
        private bool CanSave()
        {
            return MappedComponents != null && AvailableComponents != null && (MappedComponents.IsDirty || AvailableComponents.IsDirty);
        }

        /// <summary>
        /// Any exception from the service call leaves result false, so none of the success steps
        /// run and the dirty flags stay set.
        /// </summary>
        private async void Save()
        {
            // With no mapped items the request carries an empty list rather than null.
            List<string> _selectedItems = new List<string>();

            if (MappedComponents != null && MappedComponents.Any())
                _selectedItems = MappedComponents.Select(x => x.PtrId).ToList();

            bool result = false;
            // The busy indicator is removed in the finally block, so it is cleared whether the
            // call succeeds, returns false or throws.
            AddIsBusy();

            try
            {
                SaveCatalogueEquipmentsRequest request = new SaveCatalogueEquipmentsRequest()
                {
                    VesselComponentId = _selectedItems,
                    CatalogId = CatalogueId
                };
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveCatalogueEquipments(request, GetCurrentCancellationToken());
            }
            catch (Exception)
            {
                // DO NOTHING
            }
            finally { RemoveIsBusy(); }

            // Dirty flags are cleared before closing so the view is not treated as having unsaved
            // changes when it closes.
            if (result)
            {
                MappedComponents.ClearIsDirty();
                if(AvailableComponents != null)
                {
                    AvailableComponents.ClearIsDirty();
                }
                ClearIsDirty();
                CloseAfterSave();
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Component(s) mapped successfully.");
                // The message carries only the catalogue id, plus the navigation context ID, or an
                // empty string when there is no context.
                Messenger.Default.Send(new EntityChangedMessage<CatalogueHeaderDetail>(new CatalogueHeaderDetail() { CatId = CatalogueId }, ChangeTypes.Update, (NavigationContext != null ? NavigationContext.ID : string.Empty)));
            }
        }

        private bool CanSearch()
        {
            return SelectedVessel != null;
        }

        /// <summary>
        /// Switches AutoPage back on if an add or remove had turned it off, then applies the
        /// current filters and reloads the list.
        /// </summary>
        private void Search()
        {
            if (AvailableComponents != null)
            {
                if (!AvailableComponents.AutoPage)
                {
                    AvailableComponents.AutoPage = true;
                }
                SetSearchFilters();
            }
        }

        /// <summary>
        /// Resets all filter inputs and empties the available list; the mapped list and the dirty
        /// flags are left untouched. Clearing SelectedVessel disables Search until another vessel
        /// is chosen.
        /// </summary>
        private void ClearSearchComponent()
        {
            ComponentName = null;
            SelectedVessel = null;

            if(VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                VesselLookupControl.SelectedItem = null;
            }

            if (MakerLookup != null && MakerLookup.SelectedItem != null)
            {
                MakerLookup.SelectedItem = null;
            }

            if (DesignerLookup != null && DesignerLookup.SelectedItem != null)
            {
                DesignerLookup.SelectedItem = null;
            }

            if (AvailableComponents != null && AvailableComponents.Any())
            {
                AvailableComponents.Clear();
            }
        }

        /// <summary>
        /// Called only from Search, which has already checked that AvailableComponents is non-null.
        /// Each unset filter is sent as null. For example, a chosen vessel with no maker or
        /// designer gives a request with VesselId set and ComponentMakerReferenceId and DesignerId
        /// null.
        /// </summary>
        private void SetSearchFilters()
        {
            SearchComponentRequest request = new SearchComponentRequest();
            request.ComponentName = ComponentName != null ? ComponentName : null;
            request.VesselId = SelectedVessel != null ? SelectedVessel.VesselId : null;
            request.ComponentMakerReferenceId = MakerLookup != null && MakerLookup.SelectedItem != null ? MakerLookup.SelectedItem.Entity.Identifier : null;
            request.DesignerId = DesignerLookup != null && DesignerLookup.SelectedItem != null ? DesignerLookup.SelectedItem.Entity.Identifier : null;

            // The filter must be set before Refresh so the reload uses the new criteria.
            AvailableComponents.SetFilter(request);
            AvailableComponents.Refresh();
        }

        private bool CanAddComponent()
        {
            return AvailableComponents != null && AvailableComponents.SelectedItems != null && AvailableComponents.SelectedItems.Any();
        }

        /// <summary>
        /// Assumes both collections exist, which CanAddComponent guarantees for the available list.
        /// AutoPage on the mapped list is switched off only when it has not loaded every page.
        /// </summary>
        private void NavigateAddComponent()
        {
            if (!MappedComponents.IsAllPagesLoaded)
            {
                MappedComponents.AutoPage = false;
            }
            MappedComponents.AddRange(AvailableComponents.SelectedItems);

            // Counts change by the number selected. For example, with 3 selected, mapped goes from
            // 10 to 13 and available from 20 to 17.
            MappedComponents.TotalCount += AvailableComponents.SelectedItems.Count;

            MappedComponents.AddIsDirty();

            // The decrement is read before RemoveRange, while SelectedItems still holds the items
            // being moved.
            AvailableComponents.TotalCount -= AvailableComponents.SelectedItems.Count;
            AvailableComponents.RemoveRange(AvailableComponents.SelectedItems);
            AvailableComponents.AddIsDirty();
        }

        private bool CanRemoveComponent()
        {
            return MappedComponents != null && MappedComponents.SelectedItems != null && MappedComponents.SelectedItems.Any();
        }

        /// <summary>
        /// Mirror of NavigateAddComponent with the lists swapped. It moves the mapped selection
        /// back to the available list and adjusts both TotalCounts and dirty flags.
        /// </summary>
        private void NavigateRemoveComponent()
        {
            if (!AvailableComponents.IsAllPagesLoaded)
            {
                AvailableComponents.AutoPage = false;
            }
            AvailableComponents.AddRange(MappedComponents.SelectedItems);

            AvailableComponents.TotalCount += MappedComponents.SelectedItems.Count;

            AvailableComponents.AddIsDirty();

            // As in the add path, the count is taken before RemoveRange empties the moved items
            // out of this list.
            MappedComponents.TotalCount -= MappedComponents.SelectedItems.Count;
            MappedComponents.RemoveRange(MappedComponents.SelectedItems);
            MappedComponents.AddIsDirty();
        }

        /// <summary>
        /// Runs after either collection finishes refreshing. It removes from the available list any
        /// item whose VesselId and PtrId both match a mapped item, so freshly loaded results never
        /// show components that are already mapped. TotalCount is not adjusted here. Nothing
        /// happens unless both lists hold items.
        /// </summary>
        private void OnRefreshCompleted()
        {
            if (AvailableComponents != null && MappedComponents != null && AvailableComponents.Any() && MappedComponents.Any())
            {
                foreach (CatalogueComponentDetailsViewModel item in MappedComponents)
                {
                    // Matching needs both keys. An available item with the same PtrId but a
                    // different VesselId stays in the list.
                    CatalogueComponentDetailsViewModel tempItem = AvailableComponents.FirstOrDefault(x => x.VesselId == item.VesselId && x.PtrId == item.PtrId);
                    if (tempItem != null)
                    {
                        AvailableComponents.Remove(tempItem);
                    }
                }
            }
        }

        /// <summary>
        /// Maker and designer choices are read only when Search runs, so a change here just
        /// re-evaluates command states.
        /// </summary>
        private void MakerLookup_SelectedItemChanged(BaseScrollItem<Lookup> selectedMaker)
        {
            RaiseCommandChanges();
        }

        private void DesignerLookup_SelectedItemChanged(BaseScrollItem<Lookup> selectedDesigner)
        {
            RaiseCommandChanges();
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Builds the three filter lookups against the current navigation context; their change
        /// handlers are the ones detached or reset in Cleanup.
        /// </summary>
        protected override void Initialise()
        {
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false);    
            DesignerLookup = new DesignerLookupControlViewModel(NavigationContext, null, DesignerLookup_SelectedItemChanged);
            MakerLookup = new MakerLookupControlViewModel(NavigationContext, MakerLookup_SelectedItemChanged);
            
        }

        /// <summary>
        /// Only a CatalogueHeaderDetailViewModel parameter rebuilds the collections; any other
        /// parameter goes straight to the base Refresh.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is CatalogueHeaderDetailViewModel)
            {
                CatalogueId = (parameter as CatalogueHeaderDetailViewModel).CatId;
                CatalogueName = (parameter as CatalogueHeaderDetailViewModel).CatName;
                
                MappedComponents = new CatalogueComponentCollectionViewModel(NavigationContext, CatalogueId, true, true);
                // OnRefreshComplete is assigned before Refresh, so the completion of the first
                // load is also handled and pruned.
                MappedComponents.OnRefreshComplete = OnRefreshCompleted;
                MappedComponents.Refresh();
                MappedComponents.OnSelectedItemsChanged = RaiseCommandChanges;

                AvailableComponents = new CatalogueComponentCollectionViewModel(NavigationContext, CatalogueId, false, true);
                AvailableComponents.OnRefreshComplete = OnRefreshCompleted;
                AvailableComponents.Refresh();
                AvailableComponents.OnSelectedItemsChanged = RaiseCommandChanges;

                // Cross-wires the two lists so each list's RemoveAction calls the other list's
                // RemoveItems.
                MappedComponents.RemoveAction = AvailableComponents.RemoveItems;
                AvailableComponents.RemoveAction = MappedComponents.RemoveItems;
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Only commands already created by their getters are notified; ones still null are skipped
        /// because they will read fresh state when first built.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addComponent != null)
            {
                _addComponent.RaiseCanExecuteChanged();
            }

            if (_removeComponent != null)
            {
                _removeComponent.RaiseCanExecuteChanged();
            }

            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }

            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }

            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Handlers are detached before each child's Cleanup, and the fields are then nulled.
        /// Command fields are also nulled, so their getters would build new commands if accessed
        /// again.
        /// </summary>
        public override void Cleanup()
        {
            if (MappedComponents != null)
            {
                MappedComponents.OnRefreshComplete -= OnRefreshCompleted;
                MappedComponents.OnSelectedItemsChanged -= RaiseCommandChanges;
                MappedComponents.CollectionChanged -= null;
                MappedComponents.Cleanup();
                MappedComponents = null;
            }

            if (AvailableComponents != null)
            {
                AvailableComponents.OnRefreshComplete -= OnRefreshCompleted;
                AvailableComponents.OnSelectedItemsChanged -= RaiseCommandChanges;
                AvailableComponents.CollectionChanged -= null;
                AvailableComponents.Cleanup();
                AvailableComponents = null;
            }

            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (MakerLookup != null)
            {
                MakerLookup.Clear();
                MakerLookup.Cleanup();
                MakerLookup = null;
            }

            if (DesignerLookup != null)
            {
                DesignerLookup.Clear();
                DesignerLookup.Cleanup();
                DesignerLookup = null;
            }

            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }

            _addComponent = null;
            _removeComponent = null;
            _searchCommand = null;
            _clearCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}

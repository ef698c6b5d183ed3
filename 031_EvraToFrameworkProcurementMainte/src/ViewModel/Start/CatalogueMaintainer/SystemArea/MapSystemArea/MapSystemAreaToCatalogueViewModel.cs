/*
 * Lets the user pick system areas from a lazily loaded tree and map them to a catalogue.
 * RefreshAsync takes a catalogue header, loads the areas already mapped to it, reads a vessel
 * attribute lookup whose comma-separated Param1 lists the root system area ids for the catalogue's
 * purchase order type, and then fetches those roots. A node's children are fetched the first time
 * it is selected or expanded, and every node built this way is wired to the expand and selection
 * handlers. Nodes that are already mapped start selected and disabled. Save walks the selected
 * roots down to their leaves, sends the leaf ids with the catalogue id, closes the view, clears
 * the parent's dirty flag and broadcasts an entity-changed message.
 */
#region Using Directives

using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

#endregion


namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.SystemArea.MapSystemArea
{
    internal class MapSystemAreaToCatalogueViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Ids of system areas already mapped to the catalogue, wrapped as view models that carry
        /// only SystemAreaId. It is rebuilt on every refresh and read when nodes are built, to
        /// preselect and lock them.
        /// </summary>
        private  SpecialisedObservableCollection<SystemAreaTreeResponseViewModel> _mappedSystemArea;
        private bool _isDirtyFromMappedSytemArea;
        /// <summary>
        /// Leaf ids gathered by GetSelectedPgrId during a save and sent as the request's
        /// SystemAreaIds.
        /// </summary>
        private List<string> _selectedIds;
        private string _catalogueId;
        /// <summary>
        /// Root nodes of the tree; children hang off each node's Items.
        /// </summary>
        private SpecialisedObservableCollection<SystemAreaTreeResponseViewModel> _systemAreaList;
        private string _catalogueName;
        private SystemAreaTreeResponseViewModel _selectedCategoryComponent;
        private RelayCommand _saveCommand;
        #endregion

        #region Public Properties
       
        public string CatalogueId
        {
            get { return _catalogueId; }
            set { Set(() => CatalogueId, ref _catalogueId, value); }
        }
        public SpecialisedObservableCollection<SystemAreaTreeResponseViewModel> SystemAreaList
        {
            get { return _systemAreaList; }
            set { Set(() => SystemAreaList, ref _systemAreaList, value); }
        }
        public string CatalogueName
        {
            get { return _catalogueName; }
            set { Set(() => CatalogueName, ref _catalogueName, value); }
        }
        public SystemAreaTreeResponseViewModel SelectedCategoryComponent
        {
            get { return _selectedCategoryComponent; }
            set
            {
                // The load runs only when Set reports a real change, and the task is not awaited,
                // so the setter returns before the children arrive.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    var taskGetSystemArea = GetSystemAreaAsync(SelectedCategoryComponent);
                }
            }
        }
        #endregion

        #region Commands
        public RelayCommand SaveCommand
        {
            get
            {
                // Built on first access; its CanExecute calls CanSave and is re-queried through
                // RaiseCommandChanges.
                return _saveCommand ?? (_saveCommand = new RelayCommand(
                                           Save,
                                           () => CanSave()));
            }
        }

        #endregion

        #region Constructor
        public MapSystemAreaToCatalogueViewModel()
            : base("Map System Area", "Map System Area")
        {
        }
        #endregion

        #region Protected Method Members
        protected override void Initialise()
        {
            // Created here so that Save's Clear and GetSelectedPgrId's Add have a list to work on.
            _selectedIds = new List<string>();
            base.Initialise();
        }
        #endregion

        public override async Task RefreshAsync(object parameter)
        {
            // Only a CatalogueHeaderDetailViewModel is acted on; null or any other parameter
            // leaves the view as it is.
            var param = parameter as CatalogueHeaderDetailViewModel;
            if (param != null)
            {
                CatalogueName = param.CatName;
                CatalogueId = param.CatId;
                // CatType holds an enum description, so it is first mapped back to the member name
                // and then parsed.
                PurchaseOrderType catType =
                (PurchaseOrderType)
                Enum.Parse(typeof(PurchaseOrderType),
                           EnumsHelper.GetEnumItemFromDescription(typeof(PurchaseOrderType), param.CatType));
                // Awaited first because GetSystemAreaById reads _mappedSystemArea to preselect
                // nodes; running it later would leave mapped areas unticked and enabled.
                await GetMappedSystemAreas();
                var systemAreaIds = await GetCatalogSystemAreasToConsider(catType);
                await GetSystemAreaById(systemAreaIds);
            }
        }
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        private async Task GetMappedSystemAreas()
        {
            // Starts as an empty list, so when the call throws the AddRange below adds nothing.
            var result = new List<Contracts.DtoClasses.CatalogueSystemareaDetail>();
            _mappedSystemArea = new SpecialisedObservableCollection<SystemAreaTreeResponseViewModel>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueMappedSystemArea(
                    new GetCatalogueMappedSystemAreaRequest { CatalogueId = CatalogueId },
                    GetCurrentCancellationToken());
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Only PgrId is carried over, as SystemAreaId, which is all the preselection
            // comparisons use.
            _mappedSystemArea.AddRange(result.Select(x => new SystemAreaTreeResponseViewModel(new SystemAreaTreeResponse
                                                                                                  {
                                                                                                      SystemAreaId = x.PgrId
                                                                                                  }, NavigationContext, false))
                                                                                                  .ToList());
        }
        /// <summary>
        /// Returns null when the id list is null or empty or when the request is cancelled, so
        /// callers must check for null.
        /// </summary>
        public async Task<List<SystemAreaTreeResponse>> GetSystemAreas(List<string> systemAreaIds)
        {
            List<SystemAreaTreeResponse> components = null;
            AddIsBusy();
            try
            {
                if (systemAreaIds != null && systemAreaIds.Any())
                    components = await
                        VMService.DataService.SSMarineAPI.GetSystemAreasToMapForCatalog(systemAreaIds, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return components;
        }
        /// <summary>
        /// Handler for a node's expand event; it starts the child load without awaiting it.
        /// </summary>
        private void ExpandSytemArea(SystemAreaTreeResponseViewModel systemArea)
        {
            var expand = GetSystemAreaAsync(systemArea);
        }
        private async Task GetSystemAreaAsync(SystemAreaTreeResponseViewModel systemArea)
        {
            // IsChildDataLoaded makes each node query at most once. It is set even when no
            // children come back, so an empty node is not asked again.
            if (systemArea != null && systemArea.IsChildDataLoaded == false)
            {

                // The node's own id is sent alone, and whatever comes back is added as that node's
                // children.
                var taskResult = await GetSystemAreas(new List<string> { systemArea.SystemAreaId });
                if (taskResult != null && taskResult.Any())
                {
                    // Items can be null until a node's first load.
                    if (systemArea.Items == null)
                        systemArea.Items = new SpecialisedObservableCollection<SystemAreaTreeResponseViewModel>();
                    systemArea.Items.AddRange(
                        taskResult.Select(x => new SystemAreaTreeResponseViewModel(x, NavigationContext, false))
                                  .ToList());
                }
                if (systemArea.Items != null && systemArea.Items.Any())
                {
                    // Every item in Items is wired and preselected, not only those just added.
                    foreach (var item in systemArea.Items)
                    {
                        item.OnExpandSytemArea += ExpandSytemArea;
                        item.OnIsSelectionChanged += OnSelectionChanged;
                        // For example, with mapped ids {A, B}, child B becomes selected and
                        // disabled, so it cannot be unticked here, while child C stays unselected
                        // and enabled.
                        item.IsSelected = _mappedSystemArea != null && _mappedSystemArea.Any(x => x.SystemAreaId == item.SystemAreaId);
                        item.IsEnabled = !item.IsSelected;
                        // Called only after IsSelected and IsEnabled have been set on the item.
                        item.SetStartMarkDirty();
                    }
                }
                systemArea.IsChildDataLoaded = true;
            }
        }

        void Save()
        {
            // Cleared first so that ids from an earlier save in the same session do not carry into
            // this request.
            _selectedIds.Clear();
            SaveSystemArea();
        }

        bool CanSave()
        {
            // Save is available only while the navigation context reports changes;
            // OnSelectionChanged re-evaluates this each time a node's selection changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async void SaveSystemArea()
        {
            // With no root nodes, nothing is collected and the request goes out with an empty id
            // list.
            if (SystemAreaList != null && SystemAreaList.Any())
            {
                // Only selected roots are walked. Because mapped nodes start selected, previously
                // mapped areas are sent again along with new ones.
                var selectedSystemArea = SystemAreaList.Where(x => x.IsSelected).ToList();
                if (selectedSystemArea != null)
                    GetSelectedPgrId(selectedSystemArea);
            }

            // Stays false if the call throws; in that case no success alert is shown, but the
            // steps after it still run.
            var isSaved = false;
            AddIsBusy();
            try
            {
                var request = new SaveCatalogueSystemAreaRequest
                                  {
                                      SystemAreaIds = _selectedIds,
                                      CatalogueId = CatalogueId
                                  };
                isSaved = await VMService.DataService.PurchasingDataserviceAPI.SaveCatalogueSystemArea(request, 
                    GetCurrentCancellationToken());
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (isSaved)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "System area(s) mapped successfully.");
            }
            // Closing, clearing the dirty flag and sending the message happen whether or not the
            // save succeeded.
            CloseAfterSave();
            // Clear Dirty flag of the context
            NavigationContext.ParentNavigationContext.ClearIsDirty();
            // The message carries only CatId, enough for listeners to identify the catalogue. The
            // sender id is NavigationContext.ID, or empty when there is no context.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                        new Framework.Common.Messaging.EntityChangedMessage<Contracts.DtoClasses.CatalogueHeaderDetail>(
                            new Contracts.DtoClasses.CatalogueHeaderDetail { CatId = CatalogueId },
                            Framework.Common.Messaging.ChangeTypes.EditSelected,
                        NavigationContext != null ? NavigationContext.ID : string.Empty));
        }
        /// <summary>
        /// Walks the tree recursively, and only leaves add ids; a node with children adds nothing
        /// itself. For example, a selected root R with children X (selected) and Y (not) adds only
        /// X. Children are walked whatever their parent's state, and each leaf's own IsSelected
        /// decides.
        /// </summary>
        private void GetSelectedPgrId(List<SystemAreaTreeResponseViewModel> selectedSystemArea)
        {
            if (selectedSystemArea != null && selectedSystemArea.Any())
            {
                selectedSystemArea.ToList().ForEach(x =>
                {
                    if (x.Items != null && x.Items.Any())
                    {
                        GetSelectedPgrId(x.Items.ToList());
                    }
                    else
                    {
                        // A leaf whose id equals its ParentSystemAreaId is skipped even when
                        // selected.
                        if (x.SystemAreaId != x.ParentSystemAreaId && x.IsSelected)
                        {
                            // An id reached twice is added only once.
                            if (!_selectedIds.Any(y => y == x.SystemAreaId))
                                _selectedIds.Add(x.SystemAreaId);
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Attached to every node's selection-change event, so the Save button's enabled state
        /// follows each tick.
        /// </summary>
        private void OnSelectionChanged(SystemAreaTreeResponseViewModel obj)
        {
            RaiseCommandChanges();
        }

        private async Task GetSystemAreaById(List<string> systemAreaIds)
        {
            // Releases the current token before CreateCurrentCancelationToken below makes a new
            // one for this request.
            ReleaseCurrentCancelationToken();
            List<SystemAreaTreeResponse> result = null;
            AddIsBusy();
            try
            {
                if (systemAreaIds != null && systemAreaIds.Any()) 
                    result = await VMService.DataService.SSMarineAPI.GetSystemAreasToMapForCatalog(systemAreaIds, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // result is null when no ids were configured or the request was cancelled; the list is
            // then replaced with an empty one.
            if (result != null)
            {
                SystemAreaList = new SpecialisedObservableCollection<SystemAreaTreeResponseViewModel>(NavigationContext,
                                                                                                      result.Select(
                                                                                                          x =>
                                                                                                          new SystemAreaTreeResponseViewModel
                                                                                                              (x,
                                                                                              NavigationContext, false)));
                   
                    // Wires and preselects the roots the same way GetSystemAreaAsync does for
                    // children.
                    foreach (var item in SystemAreaList)
                    {
                        item.OnExpandSytemArea += ExpandSytemArea;
                        item.OnIsSelectionChanged += OnSelectionChanged;
                        item.IsSelected = _mappedSystemArea != null && _mappedSystemArea.Any(x => x.SystemAreaId == item.SystemAreaId);
                        item.IsEnabled = !item.IsSelected;
                        item.SetStartMarkDirty();
                    }

                    // Selecting the first root goes through the setter, which starts loading that
                    // root's children.
                    SelectedCategoryComponent = SystemAreaList.FirstOrDefault();
                }
                else
                {
                    SystemAreaList = new SpecialisedObservableCollection<SystemAreaTreeResponseViewModel>();
                }
            
        }
        /// <summary>
        /// Picks the lookup row by purchase order type: Consumable uses
        /// PriceListConsumableSystemarea, and ProvisionsAndSparesService uses
        /// PriceListServiceSystemarea. Any other type, a missing row or a blank Param1 returns an
        /// empty list. Param1 is split on commas only, so "A,B" yields ["A", "B"] and "A, B" yields
        /// ["A", " B"].
        /// </summary>
        private async Task<List<string>> GetCatalogSystemAreasToConsider(PurchaseOrderType catType)
        {
          
            var enumList = new List<string>
                               {
                                   EnumsHelper.GetKeyValue(VesselAttributeLookup.VesselSpecificAttributes)
                               };
            // Starts empty, so a cancelled request skips the branch below and returns no ids.
            var response = new List<VesselAttributeLookupResponse>();
            var systemAreaIds = new List<string>();
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(enumList, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {   
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                if(catType == PurchaseOrderType.Consumable)
                {
                    VesselAttributeLookupResponse consumableSystemAreas = response.FirstOrDefault(x => x.VlkId ==
                                   EnumsHelper.GetKeyValue(VesselSpecificAttributeType.PriceListConsumableSystemarea));
                    if (consumableSystemAreas != null && !string.IsNullOrWhiteSpace(consumableSystemAreas.Param1))
                    {
                        systemAreaIds.AddRange(consumableSystemAreas.Param1.Split(new char[]{','}));

                    }
                }
                else if(catType == PurchaseOrderType.ProvisionsAndSparesService)
                {
                    VesselAttributeLookupResponse serviceSystemAreas = response.FirstOrDefault(x => x.VlkId ==
                                   EnumsHelper.GetKeyValue(VesselSpecificAttributeType.PriceListServiceSystemarea));
                    if (serviceSystemAreas != null && !string.IsNullOrWhiteSpace(serviceSystemAreas.Param1))
                    {
                        systemAreaIds.AddRange(serviceSystemAreas.Param1.Split(new char[]{','}));
                    }
                }
            }
            return systemAreaIds;
        }

        /// <summary>
        /// Detaches the handlers from the root nodes, then cleans up and drops the collections,
        /// selection and id list.
        /// </summary>
        public override void Cleanup()
        {
            if (SystemAreaList != null)
            {
                SystemAreaList.ToList().ForEach(x => x.OnExpandSytemArea -= ExpandSytemArea);
                SystemAreaList.ToList().ForEach(x => x.OnIsSelectionChanged -= OnSelectionChanged);
                _systemAreaList.Cleanup();
                _systemAreaList = null;
            }
            if (_catalogueId != null)
            {
                _catalogueId = null;
            }
            if (_mappedSystemArea != null)
            {
                _mappedSystemArea.Cleanup();
                _mappedSystemArea = null;
            }
            if (_selectedCategoryComponent != null)
            {
                _selectedCategoryComponent.Cleanup();
                _selectedCategoryComponent = null;
            }
            if (_selectedIds != null)
            {
                _selectedIds.Clear();
                _selectedIds = null;
            }
            // Dropped so that the getter builds a new command if SaveCommand is read again.
            _saveCommand = null;
            base.Cleanup();
        }
    }
}

/*
 * Runs the order-line step of the new-requisition wizard. The user picks a component. Parts then
 * come from one of two sources. In inventory mode they are the component's vessel spare parts,
 * held in Parts. In catalogue mode they are a catalogue's section tree and items, shown in
 * PartList and loaded through the private _cataloguePartList. Chosen rows move into OrderLines.
 * Property setters, command predicates and RaiseCommandChanges keep command states current. Event
 * links between the part lists and OrderLines hand rows back and forth. OnSelected prepares the
 * step from the shared CreateNewRequisitionRequestWrapper, GoNext and GoBack write the lines back
 * into it, and Cleanup detaches messenger registrations, handlers and child collections.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Catalogue;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using GalaSoft.MvvmLight;
using OrderLineParameters = EvraTo.Framework.Common.Model.Marine.PMSOrders.OrderLineParameters;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateNewRequisition
{
    /// <summary>
    /// Every access to SharedData in this class casts it to CreateNewRequisitionRequestWrapper, so
    /// the step needs that type as the requisition passed to the main constructor.
    /// </summary>
    public class SelectNewRequisitionOrderLinesViewModel :WizardStepViewModel
    {
        #region field
        /// <summary>
        /// Catalogue item loader that is not bound to the view. It fetches items for CatlogueIds
        /// and SectionId. When it raises OnRefreshComplete, CataloguePartListLoaded turns its
        /// contents into PartList rows. It is null until OnSelected creates it with the vessel id,
        /// and null again after a vessel change, so RefreshCatalogues depends on OnSelected having
        /// run.
        /// </summary>
        private CatalogueDetailsScrollCollectionViewModel _cataloguePartList;
        /// <summary>
        /// While true, the IsFromInventory setter skips its confirmation dialog and switches
        /// straight away. It is set to true only while the confirmed switch runs inside the dialog
        /// callback.
        /// </summary>
        private bool _isDialogBoxOpen;
        /// <summary>
        /// Component wrappers built by RefreshSparePartList, one per distinct component id in the
        /// last part search. The list is reused across searches by clearing it, and its items are
        /// released in ClearStepIsDirty and Cleanup.
        /// </summary>
        List<ComponentDetailViewModelWrapper> components;

        #endregion

        #region public prop

        private bool _isSelectAll;
        /// <summary>
        /// Only a real change, where Set returns true, is pushed onto the PartList rows.
        /// SelectionChangeAction writes _isSelectAll directly, so recomputing the checkbox from the
        /// row states does not select or clear rows in turn.
        /// </summary>
        public bool IsSelectAll {
            get => _isSelectAll;
            set { 
                if(Set(()=>IsSelectAll,ref _isSelectAll, value))
                {
                    SelectAllAction();
                }
            }
        }

        private RequisitionComponentLookupControlViewModel _componentLookup;
        /// <summary>
        /// Component picker. Its SelectedItem drives CanSearchParts, CanAddSparePart,
        /// CanAddFromCatalogue and GoNext. Its SelectedItemChanged callback copies the choice into
        /// the shared wrapper.
        /// </summary>
        public RequisitionComponentLookupControlViewModel ComponentLookup
        {
            get => _componentLookup;
            set
            {
                Set(() => ComponentLookup, ref _componentLookup, value);
            }
        }


        private PartsCollectionViewModel _parts;
        /// <summary>
        /// Inventory-mode spare parts for the component stored in the wrapper. RefreshSparePartList
        /// empties and refills it after each search.
        /// </summary>
        public PartsCollectionViewModel Parts
        {
            get => _parts;
            set
            {
                Set(() => Parts, ref _parts, value);                
            }
        }

        private OrderLinesCollectionViewModel _orderLines;
        /// <summary>
        /// Lines chosen for the requisition in either mode. Its RaiseParentCommandChanges callback
        /// lets edits on the lines refresh this step's commands. GoNext and GoBack copy it into the
        /// shared wrapper.
        /// </summary>
        public OrderLinesCollectionViewModel OrderLines
        {
            get => _orderLines;
            set
            {
                Set(() => OrderLines, ref _orderLines, value);
            }
        }

        private string _selectedComponentDetails;
        public string SelectedComponentDetails
        {
            get => _selectedComponentDetails;
            set => Set(() => SelectedComponentDetails, ref _selectedComponentDetails, value);
        }

        /// <summary>
        /// PartName and MakerReference are search filters read by RefreshSparePartList when it
        /// builds its PartSearchRequest. A change re-evaluates the commands.
        /// </summary>
        private string _partName;
        public string PartName
        {
            get => _partName;
            set
            {
                if (Set(() => PartName, ref _partName, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private string _makerReference;
        public string MakerReference
        {
            get => _makerReference;
            set
            {
                if (Set(() => MakerReference, ref _makerReference, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private bool _isAddComponentVisible;
        public bool IsAddComponentVisible
        {
            get => _isAddComponentVisible;
            set => Set(() => IsAddComponentVisible, ref _isAddComponentVisible, value);
        }

        /// <summary>
        /// Latches to true on the first ComponentLookup collection change and is not reset anywhere
        /// in this class. AddComponentCommand can execute only after that.
        /// </summary>
        private bool _canAddComponent;

        private bool _isFromInventory;
        public bool IsFromInventory
        {
            get => _isFromInventory;
            set
            {
                // Switching source while order lines exist asks for confirmation. The answer
                // arrives in a callback, so the stored value stays the old one until the user
                // agrees. The dialog is also shown when the value assigned equals the current one,
                // because the check runs before Set.
                if (OrderLines?.Count() > 0 && !_isDialogBoxOpen)
                {
                    VMService.DialogService.Confirm("You can pick items either from inventory,search by spares or from catalogue in one requisition.\r\nAll the quantity added will be lost if you change selection.\r\nAre you sure you want to continue?", (obj) =>
                    {
                        if (obj != null && obj.Value == true)
                        {
                            _isDialogBoxOpen = true;
                            if (Set(() => IsFromInventory, ref _isFromInventory, value))
                            {
                                if (IsFromInventory)
                                {
                                    // The list of the newly chosen source is emptied, and
                                    // OrderLines in both cases, so no quantities from the previous
                                    // source remain.
                                    Parts?.Clear();
                                }
                                else
                                {
                                    PartList?.Clear();
                                }

                                OrderLines?.Clear();
                            }
                            _isDialogBoxOpen = false;
                        }
                        else
                        {
                            // On cancel the value was never stored, so raising the change makes
                            // the bound control read the old value back and undo the toggle on
                            // screen.
                            RaisePropertyChanged(() => IsFromInventory);
                        }
                    });
                }
                else
                {
                    // With no order lines the switch happens at once. Moving to catalogue mode on
                    // this path also resets the catalogue, the component, the section tree and its
                    // box, which the confirmed path above does not do.
                    if (Set(() => IsFromInventory, ref _isFromInventory, value))
                    {
                        if (IsFromInventory)
                        {
                            Parts?.Clear();
                        }
                        else
                        {
                            PartList?.Clear();                           
                            SelectedCatalogue = null;
                            SelectedComponent = null;
                            SectionsGroupTree.Clear();
                            IsSectionGroupBoxVisible = false;                         
                            RaiseCommandChanges();
                        }
                        OrderLines?.Clear();
                        _isDialogBoxOpen = false;
                    }
                }
            }
        }

        private AvailableCatalogResponseViewModel _selectedCatalogue;
        public AvailableCatalogResponseViewModel SelectedCatalogue
        {
            get => _selectedCatalogue;
            set
            {
                // Changing the catalogue while order lines exist goes through a confirmation
                // dialog. Only a stored, non-null catalogue starts RefreshCatalogues, which
                // reloads equipment, sections and items and clears the order lines. Assigning null
                // only stores the value.
                if (OrderLines?.Count() > 0)
                {
                    VMService.DialogService.Confirm("You can pick items from only one catalogue at a time in one rquisition.\r\nAll the quantity added will be lost if you change the catalogue selection.\r\nAre you sure you want to continue?", (obj) =>
                    {
                        if (obj != null && obj.Value == true)
                        {
                            if (Set(() => SelectedCatalogue, ref _selectedCatalogue, value))
                            {
                                if (value != null)
                                {
                                    // A setter cannot await, so the refresh runs in the background
                                    // and its task is discarded.
                                    _ = RefreshCatalogues();
                                }
                            }
                        }
                        else
                        {
                            RaisePropertyChanged(() => SelectedCatalogue);
                        }
                    });
                }
                else
                {
                    if (Set(() => SelectedCatalogue, ref _selectedCatalogue, value))
                    {
                        if (value != null)
                        {
                            _ = RefreshCatalogues();
                        }
                    }
                }
                // Runs on both paths, because the URL command depends on
                // SelectedCatalogue.CatalogURL.
                _navigatToCatalogueURLCommand?.RaiseCanExecuteChanged();
            }
        }


        private List<Lookup> _mappedComponent;
        /// <summary>
        /// Components mapped to the selected catalogue, as filled by GetEquipmentsByCatalogId. The
        /// first entry becomes SelectedComponent.
        /// </summary>
        public List<Lookup> MappedComponent
        {
            get => _mappedComponent;
            set => Set(() => MappedComponent, ref _mappedComponent, value);
        }


        private Lookup _selectedComponent;
        /// <summary>
        /// Catalogue-mode component. Its Identifier and Description are used as component id and
        /// name in AddPartFromCatalogue and GoNext, and the component validation rule checks it
        /// when not in inventory mode.
        /// </summary>
        public Lookup SelectedComponent
        {
            get => _selectedComponent;
            set => Set(() => SelectedComponent, ref _selectedComponent, value);
        }

        private bool _isSystemAreaTreeOpen = true;
        public bool IsSystemAreaTreeOpen
        {
            get => _isSystemAreaTreeOpen;
            set => Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value);
        }

        #region SectionsGroups

        /// <summary>
        /// Built by GetCatalogueSectionDetail as a single root named after the catalogue. The
        /// root's children are parent sections, and their children are sub-sections.
        /// </summary>
        private SpecialisedObservableCollection<SectionsGroupTreeViewModel> _sectionsGroupTree;
        public SpecialisedObservableCollection<SectionsGroupTreeViewModel> SectionsGroupTree
        {
            get => _sectionsGroupTree;
            set => Set(() => SectionsGroupTree, ref _sectionsGroupTree, value);
        }

        private SectionsGroupTreeViewModel _selectedSectionGroup;
        public SectionsGroupTreeViewModel SelectedSectionGroup
        {
            get => _selectedSectionGroup;
            set
            {
                if (Set(() => SelectedSectionGroup, ref _selectedSectionGroup, value))
                {
                    // A group with a non-blank SectionsId reloads the loader's items for that
                    // section. AddIsBusy here is matched by RemoveIsBusy in
                    // CataloguePartListLoaded once the load completes. Any other value, or a
                    // missing list, only empties both lists.
                    if (PartList != null && _cataloguePartList != null && SelectedSectionGroup != null && !string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId) && OrderLines != null)
                    {
                        PartList.CleanupItems();
                        PartList.Clear();
                        _cataloguePartList.CleanupItems();
                        _cataloguePartList.Clear();
                        _cataloguePartList.SectionId = SelectedSectionGroup.SectionsId;
                        AddIsBusy();
                        _ = _cataloguePartList.GetCatalogItems();
                    }
                    else
                    {
                        if (PartList != null)
                        {
                            PartList.CleanupItems();
                            PartList.Clear();
                        }
                        if (_cataloguePartList != null)
                        {
                            _cataloguePartList.CleanupItems();
                            _cataloguePartList.Clear();
                        }
                    }
                }
                // Raised on every assignment, including unchanged values, so the count and
                // commands always refresh.
                RaisePropertyChanged(() => PartListCount);
                RaiseCommandChanges();
            }
        }


        private bool _ssSectionGroupBoxVisible;
        public bool IsSectionGroupBoxVisible
        {
            get => _ssSectionGroupBoxVisible;
            set => Set(() => IsSectionGroupBoxVisible, ref _ssSectionGroupBoxVisible, value);
        }

        #endregion

        private PartsCollectionViewModel _partList;
        /// <summary>
        /// Catalogue-mode rows shown to the user, rebuilt from _cataloguePartList by
        /// CataloguePartListLoaded. RemoveFromOrderLines puts removed order lines back into it.
        /// </summary>
        public PartsCollectionViewModel PartList
        {
            get => _partList;
            set => Set(() => PartList, ref _partList, value);
        }

        /// <summary>
        /// Computed rather than stored, so every path that changes PartList must raise
        /// PartListCount itself, as the methods below do.
        /// </summary>
        public int PartListCount => PartList != null ? PartList.ItemsCount : 0;

        string _marketPlaceItemMappedText;
        public string MarketPlaceItemMappedText
        {
            get => _marketPlaceItemMappedText;
            set => Set(() => MarketPlaceItemMappedText, ref _marketPlaceItemMappedText, value);
        }
        #endregion

        /// <summary>
        /// The order of setup matters. Parts and PartList must exist before IsFromInventory = true
        /// runs its setter, which clears Parts. OrderLines is created only afterwards, so the
        /// setter's OrderLines?.Count() check sees null and no confirmation dialog is shown while
        /// constructing.
        /// </summary>
        public SelectNewRequisitionOrderLinesViewModel(INavigationContext context, CreateNewRequisitionRequestWrapper requisition, Action raiseCommandChangesAction) : base(context, "Add Order Lines", raiseCommandChangesAction, requisition)
        {
            // Using this step's ID as the token limits delivery to messages addressed to this
            // instance. NavigateAddComponent handles a category chosen in the component tree.
            Messenger.Default.Register<ComponentCategoryTreeResponseViewModel>(this, ID, NavigateAddComponent);
            // Runs in the background and sets IsAddComponentVisible when the permission call
            // completes.
            _ = CreateAddComponentGroupMenuAsync();

            // The lookup is created without a vessel id. OnSelected compares
            // ComponentLookup.VesselId with the shared vessel and resets the step when they
            // differ.
            ComponentLookup = new RequisitionComponentLookupControlViewModel(NavigationContext, null, new ComponentDetail(), SelectedItemChanged);

            ComponentLookup.CollectionChanged += ComponentLookup_CollectionChanged;

            // The token combines ID with the Hierarchy description, the same pair
            // HierarchyExplorer passes to the explorer, so its selection reaches RecieveObject.
            Messenger.Default.Register<object>(this, ID + HierarchySelection.Hierarchy.GetDescription(), RecieveObject);

            AddValidationRules();

            Parts = new PartsCollectionViewModel(context);

            SectionsGroupTree = new SpecialisedObservableCollection<SectionsGroupTreeViewModel>();
            PartList = new PartsCollectionViewModel(NavigationContext);
            IsFromInventory = true;
            OrderLines = new OrderLinesCollectionViewModel(NavigationContext,"","");
            OrderLines.RaiseParentCommandChanges += RaiseCommandChanges;
        }

        /// <summary>
        /// Parameterless constructor for the designer. Outside design mode it only builds the base
        /// with a design context and leaves every collection null. In design mode it fills random
        /// sample values and one sample catalogue.
        /// </summary>
        public SelectNewRequisitionOrderLinesViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "Add Order Lines", null, null)
        {
            ///MENTION: Dummy Data For Design Mode
            if (this.IsInDesignMode)
            {
                var rng = new Random();
                var parts = new List<PartSearchResponse>();
                int count = rng.Next(10, 40);

                ComponentDetail component = new ComponentDetail
                {
                    ComponentName = "Component 1",
                    Maker = "Company 12",
                    SerialNumber = rng.Next(100, 800).ToString() ?? "",
                    ComponentNotes = "Comments 30",
                    ComponentType = ((char)rng.Next(65, 90)).ToString() + rng.Next(101, 300).ToString() + ((char)rng.Next(65, 90)).ToString(),
                    DesignType = "Designer " + rng.Next(10, 30).ToString(),
                    IsCriticalComponent = true
                };
                for (int i = 0; i < count; i++)
                {

                    parts.Add(new PartSearchResponse
                    {
                        Comment = (i % 4 == 0) ? "Notes " + rng.Next(10, 50).ToString() : null,
                        DrawingPosition = "Drawing Position " + rng.Next(10, 99).ToString(),
                        MakersReference = "MakerRef" + rng.Next(2, 10).ToString(),
                        PartId = "Part " + rng.Next(2, 100).ToString(),
                        RecommendedQuantity = rng.Next(1, 20),
                        UnitOfMeasurement = rng.Next(2, 100).ToString(),
                        VesselInventoryId = "Ves Inventory " + rng.Next(2, 100).ToString(),
                        PartName = "Part " + rng.Next(2, 100).ToString()
                    });
                }
                if (parts != null)
                {
                    if (OrderLines?.Count() > 0)
                    {
                        var orderline = new ComponentDetailViewModelWrapper(component, NavigationContext);
                    }
                }

                SharedData = new CreateNewRequisitionRequestWrapper(new CreateRequisitionRequest(), Common.Services.Default.NavigationContext.DesignContext(), false, null);
                CreateNewRequisitionRequestWrapper req = (CreateNewRequisitionRequestWrapper)SharedData;
                req.CatalogueIds = new List<AvailableCatalogResponseViewModel>()
                {
                    new AvailableCatalogResponseViewModel(new AvailableCatalogResponse()
                    {
                        CatId="GLAS00000001",
                        CatalogName = "Sample Supplier Product List - 2019",
                        FromDate = DateTime.Now.AddMonths(-6),
                        ToDate = DateTime.Now.AddMonths(6),
                        CatalogURL="https://www.catalogue.example",
                        IsContracted=true
                    },Common.Services.Default.NavigationContext.DesignContext())
                };
                // Sets the backing field directly, so the setter's dialog and RefreshCatalogues do
                // not run in design mode, then notifies the binding.
                _selectedCatalogue = req.CatalogueIds.FirstOrDefault();
                RaisePropertyChanged(() => SelectedCatalogue);
            }
        }
        #region new RequisitionCommands

        RelayCommand _addSparePartCommand;
        /// <summary>
        /// Each command is created on first access. RaiseCommandChanges refreshes the backing
        /// fields through ?., so commands that were never bound are not created just to be
        /// refreshed.
        /// </summary>
        public RelayCommand AddSparePartCommand => _addSparePartCommand ?? (_addSparePartCommand = new RelayCommand(AddSparePart, CanAddSparePart));

        RelayCommand<IEnumerable> _addToOrderLinesCommand;
        public RelayCommand<IEnumerable> AddToOrderLinesCommand => _addToOrderLinesCommand ?? (_addToOrderLinesCommand = new RelayCommand<IEnumerable>(AddToOrderLines, CanAddToOrderLines));

        RelayCommand<IEnumerable> _removeFromOrderLinesCommand;
        public RelayCommand<IEnumerable> RemoveFromOrderLinesCommand => _removeFromOrderLinesCommand ?? (_removeFromOrderLinesCommand = new RelayCommand<IEnumerable>(RemoveFromOrderLines, CanRemoveFromOrderLines));

        RelayCommand _searchCommand;
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(SearchParts, CanSearchParts));

        RelayCommand _clearCommand;
        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(ClearFilters));

        RelayCommand _addComponentCommand;
        public RelayCommand AddComponentCommand => _addComponentCommand ?? (_addComponentCommand = new RelayCommand(AddComponent, CanAddComponent));

        RelayCommand _addFromCatalogueCommand;
        public RelayCommand AddFromCatalogueCommand => _addFromCatalogueCommand ?? (_addFromCatalogueCommand = new RelayCommand(AddFromCatalogue, CanAddFromCatalogue));

        RelayCommand _navigatToCatalogueURLCommand;
        public RelayCommand NavigatToCatalogueURLCommand => _navigatToCatalogueURLCommand ?? (_navigatToCatalogueURLCommand = new RelayCommand(NavigatToCatalogueURL, CanNavigatToCatalogueURL));       
        RelayCommand _hierarchyExplorerCommand;
        public RelayCommand HierarchyExplorerCommand => _hierarchyExplorerCommand ?? (_hierarchyExplorerCommand = new RelayCommand(HierarchyExplorer));
        #endregion

        #region Command Methods

        #region Recieve Object

        /// <summary>
        /// Turns a hierarchy explorer selection into a ComponentLookup selection built from its
        /// PtrId, name, critical flag, maker and position. Null or other object types are ignored.
        /// </summary>
        void RecieveObject(object recievedObject)
        {
            if (recievedObject != null)
            {
                if (recievedObject is HierarchyExplorerMappingDetailViewModel)
                {
                    var hierarchyItem = recievedObject as HierarchyExplorerMappingDetailViewModel;
                    ComponentLookup.SelectedItem = new BaseScrollItem<ComponentDetail>(new ComponentDetail() { ComponentId = hierarchyItem.PtrId, ComponentName = hierarchyItem.ComponentName, IsCriticalComponent = hierarchyItem.IsCritical, Maker = hierarchyItem.Maker, Position = hierarchyItem.Position }, NavigationContext);
                }
            }
        }

        #endregion



        /// <summary>
        /// Opens the hierarchy explorer for the shared vessel with this step's ID and Hierarchy
        /// selection, so the answer returns through the messenger. The current lookup component, if
        /// any, goes in ComponentId, otherwise null. The marketplace icon flag follows the wrapper.
        /// </summary>
        void HierarchyExplorer()
        {
            HierarchyExplorerParameter parameter = new HierarchyExplorerParameter((((CreateNewRequisitionRequestWrapper)SharedData).VesselId), (((CreateNewRequisitionRequestWrapper)SharedData).VesselName), ID, HierarchySelection.Hierarchy)
            {
                PopupOriginModule = VesselModules.Purchasing.GetKeyValue()
            };
            if (ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null)
            {
                parameter.ComponentId = ComponentLookup.SelectedItem.Entity.ComponentId;
            }
            else
            {
                parameter.ComponentId = null;
            }
            parameter.ShowMarketPlaceIcon = ((CreateNewRequisitionRequestWrapper)SharedData).IsMarketplace;
            VMService.ModuleNavigationService.Common.NavigateHierarchyExplorer(NavigationContext, parameter);
        }


        /// <summary>
        /// Select-all marks only non-discontinued PartList rows, while unselect clears every row.
        /// It then refreshes the checkbox binding and the add-spare-part command.
        /// </summary>
        void SelectAllAction()
        {
            if (IsSelectAll)
            {
                PartList.Where(x => !x.IsDiscontinued).ToList().ForEach(obj => obj.IsSelected = true);
                IsSelectAll = true;
            }
            else
            {
                PartList.ToList().ForEach(obj => obj.IsSelected = false);
            }
            RaisePropertyChanged(() => IsSelectAll);
            _addSparePartCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Recomputes the select-all checkbox from PartList in catalogue mode only. It is checked
        /// only when every non-discontinued row is selected. For example, three active rows with
        /// two selected give false, and a list holding only discontinued rows also gives false.
        /// Rows call this through OnJobSelected, and removals call it through
        /// SelectAllChangeAction.
        /// </summary>
        public void SelectionChangeAction()
        {
            if (!IsFromInventory)
            {
                if (PartList.Any(x => !x.IsDiscontinued))
                {
                    _isSelectAll = PartList.Where(x => !x.IsDiscontinued).All(obj => obj.IsSelected);
                }
                else
                {
                    _isSelectAll = false;
                }
                RaisePropertyChanged(() => IsSelectAll);
                _addSparePartCommand?.RaiseCanExecuteChanged();
            }


        }


        bool CanNavigatToCatalogueURL()
        {
            return SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatalogURL);
        }

        void NavigatToCatalogueURL()
        {
            if (SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatalogURL))
            {
                string weblink = SelectedCatalogue.CatalogURL;
                if (!weblink.StartsWith("http") && !weblink.StartsWith("\\"))
                {
                    weblink = "http://" + weblink;
                }
                // The returned task is discarded. Process.Start runs on a pool thread, so the UI
                // thread does not wait for it.
                StartProcessInBackground(weblink);
            }

        }
        /// <summary>
        /// Returns the started Process, or null when Process.Start throws Win32Exception, which is
        /// swallowed. Any other exception stays inside the returned task.
        /// </summary>
        Task<Process> StartProcessInBackground(string weblink)
        {
            return Task<Process>.Factory.StartNew(() =>
            {
                var process = default(Process);
                try
                {
                    process = Process.Start(weblink);
                }
                catch (Win32Exception)
                {
                    /*Do Nothing since it might be caused by the event cancellation*/
                }
                return process;
            });
        }

        /// <summary>
        /// Reloads everything for the selected catalogue in a set order. Equipment is awaited
        /// first, so SelectedComponent is set before catalogue rows are built from it. Then both
        /// part lists are emptied, the loader is pointed at the catalogue with no section and no
        /// advanced filter, and order lines are cleared here and in the wrapper. Finally the
        /// section tree load starts. SelectedCatalogue and _cataloguePartList are used without null
        /// checks after the first test, so both must be set.
        /// </summary>
        async Task RefreshCatalogues()
        {
            //MENTION: REFRESH eqipment data against the selected catalogue
            if (SelectedCatalogue != null)
            {
                await GetEquipmentsByCatalogId();
            }

            PartList.CleanupItems();
            PartList.Clear();
            _cataloguePartList.CleanupItems();
            _cataloguePartList.Clear();
            _cataloguePartList.CatlogueIds = new List<AvailableCatalogResponse>()
            {
                 (SelectedCatalogue).Entity
            };
            _cataloguePartList.SectionId = null;
            _cataloguePartList.IsAdvancedFilterApplied = false;

            ClearOrderline();
            if (_cataloguePartList != null)
            {
                _cataloguePartList.CatlogueIds = new List<AvailableCatalogResponse>()
                {
                    (SelectedCatalogue).Entity
                };
            }
            // Not awaited, so the section tree and the first item load finish after this method
            // returns.
            _ = GetCatalogueSectionDetail(SelectedCatalogue.CatId);
        }

        //MENTION: Gets the Section List of the catalogue to create hierarchy of sectionRoot
        async Task GetCatalogueSectionDetail(string catalogueId)
        {
            List<CatalogueSectionDetail> result = null;
            // Releases the previous cancellation token before creating one for this request. If
            // the call is cancelled, result stays null and the no-sections branch below runs.
            ReleaseCurrentCancelationToken();
            CancellationToken cancellationToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetCatalogueSectionDetail(catalogueId, cancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                SectionsGroupTree.Clear();
                SectionsGroupTree.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges)
                {
                    SectionsName = SelectedCatalogue.CatalogName,
                    IsExpanded = true
                });

                IsSectionGroupBoxVisible = true;
                // Sorts by parent name and then groups by parent id. GroupBy keeps the order of
                // first appearance, so parents appear in parent-name order. For example, rows (P2
                // Deck), (P1 Engine), (P2 Deck) give P1 first, then P2.
                List<IGrouping<string, CatalogueSectionDetail>> catalogeData = result.OrderBy(y => y.ParentSectionName).GroupBy(x => x.ParentSectionId).ToList();
                if (SectionsGroupTree.FirstOrDefault().ChildSectionGroup == null)
                {
                    SectionsGroupTree.FirstOrDefault().ChildSectionGroup = new SpecialisedObservableCollection<SectionsGroupTreeViewModel>();
                }
                foreach (var record in catalogeData)
                {
                    // Groups with a blank parent id get no node. Each kept parent takes its name
                    // and id from its first row.
                    if (record.Any() && !string.IsNullOrWhiteSpace(record.Key) && result.Any(x => x.ParentSectionId == record.Key))
                    {
                        var data = result.FirstOrDefault(x => x.ParentSectionId == record.Key);
                        SectionsGroupTree.FirstOrDefault().ChildSectionGroup.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges, data.ParentSectionId)
                        {
                            SectionsName = data.ParentSectionName,
                            SectionsId = data.ParentSectionId,
                            IsRootNode = true,
                            ChildSectionGroup = record.Key == "Unassigned" ? new SpecialisedObservableCollection<SectionsGroupTreeViewModel>() : new SpecialisedObservableCollection<SectionsGroupTreeViewModel>(GetSubSectionCategory(result.Where(x => x.ParentSectionId == record.Key).ToList()))
                        });
                    }
                }
                if (SectionsGroupTree.Any())
                {
                    // Goes through the SelectedSectionGroup setter, which loads items only for a
                    // group with a non-blank SectionsId and otherwise empties the part lists.
                    SelectedSectionGroup = SectionsGroupTree.FirstOrDefault();
                }
            }
            else
            {
                IsSectionGroupBoxVisible = false;
                // This AddIsBusy is matched by RemoveIsBusy in CataloguePartListLoaded once the
                // loader raises OnRefreshComplete.
                AddIsBusy();
                await _cataloguePartList.GetCatalogItems();
            }
        }


        /// <summary>
        /// Builds one child node per distinct SectionId, ordered by SectionName, with the first row
        /// of each group giving the name. For example, rows S2, S1 and S2 produce two nodes, S1
        /// then S2, when S1's name sorts first.
        /// </summary>
        List<SectionsGroupTreeViewModel> GetSubSectionCategory(List<CatalogueSectionDetail> sections)
        {
            List<SectionsGroupTreeViewModel> childSections = new List<SectionsGroupTreeViewModel>();
            List<IGrouping<string, CatalogueSectionDetail>> planMaintenanceData = sections.OrderBy(y => y.SectionName).GroupBy(x => x.SectionId).ToList();
            foreach (var record in planMaintenanceData)
            {
                if (record.Any() && sections.Any(x => x.SectionId == record.Key))
                {
                    var data = sections.FirstOrDefault(x => x.SectionId == record.Key);
                    childSections.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges, data.SectionId)
                    {
                        SectionsName = data.SectionName,
                        SectionsId = data.SectionId,
                        SectionsParentId = record.Key
                    });
                }
            }
            return childSections;
        }

        /// <summary>
        /// Turns catalogue items into part rows tied to SelectedComponent. It returns an empty list
        /// when catalogues is null or no component with a non-blank Identifier is selected, so no
        /// catalogue rows appear until equipment is chosen. VivId fills both PartId and
        /// VesselInventoryId. CidId fills both Comment and CidId.
        /// </summary>
        List<PartSearchResponseWrapper> AddPartFromCatalogue(List<CatalogueDetailsResponseViewModel> catalogues)
        {
            List<PartSearchResponseWrapper> list = new List<PartSearchResponseWrapper>();
            if (catalogues != null && SelectedComponent != null && !string.IsNullOrWhiteSpace(SelectedComponent.Identifier))
            {
                list.AddRange(catalogues.Select(x => new PartSearchResponseWrapper(new PartSearchResponse()
                {
                    Component = new ComponentDetail
                    {
                        ComponentId = SelectedComponent.Identifier,
                        ComponentName = SelectedComponent.Description
                    },
                    ComponentId = SelectedComponent.Identifier,
                    PartName = x.PartName,
                    DrawingPosition = x.DrawingPosition,
                    EstimatedPrice = x.EstimatedCostValue,
                    MakersReference = x.MakerReferenceNumber,
                    PartId = x.VivId,
                    UnitOfMeasurement = x.UnitOfMeasurement,
                    VesselInventoryId = x.VivId,
                    Comment = x.CidId,
                }, new ComponentDetailViewModelWrapper(new ComponentDetail
                {
                    ComponentId = SelectedComponent.Identifier,
                    ComponentName = SelectedComponent.Description
                }, NavigationContext), NavigationContext)
                {
                    UnitCost = x.UnitCost,
                    IsCatalogueAvailble = true,
                    EttId = x.EttId,
                    CatId = x.CatId,
                    CidId = x.CidId,
                    IsDiscontinued = x.IsDiscontinued,
                    PlateSheetNumber = x.PlateSheetNumber,
                    OnJobSelected = SelectionChangeAction,
                    SectionId = x.SectionId
                }));
                // OnInitialised runs once per row after all initializer assignments, including the
                // catalogue-specific ones.
                list.ForEach(x => x.OnInitialised());
            }

            return list;
        }

        /// <summary>
        /// Raises CanExecuteChanged only on the first change, because after that the flag is
        /// already true.
        /// </summary>
        private void ComponentLookup_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!_canAddComponent)
            {
                _canAddComponent = true;
                AddComponentCommand?.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Shows the add-component button only when the PlannedMaintenance permissions contain the
        /// fixed control id with Permission set. Both sides are upper-cased, so letter case in the
        /// id text does not matter.
        /// </summary>
        async Task CreateAddComponentGroupMenuAsync()
        {
            List<ControlPermission> plannedMaintenancePermission = await ServiceLocator.Current.GetInstance<Common.DataServices.IDataService>().SSSharedAPI.GetControlPermissionsByName("PlannedMaintenance", CreateCurrentCancelationToken());
            IsAddComponentVisible = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "E7B04859-FBF8-4E27-8465-51CE92AB7B5A".ToUpper() && x.Permission);
        }

        void SearchParts()
        {            
            // Runs in the background. The search uses the component stored in the wrapper by
            // SelectedComponentChanged, not the lookup itself.
            _=RefreshSparePartList();
        }

        bool CanSearchParts()
        {
            // Needs a lookup selection with a non-blank ComponentId.
            return ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId);
        }

        void ClearFilters()
        {
            // Resets the filters and returns to inventory mode. IsFromInventory and
            // SelectedCatalogue go through their setters, so existing order lines can open a
            // confirmation dialog for each of them.
            PartName = null;
            MakerReference = null;
            if (ComponentLookup != null)
            {
                if (ComponentLookup.SelectedItem != null)
                {
                    // The old item is cleaned up before the lookup drops it.
                    ComponentLookup.SelectedItem.Cleanup();
                }
                ComponentLookup.SelectedItem = null;
            }
            IsFromInventory = true;
            SelectedCatalogue = null;
        }

        bool CanRemoveFromOrderLines(IEnumerable selectedOrderLines)
        {
            // Ignores its argument and depends only on the grid's current OrderLines selection.
            return OrderLines != null && OrderLines.SelectedItem != null;
        }
        /// <summary>
        /// Gives removed lines back to the list they came from. Inventory mode returns them to
        /// Parts. Catalogue mode with a section tree returns only lines belonging to the selected
        /// group and then removes them through PartList. Catalogue mode without a tree returns all
        /// of them. The source lists and OrderLines are linked through the RemoveOrderLines and
        /// RemoveParts events wired in RefreshSparePartList and CataloguePartListLoaded.
        /// </summary>
        void RemoveFromOrderLines(IEnumerable selectedOrderLines)
        {
            //MENTION:If From Inventory
            if (Parts != null && selectedOrderLines != null && IsFromInventory)
            {
                Parts.AddParts(selectedOrderLines);
            }
            //MENTION:Except From Inventory
            else
            {
                if (IsSectionGroupBoxVisible)
                {
                    if (SelectedSectionGroup != null && !string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId))
                    {
                        List<PartSearchResponseWrapper> orderlines = selectedOrderLines.OfType<PartSearchResponseWrapper>().ToList();

                        // For the Unassigned group, only lines with a blank SectionId go back. For
                        // example, removing one line from S1 and one without a section returns
                        // only the latter to PartList.
                        if (SelectedSectionGroup.SectionsId == "Unassigned")
                        {
                            PartList.AddPartsWithoutRaise(orderlines.Where(x => string.IsNullOrWhiteSpace(x.SectionId)).ToList());
                        }
                        else
                        {
                            // Otherwise the group's own id plus its children's ids decide.
                            // Selecting parent P1 with children S1 and S2 returns lines from P1,
                            // S1 or S2, and leaves lines from other sections out of the visible
                            // list.
                            List<string> subSections = new List<string>();
                            if (!string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId))
                            {
                                subSections.Add(SelectedSectionGroup.SectionsId);
                            }
                            if (SelectedSectionGroup.ChildSectionGroup != null && SelectedSectionGroup.ChildSectionGroup.Any(x => !string.IsNullOrWhiteSpace(x.SectionsId)))
                            {
                                subSections.AddRange(SelectedSectionGroup.ChildSectionGroup.Where(x => !string.IsNullOrWhiteSpace(x.SectionsId)).Select(y => y.SectionsId).ToList());
                            }
                            if (subSections != null && subSections.Any())
                            {
                                PartList.AddPartsWithoutRaise(orderlines.Where(x => subSections.Contains(x.SectionId)));
                            }
                            else
                            {
                                PartList.AddPartsWithoutRaise(selectedOrderLines);
                            }
                        }
                    }
                    PartList.RemoveOrderLinesWithoutRaise(selectedOrderLines);
                }
                else
                {
                    PartList.AddParts(selectedOrderLines);
                }
            }

            if (OrderLines != null)
            {
                // Clears the grid selection, so CanRemoveFromOrderLines stays false until a new
                // line is picked.
                OrderLines.SelectedItem = null;
            }
            RaisePropertyChanged(() => PartListCount);
        }

        void SelectedItemChanged(BaseScrollItem<ComponentDetail> selectedItem)
        {
            // Updated first in every case, because the component validation rule reads it in
            // inventory mode.
            SelectedComponentDetails = (selectedItem != null && selectedItem.Entity != null) ? selectedItem.Entity.ComponentId : null;

            if (SharedData != null)
            {
                CreateNewRequisitionRequestWrapper item = (CreateNewRequisitionRequestWrapper)SharedData;

                // A different component while order lines exist asks before switching through
                // ChangeComponent. Otherwise the new component is stored at once. For example,
                // with C1 in the wrapper, C2 in the lookup and three lines, a dialog opens; with
                // no lines, C2 is stored immediately.
                if (OrderLines?.Count() > 0 && item != null && item.SelectedComponentDetails != null && !string.IsNullOrWhiteSpace(item.SelectedComponentDetails.ComponentId) && ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId))
                {
                    if (item.SelectedComponentDetails.ComponentId != ComponentLookup.SelectedItem.Entity.ComponentId)
                    {
                        ChangeComponent();
                    }
                }
                else
                {
                    SelectedComponentChanged();
                }
                RaiseCommandChanges();
            }
            AddIsDirty();
        }

        /// <summary>
        /// Marketplace orders request equipment with the Requisition catalogue type, while other
        /// order types use their own description. If the call is cancelled, MappedComponent keeps
        /// its previous list.
        /// </summary>
        async Task GetEquipmentsByCatalogId()
        {
            AddIsBusy();
            var request = new AvailableCatalogRequest { VesselId = ((CreateNewRequisitionRequestWrapper)SharedData).VesselId, CatalogId = SelectedCatalogue.CatId, SystemAreaId = null, TopSystemAreaId = string.Empty,CatalogueType= ((CreateNewRequisitionRequestWrapper)SharedData).OrderType==PurchaseOrderType.VendorCloudMarketPlace? PurchaseOrderType.Requisition.GetDescription(): ((CreateNewRequisitionRequestWrapper)SharedData).OrderType.GetDescription(),
            };
            try
            {
                MappedComponent = await VMService.DataService.PurchasingDataserviceAPI.GetEquipmentsByCatalogId(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (MappedComponent != null && MappedComponent.Any())
            {
                // The first mapped component is selected automatically. A null or empty result
                // leaves SelectedComponent as it was.
                SelectedComponent = MappedComponent.FirstOrDefault();
            }
        }

        void ChangeComponent()
        {
            VMService.DialogService.Confirm("Are you sure you want to change selected component?\nOn changing component, selected order lines will get removed.", ConfirmChangeComponent);
        }

        void ConfirmChangeComponent(bool? confirm)
        {
            if (SharedData != null)
            {
                CreateNewRequisitionRequestWrapper item = (CreateNewRequisitionRequestWrapper)SharedData;
                // A null dialog answer counts as no. The answer stays in the wrapper's
                // IsComponentChanged.
                item.IsComponentChanged = confirm.HasValue && confirm.Value;
                if (item.IsComponentChanged)
                {
                    ClearOrderline();
                    SelectedComponentChanged();
                }
                else
                {
                    // On no, the lookup returns to the component stored in the wrapper. If this
                    // raises SelectedItemChanged again, the ids now match, so no second dialog
                    // opens.
                    ComponentLookup.SelectedItem = new BaseScrollItem<ComponentDetail>(item.SelectedComponentDetails);
                }
            }

        }

        /// <summary>
        /// Empties the order lines held here and in the wrapper, including CatalogueOrderLine,
        /// resetting each line's dirty or busy flags before clearing. It reads SharedData without a
        /// null check, so the wrapper must exist.
        /// </summary>
        void ClearOrderline()
        {
            if (OrderLines != null && OrderLines.Any())
            {
                foreach (var line in OrderLines)
                {
                    line.ClearIsDirty();
                }
                OrderLines.Clear();
                OrderLines.ClearIsDirty();
            }
            CreateNewRequisitionRequestWrapper wrapper = (CreateNewRequisitionRequestWrapper)SharedData;
            if (wrapper.OrderLines != null && wrapper.OrderLines.Any())
            {
                foreach (var line in wrapper.OrderLines)
                {
                    line.ClearIsBusy();
                }
                wrapper.OrderLines.Clear();
                wrapper.OrderLines.ClearIsDirty();
            }
            if (wrapper != null && wrapper.CatalogueOrderLine != null && wrapper.CatalogueOrderLine.Any())
            {
                foreach (var catalogeLine in wrapper.CatalogueOrderLine)
                {
                    catalogeLine.ClearIsDirty();
                    catalogeLine.ClearIsBusy();
                }
                wrapper.CatalogueOrderLine.Clear();
            }
        }

        /// <summary>
        /// Records the lookup's component in the wrapper, where RefreshSparePartList and
        /// SelectedItemChanged read it, and discards the parts of the previous component. It does
        /// not load the new component's parts.
        /// </summary>
        void SelectedComponentChanged()
        {
            if (SharedData != null)
            {
                CreateNewRequisitionRequestWrapper wrapper = (CreateNewRequisitionRequestWrapper)SharedData;
                if (wrapper != null && ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null)
                {
                    wrapper.SelectedComponentDetails = ComponentLookup.SelectedItem.Entity;
                    if (Parts != null && Parts.Any())
                    {
                        foreach (var part in Parts)
                        {
                            part.Cleanup();
                        }
                        Parts.Clear();
                        Parts.ClearIsDirty();
                    }
                }
            }
        }

        /// <summary>
        /// Completion callback handed to part creation by AddSparePart. It triggers a reload that
        /// also puts the new part into the order lines.
        /// </summary>
        protected void OnPartAdded(DataServices.ShipSure.DAL.EntityClasses.VesInventoryEntity vesselInventory)
        {
            // Spare Part controller events raised asynchronously hence should use task async to wait for this call made.
            _ = RefreshSparePartListOnAddingNewPart(vesselInventory);
        }

        bool CanAddToOrderLines(IEnumerable selectedParts)
        {
            // Checks the selection of the list that matches the current source.
            return IsFromInventory ? Parts != null && Parts.SelectedItem != null : PartList != null && PartList.SelectedItem != null;
        }
        void AddToOrderLines(IEnumerable selectedParts)
        {
            if (selectedParts != null)
            {
                if (OrderLines != null)
                {
                    // Only adds the parts to OrderLines. Removing them from the source list
                    // depends on the event links wired in RefreshSparePartList and
                    // CataloguePartListLoaded.
                    OrderLines.AddOrderLines(selectedParts);
                }
                else
                {
                    if (Parts != null)
                    {
                        Parts.RemoveOrderLines += OrderLines.RemoveOrderLines; //Two way binding names for an event(name must be different).One for adding and other for removing if Both VM belongs to same class
                        OrderLines.RemoveParts += Parts.RemoveParts;
                        OrderLines.RemoveParts += SelectAllChangeAction;
                    }
                    OrderLines.AddOrderLines(selectedParts);
                }
            }

            if (Parts != null)
            {
                // Only the Parts selection is reset here, in both modes.
                Parts.SelectedItem = null;
            }
            RaisePropertyChanged(() => PartListCount);
        }
        /// <summary>
        /// Adapter that fits the RemoveParts event's IEnumerable signature onto
        /// SelectionChangeAction.
        /// </summary>
        void SelectAllChangeAction(IEnumerable selectedItems)
        {
            SelectionChangeAction();
        }
        /// <summary>
        /// Reloading rebuilds Parts with new wrapper objects, so the current order lines are looked
        /// up again in the new Parts by inventory id and component id. They are re-added in one
        /// AddOrderLines call together with the new part. For example, existing lines V1 and V2
        /// plus new part V3 give the batch V3, V1, V2.
        /// </summary>
        async Task RefreshSparePartListOnAddingNewPart(DataServices.ShipSure.DAL.EntityClasses.VesInventoryEntity vesselInventory)
        {
            if (ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId))
            {
                await RefreshSparePartList();

                if (vesselInventory != null && Parts != null)
                {
                    PartSearchResponseWrapper selectedPart = Parts.Where(x => x.VesselInventoryId == vesselInventory.VivId && x.ComponentId == ComponentLookup.SelectedItem.Entity.ComponentId).FirstOrDefault();

                    if (selectedPart != null)
                    {
                        SpecialisedObservableCollection<PartSearchResponseWrapper> orderlines = new SpecialisedObservableCollection<PartSearchResponseWrapper>();
                        orderlines.Add(selectedPart);
                        if (OrderLines.Any())
                        {
                            foreach (var line in OrderLines)
                            {
                                var selectedOrderLine = Parts.Where(x => x.VesselInventoryId == line.VesselInventoryId && x.ComponentId == line.ComponentId).FirstOrDefault();
                                if (selectedOrderLine != null)
                                {
                                    orderlines.Add(selectedOrderLine);
                                }
                            }
                        }
                        OrderLines.AddOrderLines(orderlines);
                    }
                }
            }
        }
        /// <summary>
        /// Searches the vessel's parts for the component stored in the wrapper, using the PartName
        /// and MakerReference filters. It then rebuilds Parts and the shared component wrappers.
        /// The marketplace text is copied from the wrapper before each search.
        /// </summary>
        async Task RefreshSparePartList()
        {
            if (SharedData != null)
            {
                if ((CreateNewRequisitionRequestWrapper)SharedData != null)
                {
                    MarketPlaceItemMappedText = ((CreateNewRequisitionRequestWrapper)SharedData).MarketPlaceItemMappedText;
                }
                var item = (CreateNewRequisitionRequestWrapper)SharedData;
                PartSearchRequest partRequest = new PartSearchRequest
                {
                    VesselId = item.VesselId,
                    ComponentId = item.SelectedComponentDetails != null ? item.SelectedComponentDetails.ComponentId : null,
                    MakerReferenceNumber = MakerReference,
                    PartName = PartName,
                    ShowMarketPlaceIcon = ((CreateNewRequisitionRequestWrapper)SharedData).IsMarketplace
                };

                AddIsBusy();
                // Releases the previous token before creating a new one, so each search runs with
                // its own token. A cancelled search leaves Parts as cleared or rebuilt by then and
                // ends in the finally block.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    var partList = await VMService.DataService.ProcurementServiceAPI.GetPartsByVesselComponent(partRequest, cancelToken);
                    if (Parts == null)
                    {
                        Parts = new PartsCollectionViewModel(NavigationContext);
                    }
                    else
                    {
                        if (Parts != null && Parts.Any())
                        {
                            foreach (var line in Parts)
                            {
                                line.Cleanup();
                            }
                            Parts.Clear();
                            Parts.ClearIsDirty();
                        }
                    }
                    if (partList != null && partList.Any())
                    {
                        // Collects the distinct component ids. Null stands for parts without a
                        // component, and those are skipped below.
                        var componentIdList = partList.Select(x => x.Component != null ? x.Component.ComponentId : null).Distinct().ToList();
                        if (components == null)
                        {
                            components = new List<ComponentDetailViewModelWrapper>();
                        }
                        else
                        {
                            foreach (var component in components)
                            {
                                component.ClearIsDirty();
                            }
                            components.Clear(); 
                        }
                        foreach (var componentId in componentIdList)
                        {
                            if (componentId != null && !components.Where(x => x.Entity.ComponentId == componentId).Any())
                            {
                                // One wrapper per component, taking the first matching part's
                                // component details and marketplace flag. For example, parts for
                                // C1, C1 and C2 produce two wrappers, and both C1 parts share the
                                // same one.
                                components.Add(new ComponentDetailViewModelWrapper(partList.Select(c => c.Component).Where(x => x != null && x.ComponentId == componentId).FirstOrDefault(), NavigationContext, partList.Where(x => x.ComponentId == componentId).Select(c => c.IsMarketPlaceComponent).FirstOrDefault(), ((CreateNewRequisitionRequestWrapper)SharedData).MarketPlaceActivatedText));
                            }
                        }
                        // A part whose ComponentId matches no wrapper gets null as its component
                        // wrapper.
                        Parts.AddRange(new SpecialisedObservableCollection<PartSearchResponseWrapper>(partList.Select(x =>
                            new PartSearchResponseWrapper(x,
                            components.Where(c1 => c1.ComponentId == x.ComponentId).FirstOrDefault(), NavigationContext)
                            {
                                ParentRaiseNavigationChangedCommand = ParentRaiseNavigationChanged
                            })));
                    }
                    // Links the collections. Parts asks OrderLines to remove lines, and OrderLines
                    // hands removed lines back to Parts and re-evaluates select-all.
                    Parts.RaiseParentCommandChanges += RaiseCommandChanges;
                    foreach (var part in Parts)
                    {
                        part.ParentRaiseNavigationChangedCommand += ParentRaiseNavigationChanged;
                    }
                    Parts.RemoveOrderLines += OrderLines.RemoveOrderLines;
                    OrderLines.RemoveParts += Parts.RemoveParts;
                    OrderLines.RemoveParts += SelectAllChangeAction;
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Central refresh, passed as a callback to the child collections and section nodes, and
        /// also raising the base wizard commands. The add-component and catalogue-URL commands are
        /// refreshed where their state changes, and the clear and hierarchy commands have no
        /// predicate.
        /// </summary>
        public void RaiseCommandChanges()
        {
            _addToOrderLinesCommand?.RaiseCanExecuteChanged();
            _addSparePartCommand?.RaiseCanExecuteChanged();
            _addFromCatalogueCommand?.RaiseCanExecuteChanged();
            _removeFromOrderLinesCommand?.RaiseCanExecuteChanged();
            _searchCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        bool CanAddSparePart()
        {
            // Inventory mode only, and needs a lookup component with a non-blank id.
            return ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId) && IsFromInventory;
        }

        void AddSparePart()
        {
            // Re-checks the predicate before opening part creation. The vessel id is an empty
            // string when the wrapper entity is missing, and OnPartAdded receives the created
            // part.
            if (CanAddSparePart())
            {
                if (SharedData != null)
                {
                    CreateNewRequisitionRequestWrapper wrapper = (CreateNewRequisitionRequestWrapper)SharedData;
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreatePart(NavigationContext, wrapper != null && wrapper.Entity != null ? wrapper.Entity.VesselId : "", ComponentLookup.SelectedItem.Entity.ComponentId, OnPartAdded);
                }
            }
        }

        bool CanAddComponent()
        {
            return _canAddComponent;
        }

        /// <summary>
        /// Opens the planned-maintenance system area tree to add a component on the shared vessel.
        /// ParentId carries this step's ID, the same token NavigateAddComponent is registered
        /// under.
        /// </summary>
        void AddComponent()
        {
            if (SharedData != null)
            {
                CreateNewRequisitionRequestWrapper wrapper = (CreateNewRequisitionRequestWrapper)SharedData;
                if (wrapper != null)
                {
                    UserMenuItem vessel = new UserMenuItem
                    {
                        Identifier = wrapper.VesselId,
                        DisplayText = wrapper.VesselName
                    };
                    Dictionary<string, object> parameter = new Dictionary<string, object>
                    {
                        { "SelectedVessel", vessel },
                        { "ParentId", ID },
                        { "CategoryId", null },
                        { "ComponentId", null },
                        { "IsParameterTabVisibleKey", false },
                        { "ParentComponentIdKey", null },
                        { "IsComponentView", true },
                        { "IsAdd", true },
                        {"ShowMasterTree",false },
                        {"SystemAreaOriginModule",VesselModules.Purchasing.GetKeyValue() }
                    };
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateComponentCategorySystemAreaTree(NavigationContext, parameter);
                }
            }
        }


        bool CanAddFromCatalogue()
        {
            // Same test as CanSearchParts: a lookup component with a non-blank id.
            return ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId);
        }

        void AddFromCatalogue()
        {
            if (SharedData != null)
            {
                CreateNewRequisitionRequestWrapper wrapper = (CreateNewRequisitionRequestWrapper)SharedData;
                // The component comes from the wrapper, so SelectedComponentChanged must have
                // stored it. The catalogue id and currency are fixed values.
                OrderLineParameters parameter = new OrderLineParameters
                {
                    VesselId = ((CreateNewRequisitionRequestWrapper)SharedData).VesselId,
                    ComponentId = ((CreateNewRequisitionRequestWrapper)SharedData).SelectedComponentDetails.ComponentId,
                    CatalogueIds = new List<AvailableCatalogResponse>
                    {
                        new AvailableCatalogResponse
                        {
                            CatId="VGRP00000037"
                        }
                    },
                    CurrencyName = "EUR"
                };

                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddFromCatalogueView(NavigationContext, parameter);

            }
        }

        /// <summary>
        /// Messenger handler that opens add or edit component for the chosen category and parent
        /// component on the shared vessel.
        /// </summary>
        void NavigateAddComponent(ComponentCategoryTreeResponseViewModel selectedCategoryComponent)
        {
            if (SharedData != null)
            {
                CreateNewRequisitionRequestWrapper wrapper = (CreateNewRequisitionRequestWrapper)SharedData;
                if (wrapper != null)
                {
                    UserMenuItem vessel = new UserMenuItem
                    {
                        Identifier = wrapper.VesselId,
                        DisplayText = wrapper.VesselName
                    };
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditComponent(ID, selectedCategoryComponent.CategoryId, null, selectedCategoryComponent.ParentComponentId, vessel, null, false, false, false, null);
                }
            }
        }

        public void ParentRaiseNavigationChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Adds the validation rules for this step.
        /// </summary>
        private void AddValidationRules()
        {
            // The component rule depends on the mode. Inventory mode needs the lookup's component
            // id, and catalogue mode needs SelectedComponent. Both rules are keyed by property
            // name.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedComponentDetails), () =>
            {
                if (IsFromInventory && SelectedComponentDetails == null)
                {
                    return "Component is mandatory.";
                }
                else if (!IsFromInventory && SelectedComponent==null)
                {
                    return "Component is mandatory.";
                }
                return null;
            });
            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedCatalogue), () =>
            {
                if (!IsFromInventory && SelectedCatalogue == null)
                {
                    return "Catalogue cannot be balnk";
                }
                return null;
            });
        }

        /// <summary>
        /// Handler for the loader's OnRefreshComplete. It rebuilds PartList from the loaded items
        /// minus those already in OrderLines, matched by CidId. For example, with A, B and C loaded
        /// and A already ordered, PartList shows B and C, and A is also removed from the loader.
        /// </summary>
        private void CataloguePartListLoaded()
        {
            if (_cataloguePartList.Any())
            {
                PartList.CleanupItems();
                PartList.Clear();
                if (OrderLines != null && OrderLines.Any())
                {
                    var alreadyPresentList = _cataloguePartList.Where(y => OrderLines.Any(x => x.CidId == y.CidId)).ToList();
                    if (alreadyPresentList != null && alreadyPresentList.Any())
                    {
                        _cataloguePartList.RemoveRange(alreadyPresentList);
                    }
                }
                PartList.AddRange(AddPartFromCatalogue(_cataloguePartList.ToList()));
                
                PartList.RemoveOrderLines += OrderLines.RemoveOrderLines;
                PartList.RemoveOrderLines += SelectAllChangeAction;
                OrderLines.RemoveParts += PartList.RemoveParts;
                OrderLines.RemoveParts += SelectAllChangeAction;
                PartList.RaiseParentCommandChanges += RaiseCommandChanges;
            }
            RaisePropertyChanged(() => PartListCount);
            // Runs even when nothing was loaded, matching the AddIsBusy made before each
            // GetCatalogItems call.
            RemoveIsBusy();

        }
        #endregion

        #region Overide method
        /// <summary>
        /// Both &amp;= and &amp; evaluate both sides, so every line's Validate runs even after one
        /// fails, and base.Validate always runs. With no lines the step fails and alerts the user.
        /// </summary>
        public override bool Validate()
        {
            bool validate = false;
            if (OrderLines != null && OrderLines.Any())
            {
                bool i = true;
                foreach (var line in OrderLines)
                {
                    i &= line.Validate();
                }
                validate = i;
                if (!validate)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Quantity requested should be greater than zero for all order line.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Add at least one order line.");
            }
            return validate & base.Validate();
        }

        public override bool CanGoNext()
        {
            // Blocks only while busy. The step's rules are checked in Validate.
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        /// <summary>
        /// Copies the step into the wrapper. It replaces the wrapper's OrderLines with the current
        /// lines. In catalogue mode it also stamps SelectedComponent onto every line and rebuilds
        /// CatalogueOrderLine. Then it rebuilds the request's OrderLineDetails. item.Entity is used
        /// without a null check.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null)
            {
                CreateNewRequisitionRequestWrapper item = (CreateNewRequisitionRequestWrapper)SharedData;

                if (item.Entity.OrderLineDetails != null)
                {
                    item.Entity.OrderLineDetails.Clear();
                }
                else
                {
                    item.Entity.OrderLineDetails = new List<CreateRequisitionLineDetails>();
                }

                if (item.OrderLines != null)
                {
                    foreach (var line in item.OrderLines)
                    {
                        line.ClearIsDirty();
                    }
                    item.OrderLines.Clear();
                    item.OrderLines.ClearIsDirty();
                }
                else
                {
                    item.OrderLines = new OrderLinesCollectionViewModel(NavigationContext,"","");
                }
                item.OrderLines.AddRange(OrderLines);

                if (item.OrderLines.Any() && SelectedComponent != null && !IsFromInventory)
                {
                    item.OrderLines.ToList().ForEach(x => { x.ComponentId = SelectedComponent.Identifier; x.ComponentDetails = new ComponentDetailViewModelWrapper(new ComponentDetail { ComponentId = SelectedComponent.Identifier, ComponentName = SelectedComponent.Description }, NavigationContext);  x.Component = new ComponentDetail { ComponentId = SelectedComponent.Identifier, ComponentName = SelectedComponent.Description }; });
                }

                if (!IsFromInventory)
                {
                    if (item.CatalogueOrderLine == null)
                    {
                        item.CatalogueOrderLine = new List<CatalogueDetailsResponseViewModel>();
                    }
                    else if (item.CatalogueOrderLine != null)
                    {
                        foreach (var line in item.CatalogueOrderLine)
                        {
                            line.ClearIsDirty();
                        }
                        item.CatalogueOrderLine.Clear();
                    }
                    item.CatalogueOrderLine.AddRange(OrderLines.Select(x => new CatalogueDetailsResponseViewModel(new CatalogueDetailsResponse()
                    {
                        CidId = x.CidId,
                        PartName = x.PartName,
                        MakerReferenceNumber = x.MakersReference,
                        DrawingPosition = x.DrawingPosition,
                        PlateSheetNumber=x.PlateSheetNumber,
                        UnitOfMeasurement = x.UnitOfMeasurement,
                        VivId = x.VesselInventoryId ,                                              
                    }, NavigationContext)));
                }

                foreach (var line in OrderLines)
                {
                    item.Entity.OrderLineDetails.Add(new CreateRequisitionLineDetails
                    {
                        QuantityRequired = line != null && line.QuantityRequired.HasValue ? line.QuantityRequired.Value : 0,
                        VesselInventoryId = line != null && line.Entity != null ? line.Entity.VesselInventoryId : "",
                        EquipmentId = (IsFromInventory ? line != null && line.Entity != null && line.Entity.Component != null ? line.Entity.Component.ComponentId : "" : SelectedComponent != null ? SelectedComponent.Identifier : null),
                    });
                }

                // The lookup's component takes priority. Only without it does catalogue mode fall
                // back to SelectedComponent. In both cases a blank catalogue id becomes null.
                if (ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null)
                {
                    item.EquipmentId = ComponentLookup.SelectedItem.Entity.ComponentId;
                    item.CatalogId = SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatId) ? SelectedCatalogue.CatId : null;
                }
                else if (!IsFromInventory)
                {
                    item.EquipmentId = SelectedComponent != null ? SelectedComponent.Identifier : null;
                    item.CatalogId = SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatId) ? SelectedCatalogue.CatId : null;
                }
                item.IsFromInventory = IsFromInventory;
            }
        }


        public override bool CanGoBack()
        {
            return NavigationContext != null;
        }

        /// <summary>
        /// Saves only the order line collection on the way back. OrderLineDetails and
        /// CatalogueOrderLine are built only by GoNext.
        /// </summary>
        public override void GoBack()
        {
            if (SharedData != null)
            {
                if (((CreateNewRequisitionRequestWrapper)SharedData).OrderLines != null)
                {
                    foreach (var line in ((CreateNewRequisitionRequestWrapper)SharedData).OrderLines)
                    {
                        line.ClearIsDirty();
                    }
                    ((CreateNewRequisitionRequestWrapper)SharedData).OrderLines.Clear();
                    ((CreateNewRequisitionRequestWrapper)SharedData).OrderLines.ClearIsDirty();
                }
                else
                {
                    ((CreateNewRequisitionRequestWrapper)SharedData).OrderLines = new OrderLinesCollectionViewModel(NavigationContext,"","");
                }
                ((CreateNewRequisitionRequestWrapper)SharedData).OrderLines.AddRange(OrderLines);

            }
        }
        /// <summary>
        /// Runs each time the step is shown. When the shared vessel differs from the lookup's,
        /// order lines, parts, the wrapper's lines, the lookup selection and the catalogue loader
        /// are all reset, so nothing tied to the previous vessel remains.
        /// </summary>
        protected override void OnSelected()
        {
            if (SharedData != null)
            {
                if (ComponentLookup != null)
                {
                    if (ComponentLookup.VesselId != ((CreateNewRequisitionRequestWrapper)SharedData).VesselId)
                    {
                        if (OrderLines != null && OrderLines.Any())
                        {
                            foreach (var line in OrderLines)
                            {
                                line.Cleanup();
                            }
                            OrderLines.Clear();
                            OrderLines.ClearIsDirty();
                        }
                        if (Parts != null && Parts.Any())
                        {
                            foreach (var part in Parts)
                            {
                                part.Cleanup();
                            }
                            Parts.Clear();
                            Parts.ClearIsDirty();
                        }
                        if (((CreateNewRequisitionRequestWrapper)SharedData).OrderLines != null && ((CreateNewRequisitionRequestWrapper)SharedData).OrderLines.Any())
                        {
                            foreach (var line in ((CreateNewRequisitionRequestWrapper)SharedData).OrderLines)
                            {
                                line.Cleanup();
                            }
                            ((CreateNewRequisitionRequestWrapper)SharedData).OrderLines.Clear();
                            ((CreateNewRequisitionRequestWrapper)SharedData).OrderLines.ClearIsDirty();
                        }
                        ComponentLookup.SelectedItem = null;
                        ComponentLookup.VesselId = ((CreateNewRequisitionRequestWrapper)SharedData).VesselId;
                        if (_cataloguePartList != null)
                        {
                            _cataloguePartList.OnRefreshComplete -= CataloguePartListLoaded;
                            _cataloguePartList.Cleanup();
                            _cataloguePartList = null;
                        }

                    }
                }
                else
                {
                    ComponentLookup = new RequisitionComponentLookupControlViewModel(NavigationContext, ((CreateNewRequisitionRequestWrapper)SharedData).VesselId, new ComponentDetail(), SelectedItemChanged);
                }
                // In inventory mode, with nothing chosen and a non-marketplace order type, the
                // component search opens automatically. Its result comes back through
                // ComponentSelected.
                if (ComponentLookup != null && ComponentLookup.SelectedItem == null && SelectedComponent == null && IsFromInventory && ((CreateNewRequisitionRequestWrapper)SharedData).SelectedOrderType != PurchaseOrderType.VendorCloudMarketPlace)
                {
                    VMService.ModuleNavigationService.Purchasing.NavigateNewSearchComponent(NavigationContext, ((CreateNewRequisitionRequestWrapper)SharedData).VesselId, ((CreateNewRequisitionRequestWrapper)SharedData).SelectedOrderType.Value,ComponentSelected,((CreateNewRequisitionRequestWrapper)SharedData).IsMarketplace, ((CreateNewRequisitionRequestWrapper)SharedData).MarketPlaceActivatedText);
                }

                // The catalogue loader is created on first display and again after a vessel
                // change, because it needs the vessel id from the shared data.
                if (_cataloguePartList == null)
                {
                    _cataloguePartList = new CatalogueDetailsScrollCollectionViewModel(NavigationContext, ((CreateNewRequisitionRequestWrapper)SharedData).VesselId);
                    _cataloguePartList.OnRefreshComplete += CataloguePartListLoaded;
                }
                // When the wrapper's CanOrderRemove is set, the current source list and the order
                // lines are emptied. Catalogue mode also clears and hides the section tree and
                // closes the system area tree.
                if (((CreateNewRequisitionRequestWrapper)SharedData).CanOrderRemove)
                {
                    if (IsFromInventory)
                    {
                        Parts?.Clear();
                    }
                    else
                    {
                        PartList?.Clear();
                        SectionsGroupTree?.Clear();
                        IsSectionGroupBoxVisible = false;
                        IsSystemAreaTreeOpen = false;
                    }

                    OrderLines?.Clear();
                }
            }
        }

        /// <summary>
        /// Clears the dirty flags of every order line, part and component wrapper, and of the
        /// collections, before the base step clears its own.
        /// </summary>
        public override void ClearStepIsDirty()
        {

            if (OrderLines != null)
            {
                if (OrderLines.Any())
                {
                    foreach (var line in OrderLines)
                    {
                        line.ClearIsDirty();
                    }
                }
                OrderLines.ClearIsDirty();
            }
            if (Parts != null)
            {
                if (Parts.Any())
                {
                    foreach (var line in Parts)
                    {
                        line.ClearIsDirty();
                    }
                }
                Parts.ClearIsDirty();
            }
            if(components!=null)
            {
                foreach (var component in components)
                {
                    component.ClearIsDirty();
                }
            }
            base.ClearStepIsDirty();
        }

        /// <summary>
        /// Handles the component search result. It sets both the catalogue-mode SelectedComponent
        /// and the lookup, then waits for the part list. When the result carries an inventory id,
        /// the matching parts go straight into OrderLines.
        /// </summary>
        private async void ComponentSelected(ComponentSearchResponseViewModel selectedItem)
        {
            SelectedComponent = new Lookup()
            {
                Identifier = selectedItem.ComponentId,
                Description = selectedItem.ComponentName
            };
            ComponentLookup.SelectedItem = new BaseScrollItem<ComponentDetail>()
            {
                Entity = new ComponentDetail
                {
                    ComponentId = selectedItem.ComponentId,
                    ComponentName = selectedItem.ComponentName
                }
            };
            await RefreshSparePartList();
            if (!string.IsNullOrWhiteSpace(selectedItem.InventoryId))
            {
                if (Parts != null && Parts.Any())
                {
                    var item = Parts.Where(x => x.VesselInventoryId == selectedItem.InventoryId);
                    AddToOrderLines(item);
                }
            }
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Unregisters the messenger handlers first, then detaches the OrderLines and Parts links
        /// before cleaning them up and nulling them. Commands are nulled so any later access builds
        /// new ones. The loader, part list, section tree and remaining references are released
        /// last, before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<ComponentCategoryTreeResponseViewModel>(this, ID, NavigateAddComponent);
            Messenger.Default.Unregister<object>(this, ID + HierarchySelection.Hierarchy.GetDescription(), RecieveObject);
            if (OrderLines != null)
            {
                if (Parts != null && OrderLines.RemoveParts != null)
                {
                    OrderLines.RemoveParts -= Parts.RemoveParts;
                }
                if (OrderLines.RaiseParentCommandChanges != null)
                {
                    OrderLines.RaiseParentCommandChanges -= RaiseCommandChanges;
                }
                OrderLines.Cleanup();
                OrderLines.CleanupItems();
            }
            if (Parts != null)
            {
                if (OrderLines != null && Parts.RemoveOrderLines != null)
                {
                    Parts.RemoveOrderLines -= OrderLines.RemoveOrderLines;
                }
                if (Parts.RaiseParentCommandChanges != null)
                {
                    Parts.RaiseParentCommandChanges -= RaiseCommandChanges;
                }

                Parts.Cleanup();
                Parts.CleanupItems();
            }
            Parts = null;
            OrderLines = null;

            if (ComponentLookup != null)
            {
                ComponentLookup.Cleanup();
                ComponentLookup = null;
            }
            _addSparePartCommand = null;
            _addToOrderLinesCommand = null;
            _removeFromOrderLinesCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _addComponentCommand = null;
            _addFromCatalogueCommand = null;
            _navigatToCatalogueURLCommand = null;
            _hierarchyExplorerCommand = null;
            if (components != null)
            {
                foreach (var component in components)
                {
                    component.Cleanup();
                }
                components.Clear();
                components = null;
            }
            if(_selectedCatalogue!=null)
            {
                _selectedCatalogue.Cleanup();
                _selectedCatalogue = null;
            }
            if (_cataloguePartList != null)
            {
                _cataloguePartList.OnRefreshComplete -= CataloguePartListLoaded;
                _cataloguePartList.Cleanup();
                _cataloguePartList = null;
            }
            if (_partList != null)
            {
                _partList.RaiseParentCommandChanges -= RaiseCommandChanges;
                _partList.Cleanup();
                _partList = null;
            }
            if (_sectionsGroupTree != null)
            {
                _sectionsGroupTree.Cleanup();
                _sectionsGroupTree = null;
            }
            if (_selectedSectionGroup != null)
            {
                _selectedSectionGroup.Cleanup();
                _selectedSectionGroup = null;
            }
            if(_mappedComponent!=null)
            {
                _mappedComponent.Clear();
                _mappedComponent = null;
            }
            if(_selectedComponent!=null)
            {
                _mappedComponent = null;
            }
            base.Cleanup();
        }


        #endregion

    }
}

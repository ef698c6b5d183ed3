/*
 * Builds requisition order lines in a wizard step, taking them either from a vessel's spare-part
 * inventory for a chosen component or from the sections of a catalogue. In inventory mode, parts
 * for the component picked in ComponentLookup are searched into Parts. In catalogue mode, mapped
 * components and a section tree load first, and PartList is then filled from _cataloguePartList
 * each time that collection reports a finished refresh. The add and remove commands move selected
 * items between the active source list and OrderLines, and cross-subscribed events let each
 * collection drop items from the other. OnSelected prepares the step on entry, GoNext and GoBack
 * copy OrderLines into the shared requisition wrapper, and Cleanup unhooks everything.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.DataServices;
using static EvraTo.Framework.Purchasing.Messages;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.CreateRequisition
{
    /// <summary>
    /// Every method reaches the wizard's shared state through SharedData, cast to
    /// CreatePurchBasketRequisitionRequestWrapper. That wrapper carries the vessel, the basket's
    /// inventory details and the chosen component, and it receives the finished order lines.
    /// IsFromInventory picks which source list (Parts or PartList) the commands and validation
    /// rules work on.
    /// </summary>
    public class SelectPurchBasketRequisitionOrderLinesViewModel : WizardStepViewModel
    {
        /// <summary>
        /// Starts open. OnSelected closes it only in catalogue mode, when the requisition allows
        /// order removal.
        /// </summary>
        private bool _isSystemAreaTreeOpen = true;

        #region Constructor
        /// <summary>
        /// The order matters here. ComponentLookup starts with a null vessel id, so the first
        /// OnSelected sees a vessel mismatch and assigns the real vessel. IsFromInventory is set
        /// before OrderLines exists, so its setter takes the branch that asks no question.
        /// </summary>
        public SelectPurchBasketRequisitionOrderLinesViewModel(INavigationContext context, CreatePurchBasketRequisitionRequestWrapper requisition, Action raiseCommandChangesAction)
            : base(context, "Add Order Lines", raiseCommandChangesAction, requisition)
        {
            // The token is this step's ID, so only component-category messages sent with that ID
            // reach NavigateAddComponent.
            Messenger.Default.Register<ComponentCategoryTreeResponseViewModel>(this, this.ID, NavigateAddComponent);
            // The call is not awaited, so the constructor does not wait for the permission lookup.
            // IsAddComponentVisible stays false until the call completes.
            _ = CreateAddComponentGroupMenuAsync();

            ComponentLookup = new ComponentLookupControlViewModel(NavigationContext, null, new ComponentDetail(), SelectedItemChanged);
            ComponentLookup.CollectionChanged += ComponentLookup_CollectionChanged;

            // The token joins this step's ID with the description of HierarchySelection.Component.
            // Only objects sent under that combined token reach RecieveObject, and
            // HierarchyExplorer hands the same ID and selection to the explorer it opens.
            Messenger.Default.Register<object>(this, this.ID + EnumsHelper.GetDescription(HierarchySelection.Component), RecieveObject);
            AddValidationRules();
            // Parts holds inventory search results for the chosen component. PartList, created two
            // lines below, holds catalogue items. The two collections are never mixed.
            Parts = new PartsCollectionViewModel(context);
            SectionsGroupTree = new SpecialisedObservableCollection<SectionsGroupTreeViewModel>();
            PartList = new PartsCollectionViewModel(NavigationContext);
            // At this point OrderLines is still null, so the setter skips the dialog. It moves the
            // value from false to true, clears the empty Parts and finds no order lines to clear.
            IsFromInventory = true;

            OrderLines = new OrderLinesCollectionViewModel(NavigationContext, "", "");
            // Changes inside the order-line collection, such as edited quantities, come back here
            // so that command availability and wizard navigation are evaluated again.
            OrderLines.RaiseParentCommandChanges += RaiseCommandChanges;
        }

        /// <summary>
        /// [DESIGN TIME]
        /// </summary>
        public SelectPurchBasketRequisitionOrderLinesViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "Add Order Lines")
        {
            // Sample data is built only inside the designer. At run time this constructor leaves
            // every collection unset.
            if (IsInDesignMode)
            {
                Random rm = new Random();
                List<PartSearchResponse> servers = new List<PartSearchResponse>();
                int count = rm.Next(10, 40);
                ComponentDetail com = new ComponentDetail()
                {
                    ComponentName = $"Component 1",
                    Maker = $"Company 12",
                    SerialNumber = $"{rm.Next(100, 800)}",
                    ComponentNotes = $"Comments 30",
                    ComponentType = ((char)rm.Next(65, 90)).ToString() + rm.Next(101, 300) + ((char)rm.Next(65, 90)).ToString(),
                    DesignType = $"Designer {rm.Next(10, 30)}",
                    IsCriticalComponent = true,
                };
                for (int i = 0; i < count; i++)
                {
                    servers.Add(new PartSearchResponse()
                    {
                        Comment = (i % 4 == 0 ? $"Notes {rm.Next(10, 50)}" : null),
                        DrawingPosition = $"Drawing Position {rm.Next(10, 99)}",
                        MakersReference = $"MakerRef{rm.Next(2, 10)}",
                        PartId = $"Part {rm.Next(2, 100)}",
                        RecommendedQuantity = rm.Next(1, 20),
                        UnitOfMeasurement = $"{rm.Next(2, 100)}",
                        VesselInventoryId = $"Ves Inventory {rm.Next(2, 100)}",
                        PartName = $"Part {rm.Next(2, 100)}",
                    });
                }
                if (servers != null)
                {
                    if (OrderLines != null && OrderLines.Any())
                    {
                        ComponentDetailViewModelWrapper componentWrapper = new ComponentDetailViewModelWrapper(com, NavigationContext);
                    }
                }
                // The designer needs a requisition with at least one catalogue in CatalogueIds so
                // that bindings on the catalogue picker have something to show.
                SharedData = new CreatePurchBasketRequisitionRequestWrapper(new CreateRequisitionRequest(), Common.Services.Default.NavigationContext.DesignContext(), false, null);
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).CatalogueIds = new List<AvailableCatalogResponseViewModel> { new AvailableCatalogResponseViewModel(new AvailableCatalogResponse { CatId = "GLAS00000001", CatalogName = "Sample Product List - 2019", FromDate = DateTime.Now.AddMonths(-6), ToDate = DateTime.Now.AddMonths(6), CatalogURL = "https://www.catalogue.example", IsContracted = true }, Common.Services.Default.NavigationContext.DesignContext()) };
                // The backing field is written directly, which bypasses the setter's confirmation
                // and RefreshCatalogues. The change notification is then raised by hand so the
                // designer shows the selection.
                _selectedCatalogue = ((CreatePurchBasketRequisitionRequestWrapper)SharedData).CatalogueIds.FirstOrDefault();
                this.RaisePropertyChanged(() => SelectedCatalogue);
            }
        }
        #endregion

        #region Fields

        /// <summary>
        /// Created once in OnSelected for the requisition's vessel. It fetches catalogue items by
        /// catalogue and section, and its OnRefreshComplete event drives CataloguePartListLoaded,
        /// which copies the items into PartList.
        /// </summary>
        private CatalogueDetailsScrollCollectionViewModel _cataloguePartList;//Seleted Catalogue Part

        /// <summary>
        /// Set only inside the confirmed branch of the IsFromInventory dialog, while the value is
        /// being applied, so that a re-entrant assignment skips the question.
        /// </summary>
        private bool _isDialogBoxOpen;
        /// <summary>
        /// Holds one wrapper per distinct component found by the last part search. Every part of
        /// that component shares the same wrapper. The list is rebuilt on each search and cleaned
        /// up in Cleanup.
        /// </summary>
        private List<ComponentDetailViewModelWrapper> components;
        private ComponentLookupControlViewModel _componentLookup;
        private bool _isSelectAll;
        #endregion

        #region Properties

        /// <summary>
        /// Drives the "select all" check box for catalogue items. The setter selects or clears
        /// items only when the value actually changes. SelectionChangeAction writes the backing
        /// field directly, so recomputing the box from item states never ticks every item again.
        /// </summary>
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    SelectAllAction();
                }
            }
        }

        public ComponentLookupControlViewModel ComponentLookup
        {
            get { return _componentLookup; }
            // The lookup's selection callback is SelectedItemChanged. Many commands and GoNext
            // read ComponentLookup.SelectedItem.Entity.ComponentId as the current inventory
            // component.
            set { Set(() => ComponentLookup, ref _componentLookup, value); }
        }

        /// <summary>
        /// Collection of parts which can be added to Order Lines
        /// </summary>
        /// 
        private PartsCollectionViewModel _parts;
        public PartsCollectionViewModel Parts
        {
            get { return _parts; }
            set { Set(() => Parts, ref _parts, value); }
        }

        /// <summary>
        /// Collection of parts present in OrderLines
        /// </summary>
        /// 
        private OrderLinesCollectionViewModel _orderLines;
        public OrderLinesCollectionViewModel OrderLines
        {
            get { return _orderLines; }
            set { Set(() => OrderLines, ref _orderLines, value); }
        }

        private string _selectedComponentDetails;
        /// <summary>
        /// Holds only the id of the component chosen in the lookup, or null. The validation rule in
        /// AddValidationRules is keyed on this property's name.
        /// </summary>
        public string SelectedComponentDetails { get { return _selectedComponentDetails; } set { Set(() => SelectedComponentDetails, ref _selectedComponentDetails, value); } }

        private string _partName;
        public string PartName
        {
            get { return _partName; }
            // Part name and maker reference are the free-text filters that RefreshSparePartList
            // sends with the search. Each change refreshes command availability.
            set { if (Set(() => PartName, ref _partName, value)) { RaiseCommandChanges(); } }
        }

        private string _makerReference;
        public string MakerReference
        {
            get { return _makerReference; }
            set { if (Set(() => MakerReference, ref _makerReference, value)) { RaiseCommandChanges(); } }
        }

        private bool _isAddComponentVisible;
        public bool IsAddComponentVisible { get { return _isAddComponentVisible; } set { Set(() => IsAddComponentVisible, ref _isAddComponentVisible, value); } }

        /// <summary>
        /// False until the component lookup first raises CollectionChanged, then true for the rest
        /// of this instance's life. No shown code sets it back to false.
        /// </summary>
        private bool _canAddComponent;

        private bool _isFromInventory;
        /// <summary>
        /// Switches between inventory and catalogue sourcing. Each switch empties the source list
        /// of the mode being entered and the order lines. When order lines already exist, the
        /// switch waits for the user's confirmation.
        /// </summary>
        public bool IsFromInventory
        {
            get { return _isFromInventory; }
            set
            {
                // The question is asked whenever order lines exist, even if the incoming value
                // equals the current one. In that case Set returns false after confirmation and
                // nothing is cleared.
                if (OrderLines != null && OrderLines.Any() && !_isDialogBoxOpen)
                {
                    VMService.DialogService.Confirm("You can pick items either from inventory,search by spares or from catalogue in one requisition.\r\n" +
                            "All the quantity added will be lost if you change selection.\r\n" +
                          "Are you sure you want to continue?", (obj) =>
                          {
                              // A null or false answer counts as declining.
                              if (obj.HasValue && obj.Value)
                              {
                                  _isDialogBoxOpen = true;
                                  if (Set(() => IsFromInventory, ref _isFromInventory, value))
                                  {
                                      // Entering inventory mode empties Parts. Entering catalogue
                                      // mode empties PartList. The order lines are emptied in both
                                      // cases.
                                      if (IsFromInventory)
                                      {
                                          if (Parts != null)
                                          {
                                              Parts.Clear();
                                          }
                                      }
                                      else
                                      {
                                          if (PartList != null)
                                          {
                                              PartList.Clear();
                                          }
                                      }
                                      if (OrderLines != null)
                                      {
                                          OrderLines.Clear();
                                      }
                                  }
                                  // Reset whether or not the value changed, so the next switch
                                  // asks for confirmation again.
                                  _isDialogBoxOpen = false;
                              }
                              else
                              {
                                  RaisePropertyChanged(() => IsFromInventory); //For not selected IsFromInventory RadiobuttonEnable is true and Fromcatalouge CheckBox is false need to toggle
                              }
                          });
                }
                else
                {
                    // With no order lines there is nothing to lose, so the mode changes at once.
                    if (Set(() => IsFromInventory, ref _isFromInventory, value))
                    {
                        if (IsFromInventory)
                        {
                            if (Parts != null)

                            {
                                Parts.Clear();
                            }
                        }
                        else
                        {
                            // In catalogue mode the catalogue, the mapped component and the
                            // section tree have to be chosen again. SelectedCatalogue is assigned
                            // null here; with no order lines, its setter stores the null without
                            // starting a refresh.
                            if (PartList != null)
                            {
                                PartList.Clear();
                            }
                            SelectedCatalogue = null;
                            SelectedComponent = null;
                            SectionsGroupTree.Clear();
                            IsSectionGroupBoxVisible = false;
                            RaiseCommandChanges();
                        }
                        if (OrderLines != null)
                        {
                            OrderLines.Clear();
                        }
                        _isDialogBoxOpen = false;
                    }
                }
            }
        }

        private AvailableCatalogResponseViewModel _selectedCatalogue;
        /// <summary>
        /// Only one catalogue can feed a requisition. Changing it once order lines exist asks
        /// first. A confirmed non-null choice starts RefreshCatalogues, which also clears the order
        /// lines.
        /// </summary>
        public AvailableCatalogResponseViewModel SelectedCatalogue
        {
            get { return _selectedCatalogue; }
            set
            {
                if (OrderLines != null && OrderLines.Any())
                {
                    VMService.DialogService.Confirm("You can pick items from only one catalogue at a time in one rquisition.\r\n" +
                            "All the quantity added will be lost if you change the catalogue selection.\r\n" +
                          "Are you sure you want to continue?", (obj) =>
                          {
                              if (obj.HasValue && obj.Value)
                              {
                                  if (Set(() => SelectedCatalogue, ref _selectedCatalogue, value))
                                  {
                                      // Clearing the selection to null stores the null but loads
                                      // nothing.
                                      if (value != null)
                                      {
                                          _ = RefreshCatalogues();
                                      }
                                  }
                              }
                              else
                              {
                                  // Raising the notification without changing the field makes the
                                  // bound picker show the previous catalogue again.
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
                // This runs on every assignment, even while a confirmation is still pending, so
                // the open-URL command follows whatever SelectedCatalogue holds at that moment.
                _navigatToCatalogueURLCommand?.RaiseCanExecuteChanged();
            }
        }

        private List<Lookup> _mappedComponent;
        /// <summary>
        /// Filled by GetEquipmentsByCatalogId with the components linked to the selected catalogue.
        /// Its first entry becomes SelectedComponent.
        /// </summary>
        public List<Lookup> MappedComponent { get { return _mappedComponent; } set { Set(() => MappedComponent, ref _mappedComponent, value); } }

        private Lookup _selectedComponent;
        /// <summary>
        /// The catalogue-mode component. Its Identifier and Description are stamped onto every
        /// catalogue part in AddPartFromCatalogue and onto every order line in GoNext.
        /// </summary>
        public Lookup SelectedComponent { get { return _selectedComponent; } set { Set(() => SelectedComponent, ref _selectedComponent, value); } }

        public bool IsSystemAreaTreeOpen { get { return _isSystemAreaTreeOpen; } set { Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value); } }

        private SpecialisedObservableCollection<SectionsGroupTreeViewModel> _sectionsGroupTree;
        public SpecialisedObservableCollection<SectionsGroupTreeViewModel> SectionsGroupTree { get { return _sectionsGroupTree; } set { Set(() => SectionsGroupTree, ref _sectionsGroupTree, value); } }

        private SectionsGroupTreeViewModel _selectedSectionGroup;
        /// <summary>
        /// Selecting a section node reloads catalogue items for that section. The loaded items
        /// arrive in PartList through CataloguePartListLoaded.
        /// </summary>
        public SectionsGroupTreeViewModel SelectedSectionGroup
        {
            get { return _selectedSectionGroup; }
            set
            {
                if (Set(() => SelectedSectionGroup, ref _selectedSectionGroup, value))
                {
                    // Items are fetched only when both lists and OrderLines exist and the node has
                    // a non-blank SectionsId. A node with a blank id only empties the lists.
                    if (PartList != null && _cataloguePartList != null && SelectedSectionGroup != null && !string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId) && OrderLines != null)
                    {
                        PartList.CleanupItems();
                        PartList.Clear();
                        _cataloguePartList.CleanupItems();
                        _cataloguePartList.Clear();
                        _cataloguePartList.SectionId = SelectedSectionGroup.SectionsId;
                        // This busy mark is released in CataloguePartListLoaded once the catalogue
                        // collection reports that its refresh is complete.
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
                // These run even when the value did not change, so the count and the commands are
                // refreshed on every assignment.
                RaisePropertyChanged(() => PartListCount);
                RaiseCommandChanges();
            }
        }

        private bool _ssSectionGroupBoxVisible;
        /// <summary>
        /// True only while the selected catalogue has a section tree. RemoveFromOrderLines uses it
        /// to decide whether a removed item goes back to PartList by section.
        /// </summary>
        public bool IsSectionGroupBoxVisible { get { return _ssSectionGroupBoxVisible; } set { Set(() => IsSectionGroupBoxVisible, ref _ssSectionGroupBoxVisible, value); } }

        private PartsCollectionViewModel _partList;
        public PartsCollectionViewModel PartList { get { return _partList; } set { Set(() => PartList, ref _partList, value); } }

        /// <summary>
        /// Count of Items in Part List
        /// </summary>
        public int PartListCount
        {
            // Computed on each read rather than stored. Code that changes PartList raises
            // PropertyChanged for this property by hand.
            get
            {
                return PartList != null ? PartList.ItemsCount : 0;
            }
        }
        private string _marketPlaceItemMappedText;
        /// <summary>
        /// Copied from the requisition at the start of each part search.
        /// </summary>
        public string MarketPlaceItemMappedText { get { return _marketPlaceItemMappedText; } set { Set(() => MarketPlaceItemMappedText, ref _marketPlaceItemMappedText, value); } }
        #endregion

        #region Commands

        private RelayCommand _addSparePartCommand;
        public RelayCommand AddSparePartCommand
        {
            get
            {
                // Commands are created on first read. Cleanup sets the fields to null, so a read
                // after cleanup builds a new command.
                return _addSparePartCommand ?? (_addSparePartCommand = new RelayCommand(AddSparePart, CanAddSparePart));
            }
        }

        private RelayCommand<IEnumerable> _addToOrderLinesCommand;
        public RelayCommand<IEnumerable> AddToOrderLinesCommand
        {
            get
            {
                // The parameter is the set of items selected in the view. CanAddToOrderLines
                // ignores it and looks at SelectedItem of the source list for the active mode.
                return _addToOrderLinesCommand ?? (_addToOrderLinesCommand =
                    new RelayCommand<IEnumerable>(AddToOrderLines, CanAddToOrderLines));
            }
        }

        private RelayCommand<IEnumerable> _removeFromOrderLinesCommand;
        public RelayCommand<IEnumerable> RemoveFromOrderLinesCommand
        {
            get
            {
                return _removeFromOrderLinesCommand ?? (_removeFromOrderLinesCommand =
                    new RelayCommand<IEnumerable>(RemoveFromOrderLines, CanRemoveFromOrderLines));
            }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchParts, CanSearchParts));
            }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearFilters));
            }
        }
        private RelayCommand _addComponentCommand;
        public RelayCommand AddComponentCommand
        {
            get
            {
                return _addComponentCommand ?? (_addComponentCommand = new RelayCommand(AddComponent, CanAddComponent));
            }
        }

        private RelayCommand _addFromCatalogueCommand;
        public RelayCommand AddFromCatalogueCommand
        {
            get
            {
                return _addFromCatalogueCommand ?? (_addFromCatalogueCommand = new RelayCommand(AddFromCatalogue, CanAddFromCatalogue));
            }
        }

        private RelayCommand _navigatToCatalogueURLCommand;
        public RelayCommand NavigatToCatalogueURLCommand
        {
            get
            {
                return _navigatToCatalogueURLCommand ?? (_navigatToCatalogueURLCommand = new RelayCommand(NavigatToCatalogueURL, CanNavigatToCatalogueURL));
            }
        }


        private RelayCommand _hierarchyExplorerCommand;
        public RelayCommand HierarchyExplorerCommand
        {
            get
            {
                return _hierarchyExplorerCommand ?? (_hierarchyExplorerCommand = new RelayCommand(HierarchyExplorer));
            }
        }

        #endregion

        #region Command Actions

        /// <summary>
        /// Accepts the component chosen in the hierarchy explorer. It turns the mapping's PtrId,
        /// name, criticality, maker and position into the lookup's selected item. Objects of any
        /// other type, and null, are ignored.
        /// </summary>
        private void RecieveObject(object recievedObject)
        {
            if (recievedObject != null)
            {
                if (recievedObject is HierarchyExplorerMappingDetailViewModel)
                {
                    HierarchyExplorerMappingDetailViewModel data = recievedObject as HierarchyExplorerMappingDetailViewModel;
                    ComponentLookup.SelectedItem = new BaseScrollItem<ComponentDetail>(new ComponentDetail()
                    {
                        ComponentId = data.PtrId,
                        ComponentName = data.ComponentName,
                        IsCriticalComponent = data.IsCritical,
                        Maker = data.Maker,
                        Position = data.Position
                    }, NavigationContext);
                }
            }
        }

        /// <summary>
        /// Opens the hierarchy explorer for the requisition's vessel, with this step's ID as the
        /// reply target. The current lookup component is passed as the starting point, or null when
        /// none is chosen. The marketplace flag is taken from the requisition.
        /// </summary>
        private void HierarchyExplorer()
        {
            HierarchyExplorerParameter hierarchyExplorerParameter = new HierarchyExplorerParameter((SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselId, (SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselName, ID, HierarchySelection.Component) { PopupOriginModule = VesselModules.V_SHIPS_OFFICE.GetKeyValue() };
            if (ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null)
            {
                hierarchyExplorerParameter.ComponentId = ComponentLookup.SelectedItem.Entity.ComponentId;
            }
            else
            {
                hierarchyExplorerParameter.ComponentId = null;
            }
            hierarchyExplorerParameter.ShowMarketPlaceIcon = (SharedData as CreatePurchBasketRequisitionRequestWrapper).IsMarketplace;

            VMService.ModuleNavigationService.Common.NavigateHierarchyExplorer(NavigationContext, hierarchyExplorerParameter);
        }
        /// <summary>
        /// Implements SelectAllAction
        /// </summary>
        private void SelectAllAction()
        {
            // Only items that are not discontinued get ticked, so discontinued catalogue items can
            // never be selected through select-all.
            if (IsSelectAll)
            {
                PartList.Where(x => !x.IsDiscontinued).ToList().ForEach(obj => obj.IsSelected = true);
                // IsSelectAll is already true here, so Set returns false and the setter does not
                // call SelectAllAction again.
                IsSelectAll = !false;
            }
            else
            {
                // Clearing ticks every item, discontinued ones included.
                PartList.ToList().ForEach(obj =>
                obj.IsSelected = false);
            }
            RaisePropertyChanged(() => IsSelectAll);
            _addSparePartCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Implements SelectionChangeAction
        /// </summary>
        public void SelectionChangeAction()
        {
            // Only catalogue mode has a select-all box. The box is ticked when every selectable
            // item is ticked. For example, with three non-discontinued items of which two are
            // ticked, the box is false; ticking the third makes it true. A discontinued item's
            // state is ignored.
            if (!IsFromInventory)
            {
                if (PartList.Any(x => !x.IsDiscontinued))
                {
                    // The backing field is written instead of the property, so the setter does not
                    // push the recomputed state back onto every item.
                    _isSelectAll = PartList.Where(x => !x.IsDiscontinued).All(obj => obj.IsSelected);
                }
                else
                {
                    // When every item is discontinued, or the list is empty, the box stays clear.
                    _isSelectAll = false;
                }
                RaisePropertyChanged(() => IsSelectAll);
                _addSparePartCommand?.RaiseCanExecuteChanged();
            }
        }

        private bool CanNavigatToCatalogueURL()
        {
            return SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatalogURL);
        }

        private void NavigatToCatalogueURL()
        {
            if (SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatalogURL))
            {
                string webLink = SelectedCatalogue.CatalogURL;

                if (!webLink.StartsWith("http") && !webLink.StartsWith("\\"))
                {
                    webLink = "http://" + webLink;
                }

                // The task is discarded. The UI does not wait for the browser or handler to start.
                _ = StartProcessInBackground(webLink);
            }
        }

        /// <summary>
        /// To avoid the window hanging problem
        /// Process.Start inside of a task, always ensure proper exception handling inside the run method and run the process on a STA thread.
        /// </summary>
        /// <param name="weblink"></param>
        /// <returns></returns>
        private Task<Process> StartProcessInBackground(string weblink)
        {
            // The work runs through Task.Factory.StartNew. When no application is registered for
            // the link, the Win32Exception is swallowed and the task's result is null.
            return Task.Factory.StartNew(() =>
            {
                Process result = null;
                try
                {
                    result = Process.Start(weblink);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    //"No application is associated with the specified file for this operation"
                }
                return result;
            });
        }

        /// <summary>
        /// Reloads everything that depends on the selected catalogue. First, mapped components are
        /// awaited so that SelectedComponent is set before any catalogue item is turned into a
        /// part. Then both item lists are emptied, the catalogue collection is pointed at this
        /// catalogue with no section and no advanced filter, existing order lines are dropped and
        /// the section tree is fetched.
        /// </summary>
        private async Task RefreshCatalogues()
        {
            if (SelectedCatalogue != null)
            {
                await GetEquipmentsByCatalogId();
            }

            PartList.CleanupItems();
            PartList.Clear();
            _cataloguePartList.CleanupItems();
            _cataloguePartList.Clear();
            _cataloguePartList.CatlogueIds = new List<AvailableCatalogResponse> { SelectedCatalogue.Entity };
            _cataloguePartList.SectionId = null;
            _cataloguePartList.IsAdvancedFilterApplied = false;
            ClearOrderline();
            if (_cataloguePartList != null)
            {
                _cataloguePartList.CatlogueIds = new List<AvailableCatalogResponse> { SelectedCatalogue.Entity };
            }
            // The section fetch is not awaited. The tree, or the flat item list when the catalogue
            // has no sections, arrives later.
            _ = GetCatalogueSectionDetail(SelectedCatalogue.CatId);
        }

        /// <summary>
        /// Builds the section tree for a catalogue, or loads every item of the catalogue when it
        /// has no sections.
        /// </summary>
        private async Task GetCatalogueSectionDetail(string catalogueId)
        {
            List<CatalogueSectionDetail> result = null;
            // The previous token is released and a new one is created before the call.
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetCatalogueSectionDetail(catalogueId, cancellationToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                SectionsGroupTree.Clear();
                // The tree has a single root named after the catalogue. Every parent section found
                // becomes a child of that root.
                SectionsGroupTree.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges)
                {
                    SectionsName = SelectedCatalogue.CatalogName,
                    IsExpanded = true,
                });
                IsSectionGroupBoxVisible = true;

                // Rows are sorted by parent section name and then grouped by parent section id.
                // GroupBy keeps the order in which keys first appear, so the groups follow parent
                // name. For example, rows with parents B(2), A(1), A(1) give group 1 and then
                // group 2.
                List<IGrouping<string, CatalogueSectionDetail>> catalogeData = result.OrderBy(y => y.ParentSectionName).GroupBy(x => x.ParentSectionId).ToList();

                if (SectionsGroupTree.FirstOrDefault().ChildSectionGroup == null)
                {
                    SectionsGroupTree.FirstOrDefault().ChildSectionGroup = new SpecialisedObservableCollection<SectionsGroupTreeViewModel>();
                }

                foreach (var record in catalogeData)
                {
                    // Groups with a blank parent id are skipped. Their rows do not appear in the
                    // tree.
                    if (record.Any() && !string.IsNullOrWhiteSpace(record.Key) && result.Any(x => x.ParentSectionId == record.Key))
                    {
                        var data = result.FirstOrDefault(x => x.ParentSectionId == record.Key);
                        SectionsGroupTree.FirstOrDefault()?.ChildSectionGroup?.Add(
                            new SectionsGroupTreeViewModel(RaiseCommandChanges, data.ParentSectionId)
                            {
                                SectionsName = data.ParentSectionName,
                                SectionsId = data.ParentSectionId,
                                IsRootNode = true,
                                ChildSectionGroup = record.Key == "Unassigned" ? new SpecialisedObservableCollection<SectionsGroupTreeViewModel>() : new SpecialisedObservableCollection<SectionsGroupTreeViewModel>(GetSubSectionCategory(result.Where(x => x.ParentSectionId == record.Key).ToList()))
                            }
                            );
                    }
                }

                // Selecting the root runs the SelectedSectionGroup setter, which loads or empties
                // the item lists for that node.
                if (SectionsGroupTree.Any())
                {
                    SelectedSectionGroup = SectionsGroupTree.FirstOrDefault();
                }
            }
            else
            {
                // The busy mark added here is released in CataloguePartListLoaded when the
                // catalogue collection finishes refreshing.
                IsSectionGroupBoxVisible = false;
                AddIsBusy();
                await _cataloguePartList.GetCatalogItems();
            }
        }

        /// <summary>
        /// Makes one tree node per distinct SectionId, taking its name from the first row with that
        /// id. The nodes come out in SectionName order. For example, rows (S1, Pumps), (S2,
        /// Filters), (S1, Pumps) give Filters/S2 and then Pumps/S1.
        /// </summary>
        private List<SectionsGroupTreeViewModel> GetSubSectionCategory(List<CatalogueSectionDetail> sections)
        {
            List<SectionsGroupTreeViewModel> result = new List<SectionsGroupTreeViewModel>();

            var catalogeData = sections.OrderBy(y => y.SectionName).GroupBy(x => x.SectionId).ToList();
            foreach (var record in catalogeData)
            {
                if (record.Any() && sections.Any(x => x.SectionId == record.Key))
                {
                    CatalogueSectionDetail data = sections.FirstOrDefault(x => x.SectionId == record.Key);
                    result.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges, data.SectionId)
                    {
                        SectionsName = data.SectionName,
                        SectionsId = data.SectionId,
                        SectionsParentId = record.Key,
                    });
                }
            }
            return result;
        }

        /// <summary>
        /// Turns catalogue rows into part wrappers that all belong to the catalogue-mode
        /// SelectedComponent. With no such component, or a blank Identifier, the result is an empty
        /// list. VivId fills both PartId and VesselInventoryId, and CidId fills both Comment and
        /// CidId.
        /// </summary>
        private List<PartSearchResponseWrapper> AddPartFromCatalogue(List<CatalogueDetailsResponseViewModel> catalogues)
        {
            List<PartSearchResponseWrapper> PartResult = new List<PartSearchResponseWrapper>();

            if (catalogues != null && SelectedComponent != null && !string.IsNullOrWhiteSpace(SelectedComponent.Identifier))
            {
                PartResult.AddRange(catalogues.Select(x => new PartSearchResponseWrapper(new PartSearchResponse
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

                }, new ComponentDetailViewModelWrapper(new ComponentDetail()
                {
                    ComponentId = SelectedComponent.Identifier,
                    ComponentName = SelectedComponent.Description
                }, NavigationContext), NavigationContext)
                {
                    // CatId, CidId, EttId and SectionId stay on the wrapper. RemoveFromOrderLines
                    // uses SectionId to send items back to the right section, and
                    // CataloguePartListLoaded uses CidId to spot items already ordered.
                    UnitCost = x.UnitCost,
                    IsCatalogueAvailble = true,
                    EttId = x.EttId,
                    CatId = x.CatId,
                    CidId = x.CidId,
                    IsDiscontinued = x.IsDiscontinued,
                    PlateSheetNumber = x.PlateSheetNumber,
                    OnJobSelected = SelectionChangeAction,
                    SectionId = x.SectionId,
                }));
                // OnInitialised is called only after every property above has been set by the
                // initializer.
                PartResult.ForEach(x => x.OnInitialised());
            }
            return PartResult;
        }

        /// <summary>
        /// Only the first change does anything. It turns the flag on and lets AddComponentCommand
        /// re-evaluate its CanExecute.
        /// </summary>
        void ComponentLookup_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!_canAddComponent)
            {
                _canAddComponent = true;
                AddComponentCommand?.RaiseCanExecuteChanged();
            }
        }

        private async Task CreateAddComponentGroupMenuAsync()
        {
            // Permissions for the planned-maintenance area are fetched with a fresh cancellation
            // token.
            var plannedMaintenancePermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("PlannedMaintenance", CreateCurrentCancelationToken());
            // The add-component button is shown only when a permission entry matches the fixed
            // control id and grants access. Both sides are upper-cased, so the comparison ignores
            // case.
            IsAddComponentVisible = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "E7B04859-FBF8-4E27-8465-51CE92AB7B5A".ToUpper() && x.Permission);
        }

        private void SearchParts()
        {
            // The search is not awaited. Parts refill when the request completes.
            _ = RefreshSparePartList();
        }

        private bool CanSearchParts()
        {
            // A search needs a lookup component with a non-blank id. The search itself filters on
            // the requisition's SelectedComponentDetails, which SelectedComponentChanged keeps in
            // step with the lookup.
            return ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null
                    && !string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId);
        }

        /// <summary>
        /// Resets the filters to their starting state. Both setters used here ask for confirmation
        /// when order lines exist, so clearing with lines present can show two dialogs, and
        /// declining keeps those lines.
        /// </summary>
        private void ClearFilters()
        {
            PartName = null;
            MakerReference = null;
            if (ComponentLookup != null)
            {
                if (ComponentLookup.SelectedItem != null)
                {
                    // The old selection is cleaned up before it is dropped, so its resources are
                    // released.
                    ComponentLookup.SelectedItem.Cleanup();
                }
                ComponentLookup.SelectedItem = null;
            }
            IsFromInventory = true;
            SelectedCatalogue = null;
        }

        /// <summary>
        /// Part can be removed from OrderLine to Parts
        /// </summary>
        /// <param name="selectedOrderLines">Selected part view models</param>
        private bool CanRemoveFromOrderLines(IEnumerable selectedOrderLines)
        {
            // Enabled by the collection's SelectedItem rather than by the passed parameter.
            return OrderLines != null && OrderLines.SelectedItem != null;
        }

        /// <summary>
        /// Sends removed order lines back to the source list of the current mode. In inventory mode
        /// they return to Parts. In catalogue mode, when a section tree is shown, only lines that
        /// belong to the selected section are added back to PartList. All selected lines are then
        /// removed from PartList's order-line tracking either way.
        /// </summary>
        private void RemoveFromOrderLines(IEnumerable selectedOrderLines)
        {
            {
                if (Parts != null && selectedOrderLines != null && IsFromInventory)
                {
                    Parts.AddParts(selectedOrderLines);
                }
                else
                {
                    if (IsSectionGroupBoxVisible)
                    {
                        if (SelectedSectionGroup != null && !string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId))
                        {
                            List<PartSearchResponseWrapper> removedPartsBytreeView = selectedOrderLines.OfType<PartSearchResponseWrapper>().ToList();
                            // The "Unassigned" node takes back only lines whose SectionId is
                            // blank.
                            if (SelectedSectionGroup.SectionsId == "Unassigned")
                            {
                                PartList.AddPartsWithoutRaise(removedPartsBytreeView.Where(x => string.IsNullOrWhiteSpace(x.SectionId)).ToList());
                            }
                            else
                            {
                                // A section accepts its own id and the ids of its direct children.
                                // For example, with S1 selected and child S1a, removed lines in
                                // S1a and S9 give back only the S1a line. Lines from other
                                // sections are not re-listed until their own section is opened.
                                List<string> subSections = new List<string>();
                                if (!string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId))
                                {
                                    subSections.Add(SelectedSectionGroup.SectionsId);
                                }
                                if (SelectedSectionGroup.ChildSectionGroup != null && SelectedSectionGroup.ChildSectionGroup.Any(x => !string.IsNullOrWhiteSpace(x.SectionsId)))
                                {
                                    subSections.AddRange(SelectedSectionGroup.ChildSectionGroup.Where(x => !string.IsNullOrWhiteSpace(x.SectionsId))
                                        .Select(y => y.SectionsId).ToList());
                                }
                                if (subSections != null && subSections.Any())
                                {
                                    PartList.AddPartsWithoutRaise(removedPartsBytreeView.Where(x => subSections.Contains(x.SectionId)));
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
                        // Without a section tree every removed line goes back to PartList.
                        PartList.AddParts(selectedOrderLines);
                    }
                }

                if (OrderLines != null)
                {
                    // The selection is cleared so the remove command turns off until the user
                    // selects again.
                    OrderLines.SelectedItem = null;
                }
                RaisePropertyChanged(() => PartListCount);
            }
        }

        /// <summary>
        /// On Component Selection Change, generate part items
        /// </summary>
        /// <param name="selectedItem"></param>
        private void SelectedItemChanged(BaseScrollItem<ComponentDetail> selectedItem)
        {
            // Fired by the component lookup. It records the component id, then either adopts the
            // new component or asks before changing the component of a requisition that already
            // has lines. The step is marked dirty in every case.
            SelectedComponentDetails = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.ComponentId : null;
            if (SharedData != null)
            {
                CreatePurchBasketRequisitionRequestWrapper requisition = (SharedData as CreatePurchBasketRequisitionRequestWrapper);

                // If compoments are chosen for requisition
                if (OrderLines != null && OrderLines.Any()
                    && (requisition != null && requisition.SelectedComponentDetails != null)
                    && !string.IsNullOrWhiteSpace(requisition.SelectedComponentDetails.ComponentId)
                    && ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null
                    && !string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId))
                {
                    if (requisition.SelectedComponentDetails.ComponentId != ComponentLookup.SelectedItem.Entity.ComponentId)
                    {
                        ChangeComponent();
                    }
                }
                else
                {
                    // With no order lines, or with no component on either side, the new component
                    // is taken straight away.
                    SelectedComponentChanged();
                }
                RaiseCommandChanges();
            }
            AddIsDirty();
        }

        /// <summary>
        /// Loads the components linked to the selected catalogue for the requisition's vessel. The
        /// request carries no system-area filter.
        /// </summary>
        private async Task GetEquipmentsByCatalogId()
        {
            AddIsBusy();
            AvailableCatalogRequest request = new AvailableCatalogRequest
            {
                VesselId = (SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselId,
                CatalogId = SelectedCatalogue.CatId,
                SystemAreaId = null,
                TopSystemAreaId = string.Empty,
                //This parameter is no longer used by newer releases; the purpose code is kept as a work around to avoid backend code impact.
                CatalogueType = (SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderType == PurchaseOrderType.StoreInventory ?
                EnumsHelper.GetDescription(PurchaseOrderType.StockOrder) : EnumsHelper.GetDescription((SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderType),
            };

            try
            {
                MappedComponent = await VMService.DataService.PurchasingDataserviceAPI.GetEquipmentsByCatalogId(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Only a non-empty result replaces SelectedComponent. Otherwise the previous component
            // stays.
            if (MappedComponent != null && MappedComponent.Any())
            {
                SelectedComponent = MappedComponent.FirstOrDefault();
            }
        }
        /// <summary>
        /// The answer goes to ConfirmChangeComponent.
        /// </summary>
        private void ChangeComponent()
        {
            VMService.DialogService.Confirm("Are you sure you want to change selected component?\nOn changing component, selected order lines will get removed.", ConfirmChangeComponent);
        }
        /// <summary>
        /// The answer is stored on the requisition as IsComponentChanged, and a null answer counts
        /// as false. A yes drops all order lines and adopts the lookup's component. A no puts the
        /// requisition's previous component back into the lookup.
        /// </summary>
        private void ConfirmChangeComponent(bool? confirm)
        {
            if (SharedData != null)
            {
                CreatePurchBasketRequisitionRequestWrapper requisition = (SharedData as CreatePurchBasketRequisitionRequestWrapper);
                requisition.IsComponentChanged = confirm.HasValue && confirm.Value;
                if (requisition.IsComponentChanged)
                {
                    ClearOrderline();
                    SelectedComponentChanged();
                }
                else
                {
                    ComponentLookup.SelectedItem = new BaseScrollItem<ComponentDetail>(requisition.SelectedComponentDetails);
                }
            }
        }

        /// <summary>
        /// Empties all three places that hold lines: this step's OrderLines, the requisition's
        /// OrderLines and its CatalogueOrderLine list. Each line's dirty or busy mark is cleared
        /// before its collection is emptied.
        /// </summary>
        private void ClearOrderline()
        {
            if (OrderLines != null && OrderLines.Any())
            {
                foreach (PartSearchResponseWrapper line in OrderLines)
                {
                    line.ClearIsDirty();
                }
                OrderLines.Clear();
                OrderLines.ClearIsDirty();
            }
            CreatePurchBasketRequisitionRequestWrapper requisition = (SharedData as CreatePurchBasketRequisitionRequestWrapper);
            if (requisition.OrderLines != null && requisition.OrderLines.Any())
            {
                foreach (PartSearchResponseWrapper line in requisition.OrderLines)
                {
                    line.ClearIsBusy();
                }
                requisition.OrderLines.Clear();
                requisition.OrderLines.ClearIsDirty();
            }

            if (requisition != null && requisition.CatalogueOrderLine != null && requisition.CatalogueOrderLine.Any())
            {
                foreach (CatalogueDetailsResponseViewModel line in requisition.CatalogueOrderLine)
                {
                    line.ClearIsDirty();
                    line.ClearIsBusy();
                }
                requisition.CatalogueOrderLine.Clear();
            }
        }

        /// <summary>
        /// Copies the lookup's component into the requisition and throws away the parts of the old
        /// component. No new search starts here; SearchCommand or ComponentSelected loads the
        /// parts.
        /// </summary>
        private void SelectedComponentChanged()
        {
            if (SharedData != null)
            {
                CreatePurchBasketRequisitionRequestWrapper requisition = (SharedData as CreatePurchBasketRequisitionRequestWrapper);
                if (requisition != null && ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null)
                {
                    requisition.SelectedComponentDetails = ComponentLookup.SelectedItem.Entity;
                    if (Parts != null && Parts.Any())
                    {
                        foreach (PartSearchResponseWrapper p in Parts)
                        {
                            p.Cleanup();
                        }
                        Parts.Clear();
                        Parts.ClearIsDirty();
                    }
                }
            }
        }

        /// <summary>
        /// Passed as the callback to the create-part screen. It refreshes the parts and puts the
        /// new part into the order lines.
        /// </summary>
        protected void OnPartAdded(VesInventoryEntity vesselInventory)
        {
            _ = RefreshSparePartListOnAddingNewPart(vesselInventory);
        }

        /// <summary>
        /// Used to determine if the selected parts can be added to OrderLines
        /// </summary>
        /// <param name="selectedParts">Selected parts</param>
        private bool CanAddToOrderLines(IEnumerable selectedParts)
        {
            // The source list is picked by mode: Parts in inventory mode, PartList in catalogue
            // mode.
            return IsFromInventory ? Parts != null && Parts.SelectedItem != null : PartList != null && PartList.SelectedItem != null;
        }

        /// <summary>
        /// Hands the selected source items to OrderLines. The collection code decides how they move
        /// between the lists.
        /// </summary>
        private void AddToOrderLines(IEnumerable selectedParts)
        {
            if (selectedParts != null)
            {
                if (OrderLines != null)
                {
                    OrderLines.AddOrderLines(selectedParts);
                }
                else
                {
                    if (Parts != null)
                    {
                        Parts.RemoveOrderLines += OrderLines.RemoveOrderLines;
                        OrderLines.RemoveParts += Parts.RemoveParts;
                        OrderLines.RemoveParts += SelectAllChangeAction;
                    }
                    OrderLines.AddOrderLines(selectedParts);
                }
            }
            if (Parts != null)
            {
                // Only the inventory list's selection is cleared, even in catalogue mode.
                Parts.SelectedItem = null;
            }
            RaisePropertyChanged(() => PartListCount);
        }

        /// <summary>
        /// Matches the IEnumerable signature of RemoveParts, so removals from order lines also
        /// recompute the select-all box.
        /// </summary>
        private void SelectAllChangeAction(IEnumerable selectedItems)
        {
            SelectionChangeAction();
        }

        /// <summary>
        /// Searches again after a part is created, then puts that part into the order lines. Lines
        /// already present are matched against the fresh Parts and passed in again, so they point
        /// to the new wrapper instances. For example, lines L1 and L2 plus new part P give the set
        /// {P, L1', L2'}.
        /// </summary>
        private async Task RefreshSparePartListOnAddingNewPart(VesInventoryEntity vesselInventory)
        {
            if (ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null
                        && !string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId))
            {
                await RefreshSparePartList();
                if (vesselInventory != null && Parts != null)
                {
                    // The new part is matched on its inventory id (VivId) together with the
                    // lookup's component. If the search did not return it, nothing is added.
                    PartSearchResponseWrapper selectedPart = Parts.Where(x => x.VesselInventoryId == vesselInventory.VivId && x.ComponentId == ComponentLookup.SelectedItem.Entity.ComponentId).FirstOrDefault();
                    if (selectedPart != null)
                    {
                        SpecialisedObservableCollection<PartSearchResponseWrapper> orderlines = new SpecialisedObservableCollection<PartSearchResponseWrapper> { selectedPart };
                        if (OrderLines.Any())
                        {
                            foreach (var line in OrderLines)
                            {
                                PartSearchResponseWrapper selectedOrderLine = Parts.Where(x => x.VesselInventoryId == line.VesselInventoryId && x.ComponentId == line.ComponentId).FirstOrDefault();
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
        /// Searches the vessel's parts for the requisition's component, filtered by PartName and
        /// MakerReference. Each result is wrapped with the shared wrapper of its component, and the
        /// add and remove events between Parts and OrderLines are wired up.
        /// </summary>
        private async Task RefreshSparePartList()
        {
            if (SharedData != null)
            {
                if ((CreatePurchBasketRequisitionRequestWrapper)SharedData != null)
                {
                    MarketPlaceItemMappedText = (SharedData as CreatePurchBasketRequisitionRequestWrapper).MarketPlaceItemMappedText;
                }

                CreatePurchBasketRequisitionRequestWrapper item = ((SharedData as CreatePurchBasketRequisitionRequestWrapper));
                var partRequest = new PartSearchRequest
                {
                    VesselId = item.VesselId,
                    ComponentId = (item.SelectedComponentDetails != null) ? item.SelectedComponentDetails.ComponentId : null,
                    MakerReferenceNumber = MakerReference,
                    PartName = PartName,
                    ShowMarketPlaceIcon = (SharedData as CreatePurchBasketRequisitionRequestWrapper).IsMarketplace,
                };

                AddIsBusy();
                // The previous token is released before a new one is created for this search.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    List<PartSearchResponse> partList = await VMService.DataService.PurchasingDataserviceAPI.GetPartsByVesselComponent(partRequest, cancelToken);

                    // An existing Parts instance is emptied and reused rather than replaced, so
                    // bindings to it stay valid.
                    if (Parts == null)
                    {
                        Parts = new PartsCollectionViewModel(NavigationContext);
                    }
                    else
                    {
                        if (Parts != null && Parts.Any())
                        {
                            foreach (PartSearchResponseWrapper line in Parts)
                            {
                                line.Cleanup();
                            }
                            Parts.Clear();
                            Parts.ClearIsDirty();
                        }
                    }

                    if (partList != null && partList.Any())
                    {
                        // Part results may span several components. Each distinct id gets one
                        // wrapper, and null ids are skipped by the check below.
                        List<string> componentIdList = partList.Select(x => x.Component?.ComponentId).Distinct().ToList();
                        if (components == null)
                        {
                            components = new List<ComponentDetailViewModelWrapper>();
                        }
                        else
                        {
                            foreach (ComponentDetailViewModelWrapper component in components)
                            {
                                component.ClearIsDirty();
                            }
                            components.Clear();
                        }

                        foreach (string componentId in componentIdList)
                        {
                            if (componentId != null && !components.Where(x => x.Entity.ComponentId == componentId).Any())
                            {
                                // The marketplace flag comes from the first part of that
                                // component. The marketplace text comes from the requisition.
                                components.Add(new ComponentDetailViewModelWrapper(partList.Select(c => c.Component).Where(x => x != null && x.ComponentId == componentId).FirstOrDefault(), NavigationContext, partList.Where(x => x.ComponentId == componentId).Select(c => c.IsMarketPlaceComponent).FirstOrDefault(), (SharedData as CreatePurchBasketRequisitionRequestWrapper).MarketPlaceActivatedText));
                            }
                        }

                        // A part whose component has no wrapper gets null as its component
                        // wrapper.
                        Parts.AddRange(new SpecialisedObservableCollection<PartSearchResponseWrapper>(partList.Select(x => new PartSearchResponseWrapper(x, components.Where(c1 => c1.ComponentId == x.ComponentId).FirstOrDefault(), NavigationContext) { ParentRaiseNavigationChangedCommand = RaiseCommandChanges })));
                    }
                    // These subscriptions run on every search that is not cancelled, whether or
                    // not Parts was reused.
                    Parts.RaiseParentCommandChanges += RaiseCommandChanges;
                    foreach (PartSearchResponseWrapper part in Parts)
                    {
                        part.ParentRaiseNavigationChangedCommand += RaiseCommandChanges;
                    }
                    Parts.RemoveOrderLines += OrderLines.RemoveOrderLines;
                    OrderLines.RemoveParts += Parts.RemoveParts;
                    OrderLines.RemoveParts += SelectAllChangeAction;
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // Runs after the busy mark is gone, so the commands see the finished state even
                // when the search was cancelled.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Re-evaluates the commands whose availability depends on selections and mode, then wizard
        /// navigation through the base class. Commands not yet created are skipped; they evaluate
        /// when first read. The add-component and open-URL commands are not part of this list.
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
        #endregion

        #region Event Handlers
        /// <summary>
        /// Check method for AddSparePartCommand
        /// </summary>
        /// 
        private bool CanAddSparePart()
        {
            // Creating a new spare part is possible only in inventory mode, with a component
            // chosen in the lookup.
            return (ComponentLookup != null) && (ComponentLookup.SelectedItem != null) && (ComponentLookup.SelectedItem.Entity != null)
                    && (!string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId) && IsFromInventory);

        }

        /// <summary>
        /// EventHandler for AddSparePartCommand
        /// </summary>
        /// 
        private void AddSparePart()
        {
            // The vessel id is taken from the requisition entity, or an empty string when there is
            // none. OnPartAdded is called back with the created inventory item.
            if (CanAddSparePart() && SharedData != null)
            {
                CreatePurchBasketRequisitionRequestWrapper requisition = (SharedData as CreatePurchBasketRequisitionRequestWrapper);

                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreatePart(
                NavigationContext,
                requisition != null && requisition.Entity != null ? requisition.Entity.VesselId : "", ComponentLookup.SelectedItem.Entity.ComponentId, OnPartAdded);
            }
        }

        private bool CanAddComponent()
        {
            return _canAddComponent;
        }

        /// <summary>
        /// Opens the planned-maintenance component tree in add mode for the requisition's vessel.
        /// ParentId carries this step's ID, the same token NavigateAddComponent listens on.
        /// </summary>
        private void AddComponent()
        {
            if ((SharedData != null) && (SharedData != null))
            {
                UserMenuItem vesselContext = new UserMenuItem()
                {
                    Identifier = (SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselId,
                    DisplayText = (SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselName
                };
                Dictionary<string, object> NavigationParams = new Dictionary<string, object>
                {
                    {"SelectedVessel", vesselContext },
                    {"ParentId", ID },
                    {"CategoryId", null },
                    {"ComponentId", null },
                    {"IsParameterTabVisibleKey", false },
                    {"ParentComponentIdKey", null },
                    {"IsComponentView", true },
                    {"IsAdd", true },
                    {"ShowMasterTree", false },
                    {"SystemAreaOriginModule", VesselModules.V_SHIPS_OFFICE.GetKeyValue() }
                };
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateComponentCategorySystemAreaTree(
                                                                                         NavigationContext, NavigationParams);
            }
        }

        private bool CanAddFromCatalogue()
        {
            return ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null
                    && !string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId);
        }

        /// <summary>
        /// Opens the add-from-catalogue view for the requisition's vessel and stored component. The
        /// catalogue id and the currency passed are fixed values, not the selected catalogue.
        /// </summary>
        private void AddFromCatalogue()
        {
            if ((SharedData != null) && (SharedData != null))
            {
                OrderLineParameters OrdLinParam = new OrderLineParameters()
                {
                    VesselId = (SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselId,
                    ComponentId = (SharedData as CreatePurchBasketRequisitionRequestWrapper).SelectedComponentDetails.ComponentId,
                    CatalogueIds = new List<AvailableCatalogResponse> { new AvailableCatalogResponse {
                                        CatId = "VGRP00000037"
                                    }
                        },
                    CurrencyName = "EUR",
                };

                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddFromCatalogueView(
                                                                                         NavigationContext, OrdLinParam);

            }
        }

        /// <summary>
        /// Opens the add-or-edit component screen for the vessel, using the category and parent
        /// component picked in the tree.
        /// </summary>
        private void NavigateAddComponent(ComponentCategoryTreeResponseViewModel selectedCategoryComponent)
        {
            if ((SharedData != null) && (SharedData != null))
            {
                UserMenuItem vesselContext = new UserMenuItem()
                {
                    Identifier = (SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselId,
                    DisplayText = (SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselName
                };

                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditComponent(ID, selectedCategoryComponent.CategoryId, null, selectedCategoryComponent.ParentComponentId, vesselContext, null, false, false, false, null, false);
            }
        }

        public void ParentRaiseNavigationChanged()
        {
            RaiseCommandChanges();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Two rules, keyed by property names. The component rule depends on mode: in inventory
        /// mode it checks SelectedComponentDetails, and in catalogue mode it checks
        /// SelectedComponent. For example, in catalogue mode with no mapped component the message
        /// appears even when the lookup has a component.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedComponentDetails), () =>
            {
                if (IsFromInventory && SelectedComponentDetails == null)
                {
                    return "Component is mandatory.";
                }
                else if (!IsFromInventory && SelectedComponent == null)
                {
                    return "Component is mandatory.";
                }
                return null;
            });
            // A catalogue is required only in catalogue mode.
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
        /// Handler for the catalogue collection's OnRefreshComplete event. It removes rows already
        /// present in OrderLines (matched by CidId), so an item cannot be offered twice. The rest
        /// become parts in PartList, and the add and remove events are wired both ways. The busy
        /// mark is always released, even when nothing loaded.
        /// </summary>
        private void CataloguePartListLoaded()
        {
            if (_cataloguePartList.Any())
            {
                PartList.CleanupItems();
                PartList.Clear();
                if (OrderLines != null && OrderLines.Any())
                {
                    // For example, if lines hold CidIds X and Y and the catalogue returns X, Z,
                    // only Z is listed.
                    List<CatalogueDetailsResponseViewModel> removePartFromCatalouge = _cataloguePartList.Where(y => OrderLines.Any(x => x.CidId == y.CidId)).ToList();
                    if (removePartFromCatalouge != null && removePartFromCatalouge.Any())
                    {
                        _cataloguePartList.RemoveRange(removePartFromCatalouge);
                    }
                }
                PartList.AddRange(AddPartFromCatalogue(_cataloguePartList.ToList()));
                // These subscriptions run again on each load that returns items.
                PartList.RemoveOrderLines += OrderLines.RemoveOrderLines;
                PartList.RemoveOrderLines += SelectAllChangeAction;
                OrderLines.RemoveParts += PartList.RemoveParts;
                OrderLines.RemoveParts += SelectAllChangeAction;
                PartList.RaiseParentCommandChanges += RaiseCommandChanges;
            }
            RaisePropertyChanged(() => PartListCount);
            RemoveIsBusy();
        }
        #endregion

        #region OverriddenMethod
        /// <summary>
        /// Every line is validated with &amp;=, so each line shows its own errors. When a line
        /// fails, one dialog explains the most likely cause, and a zero quantity is checked before
        /// the reorder limit. For example, one line at 0 and another above its limit show only the
        /// zero-quantity message.
        /// </summary>
        public override bool Validate()
        {
            bool isStepValid = false;
            if (OrderLines != null && OrderLines.Any())
            {
                bool allLinesValid = true;
                foreach (var item in OrderLines)
                {
                    allLinesValid &= item.Validate();
                }
                isStepValid = allLinesValid;
                if (!isStepValid)
                {
                    if (OrderLines.Any(x => (x.QuantityRequired <= 0)))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Quantity requested should be greater than zero for all order line.");
                    }
                    else if (OrderLines.Any(x => x.MaxReorderLevelQuantity != null && x.MaxReorderLevelQuantity > 0 && (x.QuantityRequired > x.MaxReorderLevelQuantity)))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Quantity requested should be less than or equal to maximum reorder level value.");
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Add at least one order line.");
            }
            // The non-short-circuit & runs the base rules, such as the component and catalogue
            // rules, even when the lines already failed.
            bool isValid = isStepValid & base.Validate();
            return isValid;
        }

        public override bool CanGoNext()
        {
            // Moving on waits only for background work to end. Rules are checked in Validate.
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        /// <summary>
        /// Copies this step's lines into the requisition for the next step. The requisition's
        /// OrderLines and OrderLineDetails are rebuilt from scratch. In catalogue mode every line
        /// gets the mapped component and a CatalogueOrderLine entry. The equipment, catalogue and
        /// mode are recorded last.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null)
            {
                if ((SharedData as CreatePurchBasketRequisitionRequestWrapper) != null)
                {
                    CreatePurchBasketRequisitionRequestWrapper requisition = (SharedData as CreatePurchBasketRequisitionRequestWrapper);
                    if (requisition.Entity.OrderLineDetails != null)
                    {
                        requisition.Entity.OrderLineDetails.Clear();
                    }
                    else
                    {
                        requisition.Entity.OrderLineDetails = new List<CreateRequisitionLineDetails>();
                    }

                    if (requisition.OrderLines != null)
                    {
                        foreach (var line in requisition.OrderLines)
                        {
                            line.ClearIsDirty();
                        }
                        requisition.OrderLines.Clear();
                        requisition.OrderLines.ClearIsDirty();
                    }
                    else
                    {
                        requisition.OrderLines = new OrderLinesCollectionViewModel(NavigationContext, "", "");
                    }
                    requisition.OrderLines.AddRange(OrderLines);
                    // Catalogue parts carry the component chosen for the catalogue, so each copied
                    // line is given that component's id, detail and wrapper.
                    if (requisition.OrderLines.Any() && SelectedComponent != null && !IsFromInventory)
                    {
                        requisition.OrderLines.ToList().ForEach(x =>
                        {
                            x.ComponentId = SelectedComponent.Identifier;
                            x.ComponentDetails = new ComponentDetailViewModelWrapper(new ComponentDetail
                            { ComponentId = SelectedComponent.Identifier, ComponentName = SelectedComponent.Description }, NavigationContext);
                            x.Component = new ComponentDetail
                            { ComponentId = SelectedComponent.Identifier, ComponentName = SelectedComponent.Description };
                        });
                    }

                    if (!IsFromInventory)
                    {
                        if (requisition.CatalogueOrderLine == null)
                        {
                            requisition.CatalogueOrderLine = new List<CatalogueDetailsResponseViewModel>();
                        }
                        else if (requisition.CatalogueOrderLine != null)
                        {
                            foreach (var line in requisition.CatalogueOrderLine)
                            {
                                line.ClearIsDirty();
                            }
                            requisition.CatalogueOrderLine.Clear();
                        }
                        // Each catalogue line is rebuilt from the order line's CidId, names,
                        // references, unit and inventory id. Quantities are not carried here.
                        requisition.CatalogueOrderLine.AddRange(OrderLines.Select(x => new CatalogueDetailsResponseViewModel(new CatalogueDetailsResponse
                        {
                            CidId = x.CidId,
                            PartName = x.PartName,
                            MakerReferenceNumber = x.MakersReference,
                            DrawingPosition = x.DrawingPosition,
                            PlateSheetNumber = x.PlateSheetNumber,
                            UnitOfMeasurement = x.UnitOfMeasurement,
                            VivId = x.VesselInventoryId
                        }, NavigationContext)));
                    }

                    foreach (var line in OrderLines)
                    {
                        // A null quantity becomes 0. In inventory mode the equipment is the line's
                        // own component, or an empty string when missing. In catalogue mode it is
                        // SelectedComponent, or null.
                        requisition.Entity.OrderLineDetails.Add(new CreateRequisitionLineDetails
                        {
                            QuantityRequired = (line != null && line.QuantityRequired != null) ? (int)line.QuantityRequired : 0,
                            VesselInventoryId = ((line != null) && (line.Entity != null)) ? line.Entity.VesselInventoryId : "",
                            EquipmentId = IsFromInventory ? ((line != null) && (line.Entity != null) && (line.Entity.Component != null)) ? line.Entity.Component.ComponentId : "" : SelectedComponent != null ? SelectedComponent.Identifier : null,
                        });
                    }
                    // A component in the lookup takes priority even in catalogue mode. Only when
                    // the lookup is empty does catalogue mode fall back to SelectedComponent.
                    if (ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null)
                    {
                        requisition.EquipmentId = ComponentLookup.SelectedItem.Entity.ComponentId;
                        requisition.CatalogId = SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatId) ? SelectedCatalogue.CatId : null;
                    }
                    else if (!IsFromInventory)
                    {
                        requisition.EquipmentId = SelectedComponent != null ? SelectedComponent.Identifier : null;
                        requisition.CatalogId = SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatId) ? SelectedCatalogue.CatId : null;
                    }
                    (SharedData as CreatePurchBasketRequisitionRequestWrapper).IsFromInventory = IsFromInventory;
                }
            }
        }

        public override bool CanGoBack()
        {
            return (NavigationContext != null);
        }

        /// <summary>
        /// Before the wizard steps back, the current lines are stored in the requisition's
        /// OrderLines, which replace whatever that list held.
        /// </summary>
        public override void GoBack()
        {
            if (SharedData != null)
            {
                if ((SharedData as CreatePurchBasketRequisitionRequestWrapper) != null)
                {
                    if ((SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderLines != null)
                    {
                        foreach (var line in (SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderLines)
                        {
                            line.ClearIsDirty();
                        }
                        (SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderLines.Clear();
                        (SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderLines.ClearIsDirty();
                    }
                    else
                    {
                        (SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderLines = new OrderLinesCollectionViewModel(NavigationContext, "", "");
                    }
                    (SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderLines.AddRange(OrderLines);
                }
            }
        }

        /// <summary>
        /// Runs each time the step is shown. A vessel change wipes every line and part, the lookup
        /// is created if missing, basket items are preloaded when nothing is chosen yet, the
        /// catalogue collection is created once, and the mode's lists are emptied when the
        /// requisition allows order removal.
        /// </summary>
        protected override void OnSelected()
        {
            if (SharedData != null)
            {
                if ((SharedData as CreatePurchBasketRequisitionRequestWrapper) != null)
                {
                    if (ComponentLookup != null)
                    {
                        //For Vessel Context Chage, Need to Clear data all exsiting data
                        if (ComponentLookup.VesselId != (SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselId)
                        {

                            if (OrderLines != null && OrderLines.Any())
                            {
                                foreach (PartSearchResponseWrapper p in OrderLines)
                                {
                                    p.Cleanup();
                                }
                                OrderLines.Clear();
                                OrderLines.ClearIsDirty();
                            }
                            if (Parts != null && Parts.Any())
                            {
                                foreach (PartSearchResponseWrapper p in Parts)
                                {
                                    p.Cleanup();
                                }
                                Parts.Clear();
                                Parts.ClearIsDirty();
                            }
                            if ((SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderLines != null && (SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderLines.Any())
                            {
                                foreach (PartSearchResponseWrapper p in (SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderLines)
                                {
                                    p.Cleanup();
                                }
                                (SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderLines.Clear();
                                (SharedData as CreatePurchBasketRequisitionRequestWrapper).OrderLines.ClearIsDirty();
                            }
                            // The lookup's vessel is updated only after the old data is gone, so
                            // the comparison above works as the change marker.
                            ComponentLookup.SelectedItem = null;
                            ComponentLookup.VesselId = (SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselId;
                        }
                    }
                    else
                    {
                        ComponentLookup = new ComponentLookupControlViewModel(NavigationContext, (SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselId, new ComponentDetail(), SelectedItemChanged);
                    }

                    // Basket preloading runs only in inventory mode, with no lookup component and
                    // no catalogue component, so a return to this step does not preload twice.
                    if (ComponentLookup != null && ComponentLookup.SelectedItem == null && SelectedComponent == null && IsFromInventory)
                    {
                        ComponentSelected();
                    }

                    if (_cataloguePartList == null)
                    {
                        // The refresh handler is attached once, together with the collection.
                        // Cleanup detaches it.
                        _cataloguePartList = new CatalogueDetailsScrollCollectionViewModel(NavigationContext, (SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselId);
                        _cataloguePartList.OnRefreshComplete += CataloguePartListLoaded;
                    }

                    if ((SharedData as CreatePurchBasketRequisitionRequestWrapper).CanOrderRemove)
                    {
                        if (IsFromInventory)
                        {
                            if (Parts != null)
                            {
                                Parts.Clear();
                            }
                        }
                        else
                        {
                            if (PartList != null)
                            {
                                PartList.Clear();
                            }
                            if (SectionsGroupTree != null)
                            {
                                SectionsGroupTree.Clear();
                            }
                            IsSectionGroupBoxVisible = false;
                            IsSystemAreaTreeOpen = false;
                        }
                        if (OrderLines != null)
                        {
                            OrderLines.Clear();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears dirty marks on every line, part and component wrapper, then on the collections,
        /// and finally on the step itself.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (OrderLines != null)
            {
                if (OrderLines.Any())
                {
                    foreach (PartSearchResponseWrapper x in OrderLines)
                    {
                        x.ClearIsDirty();
                    }
                }
                OrderLines.ClearIsDirty();
            }
            if (Parts != null)
            {
                if (Parts.Any())
                {
                    foreach (PartSearchResponseWrapper x in Parts)
                    {
                        x.ClearIsDirty();
                    }
                }
                Parts.ClearIsDirty();
            }
            if (components != null)
            {
                foreach (ComponentDetailViewModelWrapper x in components)
                {
                    x.ClearIsDirty();
                }
            }
            base.ClearStepIsDirty();
        }

        /// <summary>
        /// Preloads the requisition's basket items as order lines. When the requisition names a
        /// component, that component is chosen in both selectors and its parts are searched. Basket
        /// items found among the loaded parts get their requested quantity and are added. The rest
        /// are built by AddMissingOrderLines.
        /// </summary>
        private async void ComponentSelected()
        {
            if (!string.IsNullOrEmpty((SharedData as CreatePurchBasketRequisitionRequestWrapper).ComponentId))
            {
                SelectedComponent = new Lookup
                {
                    Identifier = (SharedData as CreatePurchBasketRequisitionRequestWrapper).ComponentId,
                    Description = (SharedData as CreatePurchBasketRequisitionRequestWrapper).ComponentName,
                };

                ComponentLookup.SelectedItem = new BaseScrollItem<ComponentDetail>()
                {
                    Entity = new ComponentDetail
                    {
                        ComponentId = (SharedData as CreatePurchBasketRequisitionRequestWrapper).ComponentId,
                        ComponentName = (SharedData as CreatePurchBasketRequisitionRequestWrapper).ComponentName
                    }
                };

                await RefreshSparePartList();
            }
            // Preloading needs both basket items and loaded parts. When the search found nothing,
            // no basket item is added.
            if ((SharedData as CreatePurchBasketRequisitionRequestWrapper).InventoryDetails != null && (SharedData as CreatePurchBasketRequisitionRequestWrapper).InventoryDetails.Any() && Parts != null && Parts.Any())
            {
                List<string> componentIds = (SharedData as CreatePurchBasketRequisitionRequestWrapper).InventoryDetails.Select(x => x.ComponentId).Distinct().ToList();

                List<ComponentDetail> existingComponents = Parts.Where(x => componentIds.Contains(x.ComponentId))
                                        .Select(x => x.Component).Distinct().ToList();




                // Worked example: basket items C1/V1, C1/V2 and C2/V3, with Parts holding only
                // C1/V1. Then items is {V1}, existingComponents is {C1} and
                // notExistingComponentIds is {C2}. V2 is built from C1, and V3 is built from C2
                // details fetched from the server.
                List<string> notExistingComponentIds = componentIds.Where(id => !existingComponents.Any(existingId => existingId.ComponentId == id)).ToList();

                List<PartSearchResponseWrapper> items = Parts.Where(x => (SharedData as CreatePurchBasketRequisitionRequestWrapper).InventoryDetails
                .Any(id => id.VesselInventoryId == x.VesselInventoryId && id.ComponentId == x.ComponentId)).ToList();

                if (items != null && items.Any())
                {
                    List<PurchaseBasketResponseViewModel> remaningInvetoryDet = (SharedData as CreatePurchBasketRequisitionRequestWrapper).InventoryDetails.Where(id => !items.Any(existingId => existingId.VesselInventoryId == id.VesselInventoryId && existingId.ComponentId == id.ComponentId)).ToList();

                    if (remaningInvetoryDet != null && remaningInvetoryDet.Any())
                    {
                        // The missing lines are added before the matched ones.
                        AddToOrderLines(await AddMissingOrderLines(notExistingComponentIds, existingComponents, remaningInvetoryDet));
                    }

                    foreach (PartSearchResponseWrapper item in items)
                    {
                        // The quantity is matched on inventory id alone, and the first basket
                        // entry with that id wins.
                        var reqQty = (SharedData as CreatePurchBasketRequisitionRequestWrapper).InventoryDetails.Where(x => x.VesselInventoryId == item.VesselInventoryId).Select(x => x.RequestedQuantity).FirstOrDefault();
                        item.QuantityRequired = reqQty;
                    }

                    AddToOrderLines(items);
                }
                else
                {
                    // No loaded part matched a basket item, so every basket item is built from
                    // component data.
                    AddToOrderLines(await AddMissingOrderLines(notExistingComponentIds, existingComponents, (SharedData as CreatePurchBasketRequisitionRequestWrapper).InventoryDetails));
                }
            }
        }

        /// <summary>
        /// Builds order lines for basket items that have no part in the loaded list. Component data
        /// comes from the loaded parts when possible, and the rest is fetched in one request. Each
        /// line takes its part fields from the basket item and its quantity from RequestedQuantity.
        /// </summary>
        private async Task<List<PartSearchResponseWrapper>> AddMissingOrderLines(List<string> notExistingComponentIds, List<ComponentDetail> existingComponents, List<PurchaseBasketResponseViewModel> inventoryDetails)
        {
            List<PartSearchResponseWrapper> partSearchResponseWrappers = new List<PartSearchResponseWrapper>();
            List<ComponentDetailResponse> result = null;

            // The server is called only when some basket component has no loaded part.
            if (notExistingComponentIds != null && notExistingComponentIds.Any())
            {
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();

                ComponentDetailReq request = new ComponentDetailReq()
                {
                    VesselId = (SharedData as CreatePurchBasketRequisitionRequestWrapper).VesselId,
                    ComponentIds = notExistingComponentIds,
                    ShowMarketPlaceIcon = (SharedData as CreatePurchBasketRequisitionRequestWrapper).IsMarketplace
                };

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSVesselPurchasingAPI.GetComponentDetails(request, cancellationToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            foreach (var item in inventoryDetails)
            {
                ComponentDetail existingComponent = existingComponents != null && existingComponents.Any() ? existingComponents.Where(x => x.ComponentId == item.ComponentId).FirstOrDefault() : null;

                // The else branch needs this to be non-null. If the fetch was cancelled or missed
                // a component, that item is skipped.
                ComponentDetailResponse notExistingComponent = (result != null && result.Any()) ? result.Where(x => x.ComponentId == item.ComponentId).FirstOrDefault() : null;
                // A component already known from loaded parts is wrapped as it is. A fetched
                // component gets a full ComponentDetail built from the response.
                if (existingComponent != null)
                {
                    PartSearchResponseWrapper addOrderLine = new PartSearchResponseWrapper(new PartSearchResponse
                    {
                        Component = new ComponentDetail()
                        {
                            ComponentId = existingComponent.ComponentId,
                            ComponentName = existingComponent.ComponentName,
                        },
                        ComponentId = existingComponent.ComponentId,
                        PartName = item.PartName,
                        MakersReference = item.MakerReferenceNumber,
                        DrawingPosition = item.DrawingPosition,
                        UnitOfMeasurement = item.MeasurementUnit,
                        EstimatedPrice = item.LastPurchaseCost,
                        PendingOrderCount = item.PendingOrders.GetValueOrDefault(),
                        DangerousGoods = item.IsDangerousGoods,
                        PartId = item.VesselInventoryId,
                        VesselInventoryId = item.VesselInventoryId,
                        Comment = item.Remark,
                    },
                 new ComponentDetailViewModelWrapper(existingComponent, NavigationContext), NavigationContext);
                    addOrderLine.QuantityRequired = item.RequestedQuantity;
                    partSearchResponseWrappers.Add(addOrderLine);
                }
                else if (notExistingComponent != null)
                {
                    PartSearchResponseWrapper addOrderLine = new PartSearchResponseWrapper(new PartSearchResponse
                    {
                        Component = new ComponentDetail()
                        {
                            ComponentId = notExistingComponent.ComponentId,
                            ComponentName = notExistingComponent.ComponentName,
                        },
                        ComponentId = notExistingComponent.ComponentId,
                        PartName = item.PartName,
                        MakersReference = item.MakerReferenceNumber,
                        DrawingPosition = item.DrawingPosition,
                        UnitOfMeasurement = item.MeasurementUnit,
                        EstimatedPrice = item.LastPurchaseCost,
                        PendingOrderCount = item.PendingOrders.GetValueOrDefault(),
                        DangerousGoods = item.IsDangerousGoods,
                        PartId = item.VesselInventoryId,
                        VesselInventoryId = item.VesselInventoryId,
                        Comment = item.Remark,

                    }, new ComponentDetailViewModelWrapper(new ComponentDetail
                    {
                        ComponentId = notExistingComponent.ComponentId,
                        ComponentName = notExistingComponent.ComponentName,
                        ComponentType = notExistingComponent.ComponentType,
                        SerialNumber = notExistingComponent.SerialNumber,
                        MakerId = notExistingComponent.MakerId,
                        Maker = notExistingComponent.Maker,
                        DesignType = notExistingComponent.DesignType,
                        IsCriticalComponent = notExistingComponent.IsCriticalComponent.GetValueOrDefault(),
                        ComponentNotes = notExistingComponent.ComponentNotes,
                        WarrantyEndDate = notExistingComponent.WarrantyEndDate,
                        VesselId = notExistingComponent.VesselId,
                        VesselName = notExistingComponent.VesselName,
                        Position = notExistingComponent.Position,
                    }, NavigationContext), NavigationContext);
                    addOrderLine.QuantityRequired = item.RequestedQuantity;
                    partSearchResponseWrappers.Add(addOrderLine);
                }



            }
            // Items whose component was found in neither source are left out, so the list can be
            // shorter than inventoryDetails.
            return partSearchResponseWrappers;
        }


        #endregion

        /// <summary>
        /// Unregisters both messenger subscriptions with the same tokens used in the constructor.
        /// It then detaches the collection handlers, cleans up owned view models and clears every
        /// field, so this step no longer holds other objects.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<ComponentCategoryTreeResponseViewModel>(this, this.ID, NavigateAddComponent);
            Messenger.Default.Unregister<object>(this, this.ID + EnumsHelper.GetDescription(HierarchySelection.Component), RecieveObject);
            if (_orderLines != null)
            {
                // Each collection's handler is removed while both fields are still set, because
                // each block reads the other collection.
                if (_parts != null && _orderLines.RemoveParts != null)
                {
                    _orderLines.RemoveParts -= _parts.RemoveParts;
                }
                if (_orderLines.RaiseParentCommandChanges != null)
                {
                    _orderLines.RaiseParentCommandChanges -= RaiseCommandChanges;
                }
                _orderLines.Cleanup();
                _orderLines.CleanupItems();
            }
            if (_parts != null)
            {
                if (_orderLines != null && _parts.RemoveOrderLines != null)
                {
                    _parts.RemoveOrderLines -= _orderLines.RemoveOrderLines;
                }
                if (_parts.RaiseParentCommandChanges != null)
                {
                    _parts.RaiseParentCommandChanges -= RaiseCommandChanges;
                }
                _parts.Cleanup();
                _parts.CleanupItems();
            }
            // Both fields are cleared only after both blocks, since each block needed the other's
            // field.
            _parts = null;
            _orderLines = null;

            if (_componentLookup != null)
            {
                _componentLookup.Cleanup();
                _componentLookup = null;
            }

            // Commands are dropped so that bound controls stop holding delegates into this object.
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
                foreach (ComponentDetailViewModelWrapper x in components)
                {
                    x.Cleanup();
                }
                components.Clear();
                components = null;
            }

            if (_selectedCatalogue != null)
            {
                _selectedCatalogue.Cleanup();
                _selectedCatalogue = null;
            }
            if (_cataloguePartList != null)
            {
                // The refresh handler is detached before cleanup, so a late refresh cannot call
                // CataloguePartListLoaded.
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
            if (_mappedComponent != null)
            {
                _mappedComponent.Clear();
                _mappedComponent = null;
            }
            if (_selectedComponent != null)
            {
                _selectedComponent = null;
            }
            // The base cleanup runs last, after this step's own state is released.
            base.Cleanup();
        }
    }
}

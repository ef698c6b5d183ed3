/*
 * Backs the wizard step where the user picks order lines for a new requisition from one of three
 * sources: the parts inventory, a search by spares, or a catalogue browsed by section group. The
 * three source toggles and the catalogue selector share one rule. Once OrderLines holds any item,
 * a change must be confirmed through VMService.DialogService, and a confirmed change empties
 * OrderLines along with the part lists of the source being left. The _isDialogBoxOpen flag is
 * raised while a confirmed change applies its side effects, so nested setters such as
 * SelectedCatalogue do not prompt a second time. Choosing a section group reloads the catalogue
 * part list for that section, and many setters call RaiseCommandChanges so command availability
 * follows the new state. The constructor creates its collections in an order that lets the first
 * IsFromInventory assignment run without a prompt.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marketplace;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using System.Windows.Controls;
using GalaSoft.MvvmLight;
using OrderLineParameters = EvraTo.Framework.Common.Model.Marine.PMSOrders.OrderLineParameters;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    /// <summary>
    /// Order List page - It contains requisition information.
    /// </summary>
    public partial class SelectRequisitionOrderLinesViewModel : WizardStepViewModel
    {
        private MarketplaceCategoryDetail _marketPlaceCategoryDetail;
        private OrderLineParameters _orderLineParameters;
        /// <summary>
        /// Catalogue item source for the selected section. SelectedSectionGroup sets its SectionId
        /// and starts GetCatalogItems, and empties it together with PartList.
        /// </summary>
        private CatalogueDetailsScrollCollectionViewModel _cataloguePartList;
        /// <summary>
        /// True while a confirmed source switch is applying its side effects. While it is set, the
        /// setters that check it skip the confirm prompt and change state directly. The confirmed
        /// branches reset it to false after emptying OrderLines.
        /// </summary>
        private bool _isDialogBoxOpen = false;

        #region Public members
        public BelvitoTokenResponse _belvitoToken { get; set; }

        bool _isSelectAll;
        /// <summary>
        /// Indicates whether to select all items in list
        /// </summary>
        public bool IsSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                // SelectAllAction runs only when Set reports a real change, so assigning the
                // current value again does not re-run the selection.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                    SelectAllAction();
            }
        }
        private List<ComponentDetailViewModelWrapper> components;

        ComponentLookupControlViewModel _componentLookup;
        /// <summary>
        /// Component Lookup
        /// </summary>
        public ComponentLookupControlViewModel ComponentLookup
        {
            get
            {
                return _componentLookup;
            }
            set
            {
                Set(() => ComponentLookup, ref _componentLookup, value);
            }
        }

        ComponentLookupControlViewModel _componentLookupForSpare;
        /// <summary>
        /// Component Lookup
        /// </summary>
        public ComponentLookupControlViewModel ComponentLookupForSpare
        {
            get { return _componentLookupForSpare; }
            set
            {
                Set(() => ComponentLookupForSpare, ref _componentLookupForSpare, value);
            }
        }

        PartsCollectionViewModel _parts;
        /// <summary>
        /// Parts after search
        /// </summary>
        public PartsCollectionViewModel Parts
        {
            get
            {
                return _parts;
            }
            set
            {
                Set(() => Parts, ref _parts, value);
            }
        }
        OrderLinesCollectionViewModel _orderLines;
        /// <summary>
        /// Order Lines collection
        /// </summary>
        public OrderLinesCollectionViewModel OrderLines
        {
            get
            {
                return _orderLines;
            }
            set
            {
                Set(() => OrderLines, ref _orderLines, value);
            }
        }

        string _selectedComponentDetails;
        /// <summary>
        /// Selected Component Details 
        /// </summary>
        public string SelectedComponentDetails
        {
            get { return _selectedComponentDetails; }
            set
            {
                Set(() => SelectedComponentDetails, ref _selectedComponentDetails, value);
            }
        }

        string _partName;
        /// <summary>
        /// Part Name
        /// </summary>
        public string PartName
        {
            get
            {
                return _partName;
            }
            set
            {
                // Command availability is re-evaluated only when the text actually changes;
                // assigning the same part name raises nothing.
                if (Set(() => PartName, ref _partName, value))
                    RaiseCommandChanges();
            }
        }

        string _makerReference;
        /// <summary>
        /// Maker Reference
        /// </summary>
        public string MakerReference
        {
            get
            {
                return _makerReference;
            }
            set
            {
                // Same as PartName: a real change to the maker reference re-evaluates command
                // availability.
                if (Set(() => MakerReference, ref _makerReference, value))
                    RaiseCommandChanges();
            }
        }
        #endregion


        #region Parts Inventory Search/Catalogs

        bool _isAddComponentVisible;
        /// <summary>
        /// To check whether we need to show add comopnent link;
        /// </summary>
        public bool IsAddComponentVisible
        {
            get { return _isAddComponentVisible; }
            set
            {
                Set(() => IsAddComponentVisible, ref _isAddComponentVisible, value);
            }
        }
        bool _canAddComponent;
        bool _isFromInventory;
        /// <summary>
        /// IsToogled On GUI
        /// </summary>
        public bool IsFromInventory
        {
            get
            {
                return _isFromInventory;
            }
            set
            {
                // Switching source after lines were added needs confirmation. The flag check lets
                // a switch made from inside another confirmed change go through without a second
                // prompt.
                if (OrderLines != null && OrderLines.Any() && !_isDialogBoxOpen)
                {
                    // On this path the new value is committed only inside the callback, after the
                    // user answers; the setter itself leaves _isFromInventory unchanged.
                    VMService.DialogService.Confirm("You can pick items either from inventory,search by spares or from catalogue in one requisition.\r\nAll the quantity added will be lost if you change selection.\r\nAre you sure you want to continue?",
                        obj =>
                        {
                            // Only an answer that has a value and is true applies the switch; an
                            // empty or negative answer goes to the else branch.
                            if (obj.HasValue && obj.Value)
                            {
                                // Raised before Set so that the SelectedCatalogue = null
                                // assignment below takes its direct path instead of prompting
                                // again.
                                _isDialogBoxOpen = true;
                                if (Set(() => IsFromInventory, ref _isFromInventory, value))
                                {
                                    // Entering inventory mode turns on the inventory/spare panels
                                    // and drops all catalogue state: the chosen catalogue, its
                                    // section tree and the searched parts.
                                    if (IsFromInventory)
                                    {
                                        IsInventoryAndSpare = true;
                                        SelectedCatalogue = null;
                                        SectionsGroupTree.Clear();
                                        if (Parts != null)
                                            Parts.Clear();

                                    }
                                    else
                                    {
                                        // Leaving inventory mode on the confirmed path only
                                        // empties PartList.
                                        if (PartList != null)
                                            PartList.Clear();
                                    }
                                    // Every confirmed switch empties the order lines; this is the
                                    // quantity loss the prompt warns about.
                                    if (OrderLines != null)
                                        OrderLines.Clear();
                                    _isDialogBoxOpen = false;
                                }
                            }
                            else
                            {
                                // Declined: the notification is raised again while the old value
                                // is still stored, so a bound toggle returns to its previous
                                // state.
                                RaisePropertyChanged(() => IsFromInventory);
                            }
                        });
                }
                else
                {
                    // Direct path, used when there are no lines yet or during a nested change. Set
                    // returns false for the current value, so assigning true again does nothing.
                    if (Set(() => IsFromInventory, ref _isFromInventory, value))
                    {
                        if (IsFromInventory)
                        {
                            IsInventoryAndSpare = true;
                            // Clearing the catalogue happens while OrderLines still holds items.
                            // This relies on SelectedCatalogue honouring _isDialogBoxOpen.
                            // Order lines are cleared afterwards anyway.
                            SelectedCatalogue = null;
                            SectionsGroupTree.Clear();
                            if (Parts != null)
                                Parts.Clear();
                        }
                        else
                        {
                            // On this direct path, leaving inventory mode also clears the selected
                            // component, hides the section group box and refreshes commands.
                            if (PartList != null)
                                PartList.Clear();
                            SelectedComponent = null;
                            IsSectionGroupBoxVisible = false;
                            RaiseCommandChanges();
                        }
                        // OrderLines is still null during construction, so the constructor's
                        // IsFromInventory = true skips this step.
                        if (OrderLines != null)
                            OrderLines.Clear();
                        _isDialogBoxOpen = false;
                    }
                }
            }
        }
        AvailableCatalogResponseViewModel _selectedCatalogue;
        /// <summary>
        /// Selected Catalogue
        /// </summary>
        public AvailableCatalogResponseViewModel SelectedCatalogue
        {
            get
            {
                return _selectedCatalogue;
            }
            set
            {
                // This uses the same confirm-then-commit pattern as the source toggles. It checks
                // _isDialogBoxOpen, so clearing the catalogue from a confirmed source switch does
                // not prompt again.
                if (OrderLines != null && OrderLines.Any() && !_isDialogBoxOpen)
                {
                    // A confirmed change stores the catalogue. For a non-null choice it also
                    // starts RefreshCatalogues without awaiting it; clearing to null only stores
                    // null.
                    VMService.DialogService.Confirm("You can pick items from only one catalogue at a time in one rquisition.\r\nAll the quantity added will be lost if you change the catalogue selection.\r\nAre you sure you want to continue?",
                        obj =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                if (Set(() => SelectedCatalogue, ref _selectedCatalogue, value) && value != null)
                                    _ = RefreshCatalogues();
                            }
                            else
                            {
                                // Declined: the notification is raised again so the selector shows
                                // the catalogue that is still stored.
                                RaisePropertyChanged(() => SelectedCatalogue);
                            }
                        });
                }
                else
                {
                    // A nested clear from a source toggle arrives here with value null, so only
                    // the field changes and no refresh starts.
                    if (Set(() => SelectedCatalogue, ref _selectedCatalogue, value) && value != null)
                        _ = RefreshCatalogues();
                }
                // Runs on every assignment, including declined or unchanged ones. The command
                // field is still null when the constructor's IsFromInventory assignment reaches
                // this point, hence the check.
                if (_navigatToCatalogueURLCommand != null)
                    _navigatToCatalogueURLCommand.RaiseCanExecuteChanged();
            }
        }
        List<Lookup> _mappedComponent;
        /// <summary>
        /// Mapped Component
        /// </summary>
        public List<Lookup> MappedComponent
        {
            get
            {
                return _mappedComponent;
            }
            set
            {
                Set(() => MappedComponent, ref _mappedComponent, value);
            }
        }
        Lookup _selectedComponent;
        /// <summary>
        /// SelectedComponent
        /// </summary>
        public Lookup SelectedComponent
        {
            get
            {
                return _selectedComponent;
            }
            set
            {
                Set(() => SelectedComponent, ref _selectedComponent, value);
            }
        }
        bool _isSystemAreaTreeOpen = true;
        /// <summary>
        /// To determine whether System/Area group is opend or closed.
        /// </summary>
        public bool IsSystemAreaTreeOpen
        {
            get { return _isSystemAreaTreeOpen; }
            set
            {
                Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value);
            }
        }
        SpecialisedObservableCollection<SectionsGroupTreeViewModel> _sectionsGroupTree;
        /// <summary>
        /// Sections Group Tree - contains collection of view models for branch and single item
        /// </summary>
        public SpecialisedObservableCollection<SectionsGroupTreeViewModel> SectionsGroupTree
        {
            get
            {
                return _sectionsGroupTree;
            }
            set
            {
                Set(() => SectionsGroupTree, ref _sectionsGroupTree, value);
            }
        }
        SectionsGroupTreeViewModel _selectedSectionGroup;
        /// <summary>
        /// Selected Item in Sections Group Tree
        /// </summary>
        public SectionsGroupTreeViewModel SelectedSectionGroup
        {
            get { return _selectedSectionGroup; }
            set
            {

                // Reloading happens only on a real change of selection; the two raises at the end
                // run on every assignment.
                if (Set(() => SelectedSectionGroup, ref _selectedSectionGroup, value))
                {

                    // A load needs PartList, the catalogue source, OrderLines and a selected
                    // section with a non-blank SectionsId. Otherwise whichever lists exist are
                    // only cleaned up and emptied.
                    if (PartList != null && _cataloguePartList != null && SelectedSectionGroup != null
                        && !string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId) && OrderLines != null)
                    {
                        // Both lists are cleaned up and emptied before the new section id is set,
                        // so items from the previous section are not mixed with the new ones.
                        PartList.CleanupItems();
                        PartList.Clear();

                        _cataloguePartList.CleanupItems();
                        _cataloguePartList.Clear();

                        _cataloguePartList.SectionId = SelectedSectionGroup.SectionsId;
                        // The step is marked busy, then GetCatalogItems is started without
                        // awaiting, so the setter returns while items are still loading.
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
                // PartListCount has no backing field, so its change notification is raised here
                // after the list is reset or reloaded.
                RaisePropertyChanged(() => PartListCount);
                RaiseCommandChanges();
            }
        }

        bool _ssSectionGroupBoxVisible;
        /// <summary>
        /// Determines whether to make sections group box as visible or not.
        /// </summary>
        public bool IsSectionGroupBoxVisible
        {
            get { return _ssSectionGroupBoxVisible; }
            set
            {
                Set(() => IsSectionGroupBoxVisible, ref _ssSectionGroupBoxVisible, value);
            }
        }
        PartsCollectionViewModel _partList;
        /// <summary>
        /// Parts List as per section group
        /// </summary>
        public PartsCollectionViewModel PartList
        {
            get
            {
                return _partList;
            }
            set
            {
                Set(() => PartList, ref _partList, value);
            }
        }
        /// <summary>
        /// Derived from PartList.ItemsCount, or 0 when there is no part list. It notifies only
        /// where PartListCount is raised explicitly, as in SelectedSectionGroup.
        /// </summary>
        public int PartListCount
        {
            get
            {
                return PartList != null ? PartList.ItemsCount : 0;
            }
        }
        string _marketPlaceItemMappedText;
        /// <summary>
        /// Text indicating whether marketplace category is already mapped or not.
        /// </summary>
        public string MarketPlaceItemMappedText
        {
            get { return _marketPlaceItemMappedText; }
            set { Set(() => MarketPlaceItemMappedText, ref _marketPlaceItemMappedText, value); }
        }


        string _browseInventoryImportantNote;
        /// <summary>
        /// Read-only: exposes the backing field and has no setter.
        /// </summary>
        public string BrowseInventoryImportantNote
        {
            get { return _browseInventoryImportantNote; }
        }

        bool _isBelvitoCatalogAvailable;
        /// <summary>
        /// Belvito Part list available or not
        /// </summary>
        public bool IsBelvitoCatalogAvailable
        {
            get { return _isBelvitoCatalogAvailable; }
            set
            {
                Set(() => IsBelvitoCatalogAvailable, ref _isBelvitoCatalogAvailable, value);
            }
        }
        bool _isSearchBySpare;
        /// <summary>
        /// Search By Maker Article Number 
        /// </summary>
        public bool IsSearchBySpare
        {
            get
            {
                return _isSearchBySpare;
            }
            set
            {
                // Unlike the other toggles, command availability is refreshed on entry, before the
                // value changes or any prompt is shown.
                RaiseCommandChanges();
                // Same confirm-then-commit flow as IsFromInventory. Turning spare search on also
                // switches on the inventory/spare panels and drops the catalogue state.
                if (OrderLines != null && OrderLines.Any() && !_isDialogBoxOpen)
                {
                    VMService.DialogService.Confirm("You can pick items either from inventory,search by spares or from catalogue in one requisition.\r\nAll the quantity added will be lost if you change selection.\r\nAre you sure you want to continue?",
                        obj =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                // Raised before Set so that clearing SelectedCatalogue below does
                                // not open its own prompt.
                                _isDialogBoxOpen = true;
                                if (Set(() => IsSearchBySpare, ref _isSearchBySpare, value))
                                {
                                    if (IsSearchBySpare)
                                    {
                                        IsInventoryAndSpare = true;
                                        SelectedCatalogue = null;
                                        SectionsGroupTree.Clear();
                                        if (Parts != null)
                                            Parts.Clear();

                                    }
                                    else
                                    {
                                        if (PartList != null)
                                            PartList.Clear();
                                    }
                                    if (OrderLines != null)
                                        OrderLines.Clear();
                                    _isDialogBoxOpen = false;
                                }
                            }
                            else
                            {
                                // Declined: the toggle is re-notified with the value still stored.
                                RaisePropertyChanged(() => IsSearchBySpare);
                            }
                        });
                }
                else
                {
                    if (Set(() => IsSearchBySpare, ref _isSearchBySpare, value))
                    {
                        if (IsSearchBySpare)
                        {
                            IsInventoryAndSpare = true;
                            SelectedCatalogue = null;
                            SectionsGroupTree.Clear();
                            if (Parts != null)
                                Parts.Clear();

                        }
                        else
                        {
                            if (PartList != null)
                                PartList.Clear();
                            // On the direct path, leaving spare search also clears the chosen
                            // component before commands are refreshed.
                            SelectedComponent = null;
                            RaiseCommandChanges();
                        }
                        if (OrderLines != null)
                            OrderLines.Clear();
                        _isDialogBoxOpen = false;
                    }
                }
            }
        }
        bool _isFromCatelogue;
        /// <summary>
        /// True if we need to search using catalogue else false
        /// </summary>
        public bool IsFromCatelogue
        {
            get
            {
                return _isFromCatelogue;
            }
            set
            {
                // Same confirm flow as the other source toggles. Catalogue mode sets
                // IsInventoryAndSpare to false, the reverse of the other two toggles.
                if (OrderLines != null && OrderLines.Any() && !_isDialogBoxOpen)
                {
                    VMService.DialogService.Confirm("You can pick items either from inventory,search by spares or from catalogue in one requisition.\r\nAll the quantity added will be lost if you change selection.\r\nAre you sure you want to continue?",
                        obj =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                // Set before the change so that nested setters skip their prompts
                                // while the lines are emptied.
                                _isDialogBoxOpen = true;
                                if (Set(() => IsFromCatelogue, ref _isFromCatelogue, value))
                                {
                                    if (IsFromCatelogue)
                                    {
                                        IsInventoryAndSpare = false;
                                        if (Parts != null)
                                            Parts.Clear();

                                    }
                                    else
                                    {
                                        if (PartList != null)
                                            PartList.Clear();
                                    }
                                    if (OrderLines != null)
                                        OrderLines.Clear();
                                    _isDialogBoxOpen = false;
                                }
                            }
                            else
                            {
                                RaisePropertyChanged(() => IsFromCatelogue);
                            }
                        });
                }
                else
                {
                    if (Set(() => IsFromCatelogue, ref _isFromCatelogue, value))
                    {
                        if (IsFromCatelogue)
                        {
                            if (Parts != null)
                                Parts.Clear();
                            IsInventoryAndSpare = false;
                        }
                        else
                        {
                            // On the direct path, turning catalogue mode off turns the
                            // inventory/spare panels back on; the confirmed path leaves
                            // IsInventoryAndSpare as it was.
                            IsInventoryAndSpare = true;
                        }
                        if (OrderLines != null)
                            OrderLines.Clear();
                        _isDialogBoxOpen = false;
                    }
                }
            }
        }
        /// <summary>
        /// Shared flag driven by the source toggles: inventory and spare search set it to true,
        /// catalogue mode sets it to false.
        /// </summary>
        bool _isInventoryAndSpare;
        /// <summary>
        /// Marine:Show/hide browse items from inventory and catalogs and search by spares
        /// </summary>
        public bool IsInventoryAndSpare
        {
            get
            {
                return _isInventoryAndSpare;
            }
            set
            {
                Set(() => IsInventoryAndSpare, ref _isInventoryAndSpare, value);
            }
        }
        #endregion

        #region Select Order lines on Create Requisition page
        /// <summary>
        /// Command fields. SelectedCatalogue checks _navigatToCatalogueURLCommand for null before
        /// raising its CanExecuteChanged.
        /// </summary>
        RelayCommand _addSparePartCommand;
        RelayCommand<IEnumerable> _addToOrderLinesCommand;
        RelayCommand<IEnumerable> _removeFromOrderLinesCommand;
        RelayCommand _searchCommand;
        RelayCommand _clearCommand;
        RelayCommand _addComponentCommand;
        RelayCommand _addFromCatalogueCommand;
        RelayCommand _navigatToCatalogueURLCommand;
        RelayCommand _hierarchyExplorerCommand;
        RelayCommand _searchBySpareCommand;
        #endregion
        /// <summary>
        /// constructor
        /// </summary>
        public SelectRequisitionOrderLinesViewModel(INavigationContext context, CreateRequisitionRequestWrapper requisition, Action raiseCommandChangesAction, int index)
            : base(context, "Add Order Lines", raiseCommandChangesAction, requisition, index)
        {
            // Routes category tree messages sent on this step's ID to NavigateAddComponent.
            Messenger.Default.Register<ComponentCategoryTreeResponseViewModel>(this, ID, NavigateAddComponent);
            // The menu task is started and not awaited, so construction finishes before the menu
            // is built.
            var task = CreateAddComponentGroupMenuAsync();
            // ComponentLookup receives SelectedItemChanged as its selection callback, and its
            // collection changes go to ComponentLookup_CollectionChanged.
            ComponentLookup = new ComponentLookupControlViewModel(NavigationContext, null, new ComponentDetail(), SelectedItemChanged);
            ComponentLookup.CollectionChanged += ComponentLookup_CollectionChanged;
            // Second registration, on a token built from ID plus the AddComponent description, so
            // it receives only objects sent for this step's add-component hierarchy selection.
            Messenger.Default.Register<object>(this, ID + EnumsHelper.GetDescription(HierarchySelection.AddComponent), RecieveObject);
            AddValidationRules();
            // Parts, SectionsGroupTree and PartList must exist before IsFromInventory is set,
            // because its setter clears them and calls SectionsGroupTree.Clear() without a null
            // check.
            Parts = new PartsCollectionViewModel(context);
            SectionsGroupTree = new SpecialisedObservableCollection<SectionsGroupTreeViewModel>();
            PartList = new PartsCollectionViewModel(NavigationContext);
            // OrderLines is still null here, so the setter skips the prompt and takes the direct
            // path. _isFromInventory goes from false to true, IsInventoryAndSpare becomes true and
            // the catalogue state is cleared.
            IsFromInventory = true;
            // Created only after the initial mode is set, so it starts empty and nothing is
            // cleared from it.
            OrderLines = new OrderLinesCollectionViewModel(NavigationContext, "", "");
            // Changes inside the order lines collection refresh this step's commands, and quantity
            // changes run ValidateCatalog.
            OrderLines.RaiseParentCommandChanges += RaiseCommandChanges;
            OrderLines.ReqQtyChange += ValidateCatalog;
            // Separate lookup for the spare search. It shares the selection callback and the
            // collection-changed handler with ComponentLookup.
            ComponentLookupForSpare = new ComponentLookupControlViewModel(NavigationContext, null, new ComponentDetail(), SelectedItemChanged);
            ComponentLookupForSpare.CollectionChanged += ComponentLookup_CollectionChanged;
        }


    }
}

/*
 * Runs a dialog that adds lines to an existing purchase order, drawing parts either from the
 * vessel's inventory for a component (Parts) or from a catalogue (PartList, filtered from
 * _cataloguePartList through a section tree). RefreshAsync reads OrderLineParameters, loads the
 * marketplace flag and texts, preselects the order's component and then, depending on whether a
 * catalogue id was passed, starts an inventory search or loads catalogue ids, vessel currency and
 * the mapped equipment name in parallel. The source collections and OrderLines are cross-wired
 * through their RemoveOrderLines and RemoveParts hooks, and their RaiseParentCommandChanges hooks
 * feed RaiseCommandChanges. Save validates the lines, maps catalogue-only lines to inventory ids
 * in catalogue mode, saves, broadcasts an EntityChangedMessage and closes. Cleanup unhooks every
 * subscription before releasing the collections.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using System.Windows;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using System.Diagnostics;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.ComponentModel;
using MarketPlaceTextEnum = EvraTo.DataServices.Shared.Enumerations.Vessel.MarketPlaceTextEnum;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels.AddOrderLines
{
    /// <summary>
    /// ViewModel for PO
    /// </summary>
    public class AddOrderLineDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Full catalogue item list for the vessel, created in RefreshAsync. PartList is rebuilt
        /// from it whenever a section is chosen, and its OnRefreshComplete event drives
        /// CataloguePartListLoaded.
        /// </summary>
        private CatalogueDetailsScrollCollectionViewModel _cataloguePartList;
        private bool _isDialogBoxOpen;
        /// <summary>
        /// Component wrappers built by SearchVesselParts, one per distinct ComponentId in the
        /// results, so that parts of the same component share one wrapper; cleared and rebuilt on
        /// each search.
        /// </summary>
        private List<ComponentDetailViewModelWrapper> components;
        /// <summary>
        /// Vessel, order number and accounting company ids are copied from OrderLineParameters in
        /// RefreshAsync and feed every service request; SaveOrderLines only reports success and
        /// closes when all three are non-blank.
        /// </summary>
        private string _vesselId = String.Empty;
        private string _orderNumber = String.Empty;
        private string _accountingCompanyId = String.Empty;
        /// <summary>
        /// Order type from the parameters; catalogue requests send the Stock description when this
        /// is NonStock.
        /// </summary>
        private PurchaseOrderType _orderType;
        /// <summary>
        /// Catalogue id from the parameters; a non-blank value switches the dialog to catalogue
        /// mode and picks which entry of CatalogueIds becomes SelectedCatalogue.
        /// </summary>
        private string _catId;
        /// <summary>
        /// Vessel inventory ids already on the order; any PartList entry whose VesselInventoryId is
        /// in this list is removed after each rebuild.
        /// </summary>
        private List<string> _addedOrderLines;
        /// <summary>
        /// Mode switch: true means inventory mode working on Parts, false means catalogue mode
        /// working on PartList; the add, remove and selection logic branch on it.
        /// </summary>
        private bool _isFromInventory = true;
        private bool _isSelectAll;
        private string _partName;
        private string _makerReference;
        private ComponentLookupControlViewModel _componentLookup;
        private PartsCollectionViewModel _parts;
        private OrderLinesCollectionViewModel _orderLines;
        /// <summary>
        /// Set in Initialise and cleared, with a change notification for IsInitialLoad, at the end
        /// of the first SearchVesselParts.
        /// </summary>
        private bool _isInitialLoad = false;
        #endregion

        #region Catalogue Fields
        /// <summary>
        /// Catalogues returned by GetApplicableCatalogIds; ClearFilters empties it.
        /// </summary>
        private List<AvailableCatalogResponseViewModel> _catalogueIds;
        private AvailableCatalogResponseViewModel _selectedCatalogue;
        /// <summary>
        /// Starts true so the section tree shows expanded until the user closes it.
        /// </summary>
        private bool _isSystemAreaTreeOpen = true;
        private SpecialisedObservableCollection<SectionsGroupTreeViewModel> _sectionsGroupTree;
        private SectionsGroupTreeViewModel _selectedSectionGroup;
        /// <summary>
        /// Backs IsSectionGroupBoxVisible, which CataloguePartListLoaded sets from whether any
        /// catalogue item has a SectionId.
        /// </summary>
        private bool _ssSectionGroupBoxVisible;
        /// <summary>
        /// Catalogue-mode source list shown to the user, filled by the SelectedSectionGroup setter
        /// or by CataloguePartListLoaded.
        /// </summary>
        private PartsCollectionViewModel _partList;
        private string _vesselCurrency;
        private string _componentName; 
        /// <summary>
        /// Null when the flag could not be fetched; RefreshAsync only loads the marketplace texts
        /// when this has a value, and SearchVesselParts passes it on in the request.
        /// </summary>
        private bool? _showMarketPlaceIcon;
        #endregion

        #region MarketPlace Fields
        private string _marketPlaceActivatedText;
        private string _marketPlaceItemMappedText;
        /// <summary>
        /// Raw marketplace text entries from GetMarketPlaceTexts, from which the two display texts
        /// above are picked.
        /// </summary>
        private List<MarketPlaceTextResponse> _marketPlaceTexts;
        #endregion

        #region Constructor
        /// <summary>
        /// Intialise constructor
        /// </summary>
        public AddOrderLineDialogViewModel()
            : base("Add Order Lines", "Add Order Lines")
        {
            
            // Sample data for the designer only; at run time the collections come from Initialise
            // and RefreshAsync.
            if (IsInDesignMode)
            {
                ComponentLookup = new ComponentLookupControlViewModel(NavigationContext, "GLAS0000321", new ComponentDetail(), null);

                ComponentLookup.SelectedItem = new BaseScrollItem<ComponentDetail>(new ComponentDetail() { ComponentName = "A/C Compresser" });
                PartName = "BALL BEARING";
                MakerReference = "6313";
                ComponentDetailViewModelWrapper c1 = new ComponentDetailViewModelWrapper(new ComponentDetail()
                {
                    ComponentName = "A/C Compresser No.1 with el.motor",
                    Maker = "Bock GmbH & Co.",
                    ComponentType = "FX16/1751",
                    ComponentNotes = @"Compressor type F16/1751
cyl. bore (dia) : 80 mm
piston stroke   : 58 mm
no. of cylinder : 6
driven          : belt driven
speed (nom)     : 1573 rpm"
                }, NavigationContext);                
                Parts = new PartsCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                Parts.Add(new PartSearchResponseWrapper(new PartSearchResponse()
                {
                    PartName = "BALL BEARING",
                    MakersReference = "6313 ZZC3",
                    DrawingPosition = "IMPA 50x50 mm",
                    UnitOfMeasurement = "pc",
                    Comment = "Test Notes"
                }, c1, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
                Parts.SelectedItem = Parts.FirstOrDefault();
                OrderLines = new OrderLinesCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "1492", "2654");
                OrderLines.Add(new PartSearchResponseWrapper(new PartSearchResponse()
                {
                    PartName = "BALL BEARING",
                    MakersReference = "6313 ZZC3",
                    DrawingPosition = "IMPA 50x50 mm",
                    UnitOfMeasurement = "pc",
                    Comment = "Test Notes"
                }, c1, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            }
            
            // Closing the dialog clears the dirty flags on the view model and every child it
            // holds.
            Closed += OnClosed;
        }
        #endregion

        #region Propertys

        /// <summary>
        /// Gets or sets a value indicating whether is select all.
        /// </summary>
        /// <value>
        ///   <c>true</c> if is select all; otherwise, <c>false</c>.
        /// </value>
        public bool IsSelectAll
        {
            get
            {
                return _isSelectAll;
            }


            set
            {
                // Set returns true only on a real change, so SelectAllAction runs only then;
                // SelectionChangeAction writes the backing field directly so recomputing the flag
                // never re-selects items.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    SelectAllAction();
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the part.
        /// </summary>
        /// <value>
        /// The name of the part.
        /// </value>
        public string PartName
        {
            get
            {
                return _partName;
            }

            set
            {
                Set(() => PartName, ref _partName, value);
            }
        }

        /// <summary>
        /// Gets or sets the maker reference.
        /// </summary>
        /// <value>
        /// The maker reference.
        /// </value>
        public string MakerReference
        {
            get
            {
                return _makerReference;
            }

            set
            {
                Set(() => MakerReference, ref _makerReference, value);
            }
        }

        /// <summary>
        /// Gets or sets the component lookup.
        /// </summary>
        /// <value>
        /// The component lookup.
        /// </value>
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

        /// <summary>
        /// Gets or sets the parts.
        /// </summary>
        /// <value>
        /// The parts.
        /// </value>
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

        /// <summary>
        /// Gets or sets the order lines.
        /// </summary>
        /// <value>
        /// The order lines.
        /// </value>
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

        /// <summary>
        /// Read-only; SearchVesselParts raises its change notification when it clears the backing
        /// field.
        /// </summary>
        public bool IsInitialLoad
        {
            get
            {
                return _isInitialLoad;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is from inventory.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is from inventory; otherwise, <c>false</c>.
        /// </value>
        public bool IsFromInventory
        {
            get { return _isFromInventory; }
            set
            {
                Set(() => IsFromInventory, ref _isFromInventory, value);
            }
        }
        #endregion

        #region Catalogue Properties
        /// <summary>
        /// Gets or sets the catalogue ids.
        /// </summary>
        /// <value>
        /// The catalogue ids.
        /// </value>
        public List<AvailableCatalogResponseViewModel> CatalogueIds
        {
            get
            {
                return _catalogueIds;
            }

            set
            {
                Set(() => CatalogueIds, ref _catalogueIds, value);

            }
        }

        /// <summary>
        /// Gets or sets the selected catalogue.
        /// </summary>
        /// <value>
        /// The selected catalogue.
        /// </value>
        public AvailableCatalogResponseViewModel SelectedCatalogue
        {
            get
            {
                return _selectedCatalogue;
            }

            set
            {
                Set(() => SelectedCatalogue, ref _selectedCatalogue, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is system area tree open.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is system area tree open; otherwise, <c>false</c>.
        /// </value>
        public bool IsSystemAreaTreeOpen
        {
            get
            {
                return _isSystemAreaTreeOpen;
            }

            set
            {
                Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value);
            }
        }

        /// <summary>
        /// Gets or sets the section tree.
        /// </summary>
        /// <value>
        /// The section tree.
        /// </value>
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

        /// <summary>
        /// Gets or sets the selected section group.
        /// </summary>
        /// <value>
        /// The selected section group.
        /// </value>
        public SectionsGroupTreeViewModel SelectedSectionGroup
        {
            get
            {
                return _selectedSectionGroup;
            }
            set
            {
                // The first branch needs a changed, non-root section with a non-blank SectionsId
                // and lists catalogue items in that section whose CidId is not already an order
                // line. Example: choosing section S1 shows items with SectionId S1 not yet
                // ordered.
                if (Set(() => SelectedSectionGroup, ref _selectedSectionGroup, value)                  
                    && PartList != null
                    && _cataloguePartList != null
                    && SelectedSectionGroup != null
                    && !string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId)
                    && !SelectedSectionGroup.IsRootNode
                    && OrderLines != null)
                {
                    PartList.Clear();
                    // Because the outer condition already requires a non-blank SectionsId, this
                    // test only separates real sections from the "Unassigned" node built by
                    // CataloguePartListLoaded.
                    if (!string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId) && SelectedSectionGroup.SectionsId != "Unassigned")
                    {
                        PartList.AddRange(AddPartFromCatalogue(_cataloguePartList.Where(x => x.SectionId == SelectedSectionGroup.SectionsId && !OrderLines.Any(y => x.CidId == y.CidId)).ToList()));
                    }
                    else
                    {
                        // "Unassigned" collects items that lack either a SectionId or a
                        // ParentSectionId.
                        PartList.AddRange(AddPartFromCatalogue(_cataloguePartList.Where(x => (string.IsNullOrWhiteSpace(x.SectionId) || string.IsNullOrWhiteSpace(x.ParentSectionId))
                        && !OrderLines.Any(y => x.CidId == y.CidId)).ToList()));
                    }
                    // Attachments of a section are loaded only the first time it is selected, when
                    // the list exists but is still empty.
                    if (SelectedSectionGroup.Attachments != null && !SelectedSectionGroup.Attachments.Any())
                    {
                        SelectedSectionGroup.Attachments.Refresh();
                    }
                }
                else if (SelectedSectionGroup != null && PartList != null && _cataloguePartList != null && OrderLines != null && SelectedSectionGroup.IsRootNode)
                {
                    // Root nodes represent parent sections, so items are matched on
                    // ParentSectionId instead of SectionId; this branch also runs when the same
                    // root node is set again, because it does not depend on Set.
                    PartList.Clear();
                    if (!string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId) && SelectedSectionGroup.SectionsId != "Unassigned")
                    {
                        PartList.AddRange(AddPartFromCatalogue(_cataloguePartList.Where(y => y.ParentSectionId == SelectedSectionGroup.SectionsId &&
                       !OrderLines.Any(x => x.CidId == y.CidId)).ToList()));
                    }
                    else
                    {
                        PartList.AddRange(AddPartFromCatalogue(_cataloguePartList.Where(y => (string.IsNullOrWhiteSpace(y.SectionId) || string.IsNullOrWhiteSpace(y.ParentSectionId))
                        && !OrderLines.Any(x => x.CidId == y.CidId)).ToList()));
                    }
                    
                }
                else if (SelectedSectionGroup != null && PartList != null && _cataloguePartList != null && OrderLines != null)
                {
                    // Reached for the catalogue's top node, whose SectionsId is never set, and for
                    // a non-root node that is set again while unchanged; it lists every catalogue
                    // item not already ordered.
                    PartList.Clear();
                    PartList.AddRange(AddPartFromCatalogue(_cataloguePartList.Where(x => !OrderLines.Any(y => y.CidId == x.CidId)).ToList()));                    
                }
                // Applied after every branch, so parts already on the purchase order never
                // reappear in the catalogue list.
                if (PartList != null && _addedOrderLines != null)
                {
                    PartList.RemoveRange(PartList.Where(x => _addedOrderLines.Any(y => x.VesselInventoryId == y)));
                }
                // PartListCount is computed, so it needs an explicit notification after every
                // rebuild.
                RaisePropertyChanged(() => this.PartListCount);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is section group box visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is section group box visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsSectionGroupBoxVisible
        {
            get
            {
                return _ssSectionGroupBoxVisible;
            }

            set
            {
                Set(() => IsSectionGroupBoxVisible, ref _ssSectionGroupBoxVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets the part list.
        /// </summary>
        /// <value>
        /// The part list.
        /// </value>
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
        /// Gets the part list count.
        /// </summary>
        /// <value>
        /// The part list count.
        /// </value>
        public int PartListCount
        {
            get
            {
                // Zero while PartList has not been created.
                return PartList != null ? PartList.ItemsCount : 0;
            }
        }

        /// <summary>
        /// Gets or sets the vessel currency.
        /// </summary>
        /// <value>
        /// The vessel currency.
        /// </value>
        public string VesselCurrency
        {
            get
            {
                return _vesselCurrency;
            }

            set
            {
                Set(() => VesselCurrency, ref _vesselCurrency, value);
            }
        }
        /// <summary>
        /// Gets or sets the name of the component.
        /// </summary>
        /// <value>
        /// The name of the component.
        /// </value>
        public string ComponentName
        {
            get
            {
                return _componentName;
            }
            set
            {
                Set(() => ComponentName, ref _componentName, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show market place icon].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show market place icon]; otherwise, <c>false</c>.
        /// </value>
        public bool? ShowMarketPlaceIcon
        {
            get { return _showMarketPlaceIcon; }
            set
            {
                Set(() => ShowMarketPlaceIcon, ref _showMarketPlaceIcon, value);
            }
        }
        #endregion

        #region MarketPlace Properties
        /// <summary>
        /// Gets or sets the market place activated text.
        /// </summary>
        /// <value>
        /// The market place activated text.
        /// </value>
        public string MarketPlaceActivatedText
        {
            get { return _marketPlaceActivatedText; }
            set
            {
                Set(() => MarketPlaceActivatedText, ref _marketPlaceActivatedText, value);
            }
        }

        public string MarketPlaceItemMappedText
        {
            get { return _marketPlaceItemMappedText; }
            set
            {
                Set(() => MarketPlaceItemMappedText, ref _marketPlaceItemMappedText, value);
            }
        }

        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            get
            {
                // Each command is created on first access; Cleanup nulls these fields, so a later
                // access would build a fresh one.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _searchCommand;
        /// <summary>
        /// Gets the search command.
        /// </summary>
        /// <value>
        /// The search command.
        /// </value>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchParts, CanSearchParts));
            }
        }

        private RelayCommand _clearCommand;
        /// <summary>
        /// Gets the clear command.
        /// </summary>
        /// <value>
        /// The clear command.
        /// </value>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearFilters));
            }
        }

        private RelayCommand<IEnumerable> _addToOrderLinesCommand;
        /// <summary>
        /// Gets the add to order lines command.
        /// </summary>
        /// <value>
        /// The add to order lines command.
        /// </value>
        public RelayCommand<IEnumerable> AddToOrderLinesCommand
        {
            get
            {
                // The IEnumerable parameter carries the grid's selected items and is passed
                // through to OrderLines.AddOrderLines.
                return _addToOrderLinesCommand ?? (_addToOrderLinesCommand = new RelayCommand<IEnumerable>(AddToOrderLines, CanAddToOrderLines));
            }
        }

        private RelayCommand _addSparePartCommand;
        /// <summary>
        /// Gets the add spare part command.
        /// </summary>
        /// <value>
        /// The add spare part command.
        /// </value>
        public RelayCommand AddSparePartCommand
        {
            get
            {
                return _addSparePartCommand ?? (_addSparePartCommand = new RelayCommand(AddSparePart, CanAddSparePart));
            }
        }

        private RelayCommand<IEnumerable> _removeFromOrderLinesCommand;
        /// <summary>
        /// Gets the remove from order lines command.
        /// </summary>
        /// <value>
        /// The remove from order lines command.
        /// </value>
        public RelayCommand<IEnumerable> RemoveFromOrderLinesCommand
        {
            get
            {
                // The parameter carries the selected order lines and is passed through to Parts or
                // PartList.
                return _removeFromOrderLinesCommand ?? (_removeFromOrderLinesCommand = new RelayCommand<IEnumerable>(RemoveFromOrderLines, CanRemoveFromOrderLines));
            }
        }

        private RelayCommand _navigatToCatalogueURLCommand;
        /// <summary>
        /// Gets the navigate to catalogue URL command.
        /// </summary>
        /// <value>
        /// The navigate to catalogue URL command.
        /// </value>
        public RelayCommand NavigatToCatalogueURLCommand
        {
            get
            {
                return _navigatToCatalogueURLCommand ?? (_navigatToCatalogueURLCommand = new RelayCommand(NavigatToCatalogueURL, CanNavigatToCatalogueURL));
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates the empty collections that the loaders later fill; RefreshAsync subscribes to
        /// Parts events, so Parts must exist before it runs.
        /// </summary>
        protected override void Initialise()
        {
            _isInitialLoad = true;
            // Catalogue
            CatalogueIds = new List<AvailableCatalogResponseViewModel>();
            SectionsGroupTree = new SpecialisedObservableCollection<SectionsGroupTreeViewModel>();
            PartList = new PartsCollectionViewModel(base.NavigationContext);
            Parts = new PartsCollectionViewModel(base.NavigationContext);

        }

        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public override async Task RefreshAsync(Object parameter)
        {
            // Any parameter that is not OrderLineParameters, including null, leaves the dialog
            // untouched.
            OrderLineParameters parameters = parameter as OrderLineParameters;
            if (parameters != null)
            {
                _vesselId = parameters.VesselId;
                _orderNumber = parameters.OrderNumber;
                _accountingCompanyId = parameters.AccountingCompanyId;
                _orderType = parameters.OrderType;
                _catId = parameters.CatalogueId;
                _addedOrderLines = parameters.AddedPartIds;
                // The flag and texts are loaded before any search because SearchVesselParts sends
                // the flag and builds component wrappers with MarketPlaceActivatedText.
                ShowMarketPlaceIcon = await GetMarketPlaceFlag();
                if (ShowMarketPlaceIcon.HasValue)
                {
                    await GetMarketPlaceTexts();
                }

                // The lookup must exist before GetComponentDetails, which writes its SelectedItem;
                // SelectedItemChanged re-evaluates the commands whenever the user picks another
                // component.
                ComponentLookup = new ComponentLookupControlViewModel(NavigationContext, _vesselId, new ComponentDetail(), SelectedItemChanged);

                // Catalogue initailisations 
                _cataloguePartList = new CatalogueDetailsScrollCollectionViewModel(NavigationContext, _vesselId);
                // Subscribed before any load so that CataloguePartListLoaded runs when the
                // catalogue items started in GetApplicableCatalogIds arrive.
                _cataloguePartList.OnRefreshComplete += CataloguePartListLoaded;

                // Awaited first because the catalogue calls below read the component id it
                // selects; in inventory mode it also starts the part search.
                await GetComponentDetails();

                if(!String.IsNullOrWhiteSpace(_catId))
                {
                    IsFromInventory = false;                    
                    // One token is shared by the three parallel catalogue calls.
                    var cancellationToken = CreateCurrentCancelationToken();
                    
                    // The three calls run concurrently; GetApplicableCatalogIds may switch back to
                    // inventory mode when no catalogue applies.
                    await Task.WhenAll(GetApplicableCatalogIds(cancellationToken),
                                        GetVesselCurrency(cancellationToken),
                                        GetEquipmentsByCatalogId(cancellationToken));                     
                }
                else
                {
                    IsFromInventory = true;
                }
                // Created with the company and order number so SaveOrderLines writes to this
                // purchase order; it replaces any collection created earlier by
                // CataloguePartListLoaded.
                OrderLines = new OrderLinesCollectionViewModel(NavigationContext, this._accountingCompanyId, this._orderNumber);
                // Cross-wiring: Parts' RemoveOrderLines hook calls into OrderLines and OrderLines'
                // RemoveParts hook calls into Parts; Cleanup unhooks both.
                Parts.RemoveOrderLines += OrderLines.RemoveOrderLines;
                OrderLines.RemoveParts += Parts.RemoveParts;

                // Either collection can ask this view model to re-evaluate its commands.
                Parts.RaiseParentCommandChanges += RaiseCommandChanges;
                OrderLines.RaiseParentCommandChanges += RaiseCommandChanges;
            }
        }

        private bool CanNavigatToCatalogueURL()
        {
            // Enabled only when the selected catalogue carries a non-blank URL.
            return SelectedCatalogue != null && !String.IsNullOrWhiteSpace(SelectedCatalogue.CatalogURL);
        }

        private void NavigatToCatalogueURL()
        {
            if (SelectedCatalogue != null && !String.IsNullOrWhiteSpace(SelectedCatalogue.CatalogURL))
            {
                var weblink = SelectedCatalogue.CatalogURL;
                if (!weblink.StartsWith("http") && !weblink.StartsWith("\\"))
                {
                    weblink = "http://" + weblink;
                }
                // Not awaited; the returned task and process are dropped.
                Task<Process> discardResult = StartProcessInBackground(weblink);
            }
        }

        /// <summary>
        /// Starts the process on a background task so the UI thread is not blocked.
        /// </summary>
        private Task<Process> StartProcessInBackground(String weblink)
        {
            // Process.Start with a single string opens the target through the shell; a
            // Win32Exception, raised when nothing can open it, is swallowed and the task yields
            // null.
            return Task<Process>.Factory.StartNew(() =>
            {
                Process result = null;
                try
                {
                    result = Process.Start(weblink);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
                return result;
            });
        }

        /// <summary>
        /// Turns catalogue rows into part wrappers tied to the currently selected component; with
        /// no component selected, or a null list, it returns an empty list. PartId and
        /// VesselInventoryId both take the row's VivId and Comment carries the CidId.
        /// </summary>
        private List<PartSearchResponseWrapper> AddPartFromCatalogue(List<CatalogueDetailsResponseViewModel> catalogues)
        {
            List<PartSearchResponseWrapper> parts = new List<PartSearchResponseWrapper>();

            if (catalogues != null && ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null)
            {
                parts.AddRange(catalogues.Select(x =>
                {
                    PartSearchResponseWrapper c = new PartSearchResponseWrapper(new PartSearchResponse()
                    {
                        Component = ComponentLookup.SelectedItem.Entity,
                        ComponentId = ComponentLookup.SelectedItem.Entity.ComponentId,
                        DrawingPosition = x.DrawingPosition,
                        EstimatedPrice = x.EstimatedCostValue,
                        MakersReference = x.MakerReferenceNumber,
                        PartId = x.VivId,
                        PartName = x.PartName,
                        UnitOfMeasurement = x.UnitOfMeasurement,
                        VesselInventoryId = x.VivId,
                        Comment = x.CidId,
                    }, new ComponentDetailViewModelWrapper(ComponentLookup.SelectedItem.Entity, NavigationContext), NavigationContext);

                    // Catalogue-only values are set on the wrapper after construction;
                    // OnJobSelected keeps the select-all box in step with each item's selection.
                    c.UnitCost = x.UnitCost;
                    c.IsCatalogueAvailble = true;
                    c.EttId = x.EttId;
                    c.CatId = x.CatId;
                    c.CidId = x.CidId;
                    c.IsDiscontinued = x.IsDiscontinued;
                    c.OnJobSelected = SelectionChangeAction;

                    return c;
                }));                
                // OnInitialised runs only after every wrapper has been built and configured.
                parts.ForEach(x => x.OnInitialised());
            }
            return parts;
        }

        /// <summary>
        /// Selects all action.
        /// </summary>
        private void SelectAllAction()
        {
            // Selecting all skips discontinued items; clearing unselects every item, discontinued
            // ones included.
            if (IsSelectAll)
            {
                PartList.Where(x => !x.IsDiscontinued).ToList().ForEach(obj => obj.IsSelected = true);
                // Has no further effect, since Set sees no change and does not call back into this
                // method.
                IsSelectAll = true;
            }
            else
            {
                PartList.ToList().ForEach(obj => obj.IsSelected = false);
            }
            RaisePropertyChanged(() => this.IsSelectAll);
            // Spare-part availability is re-evaluated after the selection changes.
            if (_addSparePartCommand != null) { _addSparePartCommand.RaiseCanExecuteChanged(); }
        }

        /// <summary>
        /// Selections the change action.
        /// </summary>
        public void SelectionChangeAction()
        {
            // Only catalogue mode has a select-all box to update. Example: three non-discontinued
            // items all selected give true; one unselected gives false; a list holding only
            // discontinued items gives false.
            if (!IsFromInventory)
            {
                if (PartList.Any(x => !x.IsDiscontinued))
                {
                    // Writes the backing field directly so the IsSelectAll setter does not run
                    // SelectAllAction and overwrite the user's selection.
                    _isSelectAll = PartList.Where(x => !x.IsDiscontinued).All(obj => obj.IsSelected);
                }
                else
                {
                    _isSelectAll = false;
                }
                RaisePropertyChanged(() => this.IsSelectAll);
                if (_addSparePartCommand != null) { _addSparePartCommand.RaiseCanExecuteChanged(); }
            }
        }

        /// <summary>
        /// Fetches catalogues applicable to the selected component and vessel; it does nothing
        /// unless a component id exists and CatalogueIds and _cataloguePartList have been created.
        /// </summary>
        private async Task GetApplicableCatalogIds(CancellationToken cancllationToken)
        {
            if (ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null
                && !string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId) && CatalogueIds != null && _cataloguePartList != null)
            {
                AddIsBusy();
                List<AvailableCatalogResponse> result = null;
                AvailableCatalogRequest request = new AvailableCatalogRequest()
                {
                    VesselId = _vesselId,
                    ComponentId = ComponentLookup.SelectedItem.Entity.ComponentId,
                    SystemAreaId = null,
                    TopSystemAreaId = String.Empty,
                    CatalogueType = _orderType == PurchaseOrderType.NonStock ? PurchaseOrderType.Stock.GetDescription() : _orderType.GetDescription()
                };                
                try
                {
                    // A cancelled request leaves result null and falls through to the
                    // inventory-mode branch below.
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetApplicableCatalogIds(request, cancllationToken);
                }
                catch (OperationCanceledException) { }                
                finally { RemoveIsBusy(); }

                if (result != null && result.Any())
                {
                    CatalogueIds.AddRange(result.Select(x => new AvailableCatalogResponseViewModel(x,NavigationContext)));
                    // The entry whose CatId equals the catalogue id passed in is chosen; with no
                    // match SelectedCatalogue becomes null.
                    SelectedCatalogue = CatalogueIds.Any(x => x.CatId == _catId) ? CatalogueIds.FirstOrDefault(x => x.CatId == _catId) : null;
                    // Getting parts of the Selected Catalogue
                    _cataloguePartList.CatlogueIds = new List<AvailableCatalogResponse>() { SelectedCatalogue.Entity};
                    _cataloguePartList.IsAdvancedFilterApplied = false;                    
                    // This busy mark is released by RemoveIsBusy at the end of
                    // CataloguePartListLoaded.
                    AddIsBusy();
                    // Not awaited; completion is observed through OnRefreshComplete.
                    Task taskDetails = _cataloguePartList.GetCatalogItems();                    
                }
                else
                {
                    // With no applicable catalogue the dialog falls back to inventory mode and
                    // drops any catalogue selection.
                    IsFromInventory = true;
                    CatalogueIds.Clear();
                    SelectedCatalogue = null;
                }                   
            }
            // The URL command depends on SelectedCatalogue, which may have changed above.
            if(_navigatToCatalogueURLCommand != null)
            {
                _navigatToCatalogueURLCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Asks which components are mapped to the catalogue and shows the description of the entry
        /// whose Identifier equals the selected component id; with no match ComponentName is left
        /// unchanged.
        /// </summary>
        private async Task GetEquipmentsByCatalogId(CancellationToken token)
        {
            AddIsBusy();
            List<Lookup> mappedCompoent = null;
            AvailableCatalogRequest request = new AvailableCatalogRequest()
            {
                VesselId = _vesselId,
                CatalogId = _catId,
                SystemAreaId = null,
                TopSystemAreaId = String.Empty,
                CatalogueType = _orderType == PurchaseOrderType.NonStock ? PurchaseOrderType.Stock.GetDescription() : _orderType.GetDescription()
            };            
            try
            {
                mappedCompoent = await VMService.DataService.PurchasingDataserviceAPI.GetEquipmentsByCatalogId(request, token);
            }
            catch (OperationCanceledException) { }            
            finally { RemoveIsBusy(); }

            if (mappedCompoent != null && mappedCompoent.Any()
                && ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null
                && mappedCompoent.Any(x => x.Identifier == ComponentLookup.SelectedItem.Entity.ComponentId))
            {
                ComponentName = mappedCompoent.FirstOrDefault(x => x.Identifier == ComponentLookup.SelectedItem.Entity.ComponentId).Description;
            }
        }

        /// <summary>
        /// Runs when the catalogue item list finishes loading and builds a tree: a top node named
        /// after SelectedCatalogue, one root node per non-blank ParentSectionId with its
        /// sub-sections, then an "Unassigned" node. Selecting the top node makes the
        /// SelectedSectionGroup setter fill PartList. With no SectionId on any item, the tree is
        /// hidden and PartList receives every item directly.
        /// </summary>
        private void CataloguePartListLoaded()
        {
            if (_cataloguePartList != null && _cataloguePartList.Any() && SectionsGroupTree != null)
            {
                SectionsGroupTree.Clear();

                // The top node has no SectionsId and is not marked as root, so selecting it lists
                // the whole catalogue.
                SectionsGroupTree.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges, null)
                {
                    SectionsName = SelectedCatalogue.CatalogName,
                    IsExpanded = true
                });

                if (_cataloguePartList.Any(x => !String.IsNullOrWhiteSpace(x.SectionId)))
                {
                    IsSectionGroupBoxVisible = true;

                    // Items are sorted by section name before grouping, and LINQ GroupBy keeps
                    // groups in order of first appearance, so parent nodes follow the sorted
                    // section names.
                    var groupBy = _cataloguePartList.OrderBy(y => y.SectionName).GroupBy(x => x.ParentSectionId).ToList();
                    foreach (var record in groupBy)
                    {
                        if (record.Any() && !string.IsNullOrWhiteSpace(record.Key)
                        && _cataloguePartList.Any(x => x.ParentSectionId == record.Key))
                        {
                            // The parent's display name is taken from the first catalogue item
                            // with that ParentSectionId.
                            var obj = _cataloguePartList.FirstOrDefault(x => x.ParentSectionId == record.Key);

                            SectionsGroupTree.FirstOrDefault().ChildSectionGroup.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges,obj.ParentSectionId)
                            {
                                SectionsName = obj.ParentSectionName,
                                SectionsId = obj.ParentSectionId,
                                IsRootNode = true,
                                ChildSectionGroup = new SpecialisedObservableCollection<SectionsGroupTreeViewModel>(GetSubSectionItems(_cataloguePartList.Where(x => x.ParentSectionId == record.Key).ToList()))
                            });
                        }
                    }
                    foreach (var record in groupBy)
                    {
                        // Groups whose ParentSectionId is blank become "Unassigned" nodes, added
                        // after every parent section.
                        if (record.Any() && string.IsNullOrWhiteSpace(record.Key))
                        {
                            SectionsGroupTree.FirstOrDefault().ChildSectionGroup.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges, null)
                            {
                                SectionsId = "Unassigned",
                                SectionsName = "Unassigned",
                                IsRootNode = false
                            });
                        }
                    }
                    // The top node was just added, so this selects it and fills PartList through
                    // the setter.
                    if (SectionsGroupTree.Any())
                    {
                        SelectedSectionGroup = SectionsGroupTree.FirstOrDefault();
                    }
                }
                else
                {
                    // Without sections the catalogue is shown flat.
                    IsSectionGroupBoxVisible = false;
                    PartList.Clear();
                    PartList.AddRange(AddPartFromCatalogue(_cataloguePartList.ToList()));
                }
                // This callback can run before RefreshAsync has created OrderLines; a collection
                // with empty ids is created so the wiring below has a target.
                if(OrderLines == null)
                {
                    OrderLines = new OrderLinesCollectionViewModel(NavigationContext, "", "");
                    OrderLines.RaiseParentCommandChanges += RaiseCommandChanges;
                }
                // Wires PartList to OrderLines the same way RefreshAsync wires Parts; Cleanup
                // removes these hooks.
                PartList.RemoveOrderLines += OrderLines.RemoveOrderLines;
                OrderLines.RemoveParts += PartList.RemoveParts;
                PartList.RaiseParentCommandChanges += RaiseCommandChanges;
                // Drops parts already on the purchase order, as the section setter does.
                if (PartList != null && _addedOrderLines != null)
                {
                    PartList.RemoveRange(PartList.Where(x => _addedOrderLines.Any(y => x.VesselInventoryId == y)));
                }
            }
            RaisePropertyChanged(() => this.PartListCount);
            // Balances AddIsBusy from GetApplicableCatalogIds.
            RemoveIsBusy();
        }

        /// <summary>
        /// Gets the sub section items.
        /// </summary>
        /// <param name="setctions">The setctions.</param>
        /// <returns></returns>
        private List<SectionsGroupTreeViewModel> GetSubSectionItems(List<CatalogueDetailsResponseViewModel> setctions)
        {
            // Builds one tree node per distinct SectionId among the items of one parent, ordered
            // by section name; names are looked up from the first catalogue item carrying that
            // SectionId. Example: items in sections B, A, B give nodes A then B.
            List<SectionsGroupTreeViewModel> items = new List<SectionsGroupTreeViewModel>();
            var groupBy = setctions.OrderBy(y => y.SectionName).GroupBy(x => x.SectionId).ToList();
            foreach (var record in groupBy)
            {
                if (record.Any() && _cataloguePartList.Any(x => x.SectionId == record.Key))
                {
                    var obj = _cataloguePartList.FirstOrDefault(x => x.SectionId == record.Key);
                    items.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges,obj.SectionId)
                    {
                        SectionsName = obj.SectionName,
                        SectionsId = obj.SectionId,
                        SectionsParentId = record.Key,
                    });
                }
            }
            return items;
        }
        #endregion

        #region Part Save
        /// <summary>
        /// Saves this instance.
        /// </summary>
        protected void Save()
        {
            // Saving is started without awaiting; SaveOrderLines reports the outcome itself.
            if (Validate())
            {
                Task discard = SaveOrderLines();
            }
        }

        /// <summary>
        /// Fails with an alert when there are no order lines; otherwise every line's own Validate
        /// result is combined. On failure a zero or negative quantity is reported first, and a
        /// quantity above a positive maximum reorder level second. Example: maximum 10, requested
        /// 12, gives the second alert.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = false;
            if (OrderLines != null && OrderLines.Any())
            {
                isValid = true;
                foreach (PartSearchResponseWrapper part in OrderLines)
                {
                    isValid &= part.Validate();
                }

                if (!isValid)
                {
                    if (OrderLines.Any(x => x.QuantityRequired <= 0))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Quantity requested should be greater than zero for all order line.");
                    }
                    else if (OrderLines.Any(x => x.MaxReorderLevelQuantity > 0 && x.QuantityRequired > x.MaxReorderLevelQuantity))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Quantity requested should be less than or equal to maximum reorder level value.");
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Add at least one order line.");
            }
            // The non-short-circuit & makes base.Validate run even when the order lines already
            // failed.
            return isValid & base.Validate();
        }

        protected bool CanSave()
        {
            // Saving is allowed while idle when there are pending changes or at least one order
            // line.
            return !IsBusy && (IsDirty || (OrderLines != null && OrderLines.Any()));
        }

        public override bool CanClose()
        {
            // Closing is blocked while any request holds the busy state.
            return !IsBusy;
        }

        /// <summary>
        /// Gets the component of the purchase order.
        /// </summary>
        private async Task GetComponentDetails()
        {
            // Loads the component the purchase order belongs to and preselects it in the lookup;
            // in inventory mode it then starts the part search for that component.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            PartSearchRequest request = new PartSearchRequest()
            {
                AccountingCompanyId = _accountingCompanyId,
                OrderNumber = _orderNumber
            };
            VesparticularDetails purchaseOrderComponent = null;
            try
            {                
                purchaseOrderComponent = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderComponent(request, token);
            }
            catch (OperationCanceledException) { }
            // Released outside a finally block, unlike the catalogue loaders.
            RemoveIsBusy();
            if (ComponentLookup != null && purchaseOrderComponent != null)
            {
                // Builds the lookup entry from the order's PtrId and PtrName.
                ComponentLookup.SelectedItem = new BaseScrollItem<ComponentDetail>(new ComponentDetail() { ComponentId = purchaseOrderComponent.PtrId, ComponentName = purchaseOrderComponent.PtrName });
            }
            // A catalogue id means catalogue mode, where PartList is filled by the catalogue load
            // instead of a search.
            if (ComponentLookup.SelectedItem != null && String.IsNullOrWhiteSpace(_catId))
            {
                SearchParts();
            }
        }

        /// <summary>
        /// Searches the parts.
        /// </summary>
        private void SearchParts()
        {
                // Fire-and-forget; SearchVesselParts manages its own busy state.
                Task discard = SearchVesselParts();
        }

        /// <summary>
        /// Determines whether this instance [can search parts].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can search parts]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSearchParts()
        {
            // Searching needs a selected component with a non-blank id.
            return ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null
                 && !String.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId);
        }

        /// <summary>
        /// Selecteds the item changed.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void SelectedItemChanged(BaseScrollItem<ComponentDetail> selectedItem)
        {            
            // The lookup selection affects several command conditions, so all of them are
            // re-evaluated.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Clears the filters.
        /// </summary>
        private void ClearFilters()
        {
            // Resets the text filters and returns to inventory mode, discarding the catalogue
            // choice.
            PartName = null;
            MakerReference = null;
            IsFromInventory = true;
            CatalogueIds.Clear();
            SelectedCatalogue = null;
        }

        /// <summary>
        /// Replaces Parts with the vessel parts matching the component and filters, excluding any
        /// already in OrderLines, and clears the initial-load flag the first time it completes.
        /// </summary>
        private async Task SearchVesselParts()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            PartSearchRequest request = new PartSearchRequest() {
                ComponentId = ComponentLookup?.SelectedItem?.Entity?.ComponentId,
                AccountingCompanyId = _accountingCompanyId,
                OrderNumber = _orderNumber,
                VesselId = _vesselId,
                MakerReferenceNumber = MakerReference,
                PartName = PartName,                
                ShowMarketPlaceIcon = ShowMarketPlaceIcon  
            };
            List<PartSearchResponse> vesselParts = null;           
            try
            {
                vesselParts = await VMService.DataService.PurchasingDataserviceAPI.GetPartsByVesselComponent(request, token);
            }
            catch (OperationCanceledException) { }
            if(Parts == null)
            {
                Parts = new PartsCollectionViewModel(NavigationContext);
            }
            else
            {
                // Dirty flags are cleared on the old wrappers before they are dropped, so
                // discarded results leave no pending-change state.
                if (Parts.Any())
                {
                    foreach (PartSearchResponseWrapper p in Parts)
                    {
                        p.ClearIsDirty();
                    }
                }
                Parts.Clear();
            }
            if (vesselParts != null && vesselParts.Any())
            {
                // Distinct component ids decide how many shared component wrappers are built.
                List<string> componentIds = vesselParts.Select(x => x.ComponentId).Distinct().ToList();                
                if(components == null)
                {
                    components = new List<ComponentDetailViewModelWrapper>();
                }
                else
                {
                    if (components.Any())
                    {
                        foreach (ComponentDetailViewModelWrapper c in components)
                        {
                            c.ClearIsDirty();
                        }
                        components.Clear();
                    }
                }
                if (componentIds != null && componentIds.Any())
                {
                    foreach (string componentId in componentIds)
                    {
                        if (!components.Where(y => y.Entity.ComponentId == componentId).Any())
                        {
                            // Each wrapper is built from the first part carrying that component
                            // id, including its marketplace flag and the activated text loaded in
                            // RefreshAsync.
                            components.Add(vesselParts.Where(x => x.ComponentId == componentId)
                                                      .Select(c => new ComponentDetailViewModelWrapper(c.Component, NavigationContext,c.IsMarketPlaceComponent,MarketPlaceActivatedText))
                                                      .FirstOrDefault());
                        }
                    }
                }
                // Every part gets the shared wrapper of its component and a callback that
                // re-evaluates this view model's commands.
                Parts.AddRange(vesselParts.Select(x => new PartSearchResponseWrapper(x, components.Where(y => y.Entity.ComponentId == x.ComponentId).FirstOrDefault(), NavigationContext) { ParentRaiseNavigationChangedCommand = RaiseCommandChanges }).ToList());
                componentIds = null;
            }

            if(OrderLines != null && OrderLines.Any())
            {
                // Parts already on the order are identified by the pair of VesselInventoryId and
                // ComponentId.
                var partPresentIdList = OrderLines.Select(x => new
                {
                    VesselInventoryId = x.VesselInventoryId,
                    ComponentId = x.ComponentId
                }).ToList();
                // Example: OrderLines holds (V1, C1) and the search returns (V1, C1) and (V2, C1);
                // only (V2, C1) stays in Parts.
                SpecialisedObservableCollection<PartSearchResponseWrapper> tempItems = new SpecialisedObservableCollection<PartSearchResponseWrapper>(Parts.Where(x => partPresentIdList.FirstOrDefault(part => x.VesselInventoryId == part.VesselInventoryId && x.ComponentId == part.ComponentId) == null));
                Parts.Clear();
                Parts.AddRange(tempItems);
                foreach (PartSearchResponseWrapper p in Parts)
                {
                    p.ParentRaiseNavigationChangedCommand += RaiseCommandChanges;
                }
                tempItems = null;
            }

            vesselParts = null;
            RemoveIsBusy();
            
            // The notification fires only once, on the first completed search.
            if (_isInitialLoad)
            {
                _isInitialLoad = false;
                RaisePropertyChanged(() => this.IsInitialLoad);
            }
            // Parts changed, so every command state and PartListCount are refreshed.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Saves the order lines.
        /// </summary>
        /// <returns></returns>
        private async Task SaveOrderLines()
        {
            // Catalogue-mode lines may lack a vessel inventory id, so they are mapped to inventory
            // first.
            if (!IsFromInventory)
            {
                await MapCatalogueItemAndInventory();
            }
            AddIsBusy();
            bool saveOrderLinesSuccess = await OrderLines.SaveOrderLines();
            RemoveIsBusy();
            // Dirty flags are cleared whether or not the save succeeded.
            ClearAllIsDirty();
            // The success path needs the save to succeed and all three ids to be set; otherwise
            // the dialog stays open without a message.
            if (saveOrderLinesSuccess && !String.IsNullOrWhiteSpace(_accountingCompanyId) && !String.IsNullOrWhiteSpace(_orderNumber) && !String.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Order lines added successfully.");
                // Broadcasts that this purchase order was updated, tagged with the navigation
                // context id, so listeners can refresh it.
                Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity() { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : String.Empty));                
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Re-evaluates five commands; the clear and catalogue-URL commands are not refreshed
            // here, and the URL command is refreshed by GetApplicableCatalogIds.
            if (SaveCommand != null) { SaveCommand.RaiseCanExecuteChanged(); }
            if (SearchCommand != null) { SearchCommand.RaiseCanExecuteChanged(); }
            if (AddToOrderLinesCommand != null) { AddToOrderLinesCommand.RaiseCanExecuteChanged(); }
            if (RemoveFromOrderLinesCommand != null) { RemoveFromOrderLinesCommand.RaiseCanExecuteChanged(); }
            if (AddSparePartCommand != null) { AddSparePartCommand.RaiseCanExecuteChanged(); }
            RaisePropertyChanged(() => this.PartListCount);            
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance [can add order lines] the specified selected parts.
        /// </summary>
        /// <param name="selectedParts">The selected parts.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can add order lines] the specified selected parts; otherwise, <c>false</c>.
        /// </returns>
        private bool CanAddToOrderLines(IEnumerable selectedParts)
        {
            // The grid parameter is ignored; only the current selection of the active mode's
            // source list matters.
            return IsFromInventory ? Parts != null && Parts.SelectedItem != null : PartList != null && PartList.SelectedItem != null;
        }
       
        /// <summary>
        /// Adds the order lines.
        /// </summary>
        /// <param name="selectedParts">The selected parts.</param>
        private void AddToOrderLines(IEnumerable selectedParts)
        {
            // OrderLines.AddOrderLines receives the selected parts; the Parts selection is cleared
            // and the select-all state recomputed.
            if(OrderLines != null)
            {
                OrderLines.AddOrderLines(selectedParts);
                AddIsDirty();
            }
            if (Parts != null)
            {
                Parts.SelectedItem = null;
            }
            RaisePropertyChanged(() => PartListCount);
            SelectionChangeAction();
        }

        /// <summary>
        /// Determines whether this instance [can remove from order lines] the specified selected order lines.
        /// </summary>
        /// <param name="selectedOrderLines">The selected order lines.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can remove from order lines] the specified selected order lines; otherwise, <c>false</c>.
        /// </returns>
        private bool CanRemoveFromOrderLines(IEnumerable selectedOrderLines)
        {
            // Enabled while any order line is selected.
            return OrderLines != null && OrderLines.SelectedItem != null;
        }

        /// <summary>
        /// Removes from order lines.
        /// </summary>
        /// <param name="selectedOrderLines">The selected order lines.</param>
        private void RemoveFromOrderLines(IEnumerable selectedOrderLines)
        {
            // In inventory mode the lines go back to Parts and mark the dialog dirty; any other
            // case, including catalogue mode, passes them to PartList.
            if (Parts != null && selectedOrderLines != null && IsFromInventory)
            {
                Parts.AddParts(selectedOrderLines);
                AddIsDirty();
            }
            else
            {
                PartList.AddParts(selectedOrderLines);
            }
            if (OrderLines != null)
            {
                OrderLines.SelectedItem = null;
            }
            RaisePropertyChanged(() => PartListCount);
            SelectionChangeAction();
        }

        /// <summary>
        /// Determines whether this instance [can add spare part].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can add spare part]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanAddSparePart()
        {
            // Same condition as searching: a selected component with a non-blank id.
            return ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null
                && !String.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId);
        }

        /// <summary>
        /// Adds the spare part.
        /// </summary>
        private void AddSparePart()
        {
            // Opens the create-part navigation for this vessel and component; OnPartAdded runs
            // when a part has been created.
            if (CanAddSparePart())
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreatePart(this.NavigationContext, _vesselId, ComponentLookup.SelectedItem.Entity.ComponentId, OnPartAdded);
            }
        }

        /// <summary>
        /// Called when [part added].
        /// </summary>
        /// <param name="vesselInventory">The vessel inventory.</param>
        private void OnPartAdded(VesInventoryEntity vesselInventory)
        {
            // Marked dirty first so the new part counts as a pending change even before the async
            // work finishes.
            AddIsDirty();
            Task discard = OnPartAddedAsync(vesselInventory);
        }

        /// <summary>
        /// Called when [part added asynchronous].
        /// </summary>
        /// <param name="vesselInventory">The vessel inventory.</param>
        /// <returns></returns>
        private async Task OnPartAddedAsync(VesInventoryEntity vesselInventory)
        {
            // Searches again so the new part is in Parts, finds it by its VivId and the current
            // component, and adds it directly as an order line.
            await SearchVesselParts();
            if (vesselInventory != null && ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null)
            {
                PartSearchResponseWrapper part = Parts.Where(x => x.VesselInventoryId == vesselInventory.VivId && x.ComponentId == ComponentLookup.SelectedItem.Entity.ComponentId).FirstOrDefault();
                // Ensures an order line collection wired like the one built in RefreshAsync
                // exists.
                if (OrderLines == null)
                {
                    OrderLines = new OrderLinesCollectionViewModel(NavigationContext, this._accountingCompanyId, this._orderNumber);
                    OrderLines.RaiseParentCommandChanges += RaiseCommandChanges;
                    if (Parts != null)
                    {
                        Parts.RemoveOrderLines += OrderLines.RemoveOrderLines;
                        OrderLines.RemoveParts += Parts.RemoveParts;
                    }
                }
                if (part != null)
                {
                    part.ParentRaiseNavigationChangedCommand = RaiseCommandChanges;
                    // AddOrderLines takes a collection, so the single part is wrapped in one.
                    SpecialisedObservableCollection<PartSearchResponseWrapper> tempItems = new SpecialisedObservableCollection<PartSearchResponseWrapper>();
                    tempItems.Add(part);
                    OrderLines.AddOrderLines(tempItems);
                    tempItems = null;
                }
                part = null;
            }
        }

        /// <summary>
        /// Called when [closed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnClosed(object sender, EventArgs e)
        {            
            ClearAllIsDirty();
        }

        /// <summary>
        /// Clears all is dirty.
        /// </summary>
        private void ClearAllIsDirty()
        {
            // Clears dirty state bottom-up: each item, then its collection, then the component
            // wrappers and lookup, and finally this view model.
            if (Parts != null)
            {
                if (Parts.Any())
                {
                    foreach (PartSearchResponseWrapper p in Parts)
                    {
                        p.ClearIsDirty();
                    }
                }
                Parts.ClearIsDirty();
            }

            if (OrderLines != null)
            {
                if (OrderLines.Any())
                {
                    foreach (PartSearchResponseWrapper p in OrderLines)
                    {
                        p.ClearIsDirty();
                    }
                }
                OrderLines.ClearIsDirty();
            }

            if (components != null && components.Any())
            {
                components.ToList().ForEach(x => x.ClearIsDirty());
            }

            if (ComponentLookup != null)
            {
                if (ComponentLookup.SelectedItem != null)
                {
                    ComponentLookup.SelectedItem.ClearIsDirty();
                }
                ComponentLookup.ClearIsDirty();
            }

            ClearIsDirty();
        }

        #endregion

        #region Catalogue Load Methods
        /// <summary>
        /// Gets the vessel currency.
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselCurrency(CancellationToken cancllationToken)
        {
            // Reads the accounting company and shows its currency; a blank company id or a
            // cancelled request leaves VesselCurrency unchanged.
            if (!String.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                AccCompanyDetail Acccompany = null;

                AddIsBusy();
                try
                {                    
                    Acccompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(_accountingCompanyId, cancllationToken);
                }
                catch (OperationCanceledException) { }               
                finally { RemoveIsBusy(); }

                if (Acccompany != null)
                {
                    VesselCurrency = Acccompany.CoyCurr;
                }
            }
        }
        #endregion

        #region Catalogue Map Items
        private async Task MapCatalogueItemAndInventory()
        {
            // Sends the catalogue data of every order line without a vessel inventory id, then
            // writes back the returned VivId to each line whose CidId matches a result; unmatched
            // lines keep a blank id.
            if (OrderLines != null && OrderLines.Any(x => String.IsNullOrWhiteSpace(x.VesselInventoryId)))
            {
                UpdateResponse<List<ValidateCatalogueResponse>> result = null;

                List<ValidateCatalogueResponse> parts = new List<ValidateCatalogueResponse>();
                // The line's unit of measurement fills both the catalogue and the inventory unit
                // fields.
                parts.AddRange(OrderLines.Where(x => String.IsNullOrWhiteSpace(x.VesselInventoryId)).Select(y => new ValidateCatalogueResponse()
                {
                    CatalogueDrawingPosition = y.DrawingPosition,
                    CatalogueItemId = y.CidId,
                    CatalogueItemName = y.PartName,
                    CatalogueMakerReference = y.MakersReference,
                    CatalogueMeasurementUnitId = y.UnitOfMeasurement,
                    MeasurementUnitId = y.UnitOfMeasurement,
                    VivName = y.PartName,
                }));
                ReleaseCurrentCancelationToken(); //cancel previously started request
                CancellationToken token = CreateCurrentCancelationToken();
                if (parts != null && parts.Any())
                {
                    AddIsBusy();
                    try
                    {
                        // Reads the selected component directly, so it expects a component to be
                        // selected when catalogue lines are saved.
                        result = await VMService.DataService.PurchasingDataserviceAPI.MapCatalogueItemAndInventory(new MapCatalogueItemAndInventoryRequest()
                        {
                            VesselId = _vesselId,
                            ComponentId = ComponentLookup.SelectedItem.Entity.ComponentId,
                            Request = parts
                        }, token);
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }

                    if (result != null)
                    {
                        OrderLines.Where(x => String.IsNullOrWhiteSpace(x.VesselInventoryId)).ToList()
                        .ForEach(x =>
                        {
                            // Results are matched to lines by catalogue item id.
                            if (result.Result.Any(y => y.CatalogueItemId == x.CidId))
                            {
                                x.VesselInventoryId = result.Result.FirstOrDefault(y => y.CatalogueItemId == x.CidId).VivId;
                            }
                        });
                    }
                }
            }
    }
       
        /// <summary>
        /// Returns null when either id is null or the request is cancelled, which also stops
        /// RefreshAsync from loading the marketplace texts.
        /// </summary>
        private async Task<bool?> GetMarketPlaceFlag()
        {
            bool? showMarketPlaceIcon = null;
            try
            {
                AddIsBusy();
                if (_vesselId != null && _accountingCompanyId != null)
                {
                    showMarketPlaceIcon = await VMService.DataService.SSVesselPurchasingAPI.GetMarketPlaceFlagForVessel(_accountingCompanyId, _vesselId, CreateCurrentCancelationToken());
                }                
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return showMarketPlaceIcon;
        }

        /// <summary>
        /// Loads the marketplace text table and picks the activated and item-mapped texts by their
        /// enum keys; entries not found leave the current texts unchanged.
        /// </summary>
        private async Task GetMarketPlaceTexts()
        {
            var token = CreateCurrentCancelationToken();
            try
            {
                _marketPlaceTexts = await VMService.DataService.SSMarineAPI.GetMarketPlaceText(token);

            }
            catch (OperationCanceledException) { }
            if (_marketPlaceTexts != null && _marketPlaceTexts.Any())
            {
                var marketPlaceActivatedText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == (EnumsHelper.GetKeyValue<MarketPlaceTextEnum>(MarketPlaceTextEnum.MarketPlaceActivateText)));
                if (marketPlaceActivatedText != null)
                {
                    MarketPlaceActivatedText = marketPlaceActivatedText.VlkDescription;
                }
                var marketPlaceItemMappedText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == (EnumsHelper.GetKeyValue<MarketPlaceTextEnum>(MarketPlaceTextEnum.MarketPlaceItemMappedText)));
                if (marketPlaceItemMappedText != null)
                {
                    MarketPlaceItemMappedText = marketPlaceItemMappedText.VlkDescription;
                }
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Releases resources held by this
        /// <see cref="BaseViewModel" />
        /// </summary>
        public override void Cleanup()
        {
            // Hooks are removed while both collections still exist, before either is cleaned up
            // and released.
            if (OrderLines != null && Parts != null)
            {
                if (Parts.RemoveOrderLines != null)
                {
                    Parts.RemoveOrderLines -= OrderLines.RemoveOrderLines;
                }
                if (OrderLines.RemoveParts != null)
                {
                    OrderLines.RemoveParts -= Parts.RemoveParts;
                }
            }

            if (Parts != null)
            {
                if (Parts.RaiseParentCommandChanges != null)
                {
                    Parts.RaiseParentCommandChanges -= RaiseCommandChanges;
                }

                // Each item is cleaned up before its collection.
                if (Parts.Any())
                {
                    foreach (PartSearchResponseWrapper p in Parts)
                    {
                        p.Cleanup();
                    }
                }
                Parts.Cleanup();
                // Set through the property so bound views see the collection disappear.
                Parts = null;
            }
            if (OrderLines != null)
            {
                if (OrderLines.RaiseParentCommandChanges != null)
                {
                    OrderLines.RaiseParentCommandChanges -= RaiseCommandChanges;
                }
                if (OrderLines.Any())
                {
                    foreach (PartSearchResponseWrapper p in OrderLines)
                    {
                        p.Cleanup();
                    }
                }
                OrderLines.Cleanup();
                OrderLines = null;
            }

            if (ComponentLookup != null)
            {
                if (ComponentLookup.SelectedItem != null)
                {
                    ComponentLookup.SelectedItem.Cleanup();
                }
                // The selection is detached before the lookup itself is cleaned up.
                ComponentLookup.SelectedItem = null;
                ComponentLookup.Cleanup();
                ComponentLookup = null;
            }

            if (components != null)
            {
                components.ToList().ForEach(x => x.Cleanup());
                components.Clear();
                components = null;
            }

            // Catalogue
            if (_catalogueIds != null)
            {
                // The list holds view models but is only emptied, not cleaned item by item.
                _catalogueIds.Clear();
                _catalogueIds = null;
            }

            if (_selectedCatalogue != null)
            {
                _selectedCatalogue.Cleanup();
                _selectedCatalogue = null;
            }

            if (_cataloguePartList != null)
            {
                // Unsubscribed first so a late catalogue load cannot call CataloguePartListLoaded
                // on a cleaned-up instance.
                _cataloguePartList.OnRefreshComplete -= CataloguePartListLoaded;
                _cataloguePartList.Cleanup();
                _cataloguePartList = null;
            }

            if (_partList != null)
            {
                // Removes the hook added in CataloguePartListLoaded.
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
            if(_addedOrderLines != null)
            {
                _addedOrderLines.Clear();
                _addedOrderLines = null;
            }
            if(_marketPlaceTexts != null)
            {
                _marketPlaceTexts.Clear();
                _marketPlaceTexts = null;
            }

            // Dropping the commands releases their delegates to this instance.
            _saveCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _addToOrderLinesCommand = null;
            _addSparePartCommand = null;
            _removeFromOrderLinesCommand = null;
            _navigatToCatalogueURLCommand = null;

            // The base cleanup runs last, after every child held here has been released.
            base.Cleanup();
        }
        #endregion
    }
}

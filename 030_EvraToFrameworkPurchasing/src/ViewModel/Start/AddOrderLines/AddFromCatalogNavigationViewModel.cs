using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using Tasks = System.Threading.Tasks;
using OrderLineParameters = EvraTo.Framework.Common.Model.Marine.PMSOrders.OrderLineParameters;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AddOrderLines
{
    /// <summary>
    /// class for view model for add order line from catalog view model
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class AddFromCatalogNavigationViewModel : BaseNavigationViewModel
    {
        #region Variables      

        /// <summary> The component detail</summary>
        private ComponentDetail _componentDetails = null;
        private PurchaseOrderType _orderType;

        /// <summary> The vessel identifier</summary>
        private string _vesselId = string.Empty;

        /// <summary> The order number</summary>
        private string _orderNumber = string.Empty;

        private string _accountingCompanyId = string.Empty;

        /// <summary> The cat identifier</summary>
        private string _catId = null;

        /// <summary> The added order lines</summary>
        private List<string> _addedOrderLines = null;


        /// <summary> Local Catalogue part collection</summary>
        private CatalogItemCollectionViewModel _localPartCollection = null;

        /// <summary> The all item is selected.</summary>
        private bool _isSelectAll = false;

        /// <summary> 
        /// The catalogue part collection
        /// /// Datasource for the data grid Parts list
        /// </summary>
        private CatalogItemCollectionViewModel _cataloguePartCollection = null;

        /// <summary> The order lines</summary>
        private CatalogItemCollectionViewModel _orderLines = null;

        /// <summary> Name of the component.</summary>
        private string _componentName = null;

        private string _vesselCurrency = null;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is select all.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is select all; otherwise, <c>false</c>.
        /// </value>
        public bool IsSelectAll
        {
            get => _isSelectAll;
            set
            {
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    SelectAllAction();
                }
            }
        }

        /// <summary>
        /// Gets or sets the catalog part collection.
        /// </summary>
        /// <value>
        /// The catalog part collection.
        /// </value>
        public CatalogItemCollectionViewModel CataloguePartCollection
        {
            get => _cataloguePartCollection;
            set => Set(() => CataloguePartCollection, ref _cataloguePartCollection, value);
        }

        /// <summary>
        /// Gets or sets the order lines.
        /// </summary>
        /// <value>
        /// The order lines.
        /// </value>
        public CatalogItemCollectionViewModel OrderLines
        {
            get => _orderLines;
            set => Set(() => OrderLines, ref _orderLines, value);
        }

        /// <summary>
        /// Gets or sets the name of the component.
        /// </summary>
        /// <value>
        /// The name of the component.
        /// </value>
        public string ComponentName
        {
            get => _componentName;
            set => Set(() => ComponentName, ref _componentName, value);
        }

        /// <summary>
        /// Gets or sets vesselCurrency
        /// </summary>
        public string VesselCurrency
        {
            get => _vesselCurrency;
            set => Set(() => VesselCurrency, ref _vesselCurrency, value);
        }


        #region Catalogue Selection from list

        /// <summary> Catalog id's from pms </summary>
        private SpecialisedObservableCollection<AvailableCatalogResponseViewModel> _catalogueIds = null;

        /// <summary> Selected catalog </summary>
        private AvailableCatalogResponseViewModel _selectedCatalogue = null;

        /// <summary> 
        /// All Catalog Ids available will be added here
        /// /// Datasource for the catalogue selection in the drop down
        /// </summary>
        public SpecialisedObservableCollection<AvailableCatalogResponseViewModel> CatalogueIds
        {
            get => _catalogueIds;
            set => Set(() => CatalogueIds, ref _catalogueIds, value);
        }

        /// <summary> 
        /// Selected Catalogue from the list 
        /// </summary>        
        public AvailableCatalogResponseViewModel SelectedCatalogue
        {
            get => _selectedCatalogue;
            set => Set(() => SelectedCatalogue, ref _selectedCatalogue, value);
        }

        #endregion

        #region SystemArea / Section group tree 

        /// <summary> The system area tree open</summary>
        private bool _isSystemAreaTreeOpen = true;

        /// <summary> The sections group tree</summary>
        private SpecialisedObservableCollection<SectionsGroupTreeViewModel> _sectionsGroupTree = null;

        /// <summary> The selected section group</summary>
        private SectionsGroupTreeViewModel _selectedSectionGroup = null;

        /// <summary> The section group box visibility</summary>
        private bool _ssSectionGroupBoxVisible;

        /// <summary>
        /// Gets a value indicating whether this instance is system area tree open.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is system area tree open; otherwise, <c>false</c>.
        /// </value>
        public bool IsSystemAreaTreeOpen
        {
            get => _isSystemAreaTreeOpen;
            set => Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value);
        }

        /// <summary> 
        /// Gets section group tree     
        /// </summary>
        public SpecialisedObservableCollection<SectionsGroupTreeViewModel> SectionsGroupTree
        {
            get => _sectionsGroupTree;
            set => Set(ref _sectionsGroupTree, value);
        }

        /// <summary>
        /// Gets or sets the selected section group.
        /// </summary>
        /// <value>
        /// The selected section group.
        /// </value>
        public SectionsGroupTreeViewModel SelectedSectionGroup
        {
            get => _selectedSectionGroup;
            set
            {
                if (Set(() => SelectedSectionGroup, ref _selectedSectionGroup, value))
                {
                    // The parts grid is reloaded only when a section with an id is selected. The
                    // catalogue root node has no SectionsId, so selecting it only clears the
                    // lists. OrderLines is left untouched, so parts chosen under other sections
                    // are kept.
                    if (CataloguePartCollection != null && _localPartCollection != null && SelectedSectionGroup != null && !string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId) && OrderLines != null)
                    {
                        // Clear existing entries from (_localPartCollection and OrderLines) and CataloguePartCollection
                        CataloguePartCollection.CleanupItems();
                        CataloguePartCollection.Clear();

                        _localPartCollection.CleanupItems();
                        _localPartCollection.Clear();

                        // The reload is started without being awaited, because a property setter
                        // cannot await.
                        ReleaseCurrentCancelationToken();
                        Tasks.Task task = GetCatalogItems();
                    }
                    else
                    {
                        if(CataloguePartCollection != null)
                        {
                            CataloguePartCollection.CleanupItems();
                            CataloguePartCollection.Clear();
                        }

                        if (_localPartCollection != null)
                        {
                            _localPartCollection.CleanupItems();
                            _localPartCollection.Clear();
                        }
                    }

                    // Select-all and the command states are recomputed from the list as it now
                    // stands. A reload that is still running will change the list again
                    // afterwards.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is section group box visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is section group box visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsSectionGroupBoxVisible
        {
            get => _ssSectionGroupBoxVisible;
            set => Set(() => IsSectionGroupBoxVisible, ref _ssSectionGroupBoxVisible, value);
        }

        #endregion

        #endregion

        #region Commands

        #region Save Command
        /// <summary> The save command</summary>
        private RelayCommand _saveCommand = null;

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion

        #region Add to Order Lines
        /// <summary> The add to order lines command</summary>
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
                return _addToOrderLinesCommand ?? (_addToOrderLinesCommand = new RelayCommand<IEnumerable>(AddToOrderLines, CanAddToOrderLines));
            }
        }
        #endregion

        #region Remove From Order Lines
        /// <summary> Remove From Order Lines command</summary>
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
                return _removeFromOrderLinesCommand ?? (_removeFromOrderLinesCommand = new RelayCommand<IEnumerable>(RemoveFromOrderLines, CanRemoveFromOrderLines));
            }
        }
        #endregion

        #region NavigatToCatalogueURLCommand

        /// <summary> The navigat to catalogue URL</summary>
        private RelayCommand _navigatToCatalogueURLCommand = null;

        /// <summary> Gets the navigat to catalogue URL command.</summary>
        /// <value> The navigat to catalogue URL command.</value>
        public RelayCommand NavigatToCatalogueURLCommand
        {
            get
            {
                return _navigatToCatalogueURLCommand ?? (_navigatToCatalogueURLCommand = new RelayCommand(NavigatToCatalogueURL, CanNavigatToCatalogueURL));
            }
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AddFromCatalogNavigationViewModel"/> class.
        /// </summary>
        public AddFromCatalogNavigationViewModel() : base("Add Part", "Add Part")
        {

        }

        #endregion

        #region Base Method Overrides

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void Initialise()
        {
            CatalogueIds = new SpecialisedObservableCollection<AvailableCatalogResponseViewModel>();
            SectionsGroupTree = new SpecialisedObservableCollection<SectionsGroupTreeViewModel>();

            CataloguePartCollection = new CatalogItemCollectionViewModel(NavigationContext, RaiseCommandChanges);
            OrderLines = new CatalogItemCollectionViewModel(NavigationContext, RaiseCommandChanges);
            // _localPartCollection gets no change callback. It is a staging list, and command
            // state follows only the two collections that the view binds to.
            _localPartCollection = new CatalogItemCollectionViewModel(NavigationContext, null);


            if (CataloguePartCollection != null && OrderLines != null)
            {
                // The two collections are wired to each other. Items removed from one are handed
                // over and added to the other, so a part lives in only one list at a time.
                OrderLines.RemoveOrderLines = (ordrLines) => CataloguePartCollection.RemoveCatalogItems(ordrLines);
                CataloguePartCollection.RemoveOrderLines = (ordrLines) => OrderLines.RemoveCatalogItems(ordrLines);

                OrderLines.RemoveParts = (parts) => CataloguePartCollection.AddItems(parts);
                CataloguePartCollection.RemoveParts = (parts) => OrderLines.AddItems(parts);
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (CataloguePartCollection != null)
            {
                // Discontinued parts cannot be selected by select-all, so they are left out of the
                // check. If there are no non-discontinued parts, select-all reads false rather
                // than the vacuous true from All().
                if (CataloguePartCollection.Any(x => x.IsDiscontinued == false)) // Else select all should be set to false
                {
                    // The backing field is written directly, skipping the IsSelectAll setter.
                    // Going through the setter would run SelectAllAction and change every row's
                    // selection.
                    _isSelectAll = CataloguePartCollection.Where(x => x.IsDiscontinued == false).All(obj => obj.IsSelected == true);
                }
                else
                {
                    _isSelectAll = false;
                }
                RaisePropertyChanged(() => IsSelectAll);
            }

            if (SaveCommand != null) { SaveCommand.RaiseCanExecuteChanged(); }
            if (AddToOrderLinesCommand != null) { AddToOrderLinesCommand.RaiseCanExecuteChanged(); }
            if (RemoveFromOrderLinesCommand != null) { RemoveFromOrderLinesCommand.RaiseCanExecuteChanged(); }
            if (_navigatToCatalogueURLCommand != null) { NavigatToCatalogueURLCommand.RaiseCanExecuteChanged(); }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public async override Tasks.Task RefreshAsync(object parameter)
        {
            if (parameter is OrderLineParameters input)
            {
                _vesselId = input.VesselId;                                  // Set Vessel Id for MMS
                _orderNumber = input.OrderNumber;                            // Set Purchase Order Number for MMS
                _accountingCompanyId = input.AccountingCompanyId;
                _orderType = input.OrderType;                                 // Set order Type
                _catId = input.CatalogueId;                                    // Catalogue Replacement ID                
                _addedOrderLines = input.AddedPartIds;                        // Parts/ CIDs that are added already to the order line 

                // The component id fetched here is required before catalogue ids can be looked up,
                // and at save time as the equipment id. This is why this call runs first and is
                // awaited.
                await GetComponentDetails();                                  // Fetches the Component details from MMS

                // Without a catalogue id in the parameters, nothing beyond the component is
                // loaded, and the dialog stays empty.
                if (!string.IsNullOrWhiteSpace(_catId))
                {
                    var cancellationToken = CreateCurrentCancelationToken();
                    // These three loads run at the same time under one token. Section loading has
                    // to wait for all of them, because it reads SelectedCatalogue, and
                    // GetApplicableCatalogIds is what sets that value.
                    await Tasks.Task.WhenAll(GetApplicableCatalogIds(cancellationToken), GetVesselCurrency(cancellationToken), GetEquipmentsByCatalogId(cancellationToken));
                    await GetCatalogueSectionDetail(_catId, cancellationToken);
                }
            }
        }

        #region Override Virtual Methods
        /// <summary>
        /// Selects all action.
        /// </summary>
        private void SelectAllAction()
        {
            if (CataloguePartCollection != null)
            {
                if (IsSelectAll == true)
                {
                    // Only parts that are not discontinued are checked.
                    CataloguePartCollection.Where(x => x.IsDiscontinued == false).ToList().ForEach(obj => obj.IsSelected = true);
                    // Setting the same value again returns false from Set, so this line does not
                    // run SelectAllAction a second time.
                    IsSelectAll = true;
                }
                else
                {
                    // Clearing select-all clears every row, including discontinued ones.
                    CataloguePartCollection.ToList().ForEach(obj => obj.IsSelected = false);
                }
                RaisePropertyChanged(() => IsSelectAll);
            }
        }

        /// <summary>
        /// Gets the catalogue section detail.
        /// </summary>
        /// <param name="catalogueId">The catalogue identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        private async Tasks.Task GetCatalogueSectionDetail(string catalogueId, System.Threading.CancellationToken cancellationToken)
        {
            List<CatalogueSectionDetail> sections = null;
            AddIsBusy();
            try
            {
                sections = await VMService.DataService.VesselServiceCoreAPI.GetCatalogueSectionDetail(catalogueId, cancellationToken);
            }
            catch (OperationCanceledException) { } // catch when task is cancelled 
            finally
            {
                RemoveIsBusy();
            }

            if (sections != null && sections.Any())
            {

                SectionsGroupTree.Clear();
                // The root node is named after SelectedCatalogue. The name stays empty when
                // GetApplicableCatalogIds did not find the order's catalogue among the applicable
                // ones.
                SectionsGroupTree.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges)
                {
                    SectionsName = SelectedCatalogue?.CatalogName,
                    IsExpanded = true,
                });
                IsSectionGroupBoxVisible = true;

                // Sections are sorted by parent name before grouping, so top-level nodes appear in
                // name order. GroupBy keeps the order in which each key is first seen.
                var groupCatalogToSections = sections
                                                .OrderBy(y => y.ParentSectionName)
                                                .GroupBy(x => x.ParentSectionId)
                                                .ToList();

                if (SectionsGroupTree.FirstOrDefault().ChildSectionGroup == null)
                {
                    SectionsGroupTree.FirstOrDefault().ChildSectionGroup = new SpecialisedObservableCollection<SectionsGroupTreeViewModel>();
                }

                foreach (var record in groupCatalogToSections)
                {
                    // Groups with an empty parent id are skipped. Their sections do not show up in
                    // the tree.
                    if (record.Any() && !string.IsNullOrWhiteSpace(record.Key) && sections.Any(x => x.ParentSectionId == record.Key))
                    {
                        var grpCatSection = sections.FirstOrDefault(x => x.ParentSectionId == record.Key);
                        SectionsGroupTree.FirstOrDefault().ChildSectionGroup.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges, grpCatSection.ParentSectionId)
                        {
                            SectionsName = grpCatSection.ParentSectionName,
                            SectionsId = grpCatSection.ParentSectionId,
                            IsRootNode = true,
                            ChildSectionGroup = (record.Key == "Unassigned") ? new SpecialisedObservableCollection<SectionsGroupTreeViewModel>() : new SpecialisedObservableCollection<SectionsGroupTreeViewModel>(GetSubSectionCategory(sections.Where(x => x.ParentSectionId == record.Key).ToList())),
                        });
                    }
                }

                if (SectionsGroupTree.Any())
                {
                    //Select first element by default
                    SelectedSectionGroup = SectionsGroupTree.FirstOrDefault();
                }
            }
            else
            {
                IsSectionGroupBoxVisible = false;
                // This adds a second busy count while the catalogue without sections is loaded in
                // one go. It is released once GetCatalogItems has finished.
                AddIsBusy();
                await GetCatalogItems();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the sub section category.
        /// </summary>
        /// <param name="sections">The sections.</param>
        /// <returns></returns>
        private List<SectionsGroupTreeViewModel> GetSubSectionCategory(List<CatalogueSectionDetail> sections)
        {
            List<SectionsGroupTreeViewModel> subGroups = new List<SectionsGroupTreeViewModel>();
            // Sections are grouped by SectionId, so repeated rows for one section become a single
            // child node named after its first row.
            var groupCatalogToSections = sections.OrderBy(y => y.SectionName).GroupBy(x => x.SectionId).ToList();
            foreach (var record in groupCatalogToSections)
            {
                if (record.Any() && sections.Any(x => x.SectionId == record.Key))
                {
                    var grpCatSection = sections.FirstOrDefault(x => x.SectionId == record.Key);
                    subGroups.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges, grpCatSection.SectionId)
                    {
                        SectionsName = grpCatSection.SectionName,
                        SectionsId = grpCatSection.SectionId,
                        SectionsParentId = record.Key,
                    });
                }
            }
            return subGroups;
        }

        /// <summary>
        /// Gets the component details.
        /// </summary>
        /// <returns></returns>
        private async Tasks.Task GetComponentDetails()
        {
            AddIsBusy();
            // This releases any earlier token before creating a new one, so a load still running
            // from a previous refresh is cancelled.
            ReleaseCurrentCancelationToken();
            var cancellationToken = GetCurrentCancellationToken();
            var request = new PartSearchRequest()
            {
                AccountingCompanyId = _accountingCompanyId,
                OrderNumber = _orderNumber,
            };

            VesparticularDetails purchaseOrderComponent = null;
            try
            {
                purchaseOrderComponent = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderComponent(request, cancellationToken);
            }
            catch (OperationCanceledException) { } // catch when task is cancelled 
            finally
            {
                RemoveIsBusy();
            }

            if (purchaseOrderComponent != null)
            {
                _componentDetails = new ComponentDetail()
                {
                    ComponentId = purchaseOrderComponent.PtrId,
                    ComponentName = purchaseOrderComponent.PtrName
                };
                ComponentName = purchaseOrderComponent.PtrName;
            }

        }

        /// <summary>
        /// Gets the applicable catalog ids.
        /// </summary>
        /// <returns></returns>
        private async Tasks.Task GetApplicableCatalogIds(System.Threading.CancellationToken cancllationToken)
        {
            if (_componentDetails != null &&
                !string.IsNullOrWhiteSpace(_componentDetails.ComponentId) &&
                CatalogueIds != null)
            {
                List<AvailableCatalogResponse> result = null;

                // Build the request object
                var request = new AvailableCatalogRequest
                {
                    VesselId = _vesselId,
                    ComponentId = _componentDetails.ComponentId,
                    SystemAreaId = null,
                    TopSystemAreaId = string.Empty,
                    CatalogueType = _orderType == PurchaseOrderType.FullOrder ? PurchaseOrderType.ReplenishmentPO.GetDescription() : _orderType.GetDescription()

                };

                AddIsBusy();
                try
                {
                    // Call MMS web API
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetApplicableCatalogIds(request, cancllationToken);
                }
                catch (OperationCanceledException) { } // catch when task is cancelled 
                finally
                {
                    RemoveIsBusy();
                }
                // Bind the result from API to respective views.
                if (result != null && result.Any())
                {
                    // Results are appended to whatever CatalogueIds already holds. The list is not
                    // cleared first when results come back.
                    CatalogueIds.AddRange(result.Select(x => new AvailableCatalogResponseViewModel(x, NavigationContext)));
                    // _catalogId contains the Catalog Id in string format fetched from the Purchase Order
                    SelectedCatalogue = (CatalogueIds.Any(x => x.CatId == _catId)) ? (CatalogueIds.FirstOrDefault(x => x.CatId == _catId)) : null;
                }
                else
                {
                    // No Catalogues found
                    CatalogueIds.Clear();
                    SelectedCatalogue = null;
                }
            }
        }

        /// <summary>
        /// Gets the catalog items.
        /// </summary>
        /// <returns></returns>
        private async Tasks.Task GetCatalogItems()
        {
            var cancellationToken = CreateCurrentCancelationToken();
            List<CatalogueDetailsResponse> catalogItems = new List<CatalogueDetailsResponse>();
            int? totalPages = null;
            var pageRequest = new PagedRequest() { PageNumber = (int)MagicNumbers.NUMBER_ONE, PageSize = 5000 };
            var catalogueRequest = new CatalogueDetailsRequest()
            {
                CatlogueIds = new List<string>()
                {
                   (SelectedCatalogue != null && SelectedCatalogue.Entity != null) ? SelectedCatalogue.Entity.CatId : null
                },
                VesselId = _vesselId,
                SectionId = (SelectedSectionGroup != null) ? SelectedSectionGroup.SectionsId : null,               
            };

            AddIsBusy();
            try
            {
                // Paging starts with totalPages unknown, so at least one request is always sent;
                // the first response fixes the page count. Example: 12,000 records at 5000 per
                // page gives 3 pages, requested as pages 1, 2 and 3.
                while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !cancellationToken.IsCancellationRequested)
                {
                    var result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueDetailsPaged(new CorePagedRequest<CatalogueDetailsRequest>(pageRequest, catalogueRequest), cancellationToken);
                    if (result != null && result.Result != null)
                    {
                        catalogItems.AddRange(result.Result);
                        // Only the first page sets the totals. Later pages do not change the loop
                        // bound even if the server reports a different count.
                        if (!totalPages.HasValue)
                        {
                            totalPages = result.TotalPages;
                            pageRequest.TotalRecords = result.TotalRecords;
                        }
                    }
                    else
                    {
                        // A null result or a null page ends the loop, because no page number can
                        // be at or below zero. Items gathered from earlier pages are kept.
                        totalPages = (int)MagicNumbers.NUMBER_ZERO;
                    }
                    pageRequest.PageNumber++;
                }

                // If the call fails, catalogItems holds whatever pages arrived before that. The
                // exception is swallowed and CataloguePartListLoaded still runs. A cancelled load
                // adds nothing.
                if (catalogItems != null && catalogItems.Any() && !cancellationToken.IsCancellationRequested)
                {
                    if (_localPartCollection != null)
                    {

                        if (_addedOrderLines != null && _addedOrderLines.Any())
                        {
                            // Parts whose vessel inventory id is already on the order are dropped,
                            // so the same part cannot be offered twice.
                            catalogItems.RemoveAll(x => _addedOrderLines.Contains(x.VivId));
                        }

                        //Check added enteries in catalog collection 
                        if (OrderLines != null && OrderLines.Any())
                        {
                            var cidIds = OrderLines.Select(x => x.CidId).ToList();

                            if (cidIds != null && cidIds.Any())
                            {
                                // Parts already moved into OrderLines in this dialog are matched
                                // by catalogue item id and left out of the reloaded list. This
                                // keeps order lines in place when the section changes.
                                catalogItems.RemoveAll(x => cidIds.Contains(x.CidId));
                            }
                        }

                        // Fill the entries in observable collection
                        _localPartCollection.AddRange(catalogItems.Select(x => new CatalogueDetailsResponseViewModel(x, NavigationContext)));

                    }
                }
            }
            catch (OperationCanceledException) { } // catch when task is cancelled 
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // This runs after the busy count is released, even on failure, so the grid shows
            // whatever was loaded, unless a newer load has cancelled this one.
            if (!cancellationToken.IsCancellationRequested)
            {
                CataloguePartListLoaded();
            }
        }

        /// <summary>
        /// Generates the group catalog parts.
        /// </summary>
        private void CataloguePartListLoaded()
        {
            if (_localPartCollection != null && _localPartCollection.Any())
            {
                _localPartCollection.ToList().ForEach(x => x.AddValidationRules());
            }

            // Fill items in ObservableCollection (CataloguePartCollection) that is the Datasource for the catalogue parts detail.
            if (_cataloguePartCollection != null && _localPartCollection != null && _localPartCollection.Any())
            {
                _cataloguePartCollection.FillCollection(_localPartCollection.ToList());
            }
        }

        /// <summary>
        /// Gets the vessel currency.
        /// </summary>
        /// <param name="cancllationToken">Cancellation Token</param>
        /// <returns></returns>
        private async Tasks.Task GetVesselCurrency(System.Threading.CancellationToken cancllationToken)
        {
            // Get vessel currency...
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                AccCompanyDetail Acccompany = null;

                AddIsBusy();
                try
                {
                    Acccompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(_accountingCompanyId, cancllationToken);
                }
                catch (OperationCanceledException) { } // catch when task is cancelled 
                finally
                {
                    RemoveIsBusy();
                }
                if (Acccompany != null)
                {
                    VesselCurrency = Acccompany.CoyCurr;
                }
            }
        }

        /// <summary>
        /// Gets the equipments by catalog identifier.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Tasks.Task GetEquipmentsByCatalogId(System.Threading.CancellationToken token)
        {
            AddIsBusy();

            var request = new AvailableCatalogRequest
            {
                VesselId = _vesselId,
                CatalogId = _catId,
                SystemAreaId = null,
                TopSystemAreaId = string.Empty,
                CatalogueType = _orderType == PurchaseOrderType.FullOrder ? PurchaseOrderType.ReplenishmentPO.GetDescription() : (_orderType).GetDescription()
            };

            List<Lookup> mappedCompoent;
            try
            {
                mappedCompoent = await VMService.DataService.PurchasingDataserviceAPI.GetEquipmentsByCatalogId(request, token);
            }
            catch (OperationCanceledException) { } // catch when task is cancelled 
            finally
            {
                RemoveIsBusy();
            }

        }

        /// <summary>
        /// Saves the order lines.
        /// </summary>
        /// <returns></returns>
        private async Tasks.Task SaveOrderLines()
        {
            // Parts with no vessel inventory id have to be mapped before the lines are built,
            // because each line sends VivId as its inventory id.
            await MapCatalogueItemAndInventory();
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            List<OrderLineDetails> orderLines = new List<OrderLineDetails>();
            orderLines.AddRange(OrderLines.Select(x => new OrderLineDetails
            {
                RequestedQuantity = x.RequiredQuantity.Value,
                EquipmentId = _componentDetails.ComponentId,
                VesselInventoryId = x.VivId
            }).ToList());


            bool response = false;
            try
            {
                var request = new Common.Model.Purchasing.SaveOrderLinesRequest()
                {
                    OrderLineDetails = orderLines,
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber,
                    RefetchAfterSave = false
                };
                response = await VMService.DataService.PurchasingDataserviceAPI.SaveOrderLines(request, token);
            }
            catch (OperationCanceledException) { } // catch when task is cancelled 
            finally
            {
                RemoveIsBusy();
            }

            // Success is reported, and the dialog closed, only when the service returns true and
            // the order keys are present. On failure the dialog stays open and nothing is
            // reported.
            if (response &&
                !string.IsNullOrWhiteSpace(_accountingCompanyId) &&
                !string.IsNullOrWhiteSpace(_orderNumber) &&
                !string.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Order lines added successfully.");
                // This tells other views that the purchase order identified by company and order
                // number has changed, so they can refresh. The navigation id tags the sender.
                Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(
                                       new PurchorderEntity()
                                       {
                                           CoyId = _accountingCompanyId,
                                           OrdOrderNo = _orderNumber
                                       }, ChangeTypes.Added, NavigationContext != null ? NavigationContext.ID : string.Empty));

                CloseAfterSave();
            }
        }

        /// <summary>
        /// Maps the catalogue item and inventory.
        /// </summary>
        private async Tasks.Task MapCatalogueItemAndInventory()
        {
            if (OrderLines != null && OrderLines.Any(x => string.IsNullOrWhiteSpace(x.VivId)))
            {
                UpdateResponse<List<ValidateCatalogueResponse>> result = null;
                var parts = new List<ValidateCatalogueResponse>();
                // Only lines without an inventory id are sent. The part name is used as both the
                // catalogue item name and the new inventory name.
                parts.AddRange(OrderLines.Where(x => string.IsNullOrWhiteSpace(x.VivId)).Select(y => new ValidateCatalogueResponse
                {
                    CatalogueDrawingPosition = y.DrawingPosition,
                    CatalogueItemId = y.CidId,
                    CatalogueItemName = y.PartName,
                    CatalogueMakerReference = y.MakerReferenceNumber,
                    CatalogueMeasurementUnitId = y.UnitOfMeasurement,
                    MeasurementUnitId = y.UnitOfMeasurement,
                    VivName = y.PartName
                }));

                // This cancels any load still running, so a late section or part fetch cannot
                // change the lists while saving.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                if (parts != null && parts.Any())
                {
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.PurchasingDataserviceAPI.MapCatalogueItemAndInventory(new EvraTo.Framework.Common.Model.Purchasing.MapCatalogueItemAndInventoryRequest()
                        {
                            VesselId = _vesselId,
                            ComponentId = _componentDetails.ComponentId,
                            Request = parts,
                        }, token);
                    }
                    catch (OperationCanceledException) { } // catch when task is cancelled 
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Set VIV ID's for the added parts
                    if (result != null)
                    {
                        // Ids are matched back by catalogue item id. A line whose id is not in the
                        // response keeps an empty VivId.
                        OrderLines.Where(x => string.IsNullOrWhiteSpace(x.VivId)).ToList().ForEach(x =>
                        {
                            if (result.Result.Any(y => y.CatalogueItemId == x.CidId))
                            {
                                x.VivId = result.Result.FirstOrDefault(y => y.CatalogueItemId == x.CidId).VivId;
                            }
                        });
                    }
                }
            }
        }

        #endregion

        #region Add to Order Lines command

        private bool CanAddToOrderLines(IEnumerable selectedParts)
        {
            // The parameter is not used here. The command is enabled when any row in the parts
            // list is checked.
            return CataloguePartCollection != null && CataloguePartCollection.Any(x => x.IsSelected == true);
        }

        private void AddToOrderLines(IEnumerable selectedParts)
        {
            if (CanAddToOrderLines(selectedParts))
            {
                // Only the items passed in are moved, not the IsSelected flags. Items of any other
                // type are ignored.
                var parts = selectedParts.OfType<CatalogueDetailsResponseViewModel>().ToList();
                if (parts != null && parts.Any())
                {
                    // Fetch the CID Id's from the selectedParts IEnumerable type and ToList.                            
                    var cidIds = parts.Select(x => x.CidId).ToList();

                    if (cidIds != null && cidIds.Any())
                    {
                        // Remove the selected components from the _localPartCollection Collection (Source for the CataloguePartCollection that is the observable collection of CatalogueDetailsResponseViewModel associated to the Datagrid Itemssource)

                        if (_localPartCollection != null && _localPartCollection.Any())
                        {
                            var removeFromNonOrder = _localPartCollection.Where(x => cidIds.Contains(x.CidId)).ToList();
                            if (removeFromNonOrder != null && removeFromNonOrder.Any())
                            {
                                // Moved parts are also removed from the staging list. Otherwise
                                // the next CataloguePartListLoaded would refill them into the
                                // grid.
                                _localPartCollection.RemoveRange(removeFromNonOrder);
                            }
                        }

                        //Add to order lines command
                        OrderLines.AddParts(parts);
                    }
                }
            }
            RaiseCommandChanges();
        }

        #endregion

        #region Save Command
        /// <summary>
        /// Saves this instance.
        /// </summary>
        protected void Save()
        {
            if (Validate())
            {
                Tasks.Task task = SaveOrderLines();
            }
        }
        #endregion

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            var result = false;

            if (OrderLines != null && OrderLines.Any())
            {
                bool isValidated = true;
                foreach (CatalogueDetailsResponseViewModel item in OrderLines)
                {
                    // A non-short-circuit AND is used so every line runs its own validation,
                    // letting each invalid row show its own error.
                    isValidated = isValidated & item.Validate();
                }

                result = isValidated;

                if (!result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Quantity requested should be greater than zero for all order line.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Add at least one order line.");
            }

            // Base validation always runs, even when line validation failed.
            return result & base.Validate();
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        protected bool CanSave()
        {
            // Save is always enabled. Validate enforces the rules when it is clicked, and shows
            // the reason.
            return true;
        }

        /// <summary>
        /// Determines whether this instance can close.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can close; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanClose()
        {
            // The dialog cannot close while any load or save is running.
            return IsBusy == false;
        }

        #endregion

        #region Order Lines Action

        /// <summary>
        /// Determines whether this instance [can remove from order lines] the specified selected order lines.
        /// </summary>
        /// <param name="selectedOrderLines">The selected order lines.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can remove from order lines] the specified selected order lines; otherwise, <c>false</c>.
        /// </returns>
        bool CanRemoveFromOrderLines(IEnumerable selectedOrderLines)
        {
            return OrderLines != null && OrderLines.Any(x => x.IsSelected == true);
        }

        /// <summary>
        /// Removes from order lines.
        /// </summary>
        /// <param name="selectedOrderLines">The selected order lines.</param>
        void RemoveFromOrderLines(IEnumerable selectedOrderLines)
        {
            if (CanRemoveFromOrderLines(selectedOrderLines))
            {
                var orderLines = selectedOrderLines.OfType<CatalogueDetailsResponseViewModel>().ToList();
                if (orderLines != null && orderLines.Any())
                {
                    // When a section tree is shown, lines are removed without notifying the parts
                    // grid. After that, only lines in the selected section or its direct child
                    // sections are passed back to the parts list. Lines from other sections leave
                    // the order and do not come back until that section is reloaded.
                    if (IsSectionGroupBoxVisible)
                    {
                        OrderLines.RemoveCatalogItemsWithoutRaise(selectedOrderLines);

                        if (SelectedSectionGroup != null && !string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId))
                        {
                            if (SelectedSectionGroup.SectionsId == "Unassigned")
                            {
                                // The Unassigned node takes back only lines that have no section
                                // id.
                                OrderLines.RemoveOrderLinesWithoutRaise(orderLines.Where(x => string.IsNullOrWhiteSpace(x.SectionId)).ToList());
                            }
                            else
                            {
                                // Check for sub section items and remove if any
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
                                    OrderLines.RemoveOrderLinesWithoutRaise(orderLines.Where(x => subSections.Contains(x.SectionId)));
                                }
                                else
                                {
                                    OrderLines.RemoveOrderLinesWithoutRaise(selectedOrderLines);
                                }
                            }
                        }
                    }
                    else
                    {
                        OrderLines.RemoveCatalogItems(selectedOrderLines);
                    }
                }
            }
            RaiseCommandChanges();
        }
        #endregion

        #region Navigate to catalog urlCommand

        /// <summary>
        /// Determines whether this instance [can navigat to catalogue URL].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can navigat to catalogue URL]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanNavigatToCatalogueURL()
        {
            return SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatalogURL);
        }

        /// <summary>
        /// Navigats to catalogue URL.
        /// </summary>
        private void NavigatToCatalogueURL()
        {
            if (SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatalogURL))
            {

                var navigation = SelectedCatalogue.CatalogURL;
                // A scheme is added when the address does not begin with http or a backslash, so
                // the shell can open it as a web page. Addresses beginning with a backslash are
                // left as network paths.
                if (!navigation.StartsWith("http") && !navigation.StartsWith("\\"))
                {
                    navigation = "http://" + navigation;
                }
                Tasks.Task task = StartProcessInBackground(navigation);
            }
        }
        private Tasks.Task<System.Diagnostics.Process> StartProcessInBackground(string weblink)
        {
            // The shell is started off the UI thread so a slow browser launch does not freeze the
            // dialog. If nothing is registered to open the address, the result is null.
            return Tasks.Task<System.Diagnostics.Process>.Factory.StartNew(() =>
            {
                System.Diagnostics.Process process = null;

                try
                {
                    process = System.Diagnostics.Process.Start(weblink);
                }
                catch (System.ComponentModel.Win32Exception) { }

               
                return process;
            });
        }
        #endregion

        #region Clean up

        /// <summary>
        /// Cleanup the managed resources
        /// </summary>
        public override void Cleanup()
        {
            // Each collection is cleaned up before its reference is dropped, so that row view
            // models can release their own resources.
            if (_localPartCollection != null)
            {
                _localPartCollection.Cleanup();
                _localPartCollection = null;
            }

            if (_componentDetails != null)
            {
                _componentDetails = null;
            }

            if (_addedOrderLines != null)
            {
                _addedOrderLines.Clear();
                _addedOrderLines = null;
            }             
             
            if (_cataloguePartCollection != null)
            {
                _cataloguePartCollection.Cleanup();
                _cataloguePartCollection = null;
            }

            if (_orderLines != null)
            {
                _orderLines.Cleanup();
                _orderLines = null;
            }

            if (_catalogueIds != null)
            {
                _catalogueIds.Cleanup();
                _catalogueIds = null;
            }

            if (_selectedCatalogue != null)
            {
                _selectedCatalogue.Cleanup();
                _selectedCatalogue = null;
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

            // Commands are cleared so that bindings drop their references to this instance's
            // methods.
            _saveCommand = null;
            _addToOrderLinesCommand = null;
            _navigatToCatalogueURLCommand = null;
            _removeFromOrderLinesCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}

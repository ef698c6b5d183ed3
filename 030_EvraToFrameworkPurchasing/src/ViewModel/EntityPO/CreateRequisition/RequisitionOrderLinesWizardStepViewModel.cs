/*
 * Drives the order-lines step of a requisition-creation wizard, where parts are moved between a
 * source list and the requisition's order lines. In inventory mode the source is SpareParts,
 * filled by a search filtered on a component picked in EntityComponentLookup. In catalogue mode
 * the source is CatalogueParts, filled from a chosen catalogue, its mapped categories and a
 * section tree loaded from the purchasing data service. Transfers go through AddToOrderLines and
 * RemoveFromOrderLines, reached from the commands and from the drag-drop delegates of the
 * collections. OnSelected brings the step in line with the shared requisition state on entry, and
 * GoNext writes the order lines back into it.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateRequisition
{
    /// <summary>
    /// The step is registered with the title "Add Order Lines" and index 2 in the wizard base.
    /// SharedData, typed by the generic argument, is the requisition state that this step reads on
    /// entry and writes in GoNext. It carries entity order lines, catalogue order lines,
    /// preselected components and products, and the change flags that decide whether earlier picks
    /// must be discarded.
    /// </summary>
    public class RequisitionOrderLinesWizardStepViewModel : WizardStepViewModel<CreateEntityRequisitionDetailViewModel>
    {
        #region Members

        /// <summary>
        /// Source of catalogue items for one section of one catalogue. It is created once in
        /// OnSelected with the accounting company known at that time. It is queried from the
        /// SelectedCatalogSection setter and from GetCatalogueSectionDetail. Its contents reach
        /// CatalogueParts only through OnCatalogueCollectionRefreshComplete, which first drops
        /// items that are already on order lines.
        /// </summary>
        EntCatalogueItemDetailsScrollCollectionViewModel _catalogueCollection;
        /// <summary>
        /// Component last accepted by SelectedComponentChanged. ComponentLookup_SelectionChanged
        /// compares its EppId with a new selection to decide whether order lines must be discarded
        /// after a confirmation. ConfirmChangeComponent puts it back into the lookup when the user
        /// declines. OnSelected resets it when the accounting company or order type has changed.
        /// </summary>
        private EntityComponentSearchResponse _oldComponent = null;

        #endregion

        #region Properties

        /// <summary>
        /// Inventory-mode source list. When it is null, SearchParts rebuilds it and attaches the
        /// same three handlers the constructor attaches. Cleanup detaches those handlers before
        /// releasing it.
        /// </summary>
        public EntitySparePartScrollCollectionViewModel SpareParts
        {
            get { return _spareParts; }
            set { Set(() => SpareParts, ref _spareParts, value); }
        }
        EntitySparePartScrollCollectionViewModel _spareParts;

        /// <summary>
        /// Lines being requested in either mode. Items dropped onto it arrive through
        /// AddOrderLinesDrop. A change in its selection refreshes command enablement so Remove can
        /// turn on or off.
        /// </summary>
        public EntityOrderLinesEditableCollectionViewModel OrderLines
        {
            get { return _orderLines; }
            set { Set(() => OrderLines, ref _orderLines, value); }
        }
        EntityOrderLinesEditableCollectionViewModel _orderLines;

        /// <summary>
        /// Component picker for inventory mode. Its selection gates SearchCommand and
        /// AddSparePartCommand and supplies the EppId used as the search filter.
        /// </summary>
        public EntityComponentLookupControlViewModel EntityComponentLookup
        {
            get { return _entityComponentLookup; }
            set { Set(() => EntityComponentLookup, ref _entityComponentLookup, value); }
        }
        EntityComponentLookupControlViewModel _entityComponentLookup;

        public string PartName
        {
            get { return _partName; }
            set { Set(() => PartName, ref _partName, value); }
        }
        string _partName;

        public string MakerReference
        {
            get { return _makerReference; }
            set { Set(() => MakerReference, ref _makerReference, value); }
        }
        string _makerReference;

        /// <summary>
        /// Set returns false when the same catalogue is assigned again. SelectedCatalogueChanged,
        /// and with it any confirmation prompt or reload, runs only for a real change.
        /// </summary>
        public AvailableEntCatalogResponseViewModel SelectedCatalogue
        {
            get { return _selectedCatalogue; }
            set { if (Set(() => SelectedCatalogue, ref _selectedCatalogue, value)) SelectedCatalogueChanged(); ; }
        }
        AvailableEntCatalogResponseViewModel _selectedCatalogue = null;
        /// <summary>
        /// Catalogue whose contents were last loaded; RefreshCatalogues records it. When a switch
        /// is declined, it is written straight into _selectedCatalogue, bypassing the setter, so
        /// the restore does not prompt again or reload anything.
        /// </summary>
        AvailableEntCatalogResponseViewModel _acceptedCatalogue = null;

        public SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> CatalogSectionTree
        {
            get { return _catalogSectionTree; }
            set { Set(() => CatalogSectionTree, ref _catalogSectionTree, value); }
        }
        SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> _catalogSectionTree;

        /// <summary>
        /// True once a section tree has been built for the catalogue, and false when the catalogue
        /// has no sections or catalogue mode was reset. RemoveFromOrderLines uses it to decide
        /// whether returned lines are filtered by the selected section.
        /// </summary>
        public bool IsSectionGroupBoxVisible
        {
            get { return _isSectionGroupBoxVisible; }
            set { Set(() => IsSectionGroupBoxVisible, ref _isSectionGroupBoxVisible, value); }
        }
        bool _isSectionGroupBoxVisible = true;

        /// <summary>
        /// Switches between picking from inventory and picking from a catalogue. If order lines
        /// exist and no confirmation is in progress, the change waits on a dialog. On yes, the
        /// value is stored, the newly selected mode's source list is cleared and the order lines
        /// are emptied. On no, the old value is re-announced. With no order lines the change
        /// applies at once. Switching to catalogue mode on that path also resets catalogue,
        /// category and section tree.
        /// </summary>
        public bool IsFromInventory
        {
            get { return _isFromInventory; }
            set
            {
                if (OrderLines != null && OrderLines.Any() && !_isDialogBoxOpen)
                {
                    VMService.DialogService.Confirm("You can pick items either from inventory,search by spares or from catalogue in one requisition.\r\nAll the quantity added will be lost if you change selection.\r\nAre you sure you want to continue?", (obj) =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            // While this flag is true, an assignment to IsFromInventory skips the
                            // confirmation branch and applies directly.
                            _isDialogBoxOpen = true;

                            if (Set(() => IsFromInventory, ref _isFromInventory, value))
                            {
                                if (IsFromInventory)
                                {
                                    if (SpareParts != null)
                                    {
                                        SpareParts.Clear();
                                    }
                                }
                                else
                                {
                                    if (CatalogueParts != null)
                                    {
                                        CatalogueParts.Clear();
                                    }
                                }

                                if (OrderLines != null)
                                {
                                    OrderLines.Clear();
                                }

                                _isDialogBoxOpen = false;
                            }
                        }
                        else
                        {
                            // Declined: the field still holds the old value. Raising the
                            // notification makes bindings read it again, so the control that
                            // started the change goes back to its previous state.
                            RaisePropertyChanged(() => IsFromInventory);
                        }
                    });
                }
                else
                {

                    if (Set(() => IsFromInventory, ref _isFromInventory, value))
                    {
                        if (IsFromInventory)
                        {
                            if (SpareParts != null)
                            {
                                SpareParts.Clear();
                            }
                        }
                        else
                        {
                            if (CatalogueParts != null)
                            {
                                CatalogueParts.Clear();
                            }

                            // Clearing a catalogue that was set runs SelectedCatalogueChanged's
                            // null branch. That branch also empties CatalogueParts, OrderLines,
                            // MappedCategories and the section tree.
                            SelectedCatalogue = null;
                            SelectedCategory = null;

                            if (CatalogSectionTree != null)
                                CatalogSectionTree.Clear();

                            // The section box stays hidden until GetCatalogueSectionDetail builds
                            // a tree for a newly chosen catalogue.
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
        bool _isFromInventory = true;
        bool _isDialogBoxOpen;

        /// <summary>
        /// Category of the chosen catalogue. Its Identifier becomes the component EppId on every
        /// line built from catalogue items, and its Description becomes the component name.
        /// GetCatalogueCategoriesAsync sets it to the first mapped category. It is a required field
        /// in catalogue mode through AddValidationRules.
        /// </summary>
        public Lookup SelectedCategory
        {
            get { return _selectedCategory; }
            set { Set(() => SelectedCategory, ref _selectedCategory, value); }
        }
        Lookup _selectedCategory;

        public bool IsSectionTreeOpen
        {
            get { return _isSectionTreeOpen; }
            set { Set(() => IsSectionTreeOpen, ref _isSectionTreeOpen, value); }
        }
        bool _isSectionTreeOpen = true;

        /// <summary>
        /// Categories returned for the selected catalogue. GetCatalogueCategoriesAsync replaces the
        /// collection, and the null-catalogue path of SelectedCatalogueChanged empties it.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> MappedCategories
        {
            get { return _mappedCategories; }

            set { Set(() => MappedCategories, ref _mappedCategories, value); }
        }
        SpecialisedObservableCollection<Lookup> _mappedCategories;

        /// <summary>
        /// Catalogue-mode source list. AddPartFromCatalogue builds its entries from
        /// _catalogueCollection. Its parts are chosen with IsSelected checkboxes rather than the
        /// list's SelectedItems, which is why CanAddToOrderLines and SelectionChanged read
        /// IsSelected.
        /// </summary>
        public EntitySparePartScrollCollectionViewModel CatalogueParts
        {
            get { return _catalogueParts; }
            set { Set(() => CatalogueParts, ref _catalogueParts, value); }
        }
        EntitySparePartScrollCollectionViewModel _catalogueParts;

        /// <summary>
        /// Assigning a new value through the property selects or clears catalogue parts via
        /// SelectAllAction. SelectionChanged writes the backing field directly, so recomputing the
        /// checkbox state from the parts does not change any selection.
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
        bool _isSelectAll;

        /// <summary>
        /// A section with an EcsId starts a reload of that section's items for the current
        /// catalogue. Both part lists are emptied, the request is set and the fetch starts without
        /// awaiting. The AddIsBusy here is balanced by the RemoveIsBusy in
        /// OnCatalogueCollectionRefreshComplete. Any other value, such as the root node, which has
        /// no EcsId, just empties both lists. Count, commands and select-all state are refreshed on
        /// every assignment, including an unchanged one.
        /// </summary>
        public EntityCatalogItemSectionDetailViewModel SelectedCatalogSection
        {
            get { return _selectedSectionGroup; }
            set
            {
                if (Set(() => SelectedCatalogSection, ref _selectedSectionGroup, value))
                {
                    if (CatalogueParts != null && _catalogueCollection != null && SelectedCatalogSection != null && !string.IsNullOrWhiteSpace(SelectedCatalogSection.EcsId) && OrderLines != null)
                    {
                        CatalogueParts.CleanupItems();
                        CatalogueParts.Clear();

                        _catalogueCollection.CleanupItems();
                        _catalogueCollection.Clear();

                        _catalogueCollection.SetRequestDetails(SelectedCatalogSection.EcsId, SelectedCatalogue.EchId);

                        AddIsBusy();

                        // The task is not awaited; the items reach CatalogueParts through the
                        // refresh handler wired to _catalogueCollection in OnSelected.
                        var ret = _catalogueCollection.GetCatalogueItemsAsync();
                    }
                    else
                    {
                        if (CatalogueParts != null)
                        {
                            CatalogueParts.CleanupItems();
                            CatalogueParts.Clear();
                        }

                        if (_catalogueCollection != null)
                        {
                            _catalogueCollection.CleanupItems();
                            _catalogueCollection.Clear();
                        }
                    }
                }

                RaisePropertyChanged(() => PartListCount);

                RaiseCommandChanges();
                SelectionChanged();
            }
        }
        EntityCatalogItemSectionDetailViewModel _selectedSectionGroup;

        public SpecialisedObservableCollection<EntCatalogueSupplierDetailsViewModel> SupplierList
        {
            get
            {
                return _supplierList;
            }
            set
            {
                Set(() => SupplierList, ref _supplierList, value);
            }
        }
        private SpecialisedObservableCollection<EntCatalogueSupplierDetailsViewModel> _supplierList;

        /// <summary>
        /// Computed from CatalogueParts with no backing field, so every change to CatalogueParts
        /// has to be followed by RaisePropertyChanged for PartListCount, as the move, refresh and
        /// section methods do. With no list, the count is 0.
        /// </summary>
        public int PartListCount
        {
            get
            {
                return CatalogueParts != null ? CatalogueParts.ItemsCount : 0;
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Each command is built on first access. RaiseCommandChanged checks the backing fields so
        /// it does not build commands that no binding has requested.
        /// </summary>
        public RelayCommand AddSparePartCommand { get { return _addSparePartCommand ?? (_addSparePartCommand = new RelayCommand(AddSparePart, CanAddSparePart)); } }
        RelayCommand _addSparePartCommand;

        /// <summary>
        /// The parameter carries the view's selected items. Its CanExecute ignores the parameter
        /// and checks the current mode's source list instead.
        /// </summary>
        public RelayCommand<System.Collections.IEnumerable> AddToOrderLinesCommand { get { return _addToOrderLinesCommand ?? (_addToOrderLinesCommand = new RelayCommand<System.Collections.IEnumerable>(AddToOrderLines, CanAddToOrderLines)); } }
        RelayCommand<System.Collections.IEnumerable> _addToOrderLinesCommand;
        public RelayCommand<System.Collections.IEnumerable> RemoveFromOrderLinesCommand { get { return _removeFromOrderLinesCommand ?? (_removeFromOrderLinesCommand = new RelayCommand<System.Collections.IEnumerable>(RemoveFromOrderLines, CanRemoveFromOrderLines)); } }
        RelayCommand<System.Collections.IEnumerable> _removeFromOrderLinesCommand;

        public RelayCommand SearchCommand { get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchParts, CanSearchParts)); } }
        RelayCommand _searchCommand;

        public RelayCommand ClearCommand { get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearFilters)); } }
        RelayCommand _clearCommand;

        /// <summary>
        /// HierarchyExplorerCommand and ClearCommand have no CanExecute, so they stay enabled;
        /// HierarchyExplorer itself does nothing without an accounting company.
        /// </summary>
        public RelayCommand HierarchyExplorerCommand { get { return _hierarchyExplorerCommand ?? (_hierarchyExplorerCommand = new RelayCommand(HierarchyExplorer)); } }
        RelayCommand _hierarchyExplorerCommand;

        public RelayCommand NavigatToCatalogueURLCommand { get { return _navigatToCatalogueURLCommand ?? (_navigatToCatalogueURLCommand = new RelayCommand(NavigatToCatalogueURL, CanNavigatToCatalogueURL)); } }
        RelayCommand _navigatToCatalogueURLCommand;
        #endregion

        #region Constructors

        public RequisitionOrderLinesWizardStepViewModel(INavigationContext navigationContext, CreateEntityRequisitionDetailViewModel requisition)
            : base(navigationContext, "Add Order Lines", null, requisition, 2)
        {
            // The token combines this step's ID with a fixed suffix. HierarchyExplorer passes the
            // same ID as ParentNavigationIdKey, so a component picked in the hierarchy screen can
            // be sent back to this instance. Cleanup unregisters with the same token.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityComponentSearchResponse>(this, ID + "ComponentHierarchyToken", RecieveObject);
            #region SpareParts

            SpareParts = new EntitySparePartScrollCollectionViewModel(navigationContext);

            SpareParts.OnSelectedItemsChanged += RaiseCommandChanged;

            SpareParts.AddPartsAction += AddPartsDrop;

            SpareParts.OnRefreshComplete += OnSparePartsRefreshComplete;
            #endregion

            #region OrderLines
            OrderLines = new EntityOrderLinesEditableCollectionViewModel(navigationContext);

            OrderLines.OnSelectedItemsChanged += RaiseCommandChanged;

            OrderLines.AddOrderLinesAction += AddOrderLinesDrop;
            #endregion

            #region EntityComponentLookup

            // The company id may still be null at construction. OnSelected copies
            // SharedData.AccountingCompanyId into the lookup each time the step is entered.
            EntityComponentLookup = new EntityComponentLookupControlViewModel(navigationContext, SharedData != null ? SharedData.AccountingCompanyId : null, ComponentLookup_SelectionChanged);
            #endregion

            #region Catalogue Parts
            // Unlike SpareParts, no refresh handler is attached. Catalogue items are loaded into
            // _catalogueCollection and copied over in OnCatalogueCollectionRefreshComplete.
            CatalogueParts = new EntitySparePartScrollCollectionViewModel(this.NavigationContext);

            CatalogueParts.OnSelectedItemsChanged += RaiseCommandChanged;

            CatalogueParts.AddPartsAction += AddPartsDrop;
            #endregion


            if (SharedData != null)
            {
                // The handler hides the step when services are selected and drops component and
                // entity lines when the order type changes. Cleanup detaches it.
                SharedData.PropertyChanged += SharedData_PropertyChanged;
            }

            AddValidationRules();
        }

        /// <summary>
        /// Design-time constructor. It builds no collections and attaches no handlers, so the
        /// collection properties stay null.
        /// </summary>
        public RequisitionOrderLinesWizardStepViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Add Order Lines", null, new CreateEntityRequisitionDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()), 2)
        { }


        #endregion

        #region Methods

        /// <summary>
        /// The step is valid only with at least one order line, all lines valid, the base rules met
        /// and SharedData valid. Every line's Validate runs, because &amp;= does not short-circuit.
        /// Example: three lines where the second fails give true, then false, then false, and a
        /// single alert. The final &amp; also lets base.Validate and SharedData.Validate run after
        /// a failure, so all errors surface at once. With no lines, the "add at least one" alert is
        /// shown and false is returned.
        /// </summary>
        public override bool Validate()
        {
            var isOrderLineValid = false;
            if (OrderLines != null && OrderLines.Any())
            {
                var result = true;

                foreach (var orderLine in OrderLines)
                {
                    result &= orderLine.Validate();
                }

                isOrderLineValid = result;

                if (!isOrderLineValid)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Quantity requested should be greater than zero for all order line.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Add at least one order line.");
            }

            return isOrderLineValid & base.Validate() & (SharedData != null && SharedData.Validate());
        }

        /// <summary>
        /// Runs when the step is entered. If the company or order type changed since the last
        /// visit, every part, order line, lookup choice and filter is discarded, including
        /// SharedData.Entity's lines. The flags are then reset, so the next entry does not discard
        /// again. After that, the lookup's company is synced, any preselected component or category
        /// is pushed into the lookup, quantities are copied back from the entity lines, the
        /// catalogue source is created once, and catalogue mode without a catalogue is reset.
        /// </summary>
        protected override void OnSelected()
        {
            if (SharedData != null && (SharedData.IsAccountingCompanyChanged || SharedData.IsOrderTypeChanged))
            {
                _oldComponent = null;

                if (SpareParts != null && SpareParts.Any())
                {
                    SpareParts.CleanupItems();
                    SpareParts.Clear();
                }

                if (CatalogueParts != null && CatalogueParts.Any())
                {
                    CatalogueParts.CleanupItems();
                    CatalogueParts.Clear();
                }

                if (OrderLines != null && OrderLines.Any())
                {
                    OrderLines.CleanupItems();
                    OrderLines.Clear();
                }

                if (SharedData.Entity != null && SharedData.Entity.OrderLines != null && SharedData.Entity.OrderLines.Any())
                {
                    SharedData.Entity.OrderLines.Clear();
                }

                if (EntityComponentLookup != null)
                {
                    EntityComponentLookup.Clear();
                }

                PartName = null;
                MakerReference = null;
            }

            if (SharedData != null)
            {
                SharedData.IsAccountingCompanyChanged = false;
                SharedData.IsOrderTypeChanged = false;
            }

            if (EntityComponentLookup != null && SharedData != null)
            {
                // A lookup bound to another company is switched to the current one without any
                // preselection. The preselected component or category is pushed in only when the
                // lookup already matches the current company or had none.
                if (!string.IsNullOrWhiteSpace(EntityComponentLookup.AccountingCompanyId) && (EntityComponentLookup.AccountingCompanyId != SharedData.AccountingCompanyId))
                {
                    EntityComponentLookup.AccountingCompanyId = SharedData.AccountingCompanyId;
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(EntityComponentLookup.AccountingCompanyId))
                    {
                        EntityComponentLookup.AccountingCompanyId = SharedData.AccountingCompanyId;
                    }

                    if (SharedData.SelectedEntityComponent != null && !string.IsNullOrEmpty(SharedData.SelectedEntityComponent.EppId))
                    {
                        // The lookup is reselected and searched again only when it is empty or
                        // holds a different EppId. Returning to this step with the same component
                        // therefore does not repeat the search.
                        if ((EntityComponentLookup.SelectedItem == null || string.IsNullOrEmpty(EntityComponentLookup.SelectedItem.EppId)) || EntityComponentLookup.SelectedItem.EppId != SharedData.SelectedEntityComponent.EppId)
                        {
                            EntityComponentLookup.SelectedItem = new EntityComponentSearchResponseViewModel(new EntityComponentSearchResponse() { EppId = SharedData.SelectedEntityComponent.EppId, ComponentName = SharedData.SelectedEntityComponent.EppName }, NavigationContext);

                            // Make search call for vessel component
                            SearchCommand.Execute(null);
                        }
                    }

                    // The category is checked after the component. If both are set with different
                    // ids, the category's product ends up selected, after a second search.
                    if (SharedData.SelectedCategory != null && !string.IsNullOrEmpty(SharedData.SelectedCategory.ProductId))
                    {
                        if ((EntityComponentLookup.SelectedItem == null || string.IsNullOrEmpty(EntityComponentLookup.SelectedItem.EppId)) || EntityComponentLookup.SelectedItem.EppId != SharedData.SelectedCategory.ProductId)
                        {
                            EntityComponentLookup.SelectedItem = new EntityComponentSearchResponseViewModel(new EntityComponentSearchResponse() { EppId = SharedData.SelectedCategory.ProductId, ComponentName = SharedData.SelectedCategory.ProductName }, NavigationContext);

                            // Make search call for vessel component
                            SearchCommand.Execute(null);
                        }
                    }
                }
            }

            // Quantities and auxiliary details saved in the entity lines, for example by GoNext
            // before moving on, are copied onto the order line view models. Lines are matched on
            // EpiId and component EppId, and a line lacking EquipmentDetail on either side is not
            // matched.
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.OrderLines != null && SharedData.Entity.OrderLines.Any() && OrderLines != null && OrderLines.Any())
            {
                foreach (var item in SharedData.Entity.OrderLines)
                {
                    var data = OrderLines.FirstOrDefault(x => x.EpiId == item.EpiId && x.EquipmentDetail != null && item.EquipmentDetail != null && x.EquipmentDetail.EppId == item.EquipmentDetail.EppId);
                    if (data != null)
                    {
                        data.ReqestedQuantity = item.ReqestedQuantity;
                        data.AuxiliaryDetail = item.AuxiliaryDetail;
                    }
                }
            }

            if (_catalogueCollection == null)
            {
                // The company id is captured at creation. Later entries reuse this instance and do
                // not rebuild it for a different company.
                _catalogueCollection = new EntCatalogueItemDetailsScrollCollectionViewModel(NavigationContext, SharedData.AccountingCompanyId);
                _catalogueCollection.OnRefreshComplete = OnCatalogueCollectionRefreshComplete;
            }

            // Catalogue mode without a chosen catalogue starts from an empty state: parts, lines,
            // categories, tree, section and category are all cleared.
            if (!IsFromInventory && SelectedCatalogue == null)
            {

                if (CatalogueParts != null && CatalogueParts.Any())
                {
                    CatalogueParts.CleanupItems();
                    CatalogueParts.Clear();
                }

                if (OrderLines != null && OrderLines.Any())
                {
                    OrderLines.CleanupItems();
                    OrderLines.Clear();
                }

                MappedCategories = null;

                CatalogSectionTree = null;

                IsSectionGroupBoxVisible = false;

                SelectedCatalogSection = null;

                SelectedCategory = null;
            }
        }

        /// <summary>
        /// Does nothing unless CanGoNext passes. SharedData.Entity.OrderLines is emptied and
        /// refilled with the entity of each current order line. In catalogue mode,
        /// SharedData.OrderLines and SharedData.CatalogueOrderLines are also rebuilt from the
        /// current lines, and SharedData.EppId is set to the selected category. The mode is
        /// recorded last.
        /// </summary>
        public override void GoNext()
        {
            if (CanGoNext())
            {
                if (SharedData != null && SharedData.Entity != null)
                {
                    if (SharedData.Entity.OrderLines == null)
                        SharedData.Entity.OrderLines = new List<EntityRequisitionOrderLineDetail>();

                    SharedData.Entity.OrderLines.Clear();

                    if (OrderLines != null && OrderLines.Any())
                    {
                        SharedData.Entity.OrderLines.AddRange(OrderLines.Select(x => x.Entity).ToList());
                    }

                    if (!IsFromInventory)
                    {
                        // Before SharedData.OrderLines is replaced, AccId and a clone of
                        // AuxiliaryDetail are copied from its entries onto current lines with the
                        // same EciId, so those values carry into the rebuilt list.
                        if (SharedData.OrderLines != null && SharedData.OrderLines.Any())
                        {
                            foreach (var item in OrderLines)
                            {
                                var obj = SharedData.OrderLines.FirstOrDefault(x => x.EciId == item.EciId);
                                if (obj != null)
                                {
                                    item.AccId = obj.AccId;
                                    item.AuxiliaryDetail = obj.AuxiliaryDetail.Clone();
                                }
                            }
                        }


                        SharedData.OrderLines = new List<EntityRequisitionOrderLineDetailViewModel>();

                        // Each rebuilt entry wraps the same line's Entity in a new view model,
                        // with EciId set in the initializer.
                        SharedData.OrderLines.AddRange(OrderLines.Select(x => new EntityRequisitionOrderLineDetailViewModel(x.Entity, NavigationContext) { EciId = x.EciId }).ToList());

                        //Add EppId                   
                        SharedData.OrderLines.ForEach(x =>
                        {
                            // Every catalogue line gets the selected category's Identifier as its
                            // component EppId. SelectedCategory has to be non-null here; the rule
                            // in AddValidationRules demands it in catalogue mode.
                            x.EquipmentDetail = new EntityOrderLineEquipmentDetail()
                            {
                                EppId = SelectedCategory.Identifier,
                            };
                        });


                        // Entries already in the list are cleaned up and have their dirty flags
                        // cleared before the list is emptied. The list is then refilled with one
                        // catalogue item per current order line.
                        if (SharedData.CatalogueOrderLines == null)
                        {
                            SharedData.CatalogueOrderLines = new List<EntCatalogueItemDetailsViewModel>();
                        }
                        else if (SharedData.CatalogueOrderLines != null)
                        {
                            foreach (EntCatalogueItemDetailsViewModel item in SharedData.CatalogueOrderLines)
                            {
                                item.Cleanup();
                                item.ClearIsDirty();
                            }
                            SharedData.CatalogueOrderLines.Clear();
                        }

                        SharedData.CatalogueOrderLines.AddRange(OrderLines.Select(x => new EntCatalogueItemDetailsViewModel(new EntCatalogueItemDetails { EciId = x.EciId, PartName = x.PartName, MakerReferenceNumber = x.MakerRefNumber, DrawingPosition = x.DrawingPosition, UnitOfMeasurement = x.MunId, EpiId = x.EpiId }, NavigationContext)));

                        SharedData.EppId = SelectedCategory.Identifier;
                    }

                    SharedData.IsFromInventory = IsFromInventory;
                }
            }
        }

        /// <summary>
        /// Resets dirty tracking on the inventory list and the order lines, then on the step
        /// itself.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (SpareParts != null)
            {
                SpareParts.ClearIsDirty();
            }
            if (OrderLines != null)
            {
                OrderLines.ClearIsDirty();
            }

            base.ClearStepIsDirty();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Hides the step while services are selected. When the order type flag changes, the
        /// lookup's selection and the entity's saved lines are dropped. The OrderLines collection
        /// is emptied later, in OnSelected, which sees the same flag still set.
        /// </summary>
        private void SharedData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            if (eventArgs != null)
            {
                if (eventArgs.PropertyName == GetPropertyName<bool>(() => SharedData.IsServicesSelected))
                {
                    IsVisible = !SharedData.IsServicesSelected;

                }

                if (eventArgs.PropertyName == GetPropertyName<bool>(() => SharedData.IsOrderTypeChanged))
                {
                    if (EntityComponentLookup != null)
                    {
                        EntityComponentLookup.SelectedItem = null;
                    }

                    if (SharedData != null && SharedData.Entity != null && SharedData.Entity.OrderLines != null && SharedData.Entity.OrderLines.Any())
                    {
                        SharedData.Entity.OrderLines.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Messenger callback for a component picked in the hierarchy screen. The listed fields are
        /// copied into a new response object, wrapped, and set as the lookup's selection. A null
        /// message or a missing lookup is ignored.
        /// </summary>
        private void RecieveObject(EntityComponentSearchResponse selectedItem)
        {
            if (selectedItem != null && EntityComponentLookup != null)
            {
                EntityComponentLookup.SelectedItem = new EntityComponentSearchResponseViewModel(new EntityComponentSearchResponse()
                {
                    AccountingCompanyId = selectedItem.AccountingCompanyId,
                    ClassCode = selectedItem.ClassCode,
                    ComponentName = selectedItem.ComponentName,
                    ComponentNotes = selectedItem.ComponentNotes,
                    ComponentType = selectedItem.ComponentType,
                    Department = selectedItem.Department,
                    DesignType = selectedItem.DesignType,
                    EppId = selectedItem.EppId,
                    IsActiveComponent = selectedItem.IsActiveComponent,
                    IsCriticalComponent = selectedItem.IsCriticalComponent,
                    Maker = selectedItem.Maker,
                    Model = selectedItem.Model,
                    ParentEppId = selectedItem.ParentEppId,
                    Position = selectedItem.Position,
                    SerialNumber = selectedItem.SerialNumber,
                }, NavigationContext);
            }
        }

        /// <summary>
        /// Opens the component hierarchy for the current company, passing this step's ID so the
        /// reply reaches RecieveObject through the messenger token. Nothing happens while the
        /// company id is blank.
        /// </summary>
        private void HierarchyExplorer()
        {
            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId))
            {
                var param = new System.Collections.Generic.Dictionary<string, object>
                       {
                        {"AccountingCompanyId", SharedData.AccountingCompanyId},
                       {"EntityCompanyName",  SharedData.AccountingCompanyName},
                       { "ParentNavigationIdKey",

                        ID}
                   };
                VMService.ModuleNavigationService.Purchasing.NavigateEntityComponentHierarchy(NavigationContext, param);
            }
        }

        /// <summary>
        /// Items dropped onto a source list come out of the order lines, so the drop is handled as
        /// a removal from order lines.
        /// </summary>
        private void AddPartsDrop(IEnumerable<IDragData> selectedItems)
        {
            RemoveFromOrderLines(selectedItems);
        }

        /// <summary>
        /// After a drop onto the order lines in catalogue mode, the select-all checkbox and
        /// commands are recomputed from the remaining catalogue parts.
        /// </summary>
        private void AddOrderLinesDrop(IEnumerable<IDragData> selectedItems)
        {
            AddToOrderLines(selectedItems);

            if (!IsFromInventory)
            {
                SelectionChanged();
            }
        }

        /// <summary>
        /// Asks before discarding only when order lines exist and both the previous and the new
        /// component have EppIds that differ. The same EppId does nothing. Any other case is
        /// accepted at once: no lines, no previous component, or a cleared selection. Example: old
        /// "A", new "B" with two lines opens the dialog. Old "A" and new null go straight to
        /// SelectedComponentChanged.
        /// </summary>
        private void ComponentLookup_SelectionChanged(EntityComponentSearchResponseViewModel selectedItem)
        {
            if (SharedData != null)
            {
                if (OrderLines != null && OrderLines.Any() && _oldComponent != null && !string.IsNullOrWhiteSpace(_oldComponent.EppId) && selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.EppId))
                {
                    if (_oldComponent.EppId != selectedItem.EppId)
                    {
                        ChangeComponent();
                    }
                }
                else
                {
                    SelectedComponentChanged();
                }
            }

            RaiseCommandChanged();
        }

        private void ChangeComponent()
        {
            // The answer arrives asynchronously in ConfirmChangeComponent; until then the lookup
            // already shows the new component.
            VMService.DialogService.Confirm("Are you sure you want to change selected category?\nOn changing category, selected order lines will get removed.", ConfirmChangeComponent);
        }

        /// <summary>
        /// On yes, the lines are discarded and the new component is accepted. On no, the lookup is
        /// put back to a fresh wrapper around _oldComponent, or cleared if there was none.
        /// </summary>
        private void ConfirmChangeComponent(bool? confirm)
        {
            if (SharedData != null)
            {
                var success = confirm.HasValue && confirm.Value;
                if (success)
                {
                    ClearOrderline();
                    SelectedComponentChanged();
                }
                else if (_oldComponent != null)
                {
                    EntityComponentLookup.SelectedItem = new EntityComponentSearchResponseViewModel(_oldComponent, NavigationContext);
                }
                else
                {
                    EntityComponentLookup.SelectedItem = null;
                }

            }
        }

        /// <summary>
        /// Dirty flags are cleared on each line and on the collection, so the discarded lines leave
        /// no dirty state behind. The entity's saved lines are dropped too.
        /// </summary>
        private void ClearOrderline()
        {
            if (OrderLines != null && OrderLines.Any())
            {
                foreach (var item in OrderLines)
                {
                    item.ClearIsDirty();
                }
                OrderLines.CleanupItems();
                OrderLines.Clear();
                OrderLines.ClearIsDirty();
            }

            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.OrderLines != null && SharedData.Entity.OrderLines.Any())
            {
                SharedData.Entity.OrderLines.Clear();
            }
        }

        /// <summary>
        /// Records the lookup's entity as _oldComponent. It is mirrored into
        /// SharedData.SelectedCategory and SelectedEntityComponent only where those were already
        /// set; each is set to null and then replaced. Search results for the previous component
        /// are discarded. SharedData.EppId follows _oldComponent. When the lookup is cleared,
        /// _oldComponent is not reset, so EppId keeps the previous component's id.
        /// </summary>
        private void SelectedComponentChanged()
        {
            if (SharedData != null)
            {
                if (EntityComponentLookup != null && EntityComponentLookup.SelectedItem != null && EntityComponentLookup.SelectedItem.Entity != null)
                {
                    _oldComponent = EntityComponentLookup.SelectedItem.Entity;
                    if (SharedData.SelectedCategory != null)
                    {
                        SharedData.SelectedCategory = null;
                        SharedData.SelectedCategory = new EntPurchaseBasketMainProductResponse { ProductId = EntityComponentLookup.SelectedItem.Entity.EppId, ProductName = EntityComponentLookup.SelectedItem.Entity.ComponentName };
                    }

                    if (SharedData.SelectedEntityComponent != null)
                    {
                        SharedData.SelectedEntityComponent = null;
                        SharedData.SelectedEntityComponent = new EntityComponentTreeResponseViewModel { EppId = EntityComponentLookup.SelectedItem.Entity.EppId, EppName = EntityComponentLookup.SelectedItem.Entity.ComponentName };
                    }

                    if (SpareParts != null && SpareParts.Any())
                    {
                        foreach (var item in SpareParts)
                        {
                            item.Cleanup();
                        }
                        SpareParts.CleanupItems();
                        SpareParts.Clear();
                        SpareParts.ClearIsDirty();
                    }
                }

                if (_oldComponent != null && !string.IsNullOrWhiteSpace(_oldComponent.EppId))
                {
                    SharedData.EppId = _oldComponent.EppId;
                }
                else
                {
                    SharedData.EppId = null;
                }
            }
        }

        /// <summary>
        /// Refreshes CanExecute for the commands that have been created, then lets the base refresh
        /// its wizard navigation commands.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if (_addSparePartCommand != null)
            {
                AddSparePartCommand.RaiseCanExecuteChanged();
            }
            if (_addToOrderLinesCommand != null)
            {
                AddToOrderLinesCommand.RaiseCanExecuteChanged();
            }
            if (_removeFromOrderLinesCommand != null)
            {
                RemoveFromOrderLinesCommand.RaiseCanExecuteChanged();
            }
            if (_searchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }

            if (_navigatToCatalogueURLCommand != null)
            {
                _navigatToCatalogueURLCommand.RaiseCanExecuteChanged();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Inventory mode uses the list's SelectedItems, while catalogue mode uses the IsSelected
        /// checkboxes. The command parameter is not consulted.
        /// </summary>
        private bool CanAddToOrderLines(System.Collections.IEnumerable selectedItems)
        {
            return (IsFromInventory ? SpareParts != null && SpareParts.SelectedItems != null && SpareParts.SelectedItems.Any() : CatalogueParts != null && CatalogueParts.Any(x => x.IsSelected));
        }

        /// <summary>
        /// Moves items from the current mode's source list into the order lines. Each item first
        /// takes over the OrderLineComponent object of an existing line with the same component
        /// EppId, so lines for one component share one object. Duplicates are matched on EpiId and
        /// EppId in inventory mode, or on EciId and EppId in catalogue mode. They are not added,
        /// but they are still removed from the source list.
        /// </summary>
        private void AddToOrderLines(System.Collections.IEnumerable selectedItems)
        {
            if (((SpareParts != null && IsFromInventory) || (CatalogueParts != null && !IsFromInventory)) && OrderLines != null)
            {
                // The items must be order line view models. Cast throws if an element is of
                // another type or if selectedItems is null.
                var items = selectedItems.Cast<EntityRequisitionOrderLineDetailViewModel>().ToList();

                if (items != null && items.Any())
                {
                    foreach (var item in items)
                    {
                        if (OrderLines.Any())
                        {
                            var orderLine = OrderLines.Where(x => x != null && x.OrderLineComponent != null && item != null && item.OrderLineComponent != null && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId).Select(y => y.OrderLineComponent).FirstOrDefault();

                            if (orderLine != null)
                            {
                                item.OrderLineComponent = orderLine;
                            }
                        }

                        EntityRequisitionOrderLineDetailViewModel existing = null;
                        if (IsFromInventory)
                        {
                            existing = OrderLines.FirstOrDefault(x => x != null && item != null && x.OrderLineComponent != null && item.OrderLineComponent != null && x.EpiId == item.EpiId && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId);
                        }
                        else
                        {
                            existing = OrderLines.FirstOrDefault(x => x != null && item != null && x.OrderLineComponent != null && item.OrderLineComponent != null && x.EciId == item.EciId && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId);
                        }



                        if (existing == null)
                        {
                            // A null quantity becomes 0 (5 stays 5). Each new line gets a fresh
                            // GUID string as EolId.
                            item.ReqestedQuantity = item.ReqestedQuantity.GetValueOrDefault();
                            item.EolId = Guid.NewGuid().ToString();
                            OrderLines.Add(item);
                        }
                    }

                    // Moved items leave their source list. In catalogue mode, the part count and
                    // select-all state are then refreshed.
                    if (IsFromInventory)
                    {
                        SpareParts.RemoveRange(items);
                    }
                    else
                    {
                        CatalogueParts.RemoveRange(items);

                        RaisePropertyChanged(() => PartListCount);

                        SelectionChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Depends only on the order lines' own selection; the parameter is not used.
        /// </summary>
        private bool CanRemoveFromOrderLines(System.Collections.IEnumerable selectedItems)
        {
            var x = OrderLines != null && OrderLines.SelectedItems != null && OrderLines.SelectedItems.Any();

            return x;
        }

        /// <summary>
        /// Moves order lines back to a source list. In inventory mode the passed items are returned
        /// to SpareParts, unless a part with the same EpiId and EppId is already there, and are
        /// then removed from the order lines. In catalogue mode the parameter is ignored and the
        /// order lines' own selection is used. Which of those lines reappear in CatalogueParts
        /// depends on the section view.
        /// </summary>
        private void RemoveFromOrderLines(System.Collections.IEnumerable selectedItems)
        {
            if (CanRemoveFromOrderLines(selectedItems) && SpareParts != null && OrderLines != null && IsFromInventory)
            {
                var items = selectedItems.Cast<EntityRequisitionOrderLineDetailViewModel>().ToList();

                if (items != null && items.Any())
                {
                    foreach (var item in items)
                    {
                        if (SpareParts.Any())
                        {
                            var orderLine = SpareParts.Where(x => x != null && x.OrderLineComponent != null && item != null && item.OrderLineComponent != null && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId).Select(y => y.OrderLineComponent).FirstOrDefault();

                            if (orderLine != null)
                            {
                                item.OrderLineComponent = orderLine;
                            }
                        }

                        var existing = SpareParts.FirstOrDefault(x => x != null && item != null && x.OrderLineComponent != null && item.OrderLineComponent != null && x.EpiId == item.EpiId && x.OrderLineComponent.EppId == item.OrderLineComponent.EppId);

                        if (existing == null)
                        {
                            SpareParts.Add(item);
                        }
                    }
                    OrderLines.RemoveRange(items);
                }
            }



            if (!IsFromInventory && CatalogueParts != null && OrderLines != null)
            {
                // The selection is copied into a list first, so the later RemoveRange works on a
                // fixed set while CatalogueParts is being filled.
                var items = OrderLines.SelectedItems.ToList();

                // With a section tree shown, the "Unassigned" node takes back every selected line.
                // Any other section takes back lines whose SectionId is its own EcsId or one of
                // its direct children's. Example: section S1 with children S1a and S1b accepts S1,
                // S1a and S1b; a line from S2 is removed from the order lines but not shown. A
                // selected node without an EcsId, such as the root, takes back nothing.
                if (IsSectionGroupBoxVisible)
                {
                    if (SelectedCatalogSection != null && !string.IsNullOrWhiteSpace(SelectedCatalogSection.EcsId))
                    {
                        if (SelectedCatalogSection.EcsId == "Unassigned")
                        {
                            CatalogueParts.AddPartsWithoutRaise(OrderLines.SelectedItems);
                        }
                        else
                        {
                            var subSections = new List<string>();

                            if (!string.IsNullOrWhiteSpace(SelectedCatalogSection.EcsId))
                            {
                                subSections.Add(SelectedCatalogSection.EcsId);
                            }

                            if (SelectedCatalogSection.ChildSectionItems != null && SelectedCatalogSection.ChildSectionItems.Any(x => !string.IsNullOrWhiteSpace(x.EcsId)))
                            {
                                subSections.AddRange(SelectedCatalogSection.ChildSectionItems.Where(x => !string.IsNullOrWhiteSpace(x.EcsId)).Select(y => y.EcsId).ToList());
                            }

                            if (subSections != null && subSections.Any())
                            {
                                CatalogueParts.AddPartsWithoutRaise(items.Where(x => subSections.Contains(x.SectionId)));
                            }
                            else
                            {
                                CatalogueParts.AddPartsWithoutRaise(OrderLines.SelectedItems);
                            }
                        }
                    }
                }
                else
                {
                    CatalogueParts.AddPartsWithoutRaise(OrderLines.SelectedItems);
                }

                // Returned lines need the selection callback again, so checkbox changes keep the
                // select-all state current.
                foreach (var item in CatalogueParts)
                {
                    item.OnSelectionChanged = SelectionChanged;
                }

                OrderLines.RemoveRange(items);

                RaisePropertyChanged(() => PartListCount);
            }
        }

        private bool CanSearchParts()
        {
            return EntityComponentLookup != null && EntityComponentLookup.SelectedItem != null && !string.IsNullOrWhiteSpace(EntityComponentLookup.SelectedItem.EppId);
        }

        /// <summary>
        /// Needs a lookup selection with an EppId. The current order lines are sent with the
        /// filters as Lookups, with EpiId in Identifier and component EppId in Description. After
        /// Refresh, OnSparePartsRefreshComplete runs through the handler attached to SpareParts.
        /// </summary>
        private void SearchParts()
        {
            if (CanSearchParts())
            {
                //If spare part view does not exists then creates
                if (SpareParts == null)
                {
                    SpareParts = new EntitySparePartScrollCollectionViewModel(NavigationContext);

                    SpareParts.OnSelectedItemsChanged += RaiseCommandChanged;

                    SpareParts.AddPartsAction += AddPartsDrop;

                    SpareParts.OnRefreshComplete += OnSparePartsRefreshComplete;
                }

                //Set the data for reuqest
                string componentId = null;
                if (EntityComponentLookup != null && EntityComponentLookup.SelectedItem != null && !string.IsNullOrWhiteSpace(EntityComponentLookup.SelectedItem.EppId))
                {
                    componentId = EntityComponentLookup.SelectedItem.EppId;
                }

                List<Lookup> exitingItems = new List<Lookup>();
                if (OrderLines != null && OrderLines.Any())
                {
                    exitingItems.AddRange(OrderLines.Select(x => new Lookup { Identifier = x.EpiId, Description = x.EquipmentDetail != null ? x.EquipmentDetail.EppId : null }).ToList());
                }

                SpareParts.SetSearchFilters(new EntityOrderLineSearchRequest
                {
                    AccountingCompanyId = SharedData != null ? SharedData.AccountingCompanyId : null,
                    EppId = componentId,
                    PartName = PartName,
                    MakersReferenceNumber = MakerReference,
                }, exitingItems);

                //Refreh data on screen
                SpareParts.Refresh();
            }
        }

        /// <summary>
        /// Clearing the lookup's selection goes through its selection callback, which also updates
        /// command enablement.
        /// </summary>
        private void ClearFilters()
        {
            PartName = null;
            MakerReference = null;
            if (EntityComponentLookup != null)
            {
                EntityComponentLookup.SelectedItem = null;
            }
        }

        private bool CanAddSparePart()
        {
            return EntityComponentLookup != null && EntityComponentLookup.SelectedItem != null && EntityComponentLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(EntityComponentLookup.SelectedItem.Entity.EppId);
        }

        /// <summary>
        /// Opens the create-part screen for the lookup's component. The id of the new part comes
        /// back through OnPartAdded.
        /// </summary>
        private void AddSparePart()
        {
            if (CanAddSparePart() && SharedData != null)
            {
                VMService.ModuleNavigationService.Purchasing.NavigateEntityCreatePart(NavigationContext, SharedData.AccountingCompanyId, EntityComponentLookup.SelectedItem.Entity.EppId, OnPartAdded);
            }
        }

        private void OnPartAdded(string partId)
        {
            // The returned task is not awaited; the refresh and the move into the order lines
            // finish in the background.
            var ret = RefreshSparePartListingOnAddNewPart(partId);
        }

        /// <summary>
        /// Repeats the search with the current filters and waits for it. It then looks up the new
        /// part by EpiId in the results and passes it to OrderLines.AddOrderLinesAction.
        /// </summary>
        private async System.Threading.Tasks.Task RefreshSparePartListingOnAddNewPart(string partId)
        {
            if (EntityComponentLookup != null && EntityComponentLookup.SelectedItem != null && EntityComponentLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(EntityComponentLookup.SelectedItem.Entity.EppId))
            {
                List<Lookup> exitingItems = new List<Lookup>();
                if (OrderLines != null && OrderLines.Any())
                {
                    exitingItems.AddRange(OrderLines.Select(x => new Lookup { Identifier = x.EpiId, Description = x.EquipmentDetail != null ? x.EquipmentDetail.EppId : null }).ToList());
                }

                SpareParts.SetSearchFilters(new EntityOrderLineSearchRequest
                {
                    AccountingCompanyId = SharedData != null ? SharedData.AccountingCompanyId : null,
                    EppId = EntityComponentLookup.SelectedItem.Entity.EppId,
                    PartName = PartName,
                    MakersReferenceNumber = MakerReference,
                }, exitingItems);

                await SpareParts.RefreshAsync();

                if (SpareParts != null)
                {
                    var selectedPart = SpareParts.Where(x => x.EpiId == partId).FirstOrDefault();
                    if (selectedPart != null)
                    {
                        SpecialisedObservableCollection<EntityRequisitionOrderLineDetailViewModel> orderlines = new SpecialisedObservableCollection<EntityRequisitionOrderLineDetailViewModel>();
                        orderlines.Add(selectedPart);
                        if (OrderLines.Any())
                        {
                            foreach (var line in OrderLines)
                            {
                                var selectedOrderLine = SpareParts.Where(x => x.EpiId == partId).FirstOrDefault();
                                if (selectedOrderLine != null)
                                    orderlines.Add(selectedOrderLine);
                            }
                        }

                        // Invoking the delegate runs AddOrderLinesDrop, so the part moves into the
                        // order lines through AddToOrderLines. AddToOrderLines skips entries whose
                        // EpiId and EppId are already present.
                        OrderLines.AddOrderLinesAction(orderlines);
                    }
                }
            }

        }

        /// <summary>
        /// A non-null catalogue is loaded by RefreshCatalogues, after a confirmation when order
        /// lines already exist. Null clears catalogue parts, order lines, mapped categories, the
        /// section tree and the category. Commands are refreshed in both cases.
        /// </summary>
        private void SelectedCatalogueChanged()
        {
            if (SelectedCatalogue != null)
            {
                // CatlogueId on the requisition entity is written as soon as a catalogue is
                // picked, before the confirmation result is known, and put back if declined.
                SharedData.Entity.CatlogueId = SelectedCatalogue.EchId;
                if (OrderLines != null && OrderLines.Any())
                {
                    VMService.DialogService.Confirm("You can pick items from only one catalogue at a time in one rquisition.\r\nAll the quantity added will be lost if you change the catalogue selection.\r\nAre you sure you want to continue?", (obj) =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            // Confirmed: RefreshCatalogues records this catalogue as accepted and
                            // empties both lists before loading.
                            var ret = RefreshCatalogues();
                        }
                        else
                        {
                            // When the user declines, the previously accepted catalogue is put
                            // back and the binding is refreshed.
                            _selectedCatalogue = _acceptedCatalogue;
                            SharedData.Entity.CatlogueId = _acceptedCatalogue != null ? _acceptedCatalogue.EchId : null;
                            RaisePropertyChanged(() => SelectedCatalogue);
                            RaiseCommandChanged();
                        }
                    });
                }
                else
                {
                    var ret = RefreshCatalogues();
                }

            }
            else
            {
                CatalogueParts.CleanupItems();
                CatalogueParts.Clear();

                OrderLines.CleanupItems();
                OrderLines.Clear();

                if (MappedCategories != null)
                {
                    MappedCategories.Clear();
                    RaisePropertyChanged(() => MappedCategories);
                }

                if (CatalogSectionTree != null)
                {
                    CatalogSectionTree.CleanupItems();
                    CatalogSectionTree.Clear();
                }

                SelectedCategory = null;
            }

            RaiseCommandChanged();
        }

        /// <summary>
        /// Refreshes all catalogs
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task RefreshCatalogues()
        {
            // Both loads share this token. Each swallows OperationCanceledException, so a
            // cancelled load just leaves its part of the state unchanged.
            CancellationToken token = GetCurrentCancellationToken();

            // Recorded before loading, so a later declined switch returns to this catalogue even
            // while its loads are still running.
            _acceptedCatalogue = SelectedCatalogue;

            if (CatalogueParts != null)
            {
                CatalogueParts.CleanupItems();
                CatalogueParts.Clear();
            }

            if (OrderLines != null)
            {
                OrderLines.CleanupItems();
                OrderLines.Clear();
            }


            // Categories and sections load at the same time. Each adds and removes its own busy
            // mark, so the indicator stays on until both have finished.
            await Task.WhenAll(GetCatalogueCategoriesAsync(token), GetCatalogueSectionDetail(SelectedCatalogue.EchId, token));
        }

        /// <summary>
        /// The request carries the catalogue id, SharedData.PatIdOrderType as the catalogue type,
        /// and the company. After a cancellation or an empty result, MappedCategories and
        /// SelectedCategory stay as they were. Until a category is selected, catalogue items
        /// produce no parts, because AddPartFromCatalogue returns an empty list without a category
        /// Identifier.
        /// </summary>
        private async Task GetCatalogueCategoriesAsync(CancellationToken token)
        {
            List<Lookup> categories = null;

            AddIsBusy();

            try
            {
                categories = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCategoriesByCatalogId(new AvailableEntCatalogRequest { CatalogId = SelectedCatalogue.EchId, CatalogType = SharedData.PatIdOrderType, CoyId = SharedData.AccountingCompanyId }, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            if (categories != null && categories.Any())
            {
                MappedCategories = new SpecialisedObservableCollection<Lookup>(categories);
                SelectedCategory = MappedCategories.FirstOrDefault();
            }
        }

        /// <summary>
        /// Builds a tree with a root named after the catalogue and no EcsId. Under it come the
        /// parent sections, each holding its sub-sections, and any "Unassigned" nodes. The root is
        /// then selected and the section box shown. When there are no sections, or the call is
        /// cancelled, items are fetched for the catalogue with the current section's EcsId or null,
        /// and the box is hidden.
        /// </summary>
        private async Task GetCatalogueSectionDetail(string catalogueId, CancellationToken cancellationToken)
        {
            List<EntityCatalogueSectionDetail> result = null;

            AddIsBusy();

            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueSectionDetail(catalogueId, cancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (CatalogSectionTree == null)
            {
                CatalogSectionTree = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
            }

            if (result != null && result.Any())
            {
                CatalogSectionTree.Clear();

                CatalogSectionTree.Add(new EntityCatalogItemSectionDetailViewModel(NavigationContext, false) { SectionDescription = SelectedCatalogue.CatalogName, IsExpanded = true });

                var catalogsSections = new List<EntityCatalogueSectionDetail>();

                // Sorting by parent name before grouping orders the parent nodes by name, because
                // GroupBy keeps groups in order of first appearance. Example: rows for parents
                // named "Engine", "Deck" and "Engine" give the group for "Deck" first.
                var catalogeData = result.OrderBy(y => y.ParentSectionName).GroupBy(x => x.ParentSectionId).ToList();

                if (CatalogSectionTree.FirstOrDefault().ChildSectionItems == null)
                {
                    CatalogSectionTree.FirstOrDefault().ChildSectionItems = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
                }

                if (catalogeData.Any())
                {
                    foreach (var record in catalogeData)
                    {
                        // Groups with a blank key are skipped here and handled by the next loop,
                        // so "Unassigned" nodes come after all named parents. The node's name is
                        // taken from the first row with that parent id.
                        if (record.Any() && !string.IsNullOrWhiteSpace(record.Key) && result.Any(x => x.ParentSectionId == record.Key))
                        {
                            var data = result.FirstOrDefault(x => x.ParentSectionId == record.Key);

                            CatalogSectionTree.FirstOrDefault().ChildSectionItems.Add(new EntityCatalogItemSectionDetailViewModel(NavigationContext, false)
                            {
                                SectionDescription = data.ParentSectionName,
                                EcsId = data.ParentSectionId,
                                ChildSectionItems = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>(GetSubSectionCategory(result.Where(x => x.ParentSectionId == record.Key).ToList())),
                            });
                        }
                    }

                    foreach (var record in catalogeData)
                    {
                        if (record.Any() && string.IsNullOrWhiteSpace(record.Key))
                        {
                            // Rows with no parent section are represented by a node with the fixed
                            // EcsId "Unassigned". RemoveFromOrderLines checks for this EcsId to
                            // take back every selected line.
                            CatalogSectionTree.FirstOrDefault().ChildSectionItems.Add(new EntityCatalogItemSectionDetailViewModel(NavigationContext, false)
                            {
                                EcsId = "Unassigned",
                                SectionDescription = "Unassigned",
                            });
                        }
                    }
                }

                // Selecting the root goes through the SelectedCatalogSection setter. Because the
                // root has no EcsId, both part lists are emptied, and items load when a section is
                // picked.
                SelectedCatalogSection = CatalogSectionTree.FirstOrDefault();

                IsSectionGroupBoxVisible = true;

            }
            else
            {
                _catalogueCollection.SetRequestDetails(SelectedCatalogSection != null ? SelectedCatalogSection.EcsId : null, SelectedCatalogue.EchId);

                await _catalogueCollection.GetCatalogueItemsAsync();

                IsSectionGroupBoxVisible = false;
            }
        }

        /// <summary>
        /// Produces one node per distinct SectionId among the rows of one parent, ordered by
        /// section name and named from the first row with that id. No ChildSectionItems are
        /// assigned here.
        /// </summary>
        private List<EntityCatalogItemSectionDetailViewModel> GetSubSectionCategory(List<EntityCatalogueSectionDetail> sections)
        {
            List<EntityCatalogItemSectionDetailViewModel> returnData = new List<EntityCatalogItemSectionDetailViewModel>();

            var catalogeData = sections.OrderBy(y => y.SectionName).GroupBy(x => x.SectionId).ToList();

            foreach (var record in catalogeData)
            {
                if (record.Any() && sections.Any(x => x.SectionId == record.Key))
                {
                    var data = sections.FirstOrDefault(x => x.SectionId == record.Key);

                    returnData.Add(new EntityCatalogItemSectionDetailViewModel(NavigationContext, false)

                    {
                        SectionDescription = data.SectionName,
                        EcsId = data.SectionId,
                        EcsParentId = record.Key,
                    });
                }
            }

            return returnData;
        }

        /// <summary>
        /// Selecting all marks only parts that are not discontinued; clearing deselects every part.
        /// </summary>
        private void SelectAllAction()
        {
            if (IsSelectAll)
            {
                CatalogueParts.Where(x => !x.IsDiscontinued).ToList().ForEach(obj => obj.IsSelected = true);

                // The property already holds true, so Set returns false and SelectAllAction is not
                // entered again.
                IsSelectAll = true;
            }
            else
            {
                CatalogueParts.ToList().ForEach(obj => obj.IsSelected = false);
            }

            RaisePropertyChanged(() => IsSelectAll);

            if (_addSparePartCommand != null)
            {
                _addSparePartCommand.RaiseCanExecuteChanged();
            }

        }

        /// <summary>
        /// When the fetch returns items, CatalogueParts is rebuilt from them. Items whose EciId is
        /// already on an order line are first removed from _catalogueCollection itself. With no
        /// items, CatalogueParts is left as it was. RemoveIsBusy runs in both cases, balancing the
        /// AddIsBusy made before the section fetch.
        /// </summary>
        private void OnCatalogueCollectionRefreshComplete()
        {
            if (_catalogueCollection.Any())
            {
                CatalogueParts.CleanupItems();
                CatalogueParts.Clear();

                if (OrderLines != null && OrderLines.Any())
                {
                    var existingItems = _catalogueCollection.Where(y => OrderLines.Any(x => x.EciId == y.EciId)).ToList();

                    if (existingItems != null && existingItems.Any())
                    {
                        _catalogueCollection.RemoveRange(existingItems);
                    }
                }

                CatalogueParts.AddRange(AddPartFromCatalogue(_catalogueCollection.ToList()));
            }

            RaisePropertyChanged(() => PartListCount);

            base.RemoveIsBusy();
        }

        /// <summary>
        /// Wraps each catalogue item as an order line under the selected category, which serves as
        /// both the entity's and the view model's component. A missing BaseUnitCost becomes 0. Unit
        /// costs are calculated after all lines are built. A null list or a missing category
        /// Identifier yields an empty list.
        /// </summary>
        private List<EntityRequisitionOrderLineDetailViewModel> AddPartFromCatalogue(List<EntCatalogueItemDetailsViewModel> catalogues)
        {
            List<EntityRequisitionOrderLineDetailViewModel> itemsToReturn = new List<EntityRequisitionOrderLineDetailViewModel>();

            if (catalogues != null && SelectedCategory != null && !string.IsNullOrWhiteSpace(SelectedCategory.Identifier))
            {
                itemsToReturn.AddRange(catalogues.Select(x =>
                {
                    var item = new EntityRequisitionOrderLineDetailViewModel(new EntityRequisitionOrderLineDetail
                    {

                        EquipmentDetail = new EntityOrderLineEquipmentDetail
                        {
                            ComponentName = SelectedCategory.Description,
                            EppId = SelectedCategory.Identifier,
                        },
                        PartName = x.PartName,
                        DrawingPosition = x.DrawingPosition,
                        MakerRefNumber = x.MakerReferenceNumber,
                        EpiId = x.EpiId,
                        MunId = x.UnitOfMeasurement,
                    }, NavigationContext, new EntityOrderLineEquipmentDetailViewModel
                    {
                        EppId = SelectedCategory.Identifier,
                        ComponentName = SelectedCategory.Description,
                    }, SharedData.AccountingCompanyId, false)

                    {
                        EciId = x.EciId,
                        OnSelectionChanged = SelectionChanged,
                        UnitCost = x.BaseUnitCost.GetValueOrDefault(),
                        IsDiscontinued = x.IsDiscontinued,
                        EttId = x.EttId,
                        SectionId = x.SectionId,
                    };
                    return item;
                }));

                itemsToReturn.ForEach(x => x.CalculateUnitCosts());
            }
            return itemsToReturn;
        }

        /// <summary>
        /// Recomputes the select-all checkbox in catalogue mode: it is true only when every part
        /// that is not discontinued is selected. Example: three parts, one discontinued and the
        /// other two selected, gives true. With no such parts, it is false. The backing field is
        /// written directly, so the parts are not reselected.
        /// </summary>
        private void SelectionChanged()
        {
            if (!IsFromInventory)
            {
                if (CatalogueParts.Any(x => !x.IsDiscontinued))
                {
                    _isSelectAll = CatalogueParts.Where(x => !x.IsDiscontinued).All(obj => obj.IsSelected);
                }
                else
                {
                    _isSelectAll = false;
                }

                RaisePropertyChanged(() => IsSelectAll);

                RaiseCommandChanged();
            }
        }

        /// <summary>
        /// Both rules apply only in catalogue mode; returning null means the field is valid.
        /// </summary>
        private void AddValidationRules()
        {
            this.ValidationRules.Add(GetPropertyName(() => SelectedCategory),
              () =>
              {
                  if (!IsFromInventory && SelectedCategory == null)
                  {
                      return "Category cannot be blank.";
                  }

                  return null;
              });

            this.ValidationRules.Add(GetPropertyName(() => SelectedCatalogue),
              () =>
              {
                  if (!IsFromInventory && SelectedCatalogue == null)
                  {
                      return "Catalogue cannot be balnk";
                  }

                  return null;
              });
        }

        /// <summary>
        /// Enabled only when the selected catalogue has a non-blank URL.
        /// </summary>
        private bool CanNavigatToCatalogueURL()
        {
            return SelectedCatalogue != null && !string.IsNullOrWhiteSpace(_selectedCatalogue.CatalogURL);
        }

        private void NavigatToCatalogueURL()
        {

            if (SelectedCatalogue != null && !string.IsNullOrWhiteSpace(_selectedCatalogue.CatalogURL))
            {
                string catalogURL = SelectedCatalogue.CatalogURL;
                if (!catalogURL.StartsWith("http") && !catalogURL.StartsWith("\\"))
                {
                    catalogURL = "http://" + catalogURL;
                }
                // The returned task is not awaited; the launch result is not used.
                var ret = StartProcessInBackground(catalogURL);
            }
        }

        /// <summary>
        /// Process.Start runs on a pool thread, so the shell launch does not block the caller. A
        /// Win32Exception, raised when the target cannot be opened, is swallowed and null is
        /// returned.
        /// </summary>
        private Task<Process> StartProcessInBackground(string weblink)
        {
            return Task<Process>.Factory.StartNew(() =>
            {
                Process pr = null;
                try
                {
                    pr = Process.Start(weblink);
                }
                catch (System.ComponentModel.Win32Exception) { }
                return pr;
            });
        }

        /// <summary>
        /// Moves SharedData.SelectedProducts into the order lines after a spare-part search
        /// completes. Products found in the results, matched on EpiId and component EppId, get
        /// their requested quantity and are moved. The rest are built by AddMissingOrderLines.
        /// Example: products P1 on C1 and P2 on C2, with results holding only P1/C1. Then C2 is the
        /// missing component id, P2 is built with fetched C2 details, and P1 is moved.
        /// </summary>
        private async void OnSparePartsRefreshComplete()
        {
            if (SharedData.SelectedProducts != null && SharedData.SelectedProducts.Any() && SpareParts != null && SpareParts.Any())
            {
                var componentIds = SharedData.SelectedProducts.Select(x => x.ProductId).ToList().Distinct().ToList();

                // Every part in the results is expected to carry an EquipmentDetail, since its
                // EppId is read without a null check.
                var existingComponents = SpareParts.Where(x => componentIds.Contains(x.EquipmentDetail.EppId)).Select(x => x.EquipmentDetail).ToList().Distinct().ToList();

                var notExistingComponentIds = componentIds.Where(id => !existingComponents.Any(existingId => existingId.EppId == id)).ToList();

                var items = SpareParts.Where(x => SharedData.SelectedProducts.Any(id => id.EpiId == x.EpiId && id.ProductId == x.EquipmentDetail.EppId)).ToList();

                if (items != null && items.Any())
                {
                    var remaningInvetoryDet = SharedData.SelectedProducts.Where(id => !items.Any(existingId => existingId.EpiId == id.EpiId && existingId.EquipmentDetail.EppId == id.ProductId)).ToList();

                    if (remaningInvetoryDet != null && remaningInvetoryDet.Any())
                    {
                        AddToOrderLines(await AddMissingOrderLines(notExistingComponentIds, existingComponents, remaningInvetoryDet));
                    }

                    foreach (var item in items)
                    {
                        // The quantity comes from the first selected product with the same EpiId.
                        var reqQty = SharedData.SelectedProducts.Where(x => x.EpiId == item.EpiId).Select(x => x.RequestedQuantity).FirstOrDefault();
                        item.ReqestedQuantity = reqQty;
                    }

                    AddToOrderLines(items);
                }
                else
                {
                    AddToOrderLines(await AddMissingOrderLines(notExistingComponentIds, existingComponents, SharedData.SelectedProducts));
                }
            }
        }

        /// <summary>
        /// Details are fetched only for components not present in the search results, and only when
        /// a vessel id is set. A cancelled fetch leaves them null. Each product is built with
        /// component details from the results first, then with fetched ones. A product matching
        /// neither is skipped. Both kinds of line copy the part data, remaining-on-board and
        /// pending counts (null becomes 0), and the requested quantity.
        /// </summary>
        private async System.Threading.Tasks.Task<List<EntityRequisitionOrderLineDetailViewModel>> AddMissingOrderLines(List<string> notExistingComponentIds, List<EntityOrderLineEquipmentDetail> existingComponents, List<EntPurchaseBasketProductResponseViewModel> inventoryDetails)
        {
            List<EntityRequisitionOrderLineDetailViewModel> partSearchResponseWrappers = new List<EntityRequisitionOrderLineDetailViewModel>();

            List<ComponentDetailResponse> result = null;

            if (notExistingComponentIds != null && notExistingComponentIds.Any())
            {
                // The step's previous cancellation token is released and a new one is created for
                // this fetch.
                this.ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();

                var request = new ComponentDetailReq
                {
                    VesselId = SharedData.EntityVesselId,
                    ComponentIds = notExistingComponentIds,
                };

                AddIsBusy();

                try
                {
                    if (request != null && !string.IsNullOrWhiteSpace(request.VesselId))
                    {
                        result = await VMService.DataService.SSVesselPurchasingAPI.GetComponentDetails(request, cancellationToken);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            foreach (var item in inventoryDetails)
            {
                var existingComponent = existingComponents != null && existingComponents.Any() ? existingComponents.Where(x => x.EppId == item.ProductId).FirstOrDefault() : null;
                var notExistingComponent = result != null && result.Any() ? result.Where(x => x.ComponentId == item.ProductId).FirstOrDefault() : null;

                if (existingComponent != null)
                {
                    var addOrderLine = new EntityRequisitionOrderLineDetailViewModel(new EntityRequisitionOrderLineDetail()
                    {
                        EquipmentDetail = existingComponent,
                        PartName = item.PartName,
                        MakerRefNumber = item.MakerReferenceNumber,
                        DrawingPosition = item.DrawingPosition,
                        MunId = item.MeasurementUnit,
                        RemainingOnBoard = item.ROB.GetValueOrDefault(),
                        PendingOrdersCount = item.PendingOrders.GetValueOrDefault(),
                        EpiId = item.EpiId,
                    }, NavigationContext, new EntityOrderLineEquipmentDetailViewModel(existingComponent, NavigationContext), SharedData.AccountingCompanyId, true);

                    // The quantity is set after construction, on the view model rather than in the
                    // entity initializer.
                    addOrderLine.ReqestedQuantity = item.RequestedQuantity;
                    partSearchResponseWrappers.Add(addOrderLine);
                }
                else if (notExistingComponent != null)
                {
                    var addOrderLine = new EntityRequisitionOrderLineDetailViewModel(new EntityRequisitionOrderLineDetail()
                    {
                        EquipmentDetail = new EntityOrderLineEquipmentDetail
                        {
                            EppId = notExistingComponent.ComponentId,
                            ComponentName = notExistingComponent.ComponentName,
                        },
                        PartName = item.PartName,
                        MakerRefNumber = item.MakerReferenceNumber,
                        DrawingPosition = item.DrawingPosition,
                        MunId = item.MeasurementUnit,
                        RemainingOnBoard = item.ROB.GetValueOrDefault(),
                        PendingOrdersCount = item.PendingOrders.GetValueOrDefault(),
                        EpiId = item.EpiId,
                    }, NavigationContext, new EntityOrderLineEquipmentDetailViewModel(new EntityOrderLineEquipmentDetail()
                    {
                        EppId = notExistingComponent.ComponentId,
                        ComponentName = notExistingComponent.ComponentName,
                        Type = notExistingComponent.ComponentType,
                        SerialNumber = notExistingComponent.SerialNumber,
                        MakerId = notExistingComponent.MakerId,
                        MakerName = notExistingComponent.Maker,
                        Designer = notExistingComponent.DesignType,
                        IsCritical = notExistingComponent.IsCriticalComponent.GetValueOrDefault(),
                        ComponentNotes = notExistingComponent.ComponentNotes,
                        WarrentyEndDate = notExistingComponent.WarrantyEndDate,
                        ComponentPosition = notExistingComponent.Position,
                    }, NavigationContext), SharedData.AccountingCompanyId, true);

                    addOrderLine.ReqestedQuantity = item.RequestedQuantity;
                    partSearchResponseWrappers.Add(addOrderLine);
                }
            }

            return partSearchResponseWrappers;
        }

        #endregion

        #region IDisposable Support
        /// <summary>
        /// Unregisters the messenger with the same token used at registration. It detaches the
        /// handlers attached to SpareParts, OrderLines and SharedData, then cleans up and drops the
        /// child view models and collections. Command fields are set to null, so a later access to
        /// a command property would build a new one. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<EntityComponentSearchResponse>(this, ID + "ComponentHierarchyToken", RecieveObject);

            if (_spareParts != null)
            {
                _spareParts.OnRefreshComplete -= OnSparePartsRefreshComplete;
                _spareParts.AddPartsAction -= AddPartsDrop;
                _spareParts.OnSelectedItemsChanged -= RaiseCommandChanged;
                _spareParts.Cleanup();
                _spareParts = null;
            }

            if (_orderLines != null)
            {
                _orderLines.AddOrderLinesAction -= AddOrderLinesDrop;
                _orderLines.OnSelectedItemsChanged -= RaiseCommandChanged;
                _orderLines.Cleanup();
                _orderLines = null;
            }

            if (_entityComponentLookup != null)
            {
                _entityComponentLookup.Cleanup();
                _entityComponentLookup = null;
            }

            if (SharedData != null)
            {
                SharedData.PropertyChanged -= SharedData_PropertyChanged;
            }

            if (_catalogueCollection != null)
            {
                _catalogueCollection.Cleanup();
                _catalogueCollection = null;
            }

            if (_selectedCatalogue != null)
            {
                _selectedCatalogue.Cleanup();
                _selectedCatalogue = null;
            }

            if (_mappedCategories != null)
            {
                _mappedCategories.Clear();
                _mappedCategories = null;
            }

            if (_catalogSectionTree != null)
            {
                _catalogSectionTree.Cleanup();
                _catalogSectionTree = null;
            }

            if (_catalogueParts != null)
            {
                _catalogueParts.Cleanup();
                _catalogueParts = null;
            }

            if (_selectedSectionGroup != null)
            {
                _selectedSectionGroup.Cleanup();
                _selectedSectionGroup = null;
            }

            if (_supplierList != null)
            {
                _supplierList.Cleanup();
                _supplierList = null;
            }

            _navigatToCatalogueURLCommand = null;

            _selectedCategory = null;

            _addToOrderLinesCommand = null;
            _removeFromOrderLinesCommand = null;

            _searchCommand = null;

            _clearCommand = null;

            _hierarchyExplorerCommand = null;

            _addSparePartCommand = null;

            _navigatToCatalogueURLCommand = null;

            base.Cleanup();
        }
        #endregion

    }

}

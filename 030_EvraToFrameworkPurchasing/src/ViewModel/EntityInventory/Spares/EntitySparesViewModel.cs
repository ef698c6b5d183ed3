/*
 * Runs the stock (spares) screen for one accounting entity. RefreshAsync creates a side filter,
 * and applying that filter calls RefreshDetailsView, which loads the company name and
 * purchase-basket count and rebuilds the component tree as one root node. Assigning that node to
 * SelectedEntityComponent starts GetChildComponents, which loads child components, the category
 * hierarchy and a filtered component list, then clears and reloads the spares grid. Grid selection
 * re-evaluates every command's CanExecute and broadcasts a selection message. Every service call
 * is wrapped in a matched AddIsBusy/RemoveIsBusy pair, and Cleanup unregisters the messenger
 * handler and releases the child view models this class created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ComponentHierarchy;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares
{
    public class EntitySparesViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Starts true, so the system-area tree panel is open the first time the screen is shown.
        /// </summary>
        bool _isSystemAreaTreeOpen = true;
        /// <summary>
        /// Set by GetModulesList and read by CheckIfModuleIsAssigned, which returns false for any
        /// module while this is still null.
        /// </summary>
        List<Module> _moduleList;

        /// <summary>
        /// Created by GetRequisitionActions so that GetPurchaseBasketCount can push each new count
        /// onto this menu item's badge. It stays null until RequisitionActions is first read.
        /// </summary>
        private MenuItem _purchaseBasket;
        private Common.ViewModel.Menu.MenuItem _requisitionActions;
        private MenuItem _reportsGroup;
        private MenuItem _quickLinkActions;
        /// <summary>
        /// Stays null until GetModulesList completes with a module list.
        /// </summary>
        private MenuItem _salesOrderActions;

        /// <summary>
        /// Copied from the side filter's selected entity in RefreshDetailsView. The report commands
        /// and the purchase-basket calls read their company identifier from here.
        /// </summary>
        UserMenuItem _selectedEntity;
        public UserMenuItem SelectedEntity
        {
            get => _selectedEntity;
            set => Set(() => SelectedEntity, ref _selectedEntity, value);
        }

        private int _purchaseBasketCount;
        /// <summary>
        /// NavigatePurchaseBasket opens the basket only when this is greater than zero. The value
        /// is mirrored onto _purchaseBasket.Count whenever it is reloaded.
        /// </summary>
        public int PurchaseBasketCount
        {
            get => _purchaseBasketCount;
            set => Set(() => PurchaseBasketCount, ref _purchaseBasketCount, value);
        }

        private EntityInventorySideListViewModel _sideFilterView;
        public EntityInventorySideListViewModel SideFilterView
        {
            get => _sideFilterView;
            set => Set(() => SideFilterView, ref _sideFilterView, value);
        }

        private SpecialisedObservableCollection<EntityComponentTreeResponseViewModel> _entityComponent;
        public SpecialisedObservableCollection<EntityComponentTreeResponseViewModel> EntityComponent
        {
            get => _entityComponent;
            set => Set(() => EntityComponent, ref _entityComponent, value);
        }

        public bool IsSystemAreaTreeOpen
        {
            get => _isSystemAreaTreeOpen;
            set => Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value);
        }

        private EntityComponentTreeResponseViewModel _selectedEntityComponent;
        /// <summary>
        /// Holds the tree node that drives the component list, the hierarchy and the spares grid.
        /// </summary>
        public EntityComponentTreeResponseViewModel SelectedEntityComponent
        {
            get
            {
                return _selectedEntityComponent;
            }
            // Set returns true only when the new reference differs from the stored one, so
            // assigning the same node again does not reload anything.
            set
            {
                if (Set(() => SelectedEntityComponent, ref _selectedEntityComponent, value))
                {
                    // The load runs without being awaited, so the setter returns before the child
                    // components and spares have loaded.
                    _ = GetChildComponents();
                }
            }
        }

        private EntityComponentHierarchyScrollCollectionViewModel _componentList;
        public EntityComponentHierarchyScrollCollectionViewModel ComponentList
        {
            get => _componentList;
            set => Set(() => ComponentList, ref _componentList, value);
        }

        private EntitySparesDetailsScrollCollectionViewModel _spareDetailsList;
        public EntitySparesDetailsScrollCollectionViewModel SpareDetailsList
        {
            get => _spareDetailsList;
            set => Set(() => SpareDetailsList, ref _spareDetailsList, value);
        }

        private Common.ViewModel.Menu.MenuItem _actions;
        /// <summary>
        /// Built once on first read and reused afterwards.
        /// </summary>
        public Common.ViewModel.Menu.MenuItem Actions
        {
            get { return _actions ?? (_actions = GetActions()); }
        }

        private EntitySpareDetailsViewModel _spareDetailsView;
        public EntitySpareDetailsViewModel SpareDetailsView { get => _spareDetailsView; set => Set(() => SpareDetailsView, ref _spareDetailsView, value); }

        string _coyName;
        public string CoyName
        {
            get => _coyName;
            set => Set(() => CoyName, ref _coyName, value);
        }

        /// <summary>
        /// Filled in Initialise. The property has no setter and raises no change notification, so a
        /// binding sees only the list that exists when it first reads the property.
        /// </summary>
        List<MenuItem> _contextMenu;
        public List<MenuItem> ContextMenu
        {
            get => _contextMenu;
        }

        private SpecialisedObservableCollection<EntityCategoryHierarchyResponse> _componentAreaHierarchyList;
        public SpecialisedObservableCollection<EntityCategoryHierarchyResponse> ComponentAreaHierarchyList
        {
            get => _componentAreaHierarchyList;
            set => Set(() => ComponentAreaHierarchyList, ref _componentAreaHierarchyList, value);
        }

        /// <summary>
        /// Reading this the first time also creates _purchaseBasket, whose badge count stays in
        /// step from then on.
        /// </summary>
        public Common.ViewModel.Menu.MenuItem RequisitionActions
        {
            get { return _requisitionActions ?? (_requisitionActions = GetRequisitionActions()); }
        }

        public MenuItem ReportsGroup
        {
            get
            {
                return _reportsGroup ?? (_reportsGroup = CreateReportGroup());
            }
        }

        public MenuItem QuickLinkActions
        {
            get
            {
                return _quickLinkActions ?? (_quickLinkActions = GetQuickLinkActions());
            }
        }

        /// <summary>
        /// Unlike the other menu groups, this one is assigned later, once the module list arrives.
        /// The setter raises the change notification that lets a bound menu appear at that point.
        /// </summary>
        public MenuItem SalesOrderActions
        {
            get
            {
                return _salesOrderActions;
            }
            set
            {
                Set(() => SalesOrderActions, ref _salesOrderActions, value);
            }
        }

        /// <summary>
        /// Every command below is created lazily on first read. RaiseCommandChanges touches only
        /// commands that already exist, so it never creates one nobody has bound.
        /// </summary>
        RelayCommand _navigatePurchaseBasketCommand;
        public RelayCommand NavigatePurchaseBasketCommand
        {
            get { return _navigatePurchaseBasketCommand ?? (_navigatePurchaseBasketCommand = new RelayCommand(NavigatePurchaseBasket)); }
        }

        RelayCommand _refreshSparesCommand;
        public RelayCommand RefreshSparesCommand
        {
            get { return _refreshSparesCommand ?? (_refreshSparesCommand = new RelayCommand(Refresh, CanRefresh)); }
        }

        RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddSpares, CanAddSpares)); }
        }

        RelayCommand _viewSpareCommand;
        public RelayCommand ViewSpareCommand
        {
            get { return _viewSpareCommand ?? (_viewSpareCommand = new RelayCommand(ViewSpares, CanViewSpares)); }
        }

        RelayCommand _editCommand;
        public RelayCommand EditSpareCommand
        {
            get { return _editCommand ?? (_editCommand = new RelayCommand(EditSpares, CanEditSpares)); }
        }

        RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(DeleteSpare, CanDeleteSpare)); }
        }

        RelayCommand _moveHistoryCommand;
        public RelayCommand MoveHistoryCommand
        {
            get { return _moveHistoryCommand ?? (_moveHistoryCommand = new RelayCommand(MoveHistory, CanMoveHistory)); }
        }

        RelayCommand _inventoryInCommand;
        /// <summary>
        /// Issue In and Issue Out share CanInventoryInOut, so both are enabled in exactly the same
        /// case: one spare selected.
        /// </summary>
        public RelayCommand InventoryInCommand
        {
            get { return _inventoryInCommand ?? (_inventoryInCommand = new RelayCommand(InventoryIn, CanInventoryInOut)); }
        }

        RelayCommand _inventoryOutCommand;
        public RelayCommand InventoryOutCommand
        {
            get { return _inventoryOutCommand ?? (_inventoryOutCommand = new RelayCommand(InventoryOut, CanInventoryInOut)); }
        }

        private RelayCommand _createEntRequisition;
        public RelayCommand CreateEntRequisition { get { return _createEntRequisition ?? (_createEntRequisition = new RelayCommand(CreateRequisition, CanCreateRequisition)); } }

        private RelayCommand _addToPurchaseBasketCommand;
        public RelayCommand AddToPurchaseBasketCommand
        {
            get
            {
                return _addToPurchaseBasketCommand ?? (_addToPurchaseBasketCommand = new RelayCommand(NavigateAddToPurchaseDialog, CanNavigateAddToPurchaseDialog));
            }
        }

        RelayCommand _inventoryValueReportCommand;
        public RelayCommand InventoryValueReportCommand
        {
            get { return _inventoryValueReportCommand ?? (_inventoryValueReportCommand = new RelayCommand(PrintInventoryValueReport, CanPrintInventoryValueReport)); }
        }

        RelayCommand _navigateToSpareUsageListReportCommand;
        public RelayCommand NavigateToSpareUsageListReportCommand
        {
            get { return _navigateToSpareUsageListReportCommand ?? (_navigateToSpareUsageListReportCommand = new RelayCommand(NavigateToSpareUsageListReport, CanNavigateToSpareUsageListReport)); }
        }

        /// <summary>
        /// Subscribes to a messenger token that other screens use to ask for a reload. It then
        /// starts loading the module list without waiting for it. In the designer it fills the
        /// screen with sample data instead.
        /// </summary>
        public EntitySparesViewModel() : base("Stock", "Stock", new ResourceIcon("PartsGeometry"))
        {
            // Only a true payload causes a reload (see RefreshAddToPurchase). Cleanup must
            // unregister with this same token and handler.
            Messenger.Default.Register<bool>(this, "RefreshWMPurchaseBasketCountToken", RefreshAddToPurchase);
            // The task is discarded. SalesOrderActions is filled in whenever the task finishes.
            var _ = GetModulesList();
            // Builds a sample tree with one root and two children, plus a spares list that has no
            // command callback.
            if (IsInDesignMode)
            {
                INavigationContext designContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                EntityComponent = new SpecialisedObservableCollection<EntityComponentTreeResponseViewModel>();
                var item = new EntityComponentTreeResponseViewModel(new EntityComponentTreeResponse { EppName = "CHAMPION PRINCESS" }, designContext)
                {
                    ChildComponents = new SpecialisedObservableCollection<EntityComponentTreeResponseViewModel>(){ new EntityComponentTreeResponseViewModel(new EntityComponentTreeResponse { EppName = "Category" }, designContext), new EntityComponentTreeResponseViewModel(new  EntityComponentTreeResponse { EppName = "Component", EppId = "GLAS000001" }, designContext) }
                };
                EntityComponent.Add(item);

                SpareDetailsList = new EntitySparesDetailsScrollCollectionViewModel(designContext, null);

            }
        }

        /// <summary>
        /// SpareDetailsView must be created before InitialiseContextMenu runs, because the context
        /// menu takes its last item from SpareDetailsView.ShowDetailsMenu. base.Initialise is
        /// called after all fields are set up.
        /// </summary>
        protected override void Initialise()
        {
            SpareDetailsView = new EntitySpareDetailsViewModel(NavigationContext, false);
            EntityComponent = new SpecialisedObservableCollection<EntityComponentTreeResponseViewModel>(NavigationContext);
            ComponentAreaHierarchyList = new SpecialisedObservableCollection<EntityCategoryHierarchyResponse>(NavigationContext);
            _contextMenu = null;
            // Rebuilding the menu here calls GetSecurityKey again, so the permission-gated items
            // reflect the permissions at initialisation time.
            _contextMenu = InitialiseContextMenu();
            base.Initialise();
        }

        /// <summary>
        /// Creates the side filter only once and reuses it on later refreshes. When a dictionary is
        /// passed, it must hold both keys: the indexer throws KeyNotFoundException for a missing
        /// key, and a value that is not a string becomes null through the as cast.
        /// </summary>
        public override Task RefreshAsync(object parameter)
        {
            var parms = parameter as Dictionary<string, object>;
            if (SideFilterView == null)
            {
                SideFilterView = new EntityInventorySideListViewModel(NavigationContext);
                // Each time the filter is applied, the tree and the spares grid are rebuilt for
                // the newly selected entity.
                SideFilterView.ApplyFilterAction += () =>
                {
                    RefreshDetailsView();
                };
                SideFilterView.IsEntityCompanyOpen = true;
            }
            if (parms != null)
            {
                var AccountingCompanyId = parms["AccountingCompanyId"] as string;
                var EntityCompanyName = parms["EntityCompanyName"] as string;
                SideFilterView.SetAccountingCompany(AccountingCompanyId, EntityCompanyName);
            }
            return base.RefreshAsync(parameter);
        }

        /// <summary>
        /// Covers every command that has a CanExecute predicate. NavigatePurchaseBasketCommand has
        /// no predicate, so it is not listed here.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_refreshSparesCommand != null)
            {
                RefreshSparesCommand.RaiseCanExecuteChanged();
            }
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            if (_viewSpareCommand != null)
            {
                _viewSpareCommand.RaiseCanExecuteChanged();
            }
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
            if (_deleteCommand != null)
            {
                _deleteCommand.RaiseCanExecuteChanged();
            }
            if (_inventoryInCommand != null)
            {
                _inventoryInCommand.RaiseCanExecuteChanged();
            }
            if (_inventoryOutCommand != null)
            {
                _inventoryOutCommand.RaiseCanExecuteChanged();
            }
            if (_moveHistoryCommand != null)
            {
                _moveHistoryCommand.RaiseCanExecuteChanged();
            }
            if (_createEntRequisition != null)
            {
                _createEntRequisition.RaiseCanExecuteChanged();
            }
            if (_addToPurchaseBasketCommand != null)
            {
                _addToPurchaseBasketCommand.RaiseCanExecuteChanged();
            }
            if (_navigateToSpareUsageListReportCommand != null)
            {
                _navigateToSpareUsageListReportCommand.RaiseCanExecuteChanged();
            }
            if (_inventoryValueReportCommand != null)
            {
                _inventoryValueReportCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// A false payload is ignored, so a failed add-to-basket does not reload the screen.
        /// </summary>
        private void RefreshAddToPurchase(bool isSuccess)
        {
            if (isSuccess)
            {
                RefreshDetailsView();
            }
        }

        /// <summary>
        /// Passed to the purchase basket screen as OnRefreshComplete, so changes made there update
        /// this screen's badge count.
        /// </summary>
        public void RefreshCount()
        {
            var _ = GetPurchaseBasketCount(this.GetCurrentCancellationToken());
        }

        void RefreshDetailsView()
        {
            var _ = RefreshDetailsView(this.GetCurrentCancellationToken());
        }

        /// <summary>
        /// Runs only when the side filter has a selected entity. The company name and the basket
        /// count load in parallel, and both must finish before the root node is built, because
        /// CoyName becomes the node's label. Assigning the new root to SelectedEntityComponent
        /// starts GetChildComponents through the property setter.
        /// </summary>
        private async Task RefreshDetailsView(CancellationToken token)
        {
            if (EntityComponent != null && SideFilterView != null && SideFilterView.SelectedTreeItem != null && SideFilterView.SelectedTreeItem.Entity != null)
            {
                SelectedEntity = SideFilterView.SelectedTreeItem.Entity;
                await Task.WhenAll(GetCoyNameAsync(token), GetPurchaseBasketCount(token));
                // CleanupItems runs on the old nodes before Clear removes them from the
                // collection.
                EntityComponent.CleanupItems();
                EntityComponent.Clear();

                // The root carries only the company id and name, with no EppId. It starts expanded
                // so its children show as soon as they load.
                EntityComponent.Add(new EntityComponentTreeResponseViewModel(new EntityComponentTreeResponse()
                {
                    AccountingCompayId = SideFilterView.SelectedTreeItem.Entity.Identifier,
                    EppName = CoyName
                }, NavigationContext, false)
                { IsExpanded = true });

                // The new root is always a different reference from the previous one, so this
                // assignment always starts GetChildComponents.
                SelectedEntityComponent = EntityComponent.FirstOrDefault();
            }

            if (SelectedEntityComponent != null)
            {
                // The spares list is created on first use. It receives RaiseCommandChanges as a
                // callback and notifies SelectedItemsChanged when the selection changes.
                if (SpareDetailsList == null)
                {
                    SpareDetailsList = new EntitySparesDetailsScrollCollectionViewModel(NavigationContext, RaiseCommandChanges);
                    SpareDetailsList.OnSelectedItemsChange += SelectedItemsChanged;
                }
                // Points the spares list at the selected company and the selected node's EppId.
                SpareDetailsList.AccountingCompanyId = SideFilterView.SelectedTreeItem.Entity.Identifier;
                SpareDetailsList.ComponentId = SelectedEntityComponent.Entity.EppId;
            }
        }

        /// <summary>
        /// Starts from a freshly constructed response. A blank identifier or a cancelled call
        /// therefore leaves that default response in place, and a null result from the service sets
        /// the count to 0. Any exception other than cancellation propagates after RemoveIsBusy
        /// runs.
        /// </summary>
        async Task GetPurchaseBasketCount(CancellationToken token)
        {
            EntPurchaseBasketCountResponse entPurchaseBasketCountResponse = new EntPurchaseBasketCountResponse();

            // RemoveIsBusy sits in the finally block, so every AddIsBusy is matched even when the
            // call throws.
            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(SelectedEntity.Identifier))
                {
                    entPurchaseBasketCountResponse = await VMService.DataService.ItemsAPI.getEntPurchaseBasketCount(SelectedEntity.Identifier, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (entPurchaseBasketCountResponse != null)
            {
                PurchaseBasketCount = entPurchaseBasketCountResponse.PurchaseBasketCount;
            }
            else
            {
                PurchaseBasketCount = 0;
            }
            // The badge exists only if RequisitionActions has already been read. Until then, the
            // count is applied when GetRequisitionActions creates the badge.
            if (_purchaseBasket != null)
            {
                _purchaseBasket.Count = PurchaseBasketCount;
            }
        }

        /// <summary>
        /// Passes the company id, the company name and RefreshCount, so the basket screen can
        /// report back when it finishes. Nothing happens when the basket is empty.
        /// </summary>
        void NavigatePurchaseBasket()
        {
            if (SelectedEntity != null && !string.IsNullOrWhiteSpace(SelectedEntity.Identifier))
            {
                var parms = new Dictionary<string, object>();
                parms.Add("CoyId", SelectedEntity.Identifier);
                parms.Add("EntityCompanyName", _coyName);
                parms.Add("OnRefreshComplete", new Action(RefreshCount));
                if (PurchaseBasketCount > 0)
                {
                    VMService.ModuleNavigationService.Common.NavigateEntPurchaseBasket(NavigationContext, parms);
                }
            }
        }

        /// <summary>
        /// Prefers CoyCmpName and falls back to CoyName. For example, CoyCmpName "" with CoyName
        /// "X" gives "X". On cancellation CoyName keeps its previous value, and the root node is
        /// labelled with that value.
        /// </summary>
        async Task GetCoyNameAsync(CancellationToken token)
        {
            AccCompanyDetail company = null;

            AddIsBusy();
            try
            {
                company = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(SideFilterView.SelectedTreeItem.Entity.Identifier, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (company != null)
            {
                CoyName = string.IsNullOrEmpty(company.CoyCmpName) ? company.CoyName : company.CoyCmpName;
            }
        }

        /// <summary>
        /// The list passed in is not read. The message carries the spares list's single
        /// SelectedItem, tagged with this screen's NavigationContext.ID, and listeners receive null
        /// when there is no list.
        /// </summary>
        void SelectedItemsChanged(List<SearchEntitySparePartResponseViewModel> obj)
        {
            if (SpareDetailsList != null)
            {
                RaiseCommandChanges();
                Messenger.Default.Send(new SelectionMessage<SearchEntitySparePartResponseViewModel>(SpareDetailsList.SelectedItem, NavigationContext.ID));
            }
            else
            {
                Messenger.Default.Send(new SelectionMessage<SearchEntitySparePartResponseViewModel>(null, NavigationContext.ID));
            }
        }

        /// <summary>
        /// Loads the node's children and the category hierarchy in parallel. The component list is
        /// then filtered by the node's company and EppId and refreshed, and after that the spares
        /// grid is cleared.
        /// </summary>
        private async Task GetChildComponents()
        {
            if (SelectedEntityComponent != null)
            {
                await Task.WhenAll(SelectedEntityComponent.GetChildComponents(), GetHierarchyListAsync(GetCurrentCancellationToken()));
                if (ComponentList == null)
                {
                    ComponentList = new EntityComponentHierarchyScrollCollectionViewModel(NavigationContext, RaiseCommandChanges);
                }
                if (ComponentList != null)
                {
                    // The filter must be set before Refresh so the first load already uses the new
                    // node.
                    ComponentList.SetFilter(new EntityComponentSearchRequest()
                    {
                        AccountingCompanyId = SelectedEntityComponent.AccountingCompayId,
                        EppId = SelectedEntityComponent.EppId
                    });
                    ComponentList.Refresh();
                    ComponentList.IsInitialDataLoad = false;
                }
            }
            if (SpareDetailsList != null)
            {
                // The grid is cleared even when it will not reload, so rows from the previous node
                // never stay on screen.
                SpareDetailsList.CleanupItems();
                SpareDetailsList.Clear();
                // The reload runs only when the list's request passes its own validation and a
                // node is selected.
                if (SpareDetailsList != null && SpareDetailsList.SparePartRequest != null && SpareDetailsList.SparePartRequest.Validate() && SelectedEntityComponent != null)
                {
                    SpareDetailsList.RefreshSparesDetails(SelectedEntityComponent.EppId);
                }
            }
            // Raised at the end because the selection and every list have changed, which affects
            // each command's CanExecute.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Builds one small Refresh button bound to RefreshSparesCommand.
        /// </summary>
        Common.ViewModel.Menu.MenuItem GetActions()
        {
            Common.ViewModel.Menu.MenuItem actions = new Common.ViewModel.Menu.MenuItem();
            actions.Items.Add(new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshSparesCommand) { DisplaySize = DisplaySize.Small });
            return actions;
        }

        /// <summary>
        /// Disabled while any tracked call is busy, so a second refresh cannot start on top of a
        /// running load.
        /// </summary>
        bool CanRefresh()
        {
            return !IsBusy && SelectedEntityComponent != null;
        }

        /// <summary>
        /// Subscribes before calling Refresh, so the completion event cannot be missed if it fires
        /// during the call. RemoveSparesIsBusy then detaches itself, so each refresh pairs exactly
        /// one AddIsBusy with one RemoveIsBusy.
        /// </summary>
        void Refresh()
        {
            AddIsBusy();
            SpareDetailsList.OnRefreshComplete += RemoveSparesIsBusy;
            SpareDetailsList.Refresh();
        }

        private void RemoveSparesIsBusy()
        {
            SpareDetailsList.OnRefreshComplete -= RemoveSparesIsBusy;
            RemoveIsBusy();
        }

        /// <summary>
        /// Unlike view and edit, this passes no selected spare's id. Its last flag is false, as in
        /// edit; only ViewSpares passes true.
        /// </summary>
        void AddSpares()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateEntityAddEditSpare(NavigationContext, SideFilterView.SelectedTreeItem.Entity.Identifier, SelectedEntityComponent.EppId, string.Empty, false);
        }

        bool CanAddSpares()
        {
            return SelectedEntityComponent != null && !string.IsNullOrWhiteSpace(SelectedEntityComponent.EppId);
        }

        /// <summary>
        /// View, edit, delete, movement history and issue in/out all require exactly one selected
        /// spare. Add to basket accepts any number of selected spares.
        /// </summary>
        bool CanViewSpares()
        {
            return SpareDetailsList != null && SpareDetailsList.SelectedItem != null && SpareDetailsList.SelectedItems != null && SpareDetailsList.SelectedItems.Count == 1;
        }

        void ViewSpares()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateEntityAddEditSpare(NavigationContext, SideFilterView.SelectedTreeItem.Entity.Identifier, SelectedEntityComponent.EppId, SpareDetailsList.SelectedItem.EpiId, true);
        }

        bool CanEditSpares()
        {
            return SpareDetailsList != null && SpareDetailsList.SelectedItem != null && SpareDetailsList.SelectedItems != null && SpareDetailsList.SelectedItems.Count == 1;
        }

        void EditSpares()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateEntityAddEditSpare(NavigationContext, SideFilterView.SelectedTreeItem.Entity.Identifier, SelectedEntityComponent.EppId, SpareDetailsList.SelectedItem.EpiId, false);
        }

        /// <summary>
        /// View is always present. Edit and Delete share one Purchasing security key, Issue In,
        /// Issue Out and Movement History share a second, and Add To Purchase Basket uses a third.
        /// The first entry of SpareDetailsView.ShowDetailsMenu is appended last.
        /// </summary>
        List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> contextMenuList = new List<MenuItem>()
            {
                new MenuItem()
                {
                    Label = "View", Command = ViewSpareCommand,Icon = new ResourceIcon("ViewGeometry")
                }
            };

                if (VMService.ModuleService.GetSecurityKey("Purchasing", "DCD28A37-9213-4483-90BA-E668191F8E52").Permission)
                {
                    contextMenuList.Add(new MenuItem()
                    {
                        Label = "Edit",
                        Command = EditSpareCommand,
                        Icon = new ResourceIcon("EditGeometry"),
                        EllipseSize = 15
                    });

                    contextMenuList.Add(new MenuItem()
                    {
                        Label = "Delete",
                        Command = DeleteCommand,
                        Icon = new ResourceIcon("DeleteGeometry"),
                        EllipseSize = 15
                    });
                }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "9C6B6D35-B1EF-4C24-8C03-158813D32D72").Permission)
                {
                    contextMenuList.Add(new MenuItem()
                    {
                        Label = "Issue In",
                        Command = InventoryInCommand,
                        Icon = new ResourceIcon("InventoryInGoodsGeometry"),
                        EllipseSize = 15
                    });
                    contextMenuList.Add(new MenuItem()
                    {
                        Label = "Issue Out",
                        Command = InventoryOutCommand,
                        Icon = new ResourceIcon("InventoryOutGoodsGeometry"),
                        EllipseSize = 15
                    });
                    contextMenuList.Add(new MenuItem()
                    {
                        Label = "Movement History",
                        Command = MoveHistoryCommand,
                        Icon = new ResourceIcon("WorkHistoryGeometry"),
                        EllipseSize = 15
                    });
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "29D0569F-6359-4D83-AEE3-7D27920E919C").Permission)
            {
                contextMenuList.Add(new MenuItem()
                {
                    Label = "Add To Purchase Basket",
                    Command = AddToPurchaseBasketCommand,
                    Icon = new ResourceIcon("PlusGeometry"),
                    EllipseSize = 17
                });
            }

            // Reads SpareDetailsView, which is why Initialise creates that view before building
            // this menu.
            contextMenuList.Add(SpareDetailsView.ShowDetailsMenu.ToList().FirstOrDefault());
            return contextMenuList;
        }
        /// <summary>
        /// Clears the list before anything else, so a node without an EppId shows an empty
        /// hierarchy rather than the previous node's. Results are added only when the call returns
        /// a non-empty list.
        /// </summary>
        private async Task GetHierarchyListAsync(CancellationToken token)
        {
            if (ComponentAreaHierarchyList != null)
            {
                ComponentAreaHierarchyList.Clear();
            }
            if (SelectedEntityComponent != null && !string.IsNullOrWhiteSpace(SelectedEntityComponent.EppId))
            {
                List<EntityCategoryHierarchyResponse> hierarchyResponses = null;
                AddIsBusy();
                try
                {
                    hierarchyResponses = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCategoryHierarchyByEppId(new GetEntityCategoryHierarchyByEppIdRequest()
                    {
                        EppId = SelectedEntityComponent.EppId
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (hierarchyResponses != null && hierarchyResponses.Any())
                {
                    ComponentAreaHierarchyList.AddRange(hierarchyResponses);
                }
            }
        }

        bool CanMoveHistory()
        {
            return SpareDetailsList != null && SpareDetailsList.SelectedItem != null && SpareDetailsList.SelectedItems != null && SpareDetailsList.SelectedItems.Count == 1;
        }

        bool CanDeleteSpare()
        {
            return SpareDetailsList != null && SpareDetailsList.SelectedItem != null && SpareDetailsList.SelectedItems != null && SpareDetailsList.SelectedItems.Count == 1;
        }

        /// <summary>
        /// Shows a Yes/No confirmation. The delete runs only when the dialog's result equals the
        /// boxed value true; any other result, including null, does nothing.
        /// </summary>
        void DeleteSpare()
        {
            var parms = new DialogParameters()
            {
                Content = "Are you sure you want to delete the selected item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = value =>
                {
                    if (Equals(value, true))
                    {
                        var _ = DeleteSpareAsync();
                    }
                }
            };
            VMService.DialogService.Confirm(parms);
        }

        /// <summary>
        /// The entity id is null when the side filter has no selected entity. The spare id comes
        /// from the single selected row.
        /// </summary>
        void MoveHistory()
        {
            var entityId = SideFilterView != null && SideFilterView.SelectedTreeItem != null && SideFilterView.SelectedTreeItem.Entity != null ? SideFilterView.SelectedTreeItem.Entity?.Identifier : null;
            VMService.ModuleNavigationService.Purchasing.NavigateMovementHistory(NavigationContext, entityId, SpareDetailsList.SelectedItem.EpiId);
        }

        /// <summary>
        /// Replaces the current cancellation token with a fresh one before calling the service. The
        /// spare id is read before the await, so a selection change during the call does not affect
        /// which spare is deleted. Only a successful response shows the success alert and reloads
        /// the grid; failure or cancellation produces no message.
        /// </summary>
        async Task DeleteSpareAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            string entityInventoryId = SpareDetailsList.SelectedItem.EpiId;
            try
            {
                if (!string.IsNullOrWhiteSpace(entityInventoryId))
                {
                    response = await VMService.DataService.PurchasingDataserviceAPI.DeleteEntitySparePart(entityInventoryId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Spare deleted successfully.");
                Refresh();
            }
        }

        void InventoryIn()
        {
            OpenInventoryMovementDialog(true);
        }

        /// <summary>
        /// The same dialog handles both directions, with isIn choosing between them. SearchSpares
        /// is passed along with the spare's id and the entity id.
        /// </summary>
        private void OpenInventoryMovementDialog(bool isIn)
        {
            var entityId = SideFilterView != null && SideFilterView.SelectedTreeItem != null && SideFilterView.SelectedTreeItem.Entity != null ? SideFilterView.SelectedTreeItem.Entity?.Identifier : null;
            VMService.ModuleNavigationService.Purchasing.NavigateInvMovInOutDialog(NavigationContext, entityId, SpareDetailsList.SelectedItem.EpiId, isIn, SpareDetailsList.SearchSpares);
        }

        bool CanInventoryInOut()
        {
            return SpareDetailsList != null && SpareDetailsList.SelectedItem != null && SpareDetailsList.SelectedItems != null && SpareDetailsList.SelectedItems.Count == 1;
        }

        void InventoryOut()
        {
            OpenInventoryMovementDialog(false);
        }

        /// <summary>
        /// The Create Requisition item is added only when its security key grants permission. The
        /// Purchase Basket item is always added and is stored in _purchaseBasket, starting from the
        /// current PurchaseBasketCount.
        /// </summary>
        Common.ViewModel.Menu.MenuItem GetRequisitionActions()
        {
            var requisition = new Common.ViewModel.Menu.MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "83047248-F3E0-46A0-B0D2-AEB1070B904B").Permission)
            {
                var createRequisition = new Common.ViewModel.Menu.MenuItem("Create Requisition", "Create Requisition", "RequisitionGeometry", CreateEntRequisition) { DisplaySize = DisplaySize.Small };
                requisition.Items.Add(createRequisition);
            }
            _purchaseBasket = new Common.ViewModel.Menu.MenuItem("Purchase Basket", "Purchase Basket", "PurchaseBasketGeometry", NavigatePurchaseBasketCommand)
            {
                DisplaySize = DisplaySize.Small,
                ShowCount = true,
                Count = PurchaseBasketCount
            };
            requisition.Items.Add(_purchaseBasket);
            return requisition;
        }

        /// <summary>
        /// Requires an entity selected in the side filter.
        /// </summary>
        bool CanCreateRequisition()
        {
            return SideFilterView != null && SideFilterView.SelectedTreeItem != null && SideFilterView.SelectedTreeItem.Entity != null;
        }

        void CreateRequisition()
        {
            // Repeats the check so that a direct call, bypassing the command, cannot run without a
            // selected entity.
            if (CanCreateRequisition())
            {
                var parms = new Dictionary<string, object>();
                // The company id is added only when it is non-empty. The selected tree node view
                // model is passed as ComponentCategory when one exists.
                if (!string.IsNullOrEmpty(SideFilterView.SelectedTreeItem.Entity.Identifier))
                {
                    parms.Add("AccountingCompanyId", SideFilterView.SelectedTreeItem.Entity.Identifier);
                }
                parms.Add("ParentId", ID);
                if (SelectedEntityComponent != null)
                {
                    parms.Add("ComponentCategory", SelectedEntityComponent);
                }
                VMService.ModuleNavigationService.Purchasing.NavigateCreateEntityRequisition(NavigationContext, parms);
            }
        }

        bool CanNavigateAddToPurchaseDialog()
        {
            return SpareDetailsList != null && SpareDetailsList.SelectedItem != null && SpareDetailsList.SelectedItems != null && SpareDetailsList.SelectedItems.Any();
        }

        /// <summary>
        /// The whole batch is refused if any selected row's lower-cased MeasurementUnit equals
        /// Constant.ServiceTypeId. For example, selecting two ordinary parts plus one such row
        /// gives the warning and opens nothing.
        /// </summary>
        private void NavigateAddToPurchaseDialog()
        {
            if (SpareDetailsList.SelectedItems.Any(x => !string.IsNullOrWhiteSpace(x.MeasurementUnit) && x.MeasurementUnit.ToLower() == Constant.ServiceTypeId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Cannot add service product(s) to the purchase basket.");
                return;
            }

            var parm = new Dictionary<string, object>();
            // Passes each row's underlying Entity instead of the row view model, together with the
            // selected node's entity.
            parm.Add("SelectedList", SpareDetailsList.SelectedItems.Select(x => x.Entity).ToList());
            parm.Add("SelectedComponent", SelectedEntityComponent.Entity);
            VMService.ModuleNavigationService.Common.NavigateEntStockAddToPurchaseBasket(NavigationContext, parm);
        }

        /// <summary>
        /// Builds a single "Stock Reports" drop-down holding the two report entries.
        /// </summary>
        MenuItem CreateReportGroup()
        {
            var reportGroup = new MenuItem();
            var reports = new MenuItemDropDownButton("Stock Reports", "PrintGeometry", new MenuItem("Inventory Value Report", "Inventory Value Report", "ArrowRightGeometry", InventoryValueReportCommand),
                new MenuItem("Spare Usage List Report", "Spare Usage List Report", null, NavigateToSpareUsageListReportCommand)) { DisplaySize = DisplaySize.Small };
            reportGroup.Items.Add(reports);
            return reportGroup;
        }

        /// <summary>
        /// Both report commands depend on SelectedEntity, which is set only after
        /// RefreshDetailsView has run with a selected entity.
        /// </summary>
        private bool CanPrintInventoryValueReport()
        {
            return SelectedEntity != null;
        }

        private void PrintInventoryValueReport()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateEntInventoryValueReport(NavigationContext, SelectedEntity.Identifier);
        }

        bool CanNavigateToSpareUsageListReport()
        {
            return SelectedEntity != null;
        }

        void NavigateToSpareUsageListReport()
        {
            if (SelectedEntity != null)
            {
                var parms = new Dictionary<string, object>();
                parms.Add("CoyId", SelectedEntity.Identifier);
                parms.Add("AccountingCompanyName", _coyName);
                VMService.ModuleNavigationService.Purchasing.NavigateEntInventoryUsageReport(NavigationContext, parms);
            }
        }

        /// <summary>
        /// Builds one small quick-link item. Its RelayCommand has no CanExecute predicate, so it is
        /// always enabled.
        /// </summary>
        MenuItem GetQuickLinkActions()
        {
            MenuItem quickOne = new MenuItem();

            MenuItem archiveProject = new MenuItem("Inventory Reason Code", "Inventory Reason Code",
                new ResourceIcon("InventoryManagerGeometry"), new RelayCommand(NavigateToInventoryManager)) { DisplaySize = DisplaySize.Small };
            quickOne.Items.Add(archiveProject);

            return quickOne;
        }

        private void NavigateToInventoryManager()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToInventoryManager();
        }

        /// <summary>
        /// Releases the current cancellation token before starting. On cancellation _moduleList
        /// stays null, and SalesOrderActions is then never assigned.
        /// </summary>
        private async Task GetModulesList()
        {
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_moduleList != null)
            {
                SalesOrderActions = GetSalesOrderActions();
            }
        }

        /// <summary>
        /// Returns an empty menu when SalesInvoicing is not among the loaded modules. Otherwise,
        /// Add Sales Quotation is added only when its security key grants permission, and View
        /// Sales Quote/Order is always added.
        /// </summary>
        MenuItem GetSalesOrderActions()
        {
            MenuItem quickOne = new MenuItem();

            var sales = CheckIfModuleIsAssigned("SalesInvoicing");
            if (!sales)
            {
                return quickOne;

            }
            else
            {
                if (VMService.ModuleService.GetSecurityKey("Purchasing", "724BA8DD-8E58-457A-9114-316DB4CC7652").Permission)
                {
                    MenuItem addSalesOrder = new MenuItem("Add Sales Quotation", "Add Sales Quotation",
                    new ResourceIcon("EntitySalesOrderGeometry"), new RelayCommand(NavigateCreateQuotation)) { DisplaySize = DisplaySize.Small };
                    quickOne.Items.Add(addSalesOrder);
                }


                MenuItem viewInvoice = new MenuItem("View Sales Quote/Order", "View Sales Quote/Order",
                    new ResourceIcon("SearchGeometry"), new RelayCommand(SalesOrderSearch)) { DisplaySize = DisplaySize.Small };
                quickOne.Items.Add(viewInvoice);

                return quickOne;

            }


        }

        /// <summary>
        /// Uses an exact, case-sensitive name comparison. It returns false for a null name or while
        /// the module list has not loaded.
        /// </summary>
        bool CheckIfModuleIsAssigned(string ModuleName)
        {
            bool isModuleAssigned = false;
            if (ModuleName != null && _moduleList != null)
            {
                isModuleAssigned = _moduleList != null && _moduleList.Any(x => x.ModuleName == ModuleName);
            }

            return isModuleAssigned;
        }

        /// <summary>
        /// Opens the quotation screen with no preset values; all three arguments are null.
        /// </summary>
        private void NavigateCreateQuotation()
        {
            VMService.ModuleNavigationService.SalesInvoicing.OpenCreateEntityQuotation(null, null, null);
        }

        private void SalesOrderSearch()
        {
            VMService.ModuleNavigationService.SalesInvoicing.SalesOrderNavigateInvoiceSearch();
        }

        /// <summary>
        /// Unregisters the messenger handler first, so a late reload request cannot reach this
        /// instance during teardown. Child view models this class owns are cleaned up and their
        /// fields set to null. The nulled command fields would simply be recreated if their getters
        /// were read again. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshWMPurchaseBasketCountToken", RefreshAddToPurchase);

            if (_sideFilterView != null)
            {
                _sideFilterView.Cleanup();
                _sideFilterView = null;
            }

            if (_entityComponent != null)
            {
                _entityComponent.Cleanup();
                _entityComponent = null;
            }

            if (_selectedEntityComponent != null)
            {
                _selectedEntityComponent.Cleanup();
                _selectedEntityComponent = null;
            }

            if (_componentList != null)
            {
                _componentList.Cleanup();
                _componentList = null;
            }
            if (_spareDetailsList != null)
            {
                _spareDetailsList.Cleanup();
                _spareDetailsList = null;
            }

            if (_spareDetailsView != null)
            {
                _spareDetailsView.Cleanup();
                _spareDetailsView = null;
            }

            if (_selectedEntity != null)
            {
                _selectedEntity = null;
            }

            if (_purchaseBasket != null)
            {
                _purchaseBasket = null;
            }

            if(_quickLinkActions!=null)
            {
                _quickLinkActions.Cleanup();
                _quickLinkActions = null;
            }
            if(_salesOrderActions!=null)
            {
                _salesOrderActions.Cleanup();
                _salesOrderActions = null;
            }

            _addCommand = null;
            _viewSpareCommand = null;
            _editCommand = null;
            _deleteCommand = null;
            _inventoryInCommand = null;
            _inventoryOutCommand = null;
            _navigatePurchaseBasketCommand = null;
            if (_componentAreaHierarchyList != null)
            {
                _componentAreaHierarchyList.Cleanup();
                _componentAreaHierarchyList = null;
            }
            _createEntRequisition = null;
            _addToPurchaseBasketCommand = null;
            _inventoryValueReportCommand = null;
            _navigateToSpareUsageListReportCommand = null;
            _moduleList = null;
            base.Cleanup();
        }
    }
}

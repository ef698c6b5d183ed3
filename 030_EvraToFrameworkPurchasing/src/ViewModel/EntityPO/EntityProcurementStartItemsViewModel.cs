/*
 * Loads a paged side list of entity purchase order previews, driven by a side-list filter built
 * from the navigation parameter. Refresh is the entry point: on first use it loads order stages
 * and statuses in parallel under a new cancellation token and checks module rights once. It then
 * rebuilds the search menu and hands the parsed parameter to the filter, then to the base list
 * refresh, which calls GetItems and GetGroups. The filter reloads the list through a base.Refresh
 * callback and raises UpdateSortAndGroupDefinitions, which reshapes the group and sort options by
 * order stage. Change messages trigger a single-row reload or a full refresh, and Cleanup
 * unregisters them and drops cached state.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Model;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO
{
    public class EntityProcurementStartItemsViewModel : SideListViewModel<EntityOrderPreviewViewModel>
    {
        /// <summary>
        /// Set by CheckProcurementMaintenanceAccessAsync once it finishes, so the module lookup in
        /// Refresh runs at most once per instance unless this flag is reset.
        /// </summary>
        private bool _isModulesLoaded = false;
        /// <summary>
        /// Rights flags filled from the module list and read by GetSearchActions; both stay false
        /// until the module check has run.
        /// </summary>
        private bool _hasProcurementMaintenanceRights = false;
        private bool _hasInvoiceRights = false;
        /// <summary>
        /// Lookup lists handed to the side-list filter when it is created. A null _stageList is
        /// what makes Refresh reload both lookups.
        /// </summary>
        private List<EntityPurchaseOrderStageDetail> _stageList = null;
        private List<EntityPurchaseOrderStatusDetail> _statusList = null;

        /// <summary>
        /// Created lazily by whichever of Refresh or GetItems needs it first; both paths subscribe
        /// RefreshSortAndGroupItems only when they create it, so the handler is attached once per
        /// filter instance.
        /// </summary>
        private EntityProcurementSideListFilter _sideListFilter = null;
        public EntityProcurementSideListFilter SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        /// <summary>
        /// Bound search menu, replaced on every Refresh so it follows the current rights flags.
        /// </summary>
        private MenuItem _searchActions = null;
        public MenuItem SearchActions
        {
            get { return _searchActions; }
            set { Set(() => SearchActions, ref _searchActions, value); }
        }

        /// <summary>
        /// Both message types are routed to the PurchaseOrderChanged overload matching their type;
        /// Cleanup unregisters the same pair.
        /// </summary>
        public EntityProcurementStartItemsViewModel(INavigationContext context)
            : base(context, "Entity Procurement")
        {
            Messenger.Default.Register<EntityChangedMessage<EntityOrderHeaderDetail>>(this, PurchaseOrderChanged);
            Messenger.Default.Register<EntityChangedMessage<EntityOrderPreview>>(this, PurchaseOrderChanged);
        }

        /// <summary>
        /// Default groups, each given as display name, column and entity. RefreshSortAndGroupItems
        /// replaces this set with a stage-dependent one.
        /// </summary>
        protected override GroupDefinitionCollection CreateGroups()
        {
            return new GroupDefinitionCollection(new[]
            {
                new GroupDefinition("Entity Name", "CoyCmpName", "Acccompany"),
                new GroupDefinition("Status", "EssName", "ENTOrderStatus"),
                new GroupDefinition("Type", "PatIdOrderType", "ENTPurchOrder"),
                new GroupDefinition("Priority", "PatIdOrderPriority", "ENTPurchOrder"),
                new GroupDefinition("Account Code", "ChdId", "ChartDetail")
            });
        }

        /// <summary>
        /// Only Order Number carries an initial direction (ascending); the others start without
        /// one.
        /// </summary>
        protected override SortDefinitionCollection CreateSorts()
        {
            return new SortDefinitionCollection(new[]
            {
                new SortDefinition("Order Number", "EpoOrderNo", "ENTPurchOrder", System.ComponentModel.ListSortDirection.Ascending),
                new SortDefinition("Title", "EpoOrderName", "ENTPurchOrder"),
                new SortDefinition("Requisition Date", "EpoDateEntered", "ENTPurchOrder"),
                new SortDefinition("Order Date", "EpoOrderDate", "ENTPurchOrder"),
                new SortDefinition("Entity Name", "CoyCmpName", "Acccompany"),
                new SortDefinition("Account Code", "AccId", "ENTPurchOrder"),
            });
        }

        /// <summary>
        /// Navigation Refresh
        /// </summary>
        public async override void Refresh(object parameter)
        {
            // Lookups load only while _stageList is null, that is on first use or after Cleanup or
            // a cancelled stage load.
            if (_stageList == null)
            {
                // The previous current token is released before a new one is created, and both
                // lookup loads share the new token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // Each loader swallows OperationCanceledException itself, so awaiting both does
                // not throw on cancellation.
                await Task.WhenAll(GetOrderStages(token), GetOrderStatus(token));
                // On cancellation the rest of this refresh is skipped: no module check, menu
                // rebuild, filter refresh or list reload.
                if (token.IsCancellationRequested)
                {
                    return;
                }

                if (!_isModulesLoaded)
                {
                    await CheckProcurementMaintenanceAccessAsync(token);
                    // Notifies bindings once rights are known; the menu value itself is replaced
                    // just below.
                    RaisePropertyChanged(() => SearchActions);
                }
            }

            SearchActions = GetSearchActions();

            // A new start parameter is always built, and only its Filter is taken from the
            // incoming parameter through CloneFilter.
            var entityOrder = new EntityPurchasingStartParameter();
            // Three shapes are accepted: a dictionary holding the "EntityPurchasingParameter" key,
            // a JSON string, or the parameter object itself. Null or any other type leaves the
            // default filter.
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    var input = parameter as Dictionary<string, object>;
                    if (input != null)
                    {
                        EntityPurchasingStartParameter entityParameter = input["EntityPurchasingParameter"] as EntityPurchasingStartParameter;
                        if (entityParameter != null)
                        {
                            entityOrder.Filter = entityParameter.CloneFilter();
                        }
                    }
                }
                else if (parameter is string)
                {
                    // The string is treated as JSON for an EntityPurchasingStartParameter and
                    // converted by SharedFunctions before its filter is taken.
                    entityOrder.Filter = SharedFunctions.ConvertJsonToObject<EntityPurchasingStartParameter>(parameter.ToString()).CloneFilter();
                }
                else if (parameter is EntityPurchasingStartParameter)
                {
                    entityOrder.Filter = ((EntityPurchasingStartParameter)parameter).CloneFilter();
                }
            }

            if (SideListFilter == null)
            {
                // The callback calls base.Refresh, so filter changes reload the list without
                // repeating this override's lookup and menu steps.
                SideListFilter = new EntityProcurementSideListFilter(entityOrder, (p) => base.Refresh(p), _stageList, _statusList, NavigationContext);
                SideListFilter.UpdateSortAndGroupDefinitions += RefreshSortAndGroupItems;
            }
            // The filter is refreshed with the parsed parameter before the list is reloaded with
            // that same object.
            SideListFilter.Refresh(entityOrder);

            base.Refresh(entityOrder);
        }

        /// <summary>
        /// Base Class Load Items Event
        /// </summary>
        /// <param name="request"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        protected async override Task<ScrollResult<List<EntityOrderPreviewViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // Called by the base list for each page. A non-null parameter must be an
            // EntityPurchasingStartParameter, or the cast below throws.
            IsInitialLoad = false;
            // A null parameter means no filter came through Refresh, so this method sets up the
            // side-list filter with a default parameter.
            bool isParameterInitialised = parameter == null;
            EntityPurchasingStartParameter queryParameters = new EntityPurchasingStartParameter();
            if(parameter != null)
            {
                queryParameters.Filter = ((EntityPurchasingStartParameter)parameter).CloneFilter();
            }

            //Dependencies not set
            //so initialise
            if (isParameterInitialised)
            {
                if (SideListFilter == null)
                {
                    SideListFilter = new EntityProcurementSideListFilter(queryParameters, (p) => base.Refresh(p), _stageList, _statusList, NavigationContext);
                    SideListFilter.UpdateSortAndGroupDefinitions += RefreshSortAndGroupItems;
                }
                SideListFilter.Refresh(queryParameters);
            }

            //RUN DATA SERVICE REQUEST
            PagedResponse<List<EntityOrderPreview>> response = null;
            // Busy counter is raised here and always lowered in finally, even on cancellation.
            AddIsBusy();
            try
            {
                //SET SORTING
                if (request != null && request.Sorts != null && request.Sorts.Any())
                {
                    // Only the first sort of the request is forwarded to the service.
                    SortInfo sorts = request.Sorts.First();
                    queryParameters.Filter.SortDetail = new PagingSortsFieldCore() { ColumnName = sorts.EnumType, EntityName= sorts.EntityName, SortDirection = sorts.SortDirection };
                }
                //SET GROUP BY
                if (request != null && request.FieldValueFilter != null && request.FieldValueFilter.GroupInfo != null)
                {
                    // The group column, entity, query alias and field value together restrict the
                    // page to the rows of one group.
                    queryParameters.Filter.GroupDetail = new PagingGroupsFieldCore() { ColumnName = request.FieldValueFilter.GroupInfo.EnumType, EntityName = request.FieldValueFilter.GroupInfo.EntityName, QueryAlias = request.FieldValueFilter.GroupInfo.QueryAlias, FieldValue = request.FieldValueFilter.FieldValue };
                }

                CorePagedRequest<EntityPurchasingFilter> cRequest = new CorePagedRequest<EntityPurchasingFilter>(request, queryParameters.Filter);
                // On cancellation the response stays null and the method returns an empty result.
                response = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderPreviewsPaged(cRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result != null)
            {
                var orderItems = response.Result.Select(x => new EntityOrderPreviewViewModel(x, NavigationContext)).ToList();

                // Restores the prior selection by accounting company id and order number, since
                // the rows are new view model instances. Example: previous item company 5, order
                // 100; if this page holds that pair, its new wrapper is selected.
                if (PreviousSelectedItem != null && orderItems.Any(x => object.Equals(x.AccountingCompanyId, PreviousSelectedItem.AccountingCompanyId)
                    && object.Equals(x.OrderNumber, PreviousSelectedItem.OrderNumber)))
                {
                    SelectedItem = orderItems.FirstOrDefault(x => object.Equals(x.AccountingCompanyId, PreviousSelectedItem.AccountingCompanyId)
                    && object.Equals(x.OrderNumber, PreviousSelectedItem.OrderNumber));
                }
                else if (response.PageNumber == 1 && PreviousSelectedItem == null)
                {
                    SelectedItem = orderItems.FirstOrDefault();
                }
                // Paging totals are passed through from the service response unchanged.
                return new ScrollResult<List<EntityOrderPreviewViewModel>>(orderItems,
                            response.TotalPages,
                            response.TotalRecords,
                            response.PageSize,
                            response.PageNumber);
            }
            return ScrollResult<List<EntityOrderPreviewViewModel>>.EmptyResult();
        }

        /// <summary>
        /// The Add dropdown appears only when the user holds the Purchasing security key; otherwise
        /// an empty menu is returned.
        /// </summary>
        protected override MenuItem CreateActions()
        {
            MenuItem actions = new MenuItem();

            List<MenuItem> menuItems = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "83047248-F3E0-46A0-B0D2-AEB1070B904B").Permission)
            {
                // The command is enabled through CanCreateRequisition, so it greys out while the
                // navigation context is dirty.
                menuItems.Add(new MenuItem("Requisition", "Requisition", "RequisitionGeometry", new RelayCommand(CreateRequisition, CanCreateRequisition)));
            }
            if (menuItems.Any())
            {
                actions.Items.Add(new MenuItemDropDownButton("Add", "PlusGeometry", menuItems.ToArray()) { DisplaySize = DisplaySize.All });
            }
            return actions;
        }

        /// <summary>
        /// The parameter must be an EntityPurchasingStartParameter. Cancellation is not caught
        /// here, unlike in GetItems. After the group summaries arrive, the previous selection is
        /// put back if there was one.
        /// </summary>
        protected override async Task<List<GroupedItemSummary>> GetGroups(GroupInfo item, object parameter, CancellationToken token)
        {
            EntityPurchasingStartParameter groupQueryParameters = (EntityPurchasingStartParameter)parameter;
            var data = await VMService.DataService.PurchasingDataserviceAPI.GetEntityFilteredOrderPreviewGroupInfo
                (new GetEntityFilteredOrderPreviewGroupInfoRequest() { Filter = groupQueryParameters.Filter, Item = item }, token);
            SelectedItem = PreviousSelectedItem != null ? PreviousSelectedItem : SelectedItem;
            return data;
        }

        /// <summary>
        /// Can Create Supply Requisition
        /// </summary>
        /// <returns></returns>
        private bool CanCreateRequisition()
        {
            // Blocks creation when there is no navigation context or it holds unsaved changes.
            return NavigationContext != null && !NavigationContext.IsDirty;
        }

        /// <summary>
        /// Create Supply Requisition
        /// </summary>
        private void CreateRequisition()
        {
            // The guard is checked again at run time because the command can be invoked without
            // re-querying CanExecute.
            if (CanCreateRequisition())
            {
                Dictionary<string, object> additionalParameters = new Dictionary<string, object>();
                // AccountingCompanyId is passed only when a selected item has one; ParentId is
                // always this view model's ID.
                if (SelectedItem != null && SelectedItem.AccountingCompanyId != null)
                {
                    additionalParameters.Add("AccountingCompanyId", SelectedItem.AccountingCompanyId);
                }
                additionalParameters.Add("ParentId", ID);

                VMService.ModuleNavigationService.Purchasing.NavigateCreateEntityRequisition(NavigationContext, additionalParameters);
            }
        }

        /// <summary>
        /// Loads the order stages
        /// </summary>
        private async Task GetOrderStages(CancellationToken token)
        {
            // The old list is emptied and nulled before the reload, so a cancelled reload leaves
            // it null and the next Refresh tries again.
            if (_stageList != null)
            {
                if (_stageList.Any())
                {
                    _stageList.Clear();
                }
                _stageList = null;
            }

            AddIsBusy();
            try
            {
                _stageList = await VMService.DataService.PurchasingDataserviceAPI.GetEntityPurchaseOrderStages(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the order statuses
        /// </summary>
        private async Task GetOrderStatus(CancellationToken token)
        {
            // Same pattern as GetOrderStages: a cancelled load leaves _statusList null rather than
            // stale.
            if (_statusList != null)
            {
                if (_statusList.Any())
                {
                    _statusList.Clear();
                }
                _statusList = null;
            }

            AddIsBusy();
            try
            {
                _statusList = await VMService.DataService.PurchasingDataserviceAPI.GetEntityPurchaseOrderStatuses(token);
            }
            catch (OperationCanceledException) {}
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Company Search needs both the ProcurementMaintenance module and its security key.
        /// Invoice Search and the Comparator are offered only when Company or Order Search was
        /// added.
        /// </summary>
        private MenuItem GetSearchActions()
        {
            MenuItem actions = new MenuItem();
            List<MenuItem> menuItems = new List<MenuItem>();

            //Procurement Maintenance
            //Search: Add Ship Company Search
            if (_hasProcurementMaintenanceRights &&
                VMService.ModuleService.GetSecurityKey("Purchasing", "10334EE3-2C25-4DB7-9452-40103C31D109").Permission)
            {
                menuItems.Add(new MenuItem("Company Search", "Company Search", "SearchGeometry", new RelayCommand(CompanySearch)));
            }

            //Order Search
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "6F30B27E-B043-43EB-B265-7FE6A44E10A6").Permission)
            {
                menuItems.Add(new MenuItem("Order Search", "Order Search", "SearchGeometry", new RelayCommand(OrderSearch)));
            }

            // Example: a user holding only the Order Search key plus the Invoicing module gets a
            // Search dropdown with Order Search, Invoice Search if that key is also held, and the
            // Comparator. With neither search, the menu stays empty.
            if (menuItems.Any())
            {
                //Invoice Search
                if (VMService.ModuleService.GetSecurityKey("Purchasing", "6F72D3BD-0EBB-4EF1-9139-DEBF63F6EC9C").Permission)
                {
                    menuItems.Add(new MenuItem("Invoice Search", "Invoice Search", "SearchGeometry", new RelayCommand(InvoiceSearch)));
                }

                actions.Items.Add(new MenuItemDropDownButton("Search", "SearchGeometry", menuItems.ToArray()) { DisplaySize = DisplaySize.All });
                if (_hasInvoiceRights)
                {
                    //Invoice Comparator
                    actions.Items.Add(new MenuItem("Comparator", "Invoice Comparator", "InvoiceComparatorGeometry", new RelayCommand(OpenInvoiceComparator)) { DisplaySize = DisplaySize.All });
                }
            }
            return actions;
        }

        /// <summary>
        /// Order search
        /// </summary>
        private void OrderSearch()
        {
            // Opens the order search dialog within the current navigation context.
            VMService.ModuleNavigationService.Common.NavigateToEntityOrderSearchDialogView(NavigationContext);
        }

        /// <summary>
        /// Company search
        /// </summary>
        private void CompanySearch()
        {
            // Navigates to company search in the procurement maintenance module.
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationCompanySearch();
        }

        /// <summary>
        /// On purchase order changed
        /// With Id
        /// </summary>
        private async void PurchaseOrderChanged(EntityChangedMessage<EntityOrderHeaderDetail> order)
        {
            // Rows are matched by accounting company id and order number. A row with no Entity
            // compares as an empty string, so it matches only an order whose values are empty
            // strings.
            if (order != null && order.Entity != null)
            {
                var purchaseOrder = order.Entity;
                var wrapper = this.FirstOrDefault(x => object.Equals(x.Entity == null ? "" : x.Entity.AccountingCompanyId, purchaseOrder.AccountingCompanyId)
                    && object.Equals(x.Entity == null ? "" : x.Entity.OrderNumber, purchaseOrder.OrderNumber));

                if (wrapper != null)
                {
                    await OnEntityUpdated(wrapper.Entity);
                }

                // The list is refreshed with no argument whether or not a matching row was found
                // and reloaded.
                base.Refresh();
            }
        }

        /// <summary>
        /// Updates the matching item in the list
        /// </summary>
        /// <param name="entity">Order to update in the list</param>
        /// <returns></returns>
        private async Task OnEntityUpdated(EntityOrderPreview entity)
        {
            // Reloads one order from the service and swaps its row in place, keeping its position.
            // Cancellation leaves the list unchanged.
            EntityOrderPreviewViewModel wrapper = this.FirstOrDefault(x => object.Equals(x.Entity == null ? "" : x.Entity.AccountingCompanyId, entity.AccountingCompanyId)
                    && object.Equals(x.Entity == null ? "" : x.Entity.OrderNumber, entity.OrderNumber));
            if (wrapper != null)
            {
                try
                {
                    // Uses the token currently held by the base class rather than creating a new
                    // one.
                    var token = GetCurrentCancellationToken();
                    EntityOrderPreview updateValue = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderByAccountingIdAndOrderNumber(new GetEntityOrderByAccountingIdAndOrderNumberRequest() {AccountingCompanyId = entity.AccountingCompanyId, OrderNumber = entity.OrderNumber }, token);

                    if (updateValue != null)
                    {
                        var updatedWrapper = new EntityOrderPreviewViewModel(updateValue, NavigationContext);
                        EntityOrderPreviewViewModel currentItem = this.FirstOrDefault(order => order.AccountingCompanyId == updateValue.AccountingCompanyId && order.OrderNumber == updateValue.OrderNumber );
                        if (currentItem != null)
                        {
                            // The old wrapper gets the fresh entity, then is replaced at the same
                            // index by a new wrapper, which becomes the selection.
                            currentItem.Entity = updateValue;
                            //Chaange to index and update index
                            this[this.IndexOf(currentItem)] = updatedWrapper;
                            SelectedItem = updatedWrapper;
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        /// <summary>
        /// Check Procurement Maintenance
        /// </summary>
        private async Task CheckProcurementMaintenanceAccessAsync(CancellationToken token)
        {
            // Rights come from module names: "ProcurementMaintenance" for company search and
            // "Invoicing" for the comparator. A null module list leaves both false.
            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                _hasProcurementMaintenanceRights = moduleList != null && moduleList.Any(x => x.ModuleName == "ProcurementMaintenance");
                _hasInvoiceRights = moduleList != null && moduleList.Any(x => x.ModuleName == "Invoicing");
            }
            catch(OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
             // Set even after a cancelled lookup, so the check is not retried and both flags keep
             // their current values.
             _isModulesLoaded = true;
        }

        /// <summary>
        /// Create Purchase Order
        /// After Create Update the Starting page
        /// </summary>
        private void PurchaseOrderChanged(EntityChangedMessage<EntityOrderPreview> order)
        {
            // Reruns the full Refresh with the current Parameter. Lookups reload only if
            // _stageList is null.
            Refresh(Parameter);
        }

        /// <summary>
        /// Open Invoice comparator for compare invoices during matching process
        /// </summary>
        private void OpenInvoiceComparator()
        {
            // Opens the comparator with a null argument.
            VMService.ModuleNavigationService.Common.NavigateEntityInvoiceComparator(null);
        }


        private void InvoiceSearch()
        {
            // Opens the invoice search view in the invoicing module.
            VMService.ModuleNavigationService.Invoicing.NavigateEntityInvoiceSearchView();
        }

        /// <summary>
        /// Runs when the side-list filter raises UpdateSortAndGroupDefinitions, and only once the
        /// filter, its inner Filter and both definition lists exist.
        /// </summary>
        private void RefreshSortAndGroupItems()
        {
            if (SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter != null && GroupDefinitions != null && SortDefinitions != null)
            {
                // Old group definitions are cleaned up before the list is cleared and rebuilt from
                // scratch.
                GroupDefinitions.Cleanup();
                GroupDefinitions.Clear();

                GroupDefinitions.Add(new GroupDefinition("Entity Name", "CoyCmpName", "Acccompany"));
                // Supplier and Warehouse both group on Company.CmpName and are told apart by their
                // fourth argument. Example: PendingDelivery gives seven groups (Entity Name,
                // Supplier, Warehouse, Status, Type, Priority, Account Code), ApprovedOrders six,
                // and any other stage five.
                if (SideListFilter.Filter.Filter.EosId == EntityPurchaseOrderStage.PendingDelivery.GetKeyValue() ||
                   SideListFilter.Filter.Filter.EosId == EntityPurchaseOrderStage.ApprovedOrders.GetKeyValue())
                {
                    GroupDefinitions.Add(new GroupDefinition("Supplier", "CmpName", "Company", "Supplier"));
                }
                if (SideListFilter.Filter.Filter.EosId == EntityPurchaseOrderStage.PendingDelivery.GetKeyValue())
                {
                    GroupDefinitions.Add(new GroupDefinition("Warehouse", "CmpName", "Company", "Delivery"));
                }

                GroupDefinitions.Add(new GroupDefinition("Status", "EssName", "ENTOrderStatus"));
                GroupDefinitions.Add(new GroupDefinition("Type", "PatIdOrderType", "ENTPurchOrder"));
                GroupDefinitions.Add(new GroupDefinition("Priority", "PatIdOrderPriority", "ENTPurchOrder"));
                GroupDefinitions.Add(new GroupDefinition("Account Code", "ChdId", "ChartDetail"));

                // Sorts are adjusted in place rather than rebuilt; the selected sort is remembered
                // so it can be found again by display name.
                SortDefinition previousSort = SortDefinitions.SelectedSort;
                if (SortDefinitions.Where(sort => sort.DisplayName == "Order Number").FirstOrDefault() == null)
                {
                    SortDefinitions.Add(new SortDefinition("Order Number", "EpoOrderNo", "ENTPurchOrder"));
                }
                if (SortDefinitions.Where(sort => sort.DisplayName == "Title").FirstOrDefault() == null)
                {
                    SortDefinitions.Add(new SortDefinition("Title", "EpoOrderName", "ENTPurchOrder"));
                }
                if (SortDefinitions.Where(sort => sort.DisplayName == "Requisition Date").FirstOrDefault() == null)
                {
                    // Requisition Date is inserted at index 2 when missing.
                    SortDefinitions.Insert(2, new SortDefinition("Requisition Date", "EpoDateEntered", "ENTPurchOrder"));
                }
                if (SortDefinitions.Where(sort => sort.DisplayName == "Account Code").FirstOrDefault() == null)
                {
                    SortDefinitions.Add(new SortDefinition("Account Code", "AccId", "ENTPurchOrder"));
                }

                //Order Date sorting
                if (SideListFilter.Filter.Filter.EosId == EntityPurchaseOrderStage.PendingDelivery.GetKeyValue())
                {
                    // For PendingDelivery a missing Order Date sort is inserted at index 3; for
                    // every other stage it is removed.
                    if (SortDefinitions.Where(sort => sort.DisplayName == "Order Date").FirstOrDefault() == null)
                    {
                        SortDefinitions.Insert(SideListFilter.Filter.Filter.EosId == EntityPurchaseOrderStage.PendingDelivery.GetKeyValue() ? 3 : 2, new SortDefinition("Order Date", "EpoOrderDate", "ENTPurchOrder"));
                    }
                }
                else
                {
                    if (SortDefinitions.Where(sort => sort.DisplayName == "Order Date").FirstOrDefault() != null)
                    {
                        SortDefinitions.Remove(SortDefinitions.Where(sort => sort.DisplayName == "Order Date").FirstOrDefault());
                    }
                }

                if (SortDefinitions.Where(sort => sort.DisplayName == "Entity Name").FirstOrDefault() == null)
                {
                    SortDefinitions.Add(new SortDefinition("Entity Name", "CoyCmpName", "Acccompany"));
                }

                // Without a prior selection Order Number is chosen. Otherwise the sort with the
                // same display name is chosen. Example: Order Date selected and the stage changes
                // to ApprovedOrders; Order Date is removed, the lookup finds nothing and
                // SelectedSort becomes null.
                if (previousSort == null)
                {
                    SortDefinitions.SelectedSort = SortDefinitions.Where(sort => sort.DisplayName == "Order Number").FirstOrDefault();
                }
                else
                {
                    SortDefinitions.SelectedSort = SortDefinitions.Where(sort => sort.DisplayName == previousSort.DisplayName).FirstOrDefault();
                }

                // A selected sort with no direction is given ascending, so the next query always
                // has a direction.
                if (SortDefinitions.SelectedSort != null && !SortDefinitions.SelectedSort.ListSortDirection.HasValue)
                {
                    SortDefinitions.SelectedSort.ListSortDirection = System.ComponentModel.ListSortDirection.Ascending;
                }

                // Bindings on the selected sort are notified after every rebuild.
                RaisePropertyChanged(() => SortDefinitions.SelectedSort);
            }
        }

        /// <summary>
        /// Unregisters both message handlers before releasing state, so no message reaches a
        /// cleaned-up instance.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<EntityOrderHeaderDetail>>(this, PurchaseOrderChanged);
            Messenger.Default.Unregister<EntityChangedMessage<EntityOrderPreview>>(this, PurchaseOrderChanged);
            if (_sideListFilter != null)
            {
                // The filter is cleaned and nulled, so a later Refresh or GetItems would build a
                // new one.
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }

            // Nulling the lookup lists makes any later Refresh load them again.
            if (_stageList != null)
            {
                _stageList.Clear();
                _stageList = null;
            }
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }

            // The backing field is cleared directly, so no property change is raised.
            _searchActions = null;

            base.Cleanup();
        }
    }
}

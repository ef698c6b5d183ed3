/*
 * Drives a paged, sortable and groupable side list of purchase order previews, with Add and Search
 * menus whose entries depend on security key permissions. Refresh turns whatever parameter it
 * receives into a fresh filter copy, creates the SideListFilter once, loads the marketplace texts
 * and then hands over to the base list refresh, which in turn calls GetItems and GetGroups.
 * GetItems converts the base paged request's sort and group choice into filter details, queries
 * the purchasing data service, wraps each preview in an OrderItemViewModel that carries the
 * marketplace texts, and restores the earlier selection. The SideListFilter raises
 * UpdateSortAndGroupDefinitions, and RefreshSortAndGroupItems answers by rebuilding the groups and
 * sorts for the chosen order stage. Entity-changed messages trigger either a full reload or an
 * in-place replacement of the matching row, and Cleanup undoes the message registrations and the
 * filter subscription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Model;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.Data;

using MarketPlaceTextEnum = EvraTo.DataServices.Shared.Enumerations.Vessel.MarketPlaceTextEnum;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public sealed class StartItemsViewModel : SideListViewModel<OrderItemViewModel>
    {
        /// <summary>
        /// Starts true and is cleared by the first GetItems call.
        /// </summary>
        private bool _isInitialLoad = true;
        /// <summary>
        /// Lookup list loaded by GetMarketPlaceTexts; Cleanup clears it and sets it to null.
        /// </summary>
        private List<MarketPlaceTextResponse> _marketPlaceTexts;

        /// <summary>
        /// Copied onto every row built by GetItems. It stays null until a lookup contains the
        /// matching entry, and it keeps its last value when a later lookup lacks that entry or is
        /// cancelled.
        /// </summary>
        private string _marketPlacePartText;

        /// <summary>
        /// Filled the same way as _marketPlacePartText, from a different lookup key, and copied
        /// onto every row in GetItems.
        /// </summary>
        private string _marketPlaceActivatedText;

        /// <summary>
        /// Set only by the OrderPreview change handler and consumed once by
        /// GetMatchingRecordForPreviousSelection, so only the refresh that follows such a message
        /// re-picks the previous order by its id.
        /// </summary>
        private bool _diplayPreviousSelection = false;

        private MenuItem _searchActions;
        /// <summary>
        /// Built on first read and cached until Cleanup, so the security checks in GetSearchActions
        /// run once per cached menu rather than on every read.
        /// </summary>
        public MenuItem SearchActions
        {
            get { return this._searchActions ?? (this._searchActions = this.GetSearchActions()); }
        }

        public bool IsInitialLoad
        {
            get
            {
                return _isInitialLoad;
            }
            set
            {
                // The MvvmLight Set helper stores the value and raises PropertyChanged only when
                // the value actually differs.
                Set(() => IsInitialLoad, ref _isInitialLoad, value);
            }
        }
        private SideListFilter _sideListFilter;
        /// <summary>
        /// Not created in the constructor. Refresh or GetItems creates it on demand, and its
        /// refresh callback goes straight to base.Refresh, so filter changes reload the list
        /// without re-parsing the parameter in this class's Refresh.
        /// </summary>
        public SideListFilter SideListFilter
        {
            get
            {
                return _sideListFilter;
            }
            set
            {
                Set(() => SideListFilter, ref _sideListFilter, value);

            }
        }
        /// <summary>
        /// The two handlers share the name PurchaseOrderChanged, and the message type picks the
        /// overload. Cleanup unregisters the same two pairs.
        /// </summary>
        public StartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Purchase Orders")
        {
            Messenger.Default.Register<EntityChangedMessage<PurchorderEntity>>(this, PurchaseOrderChanged);
            Messenger.Default.Register<EntityChangedMessage<OrderPreview>>(this, PurchaseOrderChanged);
        }

        /// <summary>
        /// Unlike the other constructor, this one registers no message handlers. It starts a load
        /// at once with a default PurchasingStartParameter, which Refresh handles in its
        /// PurchasingStartParameter branch.
        /// </summary>
        public StartItemsViewModel() { Refresh(new PurchasingStartParameter()); }

        /// <summary>
        /// Each Add option is included only when its security key grants permission, in the fixed
        /// order Freight Order, Requisition, New Requisition, Service. If none pass, the returned
        /// MenuItem is empty and no Add button is shown. New Requisition has no can-execute
        /// predicate, so unlike the others it does not depend on NavigationContext.IsDirty.
        /// </summary>
        protected override MenuItem CreateActions()
        {
            MenuItem returnValue = new MenuItem();
            List<MenuItem> createOptions = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "DD7E4F91-128E-44C7-878C-1B592EB95C21").Permission)
            {
                createOptions.Add(new MenuItem("Freight Order", "Freight Order", "FOGeometry", new RelayCommand(CreateFreightOrder, CanCreate)));
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "89B23262-1D35-4670-8852-B0316D5BBE5D").Permission)
            {
                createOptions.Add(new MenuItem("Requisition", "Requisition", "RequisitionGeometry",
                    new RelayCommand(Create, CanCreateRequisition)));
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing",
                    "52465EB6-3643-4EE9-9F3B-7037F8E7665B").Permission)
            {
                createOptions.Add(new MenuItem("New Requisition", "New Requisition", "RequisitionGeometry", new RelayCommand(CreateNewRequisition)));
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "FDF143D2-EB26-4B54-AAC2-0EDF90FC013F").Permission)
            {
                createOptions.Add(new MenuItem("Service", "Service", "RequisitionGeometry", new RelayCommand(CreateService, CanCreateService)));
            }

            if (createOptions.Any())
            {
                returnValue.Items.Add(new MenuItemDropDownButton("Add", "PlusGeometry", createOptions.ToArray())
                {
                    DisplaySize = DisplaySize.Small
                });
            }

            return returnValue;
        }

        /// <summary>
        /// Starting group list with all eight groups. RefreshSortAndGroupItems later replaces it
        /// with a subset that depends on the order stage. The last argument is an alias that tells
        /// apart the two groupings on the same Company CmpName column, Supplier and Warehouse.
        /// </summary>
        protected override GroupDefinitionCollection CreateGroups()
        {
            return new GroupDefinitionCollection(new[]
            {
                new GroupDefinition("Vessel Name", "WelnerenVesselName",
                    "VesselManagementDetail", null),
                new GroupDefinition("Supplier", "CmpName", "Company", "Supplier"),
                new GroupDefinition("Warehouse", "CmpName", "Company", "Warehouse"),
                new GroupDefinition("Status", "OrdStatus", "Purchorder", null),
                new GroupDefinition("Type", "OrdType", "Purchorder", null),
                new GroupDefinition("Priority", "OrdOrderStatus", "Purchorder", null),
                new GroupDefinition("Account Code", "ChdId", "ChartDetail", null),
                new GroupDefinition("Project", "OrdProjectNo", "Purchorder", null),
            });
        }
        /// <summary>
        /// Only Order Number has an initial direction. RefreshSortAndGroupItems adds, inserts or
        /// removes entries by display name to suit the current stage.
        /// </summary>
        protected override SortDefinitionCollection CreateSorts()
        {
            return new SortDefinitionCollection(new[]
            {
                new SortDefinition("Order Number", "OrdOrderNo", "Purchorder", ListSortDirection.Ascending),
                new SortDefinition("Title", "OrdOrderName", "Purchorder", null),
                new SortDefinition("Requisition Date", "OrdDateEntered", "Purchorder", null),
                new SortDefinition("Order Date", "OrdOrderDate", "Purchorder", null),
                new SortDefinition("Vessel Name", "WelnerenVesselName", "VesselManagementDetail", null),
                new SortDefinition("Account Code", "AccId", "Purchorder", null)
            });
        }

        /// <summary>
        /// Every accepted parameter shape is reduced to a cloned filter, so later changes to the
        /// list's filter do not touch the caller's object. Any other non-null type is ignored, and
        /// the default filter is used.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            PurchasingStartParameter parameters = new PurchasingStartParameter();
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    // A dictionary must hold the key PurchasingParameter with a
                    // PurchasingStartParameter value. If the key is missing, the indexer throws
                    // KeyNotFoundException, and if the value is of another type, CloneFilter is
                    // called on null.
                    Dictionary<string, object> viewParameters = parameter as Dictionary<string, object>;
                    if (viewParameters != null)
                    {
                        PurchasingStartParameter para = viewParameters["PurchasingParameter"] as PurchasingStartParameter;
                        parameters.Filter = para.CloneFilter();
                    }

                }
                else if (parameter is string)
                {
                    // A string is read as the JSON form of a PurchasingStartParameter.
                    parameters.Filter = SharedFunctions.ConvertJsonToObject<PurchasingStartParameter>(parameter.ToString()).CloneFilter();
                }
                else if (parameter is PurchasingStartParameter)
                {
                    parameters.Filter = ((PurchasingStartParameter)parameter).CloneFilter();
                }
            }

            // Created only once. Later refreshes reuse the same filter and its single
            // UpdateSortAndGroupDefinitions subscription instead of adding another handler each
            // time.
            if (SideListFilter == null)
            {
                this.SideListFilter = new SideListFilter(parameters, p => base.Refresh(p), NavigationContext);
                this.SideListFilter.UpdateSortAndGroupDefinitions += RefreshSortAndGroupItems;
            }
            // Awaited before base.Refresh, so the marketplace text fields are filled before
            // GetItems copies them onto the new rows.
            await GetMarketPlaceTexts();
            SideListFilter.Refresh(parameters);
            // The Actions menu is disabled while the filter is for tracked orders.
            Actions.IsEnabled = !parameters.Filter.IsTrackedOrder;
            base.Refresh(parameters);
        }

        /// <summary>
        /// A null parameter means the default filter is used and is pushed into SideListFilter. Any
        /// other parameter must be a PurchasingStartParameter, or the cast throws. The filter is
        /// cloned so that the sort and group details added below do not change the caller's object.
        /// </summary>
        protected override async Task<ScrollResult<List<OrderItemViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            IsInitialLoad = false;
            bool isParameterInitialised = parameter == null;

            PurchasingStartParameter queryParameters = new PurchasingStartParameter();
            EvraTo.DataServices.Shared.PagedResponse<List<OrderPreview>> data = null;
            if (parameter != null)
            {
                queryParameters.Filter = ((PurchasingStartParameter)parameter).CloneFilter();
            }
            if (isParameterInitialised)
            {
                if (SideListFilter == null)
                {
                    this.SideListFilter = new SideListFilter(queryParameters, p => base.Refresh(p), NavigationContext);
                    this.SideListFilter.UpdateSortAndGroupDefinitions += RefreshSortAndGroupItems;
                }
                SideListFilter.Refresh(queryParameters);
            }

            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is cleared on
            // success, on cancellation and on any other exception. Exceptions other than
            // OperationCanceledException still propagate once finally has run.
            AddIsBusy();
            try
            {
                if (request != null && request.Sorts != null && request.Sorts.Any())
                {
                    // Only the first requested sort is sent. Its EnumType becomes the column name.
                    SortInfo sorts = request.Sorts.First();
                    queryParameters.Filter.SortDetail = new PagingSortsFieldCore()
                    {
                        ColumnName = sorts.EnumType,
                        EntityName = sorts.EntityName,
                        SortDirection = sorts.SortDirection,
                    };
                }

                // A group filter is present when the base list loads the rows inside one expanded
                // group. Its field value narrows the query to that group.
                if (request != null && request.FieldValueFilter != null && request.FieldValueFilter.GroupInfo != null)
                {
                    queryParameters.Filter.GroupDetail = new PagingGroupsFieldCore()
                    {
                        ColumnName = request.FieldValueFilter.GroupInfo.EnumType,
                        EntityName = request.FieldValueFilter.GroupInfo.EntityName,
                        QueryAlias = request.FieldValueFilter.GroupInfo.QueryAlias,
                        FieldValue = request.FieldValueFilter.FieldValue
                    };
                }

                // Request
                CorePagedRequest<PurchasingFilter> corePagedRequest = new CorePagedRequest<PurchasingFilter>(request, queryParameters.Filter);
                data = await VMService.DataService.PurchasingDataserviceAPI.GetFilteredOrderPreviewsPaged(corePagedRequest, token);
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled request leaves data null, and the method then returns the empty scroll
            // result.
            if (data != null && data.Result != null)
            {

                var items = data.Result.Select(x => new OrderItemViewModel(x, NavigationContext){ MarketPlacePartText=_marketPlacePartText, MarketPlaceActivatedText = _marketPlaceActivatedText }).ToList();

                // Rows are fresh wrappers, so the previous selection is found again by accounting
                // company id and order number, not by reference. For example, if the previously
                // selected order was 1001 and a row with the same company and order number 1001 is
                // on the page just loaded, that row becomes the selection. With no previous
                // selection, only page 1 selects its first row. In every other case the selection
                // is left as it is.
                if (this.PreviousSelectedItem != null && items.Any(x => Equals(x.AccountingCompanyId, this.PreviousSelectedItem.AccountingCompanyId) && Equals(x.OrderNumber, this.PreviousSelectedItem.OrderNumber)))
                {
                    this.SelectedItem = items.FirstOrDefault(x => Equals(x.AccountingCompanyId, this.PreviousSelectedItem.AccountingCompanyId) && Equals(x.OrderNumber, this.PreviousSelectedItem.OrderNumber));
                }
                else if (data.PageNumber == 1 && this.PreviousSelectedItem == null)
                {
                    this.SelectedItem = items.FirstOrDefault();
                }

                return new ScrollResult<List<OrderItemViewModel>>(items, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            return ScrollResult<List<OrderItemViewModel>>.EmptyResult();
        }

        /// <summary>
        /// The parameter must be a PurchasingStartParameter. Its filter is sent as is, not cloned.
        /// After the groups arrive, the previous selection is re-applied when there is one.
        /// </summary>
        protected override async Task<List<GroupedItemSummary>> GetGroups(GroupInfo item, object parameter, CancellationToken token)
        {
            PurchasingStartParameter groupQueryParameters = (PurchasingStartParameter)parameter;
            // Request
            GetFilteredOrderPreviewGroupInfoRequest request = new GetFilteredOrderPreviewGroupInfoRequest();
            request.Item = item;
            request.Filter = groupQueryParameters.Filter;
            List<GroupedItemSummary> data = await VMService.DataService.PurchasingDataserviceAPI.GetFilteredOrderPreviewGroupInfo(request, token);
            this.SelectedItem = this.PreviousSelectedItem != null ? this.PreviousSelectedItem : this.SelectedItem;
            return data;
        }

        /// <summary>
        /// One-shot lookup. The flag is cleared before the search, so only the first call after an
        /// OrderPreview change message returns the row whose OrderId matches the previous
        /// selection, and later calls return null.
        /// </summary>
        protected override OrderItemViewModel GetMatchingRecordForPreviousSelection()
        {
            if (_diplayPreviousSelection)
            {
                _diplayPreviousSelection = false;
                return Items.Where(x => x.OrderId == this.PreviousSelectedItem.OrderId).FirstOrDefault();
            }

            return null;
        }
        /// <summary>
        /// Runs only when the filter, its inner filter and both definition collections exist.
        /// Groups are cleared and rebuilt on every call. Sorts are edited in place by display name,
        /// so existing entries and their directions survive. For the Order stage the result has all
        /// eight groups. For All, the Account Code group is left out and the Requisition Date and
        /// Account Code sorts are removed.
        /// </summary>
        void RefreshSortAndGroupItems()
        {
            if (this.SideListFilter != null && this.SideListFilter.Filter != null
                && this.SideListFilter.Filter.Filter != null && this.GroupDefinitions != null && this.SortDefinitions != null)
            {
                this.GroupDefinitions.Cleanup();
                this.GroupDefinitions.Clear();
                this.GroupDefinitions.Add(new GroupDefinition("Vessel Name", "WelnerenVesselName",
                    "VesselManagementDetail", null));
                // The Supplier grouping applies to the Order, FreightOrder and All stages.
                if (this.SideListFilter.Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.Order || this.SideListFilter.Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.FreightOrder || this.SideListFilter.Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.All)
                {
                    this.GroupDefinitions.Add(new GroupDefinition("Supplier", "CmpName", "Company", "Supplier"));
                }
                // The Warehouse grouping applies only to the Order and All stages.
                if (this.SideListFilter.Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.Order || this.SideListFilter.Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.All)
                {
                    this.GroupDefinitions.Add(new GroupDefinition("Warehouse", "CmpName", "Company", "Warehouse"));
                }
                this.GroupDefinitions.Add(new GroupDefinition("Status", "OrdStatus", "Purchorder", null));
                this.GroupDefinitions.Add(new GroupDefinition("Type", "OrdType", "Purchorder", null));
                this.GroupDefinitions.Add(new GroupDefinition("Priority", "OrdOrderStatus", "Purchorder", null));
                // The Account Code grouping is offered for every stage except All.
                if (this.SideListFilter.Filter.Filter.PurchaseOrderStage != PurchaseOrderStage.All)
                {
                    this.GroupDefinitions.Add(new GroupDefinition("Account Code", "ChdId",
                    "ChartDetail", null));
                }
                this.GroupDefinitions.Add(new GroupDefinition("Project", "OrdProjectNo", "Purchorder", null));

                // Captured before any edits, so the selection can be matched again by display name
                // after entries are removed or inserted.
                SortDefinition previousSort = this.SortDefinitions.SelectedSort;

                if (this.SortDefinitions.Where(sort => sort.DisplayName == "Order Number").FirstOrDefault() == null)
                {
                    this.SortDefinitions.Add(new SortDefinition("Order Number", "OrdOrderNo", "Purchorder", null));
                }
                if (this.SortDefinitions.Where(sort => sort.DisplayName == "Title").FirstOrDefault() == null)
                {
                    this.SortDefinitions.Add(new SortDefinition("Title", "OrdOrderName", "Purchorder", null));
                }
                if (this.SideListFilter.Filter.Filter.PurchaseOrderStage != PurchaseOrderStage.All)
                {
                    if (this.SortDefinitions.Where(sort => sort.DisplayName == "Requisition Date").FirstOrDefault() == null)
                    {
                        // Index 2 places this entry after Order Number and Title. The checks just
                        // above guarantee the list has at least two entries, so Insert cannot go
                        // out of range.
                        this.SortDefinitions.Insert(2, new SortDefinition("Requisition Date", "OrdDateEntered", "Purchorder", null));
                    }
                    if (this.SortDefinitions.Where(sort => sort.DisplayName == "Account Code").FirstOrDefault() == null)
                    {
                        this.SortDefinitions.Add(new SortDefinition("Account Code", "AccId", "Purchorder", null));
                    }
                }
                else
                {
                    if (this.SortDefinitions.Where(sort => sort.DisplayName == "Requisition Date").FirstOrDefault() != null)
                    {
                        this.SortDefinitions.Remove(this.SortDefinitions.Where(sort => sort.DisplayName == "Requisition Date").FirstOrDefault());
                    }
                    if (this.SortDefinitions.Where(sort => sort.DisplayName == "Account Code").FirstOrDefault() != null)
                    {
                        this.SortDefinitions.Remove(this.SortDefinitions.Where(sort => sort.DisplayName == "Account Code").FirstOrDefault());
                    }
                }
                if (this.SideListFilter.Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.Order || this.SideListFilter.Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.All)
                {
                    if (this.SortDefinitions.Where(sort => sort.DisplayName == "Order Date").FirstOrDefault() == null)
                    {
                        // For the Order stage, index 3 puts Order Date after Requisition Date,
                        // which was ensured at index 2. For All, Requisition Date has just been
                        // removed, so index 2 puts Order Date right after Title.
                        this.SortDefinitions.Insert(this.SideListFilter.Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.Order ? 3 : 2, new SortDefinition("Order Date", "OrdOrderDate", "Purchorder", null));
                    }
                }
                else
                {
                    if (this.SortDefinitions.Where(sort => sort.DisplayName == "Order Date").FirstOrDefault() != null)
                    {
                        this.SortDefinitions.Remove(this.SortDefinitions.Where(sort => sort.DisplayName == "Order Date").FirstOrDefault());
                    }
                }
                if (this.SortDefinitions.Where(sort => sort.DisplayName == "Vessel Name").FirstOrDefault() == null)
                {
                    this.SortDefinitions.Add(new SortDefinition("Vessel Name", "WelnerenVesselName",
                        "VesselManagementDetail", null));
                }
                // With no earlier sort, Order Number becomes the default. Otherwise the sort with
                // the same display name is chosen again. If that sort was removed, for example
                // Account Code after switching to the All stage, SelectedSort becomes null.
                if (previousSort == null)
                {
                    this.SortDefinitions.SelectedSort = this.SortDefinitions.Where(sort => sort.DisplayName == "Order Number").FirstOrDefault();
                }
                else
                {
                    this.SortDefinitions.SelectedSort = this.SortDefinitions.Where(sort => sort.DisplayName == previousSort.DisplayName).FirstOrDefault();
                }
                // A selected sort with no direction gets Ascending, so the list always sorts in a
                // definite direction.
                if (this.SortDefinitions.SelectedSort != null && !this.SortDefinitions.SelectedSort.ListSortDirection.HasValue)
                {
                    this.SortDefinitions.SelectedSort.ListSortDirection = ListSortDirection.Ascending;
                }
                // Notifies bindings of the selection, which may have been set to a new instance or
                // to null above.
                RaisePropertyChanged(() => this.SortDefinitions.SelectedSort);
            }
        }
        /// <summary>
        /// Refetches one order and swaps its row for a new wrapper. Nothing happens when no loaded
        /// row matches the given company id and order number.
        /// </summary>
        private async Task OnEntityUpdated(OrderPreview entity)
        {
            // A row with a null Entity is compared as an empty string, so such rows never match a
            // real order and do not throw.
            OrderItemViewModel wrapper = this.FirstOrDefault(x => Equals(x.Entity == null ? "" : x.Entity.AccountingCompanyId, entity.AccountingCompanyId) && Equals(x.Entity == null ? "" : x.Entity.OrderNumber, entity.OrderNumber));
            if (wrapper != null)
            {
                try
                {
                    // Token
                    CancellationToken token = GetCurrentCancellationToken();

                    GetOrdersByAccountingCompanyIdAndOrderNumberRequest request = new GetOrdersByAccountingCompanyIdAndOrderNumberRequest();
                    request.AccountingCompanyId = entity.AccountingCompanyId;
                    request.OrderNumber = entity.OrderNumber;
                    // Data
                    OrderPreview updateValue = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByAccountingCompanyIdAndOrderNumber(request, token);
                    // A null result, meaning the order was not returned, leaves the list
                    // unchanged.
                    if (updateValue != null)
                    {
                        // Create the updated wrapper
                        OrderItemViewModel updatedWrapper = new OrderItemViewModel(updateValue, NavigationContext);

                        // Find the current object to update
                        OrderItemViewModel currentItem = this.FirstOrDefault(order => (order.AccountingCompanyId == updateValue.AccountingCompanyId) && (order.OrderNumber == updateValue.OrderNumber));
                        // The row is looked up again by the keys that came back, because the list
                        // may have changed during the await.
                        if (currentItem != null)
                        {
                            // Update the current entity
                            currentItem.Entity = updateValue;

                            // Replace with update
                            this[this.IndexOf(currentItem)] = updatedWrapper;

                            // Set current selection to the updated one
                            this.SelectedItem = updatedWrapper;

                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    // Ignore
                }
            }
        }
        /// <summary>
        /// Creation is blocked when there is no navigation context or when it holds unsaved
        /// changes.
        /// </summary>
        bool CanCreate()
        {
            return NavigationContext != null && !NavigationContext.IsDirty;
        }

        /// <summary>
        /// Same condition as CanCreate, used as the can-execute predicate of the Service command.
        /// </summary>
        bool CanCreateService()
        {
            return NavigationContext != null && !NavigationContext.IsDirty;
        }

        /// <summary>
        /// Passes the selected order's preview as the starting point, or null when nothing is
        /// selected. The CanCreate check repeats the can-execute condition in case the command is
        /// run directly.
        /// </summary>
        void CreateService()
        {
            if (CanCreate())
            {
                if (SelectedItem != null)
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateService(SelectedItem.Entity);
                }
                else
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateService(null);
                }
            }
        }
        /// <summary>
        /// Repeats the Requisition security key check each time the command's can-execute is
        /// queried, on top of the dirty-context rule.
        /// </summary>
        bool CanCreateRequisition()
        {
            return NavigationContext != null && !NavigationContext.IsDirty && VMService.ModuleService.GetSecurityKey("Purchasing", 
                "89B23262-1D35-4670-8852-B0316D5BBE5D").Permission;
        }

        void Create()
        {
            if (CanCreate())
            {
                if (SelectedItem != null)
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateRequisition(SelectedItem.Entity);
                }
                else
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateRequisition(null);
                }
            }
        }

        /// <summary>
        /// Always navigates with null and performs no dirty-context check.
        /// </summary>
        void CreateNewRequisition()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateNewRequisition(null);
        }

        /// <summary>
        /// Each search option is added only when its key grants permission. The Comparator button
        /// is added only when at least one search option exists and its own key also grants
        /// permission.
        /// </summary>
        MenuItem GetSearchActions()
        {
            MenuItem returnValue = new MenuItem();
            List<MenuItem> searchOptions = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "10334EE3-2C25-4DB7-9452-40103C31D109").Permission)
            {
                searchOptions.Add(new MenuItem("Company Search", "Company Search", "SearchGeometry", new RelayCommand(CompanySearch)));
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "749A2904-8123-4DE9-9A64-A0BBC451A549").Permission)
            {
                searchOptions.Add(new MenuItem("Invoice Search", "Invoice Search", "SearchGeometry", new RelayCommand(InvoiceSearch)));
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "DFC202BA-17C8-43BB-B3C9-062EE20E79B5").Permission)
            {
                searchOptions.Add(new MenuItem("Order Search", "Order Search", "SearchGeometry", new RelayCommand(OrderSearch)));
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "D5CB4BC7-EF15-45DB-83B3-AD4B2E41656E").Permission)
            {
                searchOptions.Add(new MenuItem("Part Search", "Part Search", "SearchGeometry", new RelayCommand(VesselOwnerPartSearch)));
            }

            if (searchOptions.Any())
            {
                returnValue.Items.Add(new MenuItemDropDownButton("Search", "SearchGeometry", searchOptions.ToArray())
                { DisplaySize = DisplaySize.Small });

                if (VMService.ModuleService.GetSecurityKey("Purchasing", "DE138D42-DBF0-4FD8-A0BC-6ED40AB810AD").Permission)
                {
                    returnValue.Items.Add(new MenuItem("Comparator", "Invoice Comparator", "InvoiceComparatorGeometry", new RelayCommand(OpenInvoiceComparator)){ DisplaySize = DisplaySize.Small });
                }
            }  
            return returnValue;
        }

        void OrderSearch()
        {
            VMService.ModuleNavigationService.Common.NavigateOrderSearch(NavigationContext, null);
        }
        void VesselOwnerPartSearch()
        {
            // A blank vessel id is sent as null. The dictionary always contains the VesselId key,
            // even when no row is selected.
            string vesselId = this.SelectedItem != null && !string.IsNullOrWhiteSpace(this.SelectedItem.VesselID) ? this.SelectedItem.VesselID : null;
            Dictionary<string, string> searchTerms = new Dictionary<string, string>() { { "VesselId", vesselId } };
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigationVesselOwnerPartSearch(NavigationContext, searchTerms);
        }

        void OpenInvoiceComparator()
        {
            VMService.ModuleNavigationService.Common.NavigateInvoiceComparator(null);
        }

        void InvoiceSearch()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }
        void CompanySearch()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationCompanySearch();
        }
        void CreateFreightOrder()
        {
            if (CanCreate())
            {
                if (SelectedItem != null)
                {

                    // The new freight order is linked to the selected order's company, order
                    // number and vessel.
                    PurchasingFreightOrderParameter parameter = new PurchasingFreightOrderParameter()
                    {
                        AccountingCompanyId = SelectedItem.AccountingCompanyId,
                        OrderNumber = SelectedItem.OrderNumber,
                        VesselId = SelectedItem.VesselID,
                        VesselName = SelectedItem.VesselName,
                    };
                    // The supplier is filled in only when the selected order is authorised. In
                    // every other status SupplierId stays unset.
                    if (SelectedItem.OrderStatus == PurchaseOrderStatus.OrderAuthorised)
                    {
                        parameter.SupplierId = SelectedItem.Entity != null ? SelectedItem.Entity.SupplierId : null;
                    }
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateFreightOrder(parameter);
                }
                else
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateFreightOrder(null);
                }
            }
        }

        /// <summary>
        /// Sets the flag so that GetMatchingRecordForPreviousSelection re-picks the same order by
        /// id. The full Refresh then re-parses the current Parameter.
        /// </summary>
        private void PurchaseOrderChanged(EntityChangedMessage<OrderPreview> order)
        {
            _diplayPreviousSelection = true;
            Refresh(this.Parameter);
        }


        /// <summary>
        /// Matches loaded rows by the entity's CoyId and OrdOrderNo and updates the first match in
        /// place. base.Refresh runs whether or not a row matched.
        /// </summary>
        private async void PurchaseOrderChanged(EntityChangedMessage<PurchorderEntity> order)
        {
            if (order != null && order.Entity != null && order.Entity is PurchorderEntity)
            {
                // Model
                PurchorderEntity purchaseOrder = order.Entity;

                IEnumerable<OrderItemViewModel> purchaseOrders = this.Where(x => Equals((x.Entity == null ? "" : x.Entity.AccountingCompanyId), purchaseOrder.CoyId) && Equals((x.Entity == null ? "" : x.Entity.OrderNumber), purchaseOrder.OrdOrderNo));
                if (purchaseOrders != null && purchaseOrders.Any())
                {
                    // The row's own Entity carries the same company id and order number as the
                    // message, which OnEntityUpdated needs for its lookup.
                    await OnEntityUpdated(purchaseOrders.FirstOrDefault().Entity);
                }
                base.Refresh();
            }
        }

        /// <summary>
        /// The lookup list is matched on VlkId against the key values of the two marketplace enum
        /// members. When a load is cancelled, the previous list, if there is one, is scanned again
        /// and the text fields are set from it.
        /// </summary>
        public async Task GetMarketPlaceTexts()
        {
            CancellationToken token = this.CreateCurrentCancelationToken();
            try
            {
                _marketPlaceTexts = await VMService.DataService.SSMarineAPI.GetMarketPlaceText(token);
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }

            if (_marketPlaceTexts != null && _marketPlaceTexts.Any())
            {
                var marketPlacePartText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == EnumsHelper.GetKeyValue(MarketPlaceTextEnum.MarketPlaceProductItemName));
                if (marketPlacePartText != null)
                {
                    _marketPlacePartText = marketPlacePartText.VlkDescription;
                }

                var marketPlaceActivatedText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == EnumsHelper.GetKeyValue(MarketPlaceTextEnum.MarketPlaceActivateText));
                if (marketPlaceActivatedText != null)
                {
                    _marketPlaceActivatedText = marketPlaceActivatedText.VlkDescription;
                }
            }
        }
        /// <summary>
        /// Mirrors the setup. It unregisters both messages, detaches and cleans up the filter, and
        /// drops the cached search menu so that a later read would rebuild it. It writes the
        /// _sideListFilter backing field directly, so no change notification is raised, and
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<PurchorderEntity>>(this, PurchaseOrderChanged);
            Messenger.Default.Unregister<EntityChangedMessage<OrderPreview>>(this, PurchaseOrderChanged);
            if(SideListFilter != null)
            {
                this.SideListFilter.UpdateSortAndGroupDefinitions -= RefreshSortAndGroupItems;
                this.SideListFilter.Cleanup();
                this._sideListFilter = null;
            }
            if(_searchActions != null)
            {
                _searchActions.Cleanup();
                _searchActions = null;
            }
            if(_marketPlaceTexts != null)
            {
                _marketPlaceTexts.Clear();
                _marketPlaceTexts = null;
            }
            
            base.Cleanup();
        }


    }
}

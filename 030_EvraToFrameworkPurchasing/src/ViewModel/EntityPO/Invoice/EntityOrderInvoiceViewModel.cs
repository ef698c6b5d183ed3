/*
 * Drives the invoice tab of an entity purchase order preview, whose order is the shared Parameter.
 * Refresh starts GetAllDetailsAsync, which runs six fetches at once: delivery and cost totals, the
 * order's supplier invoices, pending and unmatched comparator invoices, module rights, and the
 * accounting company's base currency. Only after all six finish does it build the cost summary,
 * because that summary reads the delivery detail. Each fetch brackets its service call with
 * AddIsBusy and RemoveIsBusy and swallows cancellation, so a cancelled call leaves its property
 * unchanged or empty. Commands built on demand add, delete, open and download invoices, or
 * navigate to the comparator and accounts payable. Their availability depends on the order's stage
 * and status, the selected invoice and the module rights.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase.Documents;
using EvraTo.Framework.Common.ModuleNavigation.AccountsPayable;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Invoice
{
    /// <summary>
    /// Tab item whose Parameter is the order preview being shown; the base is constructed with the
    /// tab key "INVOICE" and false.
    /// </summary>
    public class EntityOrderInvoiceViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        /// <summary>
        /// Created on demand by CreateProgess and set back to null by CleanupProgess, either when
        /// its ProgressComplete fires or during Cleanup.
        /// </summary>
        ProgressIndicator _progress;

        #region Fields / Properties
        /// <summary>
        /// Supplier details, replaced by GetSupplierInfoAsync only when the supplier lookup returns
        /// a result; Cleanup releases the held view model.
        /// </summary>
        private SupplierViewModel _companyInfo;
        public SupplierViewModel CompanyInfo
        {
            get
            {
                return _companyInfo;
            }
            set
            {
                this.Set(() => CompanyInfo, ref _companyInfo, value);
            }
        }

        /// <summary>
        /// Order-level delivery and invoicing totals from GetInvoiceDeliveryDetailAsync;
        /// GetCostList builds the cost rows from it and CheckSupplierCanChangeOrNot reads the order
        /// currency from it. A null or cancelled fetch leaves the earlier value in place.
        /// </summary>
        private EntityPOInvoiceDeliveryDetailViewModel _invoiceDeliveryDetail;
        public EntityPOInvoiceDeliveryDetailViewModel InvoiceDeliveryDetail
        {
            get
            {
                return _invoiceDeliveryDetail;
            }
            set
            {
                Set(() => InvoiceDeliveryDetail, ref _invoiceDeliveryDetail, value);
            }
        }

        /// <summary>
        /// False until GetModuleRights sees a module named "Invoicing"; NavigateComparator does
        /// nothing while it is false.
        /// </summary>
        private bool _hasInvoicingRights;
        public bool HasInvoicingRights
        {
            get
            {
                return _hasInvoicingRights;
            }
            set
            {
                Set(() => HasInvoicingRights, ref _hasInvoicingRights, value);
            }
        }

        /// <summary>
        /// False until GetModuleRights sees a module named "AccountsPayable"; NavigateAp does
        /// nothing while it is false.
        /// </summary>
        private bool _hasApRights;
        public bool HasApRights
        {
            get
            {
                return _hasApRights;
            }
            set
            {
                Set(() => HasApRights, ref _hasApRights, value);
            }
        }

        /// <summary>
        /// Three summary rows (goods, freight, tax) built in GetCostList after every fetch in
        /// GetAllDetailsAsync has completed.
        /// </summary>
        private List<EntitySummaryCostViewModel> _costList;
        public List<EntitySummaryCostViewModel> CostList
        {
            get
            {
                return _costList;
            }
            set
            {
                Set(() => CostList, ref _costList, value);
            }
        }

        /// <summary>
        /// Supplier invoices for the order, sorted by invoice date; a change of its selected item
        /// re-evaluates the Add and Delete commands.
        /// </summary>
        private SpecialisedObservableCollection<EntityOrderWithSupplierInvoiceViewModel> _orderInvoiceList;
        public SpecialisedObservableCollection<EntityOrderWithSupplierInvoiceViewModel> OrderInvoiceList
        {
            get
            {
                return _orderInvoiceList;
            }
            set
            {
                this.Set(() => OrderInvoiceList, ref _orderInvoiceList, value);
            }
        }

        /// <summary>
        /// Comparator invoices still pending for this order, each wrapped with IsForPending set to
        /// true, which picks the "EicId" navigation key and the pending document type.
        /// </summary>
        private SpecialisedObservableCollection<EntityInvoiceComparatorDerivedViewModel> _comparatorPendingList;
        public SpecialisedObservableCollection<EntityInvoiceComparatorDerivedViewModel> ComparatorPendingList
        {
            get
            {
                return _comparatorPendingList;
            }
            set
            {
                this.Set(() => ComparatorPendingList, ref _comparatorPendingList, value);
            }
        }

        /// <summary>
        /// Comparator invoices not matched for this order, each wrapped with IsForPending set to
        /// false, which picks the "UmiId" navigation key and the unmatched document type.
        /// </summary>
        private SpecialisedObservableCollection<EntityInvoiceComparatorDerivedViewModel> _comparatorUnmatchedList;
        public SpecialisedObservableCollection<EntityInvoiceComparatorDerivedViewModel> ComparatorUnmatchedList
        {
            get
            {
                return _comparatorUnmatchedList;
            }
            set
            {
                this.Set(() => ComparatorUnmatchedList, ref _comparatorUnmatchedList, value);
            }
        }

        /// <summary>
        /// True shows the pending comparator grid and false the unmatched one; Refresh resets it to
        /// true whenever it gets a parameter.
        /// </summary>
        private bool _isComparatorPendingGridVisible;
        public bool IsComparatorPendingGridVisible
        {
            get
            {
                return _isComparatorPendingGridVisible;
            }
            set
            {
                this.Set(() => IsComparatorPendingGridVisible, ref _isComparatorPendingGridVisible, value);
            }
        }

        private string _tax1Description;
        public string Tax1Description
        {
            get
            {
                return _tax1Description;
            }
            set
            {
                Set(() => Tax1Description, ref _tax1Description, value);
            }
        }

        private string _tax2Description;
        public string Tax2Description
        {
            get
            {
                return _tax2Description;
            }
            set
            {
                Set(() => Tax2Description, ref _tax2Description, value);
            }
        }

        private string _tax3Description;
        public string Tax3Description
        {
            get
            {
                return _tax3Description;
            }
            set
            {
                Set(() => Tax3Description, ref _tax3Description, value);
            }
        }

        private string _tax4Description;
        public string Tax4Description
        {
            get
            {
                return _tax4Description;
            }
            set
            {
                Set(() => Tax4Description, ref _tax4Description, value);
            }
        }

        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<MenuItem> _menuActions;

        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<MenuItem> MenuActions
        {
            get { return _menuActions; }
            set { Set(() => MenuActions, ref _menuActions, value); }
        }

        /// <summary>
        /// Set on every NavigateRefresh from the permission of a fixed Purchasing security key.
        /// </summary>
        private bool _isActionForInvoice;

        public bool IsActionForInvoice
        {
            get { return _isActionForInvoice; }
            set { Set(() => IsActionForInvoice, ref _isActionForInvoice, value); }
        }

        /// <summary>
        /// Base currency of the accounting company; it keeps its earlier value when the lookup is
        /// cancelled or returns null.
        /// </summary>
        private string _coyBaseCurrency;
        public string CoyBaseCurrency
        {
            get { return _coyBaseCurrency; }
            set { Set(() => CoyBaseCurrency, ref _coyBaseCurrency, value); }
        }

        private List<MenuItem> _contextMenu;
        public List<MenuItem> ContextMenu
        {
            // Built once on first access; Cleanup clears and nulls the list, so a later access
            // builds a new menu.
            get { return _contextMenu ?? (_contextMenu = InitialiseContextMenu()); }
        }
        #endregion

        #region Command
        private RelayCommand<EntityInvoiceComparatorDerivedViewModel> _downloadInvoiceCommand;
        public RelayCommand<EntityInvoiceComparatorDerivedViewModel> DownloadInvoiceCommand
        {
            get
            {
                // Commands are created on first access and cached; Cleanup nulls the backing
                // fields, so any access afterwards builds a fresh command.
                return _downloadInvoiceCommand ?? (_downloadInvoiceCommand = new RelayCommand<EntityInvoiceComparatorDerivedViewModel>(DownloadComparatorInvoice));
            }
        }

        private RelayCommand<EntityInvoiceComparatorDerivedViewModel> _navigateComparatorCommand;
        public RelayCommand<EntityInvoiceComparatorDerivedViewModel> NavigateComparatorCommand
        {
            get
            {
                return _navigateComparatorCommand ?? (_navigateComparatorCommand = new RelayCommand<EntityInvoiceComparatorDerivedViewModel>(NavigateComparator));
            }
        }

        private RelayCommand<EntityOrderWithSupplierInvoiceViewModel> _navigateApCommand;
        public RelayCommand<EntityOrderWithSupplierInvoiceViewModel> NavigateApCommand
        {
            get
            {
                return _navigateApCommand ?? (_navigateApCommand = new RelayCommand<EntityOrderWithSupplierInvoiceViewModel>(NavigateAp));
            }
        }

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                // Add and Delete take CanExecute delegates whose results depend on Parameter and
                // the selected invoice, so RaiseCommandChanges and Refresh must re-raise them when
                // those change.
                return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));
            }
        }

        private RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));
            }
        }

        private RelayCommand<bool> _comparatorGridSwitchCommand;
        public RelayCommand<bool> ComparatorGridSwitchCommand
        {
            // The bool argument comes straight from the view and is copied into
            // IsComparatorPendingGridVisible.
            get { return _comparatorGridSwitchCommand ?? (_comparatorGridSwitchCommand = new RelayCommand<bool>(ExecuteComparatorGridSwitch)); }
        }

        private RelayCommand<object> _showInvoiceDetailsCommand;
        public RelayCommand<object> ShowInvoiceDetailsCommand
        {
            get { return _showInvoiceDetailsCommand ?? (_showInvoiceDetailsCommand = new RelayCommand<object>(ShowInvoiceDetails)); }
        }

        private RelayCommand<EntityOrderWithSupplierInvoice> _downloadSupplierInvoice;
        public RelayCommand<EntityOrderWithSupplierInvoice> DownloadSupplierInvoice
        {
            get
            {
                // Unlike the other invoice commands, this one takes the raw data contract, not the
                // wrapping view model.
                return _downloadSupplierInvoice ?? (_downloadSupplierInvoice = new RelayCommand<EntityOrderWithSupplierInvoice>(DownloadInvoice));
            }
        }
        #endregion

        public EntityOrderInvoiceViewModel(INavigationContext context) : base(context, "INVOICE", false)
        {
        }

        /// <summary>
        /// With a non-null parameter it resets the grid choice and starts loading without awaiting,
        /// so Refresh returns before any data arrives. Add's CanExecute is re-raised in every case,
        /// including a null parameter, but only if the command already exists.
        /// </summary>
        public override void Refresh(EntityOrderPreviewViewModel parameter)
        {
            if (parameter != null)
            {
                IsComparatorPendingGridVisible = true;
                // Every fetch started by GetAllDetailsAsync receives this single token.
                var currentCancellationToken = GetCurrentCancellationToken();
                var forgetAllDetailsOnOrderViewTask = GetAllDetailsAsync(currentCancellationToken);
            }

            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }
        }

        #region Navigation
        /// <summary>
        /// The tab is visible only while the order's stage equals the Invoice stage; for example,
        /// an order at any other stage hides it. If the parameter is not an order preview or has no
        /// Entity, IsVisible is left as it was. The permission is read before base.NavigateRefresh
        /// runs.
        /// </summary>
        public override void NavigateRefresh(object parameter)
        {
            var entityOrderPreview = parameter as EntityOrderPreviewViewModel;
            if (entityOrderPreview != null && entityOrderPreview.Entity != null)
            {
                var eosId = entityOrderPreview.Entity.EosId;
                IsVisible = eosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Invoice);
            }

            IsActionForInvoice = VMService.ModuleService.GetSecurityKey("Purchasing", "A2F13A70-281B-4D23-A7DA-E579FC67F761").Permission;

            base.NavigateRefresh(parameter);
        }
        #endregion

        #region Get Datas
        /// <summary>
        /// The six fetches are independent and set separate properties, so they run concurrently.
        /// GetCostList must wait for all of them because it reads InvoiceDeliveryDetail. If any
        /// fetch throws something other than OperationCanceledException, WhenAll rethrows and the
        /// cost list is not rebuilt.
        /// </summary>
        private async Task GetAllDetailsAsync(CancellationToken token)
        {
            await Task.WhenAll(
                 GetInvoiceDeliveryDetailAsync(token),
            GetSupplierInvoicesByOrder(token),
            GetComparatorPendingListAsync(token),
            GetModuleRights(token),
            GetAccountingCompanyInfo(token),
            GetComparatorUnmatchedListAsync(token)
                 );
            GetCostList();
        }

        /// <summary>
        /// Fetches the pending comparator invoices for the current company and order. A cancelled
        /// call leaves invoiceList null, which produces an empty collection rather than a null
        /// property, so the grid always has a collection to bind to.
        /// </summary>
        private async Task GetComparatorPendingListAsync(CancellationToken token)
        {
            AddIsBusy();
            List<EntityInvoiceComparatorDetail> invoiceList = null;
            EntityComparatorInvoiceListRequest invoiceListRequest = new EntityComparatorInvoiceListRequest()
            {
                AccountingCompanyId = Parameter.AccountingCompanyId,
                OrderNo = Parameter.OrderNumber
            };
            try
            {
                invoiceList = await VMService.DataService.AccountsServiceCoreAPI.GetEntityInvoiceComparatorList(invoiceListRequest, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (invoiceList != null && invoiceList.Any())
            {
                // Each detail is wrapped with true as the pending flag; the populated collection
                // also receives NavigationContext, while the empty one on the other branch does
                // not.
                ComparatorPendingList = new SpecialisedObservableCollection<EntityInvoiceComparatorDerivedViewModel>(NavigationContext, invoiceList.Select(x => new EntityInvoiceComparatorDerivedViewModel(x, true, NavigationContext)));
            }
            else
            {
                ComparatorPendingList = new SpecialisedObservableCollection<EntityInvoiceComparatorDerivedViewModel>();
            }

        }

        /// <summary>
        /// Same request and empty-result handling as the pending list, but the results are fetched
        /// page by page and wrapped with false as the pending flag.
        /// </summary>
        private async Task GetComparatorUnmatchedListAsync(CancellationToken token)
        {
            AddIsBusy();
            List<EntityInvoiceComparatorDetail> invoiceList = null;
            EntityComparatorInvoiceListRequest invoiceListRequest = new EntityComparatorInvoiceListRequest()
            {
                AccountingCompanyId = Parameter.AccountingCompanyId,
                OrderNo = Parameter.OrderNumber
            };
            try
            {
                // The shared helper is given 750 and a callback; for each PagedRequest it passes
                // in, the callback wraps that request together with the fixed company and order
                // filter into a CorePagedRequest and calls the unmatched-invoice service. The list
                // the helper returns becomes invoiceList.
                invoiceList = await SharedFunctions.GetTotalItemsByPagedServiceAsync(750, (DataServices.Shared.Contracts.PagedRequest pageRequest) => VMService.DataService.AccountsServiceCoreAPI.GetUnmatchedComparatorInvoiceDetails(new CorePagedRequest<EntityComparatorInvoiceListRequest>(pageRequest, invoiceListRequest), token));
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (invoiceList != null && invoiceList.Any())
            {
                ComparatorUnmatchedList = new SpecialisedObservableCollection<EntityInvoiceComparatorDerivedViewModel>(NavigationContext, invoiceList.Select(x => new EntityInvoiceComparatorDerivedViewModel(x, false, NavigationContext)));
            }
            else
            {
                ComparatorUnmatchedList = new SpecialisedObservableCollection<EntityInvoiceComparatorDerivedViewModel>();
            }
        }

        /// <summary>
        /// The request is built inside the try, so reading Parameter is covered by the same finally
        /// that removes the busy marker. A null or cancelled result keeps the previous
        /// InvoiceDeliveryDetail without cleaning it up.
        /// </summary>
        private async Task GetInvoiceDeliveryDetailAsync(CancellationToken token)
        {
            EntityPOInvoiceDeliveryDetail entity = null;
            AddIsBusy();
            try
            {
                GetEntityPOInvoiceDeliveryDetailRequest request = new GetEntityPOInvoiceDeliveryDetailRequest()
                {
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    OrderNumber = Parameter.OrderNumber,
                };
                entity = await VMService.DataService.PurchasingDataserviceAPI.GetEntityPOInvoiceDeliveryDetail(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (entity != null)
            {
                InvoiceDeliveryDetail = new EntityPOInvoiceDeliveryDetailViewModel(entity, NavigationContext);
            }
        }

        /// <summary>
        /// Skips the lookup when the order has no Entity or the supplier id is blank. The busy
        /// marker is still added and removed in that case.
        /// </summary>
        private async Task GetSupplierInfoAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (this.Parameter.Entity != null && !String.IsNullOrWhiteSpace(Parameter.Entity.SupplierId))
                {
                    CompanyInfoDetail request = new CompanyInfoDetail() { CmpId = Parameter.Entity.SupplierId };
                    CompanyInfoDetail supplier = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierDetailById(request, token);
                    if (supplier != null)
                    {
                        CompanyInfo = new SupplierViewModel(supplier, NavigationContext, true, true);
                    }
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

        /// <summary>
        /// Maps the delivery detail onto three rows. For example, the goods row takes OrderAmount,
        /// TotalReceivedGoodsAmount, OutstandingOrderAmount, ProposedGoodsServiceAmount and
        /// TotalInvoicedGoodsAmount, and the freight row takes the matching delivery fields. When
        /// InvoiceDeliveryDetail is null, CostList is left unchanged.
        /// </summary>
        private void GetCostList()
        {
            if (InvoiceDeliveryDetail != null)
            {
                List<EntitySummaryCostViewModel> costList = new List<EntitySummaryCostViewModel>();

                EntitySummaryCostViewModel item1 = new EntitySummaryCostViewModel();
                item1.LabelHeader = "Goods / Service Balance";
                item1.Amount = InvoiceDeliveryDetail.OrderAmount;
                item1.ReceivedAmount = InvoiceDeliveryDetail.TotalReceivedGoodsAmount;
                item1.Outstanding = InvoiceDeliveryDetail.OutstandingOrderAmount;
                item1.Proposed = InvoiceDeliveryDetail.ProposedGoodsServiceAmount;
                item1.InvoicedAmount = InvoiceDeliveryDetail.TotalInvoicedGoodsAmount;
                costList.Add(item1);

                EntitySummaryCostViewModel item2 = new EntitySummaryCostViewModel();
                item2.LabelHeader = "Freight / Delivery Balance";
                item2.Amount = InvoiceDeliveryDetail.DeliveryCost;
                item2.ReceivedAmount = InvoiceDeliveryDetail.TotalReceivedDeliveryAmount;
                item2.Outstanding = InvoiceDeliveryDetail.OutstandingDeliveryCost;
                item2.Proposed = InvoiceDeliveryDetail.ProposedDeliveryAmount;
                item2.InvoicedAmount = InvoiceDeliveryDetail.TotalInvoicedDeliveryAmount;
                costList.Add(item2);

                // The tax row sets only InvoicedAmount; its other amounts keep whatever defaults
                // EntitySummaryCostViewModel gives them.
                EntitySummaryCostViewModel item3 = new EntitySummaryCostViewModel();
                item3.LabelHeader = "Tax Balance";
                item3.InvoicedAmount = InvoiceDeliveryDetail.TotalInvoicedTaxAmount;
                costList.Add(item3);

                CostList = costList;

            }
        }

        /// <summary>
        /// Looks up the accounting company of the current order to get its base currency.
        /// </summary>
        private async Task GetAccountingCompanyInfo(CancellationToken token)
        {
            AddIsBusy();
            AccountingCompanyDetail accountingCompany = null;
            try
            {
                accountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(Parameter.AccountingCompanyId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (accountingCompany != null)
            {
                CoyBaseCurrency = accountingCompany.BaseCurrency;
            }
        }
        #endregion

        #region Command Actions
        private void ExecuteComparatorGridSwitch(bool input)
        {
            IsComparatorPendingGridVisible = input;
        }

        /// <summary>
        /// Starts the currency check without awaiting it, so the caller returns immediately and any
        /// result appears later as navigation.
        /// </summary>
        private void ChangeCurrency()
        {
            var checkOrderCurrencyCanChanged = CheckOrderCurrencyCanChanged();
        }

        /// <summary>
        /// Requires an order with an Entity and non-blank company and order numbers. It swaps in a
        /// new current cancellation token before asking the data service whether the currency may
        /// change. A cancelled call leaves canChangeCurrency false, so no navigation happens.
        /// </summary>
        private async Task CheckOrderCurrencyCanChanged()
        {
            if (Parameter != null && Parameter != null && Parameter.Entity != null && !String.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && !String.IsNullOrWhiteSpace(Parameter.OrderNumber))
            {
                bool canChangeCurrency = false;
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    CheckEntityOrderCurrencyCanChangedRequest request = new CheckEntityOrderCurrencyCanChangedRequest()
                    {
                        AccountingCompanyId = Parameter.AccountingCompanyId,
                        OrderNumber = Parameter.OrderNumber
                    };
                    canChangeCurrency = await VMService.DataService.PurchasingDataserviceAPI.CheckEntityOrderCurrencyCanChanged(request, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                RemoveIsBusy();
                if (canChangeCurrency)
                {
                    VMService.ModuleNavigationService.Purchasing.NavigateChangeEntityOrderCurrency(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, Parameter.Entity.SupplierId, Parameter.EosId);
                }
            }

        }

        /// <summary>
        /// True only at the Invoice stage while the status is neither Revoked nor Closed; for
        /// example, an order at the Invoice stage with status Closed returns false.
        /// </summary>
        private bool CanChangeSupplier()
        {
            return Parameter != null && Parameter.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Invoice) &&
                (Parameter.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Revoked) && Parameter.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Closed));
                
        }

        private void ChangeSupplier()
        {
            var checkSupplierCanChange = CheckSupplierCanChangeOrNot();
        }
        /// <summary>
        /// Follows the same pattern as the currency check: it replaces the current token, asks the
        /// service, and navigates only when the answer is true.
        /// </summary>
        private async Task CheckSupplierCanChangeOrNot()
        {
            bool canChangeSupplier = false;
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                CheckEntitySupplierCanChangeOrNotRequest request = new CheckEntitySupplierCanChangeOrNotRequest()
                {
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    OrderNumber = Parameter.OrderNumber
                };
                canChangeSupplier = await VMService.DataService.PurchasingDataserviceAPI.CheckEntitySupplierCanChangeOrNot(request, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            RemoveIsBusy();
            if (canChangeSupplier)
            {
                // Passes the order currency from the delivery detail, or an empty string when the
                // detail has not loaded or has no currency.
                string orderCurrency = InvoiceDeliveryDetail != null && !String.IsNullOrWhiteSpace(InvoiceDeliveryDetail.CurrencyId) ? InvoiceDeliveryDetail.CurrencyId : "";
                VMService.ModuleNavigationService.Purchasing.NavigateEntityChangeSupplierView(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, orderCurrency);
            }

        }

        /// <summary>
        /// Checks only the status: Closed, Revoked and FORCEREVOKED block adding. No stage check is
        /// made here, unlike CanDelete and CanChangeSupplier.
        /// </summary>
        public bool CanAdd()
        {
            return Parameter != null && (Parameter.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Closed) && Parameter.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Revoked)
                    && Parameter.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.FORCEREVOKED));
        }

        public void Add()
        {
            // Add is public and can be called without going through the command, so CanAdd is
            // checked again here.
            if (CanAdd())
            {
                // Only the company, order number and order status are filled in; the other keys go
                // out as null or false. The keys are plain strings, so a renamed key is not caught
                // by the compiler.
                Dictionary<string, object> navigationParameters = new Dictionary<string, object>()
                    {
                        { "CoyId" , Parameter.AccountingCompanyId },
                        { "OrderNumber" , Parameter.OrderNumber },
                        { "IsFromFinanceModule" , false },
                        { "JournalTypeIsCreditInvoice" , false },
                        { "SuuplierReferenceNumber" , null },
                        { "InvoiceDate" , null },
                        { "DocumentId", null},
                        { "Amount" , null },
                        { "InvoiceVoucher" , null },
                        { "OrderStatusId" , Parameter.PsoId },
                        { "OrderStatus" , Parameter.PsoName },
                    };
                VMService.ModuleNavigationService.Common.NavigateEntityOrderCreateInvoiceManually(NavigationContext, navigationParameters);
            }
        }
        #endregion

        #region Get/Update/Delete Invoice
        /// <summary>
        /// The current list is emptied before the fetch starts, so the grid shows no rows while
        /// loading. If the fetch is cancelled or returns nothing, that emptied collection stays in
        /// place rather than being replaced.
        /// </summary>
        private async Task GetSupplierInvoicesByOrder(CancellationToken cancelToken)
        {
            if (OrderInvoiceList != null)
            {
                OrderInvoiceList.CleanupItems();
                OrderInvoiceList.Clear();
            }
            List<EntityOrderWithSupplierInvoice> ecitItems = null;
            if (Parameter != null)
            {
                AddIsBusy();
                try
                {
                    GetEntitySupplierInvoicesByOrderRequest request = new GetEntitySupplierInvoicesByOrderRequest()
                    {
                        AccountingCompanyId = Parameter.AccountingCompanyId,
                        OrderNumber = Parameter.OrderNumber
                    };
                    ecitItems = await VMService.DataService.PurchasingDataserviceAPI.GetEntitySupplierInvoicesByOrder(request, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (ecitItems != null && ecitItems.Any())
            {
                // Sorts ascending by InvoiceDate, so an invoice dated day 2 is listed before one
                // dated day 5.
                ecitItems = ecitItems.OrderBy(x => x.InvoiceDate).ToList();

                if (OrderInvoiceList != null)
                {
                    // The old collection is cleaned up before being replaced, so its items are not
                    // left alive alongside the new ones.
                    OrderInvoiceList.Cleanup();
                    OrderInvoiceList = null;
                }

                OrderInvoiceList = new SpecialisedObservableCollection<EntityOrderWithSupplierInvoiceViewModel>(ecitItems.Select(x => new EntityOrderWithSupplierInvoiceViewModel(x, NavigationContext)));

                // The handler is attached to each new collection, so selecting an invoice
                // re-evaluates Delete against the collection currently shown.
                OrderInvoiceList.OnSelectedItemChanged += (x) => RaiseCommandChanges();

            }
        }

        /// <summary>
        /// Raises CanExecuteChanged only for commands that already exist; reading the getters on a
        /// null field would create commands nobody is bound to yet.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            if (_deleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Requires the Invoice stage, a status other than Revoked or FORCEREVOKED, and a selected
        /// invoice that reports IsInvoiceDeletable and has an Entity. Closed is not among the
        /// excluded statuses here.
        /// </summary>
        private bool CanDelete()
        {
            return this.Parameter != null && this.Parameter.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Invoice) && this.Parameter.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Revoked)
                && this.Parameter.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.FORCEREVOKED)
                && OrderInvoiceList != null && OrderInvoiceList.SelectedItem != null && OrderInvoiceList.SelectedItem.IsInvoiceDeletable
                && OrderInvoiceList.SelectedItem.Entity != null;
        }

        private void Delete()
        {
            if (CanDelete())
            {
                // Deletion happens only through the confirmation callback, never directly from the
                // command.
                VMService.DialogService.Confirm("Are you sure you want to delete selected invoice?", ConfirmDeleteInvoice);
            }
        }

        /// <summary>
        /// A dismissed dialog gives null and a refusal gives false; both do nothing. The deletion
        /// is started without being awaited.
        /// </summary>
        private void ConfirmDeleteInvoice(bool? confirm)
        {
            if (confirm.HasValue && confirm.Value == true)
            {
                var deleteInvoice = DeleteInvoice();
            }
        }

        /// <summary>
        /// Deletes the selected invoice by its InvoiceHeaderId under a fresh current token. A null
        /// response (for example after cancellation) or a false Result shows no message and sends
        /// nothing.
        /// </summary>
        private async Task DeleteInvoice()
        {
            AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            DataServices.Shared.Contracts.UpdateResponse<bool> deleteInvoiceResponse = null;
            try
            {
                deleteInvoiceResponse = await VMService.DataService.AccountsServiceCoreAPI.DeleteEntityInvoice(OrderInvoiceList.SelectedItem.Entity.InvoiceHeaderId, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (deleteInvoiceResponse != null && deleteInvoiceResponse.Result)
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, "Invoice deleted successfully.");
                // Broadcasts an Update change for the deleted invoice's company and order through
                // the default Messenger. It is tagged with this navigation context's ID, or an
                // empty string when there is no context.
                Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(new EntityOrderPreview() { AccountingCompanyId = OrderInvoiceList.SelectedItem.Entity.CoyId, OrderNumber = OrderInvoiceList.SelectedItem.Entity.OrderNo}, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
        }

        /// <summary>
        /// The parameter arrives as object from the view, so anything other than an invoice view
        /// model, or an invoice without a voucher number, is ignored.
        /// </summary>
        private void ShowInvoiceDetails(object selectedInvoice)
        {
            var invoice = selectedInvoice as EntityOrderWithSupplierInvoiceViewModel;
            if (invoice != null && Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && !String.IsNullOrEmpty(invoice.InvoiceVoucherNumber))
            {
                VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, invoice.InvoiceVoucherNumber, invoice.InvoiceHeaderId);
            }
        }

        private void DownloadInvoice(EntityOrderWithSupplierInvoice selectedDocument)
        {
            // Requires a non-null InvoiceDocumentId before starting the download; the download
            // itself runs without being awaited.
            if (selectedDocument != null && selectedDocument.InvoiceDocumentId != null)
            {
                var getInvoiceDocumentTask = GetInvoiceDocument(selectedDocument);
            }
        }

        /// <summary>
        /// Either the document id or the document entity id is enough to request the file. A blank
        /// result path, including one left blank by cancellation, shows "Document not found."
        /// </summary>
        private async Task GetInvoiceDocument(EntityOrderWithSupplierInvoice selectedDocument)
        {
            if (selectedDocument != null && (!string.IsNullOrWhiteSpace(selectedDocument.InvoiceDocumentId) || !string.IsNullOrWhiteSpace(selectedDocument.InvoiceDocEttId)))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                string path = "";
                try
                {
                    if (!string.IsNullOrWhiteSpace(selectedDocument.InvoiceDocEttId) || !string.IsNullOrWhiteSpace(selectedDocument.InvoiceDocumentId))
                    {
                        path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
                        {
                            EttId = selectedDocument.InvoiceDocEttId,
                            IndId = selectedDocument.InvoiceDocumentId
                        }, null, cancelToken);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (!string.IsNullOrWhiteSpace(path))
                {
                    // Process.Start with a file path hands the file to the shell, which opens it
                    // with its associated application.
                    Process.Start(path);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Document not found.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Document not found.");
            }
        }
        #endregion
        #region Navigate Ap
        /// <summary>
        /// Pending items navigate with "EicId" and unmatched items with "UmiId", always alongside
        /// "CoyId". For example, an unmatched item yields CoyId plus its UmiId.
        /// </summary>
        private void NavigateComparator(EntityInvoiceComparatorDerivedViewModel selectedItem)
        {
            if (HasInvoicingRights && selectedItem != null)
            {
                Dictionary<string, string> navigationParameters = new Dictionary<string, string>()
                    {
                        { "CoyId" , selectedItem.AccountingCompanyId },
                    };
                if (selectedItem.IsForPending)
                {
                    navigationParameters.Add("EicId", selectedItem.EicId);
                }
                else
                {
                    navigationParameters.Add("UmiId", selectedItem.UmiId);
                }
                VMService.ModuleNavigationService.Common.NavigateEntityInvoiceComparator(navigationParameters);
            }
        }

        /// <summary>
        /// A single instance reused across navigations; only its AccountingCompanyId is overwritten
        /// each time.
        /// </summary>
        ManagementVesselDetail _vesselDetails;
        private void NavigateAp(EntityOrderWithSupplierInvoiceViewModel selectedItem)
        {
            if (HasApRights && selectedItem != null)
            {
                // Create if has not been created yet 
                if (_vesselDetails == null)
                {
                    _vesselDetails = new ManagementVesselDetail();
                }
                _vesselDetails.AccountingCompanyId = selectedItem.CoyId;
                // The last argument is true for a negative invoice total; for example, -120.50
                // passes true, while 0 or 75 passes false.
                VMService.ModuleNavigationService.AccountsPayable.CreateEntityPayableAccounts(_vesselDetails, selectedItem.InvoiceVoucherNumber, (selectedItem.InvoiceTotalAmount < 0) ? true : false);
            }
        }

        /// <summary>
        /// The token is not passed to GetModules. Rights depend on exact module-name matches, and a
        /// null module list sets both flags to false.
        /// </summary>
        async Task GetModuleRights(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                HasInvoicingRights = (moduleList != null && moduleList.Any(x => x.ModuleName == "Invoicing"));
                HasApRights = (moduleList != null && moduleList.Any(x => x.ModuleName == "AccountsPayable"));
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #region DownloadDoc

        /// <summary>
        /// Starts the comparator document download without awaiting it; a null selection does
        /// nothing.
        /// </summary>
        private void DownloadComparatorInvoice(EntityInvoiceComparatorDerivedViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                var getDocument = ViewComparatorInvoiceDocument(selectedItem);
            }
        }

        /// <summary>
        /// Uses the comparator's InvoiceDocumentId as EttId, with the document type picked by
        /// IsForPending. When the id is blank, no request is made and no alert is shown.
        /// </summary>
        private async Task ViewComparatorInvoiceDocument(EntityInvoiceComparatorDerivedViewModel selectedItem)
        {
            string documentPath = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                if (!String.IsNullOrWhiteSpace(selectedItem.InvoiceDocumentId))
                {
                    var etxId = selectedItem.IsForPending ? "GLAS00000153" : "GLAS00000176";
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest()
                    {
                        EttId = selectedItem.InvoiceDocumentId,
                        EtxId = etxId,
                    }, null, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!String.IsNullOrWhiteSpace(documentPath))
            {
                // A path is returned but the file is checked before opening; a missing file shows
                // "Document not found."
                if (File.Exists(documentPath))
                {
                    Process.Start(documentPath);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Document not found.");
                }
            }
        }
        #endregion

        /// <summary>
        /// Creates the indicator only once and hooks ProgressComplete so that finishing it runs
        /// CleanupProgess.
        /// </summary>
        private void CreateProgess()
        {
            if (_progress == null)
            {
                _progress = new ProgressIndicator();
                _progress.ProgressComplete += (object sender, EventArgs eventArgs) =>
                {
                    CleanupProgess();
                };
            }
        }
        #endregion

        private void CleanupProgess()
        {
            // Runs synchronously on the application's UI dispatcher, then sets _progress to null
            // so CreateProgess can build a new indicator.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                if (_progress != null)
                {
                    _progress.ProgressComplete -= (object sender, EventArgs eventArgs) =>
                    {
                        CleanupProgess();
                    };
                    _progress = null;
                }
            });
        }

        /// <summary>
        /// Holds a single Delete item bound to DeleteCommand, so the item's enablement follows
        /// CanDelete.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            var result = new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                }
            };
            return result;
        }

        /// <summary>
        /// Cleans up and releases the child view models and collections this tab holds, and nulls
        /// the cached commands, context menu and vessel details. It then clears the progress
        /// indicator before the base class cleans up.
        /// </summary>
        public override void Cleanup()
        {
            if (_companyInfo != null)
            {
                _companyInfo.Cleanup();
                _companyInfo = null;
            }

            if (_invoiceDeliveryDetail != null)
            {
                _invoiceDeliveryDetail.Cleanup();
                _invoiceDeliveryDetail = null;
            }

            if (_costList != null)
            {
                _costList.Clear();
                _costList = null;
            }

            _deleteCommand = null;


            if (_orderInvoiceList != null)
            {
                _orderInvoiceList.Cleanup();
                _orderInvoiceList = null;
            }

            if (_comparatorPendingList != null)
            {
                _comparatorPendingList.Cleanup();
                _comparatorPendingList = null;
            }

            if (_comparatorUnmatchedList != null)
            {
                _comparatorUnmatchedList.Cleanup();
                _comparatorUnmatchedList = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            _addCommand = null;

            _showInvoiceDetailsCommand = null;
            _downloadSupplierInvoice = null;

            _downloadInvoiceCommand = null;
            _navigateApCommand = null;
            _navigateComparatorCommand = null;

            _vesselDetails = null;
            CleanupProgess();
            base.Cleanup();
        }
    }
}

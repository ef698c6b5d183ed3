/*
 * Backs a tab that lists one accounting company's purchase orders for accruals as of an accrual
 * date, keeps a base-currency total and opens invoice or order details. Refresh rebuilds two order
 * collections from AccountingCompanyDetail and _accrualDate and loads the first one. When that
 * load completes, PurchaseOrderListRefreshed either splits the orders into received and
 * non-received lists or keeps them all in one. UpdateTotalAmount recomputes TotalBaseAmount after
 * each load, each selection change and each switch between the received and non-received views,
 * and the constructor's callback receives PurchaseOrderList after each load and selection change.
 * Invoices for a single order are fetched on demand into InvoiceList, with a new cancellation
 * token for each request.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PurchaseOrderAccruals
{
    /// <summary>
    /// Tab view model whose Refresh parameter is only passed on to base.Refresh; the data itself
    /// comes from AccountingCompanyDetail, which must be set before Refresh or the refresh does
    /// nothing beyond resetting the count and view flag.
    /// </summary>
    public class PurchaseOrderAccrualsTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields

        /// <summary>
        /// Callback from the owning code, given PurchaseOrderList after each load and each
        /// selection change; the design-time constructor leaves it null, so every call uses
        /// ?.Invoke.
        /// </summary>
        private Action<EvraTo.Framework.AccountMaintenance.ViewModel.Data.AccrualOrderDetailCollectionViewModel> _onAccrualOrderCollectionChanged;

        /// <summary>
        /// Sum of the received and non-received list counts after a load; Refresh resets it to 0
        /// before loading.
        /// </summary>
        private int _totalOrderCount;

        /// <summary>
        /// Base-currency total of order balances kept by UpdateTotalAmount; which orders count
        /// depends on POReceivedOnly and _orderReceivedEnable.
        /// </summary>
        private decimal _totalBaseAmount = 0;

        private AccountingCompanyDetailViewModel _accountingCompanyDetail;

        /// <summary>
        /// In received-only mode holds just the orders counted as received; otherwise holds every
        /// loaded order.
        /// </summary>
        private AccrualOrderDetailCollectionViewModel _purchaseOrderList;

        /// <summary>
        /// Orders not counted as received; it is filled only in received-only mode.
        /// </summary>
        private AccrualOrderDetailCollectionViewModel _nonRceivedPurchaseOrderList;

        private SpecialisedObservableCollection<AccrualOrderInvoiceDetailViewModel> _invoiceList;

        /// <summary>
        /// True while the received view is shown; in received-only mode it decides whether the
        /// total comes from the selected received orders or from all non-received orders. Refresh
        /// sets it back to true.
        /// </summary>
        private bool _orderReceivedEnable = true;

        /// <summary>
        /// Accrual date given to both order collections and to the invoice request; the collections
        /// read it when Refresh builds them, so a change applies from the next Refresh.
        /// </summary>
        private DateTime _accrualDate;

        private bool _poGoodsReceivedSectionVisible;

        private RelayCommand<AccrualOrderInvoiceDetailViewModel> _navigateInvoiceCommand;

        private RelayCommand _showReceivedOrderCommand;

        private RelayCommand _showNonReceivedOrderCommand;

        private RelayCommand<object> _getInvoiceListCommand;

        private RelayCommand<AccrualOrderDetailViewModel> _navigateOrderCommand;


        #endregion

        #region Properties

        #region DataViewModel

        /// <summary>
        /// These properties use MvvmLight Set, which stores the value and raises PropertyChanged
        /// only when it differs from the current one.
        /// </summary>
        public int TotalOrderCount
        {
            get => _totalOrderCount;
            set => Set(() => TotalOrderCount, ref _totalOrderCount, value);
        }

        public decimal TotalBaseAmount
        {
            get => _totalBaseAmount;
            set => Set(() => TotalBaseAmount, ref _totalBaseAmount, value);
        }

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get => _accountingCompanyDetail;
            set => Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value);
        }

        public AccrualOrderDetailCollectionViewModel PurchaseOrderList
        {
            get => _purchaseOrderList;
            set => Set(() => PurchaseOrderList, ref _purchaseOrderList, value);
        }

        public AccrualOrderDetailCollectionViewModel NonRceivedPurchaseOrderList
        {
            get => _nonRceivedPurchaseOrderList;
            set => Set(() => NonRceivedPurchaseOrderList, ref _nonRceivedPurchaseOrderList, value);
        }

        public SpecialisedObservableCollection<AccrualOrderInvoiceDetailViewModel> InvoiceList
        {
            get => _invoiceList;
            set => Set(() => InvoiceList, ref _invoiceList, value);
        }

        public bool OrderReceivedEnable
        {
            get => _orderReceivedEnable;
            set => Set(() => OrderReceivedEnable, ref _orderReceivedEnable, value);
        }

        #endregion

        public DateTime AccrualDate
        {
            get => _accrualDate;
            set => Set(() => AccrualDate, ref _accrualDate, value);
        }

        public bool PoGoodsReceivedSectionVisible
        {
            get => _poGoodsReceivedSectionVisible;
            set => Set(() => PoGoodsReceivedSectionVisible, ref _poGoodsReceivedSectionVisible, value);
        }

        #region Commands

        /// <summary>
        /// Each command is built on first access and cached; Cleanup nulls the cached fields.
        /// </summary>
        public RelayCommand<AccrualOrderInvoiceDetailViewModel> NavigateInvoiceCommand
            => _navigateInvoiceCommand ?? (_navigateInvoiceCommand = new RelayCommand<AccrualOrderInvoiceDetailViewModel>(ShowInvoiceDetail));

        public RelayCommand ShowReceivedOrderCommand
            => _showReceivedOrderCommand ?? (_showReceivedOrderCommand = new RelayCommand(ShowReceivedOrder));

        public RelayCommand ShowNonReceivedOrderCommand
            => _showNonReceivedOrderCommand ?? (_showNonReceivedOrderCommand = new RelayCommand(ShowNonReceivedOrder));

        public RelayCommand<object> GetInvoiceListCommand
            => _getInvoiceListCommand ?? (_getInvoiceListCommand = new RelayCommand<object>(GetInvoiceList));

        public RelayCommand<AccrualOrderDetailViewModel> NavigateOrderCommand
            => _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<AccrualOrderDetailViewModel>(NavigateOrder));

        #endregion

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PurchaseOrderAccrualsTabViewModel class.
        /// </summary>
        public PurchaseOrderAccrualsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Purchase Order Accruals", true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the PurchaseOrderAccrualsTabViewModel class.
        /// </summary>
        public PurchaseOrderAccrualsTabViewModel(INavigationContext navigationContext, Action<AccrualOrderDetailCollectionViewModel> onAccrualOrderCollectionChanged) : base(navigationContext, "Purchase Order Accruals", true)
        {
            // Stored callback; it may be null, which every invocation tolerates.
            _onAccrualOrderCollectionChanged = onAccrualOrderCollectionChanged;
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Old selections and items are cleared before the collections are replaced, and both
        /// handlers are attached before PurchaseOrderList.Refresh so the completion handler is in
        /// place when loading finishes. With an empty company id the old lists stay cleared and
        /// nothing new is loaded.
        /// </summary>
        public override async void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            TotalOrderCount = 0;

            OrderReceivedEnable = true;

            if (AccountingCompanyDetail != null)
            {
                // Shows the goods-received section only for companies that accrue received orders
                // only.
                PoGoodsReceivedSectionVisible = AccountingCompanyDetail.POReceivedOnly;

                if (PurchaseOrderList != null)
                {
                    ClearPurchaseOrderList();
                }

                if (NonRceivedPurchaseOrderList?.Any() == true)
                {
                    NonRceivedPurchaseOrderList.CleanupSelectedItems();

                    NonRceivedPurchaseOrderList.Clear();
                }

                if (!string.IsNullOrEmpty(AccountingCompanyDetail.AccountingCompanyId))
                {
                    PurchaseOrderList = new AccrualOrderDetailCollectionViewModel(NavigationContext, AccountingCompanyDetail.AccountingCompanyId, _accrualDate, null);

                    // Both collections get the same company and date, but only PurchaseOrderList
                    // is refreshed; the second is filled from it in PurchaseOrderListRefreshed.
                    NonRceivedPurchaseOrderList = new AccrualOrderDetailCollectionViewModel(NavigationContext, AccountingCompanyDetail.AccountingCompanyId, _accrualDate, null);

                    // OnSelectedItemsChanged is assigned and so replaces any earlier handler,
                    // while OnRefreshComplete is added with +=.
                    PurchaseOrderList.OnSelectedItemsChanged = PurchaseOrderListSelectedItemsChanged;

                    PurchaseOrderList.OnRefreshComplete += PurchaseOrderListRefreshed;

                    PurchaseOrderList.Refresh();
                }

                // The base refresh runs only when a company detail is present.
                base.Refresh(parameter);
            }
        }

        protected override void OnUnSelected()
        {
        }

        protected override void OnSelected()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs when PurchaseOrderList finishes loading and redistributes the loaded items between
        /// the two lists.
        /// </summary>
        private void PurchaseOrderListRefreshed()
        {
            if (AccountingCompanyDetail != null && AccountingCompanyDetail.POReceivedOnly)
            {
                // An order counts as received when its status is goods received (partial or
                // complete), invoiced (partial or complete) or delivered, or when it has a
                // supplier-delivered date; an order with any other status but with a delivered
                // date still lands here.
                var receivedOrders = PurchaseOrderList.Where(x =>
                        x.OrderStatus == PurchaseOrderStatus.GoodsReceivedPartial ||
                        x.OrderStatus == PurchaseOrderStatus.GoodsReceivedComplete ||
                        x.OrderStatus == PurchaseOrderStatus.InvoicedPartial ||
                        x.OrderStatus == PurchaseOrderStatus.InvoicedComplete ||
                        x.OrderStatus == PurchaseOrderStatus.Delivered ||
                        x.OrderDateSupplierDelivered.HasValue).Select(y => y).ToList();

                                // The exact complement of the filter above, so each loaded order
                                // ends up in exactly one of the two lists.
                                var nonReceivedOrders = PurchaseOrderList.Where(x =>
                        x.OrderStatus != PurchaseOrderStatus.GoodsReceivedPartial &&
                        x.OrderStatus != PurchaseOrderStatus.GoodsReceivedComplete &&
                        x.OrderStatus != PurchaseOrderStatus.InvoicedPartial &&
                        x.OrderStatus != PurchaseOrderStatus.InvoicedComplete &&
                        x.OrderStatus != PurchaseOrderStatus.Delivered &&
                        !x.OrderDateSupplierDelivered.HasValue)
                            .Select(y => y)
                            .ToList();
                // Both queries were materialized with ToList before this clear; deferred queries
                // over PurchaseOrderList would see an empty list once it is cleared.
                ClearPurchaseOrderList();

                PurchaseOrderList.AddRange(receivedOrders);
                NonRceivedPurchaseOrderList.AddRange(nonReceivedOrders);

                PurchaseOrderList.MarkSelectedItems(PurchaseOrderList);
            }
            else
            {
                // Snapshot taken before clearing for the same reason; clearing and re-adding also
                // runs CleanupSelectedItems on the loaded items.
                var response = PurchaseOrderList.Select(y => y).ToList();

                ClearPurchaseOrderList();

                PurchaseOrderList.AddRange(response);

                PurchaseOrderList.MarkSelectedItems(PurchaseOrderList);
            }

            // The total is recomputed before the callback runs, so the callback sees an up-to-date
            // TotalBaseAmount.
            UpdateTotalAmount();
            _onAccrualOrderCollectionChanged?.Invoke(PurchaseOrderList);
            // Example: 5 received and 3 non-received orders give 8; if either list is null the
            // count is 0.
            TotalOrderCount = PurchaseOrderList != null && NonRceivedPurchaseOrderList != null
                ? PurchaseOrderList.Count + NonRceivedPurchaseOrderList.Count
                : 0;

            // The properties still hold the same instances, so Set would not notify;
            // PropertyChanged is raised explicitly so bindings re-read the refilled lists.
            RaisePropertyChanged(() => PurchaseOrderList);
            RaisePropertyChanged(() => NonRceivedPurchaseOrderList);

        }
        /// <summary>
        /// Three cases: received-only mode with the received view sums the selected received
        /// orders; received-only mode with the non-received view sums every non-received order
        /// regardless of selection; any other company sums the selected orders of
        /// PurchaseOrderList. A null OrderBalanceAmountBaseCurrency counts as 0, so selected
        /// balances of 100, null and 50 give 150; no selection or no list gives zero.
        /// </summary>
        private void UpdateTotalAmount()
        {
            // Calculate Total Amount
            if (AccountingCompanyDetail != null && AccountingCompanyDetail.POReceivedOnly)
            {
                if (OrderReceivedEnable)
                {
                    if (PurchaseOrderList != null && PurchaseOrderList.SelectedItems?.Any() == true)
                    {
                        TotalBaseAmount = PurchaseOrderList.SelectedItems.Select(x => x.OrderBalanceAmountBaseCurrency ?? 0).Sum();
                    }
                    else
                    {
                        TotalBaseAmount = decimal.Zero;
                    }
                }
                else
                {
                    if (NonRceivedPurchaseOrderList != null && NonRceivedPurchaseOrderList.Any())
                    {
                        TotalBaseAmount = NonRceivedPurchaseOrderList.Select(x => x.OrderBalanceAmountBaseCurrency ?? 0).Sum();
                    }
                    else
                    {
                        TotalBaseAmount = decimal.Zero;
                    }
                }
            }
            else
            {
                if (PurchaseOrderList != null && PurchaseOrderList.Any() && PurchaseOrderList.SelectedItems?.Any() == true)
                {
                    TotalBaseAmount = PurchaseOrderList.SelectedItems.Select(x => x.OrderBalanceAmountBaseCurrency ?? 0).Sum();
                }
                else
                {
                    TotalBaseAmount = decimal.Zero;
                }
            }
        }

        /// <summary>
        /// Selection changes update only the total and the callback; TotalOrderCount is left as it
        /// was.
        /// </summary>
        private void PurchaseOrderListSelectedItemsChanged()
        {
            UpdateTotalAmount();

            _onAccrualOrderCollectionChanged?.Invoke(PurchaseOrderList);
        }

        /// <summary>
        /// Clears selection state before the items; nothing happens when the list is null.
        /// </summary>
        private void ClearPurchaseOrderList()
        {
            if (PurchaseOrderList != null)
            {
                PurchaseOrderList.CleanupSelectedItems();

                PurchaseOrderList.Clear();
            }
        }

        /// <summary>
        /// Does nothing without a selected invoice or a company detail; Traffic companies open the
        /// entity invoice dialog, all other types the general invoice dialog, both keyed by company
        /// id, the row's voucher number and its invoice header id.
        /// </summary>
        private void ShowInvoiceDetail(AccrualOrderInvoiceDetailViewModel selectedItem)
        {
            if (selectedItem != null && AccountingCompanyDetail != null)
            {
                if (AccountingCompanyDetail.AccountingCompanyType == AccountingCompanyType.Traffic)
                {
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, AccountingCompanyDetail.AccountingCompanyId, selectedItem.Entity.VoucherNumber, selectedItem.InvoiceHeaderId);
                }
                else
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, AccountingCompanyDetail.AccountingCompanyId, selectedItem.Entity.VoucherNumber, selectedItem.InvoiceHeaderId, true, false, null, false);
                }
            }
        }

        /// <summary>
        /// Switches to the non-received view; only the total is recomputed, neither list is
        /// reloaded.
        /// </summary>
        private void ShowNonReceivedOrder()
        {
            OrderReceivedEnable = false;

            UpdateTotalAmount();
        }

        /// <summary>
        /// Switches back to the received view, again recomputing only the total.
        /// </summary>
        private void ShowReceivedOrder()
        {
            OrderReceivedEnable = true;

            UpdateTotalAmount();
        }

        /// <summary>
        /// The command parameter must be an order number string; a null parameter leaves
        /// InvoiceList untouched, and any other type fails the cast.
        /// </summary>
        private async void GetInvoiceList(object obj)
        {
            var orderNumber = (string)obj;

            if (orderNumber != null && _accrualDate != null && AccountingCompanyDetail != null)
            {
                await GetInvoiceListDetail(orderNumber, _accrualDate, AccountingCompanyDetail.AccountingCompanyId);
            }
        }

        private async Task GetInvoiceListDetail(string orderNumber, DateTime accrualDate, string coyId)
        {
            // InvoiceList is created once and later emptied with Cleanup, so bindings keep the
            // same instance from one order to the next.
            if (InvoiceList == null)
            {
                InvoiceList = new SpecialisedObservableCollection<AccrualOrderInvoiceDetailViewModel>();
            }
            else
            {
                InvoiceList.Cleanup();
            }

            // Replaces the current cancellation token before the request, and the new token is the
            // one passed to the service call.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            List<AccrualOrderInvoiceDetail> result = null;

            // The busy marker is removed in the finally block, so it is cleared whether the call
            // succeeds, fails or is cancelled.
            InvoiceList.AddIsBusy();

            try
            {
                // A cancelled request is swallowed and leaves result null, so nothing is added;
                // any other exception still propagates after the finally block.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetOrderInvoiceList(new GetOrderInvoiceListRequest { AccountingCompanyId = coyId, OrderNumber = orderNumber, AccrualDate = accrualDate }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                InvoiceList.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                InvoiceList.AddRange(result.Select(x => new AccrualOrderInvoiceDetailViewModel(x, NavigationContext)).ToList());
            }
        }

        /// <summary>
        /// Navigates only when the row has an entity with both an order number and a company id;
        /// the navigation task is started without being awaited, so the command returns at once.
        /// </summary>
        private void NavigateOrder(AccrualOrderDetailViewModel purchaseOrder)
        {
            if (purchaseOrder != null)
            {
                if (purchaseOrder.Entity != null && purchaseOrder.Entity.OrderNumber != null && purchaseOrder.Entity.AccountingCompanyId != null)
                {
                    var navigateTask = NavigateSelectedOrder(purchaseOrder);
                }
            }
        }

        /// <summary>
        /// Opens the order in Purchasing only if the module list contains a module named
        /// "Purchasing"; otherwise the request has no effect.
        /// </summary>
        private async Task NavigateSelectedOrder(AccrualOrderDetailViewModel purchaseOrder)
        {
            var moduleList = await VMService.ModuleService.GetModules();

            if (moduleList != null && moduleList.Any(x => x.ModuleName == "Purchasing"))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(purchaseOrder.Entity.OrderNumber, purchaseOrder.Entity.AccountingCompanyId);
            }
        }

        #endregion

        /// <summary>
        /// The list and invoice backing fields are nulled directly, so no PropertyChanged is raised
        /// for them, whereas AccountingCompanyDetail is cleared through its property and does
        /// notify. base.Cleanup runs last, after every owned object has been released.
        /// </summary>
        public override void Cleanup()
        {
            if (_nonRceivedPurchaseOrderList != null)
            {
                // Calls the cleanup on the base view model
                _nonRceivedPurchaseOrderList.Cleanup();

                // Sets the collection to null
                _nonRceivedPurchaseOrderList = null;
            }

            if (_purchaseOrderList != null)
            {
                // Calls the cleanup on the base view model
                _purchaseOrderList.Cleanup();

                // Sets the collection to null
                _purchaseOrderList = null;
            }

            if (_onAccrualOrderCollectionChanged != null)
            {
                _onAccrualOrderCollectionChanged = null;
            }

            if (_invoiceList != null)
            {
                // Calls the cleanup on the base view model
                _invoiceList.Cleanup();

                // Sets the collection to null
                _invoiceList = null;
            }

            if (AccountingCompanyDetail != null)
            {
                // Calls the cleanup on the base view model
                AccountingCompanyDetail.Cleanup();

                AccountingCompanyDetail = null;
            }

            // With the cached commands nulled, reading a command property again would build a new
            // instance.
            _navigateInvoiceCommand = null;
            _showReceivedOrderCommand = null;
            _showNonReceivedOrderCommand = null;
            _getInvoiceListCommand = null;
            _navigateOrderCommand = null;

            base.Cleanup();
        }
    }
}

/*
 * Shows the purchase order accruals of one accounting company at an accrual date, totals their
 * base-currency balances, opens the invoices behind an order and exports the grid to an xlsx file.
 * Refresh builds a request from AccountingCompanyDetail and AccrualDate, replaces both order
 * collections and starts the load; when the load finishes, RefreshComplete splits the orders into
 * received and not-received lists if the company uses received-only accruals, then recomputes the
 * total. The callback passed to the constructor runs after every selection change and every
 * completed load, so its owner can re-query command state. When AccountingCompanyDetail is null,
 * Refresh only resets the lists it already has. Cleanup detaches the selection handler and
 * releases the collections, the company detail and the commands.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.AccountMaintenance.View.Start.AccrualsConsolidated;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Path = System.IO.Path;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccrualsConsolidated
{
    /// <summary>
    /// Tab view model whose refresh parameter is an accounting company preview wrapper; the company
    /// actually queried is taken from AccountingCompanyDetail, not from that parameter.
    /// </summary>
    public class PurchaseOrderAccrualsConsolidatedTabViewModel : TabItemViewModel<Common.Module.ViewModel.Data.AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Accrual date sent in the load request, in every invoice drill-down and printed in the
        /// export header.
        /// </summary>
        private DateTime _accrualDate;
        public DateTime AccrualDate
        {
            get { return _accrualDate; }
            set { Set(() => AccrualDate, ref _accrualDate, value); }
        }

        /// <summary>
        /// All loaded orders until RefreshComplete runs; in received-only mode it then holds just
        /// the received subset.
        /// </summary>
        private PurchaseOrderAccrualsConsolidatedCollection _purchOrdAccrualList;
        public PurchaseOrderAccrualsConsolidatedCollection PurchOrdAccrualList
        {
            get { return _purchOrdAccrualList; }
            set { Set(() => PurchOrdAccrualList, ref _purchOrdAccrualList, value); }
        }

        /// <summary>
        /// Filled only by RefreshComplete in received-only mode; otherwise it stays empty after
        /// each Refresh.
        /// </summary>
        private PurchaseOrderAccrualsConsolidatedCollection _nonRceivedPurchaseOrderList;
        public PurchaseOrderAccrualsConsolidatedCollection NonRceivedPurchaseOrderList
        {
            get { return _nonRceivedPurchaseOrderList; }
            set { Set(() => NonRceivedPurchaseOrderList, ref _nonRceivedPurchaseOrderList, value); }
        }

        /// <summary>
        /// Sum of OrderBalanceAmountBaseCurrency with null balances counted as zero, for example
        /// balances 100, null and 50 give 150.
        /// </summary>
        private decimal _totalBaseAmount;
        public decimal TotalBaseAmount
        {
            get { return _totalBaseAmount; }
            set { Set(() => TotalBaseAmount, ref _totalBaseAmount, value); }
        }

        /// <summary>
        /// Decides whether Refresh loads anything, whether the received split applies, and the
        /// export file name and header; Cleanup cleans it up and drops it.
        /// </summary>
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        /// <summary>
        /// Created on the first invoice drill-down and reused afterwards, being emptied before each
        /// new load.
        /// </summary>
        private SpecialisedObservableCollection<AccrualOrderInvoiceDetailViewModel> _invoiceList;
        public SpecialisedObservableCollection<AccrualOrderInvoiceDetailViewModel> InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }


        /// <summary>
        /// Set asynchronously by CheckAccessRights, so it stays false until the module list arrives
        /// and NavigateOrder does nothing before then.
        /// </summary>
        private bool _isHavePurchOrdModuleRights;
        public bool IsHavePurchOrdModuleRights
        {
            get {  return _isHavePurchOrdModuleRights; }
            set { Set(() => IsHavePurchOrdModuleRights, ref _isHavePurchOrdModuleRights, value); }
        }

        /// <summary>
        /// In received-only mode, chooses whether the total and the export describe the received or
        /// the not-received list; Refresh sets it back to true.
        /// </summary>
        private bool _isOrderReceivedEnable;
        public bool IsOrderReceivedEnable
        {
            get { return _isOrderReceivedEnable; }
            set { Set(() => IsOrderReceivedEnable, ref _isOrderReceivedEnable, value); }
        }

        /// <summary>
        /// Owner callback for re-evaluating commands; called with ?. because Cleanup clears it.
        /// </summary>
        private Action _raiseCommandChanges;

        #region Commands
        /// <summary>
        /// Each command is created on first access of its property and kept in its field.
        /// </summary>
        private RelayCommand<AccrualOrderInvoiceDetailViewModel> _navigateInvoiceCommand;

        public RelayCommand<AccrualOrderInvoiceDetailViewModel> NavigateInvoiceCommand
        {
            get
            {
                return _navigateInvoiceCommand ??
                       (_navigateInvoiceCommand = new RelayCommand<AccrualOrderInvoiceDetailViewModel>(ShowInvoiceDetail));
            }
        }

        /// <summary>
        /// Cleanup nulls this field, so a later access builds a fresh command.
        /// </summary>
        private RelayCommand _showReceivedOrderCommand;
        public RelayCommand ShowReceivedOrderCommand
        {
            get
            {
                return _showReceivedOrderCommand ?? (_showReceivedOrderCommand = new RelayCommand(ShowReceivedOrder));
            }
        }

        private RelayCommand _showNonReceivedOrderCommand;
        public RelayCommand ShowNonReceivedOrderCommand
        {
            get { return _showNonReceivedOrderCommand ?? (_showNonReceivedOrderCommand = new RelayCommand(ShowNonReceivedOrder)); }
        }

        private RelayCommand<PurchOrdAccrualConsolidatedResViewModel> _getInvoiceListCommand;
        public RelayCommand<PurchOrdAccrualConsolidatedResViewModel> GetInvoiceListCommand
        {
            get
            {
                return _getInvoiceListCommand ?? (_getInvoiceListCommand = new RelayCommand<PurchOrdAccrualConsolidatedResViewModel>(GetInvoiceList));
            }
        }
        private RelayCommand<PurchOrdAccrualConsolidatedResViewModel> _navigateOrderCommand;
        public RelayCommand<PurchOrdAccrualConsolidatedResViewModel> NavigateOrderCommand
        {
            get
            {
                return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<PurchOrdAccrualConsolidatedResViewModel>(NavigateOrder));
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// The view passes its grid as the parameter, so the export follows the columns and rows
        /// that grid shows.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));


        #endregion
        /// <summary>
        /// CheckAccessRights is async void and is not awaited, so the constructor returns before
        /// the purchasing rights are known.
        /// </summary>
        public PurchaseOrderAccrualsConsolidatedTabViewModel(INavigationContext navigationContext, Action raiseCommandChg)
            : base(navigationContext, "PURCHASE ORDER ACCRUALS", false)
        {
            _raiseCommandChanges = raiseCommandChg;
            CheckAccessRights();
        }

        public override void Refresh(Common.Module.ViewModel.Data.AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // Every refresh opens on the received view.
            IsOrderReceivedEnable = true;

            // Resets the old collections before new ones replace them below.
            ClearPurchaseOrderList();

            if (AccountingCompanyDetail != null)
            {
                var request = new InvoiceAccrualConsRequest
                {
                                                  CoyId = AccountingCompanyDetail.AccountingCompanyId,
                                                  InvoiceAccrualDate = AccrualDate
                                              };
                // Fresh collections on every refresh; only the main list gets the selection and
                // load-complete handlers, because the not-received list is filled by
                // RefreshComplete.
                NonRceivedPurchaseOrderList = new PurchaseOrderAccrualsConsolidatedCollection(NavigationContext);
                PurchOrdAccrualList = new PurchaseOrderAccrualsConsolidatedCollection(NavigationContext);
                PurchOrdAccrualList.OnSelectedItemsChanged += InvoiceAccrualDetailListSelectedItemsChanged;
                PurchOrdAccrualList.OnRefreshComplete += RefreshComplete;
                // The request must be set before Refresh, which loads asynchronously and reports
                // back through OnRefreshComplete.
                PurchOrdAccrualList.SetInvoiceAccrualRequest(request);
                PurchOrdAccrualList.Refresh();
            }

            // Runs whether or not a company was set.
            base.Refresh(parameter);
        }

        protected override void OnUnSelected() { }

        protected override void OnSelected() { }

        #region Commands 
        /// <summary>
        /// Sums the selected orders of the main list whatever mode is active, and gives zero when
        /// the list is empty or has no selection collection.
        /// </summary>
        private void InvoiceAccrualDetailListSelectedItemsChanged()
        {
            if (PurchOrdAccrualList != null && PurchOrdAccrualList.Any() && PurchOrdAccrualList.SelectedItems != null)
            {
                TotalBaseAmount = PurchOrdAccrualList.SelectedItems
                    .Select(x => x.OrderBalanceAmountBaseCurrency.GetValueOrDefault()).Sum();
            }
            else
            {
                TotalBaseAmount = 0;
            }

            _raiseCommandChanges?.Invoke();
        }

        /// <summary>
        /// Runs after the main list finishes loading. In received-only mode an order counts as
        /// received when its status is approved for closure, closed forfeit, fully closed, fully
        /// invoiced or part invoiced, or when it has a supplier delivered date; the second query is
        /// its exact complement, so each order lands in one list. For example, an order in any
        /// other status with a null delivered date goes to the not-received list.
        /// </summary>
        private void RefreshComplete()
        {
            if (AccountingCompanyDetail != null && AccountingCompanyDetail.POReceivedOnly)
            {
                var filteredPoOrders = (from x in PurchOrdAccrualList
                                        where
                                            x.OrderStatus == PurchaseOrderStatus.ApprovedForClosure
                                            || x.OrderStatus == PurchaseOrderStatus.ClosedForfeit
                                            || x.OrderStatus == PurchaseOrderStatus.FullyClosed
                                            || x.OrderStatus == PurchaseOrderStatus.FullyInvoiced
                                            || x.OrderStatus == PurchaseOrderStatus.PartInvoiced
                                            || x.OrderDateSupplierDelivered != null
                                        select x).ToList();

                var noLongerAvail = (from x in PurchOrdAccrualList
                                     where
                                         x.OrderStatus != PurchaseOrderStatus.ApprovedForClosure
                                         && x.OrderStatus != PurchaseOrderStatus.ClosedForfeit
                                         && x.OrderStatus != PurchaseOrderStatus.FullyClosed
                                         && x.OrderStatus != PurchaseOrderStatus.FullyInvoiced
                                         && x.OrderStatus != PurchaseOrderStatus.PartInvoiced
                                         && x.OrderDateSupplierDelivered == null
                                     select x).ToList();

                // Both partitions were copied out with ToList above, so resetting the collections
                // here does not lose them; this also empties InvoiceList.
                ClearPurchaseOrderList();
                PurchOrdAccrualList.AddRange(filteredPoOrders);
                NonRceivedPurchaseOrderList.AddRange(noLongerAvail);
            }

            // The list contents changed, so the total is recomputed for the current mode.
            UpdateTotalAmount();

            // The collection references are unchanged, so change notifications are raised
            // explicitly to make bindings re-read them.
            RaisePropertyChanged(() => PurchOrdAccrualList);
            RaisePropertyChanged(() => NonRceivedPurchaseOrderList);

            _raiseCommandChanges?.Invoke();
        }

        /// <summary>
        /// Needs AccountingCompanyId on the row, which GetInvoiceListDetail stamps onto each
        /// invoice before wrapping it.
        /// </summary>
        private void ShowInvoiceDetail(AccrualOrderInvoiceDetailViewModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrEmpty(selectedItem.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext,
                    selectedItem.AccountingCompanyId, selectedItem.VoucherNumber,
                    selectedItem.InvoiceHeaderId);
            }
        }

        /// <summary>
        /// Switches to the not-received view; the total is recomputed because UpdateTotalAmount
        /// depends on this flag.
        /// </summary>
        private void ShowNonReceivedOrder()
        {
            IsOrderReceivedEnable = false;
            UpdateTotalAmount();
        }

        /// <summary>
        /// Switches back to the received view and recomputes the total.
        /// </summary>
        private void ShowReceivedOrder()
        {
            IsOrderReceivedEnable = true;
            UpdateTotalAmount();
        }

        /// <summary>
        /// Async void command handler; the date used is the tab's AccrualDate, not a date taken
        /// from the order row.
        /// </summary>
        private async void GetInvoiceList(PurchOrdAccrualConsolidatedResViewModel obj)
        {
            if ((obj != null) && (!string.IsNullOrEmpty(obj.OrderNumber)) && _accrualDate != null && !string.IsNullOrEmpty(obj.AccountingCompanyId))
            {
                await GetInvoiceListDetail(obj.OrderNumber, _accrualDate, obj.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Empties or creates InvoiceList, replaces the cancellation token and loads the invoices
        /// of one order. Cancellation is swallowed, any other failure shows an error alert, and in
        /// both cases result stays null so nothing is added. The busy marker is removed in finally,
        /// whatever the outcome.
        /// </summary>
        private async Task GetInvoiceListDetail(string orderNumber, DateTime accrualDate, string coyId)
        {
            if (InvoiceList == null)
            {
                InvoiceList = new SpecialisedObservableCollection<AccrualOrderInvoiceDetailViewModel>();
            }
            else
            {
                InvoiceList.Cleanup();
            }

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<AccrualOrderInvoiceDetail> result = null;

            InvoiceList.AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetOrderInvoiceList(new GetOrderInvoiceListRequest()
                {
                    AccountingCompanyId = coyId,
                    OrderNumber = orderNumber,
                    AccrualDate = accrualDate
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to load the invoice list.");
            }
            finally
            {
                InvoiceList.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                foreach (var item in result)
                {
                    // The service result is stamped with the company id so ShowInvoiceDetail can
                    // open each invoice.
                    item.AccountingCompanyId = coyId;
                }

                InvoiceList.AddRange((from x in result
                                      select new AccrualOrderInvoiceDetailViewModel(x, NavigationContext)).ToList());
            }
        }

        /// <summary>
        /// Navigates only when purchasing rights were found and the order has both an order number
        /// and a company id.
        /// </summary>
        private void NavigateOrder(PurchOrdAccrualConsolidatedResViewModel purchaseOrder)
        {
            if (IsHavePurchOrdModuleRights && purchaseOrder != null && purchaseOrder != null && purchaseOrder.OrderNumber != null && purchaseOrder.AccountingCompanyId != null)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(purchaseOrder.OrderNumber,
                                                                                    purchaseOrder.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Three cases: received-only mode on the received view sums the selected received orders;
        /// received-only mode on the not-received view sums every order in that list, selected or
        /// not; any other company sums the selected orders of the main list. For example, two
        /// not-received orders with balances 200 and 300 and nothing selected give 500.
        /// </summary>
        private void UpdateTotalAmount()
        {
            if (AccountingCompanyDetail != null && AccountingCompanyDetail.POReceivedOnly)
            {
                if (IsOrderReceivedEnable)
                {
                    if (PurchOrdAccrualList != null && PurchOrdAccrualList.SelectedItems != null && PurchOrdAccrualList.SelectedItems.Any())
                    {
                        TotalBaseAmount = PurchOrdAccrualList.SelectedItems
                            .Select(x => x.OrderBalanceAmountBaseCurrency.GetValueOrDefault()).Sum();
                    }
                    else
                    {
                        TotalBaseAmount = 0;
                    }
                }
                else
                {
                    if (NonRceivedPurchaseOrderList != null && NonRceivedPurchaseOrderList.Any())
                    {
                        TotalBaseAmount = NonRceivedPurchaseOrderList
                           .Select(x => x.OrderBalanceAmountBaseCurrency.GetValueOrDefault()).Sum();
                    }
                    else
                    {
                        TotalBaseAmount = 0;
                    }
                }
            }
            else
            {
                if (PurchOrdAccrualList != null && PurchOrdAccrualList.Any() && PurchOrdAccrualList.SelectedItems != null && PurchOrdAccrualList.SelectedItems.Any())
                {
                    TotalBaseAmount = PurchOrdAccrualList.SelectedItems
                    .Select(x => x.OrderBalanceAmountBaseCurrency.GetValueOrDefault()).Sum();
                }
                else
                {
                    TotalBaseAmount = 0;
                }
            }
        }

        /// <summary>
        /// Each existing collection is reset in place; the references stay, so bound views keep the
        /// same instances.
        /// </summary>
        private void ClearPurchaseOrderList()
        {
            if (PurchOrdAccrualList != null)
            {
                PurchOrdAccrualList.Reset();
            }

            if (NonRceivedPurchaseOrderList != null)
            {
                NonRceivedPurchaseOrderList.Reset();
            }


            if (InvoiceList != null)
            {
                InvoiceList.Reset();
            }
        }

        /// <summary>
        /// Rights are granted when a module named exactly "Purchasing" is present; a null module
        /// list gives false.
        /// </summary>
        private async void CheckAccessRights()
        {
            var moduleList = await VMService.ModuleService.GetModules();

            IsHavePurchOrdModuleRights = moduleList != null && moduleList.Any(x => x.ModuleName == "Purchasing");
        }

        /// <summary>
        /// Async void wrapper so the command can await the export.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            await ExportAsync(gridView);
        }

        /// <summary>
        /// File name and header depend on whether a company is set, on received-only mode and on
        /// the active view. The time part joins hour, minute and second without padding, so 9:05:07
        /// gives "957"; dates use the current culture's short format.
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            var fileName = string.Empty;
            var header = string.Empty;

            if (AccountingCompanyDetail != null)
            {
                if (AccountingCompanyDetail.POReceivedOnly)
                {
                    if (IsOrderReceivedEnable)
                    {
                        fileName = string.Format("Purchase Order Accruals - Received - {0} {1} {2}{3}{4}", AccountingCompanyDetail.AccountingCompanyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                        header = string.Format("Purchase Order Accruals - Received - {0}\n{1} - {2} - {3}", AccrualDate.ToShortDateString(), AccountingCompanyDetail.AccountingCompanyId, AccountingCompanyDetail.VesselName, AccountingCompanyDetail.AccountingCompanyName);
                    }
                    else
                    {
                        fileName = string.Format("Purchase Order Accruals - Not Received - {0} {1} {2}{3}{4}", AccountingCompanyDetail.AccountingCompanyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                        header = string.Format("Purchase Order Accruals - Not Received - {0}\n{1} - {2} - {3}", AccrualDate.ToShortDateString(), AccountingCompanyDetail.AccountingCompanyId, AccountingCompanyDetail.VesselName, AccountingCompanyDetail.AccountingCompanyName);
                    }
                }
                else
                {
                    fileName = string.Format("Purchase Order Accruals - {0} {1} {2}{3}{4}", AccountingCompanyDetail.AccountingCompanyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                    header = string.Format("Purchase Order Accruals - {0}\n{1} - {2} - {3}", AccrualDate.ToShortDateString(), AccountingCompanyDetail.AccountingCompanyId, AccountingCompanyDetail.VesselName, AccountingCompanyDetail.AccountingCompanyName);
                }
            }
            else
            {
                fileName = string.Format("Purchase Order Accruals {0} {1}{2}{3}", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                header = string.Format("Purchase Order Accruals - {0}",
                                               AccrualDate.ToShortDateString());
            }

            var coyDetailsName = $"{AccountingCompanyDetail?.AccountingCompanyId} - {AccountingCompanyDetail?.AccountingCompanyName}";

            var formatProvider = new XlsxFormatProvider();
            var stream = new MemoryStream();
            // Only bound columns are passed, so columns not derived from GridViewBoundColumnBase
            // are left out of the workbook.
            var columns = dataGrid.Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();

            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);

            formatProvider.Export(workbook, stream);
            // Rewinds the stream so the download step reads the workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The identifier is the file name plus the xlsx provider's first supported extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            // The busy indicator spans the document download.
            AddIsBusy();

            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            // An empty or blank path means no file was produced, so no message is shown and
            // nothing is opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.OK, "Data Exported successfully.");
                // Opens the saved workbook with the application the system associates with its
                // extension.
                System.Diagnostics.Process.Start(path);
            }
        }

        #endregion

        /// <summary>
        /// Detaches the selection handler before releasing the main list, cleans up and nulls the
        /// other collections and the company detail, then drops the cached commands and the owner
        /// callback.
        /// </summary>
        public override void Cleanup()
        {
            if (_purchOrdAccrualList != null)
            {
                _purchOrdAccrualList.OnSelectedItemsChanged -= InvoiceAccrualDetailListSelectedItemsChanged;
                _purchOrdAccrualList.Cleanup();
                _purchOrdAccrualList = null;
            }

            if (_nonRceivedPurchaseOrderList != null)
            {
                _nonRceivedPurchaseOrderList.Cleanup();
                _nonRceivedPurchaseOrderList = null;
            }

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            if (_invoiceList != null)
            {
                _invoiceList.Cleanup();
                _invoiceList = null;
            }

            _showReceivedOrderCommand = null;
            _showNonReceivedOrderCommand = null;
            _getInvoiceListCommand = null;
            _navigateOrderCommand = null;
            _raiseCommandChanges = null;
            _exportCommand = null;
        }
    }
}

/*
 * Loads, page by page, the paid crew invoices of one selected payee within a date range, and
 * offers commands to view a row's invoice detail or open its invoice or remittance document. The
 * owner passes the payee in through SelectedPayeeChanged. GetItems, called by the scrolling base
 * class, combines that payee with the company, menu item, dates and fetch flag kept from
 * construction, and wraps each returned record in a row view model. Rows report selection back
 * through OnSelectionChanged, and selection or filter changes re-query the commands' enabled
 * state. Document downloads run as unawaited tasks that share the base class's busy counter and
 * current cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    public class CrewPaymentPayeeDetailCollection : BaseScrollCollection<CrewPaymentRunDetailViewModel>
    {
        private bool _isFetchAccounts;
        private readonly string _coyId;
        private UserMenuItem _menuItem;
        private DateTime _fromDate;
        private DateTime _toDate;
        /// <summary>
        /// Set only by SelectedPayeeChanged; while it is null or has no Crw_Id, GetItems yields an
        /// empty page.
        /// </summary>
        private PaidCrewInvoiceResponseViewModel _selectedPayee;
        private List<MenuItem> _contextMenu;
        public bool _isVisible;
        private string _invoiceCurrency;
        private string _funcCurr;

        public List<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu;
            }
            set
            {
                this.Set(() => this.ContextMenu, ref this._contextMenu, value);
            }
        }

        /// <summary>
        /// True only when the constructor received a null or blank company id.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                this.Set(() => this.IsVisible, ref this._isVisible, value);
            }
        }

        /// <summary>
        /// Copied from the payee's InvoiceCurId when a page loads; it keeps its previous value when
        /// the payee has none.
        /// </summary>
        public string InvoiceCurrency
        {
            get
            {
                return _invoiceCurrency;
            }
            set
            {
                this.Set(() => this.InvoiceCurrency, ref this._invoiceCurrency, value);
            }
        }

        /// <summary>
        /// Taken from the first row of the most recently loaded page, so a page with no rows sets
        /// it to null.
        /// </summary>
        public string FuncCurr
        {
            get
            {
                return _funcCurr;
            }
            set
            {
                this.Set(() => this.FuncCurr, ref this._funcCurr, value);
            }
        }

        private RelayCommand<string> _downloadRemittanceAdviceDocumentCommand;
        /// <summary>
        /// Created on first read; the parameter is the document id, and with no CanExecute the
        /// command can always run.
        /// </summary>
        public RelayCommand<string> DownloadRemittanceAdviceDocumentCommand
        {
            get
            {
                return _downloadRemittanceAdviceDocumentCommand ?? (_downloadRemittanceAdviceDocumentCommand = new RelayCommand<string>(DownloadRemittanceAdviceDocument));
            }
        }

        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        private RelayCommand<CrewPaymentRunDetailViewModel> _downloadInvoiceDocumentCommand;
        /// <summary>
        /// The row to download arrives as the command parameter, not from SelectedItem.
        /// </summary>
        public RelayCommand<CrewPaymentRunDetailViewModel> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<CrewPaymentRunDetailViewModel>(DownloadInvoiceDocument));
            }
        }

        /// <summary>
        /// A non-blank coyId sets IsVisible false and turns filtering on; a null or blank one sets
        /// IsVisible true and leaves IsFilteringEnabled as the base class set it. The dates are
        /// kept as given; their time parts are dropped only when a request is built.
        /// </summary>
        public CrewPaymentPayeeDetailCollection(INavigationContext context, UserMenuItem menuItem, string coyId, bool isFetchAccounts, DateTime fromDate, DateTime toDate)
            : base(context, false)
        {
            _coyId = coyId;
            _menuItem = menuItem;
            _fromDate = fromDate;
            _toDate = toDate;
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                IsVisible = false;
                IsFilteringEnabled = true;
            }
            else
            {
                IsVisible = true;
            }

            AutoPage = true;
            // The single View entry reads DisplayInvoiceDetailCommand, so the command is created
            // here, and the menu and RaiseCommandChanges use that same instance.
            ContextMenu = new List<MenuItem>();
            ContextMenu.Add(new MenuItem()
            {
                Label = "View",
                Command = DisplayInvoiceDetailCommand,
                Icon = "ViewGeometry"
            });
            _isFetchAccounts = isFetchAccounts;
        }

        /// <summary>
        /// Only stores the payee and re-queries command state; no rows are loaded here, so loading
        /// rows for the new payee is left to the base collection.
        /// </summary>
        public void SelectedPayeeChanged(PaidCrewInvoiceResponseViewModel selectedPayee)
        {
            _selectedPayee = selectedPayee;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Each row gets this callback at creation; a user selection clears SelectionBeforeFilter
        /// on the selected filtered rows before command state is re-queried.
        /// </summary>
        private void OnSelectionChanged(CrewPaymentRunDetailViewModel item)
        {
            SetSelectionFilterFlag(false);
            SetSelectedList();
        }


        /// <summary>
        /// Commands are re-queried only when the filtered list exists and has rows.
        /// </summary>
        private void SetSelectedList()
        {
            if (this.FilteredList != null && this.FilteredList.Any())
            {
                RaiseCommandChanges();
            }
        }

        private void SetSelectionFilterFlag(bool flag)
        {
            // ToList takes a snapshot of the selected rows first, and the ForEach then writes the
            // flag onto each of them.
            this.FilteredList.Where(i => i.IsSelected == true).ToList().ForEach(i => i.SelectionBeforeFilter = flag);
        }

        /// <summary>
        /// Rows selected when the filter changes are marked true, the opposite of what
        /// OnSelectionChanged writes.
        /// </summary>
        protected override void OnFilterChanged()
        {
            SetSelectionFilterFlag(true);
            SetSelectedList();
        }

        protected override async Task<ScrollResult<List<CrewPaymentRunDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_selectedPayee != null && _selectedPayee.Crw_Id != null)
            {
                if (_selectedPayee.InvoiceCurId != null)
                {
                    InvoiceCurrency = _selectedPayee.InvoiceCurId;
                }

                PaidInvoicesByCrewRequest filterRequest = new PaidInvoicesByCrewRequest();
                filterRequest.AccountingCompanyId = _coyId;
                filterRequest.MenuItem = _menuItem;
                filterRequest.CrewId = _selectedPayee.Crw_Id;
                filterRequest.CurrencyId = _selectedPayee.InvoiceCurId;
                // Rebuilding from year, month and day drops the time of day, so a value at 17:45
                // is sent as midnight of the same date, with Kind Unspecified.
                filterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
                filterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);
                filterRequest.IsFetchAccounts = _isFetchAccounts;

                var data = await this.VMService.DataService.AccountsServiceCoreAPI.GetCrewPaidInvoicesByCrwIdPaged(new EvraTo.Framework.Common.Model.Common.CorePagedRequest<PaidInvoicesByCrewRequest>(request, filterRequest), token);
                if (data != null && data.Result != null)
                {
                    // vms is a deferred query, so each enumeration runs the projection again: the
                    // FirstOrDefault below and the ToList each build their own view models, and
                    // only the ToList ones are returned.
                    var vms = data.Result.Select(item => new CrewPaymentRunDetailViewModel(this.NavigationContext, item, OnSelectionChanged));
                    // FirstOrDefault gives null on an empty page, and the ?. then keeps FuncCurr
                    // null instead of throwing.
                    FuncCurr = vms.Select(x => x.FunctionalCurrency).FirstOrDefault()?.ToString();
                    return new ScrollResult<List<CrewPaymentRunDetailViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }

            // Also returned when the service answers null or with a null Result.
            return ScrollResult<List<CrewPaymentRunDetailViewModel>>.EmptyResult();
        }

        /// <summary>
        /// With a selection, opens the invoice detail dialog for that row's company, voucher number
        /// and invoice header id, with a permission read from a fixed module security key.
        /// </summary>
        public void ShowInvoiceDetail()
        {

            if (SelectedItem != null)
            {
                var selectedItem = SelectedItem;
                if (selectedItem != null)
                {
                    this.VMService.ModuleNavigationService.AccountsPayable.NavigateCrewInvoiceDetailDialogView(this.NavigationContext, selectedItem.AccountingCompanyId, selectedItem.VoucherNumber, selectedItem.InvoiceHeaderId, this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "FBB6CD97-BFFC-43C0-96A2-D4B659D42EAF").Permission);
                }
            }
        }

        /// <summary>
        /// Gates DisplayInvoiceDetailCommand and so the context menu's View entry.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            return SelectedItem != null;
        }

        private void DownloadInvoiceDocument(CrewPaymentRunDetailViewModel selectedDocument)
        {
            // The task is kept only in a local and not awaited, so the command returns at once.
            Task task = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(CrewPaymentRunDetailViewModel selectedDocument)
        {
            if (selectedDocument != null)
            {
                // Paired with RemoveIsBusy in finally; a null row never raises the counter.
                this.AddIsBusy();
                try
                {
                    // The previous current token is released before a new one is created, so this
                    // download becomes the one the base class tracks.
                    this.ReleaseCurrentCancelationToken();
                    var cancelToken = this.CreateCurrentCancelationToken();
                    string path = string.Empty;

                    path = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        EttId = selectedDocument.DocumentEttId,
                        CoyId = selectedDocument.AccountingCompanyId,
                        InhVoucher = selectedDocument.VoucherNumber
                    }, null, cancelToken);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        // The downloaded file's path is handed to Process.Start to be opened.
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // A cancellation is swallowed by the empty catch above; other exceptions are
                    // not caught here.
                    this.RemoveIsBusy();
                }
            }
        }
        private void DownloadRemittanceAdviceDocument(string documentId)
        {
            // Starts the download the same unawaited way as DownloadInvoiceDocument.
            Task task = GetRemittanceAdviceDocument(documentId);
        }

        private async Task GetRemittanceAdviceDocument(string documentId)
        {
            // A null or empty id returns without touching the busy counter or the token.
            if (!string.IsNullOrEmpty(documentId))
            {
                string path = null;
                this.AddIsBusy();
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();
                var progress = new ProgressIndicator();
                try
                {
                    // Requests the document under a fixed EtxId, using the token just created,
                    // read back through GetCurrentCancellationToken.
                    path = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest
                    {
                        EttId = documentId,
                        EtxId = "GLAS00000020"
                    }, null, this.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // Runs after the busy counter has been lowered; path is still null after a
                // cancellation, so nothing opens.
                if (!string.IsNullOrWhiteSpace(path))
                {
                    Process.Start(path);
                }
            }
        }

        protected override void OnSelectedItemChanged()
        {
            // Command state is re-queried before the base class handles the change.
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Only commands already created are notified; one not yet read queries CanExecute when it
        /// is first bound.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (this._downloadInvoiceDocumentCommand != null)
            {
                _downloadInvoiceDocumentCommand.RaiseCanExecuteChanged();
            }

            if (this._displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Dropping the menu through the property notifies bindings of the null; the payee passed
        /// in by SelectedPayeeChanged also has its own Cleanup called.
        /// </summary>
        public override void Cleanup()
        {
            if (ContextMenu != null)
            {
                ContextMenu.Clear();
                ContextMenu = null;
            }

            if (_selectedPayee != null)
            {
                _selectedPayee.Cleanup();
                _selectedPayee = null;
            }

            // With the fields nulled, a later read of a command property creates a new instance;
            // base.Cleanup runs last.
            _downloadInvoiceDocumentCommand = null;
            _downloadRemittanceAdviceDocumentCommand = null;
            _displayInvoiceDetailCommand = null;
            _menuItem = null;
            base.Cleanup();
        }
    }
}

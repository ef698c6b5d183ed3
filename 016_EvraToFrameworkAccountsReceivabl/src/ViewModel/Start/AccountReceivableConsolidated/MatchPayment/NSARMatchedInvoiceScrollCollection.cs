/*
 * Lists, exports and unmatches the matched AR payment lines for one accounting company in a paged
 * grid. GetItems sends each page request, together with the search entity held in Request, to
 * AccountsServiceCoreAPI. It wraps the returned rows as SalesInvoiceDetailViewModel items and
 * records the total page count for the export check. Selection changes re-evaluate the View and
 * Unmatch commands exposed through the context menu. Unmatching validates the selected lines, asks
 * for confirmation, calls the service and then invokes the refresh callback given by the owner, so
 * the owner decides what reloads after a change.
 */
namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountReceivableConsolidated.MatchPayment
{
    using GalaSoft.MvvmLight.Command;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.Framework.AccountsReceivable.Model;
    using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Resource.Controls;

    public class NSARMatchedInvoiceScrollCollection : BaseScrollCollection<SalesInvoiceDetailViewModel>
    {
        /// <summary>
        /// Callback supplied by the owner and invoked after a successful unmatch; it is null after
        /// Cleanup and for the design-time constructor.
        /// </summary>
        private Action _refresh;
        /// <summary>
        /// Total page count from the last response; it stays 0 until a response arrives, and Export
        /// treats 0 as nothing to wait for.
        /// </summary>
        private int _totalPages;

        /// <summary>
        /// Set by the owning tab; when true, the Unmatch command is disabled.
        /// </summary>
        public bool IsCoyInactive = false;

        private MatchEntityARSearchRequestViewModel _request;
        private string _accountingCompanyType;
        private List<MenuItem> _contextMenu;
        private RelayCommand _searchCommand;
        private RelayCommand _unmatchPaymentCommand;
        private RelayCommand _displayInvoiceDetailCommand;
        private RelayCommand<VGridView> _exportCommand;

        public MatchEntityARSearchRequestViewModel Request { get => _request; set => Set(() => Request, ref _request, value); }

        public string AccountingCompanyType { get => _accountingCompanyType; set => Set(() => AccountingCompanyType, ref _accountingCompanyType, value); }

        public List<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());

        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));

        public RelayCommand UnmatchPaymentCommand => _unmatchPaymentCommand ?? (_unmatchPaymentCommand = new RelayCommand(UnmatchPayment, CanUnmatchPayment));

        public RelayCommand DisplayInvoiceDetailCommand => _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));

        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));

        #region Constructors

        public NSARMatchedInvoiceScrollCollection(INavigationContext context, Action refresh)
                : base(context, false)
        {
            AutoPage = true;

            Request = new MatchEntityARSearchRequestViewModel(NavigationContext, false);

            _refresh = refresh;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Design-time constructor: it creates no Request and no refresh callback, so GetItems
        /// returns empty results.
        /// </summary>
        public NSARMatchedInvoiceScrollCollection()
            : base(Common.Services.Default.NavigationContext.DesignContext(), false)
        { }

        #endregion

        #region Methods

        protected override async Task<ScrollResult<List<SalesInvoiceDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<SalesLedgerInvoiceDetail>> response = null;

            // Without a valid request and a non-blank company id, no call is made and an empty
            // result is returned.
            if (Request != null &&
                Request.Validate() &&
                !string.IsNullOrWhiteSpace(Request.AccountingCompanyId))
            {
                // The JSON round trip copies the paging fields, matched by property name, from the
                // base PagedRequest into the typed CorePagedRequest, which then carries the search
                // entity.
                CorePagedRequest<MatchEntityARSearchRequest> pagedRequest = JsonConvert.DeserializeObject<CorePagedRequest<MatchEntityARSearchRequest>>(JsonConvert.SerializeObject(request));

                pagedRequest.RequestEntity = Request.Entity;

                AddIsBusy();

                // A cancelled fetch is swallowed and leaves response null, so the method falls
                // through to an empty result; the busy counter is released either way.
                try
                {
                    response = await VMService.DataService
                        .AccountsServiceCoreAPI
                        .GetVesARConsMatchedPaymentsPaged(pagedRequest, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    // Recorded even when Result is null, so Export sees the latest page count.
                    _totalPages = response.TotalPages;
                }

                if (response != null && response.Result != null)
                {
                    List<SalesInvoiceDetailViewModel> matchedInvoices = response.Result.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, null, true, true)).ToList();

                    return new ScrollResult<List<SalesInvoiceDetailViewModel>>(matchedInvoices, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }

            return ScrollResult<List<SalesInvoiceDetailViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<SalesInvoiceDetailViewModel> items)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Initialises the context menu.
        /// </summary>
        /// <returns></returns>
        protected virtual List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>()
            {
                new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = new ResourceIcon("ViewGeometry") },
                new MenuItem() { Label = "Unmatch", Command = UnmatchPaymentCommand, Icon = new ResourceIcon("PostInvoiceGeometry"), EllipseSize = 18 },
            };
        }

        private async void Export(VGridView gridView)
        {
            // Export runs only when the collection is not busy and either there are no pages
            // (_totalPages of 0) or at least one item is loaded and every page has arrived. For
            // example, 3 total pages with only 2 loaded shows the wait warning instead.
            if (Items != null && !IsBusy && (_totalPages == 0 || (Items.Any() && IsAllPagesLoaded)))
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = $"Matched Payments - {Request.AccountingCompanyId}";
            string header = $"Matched Payments - {Request.AccountingCompanyId}";

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The workbook is written to memory and the stream is rewound to position 0, so the
            // download service reads it from the start.
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            formatProvider.Export(workbook, stream);

            stream.Seek(0, SeekOrigin.Begin);

            // The identifier serves as the file name, with the provider's first supported
            // extension appended.
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse() { ByteStream = stream, Identifier = fileName + formatProvider.SupportedExtensions.First() };

            // Busy is held only around the download; the workbook is built before it.
            AddIsBusy();

            var path = await VMService.DataService.DocumentService
                     .ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            // A blank path means no file was produced, so nothing is announced or opened;
            // otherwise the file is opened through Process.Start.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, "Data exported successfully.");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Only commands already created are refreshed, since each is built lazily on first access.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }

            if (_unmatchPaymentCommand != null)
            {
                _unmatchPaymentCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanShowInvoiceDetail()
        {
            // The detail view needs exactly one selected row.
            return SelectedItems != null && SelectedItems.Count == 1;
        }

        private void ShowInvoiceDetail()
        {
            if (CanShowInvoiceDetail())
            {
                SalesInvoiceDetailViewModel selectedItem = SelectedItems.FirstOrDefault();

                if (selectedItem != null)
                {
                    // These keys are what the invoice dialog receives; the memo permission is read
                    // from the module security key each time the dialog is opened.
                    Dictionary<string, object> data = new Dictionary<string, object>
                    {
                        { "AccountingCompanyId", Request.AccountingCompanyId },
                        { "VoucherNo", selectedItem.VoucherNumber },
                        { "InvoiceHeaderId", selectedItem.InvoiceHeaderId },
                        { "AllowToCreateOrReplyToMemo", VMService.ModuleService.GetSecurityKey("AccountsReceivable", "CA6A45C9-B5D0-4FB9-93B1-C69B81A2F940").Permission },
                        { "ShowVchat", false }
                    };

                    VMService.ModuleNavigationService.Common.VesselConsolidatedARInvoiceDialog(NavigationContext, data);
                }
            }
        }

        private bool CanUnmatchPayment()
        {
            // Unmatching needs at least two selected lines and a company not flagged inactive.
            return SelectedItems != null && (SelectedItems.Count >= 2) && !IsCoyInactive;
        }

        private void UnmatchPayment()
        {
            if (CanUnmatchPayment())
            {
                List<SalesInvoiceDetailViewModel> selectedItems = SelectedItems.ToList();

                if (selectedItems != null && selectedItems.Any())
                {
                    // The distinct lists let the checks below detect mixed customers or
                    // currencies, and they send each voucher only once even when several selected
                    // lines share it.
                    List<string> customers = selectedItems.Select(x => x.CustomerId).Distinct().ToList();
                    List<string> currencies = selectedItems.Select(x => x.CurrencyID).Distinct().ToList();

                    List<string> vouchers = selectedItems.Select(x => x.VoucherNumber).Distinct().ToList();

                    // The checks run in order and stop at the first failure: one customer, then
                    // one currency, then both amount totals, with nulls counted as 0, must round
                    // to 0.00 at two decimals. Lines of 250.00 and -250.00 pass, while 250.00 and
                    // -249.99 leave 0.01 and are rejected.
                    if (customers != null && customers.Count > 1)
                    {
                        VMService.DialogService.Alert(Messages.CustomerDifferentMessage);
                    }
                    else if (currencies != null && currencies.Count > 1)
                    {
                        VMService.DialogService.Alert(Messages.CurrencyDifferentMessage);
                    }
                    else if (Math.Abs(Math.Round(selectedItems.Sum(x => x.InvoiceAmount.GetValueOrDefault()), 2)) > 0.00m ||
                             Math.Abs(Math.Round(selectedItems.Sum(x => x.FunctionalAmount.GetValueOrDefault()), 2)) > 0.00m)
                    {
                        VMService.DialogService.Alert(Messages.AmountZeroMessage);
                    }
                    else if (vouchers != null && vouchers.Any())
                    {
                        // The service call starts only after an explicit yes, and it is not
                        // awaited.
                        VMService.DialogService.Confirm(Messages.UnmatchInvoiceConfirmMessage, (System.Action<bool?>)((res) => { if (res == true) _ = SaveAsync(Request.AccountingCompanyId, vouchers); }));
                    }
                }
            }
        }

        private async Task SaveAsync(string accountingCompanyId, List<string> vouchers)
        {
            if (!string.IsNullOrWhiteSpace(accountingCompanyId) && vouchers != null && vouchers.Any())
            {
                UpdateResponse<MatchEntityARDetail> response = null;

                // The token of any previous request is released and a fresh one is created, so
                // this call has its own cancellation.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    response = await VMService.DataService.AccountsServiceCoreAPI
                        .UnmatchVesARConsPayments(new MatchEntityARDetail() { AccountingCompanyId = accountingCompanyId, VoucherNumbers = vouchers }, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call leaves response null, so no success message or refresh follows;
                // any non-null response is treated as success.
                if (response != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Message, Messages.UnmatchInvoiceSuccessMessage);

                    if (_refresh != null)
                    {
                        _refresh();
                    }
                }
            }
        }

        private void Search()
        {
            if (_request == null)
            {
                Request = new MatchEntityARSearchRequestViewModel(NavigationContext, false);
            }

            // Reset runs before Refresh so the search starts over with the current Request.
            Reset();
            Refresh();
        }

        public override void Cleanup()
        {
            if (_request != null)
            {
                _request.Cleanup();
                _request = null;
            }

            if (_contextMenu != null)
            {
                // Menu items are cleaned up before the list is dropped; the commands they
                // reference are nulled below, so they are rebuilt if accessed again.
                _contextMenu.ForEach(x => x.Cleanup());
                _contextMenu.Clear();
                _contextMenu = null;
            }

            _refresh = null;

            _searchCommand = null;
            _exportCommand = null;
            _unmatchPaymentCommand = null;
            _displayInvoiceDetailCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}

/*
 * Pages matched payment rows for one accounting company into a scrolling list of sales invoice
 * detail view models, and offers viewing, unmatching and Excel export over the selection. The base
 * collection calls GetItems for each page, and the result depends on Request, which the owning tab
 * fills with the company id before refreshing. Selection changes re-evaluate the View and Unmatch
 * commands, so their enabled state follows how many rows are selected. A successful unmatch
 * invokes RefreshAfterSave so the owner can reload. Cleanup releases the request, the menu and the
 * commands, but the lazy getters rebuild any of them that are accessed afterwards.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Common.Model;
using System.Windows.Interop;
using System.Diagnostics;


namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.MatchPayment
{
    public class EntityARMatchedInvoiceScrollCollection : BaseScrollCollection<SalesInvoiceDetailViewModel>
    {
        #region Public Properties
        /// <summary>
        /// Action to refresh the parent data
        /// </summary>
        public Action RefreshAfterSave;

        #endregion Public Properties

        #region Private Properties

        /// <summary>
        /// The detail page count
        /// </summary>
        private int _totalPages = default;

        /// <summary>
        /// When true, CanUnmatchPayment returns false whatever the selection; the tab copies it
        /// from the previewed company on each Refresh.
        /// </summary>
        public Boolean IsCoyInactive = false;
        #endregion Private Properties

        #region Auto-Properties

        private MatchEntityARSearchRequestViewModel _request;

        /// <summary>
        /// GetItems queries only when this is non-null, validates and has a non-blank
        /// AccountingCompanyId; its Entity is the search payload sent to the service.
        /// </summary>
        public MatchEntityARSearchRequestViewModel Request
        {
            get => _request;
            set => Set(() => Request, ref _request, value);
        }

        private string _accountingCompanyType;

        /// <summary>
        /// Compared with the key of VesselEntityType.Vessel to pick which invoice dialog the View
        /// and row navigation open.
        /// </summary>
        public string AccountingCompanyType
        {
            get => _accountingCompanyType;
            set => Set(() => AccountingCompanyType, ref _accountingCompanyType, value);
        }

        #endregion Auto-Properties

        #region Context Menu

        private List<MenuItem> _contextMenu;

        /// <summary>
        /// Built on first access, so its items bind to the lazily created commands; after Cleanup
        /// nulls it, the next access builds a fresh menu.
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu ?? (_contextMenu = InitialiseContextMenu());
            }
        }

        #endregion Context Menu

        #region Commands

        #region Search

        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        #endregion Search

        #region Unmatch Payment

        private RelayCommand _unmatchPaymentCommand;

        public RelayCommand UnmatchPaymentCommand
        {
            get
            {
                // Enabled state comes from CanUnmatchPayment and is re-queried through
                // RaiseCommandChanges whenever the selection changes.
                return _unmatchPaymentCommand ?? (_unmatchPaymentCommand = new RelayCommand(UnmatchPayment, CanUnmatchPayment));
            }
        }
        #endregion Unmatch Invoice


        #region Display Invoice Detail

        private RelayCommand _displayInvoiceDetailCommand;

        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        #endregion Display Invoice Detail

        #region Navigate Invoice Detail

        private RelayCommand<object> _navigateInvoiceDetailCommand;

        public RelayCommand<object> NavigateInvoiceDetailCommand
        {
            get
            {
                // Acts on the row passed as the parameter rather than on SelectedItems, so it does
                // not depend on there being exactly one selection.
                return _navigateInvoiceDetailCommand ?? (_navigateInvoiceDetailCommand = new RelayCommand<object>(NavigateInvoiceDetail));
            }
        }

        #endregion Navigate Invoice Detail

        #region Export

        private RelayCommand<VGridView> _exportCommand;

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // The grid comes from the view and is the source the workbook is built from, so
                // the export reflects the grid's columns.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        #endregion Export

        #endregion Commands

        #region Constructor

        public EntityARMatchedInvoiceScrollCollection(INavigationContext context) : base(context)
        {
            AutoPage = true;
            // Gives GetItems a request object from the start; it stays empty until the tab sets
            // AccountingCompanyId, so pages come back empty until then.
            Request = new MatchEntityARSearchRequestViewModel(NavigationContext, false);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Design-time constructor: Request is left null, so GetItems always returns an empty
        /// result.
        /// </summary>
        public EntityARMatchedInvoiceScrollCollection() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {

        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Returns an empty result unless the request is usable. For example, a response with
        /// TotalPages 3, PageSize 50 and PageNumber 1 stores 3 in _totalPages and passes those
        /// numbers on, so Export then waits for all three pages to load.
        /// </summary>
        protected override async Task<ScrollResult<List<SalesInvoiceDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<SalesLedgerInvoiceDetail>> response = default;

            if (Request != null && Request.Validate() && !string.IsNullOrWhiteSpace(Request.AccountingCompanyId))
            {
                AddIsBusy();
                try
                {
                    // A cancelled load is swallowed and leaves response null, which falls through
                    // to the empty result below.
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetEntityARMatchedPaymentsPaged(new CorePagedRequest<MatchEntityARSearchRequest>(request, _request.Entity), token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    // Recorded even when Result is null, so Export's page check follows the
                    // server's count.
                    _totalPages = response.TotalPages;
                }

                if (response != null && response.Result != null)
                {
                    // Each ledger row is wrapped in its own view model sharing this collection's
                    // navigation context.
                    var matchedInvoices = response.Result.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, null, true,true)).ToList();
                    return new ScrollResult<List<SalesInvoiceDetailViewModel>>(matchedInvoices, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }
            return ScrollResult<List<SalesInvoiceDetailViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<SalesInvoiceDetailViewModel> items)
        {
            // The context menu and row buttons re-read CanExecute here, since View needs one
            // selected row and Unmatch at least two.
            RaiseCommandChanges();
        }

        protected virtual List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>()
            {
                new MenuItem()
                {
                    Label = "View",
                    Command = DisplayInvoiceDetailCommand,
                    Icon = new ResourceIcon("ViewGeometry")
                },
                new MenuItem()
                {
                    Label = "Unmatch",
                    Command = UnmatchPaymentCommand,
                    Icon = new ResourceIcon("PostInvoiceGeometry"),
                    EllipseSize = 18
                },
            };
        }

        private async void Export(VGridView gridView)
        {
            // Export runs when nothing is loading and either there are no pages or every page is
            // loaded; with _totalPages 0 before any search, an empty grid is exported rather than
            // warned about.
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

        /// <summary>
        /// Builds an xlsx workbook in memory from the grid, hands the stream to the document
        /// download service, and opens the saved file with the shell when a local path comes back.
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            // The company id is appended to both the file name and the sheet header.
            string fileName = "Matched Payments-" + Request.AccountingCompanyId;
            string header = "Matched Payments-" + Request.AccountingCompanyId;
            #region Create File and upload
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream exportStream = new MemoryStream();
            Workbook workBook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            formatProvider.Export(workBook, exportStream);
            // Rewinds after writing so the download service reads the workbook from its first byte
            // rather than from the end of the stream.
            exportStream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse fileRequest = new ShipSureDocumentDownloadResponse
            {
                ByteStream = exportStream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            AddIsBusy();
            var localPath = await VMService.DataService.DocumentService.ProcessDocumentDownload(fileRequest, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            #endregion Create File and upload
            // A blank path shows no message and opens nothing.
            if (!string.IsNullOrWhiteSpace(localPath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                System.Diagnostics.Process.Start(localPath);
            }
        }

        #region Show Invoice Detail

        /// <summary>
        /// Only commands already created are notified; the lazy getters build the others with a
        /// fresh CanExecute on first access.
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
            // True only for exactly one selected row.
            return SelectedItems != null && SelectedItems.Count == 1;
        }

        private void ShowInvoiceDetail()
        {
            // Guarded again because the command can be invoked directly, not only through the
            // enabled menu item.
            if (CanShowInvoiceDetail())
            {
                var selectedItem = SelectedItems.FirstOrDefault();
                if (Request != null && !string.IsNullOrWhiteSpace(Request.AccountingCompanyId) && selectedItem != null)
                {
                    // Vessel-type companies open the entity AR invoice dialog; all other types
                    // open the general invoice dialog with a permission from the module security
                    // key.
                    if (_accountingCompanyType == EnumsHelper.GetKeyValue(VesselEntityType.Vessel))
                    {
                        VMService.ModuleNavigationService.Common.EntityARInvoiceMainDialogView(NavigationContext, Request.AccountingCompanyId, selectedItem.VoucherNumber, selectedItem.InvoiceHeaderId);
                    }
                    else
                    {
                        VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, Request.AccountingCompanyId, selectedItem.VoucherNumber, selectedItem.InvoiceHeaderId, VMService.ModuleService.GetSecurityKey("AccountsReceivable", "CA8CB4F7-9410-4D69-8357-C15D2AF0E8D1").Permission);
                    }
                }
            }
        }
        private void NavigateInvoiceDetail(object selectedItem)
        {
            // A parameter that is not a SalesInvoiceDetailViewModel becomes null and nothing
            // opens.
            SalesInvoiceDetailViewModel item = selectedItem as SalesInvoiceDetailViewModel;
            if (Request != null && !string.IsNullOrWhiteSpace(Request.AccountingCompanyId) && item != null)
            {
                if (_accountingCompanyType == EnumsHelper.GetKeyValue(VesselEntityType.Vessel))
                {
                    VMService.ModuleNavigationService.Common.EntityARInvoiceMainDialogView(NavigationContext, Request.AccountingCompanyId, item.VoucherNumber, item.InvoiceHeaderId);
                }
                else
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, Request.AccountingCompanyId, item.VoucherNumber, item.InvoiceHeaderId, VMService.ModuleService.GetSecurityKey("AccountsReceivable", "CA8CB4F7-9410-4D69-8357-C15D2AF0E8D1").Permission);
                }
            }
        }
        #endregion Show Invoice Detail

        #region Unmatch Invoice
        private bool CanUnmatchPayment()
        {
            // Unmatching needs at least two selected rows and is refused for a company flagged
            // inactive.
            return SelectedItems != null && SelectedItems.Count >= 2 && !IsCoyInactive;
        }
        /// <summary>
        /// Checks run in order: one customer, one currency, then amounts that balance. Example: two
        /// rows with invoice amounts 100 and -100 sum to exactly 0, and functional amounts 85.03
        /// and -85.00 differ by 0.03, within the 0.1 tolerance, so after confirmation their
        /// vouchers are unmatched. Null amounts count as 0.
        /// </summary>
        private void UnmatchPayment()
        {
            if (CanUnmatchPayment())
            {
                var selectedItems = SelectedItems.ToList();
                if (selectedItems != null && selectedItems.Any())
                {
                    var customerId = selectedItems.Select(x => x.CustomerId).Distinct().ToList();
                    var currencyId = selectedItems.Select(x => x.CurrencyID).Distinct().ToList();
                    // Distinct collapses rows that share a voucher number, so each voucher is sent
                    // once.
                    var vouchers = selectedItems.Select(x => x.VoucherNumber).Distinct().ToList();
                    if (customerId != null && customerId.Count > 1)
                    {
                        VMService.DialogService.Alert(Messages.CustomerDifferentMessage);
                    }
                    else if (currencyId != null && currencyId.Count > 1)
                    {
                        VMService.DialogService.Alert(Messages.CurrencyDifferentMessage);
                    }
                    else if (selectedItems.Sum(x => x.InvoiceAmount.GetValueOrDefault()) != 0 || Math.Abs(selectedItems.Sum(x => x.FunctionalAmount.GetValueOrDefault())) > 0.1M)
                    {
                        VMService.DialogService.Alert(Messages.AmountZeroMessage);
                    }
                    else if (vouchers != null && vouchers.Any())
                    {
                        VMService.DialogService.Confirm(Messages.UnmatchInvoiceConfirmMessage, (res) =>
                        {
                            if (res == true)
                            {
                                // SaveAsync is started without awaiting, so the confirm callback
                                // returns at once while the save runs.
                                _ = SaveAsync(Request.AccountingCompanyId, vouchers);
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Cancels any pending operation token before taking a new one; a null response, including
        /// one left by cancellation, shows no success and skips RefreshAfterSave.
        /// </summary>
        private async Task SaveAsync(string accountingCompanyId, List<string> vouchers)
        {
            if (!string.IsNullOrWhiteSpace(accountingCompanyId) && vouchers != null && vouchers.Any())
            {
                UpdateResponse<MatchEntityARDetail> response = default;
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // RefetchAfterSave is false because reloading happens through RefreshAfterSave
                    // on the owner instead.
                    response = await VMService.DataService.AccountsServiceCoreAPI.UnmatchEntityARPayments(new EvraTo.Framework.Common.Model.Finance.UnmatchEntityARPaymentRequesst() { Request = new MatchEntityARDetail() { AccountingCompanyId = accountingCompanyId, VoucherNumbers = vouchers }, RefetchAfterSave = false }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, Messages.UnmatchInvoiceSuccessMessage);
                    if (RefreshAfterSave != null)
                    {
                        RefreshAfterSave();
                    }
                }
            }
        }
        #endregion Unmatch Invoice

        #region Search

        /// <summary>
        /// Recreates Request if it has been cleared, then resets the collection before refreshing
        /// so loading starts again from the first page.
        /// </summary>
        private void Search()
        {
            if (_request == null)
            {
                Request = new MatchEntityARSearchRequestViewModel(NavigationContext, false);
            }

            Reset();
            Refresh();
        }

        #endregion Search

        #endregion Methods

        #region Cleanup

        /// <summary>
        /// Cleans the request and every menu item before dropping references, then nulls the
        /// callback and command fields so the lazy getters would rebuild them, and calls the base
        /// cleanup last.
        /// </summary>
        public override void Cleanup()
        {

            if (_request != null)
            {
                _request.Cleanup();
                _request = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.ForEach(x => x.Cleanup());
                _contextMenu.Clear();
                _contextMenu = null;
            }

            RefreshAfterSave = null;
            _searchCommand = null;
            _exportCommand = null;
            _unmatchPaymentCommand = null;
            _displayInvoiceDetailCommand = null;
            _navigateInvoiceDetailCommand = null;
            base.Cleanup();
        }
        #endregion Cleanup
    }
}

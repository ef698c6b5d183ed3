/*
 * View model for a drill-down screen that lists the transactions behind one account in a
 * running-cost report. Refresh reads navigation parameters, works out the financial-year window
 * and calls FetchTransaction. FetchTransaction picks one of two finance services by report type
 * and fills TransactionsList. Row commands open the purchase order, open the voucher ledger, or
 * collect a voucher's documents into VoucherDocuments for viewing. ExportCommand builds an xlsx
 * workbook from the grid's visible bound columns under the grid's culture, hands it to the
 * document download service and opens the saved file.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.AccountMaintenance.ViewModel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Analysis
{
    public class RCDrillDownAnalysisTransactionViewModel : BaseNavigationViewModel
    {
        #region --Private Members--
        /// <summary>
        /// Holds the thread culture that SetCulture replaced, so RestoreCulture can put it back;
        /// null means nothing was changed.
        /// </summary>
        CultureInfo _cultureToRestore;
        private DateTime? _reportDate;
        private string _accountingCompanyId;
        /// <summary>
        /// Start and end of the financial year that contains _reportDate, derived in Refresh from
        /// the FinancialYearEndDate parameter.
        /// </summary>
        private DateTime? _finYearStartDate;
        private DateTime? _finYearEndDate;
        /// <summary>
        /// Explicit transaction window, used only when IsPOReceivedOnly is set on an RC
        /// analysis-transaction report.
        /// </summary>
        private DateTime _transFromDate;
        private DateTime _transToDate;
        private bool _hasPurchasingRights;
        private ReportDefinitionType? _selectedReportType;
        private string _accountId;
        private SpecialisedObservableCollection<VesselCostAnalysisTransactionResponseViewModel> _transactionsList;
        private SpecialisedObservableCollection<CloudDocumentSearchResponseViewModel> _voucherDocuments;
        private bool _isPOReceivedOnly;
        /// <summary>
        /// Static, so it holds the last grid passed to ExportCommand by any instance of this view
        /// model; SetCulture and CreateWorkbook read it.
        /// </summary>
        private static VGridView _dataGrid;

        private RelayCommand<VesselCostAnalysisTransactionResponseViewModel> _navigateOrderCommand;
        private RelayCommand<VesselCostAnalysisTransactionResponseViewModel> _getVoucherDocumentsCommand;
        private RelayCommand<CloudDocumentSearchResponseViewModel> _viewCommand;
        private RelayCommand<VesselCostAnalysisTransactionResponseViewModel> _navigateVoucherCommand;
        private RelayCommand<VGridView> _exportCommand;

        #endregion

        #region --Public properties--
        /// <summary>
        /// Refresh writes the backing field directly from the module list; FetchTransaction reads
        /// it to turn on order buttons for rows with a PO number.
        /// </summary>
        public bool HasPurchasingRights
        {
            get { return _hasPurchasingRights; }
            set { Set(() => HasPurchasingRights, ref _hasPurchasingRights, value); }
        }

        /// <summary>
        /// Decides which service FetchTransaction calls and which date window it sends.
        /// </summary>
        public ReportDefinitionType? SelectedReportType
        {
            get { return _selectedReportType; }
            set { Set(() => SelectedReportType, ref _selectedReportType, value); }
        }
        public string AccountId
        {
            get { return _accountId; }
            set { Set(() => AccountId, ref _accountId, value); }
        }
        public SpecialisedObservableCollection<VesselCostAnalysisTransactionResponseViewModel> TransactionsList
        {
            get { return _transactionsList; }
            set { Set(() => TransactionsList, ref _transactionsList, value); }
        }
        public SpecialisedObservableCollection<CloudDocumentSearchResponseViewModel> VoucherDocuments
        {
            get { return _voucherDocuments; }
            set { Set(() => VoucherDocuments, ref _voucherDocuments, value); }
        }
        public bool IsPOReceivedOnly
        {
            get { return _isPOReceivedOnly; }
            set { Set(() => IsPOReceivedOnly, ref _isPOReceivedOnly, value); }
        }
        /// <summary>
        /// Each command is created on first access and cached; Cleanup nulls most of the cached
        /// fields, so a later access builds a fresh command.
        /// </summary>
        public RelayCommand<VesselCostAnalysisTransactionResponseViewModel> NavigateOrderCommand { get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<VesselCostAnalysisTransactionResponseViewModel>(ViewOrder)); } }
        public RelayCommand<VesselCostAnalysisTransactionResponseViewModel> GetVoucherDocumentsCommand { get { return _getVoucherDocumentsCommand ?? (_getVoucherDocumentsCommand = new RelayCommand<VesselCostAnalysisTransactionResponseViewModel>(GetDocuments)); } }
        public RelayCommand<CloudDocumentSearchResponseViewModel> ViewCommand { get { return _viewCommand ?? (_viewCommand = new RelayCommand<CloudDocumentSearchResponseViewModel>(ViewDocument)); } }
        public RelayCommand<VesselCostAnalysisTransactionResponseViewModel> NavigateVoucherCommand { get { return _navigateVoucherCommand ?? (_navigateVoucherCommand = new RelayCommand<VesselCostAnalysisTransactionResponseViewModel>(NavigateToVoucher)); } }
        public RelayCommand<VGridView> ExportCommand { get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportTransactions)); } }

        #endregion

        #region Constructor
        /// <summary>
        /// Passes the screen title, tooltip text and icon to the navigation base class.
        /// </summary>
        public RCDrillDownAnalysisTransactionViewModel()
               : base("RC Drill Down - Analysis Transactions", "RC Drill Down - Analysis Transactions", new ResourceIcon("AlternateRateGeometry"))
        { }
        #endregion

        #region --Methods--
        /// <summary>
        /// Navigates only when a row, a company id and a PO number are all present; otherwise the
        /// click does nothing.
        /// </summary>
        private void ViewOrder(VesselCostAnalysisTransactionResponseViewModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(selectedItem.PONumber))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedItem.PONumber, _accountingCompanyId);
            }
        }
        /// <summary>
        /// Starts with an empty list so the grid has a collection to bind before the first fetch
        /// finishes.
        /// </summary>
        protected override void Initialise()
        {
            TransactionsList = new SpecialisedObservableCollection<VesselCostAnalysisTransactionResponseViewModel>();
            base.Initialise();
        }
        /// <summary>
        /// Async void override: first checks module access, then copies whichever navigation
        /// parameters are present into state, then fetches. Keys are read in a fixed order because
        /// the financial-year step uses _reportDate, which must be read first.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            base.AddIsBusy();
            try
            {
                List<Common.Model.SharedAPI.Module> moduleList = await VMService.ModuleService.GetModules();
                // Purchasing rights mean only that a module named "Purchasing" is in the user's
                // module list; a cancelled lookup leaves the previous value.
                _hasPurchasingRights = moduleList != null && moduleList.Any(x => x.ModuleName == "Purchasing");
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            // With no parameter, the previous state and list are kept and only the base refresh
            // runs.
            if (parameter != null)
            {
                Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
                if (parameters.ContainsKey("AccountingCompanyId"))
                {
                    _accountingCompanyId = (string)parameters["AccountingCompanyId"];
                }
                if (parameters.ContainsKey("ReportDefinitionType"))
                {
                    SelectedReportType = (ReportDefinitionType?)parameters["ReportDefinitionType"];
                }
                if (parameters.ContainsKey("AccountId"))
                {
                    AccountId = (string)parameters["AccountId"];
                }
                if (parameters.ContainsKey("ReportDate"))
                {
                    _reportDate = (DateTime?)parameters["ReportDate"];
                }
                if (parameters.ContainsKey("FinancialYearEndDate"))
                {
                    _finYearEndDate = (DateTime?)parameters["FinancialYearEndDate"];
                    if (_finYearEndDate.HasValue && _reportDate.HasValue)
                    {
                        // Whole years between the stored year end and the report date, truncated
                        // toward zero. Example: year end 2020-03-31 and report date 2023-06-15 are
                        // 1171 days apart, 1171 / 365.25 = 3.2, so 3 years are added.
                        int yearsToAdd = (int)((_reportDate.Value - _finYearEndDate.Value).TotalDays / 365.25);
                        _finYearEndDate = _finYearEndDate.Value.AddYears(yearsToAdd);
                        // The year starts the day after the previous year end; in the example the
                        // end becomes 2023-03-31 and the start 2022-04-01.
                        _finYearStartDate = _finYearEndDate.Value.AddYears(-1).AddDays(1);
                        if (_finYearStartDate.HasValue)
                        {
                            // Truncation can leave the window one year off. In the example
                            // 2023-06-15 falls after 2023-03-31, so both dates move on a year to
                            // 2023-04-01 through 2024-03-31, which contains the report date.
                            if (_reportDate.Value < _finYearStartDate.Value)
                            {
                                _finYearStartDate = _finYearStartDate.Value.AddYears(-1);
                                _finYearEndDate = _finYearEndDate.Value.AddYears(-1);
                            }
                            else if (_reportDate.Value > _finYearEndDate.Value)
                            {
                                _finYearStartDate = _finYearStartDate.Value.AddYears(1);
                                _finYearEndDate = _finYearEndDate.Value.AddYears(1);
                            }
                        }
                    }
                }

                if (parameters.ContainsKey("IsPOReceivedOnly"))
                {
                    IsPOReceivedOnly = (bool)parameters["IsPOReceivedOnly"];
                }

                if (parameters.ContainsKey("TransactionFromDate"))
                {
                    _transFromDate = (DateTime)parameters["TransactionFromDate"];
                }

                if (parameters.ContainsKey("TransactionToDate"))
                {
                    _transToDate = (DateTime)parameters["TransactionToDate"];
                }

                // The fetch runs only when parameters were supplied, and it finishes before the
                // base refresh is called.
                await FetchTransaction();
            }
            base.Refresh(parameter);
        }
        /// <summary>
        /// Clears the current list, then calls one service chosen by report type and date state. If
        /// no branch matches, the call is cancelled, or no rows come back, the list stays empty
        /// after the clear.
        /// </summary>
        async Task FetchTransaction()
        {
            if (TransactionsList != null)
            {
                TransactionsList.Cleanup();
            }
            List<VesselCostAnalysisTransactionResponse> result = null;
            // Releases the previous cancellation token before taking the current one for this
            // request.
            base.ReleaseCurrentCancelationToken();
            CancellationToken token = base.GetCurrentCancellationToken();
            base.AddIsBusy();
            try
            {
                // For RC analysis transactions the normal window is the financial-year start to
                // the report date. With PO-received-only it is the explicit transaction range, and
                // the year dates are ignored.
                if (SelectedReportType == ReportDefinitionType.RCAnaylysisTransaction)
                {
                    if (!_isPOReceivedOnly && _finYearStartDate.HasValue && _reportDate.HasValue)
                    {
                        result = await VMService.DataService.SSFinanceAPI.GetVesselCostAnalysisTransactions(new VesselCostAnalysisTransactionRequest
                        {
                            CoyId = _accountingCompanyId,
                            AccId = AccountId,
                            FromDate = _finYearStartDate,
                            ToDate = _reportDate
                        }, token);
                    }
                    else if (_isPOReceivedOnly)
                    {
                        result = await VMService.DataService.SSFinanceAPI.GetVesselCostAnalysisTransactions(new VesselCostAnalysisTransactionRequest
                        {
                            CoyId = _accountingCompanyId,
                            AccId = AccountId,
                            FromDate = _transFromDate,
                            ToDate = _transToDate
                        }, token);
                    }
                }
                else if (SelectedReportType == ReportDefinitionType.RCDrillDown && _reportDate.HasValue)
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetRCDrillDownAnalysisTransactionsForClient(new OperatingCostBarChartRequest()
                    {
                        CoyId = _accountingCompanyId,
                        AccountId = AccountId,
                        FromDate = new DateTime(_reportDate.Value.Year, 1, 1),
                        ToDate = _reportDate.Value
                    }, token);
                }

            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // Replaces the collection instead of adding to it, so the grid rebinds to a new
                // list that carries the navigation context.
                TransactionsList = new SpecialisedObservableCollection<VesselCostAnalysisTransactionResponseViewModel>(
                base.NavigationContext,
                    result.Select(x => new VesselCostAnalysisTransactionResponseViewModel(x, base.NavigationContext)).ToList());

                if (_hasPurchasingRights)
                {
                    // Rows with a null PO number keep their default order-button state.
                    TransactionsList.Where(item => item.PONumber != null).ToList().ForEach(item => { item.IsOrderButton = true; });
                }
            }


        }
        /// <summary>
        /// Chooses the viewer from the document's upload status. A cloud document with an
        /// identifier opens through the document view model. Anything else is treated as an invoice
        /// document id and goes to GetInvoiceDocument, which does nothing for an empty id.
        /// </summary>
        private void ViewDocument(CloudDocumentSearchResponseViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                base.AddIsBusy();
                if (!string.IsNullOrWhiteSpace(selectedItem.CloudDocumentIdentifier) && selectedItem.CloudUploadStatus == CloudUploadStatus.Document)
                {
                    Task.WhenAll(selectedItem.ViewFileUsingSolmeLixDocumentServiceAPI());
                }
                else
                {
                    Task.WhenAll(GetInvoiceDocument(selectedItem.CloudDocumentIdentifier));
                }
                base.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Downloads an invoice document by id and opens the returned local path with the system's
        /// default handler; an empty id, a blank path or a cancellation opens nothing.
        /// </summary>
        public async Task GetInvoiceDocument(string invoiceDocumentId)
        {
            if (!string.IsNullOrEmpty(invoiceDocumentId))
            {
                try
                {
                    base.ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = base.CreateCurrentCancelationToken();
                    string path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest() { IndId = invoiceDocumentId }, null, cancelToken);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException) { }
            }
        }
        /// <summary>
        /// Async void command handler. A row's own document ids take priority over a voucher
        /// search, and an ETT id beats a plain DocumentId. Only one entry is added. If the row has
        /// no ids and a DocumentCount of zero, VoucherDocuments keeps whatever it held before.
        /// </summary>
        private async void GetDocuments(VesselCostAnalysisTransactionResponseViewModel selectedItem)
        {
            if (selectedItem != null)
            {

                if (!string.IsNullOrEmpty(selectedItem.DocumentEttId) || !string.IsNullOrEmpty(selectedItem.DocumentId))
                {
                    if (VoucherDocuments == null)
                    {
                        VoucherDocuments = new SpecialisedObservableCollection<CloudDocumentSearchResponseViewModel>();
                    }
                    else
                    {
                        VoucherDocuments.Cleanup();
                    }
                    if (!string.IsNullOrEmpty(selectedItem.DocumentEttId))
                    {
                        // The ETT id is added as a cloud document with a fixed category, so
                        // ViewDocument opens it through the cloud viewer.
                        VoucherDocuments.Add(new CloudDocumentSearchResponseViewModel(new CloudDocumentSearchResponse()
                        {
                            CloudDocumentIdentifier = selectedItem.DocumentEttId,
                            DocumentCateogoryId = "SYST00000001",
                            CloudUploadStatus = CloudUploadStatus.Document
                        }, base.NavigationContext));
                    }
                    else if (!string.IsNullOrEmpty(selectedItem.DocumentId))
                    {
                        // A plain DocumentId is marked as an invoice or credit document, so
                        // ViewDocument downloads it through GetInvoiceDocument.
                        VoucherDocuments.Add(new CloudDocumentSearchResponseViewModel(new CloudDocumentSearchResponse()
                        {
                            CloudDocumentIdentifier = selectedItem.DocumentId,
                            CloudUploadStatus = CloudUploadStatus.InvoiceOrCreditDocument
                        }, base.NavigationContext));
                    }
                }
                else if (selectedItem.DocumentCount > 0)
                {
                    await GetVoucherDocuments(_accountingCompanyId, selectedItem.Voucher);
                }
            }
        }
        /// <summary>
        /// Looks up invoice documents stored against the voucher number and company. Busy state is
        /// shown on the VoucherDocuments collection rather than the whole screen, and null is
        /// returned if the call is cancelled.
        /// </summary>
        private async Task<List<InvoiceDocumentResponse>> GetDocumentsForOldSystemVocuher(string coyId, string voucherNo)
        {
            base.ReleaseCurrentCancelationToken();
            CancellationToken token = base.CreateCurrentCancelationToken();
            List<InvoiceDocumentResponse> result = null;
            try
            {
                if (VoucherDocuments != null)
                {
                    VoucherDocuments.AddIsBusy();
                }
                result = await VMService.DataService.AccountsServiceCoreAPI.GetInvDocByCoyIdAndVoucherNo(new GetInvDocByCoyIdAndVoucherNoRequest()
                {
                    AccountingCompanyId = coyId,
                    VoucherNo = voucherNo
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                if (VoucherDocuments != null)
                {
                    VoucherDocuments.RemoveIsBusy();
                }
            }
            return result;
        }
        /// <summary>
        /// Searches purchase-invoice cloud documents whose matched identifiers include the voucher
        /// number, filtered on the company-id field. The view model service is resolved through the
        /// service locator instead of VMService.
        /// </summary>
        private async Task<List<CloudDocumentSearchResponse>> GetCloudDocumentList(string coyId, string voucherNo, CancellationToken token)
        {
            return await ServiceLocator.Current.GetInstance<IViewModelService>()
                          .DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(
                              new CloudDocumentSearchRequest()
                              {
                                  MatchedIdentifiers = new List<string>() { voucherNo },
                                  DocumentCategories = new List<DocumentCategory>() { DocumentCategory.PurchaseInvoice },
                                  Status = CloudUploadStatus.Document,
                                  FieldInfo = new EvraTo.DataServices.Shared.Contracts.Common.FieldInfo(CloudDocumentFieldIndex.CoyId),
                                  FieldValue = coyId
                              }, token);
        }
        /// <summary>
        /// Gathers a voucher's documents from two sources in turn: the cloud search first, then the
        /// invoice-document lookup. Both are merged into one list, with cloud results ahead of the
        /// invoice entries.
        /// </summary>
        public async Task GetVoucherDocuments(string coyId, string voucherNo)
        {
            // The collection is cleared before either lookup, so the panel shows nothing until
            // both calls return.
            if (VoucherDocuments == null)
            {
                VoucherDocuments = new SpecialisedObservableCollection<CloudDocumentSearchResponseViewModel>();
            }
            else
            {
                VoucherDocuments.Cleanup();
            }

            List<CloudDocumentSearchResponse> documents = new List<CloudDocumentSearchResponse>();
            CancellationToken token = base.CreateCurrentCancelationToken();
            List<CloudDocumentSearchResponse> result = null;

            try
            {
                if (VoucherDocuments != null)
                {
                    VoucherDocuments.AddIsBusy();
                }
                result = await GetCloudDocumentList(coyId, voucherNo, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                if (VoucherDocuments != null)
                {
                    VoucherDocuments.RemoveIsBusy();
                }
            }

            // This lookup releases and replaces the cancellation token created above, so it runs
            // with its own token.
            List<InvoiceDocumentResponse> invDocuments = await GetDocumentsForOldSystemVocuher(coyId, voucherNo);

            if (result != null && result.Any())
            {
                documents.AddRange(result);
            }

            if (invDocuments != null && invDocuments.Any())
            {
                foreach (InvoiceDocumentResponse doc in invDocuments)
                {
                    // Invoice entries carry only the company and the document id; their upload
                    // status is not set here, and ViewDocument routes them by that status.
                    documents.Add(new CloudDocumentSearchResponse()
                    {
                        CoyId = doc.AccountingCompanyId,
                        CloudDocumentIdentifier = doc.InvoiceDocumentId
                    });
                }
            }

            if (documents != null && documents.Any())
            {
                VoucherDocuments.AddRange(documents.Select(x => new CloudDocumentSearchResponseViewModel(x, base.NavigationContext)));

            }
        }

        /// <summary>
        /// Opens the vessel account ledger for the row's voucher and type. The second argument
        /// joins voucher number and company id into one string.
        /// </summary>
        private void NavigateToVoucher(VesselCostAnalysisTransactionResponseViewModel selectedVoucher)
        {
            Dictionary<string, object> queryParams = new Dictionary<string, object>();
            queryParams.Add("voucherId", selectedVoucher.Voucher);
            queryParams.Add("accountingCompanyId", _accountingCompanyId);
            queryParams.Add("voucherType", selectedVoucher.Type);
            VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(queryParams, selectedVoucher.Voucher + _accountingCompanyId);
        }

        /// <summary>
        /// Async void command handler. Export runs only when there are rows; the grid is stored in
        /// the static field because the export helpers read it from there.
        /// </summary>
        private async void ExportTransactions(VGridView grid)
        {
            if (TransactionsList != null && TransactionsList.Any())
            {
                _dataGrid = grid;
                await ExportTransactionListAsync();
            }
        }
        /// <summary>
        /// The culture is switched before the file name and workbook are built, so the name's date
        /// and the cells' date strings follow the grid's language. It is restored after the
        /// download service returns.
        /// </summary>
        private async Task ExportTransactionListAsync()
        {
            string fileName = string.Empty;
            SetCulture();
            // Example name: "Transaction Export-C1_A1-<short date>", to which the provider's first
            // supported extension is appended.
            fileName = string.Format("Transaction Export-{0}_{1}-{2}", _accountingCompanyId, AccountId, DateTime.Now.ToShortDateString());
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after Export has written it, so the download service reads the
            // workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            base.AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            base.RemoveIsBusy();
            RestoreCulture();
            // A success alert and opening the file happen only when the download service returns a
            // path.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Running cost transaction data exported successfully.");
                Process.Start(path);
            }
        }
        /// <summary>
        /// Switches the thread culture only when the grid respects its localization language and
        /// that culture differs by name from the current one; only then is the old culture saved.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureToSet = null;
                cultureToSet = _dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureToSet.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureToSet;
                }
            }
        }

        /// <summary>
        /// Restores only when SetCulture saved a culture, and clears the field so a second call
        /// does nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }
        /// <summary>
        /// Exports the grid's bound columns in display order. Group-descriptor count sets column
        /// widths, the header row is written only when the grid shows column headers, and data rows
        /// follow the header.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet sheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;
            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            // Assumes at least two bound columns whenever any exist, since it reads index 1 before
            // removing index 0.
            if (columns != null && columns.Any())
            {
                // Add condition Purchase column should be hidden if POreceivedCheckbox is false
                if (!columns[1].IsVisible)
                {
                    columns.Remove(columns[1]);
                }
                // Removed the abbreviation of Account Name
                columns.Remove(columns[0]);
            }
            // The width helper's result replaces the sheet reference; SetFormatForColumn then sets
            // widths again for every exported column.
            sheet = SpreadsheetHelper.SetWidthOfColumns(sheet, grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(sheet, columns);
            int startRowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, sheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }
            this.AddDataRows(workbook, sheet, startRowIndex, 0, grid.Items, columns);
            return workbook;

        }
        /// <summary>
        /// Sets Arial at 10 pt with wrapping on every exported column and picks its width from the
        /// header text. Hidden grid columns stay in the sheet but are hidden. Grid text alignment
        /// maps to left or right, and any other value becomes centred.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily font = new ThemableFontFamily(new FontFamily("Arial"));
            for (int colIndex = 0; colIndex < columns.Count; colIndex++)
            {
                worksheet.Columns[colIndex].SetFontFamily(font);
                worksheet.Columns[colIndex].SetIsWrapped(true);
                worksheet.Columns[colIndex].SetFontSize(PointToPixelConverter(10));

                // Header text is checked in order, so a header containing both "Order" and "Type"
                // gets the 500 width.
                if (columns[colIndex].Header.ToString().Contains("Order"))
                {
                    worksheet.Columns[colIndex].SetWidth(new ColumnWidth(500.0, false));
                }
                else if (columns[colIndex].Header.ToString().Contains("Type") || columns[colIndex].Header.ToString().Contains("Currency"))
                {
                    worksheet.Columns[colIndex].SetWidth(new ColumnWidth(70.0, false));
                }
                else
                {
                    worksheet.Columns[colIndex].SetWidth(new ColumnWidth(130.0, false));
                }
                worksheet.Columns[colIndex].SetHidden(!columns[colIndex].IsVisible);
                switch (columns[colIndex].TextAlignment)
                {
                    case TextAlignment.Left:
                        worksheet.Columns[colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                        break;
                    case TextAlignment.Right:
                        worksheet.Columns[colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        break;
                    default:
                        worksheet.Columns[colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        break;
                }
            }
        }
        /// <summary>
        /// The group-descriptor argument is overwritten with zero, so headers always start at
        /// column 0. Header text is written to row 2, below the title that AddDataRows merges
        /// across rows 0 and 1.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int currentColumnOffset = numberOfGroupDescriptors;

            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);
            for (int colIndex = 0; colIndex < columns.Count; colIndex++)
            {
                // TextBlock headers export their Text; other non-null headers export ToString, and
                // a null header leaves the cell empty but still styled.
                if (columns[colIndex].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, currentColumnOffset + colIndex].SetValue((columns[colIndex].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    if (columns[colIndex].Header != null)
                    {
                        worksheet.Cells[2, currentColumnOffset + colIndex].SetValue(columns[colIndex].Header.ToString());
                    }
                }
                worksheet.Cells[2, currentColumnOffset + colIndex].SetStyleName("GridHeaderRowStyle");
            }
        }
        /// <summary>
        /// Writes a bold title merged over rows 0–1, then one row per grid item. With startRowIndex
        /// 1 the first item lands in row 3, right under the header row 2.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Add heading
            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);
            // Assumes at least one column; the merge spans from column 0 to the last exported
            // column.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue($"RUNNING COST TRANSACTIONS - {_accountingCompanyId}_{AccountId}");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill sharedFill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(sharedFill);
            // Row heights are set for three rows beyond the item count, to cover the title and
            // header rows. Row 2, the header row, gets 30 pt and every other row 20 pt; cells are
            // written only for indexes below the item count.
            for (int rowIndex = 0; rowIndex < items.Count + 3; rowIndex++)
            {
                if (rowIndex == 2)
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));

                }
                else
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }
                if (rowIndex >= items.Count)
                {
                    continue;
                }
                for (int colIndex = 0; colIndex < columns.Count; colIndex++)
                {
                    // Each item goes two rows below its index plus the start offset: item 0 with a
                    // header goes to row 1 + 0 + 2 = 3.
                    int insertRowIndex = startRowIndex + rowIndex + 2;
                    int insertColumnIndex = startColumnIndex + colIndex;
                    object valueForItem = columns[colIndex].GetValueForItem(items[rowIndex]);
                    if (valueForItem != null && (valueForItem is DateTime))
                    {
                        // Dates are exported as short date text in the current thread culture,
                        // which SetCulture may have set to the grid's language.
                        valueForItem = ((DateTime)valueForItem).Date.ToShortDateString();
                    }

                    if (valueForItem != null && valueForItem is decimal)
                    {
                        double val = 0;
                        // Decimals are rounded to two places through their string form and stored
                        // as numbers with a thousands format, so 1234.567 shows as 1,234.57.
                        val = System.Math.Round(Convert.ToDouble(valueForItem.ToString()), 2);
                        worksheet.Cells[insertRowIndex, insertColumnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[insertRowIndex, insertColumnIndex].SetValue(val);
                    }
                    else
                    {
                        string reg = "";
                        worksheet.Cells[insertRowIndex, insertColumnIndex].SetValue((valueForItem != null) ? Regex.Replace(valueForItem.ToString(), reg, "", RegexOptions.Compiled) : null);
                    }
                    worksheet.Cells[insertRowIndex, insertColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
        /// <summary>
        /// A point is 1/72 inch and a pixel at 96 DPI is 1/96 inch, so pixels = points / 0.75; for
        /// example 10 pt becomes about 13.33 px.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return (point / 0.75);
        }
        #endregion

        /// <summary>
        /// Disposes both collections and clears their fields and the cached commands before the
        /// base cleanup runs; a later command access builds new commands.
        /// </summary>
        public override void Cleanup()
        {
            if (_transactionsList != null)
            {
                _transactionsList.Cleanup();
                _transactionsList = null;
            }
            if (_voucherDocuments != null)
            {
                _voucherDocuments.Cleanup();
                _voucherDocuments = null;
            }
            _getVoucherDocumentsCommand = null;
            _navigateVoucherCommand = null;
            _viewCommand = null;
            _navigateOrderCommand = null;
            base.Cleanup();
        }
    }
}

/*
 * Drives a screen that lists matched payments for one accounting company over a date range and
 * lets the user unmatch them, export the list, and open related orders, invoice details and
 * invoice documents. Refresh loads the companies the user is assigned to, picks the first one,
 * resets the range to the current month up to today and runs a search. Choosing a company also
 * fetches that company's base currency into FunctionalCurrency. Each search builds a new
 * EntitySelectForPaymentCollection and, once it has refreshed, gives every row a filter date taken
 * from its supplier, invoice number and currency group. Server calls share a current cancellation
 * token through the Create, Get and ReleaseCurrentCancelationToken calls, and Cleanup drops the
 * collections and cached commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.EntityMatchedPayments
{
    public class EntityMatchedPaymentsViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// One wrapper per additional-column enum value, built in Refresh with all of them
        /// unselected; its SelectedItemCount and the two visibility flags below are kept in step by
        /// SetSelectedColumnsNumber.
        /// </summary>
        private SpecialisedObservableCollection<Data.AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;

        /// <summary>
        /// Replaced with a new instance on every search, so bindings and command checks must read
        /// it through InvoiceList rather than hold on to an old reference.
        /// </summary>
        private Data.EntitySelectForPaymentCollection _invoiceList;

        private bool _isAccountVisible;

        private bool _isEnteredByVisible;

        private List<Lookup> _accountingCompanyList;

        private string _seletedAccCompanyId;

        private DateTime? _fromDate;

        private DateTime? _toDate;

        /// <summary>
        /// End-of-day copy of ToDate, kept in step by the ToDate setter.
        /// </summary>
        private DateTime? _selectableToDate;

        /// <summary>
        /// Base currency of the selected company, or null when the company lookup returned nothing
        /// or was cancelled.
        /// </summary>
        private string _functionalCurrency;

        private RelayCommand _searchCommand;

        private RelayCommand _clearSearchCommand;

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;

        private RelayCommand<Data.AvailableForPostingWrapper> _orderDetailCommand;

        private RelayCommand _unmatchPaymentsCommand;

        private RelayCommand<VGridView> _exportCommand;

        private RelayCommand<VGridView> _clearFilterCommand;

        private RelayCommand<Data.AvailableForPostingWrapper> _downloadInvoiceDocumentCommand;

        private RelayCommand _displayInvoiceDetailCommand;

        #endregion Private Members

        #region Public Properties

        public SpecialisedObservableCollection<Data.AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        public Data.EntitySelectForPaymentCollection InvoiceList
        {
            get
            {
                return _invoiceList;
            }

            set
            {
                Set(() => InvoiceList, ref _invoiceList, value);
            }
        }

        public bool IsAccountVisible
        {
            get
            {
                return _isAccountVisible;
            }

            set
            {
                Set(() => IsAccountVisible, ref _isAccountVisible, value);
            }
        }

        public bool IsEnteredByVisible
        {
            get
            {
                return _isEnteredByVisible;
            }

            set
            {
                Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value);
            }
        }

        public List<Lookup> AccountingCompanyList
        {
            get
            {
                return _accountingCompanyList;
            }
            set
            {
                Set(() => AccountingCompanyList, ref _accountingCompanyList, value);
            }
        }

        public string SeletedAccCompanyId
        {
            get
            {
                return _seletedAccCompanyId;
            }
            set
            {
                // Set returns true only when the value actually changes, so picking the same
                // company again does not fetch its details a second time. The fetch task is not
                // awaited here.
                if (Set(() => SeletedAccCompanyId, ref _seletedAccCompanyId, value))
                {
                    if (!string.IsNullOrWhiteSpace(SeletedAccCompanyId))
                    {
                        GetAccCompanyDetails();
                    }
                }
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
                // Keeps the same day and moves the time to 23:59:59, taken from DateTime.MaxValue.
                // For example, a ToDate of the 15th at 10:30 gives a SelectableToDate of the 15th
                // at 23:59:59. A null ToDate gives null.
                SelectableToDate = ToDate.HasValue ? new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, DateTime.MaxValue.Hour, DateTime.MaxValue.Minute, DateTime.MaxValue.Second) : ToDate;
            }
        }

        public DateTime? SelectableToDate
        {
            get
            {
                return _selectableToDate;
            }
            set
            {
                Set(() => SelectableToDate, ref _selectableToDate, value);
            }
        }

        public string FunctionalCurrency
        {
            get
            {
                return _functionalCurrency;
            }
            set
            {
                Set(() => FunctionalCurrency, ref _functionalCurrency, value);
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                // Commands are created on first access and cached; Cleanup sets the fields to
                // null, so a later access builds new ones.
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchMatchedPayments));
            }
        }

        public RelayCommand ClearSearchCommand
        {
            get
            {
                return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch));
            }
        }

        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        public RelayCommand<Data.AvailableForPostingWrapper> OrderDetailCommand
        {
            get
            {
                return _orderDetailCommand ?? (_orderDetailCommand = new RelayCommand<Data.AvailableForPostingWrapper>(NavigateToOrder));
            }
        }

        public RelayCommand UnmatchPaymentCommand
        {
            get
            {
                // CanUnmatchPayments is re-checked only when RaiseCommandChanges runs, for example
                // after a search refresh completes.
                return _unmatchPaymentsCommand ?? (_unmatchPaymentsCommand = new RelayCommand(UnmatchPayments, CanUnmatchPayments));
            }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportPaymentList));
            }
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        public RelayCommand<Data.AvailableForPostingWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<Data.AvailableForPostingWrapper>(DownloadInvoiceDocument));
            }
        }

        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        #endregion Public Properties

        #region Constructor

        public EntityMatchedPaymentsViewModel() : base("Entity Matched Payments", "Entity Matched Payments", new ResourceIcon(@"PayscaleMaintainerGeometry"))
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// The company list is awaited first so that ClearSearch can pick a company before it
        /// searches. ClearSearch then resets the dates and runs the first search. The
        /// additional-column wrappers are rebuilt on every refresh, so earlier column choices are
        /// lost.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            await GetAccountingCompanyList();

            ClearSearch();

            CreateValidationRules();

            // One wrapper per value of AccountsPayableListAdditionalColumnsEnum, all starting
            // unselected.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<Data.AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new Data.AccountsPayableListAdditionalColumnsWrapper
            {
                IsSelected = false,
                AdditionalColumn = x
            }).ToList());

            base.Refresh(parameter);
        }

        #region Validation

        /// <summary>
        /// Both date rules compare only the Date part, so times of day never affect validity. Each
        /// date checks the same ordering from its own side, so whichever field the user edits can
        /// show the error.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => SeletedAccCompanyId,
                () => string.IsNullOrWhiteSpace(SeletedAccCompanyId) ? "Entity is missing" : null);

            AddPropertyValidation(() => FromDate, () =>
            {
                if (!FromDate.HasValue)
                    return "From date is missing";
                else
                {
                    if (ToDate.HasValue)
                    {
                        if (FromDate.Value.Date > ToDate.Value.Date)
                        {
                            return "From date should be less than or equal to To Date.";
                        }
                    }
                    return null;
                }
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                if (!ToDate.HasValue)
                    return "To date is missing";
                else
                {
                    if (FromDate.HasValue)
                    {
                        if (ToDate.Value.Date < FromDate.Value.Date)
                        {
                            return "To date should be greater than or equal to From Date.";
                        }
                    }
                    return null;
                }
            });
        }

        #endregion Validation

        /// <summary>
        /// Re-evaluates CanExecute for the three commands that depend on the selected rows. The
        /// null-conditional calls skip commands whose getters have not been used yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _unmatchPaymentsCommand?.RaiseCanExecuteChanged();
            _clearFilterCommand?.RaiseCanExecuteChanged();
            _displayInvoiceDetailCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #region Service Methods

        /// <summary>
        /// Replaces the current cancellation token before loading, so later calls that use
        /// GetCurrentCancellationToken, such as GetAccCompanyDetails, share this token.
        /// </summary>
        private async Task GetAccountingCompanyList()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                AddIsBusy();

                // Each Lookup is rebuilt with a Description of "Identifier - Description". For
                // example, identifier A1 with description Main becomes "A1 - Main".
                List<Lookup> coyList = await VMService.DataService.AccountsServiceCoreAPI.GetUserAssignedTravelAccCompanyList(true, token);
                // Add space between Identifier & Description
                if (coyList != null && coyList.Any())
                    AccountingCompanyList = coyList.Select(l => new Lookup { Identifier = l.Identifier, Description = l.Identifier + " - " + l.Description }).ToList();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // Runs in finally, so the busy marker is removed whether the call completes, is
                // cancelled or throws.
                RemoveIsBusy();
            }
            // Outside the try block, so on cancellation any previously loaded list is kept and its
            // first company is chosen again. A null or empty result leaves AccountingCompanyList
            // unchanged.
            if (AccountingCompanyList != null)
            {
                SeletedAccCompanyId = AccountingCompanyList.Select(x => x.Identifier).FirstOrDefault();
            }
        }

        /// <summary>
        /// Does not create a token of its own: it reuses whatever token is current, usually the one
        /// made by GetAccountingCompanyList.
        /// </summary>
        private async Task GetAccCompanyDetails()
        {
            CancellationToken token = GetCurrentCancellationToken();
            AccountingCompanyPreview company = null;

            try
            {
                AddIsBusy();

                company = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(
                    new GetAccountingCompanyByCoyIdRequest
                    {
                        AccountingCompanyId = SeletedAccCompanyId
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty lookup clears FunctionalCurrency, so a currency from the
            // previously selected company is never shown against the new one.
            if (company != null)
            {
                FunctionalCurrency = company.BaseCurrency;
            }
            else
            {
                FunctionalCurrency = null;
            }
        }

        #endregion Service Methods

        #region Command Methods

        /// <summary>
        /// Sets the range from the first of the current month to today. For example, on the 15th
        /// the range runs from the 1st to the 15th. It then selects the first company again and
        /// searches straight away.
        /// </summary>
        private void ClearSearch()
        {
            FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            ToDate = DateTime.Today.Date;
            if (AccountingCompanyList != null)
            {
                SeletedAccCompanyId = AccountingCompanyList.Select(x => x.Identifier).FirstOrDefault();
            }
            SearchMatchedPayments();
        }



        private void SearchMatchedPayments()
        {
            // The date rules require both dates, so the Value accesses below rely on Validate
            // having passed.
            if (!Validate()) return;

            // Both bounds are cut to midnight with DateTimeKind.Unspecified. The
            // RaiseCommandChanges method is handed to the new collection.
            InvoiceList = new Data.EntitySelectForPaymentCollection(NavigationContext, SeletedAccCompanyId, RaiseCommandChanges, false, null, false, true, new DateTime(_fromDate.Value.Year, _fromDate.Value.Month, _fromDate.Value.Day, 0, 0, 0, DateTimeKind.Unspecified), new DateTime(_toDate.Value.Year, _toDate.Value.Month, _toDate.Value.Day, 0, 0, 0, DateTimeKind.Unspecified));
            var result = InvoiceList.GetInvoiceItems(null);
            // Rows that share supplier, invoice number and currency form one group. If any row in
            // the group has the PV journal type, every row in the group filters on the earliest PV
            // invoice date, and the non-PV dates are ignored. For example, a PV row dated the 3rd
            // and a non-PV row dated the 10th both get the 3rd. Groups with no PV row keep each
            // row's own invoice date.
            InvoiceList.OnRefreshComplete = () =>
            {
                RaiseCommandChanges();

                if (InvoiceList != null && InvoiceList.Any())
                {
                    var grousInvoiceDetails = InvoiceList
                    .GroupBy(x => new Tuple<string, string, string>(x.Entity.SupplierId, x.Entity.InvoiceNumber, x.Entity.CurrencyId))
                    .ToList();

                    if (grousInvoiceDetails != null && grousInvoiceDetails.Any())
                    {
                        foreach (var item in grousInvoiceDetails)
                        {
                            if (item.Any() && item.Any(x => x.Entity != null && x.Entity.JournalType == EnumsHelper.GetKeyValue(JournalType.PV)))
                            {
                                DateTime? date = item.Where(x => x.Entity != null && x.Entity.JournalType == EnumsHelper.GetKeyValue(JournalType.PV)).Min(y => y.Entity.InvoiceDate);
                                foreach (var wrapper in item)
                                {
                                    wrapper.InvoiceDateToFilter = date;
                                }
                            }
                            else
                            {
                                if (item.Any())
                                {
                                    foreach (var wrapper in item)
                                    {
                                        wrapper.InvoiceDateToFilter = wrapper.Entity?.InvoiceDate;
                                    }
                                }
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Called from the column check box with the toggled wrapper. It recounts all selected
        /// columns rather than adding or subtracting one, so the count stays right even if the same
        /// item is toggled twice. Only the Account and EnteredBy columns have visibility flags.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            Data.AccountsPayableListAdditionalColumnsWrapper column = null;
            if (item != null)
            {
                column = item as Data.AccountsPayableListAdditionalColumnsWrapper;
            }
            if (AdditionalColumnsWrapper != null && column != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                if (column.AdditionalColumn == Data.Enumerations.AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = column.IsSelected;
                }
                else if (column.AdditionalColumn == Data.Enumerations.AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = column.IsSelected;
                }
            }
        }

        private void NavigateToOrder(Data.AvailableForPostingWrapper selectedInvoiceDetails)
        {
            // Navigation needs both an order reference and the row's own accounting company; the
            // row's company is used, not the one selected in the filter.
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order)
                && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyID))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
            }
        }

        /// <summary>
        /// Unmatching needs a selected company and at least two selected rows; a single row can
        /// never balance against another.
        /// </summary>
        private bool CanUnmatchPayments()
        {
            return !(string.IsNullOrWhiteSpace(SeletedAccCompanyId)
                              || InvoiceList == null
                              || InvoiceList.SelectedItems == null
                              || !InvoiceList.SelectedItems.Any()
                              || InvoiceList.SelectedItems.Count() < 2);
        }

        private void UnmatchPayments()
        {
            // The limit is 50 rows. For example, selecting 51 rows shows the alert and sends
            // nothing.
            if (InvoiceList.SelectedItems.Count > 50)
            {
                VMService.DialogService.Alert($"Cannot unmatch more than {50} invoices!");
            }
            else if (InvoiceList.SelectedItems.GroupBy(x => x.Entity.CurrencyId).Any(y => y.Sum(z => z.Entity.Amount) != Decimal.Zero))
            {
                VMService.DialogService.Alert("Total amount of selected invoices is not balanced to 0.");
            }
            else
            {
                VMService.DialogService.Confirm("Are you sure you want to unmatch payments of selected invoices?", ConfirmUnmatchPayments);
            }
        }

        /// <summary>
        /// Runs as the Confirm callback. A null or false answer does nothing.
        /// </summary>
        private async void ConfirmUnmatchPayments(bool? confirm)
        {
            if (confirm.GetValueOrDefault())
            {
                bool result = false;

                List<InvoiceHeaderDetailRequest> request = new List<InvoiceHeaderDetailRequest>();
                AddIsBusy();
                // Builds one request per selected row, each carrying the filter's company, the
                // row's voucher number and its invoice header id, and flagged as an unmatch.
                foreach (Data.AvailableForPostingWrapper item in InvoiceList.SelectedItems)
                {
                    InvoiceHeaderDetailRequest req = new InvoiceHeaderDetailRequest();
                    req.AccountingCompanyId = SeletedAccCompanyId;
                    req.VoucherNumber = item.Entity.VoucherNumber;
                    req.InhId = item.Entity.InvoiceHeaderId;
                    req.IsUnmatchPayment = true;
                    request.Add(req);
                }
                // Replaces the current token so this save gets a token of its own.
                ReleaseCurrentCancelationToken();
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveMatchPayments(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                // On cancellation or a false result no message is shown and the list is left as it
                // was; on success the search is re-run so the unmatched rows are reloaded.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, EvraTo.Framework.AccountsPayable.Model.Messages.UnmatchInvoiceSuccessMessage);
                    SearchMatchedPayments();
                }
            }
        }

        private async void ExportPaymentList(VGridView grid)
        {
            // Export is allowed only when the collection is idle and either all pages are loaded
            // or it is empty, so the grid export cannot contain a partly loaded list.
            if (InvoiceList != null && !InvoiceList.IsBusy && (InvoiceList.IsAllPagesLoadedCustom || !InvoiceList.Any()))
            {
                await ExportPaymentListAsync(grid);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }
        private async Task ExportPaymentListAsync(VGridView grid)
        {
            // Time parts are not zero-padded. For example, 9:05:07 gives "9-5-7" at the end of the
            // name. The extension comes from the format provider's first supported extension.
            string fileName = $"MatchedPayments_{SeletedAccCompanyId}_{DateTime.Now.ToShortDateString()} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}";
            string header = $"MATCHED PAYMENTS - {SeletedAccCompanyId}";
            var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();

            // The stream is rewound after writing so the download service reads the workbook from
            // its start.
            System.IO.Stream stream = new System.IO.MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(grid, header, false);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            Contracts.Custom.Document.ShipSureDocumentDownloadResponse response = new Contracts.Custom.Document.ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            // The document service receives the in-memory workbook and returns a local path; a
            // blank path means nothing is opened and no success message is shown.
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(),
                new Common.Model.CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported successfully.");

                // Opens the saved file with the program that Windows associates with its
                // extension.
                System.Diagnostics.Process.Start(path);
            }
        }

        private bool CanClearFilters(VGridView dataGrid)
        {
            return dataGrid != null;
        }

        /// <summary>
        /// Notifications are suspended while every column's filters are cleared, so the grid gets
        /// one batched change instead of one per column.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (Telerik.Windows.Controls.GridViewColumn c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private void DownloadInvoiceDocument(Data.AvailableForPostingWrapper selectedDocument)
        {
            // The task is not awaited, so the command returns at once. Cancellation and other
            // exceptions are caught inside.
            Task task = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Does nothing when no row or entity is given. Any failure other than cancellation is
        /// shown to the user as a warning with the exception message.
        /// </summary>
        private async Task GetInvoiceDocument(Data.AvailableForPostingWrapper selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                AddIsBusy();
                try
                {
                    string path = string.Empty;
                    // Replaces the current token, so this download gets a token of its own.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    // The document is looked up by the row's own ids and company, not by the
                    // company selected in the filter. A returned path is opened with its
                    // associated program.
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new Common.Model.DocumentAPI.DownloadInvoiceDocumentRequest
                    {
                        EttId = selectedDocument.Entity.EttId,
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, null, cancelToken);

                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                { }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, ex.Message);
                }
                // This runs however the call ends.
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Invoice detail is available only when exactly one row is selected, unlike unmatching,
        /// which needs two or more.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            if (!string.IsNullOrWhiteSpace(SeletedAccCompanyId) && InvoiceList != null
                && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Count == 1)
            {
                return true;
            }
            return false;
        }

        public void ShowInvoiceDetail()
        {
            if (InvoiceList.SelectedItems.FirstOrDefault() != null)
            {
                // The dialog is given the filter's company together with the row's voucher number
                // and invoice header id, under fixed keys that the invoice dialog reads.
                AccountsPayableInvoice inv = InvoiceList.SelectedItems.FirstOrDefault().Entity;
                Dictionary<string, object> additionalParams = new Dictionary<string, object>
                {
                    {"AccountingCompanyId",SeletedAccCompanyId},
                    {"VoucherNo",inv.VoucherNumber},
                    {"InvoiceHeaderId",inv.InvoiceHeaderId},
                    {"ShowVchat",true }
                };
                VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, additionalParams);
            }
        }

        #endregion Command Methods

        #endregion Methods

        #region Cleanup

        /// <summary>
        /// Each collection is cleared in two steps: its items are cleaned up before the collection
        /// itself. After that the fields are set to null, so a later Refresh builds fresh ones.
        /// </summary>
        public override void Cleanup()
        {
            if (_invoiceList != null)
            {
                _invoiceList.CleanupItems();
                _invoiceList.Cleanup();
                _invoiceList = null;
            }

            if (_accountingCompanyList != null)
            {
                _accountingCompanyList.Clear();
                _accountingCompanyList = null;
            }

            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.CleanupItems();
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }

            _searchCommand = null;
            _clearSearchCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _exportCommand = null;
            _unmatchPaymentsCommand = null;
            _orderDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _displayInvoiceDetailCommand = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}

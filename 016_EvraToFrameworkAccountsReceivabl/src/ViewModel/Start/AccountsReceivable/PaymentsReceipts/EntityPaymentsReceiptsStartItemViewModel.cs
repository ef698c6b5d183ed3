/*
 * Lists the receipt pay runs of one accounting company within a date range, optionally filtered by
 * pay run text, and for the selected pay run shows the paid invoices with customer and document
 * details. Refresh stores the company id and default dates, then Search resets the invoice grid
 * and loads pay runs; selecting a pay run fetches its invoices. Each load runs through the shared
 * busy counter, and results are applied to the bound collections on the UI dispatcher because the
 * awaits use ConfigureAwait(false). The same view model also exports the invoice grid to an xlsx
 * file and rolls back a whole pay run after confirmation, unless any of its invoices was partly
 * paid.
 */
namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PaymentsReceipts
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.Framework.AccountsReceivable.Model;
    using EvraTo.Framework.AccountsReceivable.ViewModel;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Company;
    using EvraTo.Framework.Common.Model.DocumentAPI;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Common.Module.Model;
    using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Resource.Controls;

    /// <summary>
    /// Detail view for one accounting company's payment receipts; it needs Refresh with a company
    /// wrapper before any search has a company id to send.
    /// </summary>
    public class EntityPaymentsReceiptsStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Created on the first pay run load and then reset and refilled on later loads, so its
        /// selection handler is subscribed only once.
        /// </summary>
        private SpecialisedObservableCollection<PRPayRunNoListResponseViewModel> _payRunList;
        /// <summary>
        /// Created on the first invoice load for a selected pay run and reset on each new search or
        /// selection.
        /// </summary>
        private SpecialisedObservableCollection<PRPaidInvoicesByPayRunNoResponseViewModel> _payRunInvoiceList;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// End of the chosen To Date at 23:59:59, kept in step by the ToDate setter.
        /// </summary>
        private DateTime? _selectableToDate;
        /// <summary>
        /// Company id taken from the refresh parameter; every request, the rollback check and the
        /// export header use it.
        /// </summary>
        private string _coyId;
        /// <summary>
        /// Only ever set to false in this class; SearchPayRunWithDates reads it to decide whether
        /// to clear the pay run text first.
        /// </summary>
        private bool _isSearchComplete;
        private string _searchPayRun;

        #region UI Properties
        private List<MenuItem> _contextMenu;

        public SpecialisedObservableCollection<PRPayRunNoListResponseViewModel> PayRunList
        {
            get
            {
                return this._payRunList;
            }

            set
            {
                this.Set(() => this.PayRunList, ref this._payRunList, value);
            }
        }
        public SpecialisedObservableCollection<PRPaidInvoicesByPayRunNoResponseViewModel> PayRunInvoiceList
        {
            get
            {
                return this._payRunInvoiceList;
            }

            set
            {
                this.Set(() => this.PayRunInvoiceList, ref this._payRunInvoiceList, value);
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return this._fromDate;
            }

            set
            {
                // Set returns false when the value is unchanged, so the range check and command
                // refresh run only on a real change.
                if (this.Set(() => this.FromDate, ref this._fromDate, value))
                {
                    if (FromDate != null && ToDate != null)
                    {
                        // A From Date later than To Date is rejected: the user is warned and
                        // FromDate is reset to null, which then disables SearchCommand through
                        // CanSearch.
                        if (value.Value.Date > ToDate.Value.Date)
                        {

                            this.VMService.DialogService.AlertOnUI(MessageType.Warning, "From Date should be less than or equal to To Date.");
                            // Writing through Set on the backing field does not re-enter this
                            // setter, so the reset does not loop.
                            this.Set(() => this.FromDate, ref this._fromDate, default(DateTime?));
                        }
                    }
                    this.RaiseSearchCommandChanges();
                }
            }
        }
        public DateTime? ToDate
        {
            get
            {
                return this._toDate;
            }

            set
            {
                if (this.Set(() => this.ToDate, ref this._toDate, value))
                {
                    if (FromDate != null && ToDate != null)
                    {
                        // A To Date earlier than From Date is warned about and reset to null,
                        // mirroring the FromDate rule.
                        if (value.Value.Date < FromDate.Value.Date)
                        {

                            this.VMService.DialogService.AlertOnUI(MessageType.Warning, "To Date should be greater than or equal to From Date.");
                            this.Set(() => this.ToDate, ref this._toDate, default(DateTime?));
                        }
                    }
                    this.RaiseSearchCommandChanges();
                }
                // Runs even when Set reported no change, so SelectableToDate always follows the
                // current ToDate.
                if (ToDate != null)
                {
                    // Keeps the date and takes hour, minute and second from DateTime.MaxValue; a
                    // To Date of the 15th at noon becomes the 15th at 23:59:59.
                    SelectableToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, DateTime.MaxValue.Hour, DateTime.MaxValue.Minute, DateTime.MaxValue.Second);
                }
                else
                {
                    SelectableToDate = null;
                }
            }
        }
        public DateTime? SelectableToDate
        {
            get
            {
                return this._selectableToDate;
            }

            set
            {
                this.Set(() => this.SelectableToDate, ref this._selectableToDate, value);
            }
        }
        public bool IsSearchComplete
        {
            get
            {
                return this._isSearchComplete;
            }

            set
            {
                this.Set(() => this.IsSearchComplete, ref this._isSearchComplete, value);
            }
        }
        public string SearchPayRun
        {
            get
            {
                return this._searchPayRun;
            }

            set
            {
                // Only a real change of the text triggers OnSearchTextChanged, which can reload
                // the pay runs.
                if (this.Set(() => this.SearchPayRun, ref this._searchPayRun, value))
                {
                    this.OnSearchTextChanged();
                }
            }
        }

        public List<MenuItem> ContextMenu
        {
            get
            {
                return this._contextMenu;
            }

            set
            {
                this.Set(() => this.ContextMenu, ref this._contextMenu, value);
            }
        }        

        #region Command
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _searchPayRunCommand;
        private RelayCommand _clearSearchCommand;
        private RelayCommand _clearPayRunSearchCommand;
        private RelayCommand _displayInvoiceDetailCommand;
        private RelayCommand _rollbackCommand;
        /// <summary>
        /// Built on first access; it has no CanExecute, so ExportPaidByPayRunInvoiceList checks
        /// that the invoice list is loaded and not busy itself.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand { get { return this._exportCommand ?? (this._exportCommand = new RelayCommand<VGridView>(this.ExportPaidByPayRunInvoiceList)); } }
        /// <summary>
        /// Runs a date search and is enabled only while both dates are set.
        /// </summary>
        public RelayCommand SearchCommand { get { return this._searchCommand ?? (this._searchCommand = new RelayCommand(this.SearchPayRunWithDates, this.CanSearch)); } }
        /// <summary>
        /// Search PayRun with dates
        /// </summary>
        public RelayCommand SearchPayRunCommand { get { return this._searchPayRunCommand ?? (this._searchPayRunCommand = new RelayCommand(this.SearchPayRunWithDatesAndText, this.CanSearchPayRun)); } }
        /// <summary>
        /// Clear search
        /// </summary>
        public RelayCommand ClearSearchCommand { get { return this._clearSearchCommand ?? (this._clearSearchCommand = new RelayCommand(this.ClearSearch, this.CanClearSearch)); } }
        /// <summary>
        /// Enabled only while the pay run text is non-blank.
        /// </summary>
        public RelayCommand ClearPayRunSearchCommand { get { return this._clearPayRunSearchCommand ?? (this._clearPayRunSearchCommand = new RelayCommand(this.ClearPayRunSearch, this.CanClearPayRunSearch)); } }
        /// <summary>
        /// Enabled only when an invoice row is selected; the context menu's View item uses it.
        /// </summary>
        public RelayCommand DisplayInvoiceDetailCommand { get { return this._displayInvoiceDetailCommand ?? (this._displayInvoiceDetailCommand = new RelayCommand(this.ShowInvoiceDetail, this.CanShowInvoiceDetail)); } }
        /// <summary>
        /// Enabled only when a pay run with a non-blank CoyId and PayRunNo is selected.
        /// </summary>
        public RelayCommand RollbackCommand { get { return this._rollbackCommand ?? (this._rollbackCommand = new RelayCommand(this.Rollback, this.CanRollback)); } } 
        #endregion

        #endregion

        #region Constructor
        public EntityPaymentsReceiptsStartItemViewModel(INavigationContext context)
            : base(context)
        {
            // Reading DisplayInvoiceDetailCommand here creates it now, so
            // RaiseSearchCommandChanges can refresh its enabled state later.
            this.ContextMenu = new List<MenuItem>();
            this.ContextMenu.Add(new MenuItem()
            {
                Label = "View",
                Command = this.DisplayInvoiceDetailCommand,
                Icon = "ViewGeometry",
            });       
        }
        #endregion

        /// <summary>
        /// async void: the pay run search it starts is not awaited, so base.Refresh runs before the
        /// data arrives.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            // A null parameter skips all loading and only reaches base.Refresh.
            if (parameter != null)
            {
                AccountingCompanyPreviewWrapperViewModel wrapperViewModel = parameter as AccountingCompanyPreviewWrapperViewModel;
                await wrapperViewModel.GetAccountCompanyAdditionalInfo();
                _coyId = wrapperViewModel.AccountingCompanyId;
                AccountingCompanyPreview response = default(AccountingCompanyPreview);
                // Cancels any earlier company request before making a new token for this one.
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();
                this.AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest() { AccountingCompanyId = this._coyId, IsCalledFromAP = true }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (response != null)
                {
                    wrapperViewModel.FunctionalCurrency = response.BaseCurrency;
                }
                // Defaults the range to 1 January of the current year up to today; on the first
                // refresh ToDate is still null, so the FromDate range check is skipped.
                FromDate = new DateTime(DateTime.Now.Year, 1, 1);
                ToDate = DateTime.Now.Date;
                // Clearing the text here may already start a reload through OnSearchTextChanged
                // before the explicit Search below.
                SearchPayRun = null;
                Search();
            }
            base.Refresh(parameter);
        }
        #region Search
        private bool CanSearch()
        {
            return FromDate != null && ToDate != null;
        }
        /// <summary>
        /// Clears the invoice grid first so invoices of the previous pay run are not shown against
        /// a new pay run list.
        /// </summary>
        private async void Search()
        {
            if (PayRunInvoiceList != null) { PayRunInvoiceList.Reset(); }           
            await GetPayRunNoListByCoyId();
        }
        private void SearchPayRunWithDatesAndText()
        {
            Search();
        }
        /// <summary>
        /// Without a completed text search, the pay run text is cleared before searching, so the
        /// date search is not narrowed by leftover text.
        /// </summary>
        private void SearchPayRunWithDates()
        {
            if (IsSearchComplete)
                Search();
            else
            {
                ClearPayRunSearch();
                Search();
            }
        }
        private bool CanSearchPayRun()
        {
            // Needs both dates and non-blank pay run text, so a text search never runs without a
            // date range.
            if ((FromDate != null && ToDate != null) && !string.IsNullOrWhiteSpace(SearchPayRun))
            {
                return true;
            }
            return false;
        }
        protected virtual bool CanClearPayRunSearch()
        {
            if (!string.IsNullOrWhiteSpace(SearchPayRun))
            {
                return true;
            }
            return false;
        }
        private void ClearPayRunSearch()
        {
            // Assigning null goes through the SearchPayRun setter, so a non-blank text that is
            // cleared also triggers a reload from OnSearchTextChanged.
            SearchPayRun = null;
            IsSearchComplete = false;
        }
        /// <summary>
        /// Clearing the text to blank reloads the pay runs for the dates only; typing text only
        /// updates command states and waits for SearchPayRunCommand.
        /// </summary>
        private void OnSearchTextChanged()
        {
            if (string.IsNullOrWhiteSpace(SearchPayRun))
            {
                SearchPayRunWithDatesAndText();                    
            }
            this.RaiseSearchCommandChanges();
        }
        protected virtual bool CanClearSearch()
        {
            return true;
        }
        /// <summary>
        /// Restores the default range of 1 January this year to today, empties the pay run text,
        /// then reloads.
        /// </summary>
        private void ClearSearch()
        {
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            ToDate = DateTime.Today.Date;
            ClearPayRunSearch();
            Search();
        }
        /// <summary>
        /// Loads pay runs in two steps: invoice pay runs for the company and dates, then ledger pay
        /// runs for those numbers; only pay runs found in both are shown.
        /// </summary>
        private async Task GetPayRunNoListByCoyId()
        {            
            List<PRPayRunNoListResponse> matchingRecords = new List<PRPayRunNoListResponse>();
            List<PRPayRunNoListResponse> prPayRunNoLists = null;
            // Dates are sent without their time part, so a SelectableToDate-style end of day is
            // not sent here.
            PRPayRunNoListRequest prPayRunNoListRequest = new PRPayRunNoListRequest()
            {
                CoyId = this._coyId,
                FromDate = _fromDate == null ? (DateTime?)null : new DateTime(this._fromDate.Value.Year, this._fromDate.Value.Month, this._fromDate.Value.Day),
                ToDate = _toDate == null ? (DateTime?)null : new DateTime(this._toDate.Value.Year, this._toDate.Value.Month, this._toDate.Value.Day),
                PageNumber = 1,
                PageSize = 2000,
                SearchPayRun = _searchPayRun
            };
            this.AddIsBusy();
            try
            {
                // ConfigureAwait(false) lets the rest of this method run off the UI thread, which
                // is why the collection update below goes through the dispatcher.
                prPayRunNoLists = await SharedFunctions.GetTotalItemsFromPagedNodeJSAPIAsync
                     (prPayRunNoListRequest, async req => await VMService.DataService.InvoiceAPI.GetPRPayRunNoListByCoyId(req, this.CreateCurrentCancelationToken())).ConfigureAwait(false);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // If the first call was cancelled or returned nothing, matchingRecords stays empty and
            // the pay run list ends up cleared.
            if (prPayRunNoLists != null && prPayRunNoLists.Any())
            {
                List<string> payRunNoList = new List<string>();
                foreach (var payRunNo in prPayRunNoLists)
                {
                    // Null entries are skipped so only real pay run numbers are sent to the ledger
                    // lookup.
                    if (payRunNo != null)
                    {
                        payRunNoList.Add(payRunNo.PayRunNo);
                    }
                }

                List<GltPayRunResponse> gltPayRunResponse = null;
                GltPayRunRequest gltPayRunRequest = new GltPayRunRequest()
                {
                    CoyId = this._coyId,
                    PayRunNo = payRunNoList,
                    PageNumber = 1,
                    PageSize = 2000,
                };
                this.AddIsBusy();
                try
                {
                    gltPayRunResponse = await SharedFunctions.GetTotalItemsFromPagedNodeJSAPIAsync
                        (gltPayRunRequest, async req => await this.VMService.DataService.AccountLedgerAPI.GetGltPayRunByCoyIdAndInvPayRun(req, this.GetCurrentCancellationToken())).ConfigureAwait(false);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (gltPayRunResponse != null && gltPayRunResponse.Any())
                {
                    // Inner join on company id plus pay run number: if pay runs A, B and C come
                    // back and the ledger knows only A and C, the list shows A and C. A pay run
                    // with two ledger rows appears twice.
                    matchingRecords = prPayRunNoLists.Join(gltPayRunResponse,
                        prPayRunNoListsData => new { CoyId = prPayRunNoListsData.CoyId, InvPayRun = prPayRunNoListsData.PayRunNo },
                        gltPayRunResponseData => new { CoyId = gltPayRunResponseData.CoyId, InvPayRun = gltPayRunResponseData.GltPayRunNo },
                        (prPayRunNoListsData, gltPayRunResponseData) => new PRPayRunNoListResponse
                        {
                            CoyId = prPayRunNoListsData.CoyId,
                            PayRunNo = prPayRunNoListsData.PayRunNo,
                            PaymentDate = prPayRunNoListsData.PaymentDate,
                        }).ToList();
                }
            }

            // Bound collections are changed on the UI thread.
            Application.Current.Dispatcher.Invoke((Action)(() =>
            {
                if (PayRunList == null)
                {
                    this.PayRunList = new SpecialisedObservableCollection<PRPayRunNoListResponseViewModel>();
                    // Subscribed only when the collection is first created; later loads reset the
                    // same instance so the handler is not added twice.
                    this.PayRunList.OnSelectedItemChanged += this.PayRunListOnSelectedItemChanged;
                }
                else
                {
                    this.PayRunList.Reset();
                }
                if (matchingRecords != null && matchingRecords.Any())
                {
                    this.PayRunList.AddRange(matchingRecords.Select(item => new PRPayRunNoListResponseViewModel(item, this.NavigationContext)).ToList());
                    if (PayRunList != null && PayRunList.Any())
                    {
                        // Selecting the first pay run lets the selection handler load its invoices
                        // without a click.
                        this.PayRunList.SelectedItem = this.PayRunList.Select(x => x).FirstOrDefault();
                    }
                }
            }));
        }
        /// <summary>
        /// Loads paid invoices for the selected pay run, adds customer name and ids from company
        /// details, and adds the document type id from the document service before filling the
        /// invoice grid.
        /// </summary>
        private async void PayRunListOnSelectedItemChanged(PRPayRunNoListResponseViewModel prPayRunNoListResponseViewModel)
        {
            // Refreshed first so Rollback reflects the new selection even while invoices load.
            this.RaiseSearchCommandChanges();
            // A null selection leaves the invoice grid as it is; Search resets it separately.
            if (prPayRunNoListResponseViewModel != null)
            {
                List<PRPaidInvoicesByPayRunNoResponse> prPayRunNoListResponse = null;
                // The pay run's payment date is sent along with its number to pick out the
                // invoices.
                PRPaidInvoicesByPayRunNoRequest prPaidInvoicesByPayRunNoRequest = new PRPaidInvoicesByPayRunNoRequest()
                {
                    CoyId = prPayRunNoListResponseViewModel.CoyId,
                    PayRunNo = prPayRunNoListResponseViewModel.PayRunNo,
                    PaymentDate = prPayRunNoListResponseViewModel.PaymentDate,
                    PageNumber = 1,
                    PageSize = 2000
                };
                this.AddIsBusy();
                try
                {
                    prPayRunNoListResponse = await SharedFunctions.GetTotalItemsFromPagedNodeJSAPIAsync
                     (prPaidInvoicesByPayRunNoRequest, async req => await VMService.DataService.InvoiceAPI.GetPRPaidInvoicesByPayRunNo(req, this.GetCurrentCancellationToken())).ConfigureAwait(false);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // Enrichment runs only when invoices were returned; a cancelled or empty fetch
                // leads to an empty grid.
                if (prPayRunNoListResponse != null && prPayRunNoListResponse.Any())
                {
                    List<CompanyDetailsResponse> companyDetails = null;
                    List<string> companyIds = new List<string>();
                    foreach (var item in prPayRunNoListResponse)
                    {
                        if (item != null)
                        {
                            companyIds.Add(item.CmpIdCode);
                        }
                    }
                    CompanyDetailsRequest companyDetailsRequest = new CompanyDetailsRequest()
                    {
                        CompanyIDs = companyIds
                    };
                    this.AddIsBusy();
                    try
                    {
                        companyDetails = await VMService.DataService.CompanyAPI.GetCompanyDetails(companyDetailsRequest, this.GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }
                    if (companyDetails != null && companyDetails.Any())
                    {
                        // Inner join on the invoice's CmpIdCode and the company's CmpId; invoices
                        // with no matching company keep their customer fields unchanged, and if a
                        // company id repeats the last match wins.
                        var matchingRecords = prPayRunNoListResponse.Join(companyDetails,
                        prPayRunNoList => prPayRunNoList.CmpIdCode,
                        companyDet => companyDet.CmpId,
                        (prPayRunNoList, companyDet) => new
                        {
                            prPayRunNoList,
                            companyDet
                        });

                        foreach (var record in matchingRecords)
                        {
                            record.prPayRunNoList.CustomerId = record.companyDet.CmpId;
                            record.prPayRunNoList.Customer = record.companyDet.Name;
                            record.prPayRunNoList.CustomerCoyId = record.companyDet.CoyId;
                        }
                    }
                    List<string> documentIds = new List<string>();
                    foreach (var item in prPayRunNoListResponse)
                    {
                        if (item != null)
                        {
                            documentIds.Add(item.DocumentId);
                        }
                    }
                    // A single request carries every document id of the pay run, with a fixed
                    // EtxId.
                    List<CloudDocumentCountRequest> requests = new List<CloudDocumentCountRequest>();
                    requests.Add(new CloudDocumentCountRequest()
                    {
                        FkMatchedIds = documentIds,
                        EtxId = "SYST00000001",
                    });
                    List<CloudDocumentCountResponse> responses = await this.VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentSearch(requests, this.CreateCurrentCancelationToken());
                    if (responses != null)
                    {
                        foreach (EvraTo.Framework.Common.Model.Finance.PRPaidInvoicesByPayRunNoResponse @record in prPayRunNoListResponse)
                        {
                            // Each invoice takes the EttId of the first reply whose FkMatchedId
                            // equals its DocumentId; invoices without a reply keep their EttId.
                            var matchingResponseItem = responses.FirstOrDefault(response => response.FkMatchedId == @record.DocumentId);
                            // If a match is found, update the attribute in the request item
                            if (matchingResponseItem != null)
                            {
                                @record.EttId = matchingResponseItem.EttId;
                            }
                        }
                    }
                }

                // Runs on the UI thread because the earlier awaits used ConfigureAwait(false).
                Application.Current.Dispatcher.Invoke((Action)(() =>
                {
                    if (PayRunInvoiceList == null)
                    {
                        this.PayRunInvoiceList = new SpecialisedObservableCollection<PRPaidInvoicesByPayRunNoResponseViewModel>();
                        // Binds the invoice-row overload of the handler, which only refreshes
                        // command states.
                        this.PayRunInvoiceList.OnSelectedItemChanged += this.PayRunListOnSelectedItemChanged;
                    }
                    else
                    {
                        this.PayRunInvoiceList.Reset();
                    }
                    if (prPayRunNoListResponse != null && prPayRunNoListResponse.Any())
                    {
                        this.PayRunInvoiceList.AddRange(prPayRunNoListResponse.Select(item => new PRPaidInvoicesByPayRunNoResponseViewModel(item, this.NavigationContext)).ToList());
                    }
                }));
            }
        }
        /// <summary>
        /// Invoice selection changes only command states, so View is enabled once a row is picked.
        /// </summary>
        private void PayRunListOnSelectedItemChanged(PRPaidInvoicesByPayRunNoResponseViewModel model)
        {
            this.RaiseSearchCommandChanges();
        }
        #endregion

        public bool CanShowInvoiceDetail()
        {
            return PayRunInvoiceList != null && PayRunInvoiceList.SelectedItem != null;
        }
        public void ShowInvoiceDetail()
        {
            var invoiceDetail = PayRunInvoiceList.SelectedItem;
            // Opening needs a company id; the AR invoice dialog is then opened by voucher and
            // invoice number.
            if (invoiceDetail != null && invoiceDetail.CoyId != null)
            {
                this.VMService.ModuleNavigationService.Common.EntityARInvoiceMainDialogView(this.NavigationContext, invoiceDetail.CoyId, invoiceDetail.ARVoucherNumber, invoiceDetail.InvoiceNumber);
            }
        }
        private async void ExportPaidByPayRunInvoiceList(VGridView dataGrid)
        {
            // Export is refused with an error when the invoice list was never created or is still
            // busy.
            if (this.PayRunInvoiceList != null && !this.PayRunInvoiceList.IsBusy)
            {
                await this.ExportAsync(dataGrid);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please wait for all data to be loaded for Export.");
                return;
            }
        }
        private async Task ExportAsync(VGridView gridView)
        {
            // Hour, minute and second are appended without padding, so 9:05:03 adds "953" after
            // the short date.
            string fileName = string.Format("{0}_{1}{2}{3}{4}", "Payments Receipts", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // Header shows the company id, selected pay run and range in "dd MMM yyyy";
            // non-breaking spaces keep the gaps between the parts, and missing values become empty
            // strings.
            string header = string.Format("Payments Receipts - {0} \n Pay Run No. - {1}\u00A0\u00A0 From Paid Date - {2}\u00A0\u00A0\u00A0 To Paid Date - {3}", _coyId, (PayRunList != null && PayRunList.SelectedItem != null && PayRunList.SelectedItem.PayRunNo != null) ? PayRunList.SelectedItem.PayRunNo.ToString() : "", FromDate.HasValue ? FromDate.Value.Date.ToString("dd MMM yyyy") : "", ToDate.HasValue ? ToDate.Value.Date.ToString("dd MMM yyyy") : "");
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            Stream stream = new MemoryStream();

            var workbook = ExportGridHelper.CreateWorkbook(gridView, header, false, false);
            formatProvider.Export(workbook, stream);

            // Rewinds the stream after Export wrote it, so the download reads the workbook from
            // its start.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file name takes the first extension the xlsx provider reports.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            this.AddIsBusy();
            string path = null;
            try
            {
                path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A blank path, including after a cancelled download, shows no message and opens
            // nothing; otherwise the saved file is opened with Process.Start.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                Process.Start(path);
            }
        }
        /// <summary>
        /// Reads the backing fields so only commands already created are refreshed and none is
        /// built just to notify. ExportCommand is not listed because it has no CanExecute.
        /// </summary>
        private void RaiseSearchCommandChanges()
        {
            if (this._searchCommand != null)
            { this.SearchCommand.RaiseCanExecuteChanged(); }
            if (this._clearSearchCommand != null)
            { this.ClearSearchCommand.RaiseCanExecuteChanged(); }
            if (this._searchPayRunCommand != null)
            { this.SearchPayRunCommand.RaiseCanExecuteChanged(); }
            if (this._clearPayRunSearchCommand != null)
            { this.ClearPayRunSearchCommand.RaiseCanExecuteChanged(); }
            if (this._displayInvoiceDetailCommand != null)
            { this._displayInvoiceDetailCommand.RaiseCanExecuteChanged(); }
            if (this._rollbackCommand != null)
            { this._rollbackCommand.RaiseCanExecuteChanged(); }
        }

        private void Rollback()
        {
            // Same guard as CanRollback, checked again before the confirmation dialog opens.
            if (PayRunList != null && PayRunList.Any() && PayRunList.SelectedItem != null && !string.IsNullOrWhiteSpace(PayRunList.SelectedItem.CoyId) && !string.IsNullOrWhiteSpace(PayRunList.SelectedItem.PayRunNo))
            {
                VMService.DialogService.Confirm(new DialogParameters()
                {
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Content = Messages.RollbackConfirmMessage,
                    Closed = (result) =>
                    {
                        // Only an explicit Yes starts the rollback; No or closing the dialog does
                        // nothing.
                        if (result == true)
                        {
                            this.RollbackInvoiceAsync();
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Rolls back a pay run only when none of its vouchers was partly paid: first the receipts
        /// invoices, then, only if that succeeded, the reconciled bank statement entries.
        /// </summary>
        private async void RollbackInvoiceAsync()
        {
            List<EvraTo.Framework.Common.Model.Finance.PartialPaymentDetailsResponse> partialPaymentDetailsResponses = new List<EvraTo.Framework.Common.Model.Finance.PartialPaymentDetailsResponse>();
            EvraTo.Framework.Common.Model.Finance.PartialPaymentDetailsRequest partialPaymentDetailsRequest = new EvraTo.Framework.Common.Model.Finance.PartialPaymentDetailsRequest()
            {
                CoyId = PayRunList.SelectedItem.CoyId,
                PayRunNo = PayRunList.SelectedItem.PayRunNo,
            };
            this.AddIsBusy();
            try
            {
                partialPaymentDetailsResponses = await VMService.DataService.InvoiceAPI.GetPartialPayInfoOfVouchersByPayrun(partialPaymentDetailsRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A null or empty partial payment reply means no invoice was partly paid, so the
            // rollback goes ahead.
            if (partialPaymentDetailsResponses == null || !partialPaymentDetailsResponses.Any())
            {
                bool isRollbackPaymentReceiptsInvoice = false;
                bool isRollbackBankStatementTransaction = false;
                try
                {
                    isRollbackPaymentReceiptsInvoice = await VMService.DataService.InvoiceAPI.RollbackPaymentReceiptsInvoice(partialPaymentDetailsRequest, GetCurrentCancellationToken());
                    // The bank statement rollback is attempted only after the invoice rollback
                    // returned true.
                    if (isRollbackPaymentReceiptsInvoice)
                    {
                        isRollbackBankStatementTransaction = await VMService.DataService.AccountsServiceCoreAPI.RollbackReconciledBankStatementInvoices(PayRunList.SelectedItem.PayRunNo, GetCurrentCancellationToken());
                    }
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // Success needs both steps to return true; the list is then searched again to
                // reflect the rollback, otherwise a failure warning is shown.
                if (isRollbackPaymentReceiptsInvoice && isRollbackBankStatementTransaction)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, EvraTo.Framework.AccountsReceivable.Model.Messages.RollbackInvoiceSuccess);
                    this.Search();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, EvraTo.Framework.AccountsReceivable.Model.Messages.RollbackInvoiceFailed);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "one or more invoice was partially paid. cannot rollback this payrun.");
            }
        }
        private bool CanRollback()
        {
            // Needs a non-empty pay run list and a selected pay run with non-blank CoyId and
            // PayRunNo, the two values the rollback requests send.
            return PayRunList != null && PayRunList.Any() && PayRunList.SelectedItem != null && !string.IsNullOrWhiteSpace(PayRunList.SelectedItem.CoyId) && !string.IsNullOrWhiteSpace(PayRunList.SelectedItem.PayRunNo);
        }

        public override void Cleanup()
        {
            // Each collection is cleaned up and cleared before its field is dropped.
            if (this._payRunList != null) { this._payRunList.Cleanup(); this._payRunList.Clear(); this._payRunList = null; }
            if (this._payRunInvoiceList != null) { this._payRunInvoiceList.Cleanup(); this._payRunInvoiceList.Clear(); this._payRunInvoiceList = null; }
            if (this._contextMenu != null) { this._contextMenu.Clear(); this._contextMenu = null; }
            // Commands are dropped so a later property access would create new ones; base.Cleanup
            // runs last after this class's state is released.
            this._exportCommand = null;
            this._searchCommand = null;
            this._searchPayRunCommand = null;
            this._clearSearchCommand = null;
            this._clearPayRunSearchCommand = null;
            this._displayInvoiceDetailCommand = null;
            this._rollbackCommand = null;
            
            base.Cleanup();
        }
    }
}

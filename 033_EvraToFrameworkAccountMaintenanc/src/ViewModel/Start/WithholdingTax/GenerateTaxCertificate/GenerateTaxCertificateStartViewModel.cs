/*
 * Drives a screen that finds companies with withholding-tax invoices in one calendar quarter,
 * lists the chosen company's invoices and sends tax certificate generation requests for the ticked
 * rows. Search validates the dates and fetches the company list; choosing a company builds a fresh
 * invoice collection, and its refresh fills status text and totals. A dry run opens a summary
 * dialog with the search values and a callback to GenerateTax, while Commit asks for confirmation
 * and calls GenerateTax directly. GenerateTax builds tax details per company, pay run, supplier
 * and ATC, saves them and keeps the returned id. A queue response carrying that id reports the
 * result and reloads the invoices, and changing a date after a search blocks generation until
 * Search runs again.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.WithholdingTax.GenerateTaxCertificate
{
    /// <summary>
    /// Holds the search state (dates and company filter), the company list, the invoice list for
    /// the selected company and the id of the last generation request; it subscribes to queue
    /// notifications in the constructor and unsubscribes in Cleanup.
    /// </summary>
    internal class GenerateTaxCertificateStartViewModel : BaseNavigationViewModel
    {
        #region Variable
        /// <summary>
        /// Set when FromDate or ToDate actually changes, and cleared by Search and at the end of
        /// Initialise; while it is true, dry run and commit show a warning instead of generating,
        /// because the lists on screen may belong to the old dates.
        /// </summary>
        private bool _isSearchRequired { get; set; }
        private DateTime? _fromDate;
        private DateTime? _toDate;

        /// <summary>
        /// Companies returned for the date range; its selected item decides which company's
        /// invoices load into Inlist.
        /// </summary>
        private SpecialisedObservableCollection<GenerateTaxCertificateCoyListResponseViewModel> _coyIdList;
        /// <summary>
        /// Invoice rows for the selected company, replaced with a new instance by every SelectCoy
        /// call; rows ticked here (IsSuplierSelected) drive both the enablement and the content of
        /// dry run and commit.
        /// </summary>
        private GenerateTaxCertificateInvoiceCollectionViewModel _inlist;
        /// <summary>
        /// Null or blank disables SearchCoyCommand; the value is sent as is, null included, as the
        /// company request's CoyId.
        /// </summary>
        private string _searchCoy = null;
        private bool _isSearchComplete = false;
        private bool _isCoyAndInvoiceListVisible;
        /// <summary>
        /// Id returned by the last SaveGTCDryRun call; OnQueueResponseReceived reacts only to
        /// responses carrying it. It is set to null before each save, so a cancelled save leaves it
        /// null.
        /// </summary>
        private string _requestId;

        private RelayCommand _searchCommand;
        private RelayCommand _selectCoyCommand;
        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand _searchCoyCommand;
        private RelayCommand _clearCoySearchCommand;
        private RelayCommand _taxCertificateBatchStatusCommand;
        private RelayCommand _generateTaxDryRunCommand;
        private RelayCommand _commitCommand;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the fromDate
        /// </summary>
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                // Set returns true only for a real change, so assigning the same date again does
                // not demand a new search.
                if (Set(() => this.FromDate, ref _fromDate, value))
                {
                    _isSearchRequired = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the toDate
        /// </summary>
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                // Same rule as FromDate: only a changed value marks the search as stale.
                if (Set(() => this.ToDate, ref _toDate, value))
                {
                    _isSearchRequired = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the CoyIdList
        /// </summary>
        public SpecialisedObservableCollection<GenerateTaxCertificateCoyListResponseViewModel> CoyIdList
        {
            get
            {
                return _coyIdList;
            }
            set
            {
                Set(() => this.CoyIdList, ref this._coyIdList, value);
            }
        }

        /// <summary>
        /// Gets or sets the Inlist
        /// </summary>
        public GenerateTaxCertificateInvoiceCollectionViewModel Inlist
        {
            get
            {
                return _inlist;
            }
            set
            {
                Set(() => this.Inlist, ref this._inlist, value);
            }
        }

        /// <summary>
        /// Gets or sets the SearchCoy
        /// </summary>
        public string SearchCoy
        {
            get
            {
                return _searchCoy;
            }
            set
            {
                // A changed company filter re-evaluates CanSearchCoyId, which needs a non-blank
                // value.
                if (Set(() => this.SearchCoy, ref _searchCoy, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value of Search Completed is enable or disable
        /// </summary>
        public bool IsSearchComplete
        {
            get
            {
                return _isSearchComplete;
            }
            set
            {
                Set(() => this.IsSearchComplete, ref this._isSearchComplete, value);
            }
        }

        /// <summary>
        /// Gets or sets a value of Coy And Invoice List is visible or not
        /// </summary>
        public bool IsCoyAndInvoiceListVisible
        {
            get
            {
                return _isCoyAndInvoiceListVisible;
            }
            set
            {
                Set(() => this.IsCoyAndInvoiceListVisible, ref this._isCoyAndInvoiceListVisible, value);
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Gets the Search Command.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                // Commands are created lazily and cached in their fields; RaiseCommandChanges and
                // Cleanup work on those fields.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        /// <summary>
        /// Gets the Select Coy Command.
        /// </summary>
        public RelayCommand SelectCoyCommand
        {
            get
            {
                return _selectCoyCommand ?? (_selectCoyCommand = new RelayCommand(SelectCoy));
            }
        }

        /// <summary>
        /// Gets the Clear Filter command.
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters));
            }
        }

        /// <summary>
        /// Gets the Export Command.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportInvoiceList));
            }
        }

        /// <summary>
        /// Gets the Search Coy Command.
        /// </summary>
        public RelayCommand SearchCoyCommand
        {
            get
            {
                // Enabled only with both dates set and a non-blank company filter.
                return _searchCoyCommand ?? (_searchCoyCommand = new RelayCommand(SearchCoyId, CanSearchCoyId));
            }
        }

        /// <summary>
        /// Gets the Clear Coy Search Command.
        /// </summary>
        public RelayCommand ClearCoySearchCommand
        {
            get
            {
                return _clearCoySearchCommand ?? (_clearCoySearchCommand = new RelayCommand(ClearCoySearch));
            }
        }

        /// <summary>
        /// Gets the Tax Certificate Batch Status Command.
        /// </summary>
        public RelayCommand TaxCertificateBatchStatusCommand
        {
            get
            {
                return _taxCertificateBatchStatusCommand ?? (_taxCertificateBatchStatusCommand = new RelayCommand(ExecuteTaxCertificateBatchStatus));
            }
        }

        /// <summary>
        /// Gets the Generate Command.
        /// </summary>
        public RelayCommand GenerateTaxDryRunCommand
        {
            get
            {
                // Enabled only while at least one invoice row is ticked; RaiseCommandChanges
                // re-evaluates this when a row's selection changes.
                return _generateTaxDryRunCommand ?? (_generateTaxDryRunCommand = new RelayCommand(ExecuteGenerateTaxDryRunCommand, CanGenerateTaxDryRunCommand));
            }
        }

        /// <summary>
        /// Gets the CommitCommand.
        /// </summary>
        public RelayCommand CommitCommand
        {
            get
            {
                // Uses the same ticked-row rule as the dry run command.
                return _commitCommand ?? (_commitCommand = new RelayCommand(Commit, CanCommit));
            }
        }


        #endregion


        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="GenerateTaxCertificateStartViewModel"/> class.
        /// </summary>
        public GenerateTaxCertificateStartViewModel()
            : base("Generate Tax Certificate", "Generate Tax Certificate", new Common.Model.Icons.ResourceIcon("RecentVouchersGeometry"))
        {
            // The notification service keeps a reference to this instance until Cleanup removes
            // the handler; without that removal, responses would keep reaching a cleaned-up view
            // model.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += OnQueueResponseReceived;
        }
        #endregion

        #region Initialisation
        protected override void Initialise()
        {
            // Registers the FromDate and ToDate rules used by validation.
            this.CreateValidationRules();
            CoyIdList = new SpecialisedObservableCollection<GenerateTaxCertificateCoyListResponseViewModel>();

            // Defaults the range to the current calendar quarter: in August, (8 - 1) / 3 + 1 = 3
            // and the start month is 3 * 3 - 2 = 7, so FromDate is the first of July of this year.
            int currentQuaterNo = (DateTime.Now.Month - 1) / 3 + 1;
            int quaterMonth = currentQuaterNo * 3 - 2;
            this.FromDate = new DateTime(DateTime.Now.Year, quaterMonth, 1);
            // The quarter is taken again from FromDate, and its last month is quarter * 3; quarter
            // 3 ends in month 9, DaysInMonth gives 30, and ToDate becomes the last day of
            // September.
            int quaterNo = (FromDate.Value.Month - 1) / 3 + 1;
            int quaterMonth1 = quaterNo * 3;
            int days = DateTime.DaysInMonth(FromDate.Value.Year, quaterMonth1);
            this.ToDate = new DateTime(FromDate.Value.Year, quaterMonth1, days);
            // Setting the dates above raised the stale-search flag; it is reset because nothing
            // has been searched yet.
            _isSearchRequired = false;
        }
        #endregion

        #region Methods


        /// <summary>
        /// Select Coy Id.
        /// </summary>
        private void SelectCoy()
        {
            // A new collection is built on each call; OnSelectedItemChange makes ticking a row
            // re-run RaiseCommandChanges, so dry run and commit enable or disable.
            Inlist = new GenerateTaxCertificateInvoiceCollectionViewModel(this.NavigationContext, true)
            {
                OnSelectedItemChange = RaiseCommandChanges,
            };
            // Status text and totals are filled when the refresh completes, not here.
            Inlist.OnRefreshComplete += OnRefreshCompleted;
            // Without a selected company the new list is not refreshed; otherwise only that one
            // company id is passed, along with the current dates.
            if (CoyIdList.Any() && CoyIdList.SelectedItem != null)
            {
                Inlist.CoyId = new List<string> { CoyIdList.SelectedItem.AccountingCompanyId };
                Inlist.FromDate = FromDate;
                Inlist.ToDate = ToDate;
                Inlist.Refresh();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs after the invoice list refresh: fills each row's status text and its pay run total,
        /// then the grand total of the list.
        /// </summary>
        private void OnRefreshCompleted()
        {
            if (Inlist.Any())
            {
                foreach (var invoices in Inlist)
                {
                    // TaxStatus true shows Generated; false or null shows Pending.
                    invoices.Entity.Entity.TaxStatusGenOrPen = invoices.Entity.Entity.TaxStatus == true ? "Generated" : "Pending";
                    // Rows without a pay run number keep whatever pay run total they already had.
                    if (invoices.Entity != null && invoices.Entity.Entity != null && !string.IsNullOrWhiteSpace(invoices.Entity.Entity.PayRunNo))
                    {
                        // Sums FunctionalAmount over all rows with the same pay run: rows A (P1,
                        // 100), B (P1, 50) and C (P2, 20) give A and B 150 and C 20. Each row
                        // rescans the whole list, so the cost grows with the square of the row
                        // count.
                        invoices.Entity.CurrentPayRunInvTotal = Inlist.Where(y => y.Entity.Entity.PayRunNo == invoices.Entity.Entity.PayRunNo).Sum(x => Convert.ToDecimal(x.Entity.Entity.FunctionalAmount));
                    }
                }
                // Grand total of FunctionalAmount over every row, 170 for the rows above; an empty
                // list leaves it untouched.
                Inlist.CurrentInvTotal = Inlist.Sum(x => Convert.ToDecimal(x.Entity.Entity.FunctionalAmount));
            }

            // Row data changed, so command enablement is re-evaluated.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Search Data.
        /// </summary>
        private void Search()
        {
            // Proceeds only when validation passes, so GetCoyIdList can read FromDate.Value and
            // ToDate.Value.
            if (this.Validate())
            {
                if (Inlist != null)
                {
                    // The old invoice list is detached before its cleanup, so its refresh no
                    // longer reaches OnRefreshCompleted.
                    Inlist.OnRefreshComplete -= OnRefreshCompleted;
                    Inlist.Cleanup();
                }
                IsCoyAndInvoiceListVisible = true;
                // GetCoyIdList is async void and is not awaited, so the flag below is cleared and
                // commands are re-evaluated before the companies arrive.
                GetCoyIdList();
                _isSearchRequired = false;
                RaiseCommandChanges();
            }
        }


        /// <summary>
        /// Get CoyId.
        /// </summary>
        private async void GetCoyIdList()
        {
            // The selection handler is removed before the old list is cleaned up and refilled, so
            // changes to the list during that work cannot reach SelectCoy.
            if (CoyIdList != null)
            {
                CoyIdList.OnSelectedItemChanged -= SelectedItemChanged;
                CoyIdList.Cleanup();
            }

            // Both dates must have values here; each caller checks this first (Search by
            // validation, ClearCoySearch and CanSearchCoyId by HasValue).
            var coyListRequest = new GenerateTaxCertificateCoyListRequest()
            {
                StartDate = FromDate.Value,
                EndDate = ToDate.Value,
                CoyId = SearchCoy == null ? null : SearchCoy,
            };

            // Swaps in a fresh cancellation token for this request and releases the one held for
            // any earlier request.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            List<GenerateTaxCertificateCoyListResponse> coyList = null;
            try
            {
                AddIsBusy();
                // A cancellation is swallowed and leaves coyList null, so nothing is added; the
                // busy state is removed in finally either way.
                coyList = await this.VMService.DataService.SSFinanceAPI.GetCoyForGenerateTaxCertificate(coyListRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or cancelled result leaves the list without new items and without the
            // selection handler.
            if (coyList != null && coyList.Any())
            {

                // The handler is attached only after the new items are added, and then the first
                // company becomes the selection, whose change SelectedItemChanged passes on to
                // SelectCoy.
                CoyIdList.AddRange(coyList.Select(x => new GenerateTaxCertificateCoyListResponseViewModel(x, this.NavigationContext, false)));
                CoyIdList.OnSelectedItemChanged += SelectedItemChanged;
                CoyIdList.SelectedItem = CoyIdList.FirstOrDefault();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Clear Search.
        /// </summary>
        private void ClearCoySearch()
        {
            // Clearing the filter also disables SearchCoyCommand through the SearchCoy setter.
            SearchCoy = null;
            IsSearchComplete = false;
            // Reloads the unfiltered company list when both dates are set; unlike Search, no
            // validation runs here and the stale-search flag is left as it is.
            if (FromDate.HasValue && ToDate.HasValue)
            {
                GetCoyIdList();
            }
        }

        /// <summary>
        /// Can Search Coy Id.
        /// </summary>
        /// <returns>returns result.</returns>
        private bool CanSearchCoyId()
        {
            // Also keeps GetCoyIdList from reading empty dates when it runs from the company
            // search.
            return (FromDate.HasValue && ToDate.HasValue && !string.IsNullOrWhiteSpace(SearchCoy));
        }

        /// <summary>
        /// Search Coy Id.
        /// </summary>
        private void SearchCoyId()
        {
            // Reuses the current dates; the stale-search flag is not cleared here.
            GetCoyIdList();
        }

        /// <summary>
        /// Open Tax Certificate Batch Status.
        /// </summary>
        private void ExecuteTaxCertificateBatchStatus()
        {
            // Opens the batch status dialog with no parameters.
            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateTaxCertificateBatchStatusDialogView(this.NavigationContext, null);
        }

        /// <summary>
        /// Open Generate Tax Certificate Summary for a dry run.
        /// </summary>
        private void ExecuteGenerateTaxDryRunCommand()
        {
            // The dates changed since the last search, so the company and invoice lists may not
            // match them.
            if (_isSearchRequired)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Search parameter are changed, please search again .");
            }
            else
            {
                // Reads the selected company without a null check, so a company must be selected.
                var SelectedCoyList = new List<string> { CoyIdList.SelectedItem.AccountingCompanyId };
                // The supplier and pay run lists hold one entry per ticked row, duplicates
                // included; GenerateTax builds its own distinct lists.
                var SelectedSupplierList = Inlist.Where(x => x.Entity.IsSuplierSelected == true).Select(x => x.Entity.Entity.CmpId).ToList();
                var PayrunNoList = Inlist.Where(x => x.Entity.IsSuplierSelected == true).Select(x => x.Entity.Entity.PayRunNo).ToList();

                // Generation is refused when any ticked row already has a certificate.
                if (Inlist.Where(x => x.Entity.IsSuplierSelected == true).Any(x => x.Entity.Entity.TaxStatus == true))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "You have selected some records for which certificate(s) is already generated");
                }
                else
                {
                    // Parameters for the summary dialog; the Action entry wraps GenerateTax, which
                    // takes the commit flag as its argument.
                    var param = new Dictionary<string, object>
                    {
                        { "FromDate", FromDate },
                        { "ToDate", ToDate },
                        { "SelectedCoyList", SelectedCoyList },
                        { "SelectedSupplierList", SelectedSupplierList },
                        { "PayRunNumberList", PayrunNoList },
                        { "Action", new Action<bool>(x => GenerateTax(x)) }
                    };
                    this.VMService.ModuleNavigationService.AccountMaintenance.NavigateGenerateTaxCertificateSummaryDialogView(this.NavigationContext, param);
                }
            }
        }

        /// <summary>
        /// To Generate Tax.
        /// </summary>
        /// <param name="isCommit">isCommit is true indicates commit call.</param>
        private async void GenerateTax(bool isCommit)
        {
            // Builds one tax detail for each combination of company, ticked pay run, ticked
            // supplier and ticked ATC that has matching rows, then saves them all in one request.
            var SelectedCoyList = new List<string> { CoyIdList.SelectedItem.AccountingCompanyId };
            // Each list is made distinct, so a pay run, supplier or ATC ticked on several rows
            // appears once.
            var SelectedPayRun = Inlist.Where(x => x.Entity.IsSuplierSelected == true).Select(x => x.Entity.Entity.PayRunNo).ToList().Distinct();
            var SelectedSuplierList = Inlist.Where(x => x.Entity.IsSuplierSelected == true).Select(x => x.Entity.Entity.CmpId).ToList().Distinct();
            var SelectedATCList = Inlist.Where(x => x.Entity.IsSuplierSelected == true).Select(x => x.Entity.Entity.ATCId).ToList().Distinct();

            List<GenerateTaxCertificateTaxDetails> requst = new List<GenerateTaxCertificateTaxDetails>();

            // Checked again here because Commit reaches this method without the dry run's check.
            if (Inlist.Where(x => x.Entity.IsSuplierSelected == true).Any(x => x.Entity.Entity.TaxStatus == true))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "You have selected some records for which certificate(s) is already generated");
                return;
            }
            // Months of FromDate's quarter: a FromDate in May gives quarter 2 and months 4, 5 and
            // 6.
            var quaterNo = (FromDate.Value.Month - 1) / 3 + 1;
            var quaterMonth = quaterNo * 3 - 2;
            var firstMonth = quaterMonth;
            var secondMonth = quaterMonth + 1;
            var thirdMonth = quaterMonth + 2;
            foreach (var coyId in SelectedCoyList)
            {
                foreach (var payRun in SelectedPayRun)
                {
                    foreach (var sup in SelectedSuplierList)
                    {
                        foreach (var atc in SelectedATCList)
                        {
                            // Rows are matched on the four ids, and generated rows are left out;
                            // the row's own tick is not part of the match, so any row in the list
                            // with the same ids is included. Combinations with no such row add
                            // nothing.
                            var final = Inlist.Where(x => x.Entity.Entity.CoyId == coyId && x.Entity.Entity.CmpId == sup && x.Entity.Entity.ATCId == atc && x.Entity.Entity.PayRunNo == payRun && x.Entity.Entity.TaxStatus != true).ToList();

                            if (final.Any())
                            {
                                // Example for months 4 to 6: invoices selected for payment in
                                // April for 100 and in June for 50, plus a credit note of 12, give
                                // First 100, Second 0, Third 50, WithholdTaxValue 12 and
                                // FinalTotal 150.
                                decimal? firstMonthAmount = 0, secondMonthAmount = 0, thirdMonthAmount = 0, withholdTax = 0;
                                // Non-credit-note rows are grouped by the month of
                                // SelectedForPaymentDate only, and the year is not compared; a
                                // month with no rows stays 0, and a null NetValue counts as 0.
                                if (final.Where(x => x != null && x.Entity != null && x.Entity.Entity != null && x.Entity.Entity.IsCreditNot == false && x.Entity.Entity.SelectedForPaymentDate.Month == firstMonth).Any())
                                {
                                    firstMonthAmount = final.Where(x => x.Entity.Entity.IsCreditNot == false && x.Entity.Entity.SelectedForPaymentDate.Month == firstMonth).Sum(x => x.Entity.Entity.NetValue.GetValueOrDefault());
                                }
                                if (final.Where(x => x != null && x.Entity != null && x.Entity.Entity != null && x.Entity.Entity.IsCreditNot == false && x.Entity.Entity.SelectedForPaymentDate.Month == secondMonth).Any())
                                {
                                    secondMonthAmount = final.Where(x => x.Entity.Entity.IsCreditNot == false && x.Entity.Entity.SelectedForPaymentDate.Month == secondMonth).Sum(x => x.Entity.Entity.NetValue.GetValueOrDefault());
                                }
                                if (final.Where(x => x != null && x.Entity != null && x.Entity.Entity != null && x.Entity.Entity.IsCreditNot == false && x.Entity.Entity.SelectedForPaymentDate.Month == thirdMonth).Any())
                                {
                                    thirdMonthAmount = final.Where(x => x.Entity.Entity.IsCreditNot == false && x.Entity.Entity.SelectedForPaymentDate.Month == thirdMonth).Sum(x => x.Entity.Entity.NetValue.GetValueOrDefault());
                                }

                                // Credit-note rows go only into WithholdTaxValue and are not part
                                // of FinalTotal.
                                if (final.Any(x => x != null && x.Entity != null && x.Entity.Entity != null && x.Entity.Entity.IsCreditNot == true))
                                {
                                    withholdTax = final.Where(x => x.Entity.Entity.IsCreditNot == true).Sum(x => x.Entity.Entity.NetValue.GetValueOrDefault());
                                }
                                // One lookup per matched row pairs the company id with the voucher
                                // number, or with an empty description when the row has no entity.
                                var taxVoucher = final.Select(x => new EvraTo.DataServices.Shared.Contracts.Common.Lookup { Identifier = coyId, Description = (x != null && x.Entity != null && x.Entity.Entity != null) ? x.Entity.Entity.VoucherNumber : "" }).ToList();

                                // ATCCode comes from the first matched row; final is non-empty
                                // here, so FirstOrDefault returns a row.
                                requst.Add(new GenerateTaxCertificateTaxDetails
                                {
                                    ATCId = atc,
                                    ATCCode = final.FirstOrDefault().Entity.Entity.ATCCode,
                                    CoyId = coyId,
                                    SupplierId = sup,
                                    WithholdTaxValue = withholdTax,
                                    FirstMonth = firstMonthAmount,
                                    SecondMonth = secondMonthAmount,
                                    ThirdMonth = thirdMonthAmount,
                                    FinalTotal = (firstMonthAmount + secondMonthAmount + thirdMonthAmount),
                                    CoyVoucherMapping = taxVoucher
                                });

                            }
                        }
                    }
                }
            }

            // IsCommit is true when the call comes from Commit; otherwise it carries the flag
            // passed through the dialog's Action.
            var request = new GenerateTaxCertificateRequest()
            {
                StartDate = FromDate,
                EndDate = ToDate,
                IsCommit = isCommit,
                TaxDetails = requst
            };

            // The request is still sent with an empty TaxDetails list when no combination matched.
            await InitiateGTCRequestAsync(request);
        }

        /// <summary>
        /// Saves the generate tax certificate request.
        /// </summary>
        /// <param name="request">request holds the tax certificate details.</param>
        private async System.Threading.Tasks.Task InitiateGTCRequestAsync(GenerateTaxCertificateRequest request)
        {
            // Cleared first, so a cancelled save leaves no id from an earlier request.
            _requestId = null;
            try
            {
                AddIsBusy();
                // The same SaveGTCDryRun call serves both dry run and commit; the request's
                // IsCommit tells them apart.
                _requestId = await this.VMService.DataService.SSFinanceAPI.SaveGTCDryRun(request,
                        GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Also runs after a cancellation, and then publishes a null request id.
            SendRequestMessenger(_requestId);
        }

        private void SendRequestMessenger(string _reportRequestId)
        {
            // Announces the request id through the MVVM Light messenger as an added
            // CustomQueueRequest tagged with this navigation context's id, then tells the user
            // that the request is queued.
            CustomQueueRequest CustomQrequest = new CustomQueueRequest();
            CustomQrequest.RequestId = _reportRequestId;
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(CustomQrequest, ChangeTypes.Added, this.NavigationContext.ID));
            this.VMService.DialogService.AlertOnUI(MessageType.Information, "Documents request has been queued for processing.");
        }

        /// <summary>
        /// Receives queue results for every request; string.Equals compares ordinally and treats
        /// two nulls as equal.
        /// </summary>
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            if (queueResponse != null)
            {
                // Only the response to this screen's last request is reported.
                if (string.Equals(queueResponse.ResponseId, _requestId))
                {
                    if (queueResponse.IsSuccess)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Information, "Withholding tax certifiacte(s) generated successfully.");
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to generate Withholding tax certificate(s).");
                    }
                    // Reloads the invoices of the selected company so that generated rows show
                    // their new status.
                    SelectCoy();
                }
            }

        }

        /// <summary>
        /// RaiseCommandChanges.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Checks the backing fields rather than the properties, so commands that were never
            // bound are not created just to raise the event.
            if (_searchCommand != null)
            {
                this.SearchCommand.RaiseCanExecuteChanged();
            }
            if (_clearCoySearchCommand != null)
            {
                this.ClearCoySearchCommand.RaiseCanExecuteChanged();
            }
            if (_searchCoyCommand != null)
            {
                this.SearchCoyCommand.RaiseCanExecuteChanged();
            }

            if (_generateTaxDryRunCommand != null)
            {
                _generateTaxDryRunCommand.RaiseCanExecuteChanged();
            }
            if (_commitCommand != null)
            {
                _commitCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Create Validation Command
        /// </summary>
        private void CreateValidationRules()
        {

            // FromDate rule: the date is missing, or the two dates do not fall in the same
            // calendar quarter of the same year.
            this.AddPropertyValidation(() => this.FromDate, () =>
            {
                string message = string.Empty;

                if (!FromDate.HasValue)
                {
                    message = "From date is missing.";
                }
                if (FromDate.HasValue && ToDate.HasValue)
                {

                    int fromYear = FromDate.Value.Year;
                    int fromQuaterNo = (FromDate.Value.Month - 1) / 3 + 1;

                    int toYear = ToDate.Value.Year;
                    int toQuaterNo = (ToDate.Value.Month - 1) / 3 + 1;

                    // March and April give quarters 1 and 2, so the rule fails; April and June
                    // both give quarter 2 and pass.
                    if (fromYear != toYear || fromQuaterNo != toQuaterNo)
                    {
                        message = "Date should be in one quarter.";
                    }
                }

                return message;
            });

            // ToDate rule; later checks overwrite the message, so a range that is both reversed
            // and spans two quarters reports the quarter message.
            this.AddPropertyValidation(() => this.ToDate, () =>
            {
                string message = string.Empty;

                if (!ToDate.HasValue)
                {
                    message = "To date is missing.";
                }

                // Compares dates only and ignores the time of day; equal dates pass.
                if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                {
                    message = "To Date should be greater than or equal to From Date.";
                }

                if (ToDate.HasValue && FromDate.HasValue)
                {
                    int fromYear = FromDate.Value.Year;
                    int fromQuaterNo = (FromDate.Value.Month - 1) / 3 + 1;

                    int toYear = ToDate.Value.Year;
                    int toQuaterNo = (ToDate.Value.Month - 1) / 3 + 1;
                    if (fromYear != toYear || fromQuaterNo != toQuaterNo)
                    {
                        message = "Date should be in one quarter.";
                    }
                }

                return message;
            });

        }

        /// <summary>
        /// Clear Filter.
        /// </summary>
        /// <param name="dataGrid">Data Grid is parameter that holds the record.</param>
        private void ClearFilters(VGridView dataGrid)
        {
            // A null grid or filter list is ignored.
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while each column's filters are cleared, so the grid
                // reacts once when they resume.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn column in dataGrid.Columns)
                    column.ClearFilters();

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Export Invoice List.
        /// </summary>
        /// <param name="gridView">Grid view</param>
        private async void ExportInvoiceList(VGridView gridView)
        {
            // Skips the export when there is no invoice list or while a load or another export is
            // busy.
            if (Inlist != null &&
                !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }

        /// <summary>
        /// this method export the details in xl sheet.
        /// </summary>
        private async System.Threading.Tasks.Task ExportAsync(VGridView dataGrid)
        {
            var fileName = "Generate Tax Certificate Invoice List";
            var header = string.Format("Invoice List");

            // Builds an xlsx workbook from the grid in memory.
            var provider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            var stream = new System.IO.MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            provider.Export(workbook, stream);
            // Rewinds the stream so that the download service reads the workbook from its start.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            //call dataservice method to save the stream
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file name plus the provider's first supported extension.
            response.Identifier = fileName + provider.SupportedExtensions.First();

            AddIsBusy();
            var path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest()
            {
                HideDownloadedDocumentOnUI = false
            });
            RemoveIsBusy();
            // A blank path skips the message; otherwise the file is opened with the program the
            // system associates with it.
            if (!string.IsNullOrWhiteSpace(path))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Commit Tax Certificate.
        /// </summary>
        private void Commit()
        {
            // Same stale-search guard as the dry run.
            if (_isSearchRequired)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Search parameter are changed, please search again .");
            }
            else
            {
                // Commits only after the user confirms.
                this.VMService.DialogService.Confirm("Are you sure you want to commit tax certificate?",
                    x => {
                        if (x == true)
                        {
                            // Commit skips the summary dialog and goes straight to GenerateTax
                            // with isCommit set to true.
                            GenerateTax(true);
                        }
                    }
               );
            }
        }

        /// <summary>
        /// Can Commit.
        /// </summary>
        /// <returns>returns result.</returns>
        private bool CanCommit()
        {
            // Enabled only when at least one invoice row is ticked.
            return (Inlist != null && Inlist.Any(x => x.Entity.IsSuplierSelected));
        }

        /// <summary>
        /// Can Generate Tax Dry Run.
        /// </summary>
        /// <returns>returns result.</returns>
        private bool CanGenerateTaxDryRunCommand()
        {
            // Same rule as CanCommit.
            return (Inlist != null && Inlist.Any(x => x.Entity.IsSuplierSelected));
        }

        /// <summary>
        /// Action to be performed on Selection Change
        /// </summary>
        private void SelectedItemChanged(GenerateTaxCertificateCoyListResponseViewModel model)
        {
            // Any change of company reloads the invoice list.
            SelectCoy();
        }
        #endregion

        /// <summary>
        /// Cleanup method.
        /// </summary>
        public override void Cleanup()
        {
            // The child collections are cleaned up and dropped first.
            if (CoyIdList != null)
            {
                CoyIdList.Cleanup();
                CoyIdList = null;
            }
            if (Inlist != null)
            {
                Inlist.Cleanup();
                Inlist = null;
            }


            // The command fields are cleared; a later getter call would create new commands.
            _selectCoyCommand = null;
            _searchCommand = null;
            _searchCoyCommand = null;
            _exportCommand = null;
            _clearFilterCommand = null;

            _clearCoySearchCommand = null;
            _taxCertificateBatchStatusCommand = null;
            _generateTaxDryRunCommand = null;
            _commitCommand = null;
            // Removes the handler added in the constructor.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= OnQueueResponseReceived;
            base.Cleanup();
        }
    }
}

/*
 * Drives an "OUTSTANDING INVOICES" tab that lists the unpaid receivable invoices of one accounting
 * company and lets the user match or finalise payments for them. Refresh loads the grouped
 * customer list for the company. Checking a customer, or receiving a customer search response
 * through the messenger, fetches that customer's unpaid invoices into the shared invoice
 * collection, and unchecking removes them again. Selection changes feed back into totals and into
 * the CanExecute state of the match, finalise and detail commands. The export command writes the
 * grid to an XLSX workbook and hands it to the document download service. Cleanup unregisters the
 * messenger handlers the constructor registers.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Unpaid;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.EntityARInvoiceDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;


namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountReceivableConsolidated.Unpaid
{
    public class NSOutstandingInvoicesTabViewModel :
        TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Properties
        /// <summary>
        /// Callback supplied by the owner through the constructor; RefreshDetails invokes it when a
        /// string message arrives on this tab's ID token.
        /// </summary>
        Action _refresh;
        /// <summary>
        /// Holds the thread culture that SetCulture replaced, so RestoreCulture can put it back;
        /// null means nothing needs restoring.
        /// </summary>
        CultureInfo _cultureToRestore = null;
        string _exportFileName;
        public string ExportFileName
        {
            get
            {
                return _exportFileName;
            }
            set
            {
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }

        /// <summary>
        /// Fixed at construction; it hides the match command for intercompany tabs and is passed to
        /// invoice view models and to the paged unpaid-invoice request.
        /// </summary>
        private readonly bool _isInterCompany;

        public bool IsInterCompany
        {
            get { return _isInterCompany; }
        }

        private List<MenuItem> _invoiceContextMenu;
        public List<MenuItem> InvoiceContextMenu
        {
            get
            {
                return _invoiceContextMenu;
            }
            set
            {
                Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value);
            }
        }

        private bool? _isExpanded;
        public bool? IsExpanded
        {
            get { return _isExpanded; }

            set
            {
                Set(() => IsExpanded, ref _isExpanded, value);
            }
        }


        private bool _isViewEditable;
        public bool IsViewEditable
        {
            get
            {
                return _isViewEditable;
            }

            set
            {
                Set(() => IsViewEditable, ref _isViewEditable, value);
            }

        }

        /// <summary>
        /// Company id stored by Refresh; ShowInvoiceSummaryByVoucher does nothing while it is
        /// blank, and the export file name uses it.
        /// </summary>
        string _coy_Id;
        /// <summary>
        /// Company code and name display text used in the title row of the exported workbook.
        /// </summary>
        string _coyIdShortName;

        private bool _isMatchVisible;
        public bool IsMatchVisible
        {
            get
            {
                return _isMatchVisible;
            }

            set
            {
                Set(() => IsMatchVisible, ref _isMatchVisible, value);
            }

        }

        #endregion
        #region Public Variables

        /// <summary>
        /// One request object reused for every customer fetch in AddInvoicesForCustomersAsync, so
        /// each fetch overwrites every filter field it relies on.
        /// </summary>
        ArInvPagedRequest _arInvPagedRequest;
        BankStatementTransactionDetails _bankTransactionOut;


        public BankStatementTransactionDetails BankTransactionOut
        {
            get
            {
                return _bankTransactionOut;
            }

            set
            {
                Set(() => BankTransactionOut, ref _bankTransactionOut, value);
            }
        }

        /// <summary>
        /// Customers with unpaid invoices for the current company; each entry's OnIsSelectedChanged
        /// event is wired to OnCustomerIsSelectedChanged.
        /// </summary>
        List<SalesInvoiceDetailViewModel> _groupedCustomersList;
        public List<SalesInvoiceDetailViewModel> GroupedCustomersList
        {
            get
            {
                return _groupedCustomersList;
            }

            set
            {
                Set(() => GroupedCustomersList, ref _groupedCustomersList, value);
            }
        }

        /// <summary>
        /// Invoices of all currently checked customers; it is created lazily in
        /// OnCustomerIsSelectedChanged and set to null on refresh and cleanup.
        /// </summary>
        AccReceivableConsolidatedCustInvCollection _invoicesCollection;
        public AccReceivableConsolidatedCustInvCollection InvoicesCollection
        {
            get
            {
                return _invoicesCollection;
            }

            set
            {
                Set(() => InvoicesCollection, ref _invoicesCollection, value);
            }
        }

        #endregion Display Commands
        #region Commands
        /// <summary>
        /// The command fields are created lazily by their getters, so RaiseCommandChanges checks
        /// each one for null before raising.
        /// </summary>
        RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        RelayCommand _finaliseReceivablePaymentCommand;
        public RelayCommand FinaliseReceivablePaymentCommand
        {
            get
            {
                return _finaliseReceivablePaymentCommand ?? (_finaliseReceivablePaymentCommand = new RelayCommand(FinaliseReceivablePayment, CanFinaliseReceivablePayment));
            }
        }

        RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        RelayCommand _matchPaymentCommand;
        public RelayCommand MatchPaymentCommand
        {
            get
            {
                return _matchPaymentCommand ?? (_matchPaymentCommand = new RelayCommand(MatchPayment, CanMatchPayment));
            }
        }

        RelayCommand<SalesInvoiceDetailViewModel> _invoiceSummaryByVoucherCommand;
        public RelayCommand<SalesInvoiceDetailViewModel> InvoiceSummaryByVoucherCommand
        {
            get
            {
                return _invoiceSummaryByVoucherCommand ?? (_invoiceSummaryByVoucherCommand = new RelayCommand<SalesInvoiceDetailViewModel>(ShowInvoiceSummaryByVoucher));
            }
        }

        /// <summary>
        /// Takes the grid as its command parameter because the workbook is built from the grid's
        /// columns and items rather than from InvoicesCollection.
        /// </summary>
        RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        /// <summary>
        /// Set by Export before the export runs; SetCulture and CreateWorkbook both read it.
        /// </summary>
        VGridView _dataGrid = null;

        #endregion Commands
        #region  Constructors

        /// <summary>
        /// The three messenger registrations here must stay paired with the Unregister calls in
        /// Cleanup, using the same message types and tokens.
        /// </summary>
        public NSOutstandingInvoicesTabViewModel(INavigationContext context, bool isInterCompany, bool isSelected, bool isViewEditable, Action refresh)
            : base(context, "OUTSTANDING INVOICES", false, isSelected)
        {
            // A FinaliseReceivableInvoiceRequestViewModel sent with the "UnpaidTabToken" token
            // reloads the whole tab for the current company.
            Messenger.Default.Register<FinaliseReceivableInvoiceRequestViewModel>(this, "UnpaidTabToken", ExecuteRefresh);
            // Registered without a token, so every UnPaidCustomerSearchResponseViewModel sent on
            // the default messenger reaches this tab.
            Messenger.Default.Register<UnPaidCustomerSearchResponseViewModel>(this, AddInvoicesForCustomers);
            // String messages are received only when sent with this tab's ID as the token;
            // MatchPayment passes the same ID on as "ParentId".
            Messenger.Default.Register<string>(this, ID, RefreshDetails);
            _isViewEditable = isViewEditable;
            _isInterCompany = isInterCompany;
            _isExpanded = true;
            // Intercompany tabs never show matching; otherwise the flag comes from the module
            // security permission.
            _isMatchVisible = isInterCompany ? false : VMService.ModuleService.GetSecurityKey("AccountsReceivable", "056FA066-7C30-41C3-BBD8-32390BD71364").Permission;
            RaisePropertyChanged(() => IsMatchVisible);
            RaisePropertyChanged(() => IsViewEditable);
            _refresh = refresh;

            // The paged request is created here so AddInvoicesForCustomersAsync can fill in its
            // inner ArInvRequest without a null check on the outer object.
            if (_arInvPagedRequest == null)
            {
                _arInvPagedRequest = new ArInvPagedRequest();
            }
        }

        /// <summary>
        /// Parameterless constructor for the designer; it loads random sample customers only when
        /// IsInDesignMode is true.
        /// </summary>
        public NSOutstandingInvoicesTabViewModel()
                : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), string.Empty, false)
        {
            if (IsInDesignMode)
            {
                GroupedCustomersList = new List<SalesInvoiceDetailViewModel>();
                List<EvraTo.DataServices.Shared.Contracts.Accounts.SalesLedgerInvoiceDetail> _customersTemp = new List<DataServices.Shared.Contracts.Accounts.SalesLedgerInvoiceDetail>();
                _customersTemp = Randomizer.GetCustomersInvoiceDetails(); ;
                InvoicesCollection.AddRange(_customersTemp.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, null, _isInterCompany, _isViewEditable)));

            }
        }
        #endregion
        /// <summary>
        /// Async void because it overrides the base signature, so exceptions from the load are not
        /// returned to the caller; nothing runs when the parameter or its company id is null.
        /// </summary>
        public override async void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            this.BankTransactionOut = BankTransactionOut;

            if (parameter != null && parameter.AccountingCompanyId != null)
            {
                // The file name joins the company id, a fixed text and today's short date in the
                // current culture.
                ExportFileName = string.Format(parameter.AccountingCompanyId + "_Accounts Receivable Unpaid_" + DateTime.Now.ToShortDateString());
                _coy_Id = string.Empty;
                _coy_Id = Parameter.AccountingCompanyId;

                _coyIdShortName = parameter.CoyAndCoyNameDisplay;
                // Releases the previous token and creates a new one, so later invoice fetches in
                // OnCustomerIsSelectedChanged use the token of this refresh.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await SetUnpaidGroupedCustomersAsync(parameter.AccountingCompanyId, token);
            }


        }

        /// <summary>
        /// Gets the unpaid grouped customers by COY id
        /// </summary>
        /// <param name="coyId"></param>
        private async Task SetUnpaidGroupedCustomersAsync(string coyId, CancellationToken token)
        {
            // Tears down the previous company's data first: each customer view model is cleaned up
            // and the list is dropped.
            if (this._groupedCustomersList != null)
            {
                this._groupedCustomersList.ForEach(x => x.Cleanup());
                this._groupedCustomersList.Clear();
                this._groupedCustomersList = null;
            }

            // Dirty flags are cleared on each invoice before the collection is cleaned up and
            // dropped; the next customer check creates a new collection.
            if (this._invoicesCollection != null)
            {
                this.InvoicesCollection.ToList().ForEach(x =>
                {
                    if (x.IsDirty)
                        x.ClearIsDirty();
                });

                this._invoicesCollection.Cleanup();
                this._invoicesCollection = null;
            }

            // Stays null when the company id is blank or the call is cancelled, which gives an
            // empty customer list below.
            List<DataServices.Shared.Contracts.Accounts.SalesLedgerInvoiceDetail> _customersTemp = null;

            if (!string.IsNullOrWhiteSpace(coyId))
            {
                EvraTo.Framework.Common.Model.Accounts.GetGroupedAccountReceivablesByCoyIdRequest request = new GetGroupedAccountReceivablesByCoyIdRequest() { AccountingCompanyId = coyId, IsFetchForPaid = false, IsFetchForPayRun = false };
                AddIsBusy();
                try
                {
                    // Cancellation is swallowed, and RemoveIsBusy in finally keeps the busy
                    // counter balanced whether the call succeeds, is cancelled or throws.
                    _customersTemp = await VMService.DataService.AccountsServiceCoreAPI.GetGroupedAccountReceivablesByCoyId(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

            }

            // Customer rows are built as non-intercompany and non-editable, without an invoice
            // selection callback, whatever the tab's own flags are.
            GroupedCustomersList = _customersTemp != null ? _customersTemp.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, null, false, false)).ToList() : new List<SalesInvoiceDetailViewModel>();
            // Subscribing after the list is assigned means checking a customer row triggers the
            // invoice fetch for that customer.
            GroupedCustomersList.ForEach(x => x.OnIsSelectedChanged += OnCustomerIsSelectedChanged);
        }

        /// <summary>
        /// Async void event handler: it removes the customer's invoices and, if the customer is
        /// checked, fetches and adds them again, then recalculates totals and command state.
        /// </summary>
        private async void OnCustomerIsSelectedChanged(SalesInvoiceDetailViewModel customer)
        {
            // Created on first use with RaiseCommandChanges as the collection's callback.
            if (this._invoicesCollection == null)
            {
                this._invoicesCollection = new AccReceivableConsolidatedCustInvCollection(this.NavigationContext, RaiseCommandChanges);
            }

            if (customer != null)
            {
                List<DataServices.Shared.Contracts.Accounts.SalesLedgerInvoiceDetail> listOfInvoices = null;

                // Rows are matched on both CustomerId and CustomerType, and they are removed even
                // when the customer is being checked, so a re-check never leaves duplicates.
                var removedInvoices = _invoicesCollection.Where(x => x.CustomerId == customer.CustomerId && x.CustomerType == customer.CustomerType).ToList();
                removedInvoices.ForEach(x =>
                {
                    _invoicesCollection.Remove(x);
                    x.Cleanup();
                });

                // The select-all box is set only when the filtered list has rows and all of them
                // are selected; an empty filtered list gives false.
                _invoicesCollection.OnSelectAllChangedInternally(_invoicesCollection.FilteredList.Any() && _invoicesCollection.FilteredList.All(s => s.IsSelected));

                if (customer.IsCheckSelected)
                {

                    AddIsBusy();
                    try
                    {
                        // Uses the token created by the latest Refresh, so a later refresh can
                        // stop this fetch.
                        var token = GetCurrentCancellationToken();
                        // The request carries the company from Parameter and the customer's id and
                        // type, which is the same pair used to remove rows above.
                        ReceivablePaymentRequest request = new ReceivablePaymentRequest() { CoyId = Parameter.AccountingCompanyId, CustomerId = customer.CustomerId, InhAptType = customer.CustomerType };
                        listOfInvoices = await VMService.DataService.AccountsServiceCoreAPI.GetUnpaidInvVesselARByCustomer(request, token);
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }
                    // A cancelled fetch leaves listOfInvoices null and adds nothing; the
                    // collection can also be null here if a refresh ran during the await.
                    if (listOfInvoices != null && listOfInvoices.Any() && _invoicesCollection != null)
                    {
                        _invoicesCollection.AddRange(listOfInvoices.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, OnInvoiceSelection, false, _isViewEditable)));
                    }
                }
            }

            // _invoicesCollection is created above, but cleanup may have set it to null during the
            // fetch, so totals are recalculated only while it still exists.
            if (_invoicesCollection != null)
                _invoicesCollection.CalculateTotals();
            RaisePropertyChanged(() => InvoicesCollection);
            RaiseCommandChanges();
        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Passed to each invoice view model as its selection callback. Select-all here looks at
        /// every invoice, unlike OnCustomerIsSelectedChanged, which uses FilteredList.
        /// </summary>
        private void OnInvoiceSelection()
        {
            if (InvoicesCollection != null)
            {
                InvoicesCollection.OnSelectAllChangedInternally(InvoicesCollection.All(x => x.IsSelected));
                InvoicesCollection.CalculateTotals();
            }
            RaiseCommandChanges();

        }
        /// <summary>
        /// Messenger handler: reloads the tab with the current Parameter.
        /// </summary>
        private void ExecuteRefresh(FinaliseReceivableInvoiceRequestViewModel obj)
        {
            this.Refresh(this.Parameter);
        }

        /// <summary>
        /// Resets the collection before reloading, so the reload starts from the reset state of the
        /// current invoices.
        /// </summary>
        private void Cancel()
        {
            if (InvoicesCollection != null)
            {
                InvoicesCollection.Reset();
            }
            this.Refresh(this.Parameter);
        }
        /// <summary>
        /// Ignores the company id in the message and just runs the owner's refresh callback, if one
        /// was given.
        /// </summary>
        private void RefreshDetails(string coyId)
        {
            if (_refresh != null)
                _refresh();
        }

        /// <summary>
        /// Needs at least two selected invoices and an active company; the full matching rules are
        /// checked only when the command runs, in CanMatchSelectedInvoices.
        /// </summary>
        private bool CanMatchPayment()
        {
            return InvoicesCollection != null && InvoicesCollection.Count(x => x.IsSelected) >= 2 && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Runs the checks again, shows alerts on failure, asks for confirmation, then opens the
        /// consolidated match screen for the distinct voucher numbers of the selected invoices.
        /// </summary>
        private void MatchPayment()
        {
            if (CanMatchPayment())
            {
                var selectedInvoices = InvoicesCollection.Where(x => x.IsSelected).ToList();
                if (CanMatchSelectedInvoices(selectedInvoices, true))
                {
                    if (selectedInvoices != null && selectedInvoices.Any())
                    {
                        VMService.DialogService.Confirm(Messages.MatchInvoiceConfirmMessage, (res) =>
                        {
                            if (res == true)
                            {
                                // Several selected invoices can share a voucher, so duplicates are
                                // removed before navigation.
                                var voucherNumbers = selectedInvoices.Select(x => x.VoucherNumber).Distinct().ToList();
                                if (voucherNumbers != null && voucherNumbers.Any())
                                {
                                    var parameters = new Dictionary<string, object>();
                                    parameters.Add("AccountingCompanyId", Parameter.AccountingCompanyId);
                                    parameters.Add("VoucherNumber", voucherNumbers);
                                    // ID is also the token RefreshDetails listens on, which gives
                                    // the match screen a way to reach back to this tab.
                                    parameters.Add("ParentId", ID);
                                    parameters.Add("GeneralLedgerCutoffDate", Parameter.GeneralLedgerCutOffDate);
                                    VMService.ModuleNavigationService.AccountsReceivable.NavigateMatchARPaymentConsolidated(NavigationContext, parameters);
                                }

                            }
                        }
                        );
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only when every invoice is selected and in PendingMatching status, all
        /// belong to one customer and one currency, and both amount totals round to zero; with
        /// showAlert, only the first failing rule is reported.
        /// </summary>
        private bool CanMatchSelectedInvoices(List<SalesInvoiceDetailViewModel> selectedInvoices, bool showAlert)
        {
            bool match = true;
            // An empty or null list fails here and, when alerts are on, gets the status alert.
            if (selectedInvoices != null && selectedInvoices.Any() && selectedInvoices.All(x => x.IsSelected && x.StatusCode == Convert.ToByte(EnumsHelper.GetKeyValue<InvoiceStatus>(InvoiceStatus.PendingMatching))))
            {
                // The amount rule sums InvoiceAmount and FunctionalAmount separately, with nulls
                // counted as 0, and rounds each to 2 places. For example, 100.00 and -100.00 give
                // 0 and pass, 100.004 and -100.00 give 0.004, which rounds to 0.00 and passes, and
                // 100.01 and -100.00 give 0.01 and fail.
                var distinctCustomer = selectedInvoices.Select(x => x.CustomerId).Distinct().ToList();
                var distinctCurrencies = selectedInvoices.Select(x => x.CurrencyID).Distinct().ToList();
                if (distinctCustomer != null && distinctCustomer.Count > 1)
                {
                    match = false;
                    if (showAlert)
                    {
                        VMService.DialogService.Alert(Messages.CustomerDifferentMessage);
                    }
                }

                else if (distinctCurrencies != null && distinctCurrencies.Count > 1)
                {
                    match = false;
                    if (showAlert)
                    {
                        VMService.DialogService.Alert(Messages.CurrencyDifferentMessage);
                    }
                }
                else if (Math.Abs(Math.Round(selectedInvoices.Sum(x => x.InvoiceAmount.GetValueOrDefault()), 2)) > 0.00m ||
                    Math.Abs(Math.Round(selectedInvoices.Sum(x => x.FunctionalAmount.GetValueOrDefault()), 2)) > 0.00m)
                {
                    match = false;
                    if (showAlert)
                    {
                        VMService.DialogService.Alert(Messages.AmountZeroMessage);
                    }
                }
            }
            else
            {
                if (showAlert)
                {
                    VMService.DialogService.Alert(Messages.CanMatch20StatusAlertMessage);

                }
                match = false;
            }

            return match;

        }

        /// <summary>
        /// Raise CanExecuteChanged on all RelayCommands
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Only the four commands that have a CanExecute predicate are refreshed; the voucher
            // summary and export commands can always run.
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }

            if (_finaliseReceivablePaymentCommand != null)
            {
                _finaliseReceivablePaymentCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if (_matchPaymentCommand != null)
            {
                _matchPaymentCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Messenger handler: starts the async add without awaiting it, so this RaiseCommandChanges
        /// runs before the fetch ends, and the async method raises again when it finishes.
        /// </summary>
        private void AddInvoicesForCustomers(UnPaidCustomerSearchResponseViewModel customer)
        {
            var t = AddInvoicesForCustomersAsync(customer);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Unchecking a customer removes that customer's invoices; checking one fetches its unpaid
        /// invoices through the paged API and appends them to the existing collection.
        /// </summary>
        private async Task AddInvoicesForCustomersAsync(UnPaidCustomerSearchResponseViewModel customer)
        {
            if (customer != null)
            {
                List<DataServices.Shared.Contracts.Accounts.SalesLedgerInvoiceDetail> listOfInvoices = null;
                // Removal matches invoice CustomerId to the response's CompanyId and CustomerType
                // to SupplierType; dirty flags are cleared before each row is cleaned up.
                if (!customer.IsSelected && this._invoicesCollection != null)
                {
                    var removedInvoices = _invoicesCollection.Where(x => x.CustomerId == customer.CompanyId && x.CustomerType == customer.SupplierType).ToList();
                    removedInvoices.ForEach(x =>
                    {
                        x.ClearIsDirty();
                        x.Cleanup();
                    });

                    this._invoicesCollection.RemoveRange(removedInvoices);
                    InvoicesCollection.CalculateTotals();
                }
                else
                {
                    // Creates a fresh token, so this fetch replaces the token that customer-row
                    // fetches pick up.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    // The inner request is created once and then reused, so each field below is
                    // set on every call.
                    if (_arInvPagedRequest.ArInvRequest == null)
                        _arInvPagedRequest.ArInvRequest = new ArInvRequest();
                    _arInvPagedRequest.ArInvRequest.AccountingCompanyId = Parameter.AccountingCompanyId;
                    _arInvPagedRequest.ArInvRequest.CustomerId = customer.CompanyId;
                    // Set to null explicitly because the reused request object could otherwise
                    // carry an invoice-number filter from an earlier use.
                    _arInvPagedRequest.ArInvRequest.InvoiceNumbers = null;
                    _arInvPagedRequest.ArInvRequest.IsInterCompany = IsInterCompany;
                    _arInvPagedRequest.ArInvRequest.InhApType = customer.SupplierType;
                    // Sets 3000 as the page size on the reused request.
                    _arInvPagedRequest.PageSize = 3000;
                    AddIsBusy();
                    try

                    {

                        // The shared helper receives the request and a delegate that makes each
                        // paged call with this fetch's token, and returns the list of invoice
                        // details.
                        if (_arInvPagedRequest.ArInvRequest != null)

                            listOfInvoices = await SharedFunctions.GetTotalItemsFromPagedAPIAsync<ArInvPagedRequest, EvraTo.DataServices.Shared.Contracts.Accounts.SalesLedgerInvoiceDetail>(_arInvPagedRequest, req => VMService.DataService.SSFinanceAPI.GetSaleUnpaidInvoicesByCoy(req, token));

                    }

                    catch (OperationCanceledException) { }

                    finally { RemoveIsBusy(); }

                    // Fetched invoices are added only when the collection already exists; this
                    // method never creates it, so without one the results are dropped.
                    if (listOfInvoices != null && listOfInvoices.Any() && this._invoicesCollection != null)
                    {
                        this._invoicesCollection.AddRange(listOfInvoices.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, OnInvoiceSelection, _isInterCompany, _isViewEditable, true)));
                        // Sets the select-all flag to whether every filtered row is selected after
                        // the new rows are added.
                        _invoicesCollection.IsSelectAll = _invoicesCollection.FilteredList.All(s => s.IsSelected);
                    }
                }
            }

            RaisePropertyChanged(() => InvoicesCollection);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Needs unsaved changes in the navigation context and at least one selected invoice.
        /// </summary>
        private bool CanFinaliseReceivablePayment()
        {
            return NavigationContext.IsDirty && InvoicesCollection != null && InvoicesCollection.Any(x => x.IsSelected);

        }

        /// <summary>
        /// Starts Save without awaiting it; the returned task is kept only in a local variable.
        /// </summary>
        private void FinaliseReceivablePayment()
        {
            var t = Save();
        }

        /// <summary>
        /// Finalising is allowed for a single invoice with a received amount, or for a set that
        /// does not qualify for matching; a set that could be matched gets an alert pointing to
        /// matching.
        /// </summary>
        private async Task Save()
        {
            if (CanFinaliseReceivablePayment())
            {
                // Only selected invoices with a received amount are counted here; selected rows
                // without one are caught by the next check.
                var selectedInvoices = InvoicesCollection.Where(x => x.IsSelected && x.ReceivedAmount.HasValue).ToList();
                // The match check runs with alerts off, because here a failed match is the case
                // that lets finalising go ahead.
                if (selectedInvoices.Count == 1 || !CanMatchSelectedInvoices(selectedInvoices, false))
                {
                    // If any selected invoice has no received amount, the method stops with no
                    // alert of its own, and Validate must also pass. For example, two selected
                    // invoices with no amounts give an empty list, pass the match check, then stop
                    // here.
                    if (!InvoicesCollection.Where(x => x.IsSelected && !x.ReceivedAmount.HasValue).Any() && InvoicesCollection.Validate())
                    {
                        // Invoices of more than one customer type cannot be finalised together.
                        var customerTypes = selectedInvoices.Select(x => x.CustomerType).Distinct().ToList();
                        if (customerTypes != null && customerTypes.Count > 1)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.CannotFinaliseDiffTypePaymentMessage);
                        }

                        else
                        {
                            // The service returns a message when AR control accounts are missing;
                            // an empty or null result lets the dialog open.
                            string returnMessage = await CheckARControlAccountsExists();
                            if (!string.IsNullOrWhiteSpace(returnMessage))
                            {
                                VMService.DialogService.Alert(returnMessage);
                            }
                            else
                            {
                                // Passes every selected invoice, the same set the checks above
                                // looked at.
                                VMService.ModuleNavigationService.AccountsReceivable.FinaliseReceivablePaymentDialog(NavigationContext, InvoicesCollection.Where(x => x.IsSelected).ToList(), Parameter.AccountingCompanyId, Parameter.BaseCurrency, Parameter.SalesLedgerCutOffDate, false);
                            }
                        }
                    }
                }
                else
                {
                    VMService.DialogService.Alert(Messages.SelectedInvoicesCanBeMatchedAlertMessage);
                }
            }
        }

        /// <summary>
        /// Returns the service message, or null when the company id is blank or the call is
        /// cancelled, and null lets Save continue.
        /// </summary>
        private async Task<string> CheckARControlAccountsExists()
        {
            string returnMessage = null;
            if (!string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))
            {
                // Creates a new current token, following the same release-then-create pattern as
                // Refresh.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    returnMessage = await VMService.DataService.AccountsServiceCoreAPI.CheckARControlAccountsExists(Parameter.AccountingCompanyId, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
            return returnMessage;
        }
        /// <summary>
        /// For an inactive company, a single grid selection is accepted as well as a single checked
        /// invoice; otherwise exactly one checked invoice is required.
        /// </summary>
        private bool CanShowInvoiceDetail()
        {
            if (Parameter != null && Parameter.IsCoyInactive && InvoicesCollection != null)
            {
                return InvoicesCollection.SelectedItemCount == 1 || InvoicesCollection.Count(x => x.IsSelected) == 1;
            }
            return InvoicesCollection != null && InvoicesCollection.Count(x => x.IsSelected) == 1;
        }

        private void ShowInvoiceDetail()
        {
            if (CanShowInvoiceDetail())
            {
                SalesInvoiceDetailViewModel invoice = null;
                // An inactive company takes the invoice from the grid's selected items; an active
                // one takes the first checked invoice.
                if (Parameter.IsCoyInactive)
                {
                    invoice = InvoicesCollection.SelectedItems.FirstOrDefault();
                }
                else
                {
                    invoice = InvoicesCollection.FirstOrDefault(x => x.IsSelected);
                }
                // The dialog opens only when exactly one invoice is checked, whatever branch
                // picked the invoice.
                if (InvoicesCollection != null && InvoicesCollection.Where(x => x.IsSelected).Count() == 1)
                {
                    if (invoice != null)
                    {
                        // The memo permission is read from the "AccountsReceivable" module
                        // security key when the dialog is built.
                        var parameters = new Dictionary<string, object>
                        {
                            { "AccountingCompanyId", Parameter.AccountingCompanyId},
                            { "VoucherNo", invoice.VoucherNumber},
                            { "InvoiceHeaderId", invoice.InvoiceHeaderId},
                            { "AllowToCreateOrReplyToMemo", VMService.ModuleService.GetSecurityKey("AccountsReceivable", "CA6A45C9-B5D0-4FB9-93B1-C69B81A2F940").Permission},
                            { "ShowVchat", false},
                        };

                        VMService.ModuleNavigationService.Common.VesselConsolidatedARInvoiceDialog(NavigationContext, parameters);
                    }
                }




            }
        }

        /// <summary>
        /// Row-level command that opens the same invoice dialog as ShowInvoiceDetail for the given
        /// row, but uses the company id stored by Refresh and reads the memo permission from the
        /// "SalesInvoicing" module key.
        /// </summary>
        private void ShowInvoiceSummaryByVoucher(SalesInvoiceDetailViewModel para)
        {
            if (para != null && !string.IsNullOrWhiteSpace(_coy_Id))
            {
                var parameters = new Dictionary<string, object>
                        {
                            { "AccountingCompanyId", _coy_Id},
                            { "VoucherNo", para.VoucherNumber},
                            { "InvoiceHeaderId", para.InvoiceHeaderId},
                            { "AllowToCreateOrReplyToMemo", VMService.ModuleService.GetSecurityKey("SalesInvoicing", "CA6A45C9-B5D0-4FB9-93B1-C69B81A2F940").Permission},
                            { "ShowVchat", false},
                        };

                VMService.ModuleNavigationService.Common.VesselConsolidatedARInvoiceDialog(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Async void command handler; the grid is stored first because SetCulture and
        /// CreateWorkbook read _dataGrid instead of taking a parameter.
        /// </summary>
        private async void Export(VGridView grid)
        {
            _dataGrid = grid;
            await ExportReceivableUnpaidInvoicesListAsync();
        }

        /// <summary>
        /// Builds the workbook under the grid's culture, downloads it through the document service,
        /// and opens the saved file when a path comes back.
        /// </summary>
        private async Task ExportReceivableUnpaidInvoicesListAsync()
        {
            string fileName = string.Empty;
            // Changes the thread culture for the export; RestoreCulture undoes it once the
            // download finishes or fails.
            SetCulture();
            string path = null;
            try
            {
                // The file name is built from the Messages format with the company id, today's
                // short date and the current hour, minute and second, so repeated exports in the
                // same day get different names.
                fileName = string.Format(Messages.ReceivableInvoiceFileName, _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

                IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
                // The whole workbook is written to memory before the download starts.
                Stream stream = new MemoryStream();
                Workbook workbook = CreateWorkbook(_dataGrid);
                formatProvider.Export(workbook, stream);
                // Rewinds the stream after Export wrote it; without this the download would read
                // from the end and get no bytes.
                stream.Seek(0, SeekOrigin.Begin);
                var response = new ShipSureDocumentDownloadResponse();
                response.ByteStream = stream;
                // Adds the first extension the XLSX provider reports to the file name.
                response.Identifier = fileName + formatProvider.SupportedExtensions.First();
                AddIsBusy();
                try
                {
                    // The inner finally balances the busy counter; the outer finally restores the
                    // culture even if workbook creation or the download throws.
                    path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
                }
                finally { RemoveIsBusy(); }
            }
            finally { RestoreCulture(); }

            // A null or empty path skips the success message and does not open the file.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Switches the thread culture to the grid's language only when the grid respects
        /// localization and that culture differs by name (case ignored), and remembers the old
        /// culture only in that case.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo newCulture = null;
                newCulture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, newCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = newCulture;
                }
            }
        }

        /// <summary>
        /// Clears the saved culture after restoring it, so a second call does nothing.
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
        /// Builds a single worksheet: a merged title in rows 0–1, column headers in row 2, and data
        /// starting at row 3.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            var workbook = new Workbook();

            Worksheet worksheet = workbook.Worksheets.Add();
            // Undo history is turned off for the workbook.
            workbook.History.IsEnabled = false;
            // Only bound columns are exported, ordered by display position, so hidden or reordered
            // grid columns keep the order the user sees.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            columns.Remove(columns.FirstOrDefault()); //Remove First Column

            // The group-descriptor count is passed to the helper that sets the widths of the
            // column list.
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);


            int rowStartIndex = 0;

            // rowStartIndex is 1 with headers and 0 without; AddDataRows adds 2 to it, so data
            // starts at row 3 with headers and row 2 without.
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                rowStartIndex = 1;
            }

            AddDataRows(workbook, worksheet, rowStartIndex, 0, grid.Items, columns);


            return workbook;
        }

        /// <summary>
        /// Sets Arial at 8 points, text wrapping and column visibility for each exported column,
        /// and maps the grid's text alignment onto the sheet.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            FontFamily fontFamily = new FontFamily("Arial");
            ThemableFontFamily telFontFamily = new ThemableFontFamily(fontFamily);
            // Sheet column i lines up with columns[i] because both header and data writing start
            // at column 0.
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(telFontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                // 8 points convert to 8 / 0.75 ≈ 10.67 pixels.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));

                ///appling visible column
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                // Left and Right are copied over; any other alignment, such as Center or Justify,
                // becomes centered.
                var txtAlignment = columns[i].TextAlignment;
                if (txtAlignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                    continue;
                }
                else if (txtAlignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    continue;
                }
                worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            }
        }
        /// <summary>
        /// Writes each column's header text into row 2, under the two merged title rows.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;

            int startIndex = numberOfGroupDescriptors;
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            var stylename = "GridHeaderRowStyle";

            // Adds the custom header style to the workbook's styles and passes it to the shared
            // helper to fill in its formatting.
            CellStyle gridHeaderStyle = workbook.Styles.Add(stylename, CellStyleCategory.Custom, true);
            gridHeaderStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header gives its Text; any other non-null header is written with
                // ToString; a null header leaves the cell empty but still styled.
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, startIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else if (columns[i].Header != null)
                {
                    worksheet.Cells[2, startIndex + i].SetValue((columns[i].Header).ToString());
                }
                worksheet.Cells[2, startIndex + i].SetStyleName(stylename);
            }
        }

        /// <summary>
        /// Writes the title block and then one sheet row per grid item, with cell values converted
        /// by type.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {
            var stylename = "GridDataRowStyle";

            CellStyle gridDataRowStyle = workbook.Styles.Add(stylename, CellStyleCategory.Custom, true);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);

            // The title spans rows 0–1 and every exported column; it takes the bold 16-point text
            // and centring below.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue($"RECEIVABLE INVOICES (Unpaid) - {_coyIdShortName}");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.None, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            // The loop runs items.Count + 3 times so the row heights cover the title rows, the
            // header row and the shifted data rows; only the first items.Count passes write cells.
            // For example, with 5 items, heights are set on rows 0–7 and data lands in rows 3–7.
            for (int row = 0; row < items.Count + 3; row++)
            {
                if (row == 2)
                {
                    worksheet.Rows[row].SetHeight(new RowHeight(PointToPixelConverter(35), true));
                }
                else
                {
                    worksheet.Rows[row].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }
                // Passes at or beyond items.Count only set row heights and write no cells.
                if (row >= items.Count)
                {
                    continue;
                }
                for (int column = 0; column < columns.Count; column++)
                {
                    // Reads the value through the column's own binding, so the sheet holds the
                    // bound value rather than the formatted text shown in the grid.
                    object columnValue = columns[column].GetValueForItem(items[row]);
                    if (columnValue != null && columnValue is DateTime)
                    {
                        // Dates become short-date text in the current thread culture, which
                        // SetCulture may have switched to the grid's language.
                        columnValue = ((DateTime)columnValue).Date.ToShortDateString();
                    }
                    if (columnValue != null && columnValue is decimal)
                    {
                        // Decimals are rounded to 2 places using decimal.Round's default rounding.
                        columnValue = decimal.Round((decimal)columnValue, 2);
                    }
                    // With headers shown, startRowIndex is 1, so item 0 goes to row 1 + 0 + 2 = 3,
                    // just under the header row.
                    int currentRowIndex = startRowIndex + row + 2;
                    int currentColumnIndex = startColumnIndex + column;
                    if (columnValue != null && columnValue is decimal)
                    {
                        double itemtotaldecimal = 0;
                        itemtotaldecimal = System.Math.Round(System.Convert.ToDouble(columnValue.ToString()), 2);
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(itemtotaldecimal);

                    }
                    else
                    {
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(columnValue != null ? columnValue.ToString() : null);
                    }

                    worksheet.Cells[currentRowIndex, currentColumnIndex].SetStyleName(stylename);
                }
            }
        }

        /// <summary>
        /// This will convert Point parameter to device independent Pixel.
        /// </summary>
        /// <param name="point">Point parameter that will be converted in pixel.</param>
        /// <returns>Value in Device independent Pixel</returns>
        private static double PointToPixelConverter(double point)
        {
            // A point is 0.75 of a device-independent pixel, so 60 points become 80 and 20 points
            // become about 26.67.
            return point / 0.75d;
        }



        #region Cleanup

        /// <summary>
        /// Cleans up and drops the invoice collection, clears the other references and command
        /// fields, then unregisters the three messenger handlers before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {

            CleanupInvoices();
            if (_bankTransactionOut != null)
            {
                _bankTransactionOut = null;
            }

            if (_groupedCustomersList != null)
            {
                _groupedCustomersList = null;
            }


            if (_invoiceContextMenu != null)
            {
                _invoiceContextMenu.Clear();
                _invoiceContextMenu = null;
            }

            if (_arInvPagedRequest != null)
            {
                _arInvPagedRequest = null;
            }

            if (_bankTransactionOut != null)
            {
                _bankTransactionOut = null;
            }

            _displayInvoiceDetailCommand = null;
            _finaliseReceivablePaymentCommand = null;
            _cancelCommand = null;

            _exportCommand = null;
            _matchPaymentCommand = null;
            _invoiceSummaryByVoucherCommand = null;

            // Each Unregister matches a Register call in the constructor by message type and
            // token, so no message reaches this instance after cleanup.
            Messenger.Default.Unregister<string>(this, ID, RefreshDetails);
            Messenger.Default.Unregister<FinaliseReceivableInvoiceRequestViewModel>(this, "UnpaidTabToken", ExecuteRefresh);
            Messenger.Default.Unregister<UnPaidCustomerSearchResponseViewModel>(this, AddInvoicesForCustomers);
            base.Cleanup();


        }
        /// <summary>
        /// Cleans up the invoice collection without clearing dirty flags first, unlike the reload
        /// path in SetUnpaidGroupedCustomersAsync.
        /// </summary>
        void CleanupInvoices()
        {
            if (_invoicesCollection != null)
            {
                _invoicesCollection.Cleanup();
                _invoicesCollection = null;
            }
        }
        #endregion
    }
}

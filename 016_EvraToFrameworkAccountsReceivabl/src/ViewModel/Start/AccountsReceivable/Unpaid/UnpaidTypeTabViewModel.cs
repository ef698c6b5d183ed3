/*
 * Drives the unpaid accounts-receivable tab: it lists customers, loads each selected customer's
 * unpaid invoices and opens the dialogs to match, finalise, unallocate or view them. Customer
 * checkbox changes arrive as messenger messages keyed by the tab title; each selected customer
 * adds that customer's invoices to the shared Invoices collection, and each cleared one removes
 * them. Every change to the invoice or customer selection ends in RaiseCommandChanges, so the
 * command buttons re-check their guards. The tab also writes and reads a three-column Excel
 * template to tick invoices in bulk, and exports the visible grid to an Excel workbook through the
 * document download service. SetCustomers must run before invoices can be added, because it
 * creates the Invoices collection and stores the customer list that Refresh later rebuilds from.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Model.DataValidation;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.EntityARInvoiceDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Resource.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using ComparisonOperator = Telerik.Windows.Documents.Spreadsheet.Model.DataValidation.ComparisonOperator;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Unpaid
{
    public class UnpaidTypeTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields

        /// <summary>
        /// Callback supplied by the owner. Cancel, the refresh-by-ID message and, outside
        /// inter-company tabs, the finalise message all invoke it; it is nulled in Cleanup.
        /// </summary>
        private Action _refresh;
        /// <summary>
        /// Copied from Parameter on each refresh and sent to the finalise dialog as the cut-off
        /// date.
        /// </summary>
        private DateTime? _generalLedgerCutOffDate;
        private SpecialisedObservableCollection<UnPaidCustomerSearchResponseViewModel> _customers;
        /// <summary>
        /// Fixed at construction; it decides which messenger registrations exist, hides the match,
        /// unallocate and import actions, and is passed to every invoice row.
        /// </summary>
        private readonly bool _isInterCompany;
        private CustomerInvoiceDetailsViewModel _invoices;
        private List<MenuItem> _invoiceContextMenu;
        private bool? _isExpanded;
        private string _exportFileName;
        private bool _isViewEditable;
        private string _title;
        /// <summary>
        /// Accounting company id, set on refresh and used in the names of exported and error
        /// workbooks.
        /// </summary>
        private string _coy_Id;
        /// <summary>
        /// Company code-and-name text placed in the title banner of the grid export.
        /// </summary>
        private string _coyIdShortName;
        /// <summary>
        /// Holds the thread culture only between SetCulture and RestoreCulture, and only when the
        /// export switched it; otherwise null.
        /// </summary>
        private CultureInfo _cultureToRestore;
        private bool _isMatchVisible;
        private bool _isUnallocatedCashVisible;
        private bool _isImportInvoicesVisible;
        /// <summary>
        /// A single request object reused for every invoice fetch; each selected customer
        /// overwrites its company, customer and type fields before the call.
        /// </summary>
        private ArInvPagedRequest _arInvPagedRequest;
        private BankStatementTransactionDetails _bankTransaction;
        private List<CompanySearchResponse> _prevCustomers;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<UnPaidCustomerSearchResponseViewModel> Customers
        {
            get { return _customers; }
            set { Set(() => Customers, ref _customers, value); }
        }

        public bool IsInterCompany
        {
            get { return _isInterCompany; }
        }

        public CustomerInvoiceDetailsViewModel Invoices
        {
            get { return _invoices; }
            set { Set(() => Invoices, ref _invoices, value); }
        }

        public List<MenuItem> InvoiceContextMenu
        {
            get { return _invoiceContextMenu; }
            set { Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value); }
        }

        public bool? IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }

        /// <summary>
        /// Editing needs both the constructor flag and an inter-company tab, so a non-inter-company
        /// tab is never editable here.
        /// </summary>
        public bool IsViewEditable
        {
            get { return _isViewEditable && _isInterCompany; }
        }

        public bool IsMatchVisible
        {
            get { return _isMatchVisible; }
        }

        public bool IsUnallocatedCashVisible
        {
            get { return _isUnallocatedCashVisible; }
            set { Set(() => IsUnallocatedCashVisible, ref _isUnallocatedCashVisible, value); }
        }

        /// <summary>
        /// Reads the same security key as the import-invoices flag, but without the inter-company
        /// check, so it can be true on an inter-company tab.
        /// </summary>
        public bool IsImportTemplateVisible
        {
            get
            {
                return VMService
                    .ModuleService
                    .GetSecurityKey("AccountsReceivable",
                        "7EFAFC51-E697-447D-A4A5-DECD63FD7D79").Permission;
            }
        }

        public bool IsImportInvoicesVisible
        {
            get { return _isImportInvoicesVisible; }
            set { Set(() => IsImportInvoicesVisible, ref _isImportInvoicesVisible, value); }
        }

        /// <summary>
        /// Optional bank statement context; when set, the finalise dialog also receives its source
        /// flag, summary and transaction list.
        /// </summary>
        public BankStatementTransactionDetails BankTransaction
        {
            get { return _bankTransaction; }
            set { Set(() => BankTransaction, ref _bankTransaction, value); }
        }

        /// <summary>
        /// The last list given to SetCustomers; Refresh rebuilds the customer and invoice
        /// collections from it.
        /// </summary>
        public List<CompanySearchResponse> PrevCustomers
        {
            get { return _prevCustomers; }
            set { Set(() => PrevCustomers, ref _prevCustomers, value); }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is created on first read and cached; Cleanup nulls the fields, and
        /// RaiseCommandChanges skips any command not yet created.
        /// </summary>
        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get { return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail)); }
        }

        private RelayCommand<object> _navigateInvoiceDetailCommand;
        public RelayCommand<object> NavigateInvoiceDetailCommand
        {
            get { return _navigateInvoiceDetailCommand ?? (_navigateInvoiceDetailCommand = new RelayCommand<object>(NavigateInvoiceDetail)); }
        }

        private RelayCommand _finaliseReceivablePaymentCommand;
        public RelayCommand FinaliseReceivablePaymentCommand
        {
            get { return _finaliseReceivablePaymentCommand ?? (_finaliseReceivablePaymentCommand = new RelayCommand(FinaliseReceivablePayment, CanFinaliseReceivablePayment)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        private RelayCommand _matchPaymentCommand;
        public RelayCommand MatchPaymentCommand
        {
            get { return _matchPaymentCommand ?? (_matchPaymentCommand = new RelayCommand(MatchPayment, CanMatchPayment)); }
        }

        private RelayCommand _unallocateCashCommand;
        public RelayCommand UnallocateCashCommand
        {
            get { return _unallocateCashCommand ?? (_unallocateCashCommand = new RelayCommand(UnallocateCash, CanUnallocateCash)); }
        }

        private RelayCommand _importFromExcelCommand;
        public RelayCommand ImportFromExcelCommand
        {
            // The async lambda is fire-and-forget from the command's point of view, so busy state
            // and errors are handled inside ImportFromExcel.
            get { return _importFromExcelCommand ?? (_importFromExcelCommand = new RelayCommand(async () => await ImportFromExcel(), CanImportFromExcel)); }
        }

        private RelayCommand _importTemplateCommand = null;
        public RelayCommand ImportTemplateCommand
        {
            get { return _importTemplateCommand ?? (_importTemplateCommand = new RelayCommand(async () => await DownloadExcelTemplate())); }
        }

        /// <summary>
        /// The view passes its grid as the command argument; the export reads columns and items
        /// from it.
        /// </summary>
        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportReceivableUnpaidInvoicesList)); }
        }

        /// <summary>
        /// Grid captured by the export command; SetCulture and CreateWorkbook read it, so it must
        /// be set before ExportReceivableUnpaidInvoicesListAsync runs.
        /// </summary>
        private VGridView _dataGrid = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Registers the messenger handlers, stores the refresh callback and computes the action
        /// visibility once; none of these flags are recalculated later.
        /// </summary>
        public UnpaidTypeTabViewModel(INavigationContext context, bool isInterCompany, string title, bool isSelected,
            bool isViewEditable, Action refresh)
            : base(context, title, true, isSelected)
        {
            _title = title;
            _isViewEditable = isViewEditable;

            // Customer selection messages are matched by the tab title used as token, so each tab
            // only receives changes for its own customers.
            Messenger.Default.Register<UnPaidCustomerSearchResponseViewModel>(this, title, AddInvoicesForCustomers);
            if (!isInterCompany)
            {
                // Finalise messages trigger a refresh only on non-inter-company tabs; Cleanup
                // unregisters under the same condition.
                Messenger.Default.Register<EntityFinaliseReceivableInvoiceRequestViewModel>(this,
                    "UnpaidTabToken", ExecuteRefresh);
            }
            // Any string message sent with this tab's ID as token calls _refresh; the match dialog
            // receives that ID as ParentId.
            Messenger.Default.Register<string>(this, ID, RefreshDetails);

            _isInterCompany = isInterCompany;
            _isExpanded = true;
            RaisePropertyChanged(() => IsViewEditable);

            // Match, unallocate-cash and import actions are shown only on non-inter-company tabs
            // whose user holds the matching security key permission.
            _isMatchVisible = !isInterCompany &&
               VMService
                   .ModuleService
                   .GetSecurityKey("AccountsReceivable", "FC7D957D-BE27-49FA-BCAC-55E10B9A031D")
                   .Permission;
            _isUnallocatedCashVisible = !isInterCompany &&
                VMService
                    .ModuleService
                    .GetSecurityKey("AccountsReceivable", "7A01A701-66B8-4333-94C1-C60A0D05F3DE")
                    .Permission;
            _isImportInvoicesVisible = !isInterCompany &&
                VMService
                    .ModuleService
                    .GetSecurityKey("AccountsReceivable", "7EFAFC51-E697-447D-A4A5-DECD63FD7D79")
                    .Permission;
            RaisePropertyChanged(() => IsMatchVisible);
            RaisePropertyChanged(() => IsUnallocatedCashVisible);
            RaisePropertyChanged(() => IsImportInvoicesVisible);

            _refresh = refresh;
            // The field starts null, so this always creates the shared request on construction.
            if (_arInvPagedRequest == null)
            {
                _arInvPagedRequest = new ArInvPagedRequest();
            }
        }

        /// <summary>
        /// Design-time constructor; outside design mode it leaves Customers and Invoices null, and
        /// only in the designer does it fill them with generated sample data.
        /// </summary>
        public UnpaidTypeTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), string.Empty, false)
        {
            if (IsInDesignMode)
            {
                Customers = new SpecialisedObservableCollection<UnPaidCustomerSearchResponseViewModel>(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                Customers.AddRange(Randomizer.GetUnpaidCustomers(NavigationContext).ToList());

                var listOfInvoices = new List<SalesLedgerInvoiceDetail>();

                _invoices = new CustomerInvoiceDetailsViewModel(NavigationContext, RaiseCommandChanges);
                listOfInvoices = Randomizer.GetCustomersInvoiceDetails();

                _invoices.AddRange(listOfInvoices.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, null, _isInterCompany, _isViewEditable)));
                _isExpanded = true;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds customers from PrevCustomers, then starts the invoice refresh without awaiting
        /// it, so Refresh returns before the cut-off date and base refresh have run.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            ResetCustomers();
            Task refresh = RefreshInvoiceDetails(parameter);
        }

        /// <summary>
        /// The company id from the message is not used; any message on this tab's ID simply invokes
        /// the owner's callback.
        /// </summary>
        private void RefreshDetails(string coyId)
        {
            if (_refresh != null)
            {
                _refresh();
            }
        }

        /// <summary>
        /// Matching needs at least two ticked invoices and an active company; for example, one
        /// ticked invoice keeps the Match menu item disabled.
        /// </summary>
        private bool CanMatchPayment()
        {
            return Invoices != null && Invoices.Count(x => x.IsSelected) >= 2 && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Re-checks the guard, validates the selection with alerts shown, asks for confirmation
        /// and only then opens the match dialog from the confirmation callback.
        /// </summary>
        private void MatchPayment()
        {
            if (CanMatchPayment())
            {
                List<SalesInvoiceDetailViewModel> selectedInvoices = Invoices.Where(x => x.IsSelected).ToList();
                if (CanMatchSelectedInvoices(selectedInvoices, true))
                {
                    if (selectedInvoices != null && selectedInvoices.Any())
                    {
                        VMService.DialogService.Confirm(Messages.MatchInvoiceConfirmMessage, res =>
                        {
                            if (res == true)
                            {
                                // Several invoice rows can share one voucher, so duplicates are
                                // removed before the list is passed on.
                                List<string> voucherNumberList = selectedInvoices.Select(x => x.VoucherNumber).Distinct().ToList();
                                if (voucherNumberList != null && voucherNumberList.Any())
                                {
                                    Dictionary<string, object> parameters = new Dictionary<string, object>();

                                    parameters.Add("AccountingCompanyId", Parameter.AccountingCompanyId);
                                    parameters.Add("VoucherNumber", voucherNumberList);
                                    // ID lets the match dialog address this tab through the string
                                    // message registered in the constructor.
                                    parameters.Add("ParentId", ID);
                                    parameters.Add("GeneralLedgerCutoffDate", Parameter.GeneralLedgerCutOffDate);

                                    VMService.ModuleNavigationService.AccountsReceivable.NavigateMatchEntityARPayment(NavigationContext, parameters);
                                }
                            }
                        });
                    }
                }
            }

        }

        /// <summary>
        /// Decides whether the given invoices form a valid match, optionally alerting the first
        /// rule that fails. Every invoice must be ticked with the payment-request-initiated status
        /// code, share one customer and one currency, and net to zero. Example: invoice amounts 100
        /// and -100 with functional amounts 75.03 and -74.98 give sums 0 and 0.05, so matching is
        /// allowed; functional amounts 75.20 and -75.00 give 0.20 and are rejected. Null amounts
        /// count as zero, and an empty or null list falls to the status alert.
        /// </summary>
        private bool CanMatchSelectedInvoices(List<SalesInvoiceDetailViewModel> selectedInvoices, bool showAlert)
        {
            bool canMatch = true;
            if (selectedInvoices != null && selectedInvoices.Any() && selectedInvoices.All(x => x.IsSelected && x.StatusCode == Convert.ToByte(InvoiceStatus.PaymentRequestInitiated.GetKeyValue())))
            {
                List<string> distinctCustomerIdList = selectedInvoices.Select(x => x.CustomerId).Distinct().ToList();
                List<string> distinctCurrencyIdList = selectedInvoices.Select(x => x.CurrencyID).Distinct().ToList();

                if (distinctCustomerIdList != null && distinctCustomerIdList.Count > 1)
                {
                    canMatch = false;
                    if (showAlert)
                    {
                        VMService.DialogService.Alert(Model.Messages.CustomerDifferentMessage);
                    }
                }
                else if (distinctCurrencyIdList != null && distinctCurrencyIdList.Count > 1)
                {
                    canMatch = false;
                    if (showAlert)
                    {
                        VMService.DialogService.Alert(Model.Messages.CurrencyDifferentMessage);
                    }
                }
                else if (selectedInvoices.Sum(x => x.InvoiceAmount.GetValueOrDefault()) != 0 || Math.Abs(selectedInvoices.Sum(x => x.FunctionalAmount.GetValueOrDefault())) > 0.1m)
                {
                    // Invoice amounts must cancel exactly, while functional amounts may differ by
                    // up to 0.1 to absorb exchange rounding.
                    canMatch = false;
                    if (showAlert)
                    {
                        VMService.DialogService.Alert(Model.Messages.AmountZeroMessage);
                    }
                }
            }
            else
            {
                // Reached when the list is null or empty, or any invoice is unticked or has
                // another status.
                if (showAlert)
                {
                    VMService.DialogService.Alert(Model.Messages.CanMatch20StatusAlertMessage);
                }
                canMatch = false;
            }

            return canMatch;
        }

        /// <summary>
        /// The message payload is ignored; a finalise notification only triggers the owner's
        /// refresh.
        /// </summary>
        private void ExecuteRefresh(EntityFinaliseReceivableInvoiceRequestViewModel selectedItem)
        {
            if (_refresh != null)
            {
                _refresh();
            }
        }

        /// <summary>
        /// Re-evaluates CanExecute on every guarded command that exists. The invoice collection and
        /// each row call back here, so buttons follow selection changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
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
            if (_unallocateCashCommand != null)
            {
                _unallocateCashCommand.RaiseCanExecuteChanged();
            }
            if (_importFromExcelCommand != null)
            {
                _importFromExcelCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Sets the export file name and company fields, copies the cut-off date, then lets the
        /// base class apply the parameter; commands are re-checked even when parameter is null.
        /// </summary>
        private async Task RefreshInvoiceDetails(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                if (parameter != null && parameter.AccountingCompanyId != null)
                {
                    // Example: company "ABC" gives "ABC_Accounts Receivable Unpaid_" followed by
                    // the current short date in the thread culture.
                    ExportFileName = string.Format(parameter.AccountingCompanyId + "_Accounts Receivable Unpaid_" + DateTime.Now.ToShortDateString());
                    _coy_Id = string.Empty;
                    _coy_Id = Parameter.AccountingCompanyId;
                    _coyIdShortName = parameter.CoyAndCoyNameDisplay;
                }
                await GetAccountCompanyAdditionalInfo(parameter.AccountingCompanyId);
                base.Refresh(parameter);
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Replaces the customer list and starts an empty invoice set, since invoices are only
        /// loaded when a customer is ticked. The existing Customers collection is cleaned and
        /// reused rather than replaced.
        /// </summary>
        public void SetCustomers(List<CompanySearchResponse> paidCustomers)
        {
            if (Customers != null)
            {
                Customers.Cleanup();
            }
            else
            {
                Customers = new SpecialisedObservableCollection<UnPaidCustomerSearchResponseViewModel>(NavigationContext);
            }

            if (paidCustomers != null && paidCustomers.Any())
            {
                // Each row gets Title, the same value this tab registered as its messenger token
                // for customer selection messages.
                Customers.AddRange(paidCustomers.Select(pc => new UnPaidCustomerSearchResponseViewModel(pc, NavigationContext, Title)).ToList());
            }

            // Old invoice rows are cleaned before the new collection replaces them; the collection
            // calls RaiseCommandChanges when it changes.
            ResetInvoices();
            Invoices = new CustomerInvoiceDetailsViewModel(NavigationContext, RaiseCommandChanges);
            Invoices.CalculateTotals();

            // View is always offered; Match is added only when the user may match invoices.
            InvoiceContextMenu = new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "View",
                    Command = DisplayInvoiceDetailCommand,
                    Icon = "ViewGeometry"
                },
            };

            if (IsMatchVisible)
            {
                InvoiceContextMenu.Add(new MenuItem
                {
                    Label = "Match",
                    Command = MatchPaymentCommand,
                    Icon = "FinaliseGeometry",
                    EllipseSize = 16d
                });
            }

            // Stored so that Refresh can rebuild from the same list later.
            PrevCustomers = paidCustomers;
        }

        /// <summary>
        /// Only copies the cut-off date from Parameter; the company id argument is not used and
        /// nothing is awaited.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string _coyId)
        {
            if (Parameter != null)
            {
                _generalLedgerCutOffDate = Parameter.GeneralLedgerCutOffDate;
            }
        }

        /// <summary>
        /// Cleans the current invoice rows but keeps the reference; callers replace it afterwards.
        /// </summary>
        private void ResetInvoices()
        {
            if (_invoices != null)
            {
                _invoices.Cleanup();
            }
        }

        /// <summary>
        /// Messenger handler; it runs the async load without awaiting it, so commands are
        /// re-checked here and again as rows change.
        /// </summary>
        private void AddInvoicesForCustomers(UnPaidCustomerSearchResponseViewModel customer)
        {
            RaiseCommandChanges();
            Task addInvoicesForCustomers = AddInvoicesForCustomersAsync(customer);
        }

        /// <summary>
        /// A cleared customer removes its rows; a ticked customer fetches and appends its unpaid
        /// invoices. Rows are identified by customer id and type, so one company listed under two
        /// types is handled per type.
        /// </summary>
        private async Task AddInvoicesForCustomersAsync(UnPaidCustomerSearchResponseViewModel customer)
        {
            if (customer != null)
            {
                List<SalesLedgerInvoiceDetail> listOfInvoices = null;

                if (!customer.IsSelected && _invoices != null)
                {
                    // Example: clearing customer C1 of type T removes only rows whose CustomerId
                    // is C1 and whose CustomerType is T.
                    List<SalesInvoiceDetailViewModel> removedInvoices = _invoices.Where(x => x.CustomerId == customer.CompanyId && x.CustomerType == customer.SupplierType).ToList();

                    removedInvoices.ForEach(x =>
                    {
                        // Dirty state is cleared before cleanup so removed rows no longer count as
                        // unsaved edits.
                        x.ClearIsDirty();
                        x.Cleanup();
                    });

                    _invoices.RemoveRange(removedInvoices);
                    Invoices.CalculateTotals();
                }
                else
                {
                    // The base-class token is released and a new one created before the fetch, and
                    // that token is passed to each page request.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();

                    if (_arInvPagedRequest.ArInvRequest == null)
                    {
                        _arInvPagedRequest.ArInvRequest = new ArInvRequest();
                    }
                    _arInvPagedRequest.ArInvRequest.AccountingCompanyId = Parameter.AccountingCompanyId;
                    _arInvPagedRequest.ArInvRequest.CustomerId = customer.CompanyId;
                    // InvoiceNumbers is reset so a value from an earlier request cannot narrow
                    // this customer's fetch.
                    _arInvPagedRequest.ArInvRequest.InvoiceNumbers = null;
                    _arInvPagedRequest.ArInvRequest.IsInterCompany = IsInterCompany;
                    _arInvPagedRequest.ArInvRequest.InhApType = customer.SupplierType;

                    // Up to 3000 invoices are requested per page; TotalRecords is cleared so each
                    // fetch starts without a count from the previous customer.
                    _arInvPagedRequest.PageSize = 3000;
                    _arInvPagedRequest.TotalRecords = null;

                    AddIsBusy();
                    try
                    {
                        if (_arInvPagedRequest.ArInvRequest != null)
                        {
                            // The shared helper gathers the items from the paged API call into one
                            // list.
                            listOfInvoices = await SharedFunctions.GetTotalItemsFromPagedAPIAsync<ArInvPagedRequest, SalesLedgerInvoiceDetail>(_arInvPagedRequest, (req) => VMService.DataService.SSFinanceAPI.GetSaleUnpaidInvoicesByCoy(req, token));
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // No handling / tolerate
                    }
                    finally
                    {
                        // The busy counter is decremented on success, cancellation or failure
                        // alike.
                        RemoveIsBusy();
                    }

                    // A cancelled fetch leaves the list null, so nothing is added; invoices are
                    // also skipped if the collection was cleaned up meanwhile.
                    if (listOfInvoices != null && listOfInvoices.Any() && _invoices != null)
                    {
                        // Rows get OnInvoiceSelection so ticking one updates totals and commands.
                        _invoices.AddRange(listOfInvoices.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, OnInvoiceSelection, _isInterCompany, _isViewEditable, true)));
                        // Select-all shows as ticked only if every filtered row is selected, for
                        // instance false once new unticked rows are added.
                        _invoices.IsSelectAll = _invoices.FilteredList.All(s => s.IsSelected);
                    }
                }
            }

            // Notifies the view even when nothing changed, such as for a null customer.
            RaisePropertyChanged(() => Invoices);
        }

        /// <summary>
        /// Invoice row callback: totals first, then command guards, so buttons see current sums.
        /// </summary>
        private void OnInvoiceSelection()
        {
            if (Invoices != null)
            {
                Invoices.CalculateTotals();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// For an inactive company, a single grid-selected row also counts, since ticked rows alone
        /// may not be used there; otherwise exactly one ticked invoice is needed.
        /// </summary>
        private bool CanShowInvoiceDetail()
        {
            if (Parameter != null && Parameter.IsCoyInactive && Invoices != null)
            {
                return Invoices.SelectedItemCount == 1 || Invoices.Count(x => x.IsSelected) == 1;
            }
            else
            {
                return Invoices != null && Invoices.Count(x => x.IsSelected) == 1;
            }
        }

        /// <summary>
        /// Picks the invoice by the same rule the guard used and opens the matching dialog for the
        /// company type.
        /// </summary>
        private void ShowInvoiceDetail()
        {
            if (CanShowInvoiceDetail())
            {
                SalesInvoiceDetailViewModel selectedInvoice = null;
                if (Parameter.IsCoyInactive)
                {
                    // For an inactive company the row comes from the grid selection; if the guard
                    // passed only on ticked rows, this can be null and nothing opens.
                    selectedInvoice = Invoices.SelectedItems.FirstOrDefault();
                }
                else
                {
                    selectedInvoice = Invoices.FirstOrDefault(x => x.IsSelected);
                }

                if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && selectedInvoice != null)
                {
                    // Ship-type companies open the entity dialog, which takes no editable flag;
                    // others open the standard invoice dialog with _isViewEditable.
                    if (Parameter.Entity.AccountingCompanyType == VesselEntityType.Ship.GetKeyValue())
                    {
                        // It's VMS Account Receivable Invoice
                        VMService.ModuleNavigationService.Common.EntityARInvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, selectedInvoice.VoucherNumber, selectedInvoice.InvoiceHeaderId);
                    }
                    else
                    {
                        VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, selectedInvoice.VoucherNumber, selectedInvoice.InvoiceHeaderId, _isViewEditable);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the same dialogs as ShowInvoiceDetail but for the row passed by the view, with no
        /// tick or count requirement.
        /// </summary>
        private void NavigateInvoiceDetail(object selectedItem)
        {
            SalesInvoiceDetailViewModel selectedInvoice = selectedItem as SalesInvoiceDetailViewModel;

            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && selectedInvoice != null)
            {
                if (Parameter.Entity.AccountingCompanyType == VesselEntityType.Ship.GetKeyValue())
                {
                    // It's VMS Account Receivable Invoice
                    VMService.ModuleNavigationService.Common.EntityARInvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, selectedInvoice.VoucherNumber, selectedInvoice.InvoiceHeaderId);
                }
                else
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, selectedInvoice.VoucherNumber, selectedInvoice.InvoiceHeaderId, _isViewEditable);
                }
            }
        }

        /// <summary>
        /// Finalising needs unsaved edits on the navigation context, at least one ticked invoice
        /// and an active company.
        /// </summary>
        private bool CanFinaliseReceivablePayment()
        {
            return NavigationContext.IsDirty && Invoices != null && Invoices.Any(x => x.IsSelected) && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Opens the finalise dialog for ticked invoices that have a received amount. Invoices that
        /// could instead be matched are refused, all ticked invoices must have a received amount,
        /// the collection must validate, and all must share one customer type.
        /// </summary>
        private void FinaliseReceivablePayment()
        {
            if (CanFinaliseReceivablePayment())
            {
                // Only ticked rows with a received amount take part in the match check below.
                List<SalesInvoiceDetailViewModel> selectedInvoices = Invoices.Where(x => x.IsSelected && x.ReceivedAmount.HasValue).ToList();
                // A single invoice always proceeds; two or more proceed only if they do not form a
                // valid match, checked without alerts.
                if (selectedInvoices.Count == 1 || !CanMatchSelectedInvoices(selectedInvoices, false))
                {
                    // If any ticked invoice lacks a received amount, or validation fails, the
                    // method returns without a message here.
                    if (!(Invoices.Where(x => x.IsSelected && !x.ReceivedAmount.HasValue).Any()) && Invoices.Validate())
                    {
                        // Compares customer types, not ids; for example, one invoice of each of
                        // two types triggers the error.
                        List<string> distinctCustomerIdList = selectedInvoices.Select(x => x.CustomerType).Distinct().ToList();
                        if (distinctCustomerIdList != null && distinctCustomerIdList.Count > 1)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, Model.Messages.CannotFinaliseDiffTypePaymentMessage);
                        }
                        else
                        {
                            Dictionary<string, object> parameters = new Dictionary<string, object>();

                            // With a bank transaction the dialog also gets the bank source and
                            // statement lines; otherwise only the invoice and company data.
                            if (BankTransaction != null)
                            {
                                parameters = new Dictionary<string, object>
                                    {
                                        { "Invoices", Invoices.Where(x => x.IsSelected).ToList() },
                                        { "AccountingCompanyId", Parameter.AccountingCompanyId },
                                        { "FunctionalCurrency", Parameter.BaseCurrency },
                                        { "GeneralLedgerCutoffDate", _generalLedgerCutOffDate },
                                        { "IsPaid", false },
                                        { "IsFromBank", BankTransaction.IsFromBank },
                                        { "SummaryDetails", BankTransaction.SummaryDetails },
                                        { "BankStatementTransactionList", BankTransaction.BankStatementTransactionList }
                                    };
                            }
                            else
                            {
                                parameters = new Dictionary<string, object>
                                    {
                                        { "Invoices", Invoices.Where(x => x.IsSelected).ToList() },
                                        { "AccountingCompanyId", Parameter.AccountingCompanyId },
                                        { "FunctionalCurrency", Parameter.BaseCurrency },
                                        { "GeneralLedgerCutoffDate", _generalLedgerCutOffDate },
                                        { "IsPaid", false }
                                    };
                            }

                            VMService.ModuleNavigationService.AccountsReceivable.FinaliseReceivablePaymentEntityDialog(NavigationContext, parameters);
                        }
                    }
                }
                else
                {
                    VMService.DialogService.Alert(Model.Messages.SelectedInvoicesCanBeMatchedAlertMessage);
                }
            }
        }

        /// <summary>
        /// Discards edits by asking the owner to reload the tab.
        /// </summary>
        private void Cancel()
        {
            if (_refresh != null)
            {
                _refresh();
            }
        }

        /// <summary>
        /// Uses the single ticked customer; CanUnallocateCash guarantees exactly one, so
        /// FirstOrDefault does not return null when the command is enabled.
        /// </summary>
        private void UnallocateCash()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "Customer", Customers.FirstOrDefault(x => x.IsSelected).Entity },
                { "AccountingCompanyId", Parameter.AccountingCompanyId },
                { "FunctionalCurrency", Parameter.BaseCurrency },
                { "GeneralLedgerCutoffDate", Parameter.GeneralLedgerCutOffDate }
            };
            VMService.ModuleNavigationService.AccountsReceivable.NavigateUnallocateCashDialogView(NavigationContext, parameters);
        }

        /// <summary>
        /// Exactly one ticked customer and an active company are required.
        /// </summary>
        private bool CanUnallocateCash()
        {
            return Customers != null && Customers.Count(x => x.IsSelected) == 1 && !Parameter.IsCoyInactive;
        }

        #region Import / Export
        /// <summary>
        /// Asks for a save location, writes the three-column import template there and opens it
        /// with the default application. Cancelling the dialog writes nothing and opens nothing.
        /// </summary>
        private async Task DownloadExcelTemplate()
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.FileName = "Import File Template";
            // The first format argument is null and prints as empty, so the filter reads " Excel
            // Files|*" plus the provider's first extension.
            dialog.Filter = string.Format("{0} Excel Files|*{1}",
                null, formatProvider.SupportedExtensions.First());

            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                try
                {
                    using (Stream stream = dialog.OpenFile())
                    {
                        Workbook workbook = new Workbook();
                        Worksheet worksheet = workbook.Worksheets.Add();

                        // Turning off undo history avoids recording each template edit in the
                        // workbook.
                        workbook.History.IsEnabled = false;
                        AddHeaderRow(workbook, worksheet);
                        formatProvider.Export(workbook, stream);
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and the method returns before trying to open a partly
                    // written file.
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("An error occurred exporting.", ex.Message, ex, false);
                    return;
                }
            }
            else
            {
                // Clearing the name is what stops the open step below after a cancel.
                dialog.FileName = string.Empty;
            }

            if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
            {
                System.Diagnostics.Process.Start(dialog.FileName);
            }
        }

        /// <summary>
        /// Builds the import template layout: header row, column fonts and widths, and entry rules
        /// on rows 1 to 10000. ImportFromExcel reuses it for the error workbook, so the column
        /// order here must match the order the import reads.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet)
        {
            List<string> columns = new List<string> {
                "Invoice No.",
                "Currency",
                "Amount"
            };

            // Heights are given in points and converted to pixels; 32 points become about 42.7
            // pixels.
            worksheet.Rows[0].SetHeight(new RowHeight(PointToPixelConverter(32), true));

            CellStyle style = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridHeaderRowStyle(style);

            // Only the three template columns are formatted and locked.
            SetFormatForColumn(worksheet, columns.Count());

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Cells[0, i].SetValue(columns[i]);
                worksheet.Cells[0, i].SetStyleName("GridHeaderRowStyle");
            }

            // Amount column (index 2): decimal values below 9999999999.00 with two-decimal
            // display, and a stop-style alert on invalid entry.
            CellIndex index = new CellIndex(1, 3);
            NumberDataValidationRuleContext context = new NumberDataValidationRuleContext(worksheet, index);
            context.InputMessageTitle = "Orignal Amount";
            context.InputMessageContent = "Enter value in decimal format and less than or equal to 9999999999.00.";
            context.ErrorStyle = ErrorStyle.Stop;
            context.ErrorAlertTitle = "Invalid input";
            context.ErrorAlertContent = "Enter valid value.Enter value in decimal format and value cannot be greater than 9999999999.00.";
            context.ComparisonOperator = ComparisonOperator.LessThan;
            context.Argument1 = "9999999999.00";
            DecimalDataValidationRule rule = new DecimalDataValidationRule(context);
            worksheet.Cells[1, 2, 10000, 2].SetDataValidationRule(rule);
            worksheet.Cells[1, 2, 10000, 2].SetFormat(new CellValueFormat("0.00"));

            // Currency column (index 1): a text-length rule requiring exactly three characters,
            // with the cells formatted as text.
            CellIndex indexCur = new CellIndex(0, 0);
            NumberDataValidationRuleContext contextCur = new NumberDataValidationRuleContext(worksheet, indexCur);
            contextCur.InputMessageTitle = "Currency";
            contextCur.InputMessageContent = "Enter Currency of length 3 char";
            contextCur.ErrorStyle = ErrorStyle.Stop;
            contextCur.ErrorAlertTitle = "Invalid input";
            contextCur.ErrorAlertContent = "Enter Currency of length 3 char.";
            contextCur.ComparisonOperator = ComparisonOperator.EqualsTo;
            contextCur.Argument1 = "3";
            TextLengthDataValidationRule rule1 = new TextLengthDataValidationRule(contextCur);
            worksheet.Cells[1, 1, 10000, 1].SetDataValidationRule(rule1);
            worksheet.Cells[1, 1, 10000, 1].SetFormat(new CellValueFormat("@"));
        }

        /// <summary>
        /// Applies Arial 8 pt, wrapping, locking and a 60 pt width to the first columnCount
        /// columns.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columnCount)
        {
            ThemableFontFamily font = new ThemableFontFamily(new FontFamily("Arial"));
            for (int j = 0; j < columnCount; j++)
            {
                worksheet.Columns[j].SetFontFamily(font);
                worksheet.Columns[j].SetIsWrapped(true);
                worksheet.Columns[j].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[j].SetIsLocked(true);
                worksheet.Columns[j].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));
            }
        }

        /// <summary>
        /// Reads a chosen workbook and ticks each invoice whose number, currency and amount all
        /// match a row. Unmatched rows are copied, with a reason, into a separate error workbook
        /// that is downloaded and opened when any exist.
        /// </summary>
        private async Task ImportFromExcel()
        {
            AddIsBusy();
            // The shared helper returns either a workbook or an error message; only the message is
            // checked before use.
            Workbook workbook = SharedFunctions.ImportExcelFile(out string errorMessage);

            // The error workbook gets the same layout as the template plus an Error column at
            // index 3.
            Workbook workbookWithErr = new Workbook();
            Worksheet worksheetErr = workbookWithErr.Worksheets.Add();

            AddHeaderRow(workbookWithErr, worksheetErr);
            worksheetErr.Cells[0, 3].SetValue("Error");
            worksheetErr.Cells[0, 3].SetStyleName("GridHeaderRowStyle");

            List<string> inCorrectCurrencyValues = new List<string>();
            List<string> inCorrectInvoiceValues = new List<string>();

            if (!string.IsNullOrEmpty(errorMessage))
            {
                RemoveIsBusy();
                // A file locked by another process shows the helper's own message; any other
                // failure shows a generic one.
                if (!errorMessage.Contains("used by another process"))
                {
                    VMService.DialogService.Alert("Not able to read excel file.");
                }
                else
                {
                    VMService.DialogService.Alert(errorMessage);
                }
                return;
            }

            try
            {
                if (workbook != null && workbook.ActiveWorksheet != null)
                {
                    int rowIndexError = 1;
                    // Data starts under the header at row 1 and ends at the first row whose three
                    // cells are all blank, or at the sheet's last row index 1048575.
                    for (int row = 1; row < 1048576; row++)
                    {
                        string invoiceNo = workbook.ActiveWorksheet.Cells[row, 0].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string currency = workbook.ActiveWorksheet.Cells[row, 1].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string amtValueString = workbook.ActiveWorksheet.Cells[row, 2].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        if (string.IsNullOrWhiteSpace(invoiceNo) && string.IsNullOrWhiteSpace(currency) && string.IsNullOrWhiteSpace(amtValueString))
                        {
                            break;
                        }

                        decimal amt = 0.0m;

                        // A value that fails to parse leaves amt at zero, and parsing uses the
                        // current culture, so "1,5" and "1.5" can read differently.
                        decimal.TryParse(amtValueString, out amt);

                        // Example: a row INV1, USD, 100 ticks invoice INV1 only if it is USD with
                        // invoice amount exactly 100; INV1 in EUR becomes "Not Matched", and an
                        // unknown number becomes "Not Found".
                        if (Invoices.FirstOrDefault(x => x.InvoiceNumber == invoiceNo) != null)
                        {
                            if (Invoices.FirstOrDefault(x => x.InvoiceNumber == invoiceNo && x.CurrencyID == currency && x.InvoiceAmount == amt) is SalesInvoiceDetailViewModel selectedInvoice1)
                                selectedInvoice1.IsSelected = true;
                            else
                            {
                                inCorrectInvoiceValues.Add(invoiceNo);
                                worksheetErr.Cells[rowIndexError, 0].SetValue(invoiceNo);
                                worksheetErr.Cells[rowIndexError, 1].SetValue(currency);
                                worksheetErr.Cells[rowIndexError, 2].SetValue(amtValueString);
                                worksheetErr.Cells[rowIndexError, 3].SetValue("Invoice No. Not Matched");
                                rowIndexError++;
                            }
                        }
                        else
                        {
                            inCorrectCurrencyValues.Add(invoiceNo);
                            worksheetErr.Cells[rowIndexError, 0].SetValue(invoiceNo);
                            worksheetErr.Cells[rowIndexError, 1].SetValue(currency);
                            worksheetErr.Cells[rowIndexError, 2].SetValue(amtValueString);
                            worksheetErr.Cells[rowIndexError, 3].SetValue("Invoice No. Not Found");
                            rowIndexError++;
                        }
                    }
                    // The error file is produced only when at least one row failed; successful
                    // rows are ticked either way.
                    if ((inCorrectInvoiceValues != null && inCorrectInvoiceValues.Any()) || (inCorrectCurrencyValues != null && inCorrectCurrencyValues.Any()))
                    {
                        await DownloadValidatedExcelTemplate(workbookWithErr);
                    }

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Error in reading excel file.");
                }
            }
            catch (Exception)
            {
                // Read errors are swallowed, leaving the invoices ticked so far.
                RemoveIsBusy();
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Import needs exactly one ticked customer, because rows are matched against the loaded
        /// invoices, and an active company.
        /// </summary>
        private bool CanImportFromExcel()
        {
            return Customers != null && Customers.Count(x => x.IsSelected) == 1 && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Exports the error workbook into memory and passes it to the document download service,
        /// opening the saved copy if a path comes back.
        /// </summary>
        private async Task DownloadValidatedExcelTemplate(Workbook workbook)
        {
            string fileName = string.Empty;
            fileName = "Import File Template With Errors " + _coy_Id;
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            Stream stream = new MemoryStream();
            formatProvider.Export(workbook, stream);
            // The stream is rewound after writing so the download service reads from the start.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            AddIsBusy();

            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Skips the rebuild when no customers were ever set or the last list was empty.
        /// </summary>
        private void ResetCustomers()
        {
            if (PrevCustomers != null && PrevCustomers.Any())
            {
                SetCustomers(PrevCustomers);
            }
        }

        /// <summary>
        /// async void because it is a command handler; the grid is stored before the export so the
        /// helpers can read it.
        /// </summary>
        private async void ExportReceivableUnpaidInvoicesList(VGridView grid)
        {
            _dataGrid = grid;
            await ExportReceivableUnpaidInvoicesListAsync();
        }

        /// <summary>
        /// Builds a workbook from the grid and hands it to the document download service. The
        /// thread culture is switched first and restored only after the download, so the file name
        /// and date cells use the grid's culture.
        /// </summary>
        private async Task ExportReceivableUnpaidInvoicesListAsync()
        {
            #region Export

            string fileName = string.Empty;

            SetCulture();

            // The time parts are passed separately, so two exports in the same second share a
            // name.
            fileName = string.Format(Messages.ReceivableInvoiceFileName, _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            AddIsBusy();

            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            RestoreCulture();

            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                System.Diagnostics.Process.Start(path);
            }

            #endregion
        }

        /// <summary>
        /// Switches the thread culture to the grid's language culture when the grid respects
        /// localisation and the names differ, remembering the old one.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo info = null;
                info = _dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, info.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = info;
                }
            }
        }

        /// <summary>
        /// Puts back the culture saved by SetCulture and clears it so a second call does nothing.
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
        /// Builds a sheet from the grid's bound columns in display order and its current items.
        /// Headers go in row 2 only when the grid shows them; data starts below.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            workbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            // The first column by display order is dropped and not exported.
            columns.Remove(columns.FirstOrDefault());

            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            SetFormatForColumn(worksheet, columns);

            int rowIndex = 0;
            if (grid.ShowColumnHeaders == true)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                rowIndex = 1;
            }
            AddDataRows(workbook, worksheet, rowIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Column formatting for the grid export: hidden grid columns stay hidden, and left and
        /// right alignment carry over while any other alignment becomes centred.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily font = new ThemableFontFamily(new FontFamily("Arial"));
            for (int j = 0; j < columns.Count; j++)
            {
                worksheet.Columns[j].SetFontFamily(font);
                worksheet.Columns[j].SetIsWrapped(true);
                worksheet.Columns[j].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[j].SetHidden(!columns[j].IsVisible);
                var textAlignment = columns[j].TextAlignment;
                if (textAlignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[j].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[j].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[j].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;                                          // As we are skiiping the first colummn, we are not showing grouping
            int startColumn = numberOfGroupDescriptors;

            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));

            CellStyle style = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridHeaderRowStyle(style);

            for (int j = 0; j < columns.Count; j++)
            {
                if (columns[j].Header is System.Windows.Controls.TextBlock)
                {
                    // A TextBlock header exports its text; other headers use ToString, and a null
                    // header leaves the cell empty but styled.
                    worksheet.Cells[2, startColumn + j].SetValue((columns[j].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    if (columns[j].Header != null)
                    {
                        worksheet.Cells[2, startColumn + j].SetValue(columns[j].Header.ToString());
                    }
                }

                worksheet.Cells[2, startColumn + j].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title banner and item values, styling every written cell. Rows 0 and 1 form
        /// the merged title, so item i lands on row startRowIndex + i + 2; with headers shown, the
        /// first item goes to row 3.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle style = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridDataRowStyle(style);

            // The banner spans both top rows and every exported column.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("RECEIVABLE INVOICES {0} (Unpaid) - {1}", _title, _coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            IFill fill = new PatternFill(PatternType.None, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            // Runs three extra passes so row heights are set for the banner and header rows too;
            // cells are written only while i is a valid item index.
            for (int i = 0; i < items.Count + 3; i++)
            {
                if (i == 2)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(35), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }
                for (int j = 0; j < columns.Count && i < items.Count; j++)
                {
                    var item = columns[j].GetValueForItem(items[i]);

                    // Dates become short date strings in the current culture, so they export as
                    // text rather than date values.
                    if (item != null && item is DateTime)
                    {
                        item = ((DateTime)item).Date.ToShortDateString();
                    }

                    if (item != null && item is decimal)
                    {
                        // Decimals are rounded to two places with decimal.Round's default banker's
                        // rounding, so 2.345 becomes 2.34.
                        item = decimal.Round((decimal)item, 2);
                    }

                    int rowIndex = startRowIndex + i + 2;
                    int columnIndex = startColumnIndex + j;

                    // Example: 1234.567 is rounded to 1234.57, written as a number and displayed
                    // as "1,234.57".
                    if (item != null && item is decimal)
                    {
                       double d2 = 0;
                        d2 = Math.Round(Convert.ToDouble(item.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(d2);
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(item != null ? item.ToString() : null);
                    }


                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
        #endregion

        /// <summary>
        /// Converts points to pixels at 96 dpi: 8 points give about 10.67 pixels.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        #endregion

        #region Base Methods

        /// <summary>
        /// Releases collections, menus and cached commands, and unregisters every messenger handler
        /// before the base cleanup; the tab should not be used afterwards.
        /// </summary>
        public override void Cleanup()
        {
            CleanupInvoices();

            if (_customers != null)
            {
                _customers.Cleanup();
                _customers = null;
            }

            if (_invoiceContextMenu != null)
            {
                _invoiceContextMenu.Clear();
                _invoiceContextMenu = null;
            }

            if (_dataGrid != null)
            {
                _dataGrid = null;
            }

            if (_arInvPagedRequest != null)
            {
                _arInvPagedRequest = null;
            }

            if (_bankTransaction != null)
            {
                _bankTransaction = null;
            }

            // Nulling the cached commands makes their getters create fresh instances if they are
            // read again.
            _displayInvoiceDetailCommand = null;
            _navigateInvoiceDetailCommand = null;
            _finaliseReceivablePaymentCommand = null;
            _unallocateCashCommand = null;
            _importFromExcelCommand = null;
            _cancelCommand = null;
            _exportCommand = null;
            _matchPaymentCommand = null;
            _refresh = null;

            if (_prevCustomers != null)
            {
                // The list cleared here is the same object last passed to SetCustomers.
                _prevCustomers.Clear();
                _prevCustomers = null;
            }
            Messenger.Default.Unregister<UnPaidCustomerSearchResponseViewModel>(this, Title, AddInvoicesForCustomers);

            if (!_isInterCompany)
            {
                Messenger.Default.Unregister<EntityFinaliseReceivableInvoiceRequestViewModel>(this,
                    "UnpaidTabToken", ExecuteRefresh);
            }
            Messenger.Default.Unregister<string>(this, ID, RefreshDetails);

            base.Cleanup();
        }

        /// <summary>
        /// Cleans up the invoice rows and drops the collection, unlike ResetInvoices which keeps
        /// the reference.
        /// </summary>
        private void CleanupInvoices()
        {
            if (_invoices != null)
            {
                _invoices.Cleanup();
                _invoices = null;
            }
        }

        #endregion
    }

}

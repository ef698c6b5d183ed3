/*
 * Drives the crew accounts-payable start screen: it builds five payment-stage tabs, and each
 * Refresh with an accounting company wrapper loads company settings and the on-hold and prepayment
 * invoice counts, then opens the tab that matches a voucher passed in by navigation. The
 * constructor starts loading the module list without waiting for it and subscribes to messenger
 * notifications that run Refresh again after payment actions. The menus are built lazily from
 * security-key checks: Actions is rebuilt after every refresh, and CrewLedger is rebuilt once the
 * module list arrives. Cleanup unregisters the same two messenger tokens and releases the tabs and
 * cached menus.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    /// <summary>
    /// Represents the view model for the start screen for vessel crew accounts payable.
    /// </summary>
    public class VesselCrewAccountsPayableStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Copied from the wrapper at the start of Refresh and sent as CoyId in the voucher lookup.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Created in InitialiseItems as the tab selected by default; Refresh may move the
        /// selection to another tab.
        /// </summary>
        private CrewAvailableForPostingTabViewModel _accountsPayableTab;
        private CrewSelectionForPaymentTabViewModel _selectForPaymentTab;

        private CrewConfirmPaymentTabViewModel _confirmPaymentTab;
        private CrewAwaitingFinalisationTabViewModel _awaitingFinalisationTab;
        private CrewPaidTabViewModel _paidTab;
        /// <summary>
        /// Filled by GetModulesList and used only to detect the Ledger module.
        /// </summary>
        private List<EvraTo.Framework.Common.Model.SharedAPI.Module> _moduleList;
        /// <summary>
        /// Stays false until GetModulesList finishes, so the ledger menu is empty before then.
        /// </summary>
        private bool _isLedgerAccessAvailable;
        private string _functionalCurrency;
        private DateTime? _purchaseLedgerCutoffDate;
        private DateTime? _vesselManagementStartDate;
        /// <summary>
        /// Filled by GetCrewAPHeaderInvCount during Refresh; the on-hold and prepayment commands
        /// can execute only while their count is above zero.
        /// </summary>
        private int _deferredInvoicesCount;
        private int _prePaymentInvoiceCount;

        #region Properties

        /// <summary>
        /// Gets or sets the functional currency.
        /// </summary>
        /// <value>The functional currency.</value>
        public string FunctionalCurrency
        {
            get => _functionalCurrency;
            set => Set(() => FunctionalCurrency, ref _functionalCurrency, value);
        }

        /// <summary>
        /// Gets or sets the purchase ledger cutoff date.
        /// </summary>
        /// <value>The purchase ledger cutoff date.</value>
        public DateTime? PurchaseLedgerCutoffDate
        {
            get => _purchaseLedgerCutoffDate;
            set => Set(() => PurchaseLedgerCutoffDate, ref _purchaseLedgerCutoffDate, value);
        }

        /// <summary>
        /// Gets or sets the vessel management start date.
        /// </summary>
        /// <value>The vessel management start date.</value>
        public DateTime? VesselManagementStartDate
        {
            get => _vesselManagementStartDate;
            set => Set(() => VesselManagementStartDate, ref _vesselManagementStartDate, value);
        }

        /// <summary>
        /// Setting this only raises PropertyChanged; command CanExecute is re-evaluated by
        /// RaiseCommandChanges at the end of Refresh.
        /// </summary>
        public int DeferredInvoicesCount
        {
            get => _deferredInvoicesCount;
            set => Set(() => DeferredInvoicesCount, ref _deferredInvoicesCount, value);
        }
        public int PrePaymentInvoiceCount
        {
            get => _prePaymentInvoiceCount;
            set => Set(() => PrePaymentInvoiceCount, ref _prePaymentInvoiceCount, value);
        }

        /// <summary>
        /// RaiseCommandChanges resets this to null, so the next binding read of Actions builds
        /// fresh menu items with current permissions and counts.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _actions;

        /// <summary>
        /// Gets the actions.
        /// </summary>
        /// <value>The actions.</value>
        public SpecialisedObservableCollection<MenuItem> Actions => _actions
            ?? (_actions = new SpecialisedObservableCollection<MenuItem>(GetAllActions()));

        /// <summary>
        /// Built once on first read and not rebuilt by Refresh.
        /// </summary>
        private List<MenuItem> _batchProcess;

        /// <summary>
        /// Gets the batch process.
        /// </summary>
        /// <value>The batch process.</value>
        public List<MenuItem> BatchProcess => _batchProcess
            ?? (_batchProcess = new List<MenuItem>(GetBatchProcessAction()));

        /// <summary>
        /// A read before the module list has loaded caches an empty list; GetModulesList clears the
        /// cache and raises PropertyChanged so bindings read it again.
        /// </summary>
        private List<MenuItem> _crewLedger;
        public List<MenuItem> CrewLedger => _crewLedger
           ?? (_crewLedger = new List<MenuItem>(GetCrewLedgerActions()));

        /// <summary>
        /// Never rebuilt after the first read; without the search permission it is a MenuItem with
        /// no children, not null.
        /// </summary>
        private MenuItem _searchActions;
        public MenuItem SearchActions => _searchActions
            ?? (_searchActions = GetSearchActions());

        /// <summary>
        /// Does nothing unless Parameter is a company wrapper with a VesselId.
        /// </summary>
        private RelayCommand _navigateVesselCommand;

        /// <summary>
        /// Gets the navigate vessel command.
        /// </summary>
        /// <value>The navigate vessel command.</value>
        public RelayCommand NavigateVesselCommand => _navigateVesselCommand
            ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));

        /// <summary>
        /// The Payments On Hold menu item in Actions uses its own RelayCommand with the same
        /// delegates, so raising CanExecuteChanged here does not reach it; rebuilding Actions is
        /// what brings that item up to date.
        /// </summary>
        private RelayCommand _deferredInvoicesCommand;

        /// <summary>
        /// Gets the get deferred invoices command.
        /// </summary>
        /// <value>The get deferred invoices command.</value>
        public RelayCommand DeferredInvoicesCommand => _deferredInvoicesCommand
            ?? (_deferredInvoicesCommand = new RelayCommand(GetDeferredInvoices, CanGetDeferredInvoices));

        /// <summary>
        /// Enabled only while PrePaymentInvoiceCount is above zero.
        /// </summary>
        private RelayCommand _prePaymentInvoicesCommand;

        /// <summary>
        /// Gets the get pre payment invoices command.
        /// </summary>
        /// <value>The get pre payment invoices command.</value>
        public RelayCommand PrePaymentInvoicesCommand => _prePaymentInvoicesCommand
            ?? (_prePaymentInvoicesCommand = new RelayCommand(GetPrepaymentInvoices, CanGetPrepaymentInvoices));

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselCrewAccountsPayableStartItemViewModel"/> class.
        /// </summary>
        public VesselCrewAccountsPayableStartItemViewModel()
            : base(NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselCrewAccountsPayableStartItemViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public VesselCrewAccountsPayableStartItemViewModel(INavigationContext context)
            : base(context)
        {
            // A null context skips both the module load and the messenger subscriptions.
            if (context != null)
            {
                // The task is discarded, so construction finishes before the modules arrive; the
                // ledger menu updates through property change when they do.
                _ = GetModulesList();
                // One subscription is keyed to this screen's context ID and the other to a shared
                // token, so payment actions sent to either one trigger a reload here.
                Messenger.Default.Register<InvoiceCommentFunctionality>(this, context.ID, RefreshAfterActions);
                Messenger.Default.Register<InvoiceCommentFunctionality>(this, "RefreshCrewAPAfterReleasePayment", RefreshAfterActions);
            }
        }

        #endregion Constructors

        #region Methods

        /// <inheritdoc/>
        protected override INavigationChildCollection InitialiseItems()
        {
            // All five tabs share this screen's navigation context and are kept in fields so
            // Refresh can select one and preset its invoice.
            _selectForPaymentTab = new CrewSelectionForPaymentTabViewModel(NavigationContext);
            // Selected first so the screen opens on the available-for-posting stage.
            _accountsPayableTab = new CrewAvailableForPostingTabViewModel(NavigationContext)
            {
                IsSelected = true
            };
            _confirmPaymentTab = new CrewConfirmPaymentTabViewModel(NavigationContext);
            _awaitingFinalisationTab = new CrewAwaitingFinalisationTabViewModel(NavigationContext);
            _paidTab = new CrewPaidTabViewModel(NavigationContext);

            // Both branches pass the tabs in the same order, which sets their order in the
            // collection; design mode swaps in a design context.
            return IsInDesignMode
                ? new TabCollectionViewModel(NavigationContext.DesignContext(),
                    _accountsPayableTab, _selectForPaymentTab,
                    _confirmPaymentTab, _awaitingFinalisationTab, _paidTab)
                : (INavigationChildCollection)new TabCollectionViewModel(NavigationContext,
                    _accountsPayableTab, _selectForPaymentTab,
                    _confirmPaymentTab, _awaitingFinalisationTab, _paidTab);
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public async override void Refresh(object parameter)
        {
            // Both stay null unless a wrapper carrying a voucher number arrives, and then the
            // tab-routing block below is skipped.
            string voucherNumber = null;
            InvoiceLookupResponse invoiceResult = null;
            // Any other parameter type gives null here, so nothing is loaded and base.Refresh
            // receives null.
            var wrapperViewModel = parameter as AccountingCompanyPreviewWrapperViewModel;

            if (wrapperViewModel != null
                && wrapperViewModel.Entity != null)
            {
                /* get additional company info first */
                _accountingCompanyId = wrapperViewModel.AccountingCompanyId;

                // Awaited before the busy indicator and outside the try, so a failure here stops
                // Refresh before any accounts-payable data is loaded.
                await wrapperViewModel.GetAccountCompanyAdditionalInfo();

                // Each AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy
                // count stays balanced when a call is cancelled.
                AddIsBusy();
                try
                {
                    // A cancellation jumps to the empty catch and skips the count lookup, leaving
                    // the earlier values in place.
                    var accountsPayableCompanyResult =
                        await VMService.DataService.AccountsServiceCoreAPI.GetCrewAccountsPayableAccCompany(wrapperViewModel.Entity.AccountingCompanyId,
                                                               GetCurrentCancellationToken());
                    // When the result is null, the screen and the wrapper keep the values from the
                    // previous company.
                    if (accountsPayableCompanyResult != null)
                    {
                        FunctionalCurrency = accountsPayableCompanyResult.FunctionalCurrency;
                        PurchaseLedgerCutoffDate = accountsPayableCompanyResult.PurchaseLedgerCutOffDate;
                        VesselManagementStartDate = accountsPayableCompanyResult.VesselManagementStartDate;
                        wrapperViewModel.FunctionalCurrency = FunctionalCurrency;
                        wrapperViewModel.PurchaseLedgerCutOffDate = PurchaseLedgerCutoffDate;
                        wrapperViewModel.VesselManagementStartDate = VesselManagementStartDate;
                        wrapperViewModel.FinancialYearStart = accountsPayableCompanyResult.FinancialYearStartDate;
                        wrapperViewModel.FinancialYearEnd = accountsPayableCompanyResult.FinancialYearEndDate;
                        wrapperViewModel.LastPOAccrualDate = accountsPayableCompanyResult.LastPOAccrual;
                        wrapperViewModel.AccLastCrwTAccrual = accountsPayableCompanyResult.LastCrwTAccrual;
                        wrapperViewModel.AccLastCrwWAccrual = accountsPayableCompanyResult.LastCrwWAccrual;
                        wrapperViewModel.AccLastCashAccrual = accountsPayableCompanyResult.LastCashAccrual;
                        wrapperViewModel.AccLastDisbAccrual = accountsPayableCompanyResult.LastDisbAccrual;
                        wrapperViewModel.AccLastSDryAccrual = accountsPayableCompanyResult.LastSDryAccrual;
                        wrapperViewModel.AccLastInvAccrual = accountsPayableCompanyResult.LastInvAccrual;
                        // Marks the wrapper as a crewing company for code that reads it later.
                        wrapperViewModel.AccountingCompanyType = EnumsHelper.GetKeyValue(AccountingCompanyType.Crewing);
                    }

                    var accountsPayableCompanyCountResult =
                    await VMService.DataService.AccountsServiceCoreAPI.GetCrewAPHeaderInvCount(wrapperViewModel.Entity.AccountingCompanyId,
                                                               GetCurrentCancellationToken());
                    if (accountsPayableCompanyCountResult != null)
                    {
                        // These two counts drive CanGetDeferredInvoices and
                        // CanGetPrepaymentInvoices.
                        DeferredInvoicesCount = accountsPayableCompanyCountResult.DeferredinvoicesCount;
                        PrePaymentInvoiceCount = accountsPayableCompanyCountResult.PrePaymentInvoicesCount;
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // The voucher is taken and then cleared on the wrapper, so later refreshes from
                // RefreshAfterActions do not pick the same invoice again.
                if (wrapperViewModel.VoucherNumber != null)
                {
                    voucherNumber = wrapperViewModel.VoucherNumber;
                    wrapperViewModel.VoucherNumber = null;

                    try
                    {
                        // This lookup runs outside the busy indicator; on cancellation
                        // invoiceResult stays null and no tab is changed.
                        invoiceResult = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceHeaderByCoyVoucher(
                            new GetInvoiceHeaderByCoyVoucherRequest
                            {
                                CoyId = _accountingCompanyId,
                                Voucher = voucherNumber
                            }, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                    }
                }
            }

            // select invoice when navigating to the tab
            if (voucherNumber != null && invoiceResult != null)
            {
                // Maps the invoice status to a tab: the first two tabs get the voucher string,
                // confirm and awaiting finalisation get a placeholder invoice holding only the
                // payment method and type, Paid is only selected, and any other status leaves the
                // selection unchanged.
                if (invoiceResult.InvoiceStatusCode == InvoiceStatus.ApprovedinAP)
                {
                    _accountsPayableTab.IsSelected = true;
                    _accountsPayableTab.DefaultSelectedInvoice = voucherNumber;
                }
                else if (invoiceResult.InvoiceStatusCode == InvoiceStatus.AwaitingpaymentSelectionforReady)
                {
                    _selectForPaymentTab.IsSelected = true;
                    _selectForPaymentTab.DefaultSelectedInvoice = voucherNumber;
                }
                else if (invoiceResult.InvoiceStatusCode == InvoiceStatus.ReadyForRelease)
                {
                    _confirmPaymentTab.IsSelected = true;
                    // A new invoice object carries only the payment method and type from the
                    // lookup result.
                    _confirmPaymentTab.DefaultSelectedInvoice = new AccountsPayableInvoice();
                    _confirmPaymentTab.DefaultSelectedInvoice.InvoicePaymentMethod = invoiceResult.InvoicePaymentMethod;
                    _confirmPaymentTab.DefaultSelectedInvoice.InvoicePaymentType = invoiceResult.InvoicePaymentType;
                }
                else if (invoiceResult.InvoiceStatusCode == InvoiceStatus.AwaitingFinalisation)
                {
                    _awaitingFinalisationTab.IsSelected = true;
                    _awaitingFinalisationTab.SelectedInvoice = new CrewAccountsPayableInvoice();
                    _awaitingFinalisationTab.SelectedInvoice.InvoicePaymentMethod = invoiceResult.InvoicePaymentMethod;
                    _awaitingFinalisationTab.SelectedInvoice.InvoicePaymentType = invoiceResult.InvoicePaymentType;
                }
                else if (invoiceResult.InvoiceStatusCode == InvoiceStatus.Paid)
                {
                    _paidTab.IsSelected = true;
                }
            }

            // Runs after voucher routing, so a batch-process return always ends on the
            // awaiting-finalisation tab even if a voucher chose another tab.
            if (parameter != null && wrapperViewModel != null && wrapperViewModel.IsFromElectronicPaymentBatchProcess)
            {
                _awaitingFinalisationTab.IsSelected = true;
                _awaitingFinalisationTab.SelectedInvoice = new CrewAccountsPayableInvoice();
                // Presets the tab with physical-check and other payment values; the flag is then
                // cleared so the next refresh leaves the selection alone.
                _awaitingFinalisationTab.SelectedInvoice.InvoicePaymentMethod = EnumsHelper.GetKeyValue(AccountsPaymentMethod.PhysicalCheck);
                _awaitingFinalisationTab.SelectedInvoice.InvoicePaymentType = EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.Other);
                wrapperViewModel.IsFromElectronicPaymentBatchProcess = false;
            }

            // Receives the wrapper or null, never the raw parameter when that parameter is of
            // another type.
            base.Refresh(wrapperViewModel);

            // Called last so that command availability and the rebuilt Actions menu reflect the
            // counts just loaded.
            RaiseCommandChanges();
        }

        private void RefreshAfterActions(InvoiceCommentFunctionality invoicePaymentStatus)
        {
            // Runs only once a parameter exists, and only for these five payment actions; any
            // other message value is ignored.
            if (Parameter != null && (invoicePaymentStatus == InvoiceCommentFunctionality.PaymentOnHold
                        || invoicePaymentStatus == InvoiceCommentFunctionality.Release
                        || invoicePaymentStatus == InvoiceCommentFunctionality.SelectForPayment
                        || invoicePaymentStatus == InvoiceCommentFunctionality.ConfirmPayment
                        || invoicePaymentStatus == InvoiceCommentFunctionality.FinalisePayment))
            {
                // Refresh is async void, so this call returns before the reload finishes.
                Refresh(Parameter);
            }
        }

        private void GetPrepaymentInvoices()
        {
            // Checks the count again beside CanExecute and needs the wrapper for the company ID
            // passed to navigation.
            if (PrePaymentInvoiceCount > 0 && Parameter is AccountingCompanyPreviewWrapperViewModel viewModel)
            {
                VMService.ModuleNavigationService.AccountsPayable.NavigateCrewFuturePostedNavigationView(viewModel.AccountingCompanyId, null);
            }
        }

        private bool CanGetPrepaymentInvoices()
        {
            return PrePaymentInvoiceCount > 0;
        }

        private void NavigateVessel()
        {
            // When there is no wrapper or the vessel ID is null, the command does nothing.
            if (Parameter is AccountingCompanyPreviewWrapperViewModel viewModel && viewModel.VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(viewModel.VesselId);
            }
        }

        /// <summary>
        /// Each entry has its own security key, so the menu can hold from zero to three items in
        /// this fixed order.
        /// </summary>
        private List<MenuItem> GetAllActions()
        {
            List<MenuItem> returnActions = new List<MenuItem>();

            // Only the Permission flag of the returned security result decides whether the item is
            // added.
            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "6A842617-3DA6-4CA0-AD53-8C2108733CBB").Permission)
            {
                returnActions.Add(new MenuItem
                {
                    Command = new RelayCommand(GetDeferredInvoices, CanGetDeferredInvoices),
                    Label = "Payments On Hold",
                    Icon = "InvoiceGeometry",
                });
            }

            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "7078F2A4-2E96-4EAD-A431-33DBC0948A85").Permission)
            {
                returnActions.Add(new MenuItem
                {
                    Command = new RelayCommand(GetBankLinks),
                    Label = "Bank Links",
                    Icon = "DisplayBankDetailGeometry",
                });
            }

            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "8F0CF6A8-E5BA-4F78-9FE4-CEFB22E9C5C6").Permission)
            {
                returnActions.Add(new MenuItem
                {
                    Command = new RelayCommand(DownloadPaymentFile),
                    Label = "Download Payment File",
                    Icon = "PrintGeometry",
                });
            }
            return returnActions;
        }

        private void DownloadPaymentFile()
        {
            // The dialog opens in this screen's navigation context.
            VMService.ModuleNavigationService.AccountsPayable.NavigateToDownloadPaymentFileDialog(NavigationContext);
        }

        private void ExecuteTransferFile()
        {
            VMService.ModuleNavigationService.AccountsPayable.NavigateToTransferFilesDialog(NavigationContext);
        }
        private void GetInvoicesAndCreditNotes()
        {

        }
        private bool CanGetInvoicesAndCreditNotes()
        {
            return true;
        }

        /// <summary>
        /// Holds at most one large item, depending on a single security key.
        /// </summary>
        private List<MenuItem> GetBatchProcessAction()
        {
            var returnActions = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey(
                    "AccountsPayable",
                    "9E514A56-B29F-4363-8D09-B7AFCF4FB57C").Permission)
            {
                returnActions.Add(new MenuItem
                {
                    Command = new RelayCommand(GetElectronicPaymentsBatchProcess),
                    Label = "Electronic Payments Batch Processing",
                    Icon = "IssueBatchProcessingGeometry",
                    DisplaySize = DisplaySize.Large
                });
            }

            return returnActions;
        }

        /// <summary>
        /// The ledger menu needs both the permission and the Ledger module. The result is cached by
        /// CrewLedger on first read and rebuilt when the module list load completes.
        /// </summary>
        private List<MenuItem> GetCrewLedgerActions()
        {
            // Both the permission and _isLedgerAccessAvailable must be true; before the module
            // list loads the result is always empty.
            var returnActions = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey(
                    "AccountsPayable",
                    "8492653E-1E24-4309-BAC5-7CB13EFF2158").Permission && _isLedgerAccessAvailable)
            {
                returnActions.Add(new MenuItem
                {
                    Command = new RelayCommand(GetCrewLedger),
                    Label = "View Crew Ledger",
                    Icon = "LedgerGeometry",
                    DisplaySize = DisplaySize.Large
                });
            }

            return returnActions;
        }

        /// <summary>
        /// Checks the module flag again at execution, because the cached menu item may outlive a
        /// change to it.
        /// </summary>
        private void GetCrewLedger()
        {
            if (_isLedgerAccessAvailable)
            {
                VMService.ModuleNavigationService.Ledger.OpenVesselCrewLedger();
            }
        }

        private MenuItem GetSearchActions()
        {
            // Acts as a container: the search entry sits in Items, not in the returned item
            // itself.
            var serachItems = new MenuItem();
            var allItems = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "43CBE116-0EF9-4360-9576-8000CD1C42F5").Permission)
            {
                allItems.Add(new MenuItem("Invoice Search", "Invoice Search",
                    icon: "SearchGeometry",
                    command: new RelayCommand(SearchInvoice))
                {
                    DisplaySize = DisplaySize.Large
                });
            }

            // Items is extended only when the permission gave an entry, so without it the
            // container stays empty.
            if (allItems.Any())
            {
                serachItems.Items.AddRange(allItems);
            }

            return serachItems;
        }
        /// <summary>
        /// Opens the invoice search in the invoicing module.
        /// </summary>
        private void SearchInvoice()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }

        /// <summary>
        /// Opens the batch screen in this context; returning from it with
        /// IsFromElectronicPaymentBatchProcess set is handled in Refresh.
        /// </summary>
        private void GetElectronicPaymentsBatchProcess()
        {
            VMService.ModuleNavigationService.AccountsPayable
                .NavigateToElectronicPaymentsBatchProcessing(NavigationContext);
        }

        /// <summary>
        /// Opens the bank links dialog in this screen's navigation context.
        /// </summary>
        private void GetBankLinks()
        {
            VMService.ModuleNavigationService.AccountsPayable
                .NavigateToBankLinksDialog(NavigationContext);
        }

        /// <summary>
        /// Requires both a count above zero and a wrapper to supply the company ID.
        /// </summary>
        private void GetDeferredInvoices()
        {
            if (DeferredInvoicesCount > 0 && Parameter is AccountingCompanyPreviewWrapperViewModel payloadWrapper)
            {
                VMService.ModuleNavigationService.AccountsPayable.NavigateCrewPaymentOnHoldNavigationView(payloadWrapper.AccountingCompanyId, null);
            }
        }

        private bool CanGetDeferredInvoices()
        {
            return DeferredInvoicesCount > 0;
        }
        /// <summary>
        /// Re-evaluates CanExecute for both property-exposed commands and forces Actions to
        /// rebuild.
        /// </summary>
        private void RaiseCommandChanges()
        {
            DeferredInvoicesCommand?.RaiseCanExecuteChanged();
            PrePaymentInvoicesCommand?.RaiseCanExecuteChanged();

            // The Actions getter builds the list when none is cached, so this branch always runs;
            // clearing the field makes the next read build a new list.
            if (Actions != null)
            {
                _actions = null;
                RaisePropertyChanged(() => Actions);
            }
        }

        /// <summary>
        /// Sets _isLedgerAccessAvailable from the loaded modules and rebuilds the ledger menu.
        /// </summary>
        private async Task GetModulesList()
        {
            AddIsBusy();
            try
            {
                // After a cancellation, _moduleList keeps its previous value, which is null on
                // first load, so ledger access becomes false.
                _moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The check is an exact, case-sensitive match on the name "Ledger".
            if (_moduleList != null && _moduleList.Any(x => x.ModuleName == "Ledger"))
            {
                _isLedgerAccessAvailable = true;
            }
            else
            {
                _isLedgerAccessAvailable = false;
            }

            // Drops the cached menu so the next read of CrewLedger applies the new flag.
            _crewLedger = null;
            RaisePropertyChanged(() => CrewLedger);
        }

        /// <summary>
        /// Cleanup the VM.
        /// </summary>
        public override void Cleanup()
        {
            // Uses the same two tokens as the constructor registrations so that messages stop
            // triggering Refresh on this instance.
            Messenger.Default.Unregister<InvoiceCommentFunctionality>(this, NavigationContext.ID, RefreshAfterActions);
            Messenger.Default.Unregister<InvoiceCommentFunctionality>(this, "RefreshCrewAPAfterReleasePayment", RefreshAfterActions);
            // Actions is cleaned up and dropped before the tabs are released.
            _actions?.Cleanup();
            _actions = null;

            _accountsPayableTab?.Cleanup();
            _accountsPayableTab = null;

            _selectForPaymentTab?.Cleanup();
            _selectForPaymentTab = null;

            _confirmPaymentTab?.Cleanup();
            _confirmPaymentTab = null;

            _awaitingFinalisationTab?.Cleanup();
            _awaitingFinalisationTab = null;

            _paidTab?.Cleanup();
            _paidTab = null;

            // The lists are cleared before release, and the cached commands are set to null so
            // later reads would create new ones.
            _batchProcess?.Clear();
            _batchProcess = null;

            _crewLedger?.Clear();
            _crewLedger = null;

            _moduleList?.Clear();
            _moduleList = null;

            _searchActions = null;

            _navigateVesselCommand = null;
            _deferredInvoicesCommand = null;
            _prePaymentInvoicesCommand = null;
            // The base cleanup runs last, after this screen's own state is released.
            base.Cleanup();
        }

        #endregion Methods
    }
}

/*
 * Drives the accounts payable start page for one vessel accounting company: it holds five
 * payment-stage tabs, action menus and quick links. Refresh takes an
 * AccountingCompanyPreviewWrapperViewModel, loads the company's currency, cut-off dates and
 * invoice counts from the accounts service, and copies them onto that wrapper before passing it on
 * to the base refresh. When the wrapper carries a voucher number or the electronic-payment batch
 * flag, Refresh also selects the tab that matches. Menus are built lazily, with security-key
 * checks, and the action menu is rebuilt at the end of every refresh so command states follow the
 * new counts. Invoice status messages from the Messenger trigger a new refresh, and Cleanup tears
 * down the tabs and unregisters the handler.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVessel;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AvailableForPosting;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisation;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPayment;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselQuickLinks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Contracts.Custom.Accounts;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVessel
{
    public class AccountsPayableStartItemViewModel : DetailViewModel
    {
        #region Public Fields

       /// <summary>
       /// Holds the wrapper from the last non-null Refresh parameter and keeps it when Refresh is
       /// called with null. A parameter of another type sets it to null through the as cast.
       /// GetDiscountedInvoices passes this field, not Parameter, to navigation.
       /// </summary>
       public AccountingCompanyPreviewWrapperViewModel viewModel;

        #endregion

        #region Private Fields

        /// <summary>
        /// These tab fields are null until InitialiseItems creates them and again after Cleanup.
        /// Refresh sets IsSelected and the preselected invoice on them to jump to a tab.
        /// </summary>
        AvailableForPostingTabViewModel _accountsPayableTab;

        SelectionForPaymentTabViewModel _selectForPaymentTab;

        ConfirmPaymentTabViewModel _confirmPaymentTab;

        AwaitingFinalisationTabViewModel _awaitingFinalisationTab;

        PaidTabViewModel _paidTab;

        #endregion

        #region Public Properties

        /// <summary>
        /// Filled from the accounts service result in Refresh and then copied onto the wrapper.
        /// </summary>
        string _functionalCurrency;
        public string FunctionalCurrency
        {
            get { return _functionalCurrency; }
            set { Set(() => FunctionalCurrency, ref _functionalCurrency, value); }
        }

        DateTime? _purchaseLedgerCutoffDate;
        public DateTime? PurchaseLedgerCutoffDate
        {
            get { return _purchaseLedgerCutoffDate; }
            set { Set(() => PurchaseLedgerCutoffDate, ref _purchaseLedgerCutoffDate, value); }
        }

        DateTime? _vesselManagementStartDate;
        public DateTime? VesselManagementStartDate
        {
            get { return _vesselManagementStartDate; }
            set { Set(() => VesselManagementStartDate, ref _vesselManagementStartDate, value); }
        }

        /// <summary>
        /// Set from the header invoice count call in Refresh. A value of zero disables
        /// DeferredInvoicesCommand through CanGetDeferredInvoices.
        /// </summary>
        int _deferredInvoicesCount;
        public int DeferredInvoicesCount
        {
            get { return _deferredInvoicesCount; }
            set { Set(() => DeferredInvoicesCount, ref _deferredInvoicesCount, value); }
        }

        /// <summary>
        /// Set from the same count call as the deferred count; zero disables
        /// PrePaymentInvoicesCommand.
        /// </summary>
        int _prePaymentInvoiceCount;
        public int PrePaymentInvoiceCount
        {
            get { return _prePaymentInvoiceCount; }
            set { Set(() => PrePaymentInvoiceCount, ref _prePaymentInvoiceCount, value); }
        }
        /// <summary>
        /// Built on first read. RaiseCommandChanges resets it to null after each refresh, so the
        /// next read builds a new list with fresh permission checks and menu items.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _actions;
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            get
            {
                return _actions ?? (_actions = new SpecialisedObservableCollection<MenuItem>(GetAllActions()));
            }
        }
        /// <summary>
        /// Built once on first read and dropped only by Cleanup, so a permission change is not
        /// reflected while this view model is alive.
        /// </summary>
        List<MenuItem> _batchProcess;
        public List<MenuItem> BatchProcess
        {
            get
            {
                return _batchProcess ?? (_batchProcess = new List<MenuItem>(GetBatchProcessAction()));
            }
        }

        /// <summary>
        /// Captured in Refresh from the wrapper and later used as the company id for the voucher
        /// header lookup.
        /// </summary>
        private string _accountingCompanyId;
        private MenuItem _searchActions;
        /// <summary>
        /// Built once on first read; its sub-items depend on the invoice search permission.
        /// </summary>
        public MenuItem SearchActions
        {
            get
            {
                return _searchActions ?? (_searchActions = GetSearchActions());
            }
        }

        /// <summary>
        /// Set from the count call in Refresh; zero disables DiscountedInvoicesCommand.
        /// </summary>
        int _discountedInvoicesCount;
        public int DiscountedInvoicesCount
        {
            get { return _discountedInvoicesCount; }
            set { Set(() => DiscountedInvoicesCount, ref _discountedInvoicesCount, value); }
        }

        VesselQuickLinksViewModel _quickLinks;
        /// <summary>
        /// Replaced with a newly refreshed instance on every Refresh.
        /// </summary>
        public VesselQuickLinksViewModel QuickLinks
        {
            get => _quickLinks;
            set { Set(() => QuickLinks, ref _quickLinks, value); }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is created on first access and cached. Cleanup nulls the fields, so a later
        /// access would create new instances.
        /// </summary>
        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));

        private RelayCommand _deferredInvoicesCommand;
        public RelayCommand DeferredInvoicesCommand => _deferredInvoicesCommand ?? (_deferredInvoicesCommand = new RelayCommand(GetDeferredInvoices, CanGetDeferredInvoices));

        private RelayCommand _prePaymentInvoicesCommand;
        public RelayCommand PrePaymentInvoicesCommand => _prePaymentInvoicesCommand ?? (_prePaymentInvoicesCommand = new RelayCommand(GetPrepaymentInvoices, CanGetPrepaymentInvoices));

        private RelayCommand _discountedInvoicesCommand;

        public RelayCommand DiscountedInvoicesCommand => _discountedInvoicesCommand ?? (_discountedInvoicesCommand = new RelayCommand(GetDiscountedInvoices, CanGetDiscountedInvoices));

        #endregion

        #region Constructors

        /// <summary>
        /// Design-time constructor: it uses the design navigation context, calls Initialise and
        /// does not subscribe to Messenger messages.
        /// </summary>
        public AccountsPayableStartItemViewModel()
            : base(NavigationContext.DesignContext())
        {
            Initialise();
        }

        /// <summary>
        /// Runtime constructor: it subscribes RefreshAfterActions to InvoiceCommentFunctionality
        /// messages. Cleanup unregisters the same handler, so the two must stay paired.
        /// </summary>
        public AccountsPayableStartItemViewModel(INavigationContext context)
            : base(context)
        {
            Messenger.Default.Register<InvoiceCommentFunctionality>(this, RefreshAfterActions);
        }



        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the action menu in a fixed order: Payments On Hold and Bank Links always come
        /// first, two permission-gated file items follow, and Invoice/Credit Management comes last.
        /// For example, a user without either file permission sees three items.
        /// </summary>
        private List<MenuItem> GetAllActions()
        {
            List<MenuItem> actions = new List<MenuItem>();

            actions.Add(new MenuItem()
            {
                Command = DeferredInvoicesCommand,
                Label = "Payments On Hold",
                Icon = "InvoiceGeometry"
            });

            actions.Add(new MenuItem()
            {
                Command = new RelayCommand(GetBankLinks),
                Label = "Bank Links",
                Icon = "DisplayBankDetailGeometry"
            });

            // GetSecurityKey is looked up for the AccountsPayable module and the given key; when
            // Permission is false the item is left out entirely rather than shown disabled.
            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "68315C1C-EA74-4026-8A4F-52B543A8E089").Permission)
            {
                actions.Add(new MenuItem()
                {
                    Command = new RelayCommand(DownloadPaymentFile),
                    Label = "Download Payment File",
                    Icon = "PrintGeometry"
                });
            }

            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "9907D5A7-5E2A-44C6-9BC5-7ED602403361").Permission)
            {
                actions.Add(new MenuItem()
                {
                    Command = new RelayCommand(ExecuteTransferFile),
                    Label = "Transfer Files",
                    Icon = "PrintGeometry"
                });
            }

            actions.Add(new MenuItem()
            {
                Command = new RelayCommand(GetInvoicesAndCreditNotes, CanGetInvoicesAndCreditNotes),
                Label = "Invoice/Credit Management",
                Icon = "OffsetGeometry"
            });

            return actions;
        }


        /// <summary>
        /// Enables the discounted invoices command only when at least one discounted invoice was
        /// counted.
        /// </summary>
        private bool CanGetDiscountedInvoices()
        {
            return DiscountedInvoicesCount > 0;
        }

        /// <summary>
        /// Navigates with the stored viewModel wrapper, so it reflects the last non-null Refresh
        /// parameter.
        /// </summary>
        private void GetDiscountedInvoices()
        {
            VMService.ModuleNavigationService.AccountsPayable.NavigateDiscountedInvoicesTabs(NavigationContext, viewModel);
        }


        /// <summary>
        /// Returns an empty list when the batch processing permission is missing, so the bound menu
        /// shows nothing.
        /// </summary>
        private List<MenuItem> GetBatchProcessAction()
        {
            List<MenuItem> actions = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "00D321C8-78C2-47E5-AA79-2373B02363BA").Permission)
            {
                actions.Add(new MenuItem()
                {
                    Command = new RelayCommand(GetElectronicPaymentsBatchProcess),
                    Label = "Electronic Payments Batch Processing",
                    Icon = "IssueBatchProcessingGeometry",
                    DisplaySize = DisplaySize.Both
                });

            }

            return actions;
        }
        private void GetElectronicPaymentsBatchProcess()
        {
            VMService.ModuleNavigationService.AccountsPayable.NavigateToElectronicPaymentsBatchProcessing(NavigationContext);
        }

        #region Action Implementations

        private void ExecuteTransferFile()
        {
            VMService.ModuleNavigationService.AccountsPayable.NavigateToTransferFilesDialog(NavigationContext);
        }

        private void DownloadPaymentFile()
        {
            VMService.ModuleNavigationService.AccountsPayable.NavigateToDownloadPaymentFileDialog(NavigationContext, false, false);
        }

        private void GetBankLinks()
        {
            VMService.ModuleNavigationService.AccountsPayable.NavigateToBankLinksDialog(NavigationContext);
        }


        /// <summary>
        /// Rechecks the count and the parameter type, so the method does nothing when the count is
        /// zero or Parameter is not a wrapper, even if called without going through CanExecute.
        /// </summary>
        private void GetDeferredInvoices()
        {
            var vesselContext = Parameter as AccountingCompanyPreviewWrapperViewModel;

            if (DeferredInvoicesCount > 0 && vesselContext != null)
            {
                VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePayments(vesselContext.AccountingCompanyId, null, false, true);
            }
        }

        /// <summary>
        /// Mirrors DeferredInvoicesCount &gt; 0; Refresh calls RaiseCanExecuteChanged so bound
        /// controls re-query it after the counts change.
        /// </summary>
        private bool CanGetDeferredInvoices()
        {
            if (DeferredInvoicesCount > 0)
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Always true, so Invoice/Credit Management is enabled whenever it is shown.
        /// </summary>
        bool CanGetInvoicesAndCreditNotes()
        {
            return true;
        }

        /// <summary>
        /// Copies the company id, vessel name and vessel id from the wrapper into a
        /// ManagementVesselDetail and opens invoice and credit management with it; nothing happens
        /// when Parameter is not a wrapper.
        /// </summary>
        void GetInvoicesAndCreditNotes()
        {
            var accountsvesselContext = Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (accountsvesselContext != null)
            {
                var param = new ManagementVesselDetail();
                param.AccountingCompanyId = accountsvesselContext.AccountingCompanyId;
                param.VesselName = accountsvesselContext.Entity.VesselName;
                param.VesselId = accountsvesselContext.VesselId;
                VMService.ModuleNavigationService.AccountsPayable.CreateInvoicesAndCreditNotesManagement(null, param);
            }
        }
        /// <summary>
        /// Enables the prepayment command only when the last count was above zero.
        /// </summary>
        private bool CanGetPrepaymentInvoices()
        {
            if (PrePaymentInvoiceCount > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same guard as the deferred path: a positive count and a wrapper parameter are
        /// both required.
        /// </summary>
        private void GetPrepaymentInvoices()
        {
            var parameter = Parameter as AccountingCompanyPreviewWrapperViewModel;

            if (PrePaymentInvoiceCount > 0 && parameter != null)
            {
                VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoices(parameter.AccountingCompanyId, null, false);
            }
        }
        /// <summary>
        /// Navigation happens only when the wrapper has a non-null VesselId.
        /// </summary>
        private void NavigateVessel()
        {
            var parameter = Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (parameter != null && parameter.VesselId != null)
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(parameter.VesselId, false, false);
        }

        /// <summary>
        /// Creates all five tabs and returns them in workflow order. Selection for payment starts
        /// selected even though it is listed second. The three stage tabs before awaiting
        /// finalisation receive the Vessel entity type.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            _selectForPaymentTab = new SelectionForPaymentTabViewModel(NavigationContext, VesselEntityType.Vessel)
            {
                IsSelected = true
            };

            _accountsPayableTab = new AvailableForPostingTabViewModel(NavigationContext, VesselEntityType.Vessel);

            _confirmPaymentTab = new ConfirmPaymentTabViewModel(NavigationContext, VesselEntityType.Vessel);

            _awaitingFinalisationTab = new AwaitingFinalisationTabViewModel(NavigationContext);

            _paidTab = new PaidTabViewModel(NavigationContext);

            // In design mode the paid slot holds a parameterless PaidTabViewModel instead of the
            // context-based _paidTab.
            if (IsInDesignMode)
            {
                return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
                {
                    _accountsPayableTab,
                    _selectForPaymentTab,
                    _confirmPaymentTab,
                    _awaitingFinalisationTab,
                    new PaidTabViewModel()
                });
            }

            return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                _accountsPayableTab,
                _selectForPaymentTab,
                _confirmPaymentTab,
                _awaitingFinalisationTab,
                _paidTab
            });
        }


        #endregion

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Refresh runs in a fixed order: it stores the wrapper, loads additional info, fetches
        /// company settings, fetches invoice counts, and resolves a pending voucher to a tab. It
        /// then applies the batch-process jump, rebuilds quick links, calls base.Refresh and
        /// re-evaluates commands. With a null parameter the loading steps are skipped and
        /// base.Refresh receives null.
        /// </summary>
        public async override void Refresh(object parameter)
        {
            string voucher = null;
            InvoiceLookupResponse serviceResponse = null;
            if (parameter != null)
            {
                viewModel = parameter as AccountingCompanyPreviewWrapperViewModel;
            }
            if (parameter != null && viewModel != null && viewModel.Entity != null)
            {
                _accountingCompanyId = viewModel.AccountingCompanyId;

                // Awaited before the token is created, so the additional info call does not use
                // this refresh's cancellation token.
                await viewModel.GetAccountCompanyAdditionalInfo();

                // Any previous token is released first; the new token is shared by the settings
                // call and the count call below.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                // Marks the view busy around both service calls; RemoveIsBusy follows them after
                // each has caught its own cancellation.
                AddIsBusy();
                try
                {
                    var result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest
                    {
                        AccountingCompanyId = viewModel.Entity.AccountingCompanyId
                    }, cancelToken);

                    if (result != null)
                    {
                        FunctionalCurrency = result.FunctionalCurrency;
                        PurchaseLedgerCutoffDate = result.PurchaseLedgerCutOffDate;
                        VesselManagementStartDate = result.VesselManagementStartDate;

                        // Copies the loaded values onto the wrapper so the object passed to
                        // base.Refresh carries them.
                        viewModel.FunctionalCurrency = FunctionalCurrency;
                        viewModel.PurchaseLedgerCutOffDate = _purchaseLedgerCutoffDate;
                        viewModel.VesselManagementStartDate = _vesselManagementStartDate;

                        viewModel.FinancialYearStart = result.FinancialYearStartDate;
                        viewModel.FinancialYearEnd = result.FinancialYearEndDate;
                        viewModel.LastPOAccrualDate = result.LastPOAccrual;
                        viewModel.AccLastCrwTAccrual = result.LastCrwTAccrual;
                        viewModel.AccLastCrwWAccrual = result.LastCrwWAccrual;
                        viewModel.AccLastCashAccrual = result.LastCashAccrual;
                        viewModel.AccLastDisbAccrual = result.LastDisbAccrual;
                        viewModel.AccLastSDryAccrual = result.LastSDryAccrual;
                        viewModel.AccLastInvAccrual = result.LastInvAccrual;

                        // Marks the wrapper as a vessel accounting company using the enum's key
                        // value.
                        viewModel.AccountingCompanyType = AccountingCompanyType.Vessel.GetKeyValue();
                    }
                }
                catch (OperationCanceledException)
                {

                }
                try
                {

                    // Loads the counts behind the three invoice commands; RaiseCommandChanges at
                    // the end of Refresh updates their enabled states.
                    var result = await VMService.DataService.AccountsServiceCoreAPI.GetAPHeaderInvCount(viewModel.Entity.AccountingCompanyId, cancelToken);

                    if (result != null)
                    {
                        DeferredInvoicesCount = result.DeferredinvoicesCount;
                        PrePaymentInvoiceCount = result.PrePaymentInvoicesCount;
                        DiscountedInvoicesCount = result.DiscountedInvoicesCount;
                    }


                }
                catch (OperationCanceledException)
                {

                }

                RemoveIsBusy();

                // The voucher is consumed once: clearing it on the wrapper stops a later refresh,
                // such as one triggered by a Messenger message, from repeating the tab jump.
                if (viewModel.VoucherNumber != null)
                {
                    voucher = viewModel.VoucherNumber;
                    viewModel.VoucherNumber = null;

                    // A fresh token is created for the voucher lookup, replacing the one used by
                    // the two calls above.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    try
                    {
                        serviceResponse = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceHeaderByCoyVoucher(
                        new GetInvoiceHeaderByCoyVoucherRequest()
                        {
                            CoyId = _accountingCompanyId,
                            Voucher = voucher
                        }, token);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                }
            }
            // Picks the tab from the looked-up invoice status. For example, status
            // SelectedForPayment selects the selection tab and preselects the voucher.
            // PendingPayment and AwaitingFinalisation get a blank invoice carrying only the
            // payment method and type. Paid only selects the tab.
            if (voucher != null && serviceResponse != null && _accountsPayableTab != null)
            {
                if (serviceResponse.InvoiceStatusCode == InvoiceStatus.Posted)
                {
                    _accountsPayableTab.IsSelected = true;
                    _accountsPayableTab.DefaultSelectedInvoice = voucher;
                }
                else if (serviceResponse.InvoiceStatusCode == InvoiceStatus.SelectedForPayment)
                {
                    _selectForPaymentTab.IsSelected = true;
                    _selectForPaymentTab.DefaultSelectedInvoice = voucher;
                }
                else if (serviceResponse.InvoiceStatusCode == InvoiceStatus.PendingPayment)
                {
                    _confirmPaymentTab.IsSelected = true;
                    _confirmPaymentTab.DefaultSelectedInvoice = new AccountsPayableInvoice();
                    _confirmPaymentTab.DefaultSelectedInvoice.InvoicePaymentMethod = serviceResponse.InvoicePaymentMethod;
                    _confirmPaymentTab.DefaultSelectedInvoice.InvoicePaymentType = serviceResponse.InvoicePaymentType;

                }
                else if (serviceResponse.InvoiceStatusCode == InvoiceStatus.AwaitingFinalisation)
                {
                    _awaitingFinalisationTab.IsSelected = true;
                    _awaitingFinalisationTab.SelectedInvoice = new AccountsPayableInvoice();
                    _awaitingFinalisationTab.SelectedInvoice.InvoicePaymentMethod = serviceResponse.InvoicePaymentMethod;
                    _awaitingFinalisationTab.SelectedInvoice.InvoicePaymentType = serviceResponse.InvoicePaymentType;
                }
                else if (serviceResponse.InvoiceStatusCode == InvoiceStatus.Paid)
                {
                    _paidTab.IsSelected = true;
                }

            }
            // Runs after the voucher jump, so for a wrapper coming from electronic payment batch
            // processing it decides the final tab. It preselects electronic payment and vessel
            // payment type, then clears the flag so the jump happens only once.
            if (parameter != null && viewModel != null && viewModel.IsFromElectronicPaymentBatchProcess && _awaitingFinalisationTab != null)
            {
                _awaitingFinalisationTab.IsSelected = true;
                _awaitingFinalisationTab.SelectedInvoice = new AccountsPayableInvoice();
                _awaitingFinalisationTab.SelectedInvoice.InvoicePaymentMethod = AccountsPaymentMethod.ElectronicPayments.GetKeyValue();
                _awaitingFinalisationTab.SelectedInvoice.InvoicePaymentType = InvoicePaymentTypeEnum.VESSELPAYMENT.GetKeyValue();
                viewModel.IsFromElectronicPaymentBatchProcess = false;
            }
            #region QuickLinks
            // A new quick-links model is created and refreshed on every call.
            QuickLinks = new VesselQuickLinksViewModel();
            QuickLinks.Refresh();
            #endregion QuickLinks

            // Passes the wrapper on only when a parameter was supplied; a null refresh reaches the
            // base as null.
            base.Refresh(parameter != null ? viewModel : null);

            // Runs last so the can-execute checks see the counts loaded above.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Makes bound controls re-query the three invoice commands. Reading Actions builds the
        /// list if it does not exist yet; it is then dropped and PropertyChanged makes bindings
        /// read the getter again, which builds new menu items.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (DeferredInvoicesCommand != null)
            {
                DeferredInvoicesCommand.RaiseCanExecuteChanged();
            }
            if (PrePaymentInvoicesCommand != null)
            {
                PrePaymentInvoicesCommand.RaiseCanExecuteChanged();
            }

            if (DiscountedInvoicesCommand != null)
            {
                DiscountedInvoicesCommand.RaiseCanExecuteChanged();
            }
            if (Actions != null)
            {
                _actions = null;
                RaisePropertyChanged(() => Actions);
            }
        }

        /// <summary>
        /// Refreshes again with the current Parameter only for the five listed payment actions.
        /// Other message values are ignored, and nothing happens before a parameter has been set.
        /// </summary>
        private void RefreshAfterActions(InvoiceCommentFunctionality invoicePaymentStatus)
        {
            if (Parameter != null && (invoicePaymentStatus == InvoiceCommentFunctionality.PaymentOnHold ||
                invoicePaymentStatus == InvoiceCommentFunctionality.Release ||
                invoicePaymentStatus == InvoiceCommentFunctionality.SelectForPayment ||
                invoicePaymentStatus == InvoiceCommentFunctionality.ConfirmPayment ||
                invoicePaymentStatus == InvoiceCommentFunctionality.FinalisePayment))
            {
                Refresh(Parameter);
            }
        }

        #region Search
        /// <summary>
        /// Returns a parent menu with no sub-items when the invoice search permission is missing;
        /// the result is cached by SearchActions.
        /// </summary>
        MenuItem GetSearchActions()
        {
            MenuItem searchMenu = new MenuItem();

            List<MenuItem> subItems = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "753ABF25-523C-489F-9A3C-630470174A7A").Permission)
            {
                subItems.Add(new MenuItem("Invoice Search", "Invoice Search", "SearchGeometry", new RelayCommand(SearchInvoice)) { DisplaySize = DisplaySize.Both });
            }

            if (subItems.Any())
            {
                searchMenu.Items.AddRange(subItems);
            }

            return searchMenu;
        }
        void SearchInvoice()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }

        #endregion

        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up and releases each tab, drops the cached commands and the batch list, and
        /// unregisters the Messenger handler added by the runtime constructor. Quick links are
        /// cleaned before base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // Reading Actions here builds the list first if it was never created.
            if (Actions != null)
            {
                Actions.Cleanup();
            }

            if (_accountsPayableTab != null)
            {
                _accountsPayableTab.Cleanup();
                _accountsPayableTab = null;
            }

            if (_selectForPaymentTab != null)
            {
                _selectForPaymentTab.Cleanup();
                _selectForPaymentTab = null;
            }

            if (_confirmPaymentTab != null)
            {
                _confirmPaymentTab.Cleanup();
                _confirmPaymentTab = null;
            }

            if (_awaitingFinalisationTab != null)
            {
                _awaitingFinalisationTab.Cleanup();
                _awaitingFinalisationTab = null;
            }

            if (_paidTab != null)
            {
                _paidTab.Cleanup();
                _paidTab = null;
            }
            _navigateVesselCommand = null;
            _deferredInvoicesCommand = null;
            _prePaymentInvoicesCommand = null;
            _batchProcess = null;
            _discountedInvoicesCommand = null;
            Messenger.Default.Unregister<InvoiceCommentFunctionality>(this, RefreshAfterActions);

            if (_quickLinks != null)
            {
                _quickLinks.Cleanup();
                _quickLinks = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Detail pane for one selected accounting company in accounts payable. It holds five
 * payment-workflow tabs, built in InitialiseItems, with the selection-for-payment tab selected
 * first. Initialise awaits the travel-interface company list before it calls base.Initialise.
 * InitialiseItems only passes that list on if it is already loaded and non-empty. Refresh takes
 * the selected company wrapper and reloads its details and invoice counts from the accounts
 * service. When a voucher number or an electronic-payment flag is pending, Refresh also selects
 * the matching tab. Invoice-comment messages trigger another Refresh, and Cleanup unregisters from
 * them before it tears down the tabs.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountspayableEntity
{
    using AvailableForPosting;
    using Common.Model;
    using Common.Model.Finance;
    using Common.Module.Patterns.ListDetailView;
    using Common.Module.Patterns.Tabs;
    using Common.Module.ViewModel.Data;
    using Common.Module.ViewModelBase;
    using Common.Services;
    using Common.ViewModel;
    using Common.ViewModel.Menu;
    using DataServices.Shared.Contracts.Accounts;
    using DataServices.Shared.Enumerations;
    using DataServices.Shared.Enumerations.Accounts;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Paid;
    using System;
    using System.Collections.Generic;
    using SelectionForPayment;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Model.Common;
    using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
    using DataServices.Shared.Contracts.Common;
    using EntityConfirmPayment;
    using AwaitingFinalisation;

    /// <summary>
    /// The inherited Parameter is read as an AccountingCompanyPreviewWrapperViewModel with an "as"
    /// cast. Every command and can-execute check treats a null or different parameter as "no
    /// company selected".
    /// </summary>
    internal class AccountsPayableEntityStartItemViewModel : DetailViewModel
    {
        private DateTime? _salesLedgerCutoffDate;

        public DateTime? SalesLedgerCutoffDate
        {
            get { return _salesLedgerCutoffDate; }
            set { Set(() => SalesLedgerCutoffDate, ref _salesLedgerCutoffDate, value); }
        }

        private KPI _accountingCompanyManagement;

        public KPI AccountingCompanyManagement
        {
            get { return _accountingCompanyManagement; }
            set { Set(() => AccountingCompanyManagement, ref _accountingCompanyManagement, value); }
        }

        private string _accountingCompanyTitle;

        public string AccountingCompanyTitle
        {
            get { return _accountingCompanyTitle; }
            set { Set(() => AccountingCompanyTitle, ref _accountingCompanyTitle, value); }
        }

        private string _accountingCompanyDisplay;

        public string AccountingCompanyDisplay
        {
            get { return _accountingCompanyDisplay; }
            set { Set(() => AccountingCompanyDisplay, ref _accountingCompanyDisplay, value); }
        }

        private string _statusId;

        public string StatusId
        {
            get { return _statusId; }
            set { Set(() => StatusId, ref _statusId, value); }
        }

        private SpecialisedObservableCollection<MenuItem> _actions;

        public SpecialisedObservableCollection<MenuItem> Actions
        {
            get
            {
                // Built on first read. RaiseCommandChanges sets _actions back to null, so the next
                // read rebuilds the menu and checks the download permission again.
                return _actions ?? (_actions = new SpecialisedObservableCollection<MenuItem>(GetAllActions()));
            }
        }

        private List<MenuItem> _batchProcess;

        public List<MenuItem> BatchProcess
        {
            get
            {
                // Built once on first read and never reset in this class, so the batch-processing
                // permission is checked only the first time.
                return _batchProcess ?? (_batchProcess = new List<MenuItem>(GetBatchProcessAction()));
            }
        }

        /// <summary>
        /// These tab fields are null until InitialiseItems runs and again after Cleanup. Refresh
        /// selects tabs through them and null-checks some of them for that reason.
        /// </summary>
        private AvailableForPostingTabViewModel _accountsPayableTab;
        private SelectionForPaymentTabViewModel _selectForPaymentTab;
        private EntConfirmPaymentTabViewModel _confirmPaymentTab;
        private AwaitingFinalisationTabViewModel _awaitingFinalisationTab;
        private PaidTabViewModel _paidTab;
        /// <summary>
        /// Filled by GetAccountingCompanyList. It stays null if that request was cancelled.
        /// </summary>
        private List<Lookup> _travelCoyList;

        private RelayCommand _deferredInvoicesCommand;

        public RelayCommand DeferredInvoicesCommand
        {
            get
            {
                // Can execute only while the selected company's DeferredInvoicesCount is above
                // zero. Refresh updates that count and then calls RaiseCommandChanges, so the
                // enabled state follows it.
                return _deferredInvoicesCommand ?? (_deferredInvoicesCommand = new RelayCommand(GetDeferredInvoices, CanGetDeferredInvoices));
            }
        }

        private RelayCommand _prePaymentInvoicesCommand;

        public RelayCommand PrePaymentInvoicesCommand
        {
            get
            {
                // Enabled only while PrePaymentInvoicesCount is above zero. It is re-queried in
                // the same way as the deferred-invoices command after each Refresh.
                return _prePaymentInvoicesCommand ?? (_prePaymentInvoicesCommand = new RelayCommand(GetPrepaymentInvoices, CanGetPrepaymentInvoices));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountsPayableEntityStartItemViewModel"/> class.
        /// </summary>
        public AccountsPayableEntityStartItemViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            // Only this design-time constructor calls Initialise directly. The context constructor
            // below does not.
            this.Initialise();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountsPayableEntityStartItemViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public AccountsPayableEntityStartItemViewModel(INavigationContext context)
            : base(context)
        {
            // Matched by the Unregister call in Cleanup, so a detail that has been cleaned up no
            // longer responds to invoice-comment messages.
            Messenger.Default.Register<InvoiceCommentFunctionality>(this, RefreshAfterActions);
        }

        /// <summary>
        /// Initialise the items.
        /// </summary>
        protected override Common.Module.Patterns.INavigationChildCollection InitialiseItems()
        {
            // Created first and marked IsSelected, so it is the tab shown by default. It and the
            // posting tab are both told they serve the VesselEntity type.
            this._selectForPaymentTab = new SelectionForPaymentTabViewModel(this.NavigationContext, VesselEntityType.VesselEntity)
            {
                IsSelected = true
            };
            // If the travel list load was cancelled or returned no rows, the tab's TravelCoyList
            // is left as it was.
            if (this._travelCoyList != null && this._travelCoyList.Any())
            {
                this._selectForPaymentTab.TravelCoyList = this._travelCoyList;
            }
            this._accountsPayableTab = new AvailableForPosting.AvailableForPostingTabViewModel(this.NavigationContext, VesselEntityType.VesselEntity);
            this._confirmPaymentTab = new EntityConfirmPayment.EntConfirmPaymentTabViewModel(this.NavigationContext);
            this._awaitingFinalisationTab = new AwaitingFinalisation.AwaitingFinalisationTabViewModel(this.NavigationContext);
            this._paidTab = new Paid.PaidTabViewModel(this.NavigationContext);
            // In design mode a parameterless PaidTabViewModel fills the last slot, even though
            // _paidTab is still built. The tab order is posting, selection, confirm, awaiting
            // finalisation, paid.
            if (this.IsInDesignMode)
            {
                return new TabCollectionViewModel(this.NavigationContext, this._accountsPayableTab, this._selectForPaymentTab, this._confirmPaymentTab, this._awaitingFinalisationTab, new Paid.PaidTabViewModel());
            }
            else
                return new TabCollectionViewModel(this.NavigationContext, this._accountsPayableTab, this._selectForPaymentTab, this._confirmPaymentTab, this._awaitingFinalisationTab, this._paidTab);
        }

        /// <summary>
        /// This method is async void, so callers such as RefreshAfterActions cannot wait for it.
        /// base.Refresh and the command updates run only after the company and voucher requests
        /// finish.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            string voucher = null;
            PagedResponse<List<InvoiceLookupResponse>> serviceResponse = null;
            if (parameter != null)
            {
                AccountingCompanyPreviewWrapperViewModel vm = parameter as AccountingCompanyPreviewWrapperViewModel;
                
                await vm.GetAccountCompanyAdditionalInfo();
                
                string accountingCompanyId = vm.AccountingCompanyId;
                AccountingCompanyPreview accCompany = null;
                this.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = this.CreateCurrentCancelationToken();
                // The busy count is released in finally, so the indicator stays balanced even when
                // the request is cancelled or throws.
                this.AddIsBusy();
                try
                {
                    // IsCalledFromAP is set to true for this lookup. A cancelled call is swallowed
                    // and leaves accCompany null, so the wrapper keeps its previous values.
                    accCompany = await base.VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new Common.Model.Finance.GetAccountingCompanyByCoyIdRequest()
                    {
                        AccountingCompanyId = vm.AccountingCompanyId
                        ,
                        IsCalledFromAP = true
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                // The deferred and prepayment counts copied here are what CanGetDeferredInvoices
                // and CanGetPrepaymentInvoices test.
                if (accCompany != null)
                {
                    vm.Entity = accCompany;
                    vm.DeferredInvoicesCount = accCompany.DeferredInvoicesCount;
                    vm.PrePaymentInvoicesCount = accCompany.PrePaymentInvoicesCount;
                    vm.FunctionalCurrency = accCompany.BaseCurrency;
                    vm.IsTravelType = accCompany.IsTravelType;
                }
                // The voucher number is used only once. It is copied into voucher and cleared on
                // the wrapper, so a later refresh from a message does not jump back to the same
                // invoice.
                if (vm.VoucherNumber != null)
                {
                    voucher = vm.VoucherNumber;
                    vm.VoucherNumber = null;
                    PagedRequest request = new PagedRequest();
                    InvoiceLookupRequestViewModel lookupRequest = new InvoiceLookupRequestViewModel();
                    lookupRequest.Entity = new InvoiceLookupRequest()
                    {
                        VoucherNumber = voucher,
                        AccountingCompanyId = accountingCompanyId,
                        IsNegativeAmount = vm.IsNegativeAmount
                    };
                    this.ReleaseCurrentCancelationToken();
                    CancellationToken token = this.CreateCurrentCancelationToken();
                    try
                    {
                        // The paged request is sent with its default values. Only the first
                        // invoice returned is used to choose a tab below.
                        var serviceRequest = new Common.Model.Common.CorePagedRequest<InvoiceLookupRequest>(request, lookupRequest.Entity);
                        serviceResponse = await base.VMService.DataService.AccountsServiceCoreAPI.SearchInvoicesPaged(serviceRequest, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                }
                // Coming from electronic-payment batch processing, this opens the
                // awaiting-finalisation tab. It seeds that tab with a new invoice set to the
                // bank-transfer payment method and the BACS payment type. The flag is then cleared
                // so this happens only once.
                if (vm != null && vm.IsFromElectronicPaymentBatchProcess && this._awaitingFinalisationTab != null)
                {
                    this._awaitingFinalisationTab.IsSelected = true;
                    this._awaitingFinalisationTab.SelectedInvoice = new AccountsPayableInvoice();
                    this._awaitingFinalisationTab.SelectedInvoice.InvoicePaymentMethod = EnumsHelper.GetKeyValue(AccountsPaymentMethod.BankTransferBACSIBANSWIFT);
                    this._awaitingFinalisationTab.SelectedInvoice.InvoicePaymentType = EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.BACS);
                    vm.IsFromElectronicPaymentBatchProcess = false;
                }
                // Coming from the batch-status view, this switches the paid tab to its by-pay-run
                // sub-tab before selecting it. The flag is cleared afterwards.
                if (vm != null && vm.IsFromElectronicPaymentBatchStatus && this._paidTab != null)
                {
                    this._paidTab.SetByPayRunSubTab();
                    this._paidTab.IsSelected = true;
                    vm.IsFromElectronicPaymentBatchStatus = false;
                }
            }
            // Runs only when a voucher was pending and its search returned a result. The first
            // invoice's status picks the tab. For example, status ForPost selects the posting tab
            // and pre-selects that voucher. The later statuses only select their tab and do not
            // pre-select an invoice.
            if (voucher != null && serviceResponse != null && serviceResponse.Result != null && this._accountsPayableTab != null)
            {
                if (serviceResponse.Result.Select(x => x.InvoiceStatusCode).FirstOrDefault() == InvoiceStatus.ForPost)
                {
                    this._accountsPayableTab.IsSelected = true;
                    this._accountsPayableTab.DefaultSelectedInvoice = voucher;
                }
                else if (serviceResponse.Result.Select(x => x.InvoiceStatusCode).FirstOrDefault() == InvoiceStatus.PaymentSelected)
                {
                    this._selectForPaymentTab.IsSelected = true;
                    this._selectForPaymentTab.DefaultSelectedInvoice = voucher;
                }
                else if (serviceResponse.Result.Select(x => x.InvoiceStatusCode).FirstOrDefault() == InvoiceStatus.PaymentAwaitingConfirmation)
                {
                    this._confirmPaymentTab.IsSelected = true;
                }
                else if (serviceResponse.Result.Select(x => x.InvoiceStatusCode).FirstOrDefault() == InvoiceStatus.PaymentAwaitingFinalisaiton)
                {
                    this._awaitingFinalisationTab.IsSelected = true;
                }
                else if (serviceResponse.Result.Select(x => x.InvoiceStatusCode).FirstOrDefault() == InvoiceStatus.PaymentDone)
                {
                    this._paidTab.IsSelected = true;
                }
            }
            // base.Refresh is called after the tab choice. RaiseCommandChanges then re-evaluates
            // the commands against the counts just loaded.
            base.Refresh(parameter);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Also async void. base.Initialise runs only after the travel company list request
        /// completes or is cancelled.
        /// </summary>
        public async override void Initialise()
        {
            await GetAccountingCompanyList();
            base.Initialise();
        }

        /// <summary>
        /// "Payments On Hold" is always added, with its own RelayCommand separate from
        /// DeferredInvoicesCommand. Its enabled state is refreshed only when RaiseCommandChanges
        /// discards and rebuilds this list.
        /// </summary>
        private List<MenuItem> GetAllActions()
        {
            List<MenuItem> all = new List<MenuItem>();
            all.Add(new MenuItem()
            {
                Command = new RelayCommand(GetDeferredInvoices, CanGetDeferredInvoices),
                Label = "Payments On Hold",
                Icon = "InvoiceGeometry"
            });

            // The download entry is added only when this security key grants permission in the
            // AccountsPayable module.
            if (base.VMService.ModuleService.GetSecurityKey("AccountsPayable", "9649F065-0A05-4AD7-B4E4-519A3D3DE39A").Permission)
            {
                all.Add(new MenuItem()
                {
                    Command = new RelayCommand(DownloadPaymentFile),
                    Label = "Download Payment File",
                    Icon = "PrintGeometry"
                });
            }
            return all;
        }

        private void DownloadPaymentFile()
        {
            base.VMService.ModuleNavigationService.AccountsPayable.NavigateToDownloadPaymentFileDialog(this.NavigationContext, true, false);
        }

        /// <summary>
        /// Repeats the can-execute test, so a direct call when there are no deferred invoices does
        /// nothing.
        /// </summary>
        private void GetDeferredInvoices()
        {
            AccountingCompanyPreviewWrapperViewModel vm = this.Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (vm != null && vm.DeferredInvoicesCount > 0)
            {
                base.VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePayments(vm.AccountingCompanyId, null, true, false);
            }
        }

        private bool CanGetDeferredInvoices()
        {
            AccountingCompanyPreviewWrapperViewModel vm = this.Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (vm != null && vm.DeferredInvoicesCount > 0)
            {
                return true;
            }
            else
                return false;
        }

        private bool CanGetInvoicesAndCreditNotes()
        {
            if (this.Parameter != null)
            {
                return true;
            }
            else
                return false;
        }

        private void GetInvoicesAndCreditNotes()
        {
            AccountingCompanyPreviewWrapperViewModel vm = this.Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (vm != null)
            {
                base.VMService.ModuleNavigationService.AccountsPayable.CreateEntityInvoicesAndCreditNotesManagement(null, vm.AccountingCompanyId);
            }
        }

        private bool CanGetPrepaymentInvoices()
        {
            AccountingCompanyPreviewWrapperViewModel vm = this.Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (vm != null && vm.PrePaymentInvoicesCount > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The outer condition already ensures vm is not null, so the service call runs only when
        /// prepayment invoices exist.
        /// </summary>
        private void GetPrepaymentInvoices()
        {
            AccountingCompanyPreviewWrapperViewModel vm = this.Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (vm != null && vm.PrePaymentInvoicesCount > 0)
            {
                if (vm != null)
                {
                    base.VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoices(vm.AccountingCompanyId, null, true);
                }
            }
        }

        /// <summary>
        /// Returns an empty list when the user lacks the batch-processing permission.
        /// </summary>
        private List<MenuItem> GetBatchProcessAction()
        {
            List<MenuItem> all = new List<MenuItem>();
            if (base.VMService.ModuleService.GetSecurityKey("AccountsPayable", "00D321C8-78C2-47E5-AA79-2373B02363BA").Permission)
            {
                all.Add(new MenuItem()
                {
                    Command = new RelayCommand(GetElectronicPaymentsBatchProcess),
                    Label = "Electronic Payments Batch Processing",
                    Icon = "IssueBatchProcessingGeometry"
                    ,
                    DisplaySize = Common.ViewModel.Menu.DisplaySize.Large
                });
            }
            return all;
        }

        private void GetElectronicPaymentsBatchProcess()
        {
            base.VMService.ModuleNavigationService.AccountsPayable.NavigateToEntityElectronicPaymentsBatchProcessing(this.NavigationContext);
        }

        /// <summary>
        /// Refreshes only for these five invoice actions, and only when a company is selected. Any
        /// other message value is ignored.
        /// </summary>
        private void RefreshAfterActions(InvoiceCommentFunctionality invoicePaymentStatus)
        {
            if (this.Parameter != null && (invoicePaymentStatus == InvoiceCommentFunctionality.PaymentOnHold ||
                invoicePaymentStatus == InvoiceCommentFunctionality.Release ||
                invoicePaymentStatus == InvoiceCommentFunctionality.SelectForPayment ||
                invoicePaymentStatus == InvoiceCommentFunctionality.ConfirmPayment ||
                invoicePaymentStatus == InvoiceCommentFunctionality.FinalisePayment))
            {
                this.Refresh(this.Parameter);
            }
        }
        /// <summary>
        /// The null check on Actions builds the list if it has not been built yet. _actions is then
        /// cleared and the change is raised, so any binding that reads Actions again gets a rebuilt
        /// menu with fresh commands and permissions.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this.DeferredInvoicesCommand != null)
            {
                this.DeferredInvoicesCommand.RaiseCanExecuteChanged();
            }
            if (this.PrePaymentInvoicesCommand != null)
            {
                this.PrePaymentInvoicesCommand.RaiseCanExecuteChanged();
            }
            if (this.Actions != null)
            {
                this._actions = null;
                RaisePropertyChanged(() => Actions);
            }
        }

        #region Additional Info
        /// <summary>
        /// Uses the current cancellation token rather than creating a new one. If the call is
        /// cancelled, _travelCoyList stays null and InitialiseItems skips it.
        /// </summary>
        private async Task GetAccountingCompanyList()
        {
            CancellationToken token = this.GetCurrentCancellationToken();
            this.AddIsBusy();
            try
            {
                this._travelCoyList = await base.VMService.DataService.AccountsServiceCoreAPI.GetTravelInterfaceAccCompanyList(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
        #endregion Additional Info

        /// <summary>
        /// Unregisters first, so a message that arrives during teardown cannot start a Refresh
        /// against tabs being cleaned up. Each tab is cleaned and set to null, and Refresh checks
        /// for null on the awaiting-finalisation and paid tabs, and on the posting tab before it
        /// routes a voucher.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<InvoiceCommentFunctionality>(this, RefreshAfterActions);

            if (this._actions != null)
            {
                this._actions.CleanupItems();
                this._actions.Cleanup();
            }

            if (this._accountsPayableTab != null)
            {
                this._accountsPayableTab.Cleanup();
                this._accountsPayableTab = null;
            }

            if (this._selectForPaymentTab != null)
            {
                this._selectForPaymentTab.Cleanup();
                this._selectForPaymentTab = null;
            }

            if (this._confirmPaymentTab != null)
            {
                this._confirmPaymentTab.Cleanup();
                this._confirmPaymentTab = null;
            }

            if (this._awaitingFinalisationTab != null)
            {
                this._awaitingFinalisationTab.Cleanup();
                this._awaitingFinalisationTab = null;
            }

            if (this._paidTab != null)
            {
                this._paidTab.Cleanup();
                this._paidTab = null;
            }

            this._deferredInvoicesCommand = null;
            this._prePaymentInvoicesCommand = null;

            if (this._travelCoyList != null)
            {
                this._travelCoyList.Clear();
                this._travelCoyList = null;
            }
            base.Cleanup();
        }
    }
}

/*
 * Hosts the post-fixture accounts receivable start page for one accounting company. It builds
 * three tabs: invoices for posting, receipt of payment and view payments. On each Refresh it loads
 * company data for the given AccountingCompanyPreviewWrapperViewModel and then passes the
 * parameter on to the base class. A vessel flag fixed at construction picks the security key that
 * sets editability and decides which service calls fill the page. Vessel mode reads
 * accounts-payable company data and derives status, title and display text, while the other mode
 * reads the company by id and copies its ledger cut-off dates onto the wrapper. Two Messenger
 * registrations rerun Refresh with the current Parameter, and Cleanup removes them.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Windows;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Message;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.PFARReceiptOfPayment;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.PFARSelectInvoicesForPosting;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.PFARViewPayments;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR
{
    public class PFARStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Filled at the end of Refresh from AccountingCompanyDetail.LocalCurrency, and only when a
        /// detail is present.
        /// </summary>
        private string _localCurrency;
        /// <summary>
        /// The three tab view models are created in InitialiseItems and kept here so the page holds
        /// the same instances as its tab collection.
        /// </summary>
        private PFARReceiptOfPaymentTabViewModel _pFARReceiptOfPaymentTabViewModel;
        private PFARSelectInvoicesForPostingTabViewModel _pFARSelectInvoicesForPostingTabViewModel;
        private PFARViewPaymentsTabViewModel _pFARViewPaymentsTabViewModel;
        /// <summary>
        /// Set only by the two-argument constructor; the other constructors leave it false, so
        /// Refresh takes the non-vessel path.
        /// </summary>
        private bool _isVessel;
        /// <summary>
        /// Holds the Permission of whichever security key the constructor picked.
        /// </summary>
        private bool _isViewEditable;
        /// <summary>
        /// Last wrapper that Refresh accepted, meaning it was non-null and had a non-null Entity.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _parameterValue;
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private string _accountingCompanyId;

        public bool IsEntityGeneralLedgerAndSalesLedger
        {
            get { return _isEntityGeneralLedgerAndSalesLedger; }
            set
            {
                Set(() => IsEntityGeneralLedgerAndSalesLedger, ref _isEntityGeneralLedgerAndSalesLedger, value);
            }
        }
        private bool _isEntityGeneralLedgerAndSalesLedger;

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set
            {
                Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value);
            }
        }
        /// <summary>
        /// Design-time constructor: it uses a design navigation context and calls Initialise, which
        /// the other constructors do not do.
        /// </summary>
        public PFARStartItemViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            Initialise();
        }

        /// <summary>
        /// No messages are registered and no security key is read here, and _isVessel stays false.
        /// </summary>
        public PFARStartItemViewModel(INavigationContext context) : base(context)
        {
        }


        public PFARStartItemViewModel(INavigationContext context, bool isVessel) : base(context)
        {
            _isVessel = isVessel;
            // Vessel mode and non-vessel mode each read their own AccountsReceivable security key.
            _isViewEditable = _isVessel ? VMService.ModuleService.GetSecurityKey("AccountsReceivable", "4B2BFEA8-2EBA-4715-88DB-709401309549").Permission : VMService.ModuleService.GetSecurityKey("AccountsReceivable", "CA8CB4F7-9410-4D69-8357-C15D2AF0E8D1").Permission;
            // Any company-change message whose Entity is set triggers a reload; see
            // AccountingCompanyChanged.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<AccountingCompanyPreview>>(this, AccountingCompanyChanged);
            // The token string embeds this.ID, so only a sender that formats the same string with
            // this page's ID reaches RefreshAfterPost. Cleanup unregisters with the same string,
            // so ID must not change in between.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<bool>(this, string.Format("Invoice posted successfully. ID : '{0}'", this.ID), RefreshAfterPost);
        }

        #region Private Methods

        private void AccountingCompanyChanged(EntityChangedMessage<AccountingCompanyPreview> selectedItem)
        {
            // A message with a null Entity is ignored.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // Reloads with the page's own Parameter, not with the entity carried by the
                // message.
                this.Refresh(this.Parameter);
            }
        }

        #endregion Private Methods

        protected override INavigationChildCollection InitialiseItems()
        {
            // The invoice-selection tab starts selected.
            _pFARSelectInvoicesForPostingTabViewModel = new PFARSelectInvoicesForPostingTabViewModel(NavigationContext) { IsSelected = true }; ;
            _pFARReceiptOfPaymentTabViewModel = new PFARReceiptOfPaymentTabViewModel(NavigationContext);
            _pFARViewPaymentsTabViewModel = new PFARViewPaymentsTabViewModel(NavigationContext);

            // Both branches build the same three tabs in the same order.
            if (IsInDesignMode == true)
            {
                return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { _pFARSelectInvoicesForPostingTabViewModel, _pFARReceiptOfPaymentTabViewModel, _pFARViewPaymentsTabViewModel});
            }
            else
                return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { _pFARSelectInvoicesForPostingTabViewModel, _pFARReceiptOfPaymentTabViewModel,_pFARViewPaymentsTabViewModel });
        }
        private string _functionalCurrency;
        public string FunctionalCurrency
        {
            get { return _functionalCurrency; }
            set
            {
                Set(() => FunctionalCurrency, ref _functionalCurrency, value);
            }
        }

        private DateTime? _salesLedgerCutOffDate;
        public DateTime? SalesLedgerCutOffDate
        {
            get { return _salesLedgerCutOffDate; }
            set
            {
                Set(() => SalesLedgerCutOffDate, ref _salesLedgerCutOffDate, value);
            }
        }

        private DateTime? _vesselManagementStartDate;
        public DateTime? VesselManagementStartDate
        {
            get { return _vesselManagementStartDate; }
            set
            {
                Set(() => VesselManagementStartDate, ref _vesselManagementStartDate, value);
            }
        }

        private AccountingCompanyPreview _baseParamater;
        /// <summary>
        /// Filled only by the non-vessel path of Refresh.
        /// </summary>
        public AccountingCompanyPreview BaseParamater
        {
            get { return _baseParamater; }
            set
            {
                Set(() => BaseParamater, ref _baseParamater, value);
            }
        }

        private AccountsPayableAccountingCompanyPreview _baseParameterForVessel;
        /// <summary>
        /// Filled only by the vessel path of Refresh and read by UpdateValues.
        /// </summary>
        public AccountsPayableAccountingCompanyPreview BaseParameterForVessel
        {
            get { return _baseParameterForVessel; }
            set
            {
                Set(() => BaseParameterForVessel, ref _baseParameterForVessel, value);
            }
        }

        private KPI _accountingCompanyManagement;
        /// <summary>
        /// Set by UpdateValues from the company status key.
        /// </summary>
        public KPI AccountingCompanyManagement
        {
            get { return _accountingCompanyManagement; }
            set
            {
                Set(() => AccountingCompanyManagement, ref _accountingCompanyManagement, value);
            }
        }
        private string _accountingCompanyTitle;
        public string AccountingCompanyTitle
        {
            get { return _accountingCompanyTitle; }
            set
            {
                Set(() => AccountingCompanyTitle, ref _accountingCompanyTitle, value);
            }
        }
        private string _accountingCompanyDisplay;
        public string AccountingCompanyDisplay
        {
            get { return _accountingCompanyDisplay; }
            set
            {
                Set(() => AccountingCompanyDisplay, ref _accountingCompanyDisplay, value);
            }
        }
        private string _statusId;
        public string StatusId
        {
            get { return _statusId; }
            set
            {
                Set(() => StatusId, ref _statusId, value);
            }
        }

        /// <summary>
        /// This is async void, so callers cannot await it. base.Refresh runs only after every
        /// awaited call here has finished. A null parameter, a non-wrapper parameter or a wrapper
        /// with a null Entity skips all loading but still reaches base.Refresh.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                AccountingCompanyPreviewWrapperViewModel viewModel = parameter as AccountingCompanyPreviewWrapperViewModel;
                if (viewModel != null && viewModel.Entity != null)
                {
                    _parameterValue = viewModel;
                    _accountingCompanyId = viewModel.AccountingCompanyId;

                    if (!_isVessel)
                    {
                        // In non-vessel mode the wrapper loads its own detail, which is then
                        // copied onto this page.
                        await viewModel.GetAccountCompanyAdditionalInfo();
                        this.AccountingCompanyDetail = viewModel.AccountingCompanyDetail;
                    }
                    else
                    {
                        // In vessel mode the detail is fetched here, and only its general ledger
                        // cut-off date is pushed back onto the wrapper.
                        await GetAccountCompanyAdditionalInfo(_accountingCompanyId);
                        if (AccountingCompanyDetail != null)
                        {
                            // Update Gerneral legder date.
                            viewModel.GeneralLedgerCutOffDate = this.AccountingCompanyDetail.GeneralLedgerCutOffDate;
                        }
                    }

                    if (_isVessel)
                    {
                        // The previous token is released and a new one is created, so this call
                        // runs under its own token.
                        ReleaseCurrentCancelationToken();
                        System.Threading.CancellationToken cancelToken = CreateCurrentCancelationToken();
                        AddIsBusy();
                        try
                        {
                            GetAccountsPayableAccCompanyRequest request = new GetAccountsPayableAccCompanyRequest();
                            request.AccountingCompanyId = viewModel.AccountingCompanyId;
                            // If the call is cancelled, the assignment is skipped and
                            // BaseParameterForVessel keeps its previous value. UpdateValues then
                            // still runs whenever that previous value is non-null.
                            BaseParameterForVessel =
                                await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(request, cancelToken);
                        }
                        catch (OperationCanceledException opCancelException) { }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        if (BaseParameterForVessel != null)
                        {
                            UpdateValues();
                        }
                    }
                    else
                    {
                        // It is cleared before the call, so a cancelled call leaves it null and
                        // the cut-off copy below is skipped.
                        BaseParamater = null;

                        ReleaseCurrentCancelationToken();
                        System.Threading.CancellationToken cancelToken = CreateCurrentCancelationToken();

                        AddIsBusy();
                        try
                        {
                            GetAccountingCompanyByCoyIdRequest request = new GetAccountingCompanyByCoyIdRequest();
                            request.AccountingCompanyId = viewModel.AccountingCompanyId;
                            request.IsCalledFromAP = false;

                            BaseParamater =
                                await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(request, cancelToken);
                        }
                        catch (OperationCanceledException opCancelException) { }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (BaseParamater != null)
                        {
                            // These dates go onto the shared wrapper; the post dialog reads
                            // GeneralLedgerCutOffDate from it to set the earliest allowed posting
                            // date.
                            viewModel.SalesLedgerCutOffDate = BaseParamater.SalesLedgerCutOffDate;
                            viewModel.GeneralLedgerCutOffDate = BaseParamater.GeneralLedgerCutOffDate;
                        }
                    }

                    // Update the local currency
                    if (AccountingCompanyDetail != null)
                    {
                        this._localCurrency = this.AccountingCompanyDetail.LocalCurrency;
                    }
                }
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// On cancellation the entity stays null and AccountingCompanyDetail keeps its previous
        /// value. On success the entity is wrapped in a new detail view model.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string coyId)
        {
            // Release the current cancellation token, and then generate a new one
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            EvraTo.Contracts.Custom.Accounts.AccountingCompanyDetail entity = null;
            try
            {
                entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
            }
            catch (OperationCanceledException opCancelException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (entity != null)
            {
                this.AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);
            }
        }
        private void RefreshDetails()
        {

            this.Refresh(this.Parameter);
        }
        /// <summary>
        /// A false message does nothing; true reloads with the current Parameter.
        /// </summary>
        private void RefreshAfterPost(bool isRefresh)
        {
            if (isRefresh)
            {
                this.Refresh(this.Parameter);
            }
        }

        /// <summary>
        /// Needs BaseParameterForVessel to be non-null. The status key is compared with three
        /// AccountingCompanyStatus keys: active gives OK, onboarding company gives Bad, onboarding
        /// vessel gives Warning, and any other key gives NA.
        /// </summary>
        private void UpdateValues()
        {
            if (BaseParameterForVessel.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.ActiveAccountingCompany))
                AccountingCompanyManagement = KPI.OK;
            else if (BaseParameterForVessel.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.OnboardingAccountingCompany))
                AccountingCompanyManagement = KPI.Bad;
            else if (BaseParameterForVessel.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.OnboardingVessel))
                AccountingCompanyManagement = KPI.Warning;
            else
                AccountingCompanyManagement = KPI.NA;

            // A multi-vessel company shows "Multi vessel"; otherwise the vessel name is the title.
            AccountingCompanyTitle = BaseParameterForVessel.IsMultiVesselCompany
                                        ? "Multi vessel"
                                        : BaseParameterForVessel.VesselName;

            // With id "A100" and title "Alpha" the result is "A100 - Alpha". If the title is null
            // or empty, the result is just the id.
            AccountingCompanyDisplay = BaseParameterForVessel.AccountingCompanyId != null &&
                                       !string.IsNullOrEmpty(AccountingCompanyTitle)
                                            ? $"{BaseParameterForVessel.AccountingCompanyId} - {AccountingCompanyTitle}"
                                            : BaseParameterForVessel.AccountingCompanyId;

            // The status key is mapped to an AccountingCompanyDisplayStatus item name, parsed, and
            // shown as that item's description. A null or empty key gives "".
            StatusId = !string.IsNullOrEmpty(BaseParameterForVessel.AccountingCompanyStatusId)
                                            ? EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus),
                                            EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), BaseParameterForVessel.AccountingCompanyStatusId)))
                                            : "";
        }

        /// <summary>
        /// The token strings must match those used at registration. The detail view model is
        /// cleaned up before it is dropped.
        /// </summary>
        public override void Cleanup()
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<EntityChangedMessage<AccountingCompanyPreview>>(this, AccountingCompanyChanged);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<bool>(this, string.Format("Invoice posted successfully. ID : '{0}'", this.ID), RefreshAfterPost);
            if (_baseParamater != null)
            {
                _baseParamater = null;
            }
            if (_baseParameterForVessel != null)
            {
                _baseParameterForVessel = null;
            }
            if (this._accountingCompanyDetail != null)
            {
                this._accountingCompanyDetail.Cleanup();
                this._accountingCompanyDetail = null;
            }
            base.Cleanup();
        }

    }
}

/*
 * A view model for the accounts-receivable detail screen of one accounting company, with a vessel
 * mode and an entity mode. The constructor fixes the mode, sets edit permission and subscribes to
 * two messages. Each of these messages later re-runs Refresh with the current Parameter, as do the
 * Refresh menu action and the post-invoice message. InitialiseItems builds a different tab set for
 * each mode. Refresh copies bank-transaction data from the outstanding-invoices tab, loads company
 * details and ledger parameters from the accounts API, then rebuilds quick links and runs the
 * ledger-module check. Cleanup unregisters the messages and tears down the child view models it
 * owns.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselQuickLinks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Paid;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Unpaid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.MatchPayment;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable
{
    public class AccountsReceivableStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Copied from AccountingCompanyDetail.LocalCurrency at the end of Refresh and sent as
        /// "LocalCurr" when a sales invoice or credit note is created; it stays null until a detail
        /// has loaded.
        /// </summary>
        private string _localCurrency;
        /// <summary>
        /// Set only in entity mode by InitialiseItems and kept so Refresh can read its
        /// BankTransactionOut; in vessel mode it stays null and the bank block in Refresh is
        /// skipped.
        /// </summary>
        public EntityOutstandingInvoicesTabViewModel EntityOutstandingInvoicesTabViewModel;

        #region Properties

        /// <summary>
        /// True when the module list from the module service contains a module named "Ledger"; set
        /// asynchronously by CheckIfEntityGeneralLedgerandsalesledgermoduleIsAssigned.
        /// </summary>
        private bool _isEntityGeneralLedgerAndSalesLedger;
        public bool IsEntityGeneralLedgerAndSalesLedger
        {
            get { return _isEntityGeneralLedgerAndSalesLedger; }
            set { Set(() => IsEntityGeneralLedgerAndSalesLedger, ref _isEntityGeneralLedgerAndSalesLedger, value); }
        }

        private SpecialisedObservableCollection<MenuItem> _viewActions;
        /// <summary>
        /// Built lazily on first read from GetViewActions, so the Data Entry items reflect the
        /// permissions in force at that moment; Cleanup disposes and clears it.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ViewActions
        {
            get { return _viewActions ?? (_viewActions = new SpecialisedObservableCollection<MenuItem>(GetViewActions())); }
        }

        private string _accountingCompanyId;
        
        private bool _isVessel;

        /// <summary>
        /// Chosen once in the constructor from a mode-specific security key and handed to every tab
        /// except the matched-invoices tab.
        /// </summary>
        private bool _isViewEditable;

        /// <summary>
        /// Holds the wrapper from the last Refresh whose Entity was non-null; both Can-execute
        /// checks and both create commands depend on it.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _parameterValue;


        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }


        private AccountingCompanyPreview _baseParamater;
        public AccountingCompanyPreview BaseParamater
        {
            get { return _baseParamater; }
            set { Set(() => BaseParamater, ref _baseParamater, value); }
        }


        private string _functionalCurrency;
        public string FunctionalCurrency
        {
            get { return _functionalCurrency; }
            set { Set(() => FunctionalCurrency, ref _functionalCurrency, value); }
        }

        private DateTime? _salesLedgerCutoffDate;
        public DateTime? SalesLedgerCutoffDate
        {
            get { return _salesLedgerCutoffDate; }
            set { Set(() => SalesLedgerCutoffDate, ref _salesLedgerCutoffDate, value); }
        }


        private DateTime? _vesselManagementStartDate;
        public DateTime? VesselManagementStartDate
        {
            get { return _vesselManagementStartDate; }
            set { Set(() => VesselManagementStartDate, ref _vesselManagementStartDate, value); }
        }



        private AccountsPayableAccountingCompanyPreview _baseParameterForVessel;
        public AccountsPayableAccountingCompanyPreview BaseParameterForVessel
        {
            get { return _baseParameterForVessel; }
            set { Set(() => BaseParameterForVessel, ref _baseParameterForVessel, value); }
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

        private SpecialisedObservableCollection<MenuItem> _refreshActions;
        /// <summary>
        /// Lazily built list holding only the Refresh button; Cleanup disposes and clears it.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> RefreshActions
        {
            get { return _refreshActions ?? (_refreshActions = new SpecialisedObservableCollection<MenuItem>(GetRefreshActions())); }
        }

        private VesselQuickLinksViewModel _quickLinks;
        public VesselQuickLinksViewModel QuickLinks
        {
            get { return _quickLinks; }
            set { Set(() => QuickLinks, ref _quickLinks, value); }
        }
        private bool _isFromBank;

        public bool IsFromBank
        {
            get { return _isFromBank; }
            set { Set(() => IsFromBank, ref _isFromBank, value); }
        }

        private string _bankAccNo;

        public string BankAccNo
        {
            get { return _bankAccNo; }
            set { Set(() => BankAccNo, ref _bankAccNo, value); }
        }

        private decimal? _tranAmt;

        public decimal? TranAmt
        {
            get { return _tranAmt; }
            set { Set(() => TranAmt, ref _tranAmt, value); }
        }

        private string _tranCurr;
        public string TranCurr
        {
            get { return _tranCurr; }
            set { Set(() => TranCurr, ref _tranCurr, value); }
        }

        private DateTime _tranDate;

        public DateTime TranDate
        {
            get { return _tranDate; }
            set { Set(() => TranDate, ref _tranDate, value); }
        }
        private string _invNo;

        public string InvNo
        {
            get { return _invNo; }
            set { Set(() => InvNo, ref _invNo, value); }
        }


        private RelayCommand _navigateVesselCommand;
        /// <summary>
        /// Uses the base Parameter rather than _parameterValue, so it works from whatever object
        /// navigation last supplied.
        /// </summary>
        public RelayCommand NavigateVesselCommand => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));

        private RelayCommand _createSalesInvoiceCommand;
        /// <summary>
        /// Enabled only after Refresh has stored a wrapper with a non-null Entity;
        /// RaiseCommandChanges makes the UI re-query this.
        /// </summary>
        public RelayCommand CreateSalesInvoiceCommand => _createSalesInvoiceCommand ?? (_createSalesInvoiceCommand = new RelayCommand(SalesInvoice, CanCreateSalesInvoice));

        private RelayCommand _createCreditNoteCommand;
        public RelayCommand CreateCreditNoteCommand => _createCreditNoteCommand ?? (_createCreditNoteCommand = new RelayCommand(CreditNote, CanCreateCreditNote));

        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor for the designer, using a design navigation context; no
        /// messages are registered and the vessel flag stays false.
        /// </summary>
        public AccountsReceivableStartItemViewModel()
            : base(NavigationContext.DesignContext())
        {
            Initialise();
        }
        /// <summary>
        /// isVessel selects both the tab layout and which security key grants edit rights.
        /// </summary>
        public AccountsReceivableStartItemViewModel(INavigationContext context, bool isVessel)
            : base(context)
        {
            _isVessel = isVessel;
            // The permission check runs once here, so a change in rights is not picked up until a
            // new instance is made.
            _isViewEditable = _isVessel
                ? VMService.ModuleService.GetSecurityKey("AccountsReceivable", "4B2BFEA8-2EBA-4715-88DB-709401309549").Permission
                : VMService.ModuleService.GetSecurityKey("AccountsReceivable", "CA8CB4F7-9410-4D69-8357-C15D2AF0E8D1").Permission;

            Messenger.Default.Register<EntityChangedMessage<AccountingCompanyPreview>>(this, AccountingCompanyChanged);
            // The token string embeds this instance's ID, so only post messages sent for this ID
            // trigger a refresh; Cleanup must build the same string to unregister.
            Messenger.Default.Register<bool>(this, $"Invoice posted successfully. ID : '{ID}'", RefreshAfterPost);

        }
        #endregion

        #region Init methods

        protected override INavigationChildCollection InitialiseItems()
        {
            // Design mode gets parameterless tabs with the payments tab selected, bypassing
            // context and permissions.
            if (IsInDesignMode)
            {
                return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
                {
                    new EntityPaymentsToBeAppliedTabViewModel() {IsSelected = true},
                    new EntityOutstandingInvoicesTabViewModel()
                });
            }

            // Vessel mode shows unpaid and pay tabs, with the pay tab selected, and does not
            // create the outstanding-invoices tab.
            if (_isVessel)
            {
                return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
                {
                    new UnpaidTabVesselViewModel(NavigationContext, _isViewEditable, _isVessel),
                    new PayTabVesselViewModel(NavigationContext, _isViewEditable, _isVessel) {IsSelected=true}
                });
            }
            else
                EntityOutstandingInvoicesTabViewModel = new EntityOutstandingInvoicesTabViewModel(NavigationContext, _isViewEditable, _isVessel)
                {
                    IsSelected = true
                };

            // Entity mode shows outstanding invoices (selected), payments to apply and matched
            // invoices, in that order.
            return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                EntityOutstandingInvoicesTabViewModel,
                new EntityPaymentsToBeAppliedTabViewModel(NavigationContext,_isViewEditable,_isVessel),
                new EntityARMatchedInvoicesTabViewModel(NavigationContext)

            });
        }

        /// <summary>
        /// async void, so callers such as the message handlers and RefreshDetails continue before
        /// the API calls finish. Only a wrapper with a non-null Entity triggers the data loads; any
        /// other parameter, including null, still reaches the module check, the quick links rebuild
        /// and base.Refresh at the end.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if (parameter != null)
            {


                if (parameter is AccountingCompanyPreviewWrapperViewModel viewModel && viewModel.Entity != null)
                {
                    _parameterValue = viewModel;

                    GetViewActions();


                    // _parameterValue has just changed, so the create commands must re-evaluate
                    // their can-execute state.
                    RaiseCommandChanges();

                    // Copies the bank statement line only when the outstanding-invoices tab holds
                    // a transaction flagged as coming from the bank; otherwise the previous bank
                    // values are left as they were.
                    if (EntityOutstandingInvoicesTabViewModel?.BankTransactionOut != null && EntityOutstandingInvoicesTabViewModel.BankTransactionOut.IsFromBank)
                    {
                        IsFromBank = EntityOutstandingInvoicesTabViewModel.BankTransactionOut.IsFromBank;
                        BankAccNo = EntityOutstandingInvoicesTabViewModel.BankTransactionOut.SummaryDetails.BankAccNo;
                        // Credit wins when it has a value, otherwise Debit is used; e.g. Credit
                        // null and Debit 250 gives TranAmt 250, while Credit 100 gives 100
                        // whatever Debit holds.
                        TranAmt = EntityOutstandingInvoicesTabViewModel.BankTransactionOut.BankStatementTransactionList.Credit.HasValue ? EntityOutstandingInvoicesTabViewModel.BankTransactionOut.BankStatementTransactionList.Credit : EntityOutstandingInvoicesTabViewModel.BankTransactionOut.BankStatementTransactionList.Debit;
                        InvNo = EntityOutstandingInvoicesTabViewModel.BankTransactionOut.BankStatementTransactionList.BankStatementDetailedDescription.InvNo;
                        TranCurr = EntityOutstandingInvoicesTabViewModel.BankTransactionOut.SummaryDetails.Currency;
                        TranDate = EntityOutstandingInvoicesTabViewModel.BankTransactionOut.BankStatementTransactionList.FormattedDate.Date;
                    }

                   _accountingCompanyId = viewModel.AccountingCompanyId;
                    // Entity mode lets the wrapper load its own additional info and then shares
                    // its detail object; vessel mode fetches the detail here and wraps it in a new
                    // view model.
                    if (!_isVessel)
                    {
                        await viewModel.GetAccountCompanyAdditionalInfo();
                        AccountingCompanyDetail = viewModel.AccountingCompanyDetail;
                    }
                    else
                    {
                        await GetAccountCompanyAdditionalInfo(_accountingCompanyId);
                    }
                    if (_isVessel)
                    {
                        ReleaseCurrentCancelationToken();

                        CancellationToken token = CreateCurrentCancelationToken();
                        AddIsBusy();

                        try
                        {
                            // A cancelled request is swallowed, leaving BaseParameterForVessel
                            // unassigned by this call; the busy counter is always decremented in
                            // finally.
                            BaseParameterForVessel = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest { AccountingCompanyId = viewModel.AccountingCompanyId }, token);
                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        // The KPI, title, display text and status are recalculated only when
                        // vessel parameters are present.
                        if (BaseParameterForVessel != null)
                        {
                            UpdateValues();
                        }
                    }
                    else
                    {


                        // Cleared before the request so that, if the call is cancelled or returns
                        // null, the cutoff dates below are not copied from an earlier company.
                        BaseParamater = null;
                        ReleaseCurrentCancelationToken();
                        CancellationToken token = CreateCurrentCancelationToken();
                        AddIsBusy();

                        try
                        {
                            BaseParamater = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest { AccountingCompanyId = viewModel.AccountingCompanyId, IsCalledFromAP = false }, token);
                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        if (BaseParamater != null)
                        {
                            // Pushes the ledger cutoff dates back onto the wrapper passed in, so
                            // other holders of that wrapper see them.
                            viewModel.SalesLedgerCutOffDate = BaseParamater.SalesLedgerCutOffDate;
                            viewModel.GeneralLedgerCutOffDate = BaseParamater.GeneralLedgerCutOffDate;
                        }
                    }
                    // In entity mode this is the wrapper's detail; in vessel mode it is the one
                    // built by GetAccountCompanyAdditionalInfo, which keeps the previous detail if
                    // nothing came back.
                    if (AccountingCompanyDetail != null)
                    {
                        _localCurrency = AccountingCompanyDetail.LocalCurrency;
                    }
                }

            }

            CheckIfEntityGeneralLedgerandsalesledgermoduleIsAssigned();
            // A fresh quick-links view model is created on every refresh; the old one is replaced
            // without calling its Cleanup.
            QuickLinks = new VesselQuickLinksViewModel();
            QuickLinks.Refresh();
            base.Refresh(parameter);

        }
        #endregion

        /// <summary>
        /// Any change message carrying an entity reloads this screen with its current Parameter,
        /// whichever company the message names.
        /// </summary>
        private void AccountingCompanyChanged(EntityChangedMessage<AccountingCompanyPreview> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                Refresh(Parameter);
            }
        }

        /// <summary>
        /// async void and not awaited by Refresh, so the flag may update after Refresh has
        /// returned. If the call is cancelled, the list stays null and the flag keeps its old
        /// value.
        /// </summary>
        private async void CheckIfEntityGeneralLedgerandsalesledgermoduleIsAssigned()
        {
            CancellationToken token = GetCurrentCancellationToken();

            List<Module> ModuleList = null;

            AddIsBusy();
            try
            {
                ModuleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (ModuleList != null)
            {
                // Matches the module name exactly, so a different casing or name leaves the flag
                // false.
                IsEntityGeneralLedgerAndSalesLedger = ModuleList.Any(x => x.ModuleName == "Ledger");
            }
        } 
        

        #region Menu Actions

        /// <summary>
        /// Order of the ribbon: the optional Data Entry drop-down first, then the General Ledger
        /// and Sales Ledger buttons, which are always added.
        /// </summary>
        private List<MenuItem> GetViewActions()
        {
            var viewActions = new List<MenuItem>();
            viewActions.AddRange(GetDataEntry());
            viewActions.Add(new MenuItem
            {
                Command = new RelayCommand(GeneralLedger),
                Label = "General Ledger",
                ToolTip = "General Ledger",
                DisplaySize = DisplaySize.Large,
                Icon = "LedgerGeometry"
            });
            viewActions.Add(new MenuItem
            {
                Command = new RelayCommand(SalesLedger),
                Label = "Sales Ledger",
                ToolTip = "Sales Ledger",
                DisplaySize = DisplaySize.Large,
                Icon = "LedgerGeometry"
            });

            return viewActions;
        }

        /// <summary>
        /// Returns an empty collection when the user holds neither create permission, so no empty
        /// drop-down is shown.
        /// </summary>
        private IEnumerable<MenuItem> GetDataEntry()
        {
            var items = new SpecialisedObservableCollection<MenuItem>(NavigationContext);

            var subItems = new List<MenuItem>();
            // Each sub-item has its own security key; one, both or neither may be added.
            if (VMService.ModuleService.GetSecurityKey("AccountsReceivable", "56522CA1-05D4-420A-9D45-6DBADA5C90CF").Permission)
            {
                subItems.Add(new MenuItem
                {
                    Command = CreateSalesInvoiceCommand,
                    Label = "Sales Invoice",
                    DisplaySize = DisplaySize.All
                });
            }
            if (VMService.ModuleService.GetSecurityKey("AccountsReceivable", "327FFDDF-781A-426F-B5EB-5B95E1B7130D").Permission)
            {
                subItems.Add(new MenuItem
                {
                    Command = CreateCreditNoteCommand,
                    Label = "Credit Note",
                    DisplaySize = DisplaySize.All
                });
            }

            if (subItems.Any())
                items.Add(new MenuItemDropDownButton("Data Entry", "DeatilLinesGeometry", subItems.ToArray())
                {
                    DisplaySize = DisplaySize.Large
                });

            return items;
        }

        /// <summary>
        /// A single Refresh button that re-runs Refresh with the current Parameter.
        /// </summary>
        private List<MenuItem> GetRefreshActions()
        {
            var viewActions = new List<MenuItem>();
            viewActions.Add(new MenuItem
            {
                Command = new RelayCommand(RefreshDetails),
                Label = "Refresh",
                ToolTip = "Refresh",
                DisplaySize = DisplaySize.Large,
                Icon = "RefreshGeometry"
            });
            return viewActions;
        }

        #endregion


        private void RefreshDetails()
        {
            Refresh(Parameter);
        }
        /// <summary>
        /// The bool payload decides whether to reload; a false message is ignored.
        /// </summary>
        private void RefreshAfterPost(bool isRefresh)
        {
            if (isRefresh)
            {
                Refresh(Parameter);
            }
        }

        #region Create Sales Invoice
        /// <summary>
        /// Depends on state set by Refresh, so it is false until a wrapper with an entity has been
        /// loaded; RaiseCommandChanges re-evaluates it.
        /// </summary>
        private bool CanCreateSalesInvoice()
        {
            return NavigationContext != null && _parameterValue != null && _parameterValue.Entity != null;
        }


        /// <summary>
        /// The guard repeats the can-execute check, so a direct call before Refresh does nothing.
        /// "UniqueId" carries this view model's ID, the same ID used in the post-success message
        /// token.
        /// </summary>
        public void SalesInvoice()
        {
            if (_parameterValue != null && _parameterValue.Entity != null)
            {
                VMService.ModuleNavigationService.AccountsReceivable.CreateEntitySalesInvoice(new Dictionary<string, object> {
                    { "UniqueId", ID},
                    {"AccID", _parameterValue.AccountingCompanyId},
                    {"AccName", _parameterValue.AccountingCompanyName},
                    {"AccIdAndName", _parameterValue.AccountingCompanyIdAndName},
                    {"BaseCurr", _parameterValue.BaseCurrency},
                    {"LocalCurr", _localCurrency},
                    {"CHHID", _parameterValue.ChartHeaderId},
                    {"isCreditNote",false }
                });
            }
        }
        #endregion

        #region Create Credit Note
        /// <summary>
        /// Same condition as CanCreateSalesInvoice; the two commands are enabled together.
        /// </summary>
        private bool CanCreateCreditNote()
        {
            return NavigationContext != null && _parameterValue != null && _parameterValue.Entity != null;
        }
        /// <summary>
        /// Opens the same creation screen as SalesInvoice with identical arguments except
        /// "isCreditNote" set to true.
        /// </summary>
        public void CreditNote()
        {
            if (_parameterValue != null && _parameterValue.Entity != null)
            {
                VMService.ModuleNavigationService.AccountsReceivable.CreateEntitySalesInvoice(new Dictionary<string, object> {
                    { "UniqueId", ID},
                    {"AccID", _parameterValue.AccountingCompanyId},
                    {"AccName", _parameterValue.AccountingCompanyName},
                    {"AccIdAndName", _parameterValue.AccountingCompanyIdAndName},
                    {"BaseCurr", _parameterValue.BaseCurrency},
                    {"LocalCurr", _localCurrency},
                    {"CHHID", _parameterValue.ChartHeaderId},
                    {"isCreditNote",true }
                });
            }
        }
        #endregion
        #region Ledger  Methods
        /// <summary>
        /// Takes no company argument, so the ledger screen opens without being given this company.
        /// </summary>
        public void GeneralLedger()
        {
            VMService.ModuleNavigationService.Ledger.OpenEntityGenealLedger();

        }
        public void SalesLedger()
        {
            VMService.ModuleNavigationService.Ledger.OpenEntitySalesLedger();

        }

        #endregion

        #region Services

        /// <summary>
        /// Used only in vessel mode. If the call is cancelled or returns null,
        /// AccountingCompanyDetail keeps its previous value; otherwise a new detail view model
        /// replaces it without the old one being cleaned up.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string coyId)
        {
            ReleaseCurrentCancelationToken();

            CancellationToken token = GetCurrentCancellationToken();

            AccountingCompanyDetail entity = null;
            AddIsBusy();

            try
            {
                entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (entity != null)
            {
                AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);

            }

        }

        #endregion

        #region Vessels

        /// <summary>
        /// Needs BaseParameterForVessel to be non-null; Refresh checks this before calling.
        /// </summary>
        private void UpdateValues()
        {
            #region Status

            // Maps three known status keys to KPI indicators; any other key, including null, gives
            // KPI.Undefined.
            if (BaseParameterForVessel.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.VesselSupplier))
                AccountingCompanyManagement = KPI.VesselExposed;
            else if (BaseParameterForVessel.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.PreSetUp))
                AccountingCompanyManagement = KPI.PerformenceFair;
            else if (BaseParameterForVessel.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.ToBeRevised))
                AccountingCompanyManagement = KPI.NoPerformance;
            else
                AccountingCompanyManagement = KPI.Undefined;
            #endregion

            // A multi-vessel company shows "Multi vessel" rather than a single vessel name.
            AccountingCompanyTitle = BaseParameterForVessel.IsMultiVesselCompany ? "Multi vessel" : BaseParameterForVessel.VesselName;
            // Joins id and title, e.g. id "AC01" with title "Multi vessel" gives "AC01 - Multi
            // vessel"; a null or empty title leaves just the id.
            AccountingCompanyDisplay = (BaseParameterForVessel.AccountingCompanyId != null && !string.IsNullOrEmpty(AccountingCompanyTitle))

                                                          ? string.Format("{0} - {1}", BaseParameterForVessel.AccountingCompanyId, AccountingCompanyTitle)
                                                          : BaseParameterForVessel.AccountingCompanyId;

            // Turns the status key into its enum item name, parses that into
            // AccountingCompanyDisplayStatus and shows its description; an empty or null key gives
            // an empty string.
            StatusId = !string.IsNullOrEmpty(BaseParameterForVessel.AccountingCompanyStatusId) ?

                EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus),
                EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), BaseParameterForVessel.AccountingCompanyStatusId))) : "";

        }

        /// <summary>
        /// Does nothing unless Parameter is the wrapper type and carries a VesselId.
        /// </summary>
        private void NavigateVessel()
        {
            var viewModel = Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (viewModel != null && viewModel.VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(viewModel.VesselId, false, false);

            }
        }

        #endregion

        /// <summary>
        /// The null-conditional calls are redundant since the properties create the commands on
        /// first read, but harmless.
        /// </summary>
        private void RaiseCommandChanges()
        {
            CreateSalesInvoiceCommand?.RaiseCanExecuteChanged();
            CreateCreditNoteCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// The unregister tokens must match the strings built in the constructor, or the handlers
        /// would stay registered and keep this instance alive.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<AccountingCompanyPreview>>(this, AccountingCompanyChanged);
            Messenger.Default.Unregister<bool>(this, $"Invoice posted successfully. ID : '{ID}'", RefreshAfterPost);

            // Setting the command fields to null lets the properties build fresh commands if they
            // are read again.
            _navigateVesselCommand = null;
           _createSalesInvoiceCommand = null;
            _createCreditNoteCommand = null;


            if (_baseParamater != null)
            {
                _baseParamater = null;
            }
            if (_baseParameterForVessel != null)
            {
                _baseParameterForVessel = null;
            }
            if (_accountingCompanyDetail != null)
            {
                // Child view models owned by this instance are cleaned up before their references
                // are dropped; base.Cleanup runs last.
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }
            if (_viewActions != null)
            {
                _viewActions.Cleanup();
                _viewActions = null;
            }
            if (_refreshActions != null)
            {
                _refreshActions.Cleanup();
                _refreshActions = null;
            }
            if (_quickLinks != null)
            {
                _quickLinks.Cleanup();
                _quickLinks = null;
            }
            base.Cleanup();
        }
    }
}

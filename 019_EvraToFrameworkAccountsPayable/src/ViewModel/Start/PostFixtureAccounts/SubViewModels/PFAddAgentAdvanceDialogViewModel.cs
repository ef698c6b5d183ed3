/*
 * Drives a dialog that either posts a new agent advance as a general ledger transaction or, when
 * opened with an existing posting, changes only the agent on that posting. Refresh reads the
 * opening parameters and, in edit mode, loads the stored posting. It then builds the lookups and a
 * fresh GeneralLedgerTransactionDetails before registering the validation rules. Lookup callbacks
 * and property setters copy each choice into that shared transaction object: a vessel loads its
 * accounting company and bank lookup, an agent loads its currency list, and the voyage, port,
 * bank, amount, date and text fields write their matching transaction fields. PostAgentAdvance
 * validates, checks the payment date against the company's open period in create mode, then calls
 * the save or update service.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels
{
    #region USING DIRECTIVES

    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Framework.AccountsPayable.Model;
    using EvraTo.Framework.AccountsPayable.ViewModel.Data;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    #endregion USING DIRECTIVES

    /// <summary>
    /// This view model is responssible to handle the Agent advance adding and editing
    /// </summary>
    public class PFAddAgentAdvanceDialogViewModel : BaseNavigationViewModel
    {
        #region PROPERTIES

        /// <summary>
        /// Label of the post button; the constructor sets it for creating a new advance and Refresh
        /// replaces it in edit mode.
        /// </summary>
        private string _postButtonLabel;
        public string PostButtonLabel
        {
            get
            {
                return _postButtonLabel;
            }
            set
            {
                Set(() => PostButtonLabel, ref _postButtonLabel, value);
            }
        }

        /// <summary>
        /// Stored posting loaded by Refresh in edit mode; it stays null in create mode, and
        /// InitialiseLookups copies its values into the form only when it is set.
        /// </summary>
        private GeneralLedgerTransactionDetails _transactionDetails = null;

        /// <summary>
        /// Posting handed in through the "SelectedItem" entry of the Refresh parameter; a non-null
        /// value switches the dialog into edit mode and supplies the company, voucher, names and
        /// currency used for loading, checking and updating.
        /// </summary>
        private AvailableForPostingWrapper _selectedAgentPosting = null;

        private bool _isInEditMode = false;
        /// <summary>
        /// True when an existing posting is edited; it locks the currency choice, skips the payment
        /// date window check and makes PostAgentAdvance send an agent update instead of a new
        /// advance.
        /// </summary>
        public bool IsInEditMode
        {
            get
            {
                return _isInEditMode;
            }
            set
            {
                Set(() => IsInEditMode, ref _isInEditMode, value);
            }
        }

        private bool _isEnabled = true;
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        private bool _isCurrencyEnabled = true;
        /// <summary>
        /// Computed with no backing value; in edit mode it is false whatever agent is chosen,
        /// otherwise it follows IsCurrencyAvailable.
        /// </summary>
        public bool IsCurrencyEnabled
        {
            get
            {
                if (IsInEditMode)
                {
                    return false;
                }
                return IsCurrencyAvailable;
            }
        }
        #region CONTROLS

        private VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                // VesselChanged runs only when Set reports a new value, so assigning the same item
                // again does not reload the accounting company.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    VesselChanged(value);
                }
            }
        }

        private CompanyLookupControlViewModel _supplierLookup;
        public CompanyLookupControlViewModel SupplierLookup
        {
            get
            {
                return _supplierLookup;
            }
            set
            {
                Set(() => SupplierLookup, ref _supplierLookup, value);
            }
        }

        private BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse> _supplierLookupSelectedItem;
        public BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse> SupplierLookupSelectedItem
        {
            get
            {
                return _supplierLookupSelectedItem;
            }
            set
            {
                // SupplierChanged runs only for a different item, so the currency list is reloaded
                // only when the agent actually changes.
                if (Set(() => SupplierLookupSelectedItem, ref _supplierLookupSelectedItem, value))
                {
                    SupplierChanged(value);
                }
            }
        }
        /// <summary>
        /// Both read-only flags start as true and are opened by VesselChanged in create mode once
        /// the accounting company has a chart of accounts.
        /// </summary>
        private bool _isPFVoyageLookupReadOnly;
        public bool IsPFVoyageLookupReadOnly
        {
            get { return _isPFVoyageLookupReadOnly; }
            set { Set(() => IsPFVoyageLookupReadOnly, ref _isPFVoyageLookupReadOnly, value); }
        }

        private bool _isPFAccountLookupReadOnly;
        public bool IsPFAccountLookupReadOnly
        {
            get { return _isPFAccountLookupReadOnly; }
            set { Set(() => IsPFAccountLookupReadOnly, ref _isPFAccountLookupReadOnly, value); }
        }

        /// <summary>
        /// Currency codes of the selected agent, filled by GetCurrencyListByCompany;
        /// SupplierChanged sets it to null before each load.
        /// </summary>
        private List<string> _currencyList;

        public List<string> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        private PortLookupControlViewModel _portLookup;
        public PortLookupControlViewModel PortLookup
        {
            get
            {
                return _portLookup;
            }
            set
            {
                Set(() => PortLookup, ref _portLookup, value);
            }
        }

        private PortLookupWrapper _selectedPort;
        public PortLookupWrapper SelectedPort
        {
            get
            {
                return _selectedPort;
            }
            set
            {
                Set(() => SelectedPort, ref _selectedPort, value);
            }
        }

        private PFVoyageLookupControlViewModel _voyageLookUp;
        public PFVoyageLookupControlViewModel VoyageLookUp
        {
            get
            {
                return _voyageLookUp;
            }
            set
            {
                Set(() => VoyageLookUp, ref _voyageLookUp, value);
            }
        }

        private VoyageSearchResponseViewModel _selectetalteFen;
        public VoyageSearchResponseViewModel SelectetalteFen
        {
            get
            {
                return _selectetalteFen;
            }
            set
            {
                // Unlike the other selection setters, VoyageChanged runs on every assignment, even
                // when Set finds the value unchanged, so the transaction's Voyage is rewritten
                // each time.
                Set(() => SelectetalteFen, ref _selectetalteFen, value);
                VoyageChanged(value);
            }
        }

        private BankLookupControlViewModel _bankCodeLookup;
        public BankLookupControlViewModel BankCodeLookup
        {
            get
            {
                return _bankCodeLookup;
            }
            set
            {
                Set(() => BankCodeLookup, ref _bankCodeLookup, value);
            }
        }

        private BankLookupWrapper _selectedBankCode;
        public BankLookupWrapper SelectedBankCode
        {
            get
            {
                return _selectedBankCode;
            }
            set
            {
                // A changed value is pushed into BankCodeLookup, which is only created by
                // VesselChanged after the accounting company has loaded.
                if (Set(() => SelectedBankCode, ref _selectedBankCode, value))
                {
                    BankCodeLookup.SelectedItem = value;
                }
            }
        }

        #endregion CONTROLS

        #region Logic variables

        /// <summary>
        /// True once an agent item carrying an Entity is selected; an item without an Entity counts
        /// as no agent.
        /// </summary>
        public bool IsCurrencyAvailable
        {
            get
            {
                if (SupplierLookupSelectedItem != null && SupplierLookupSelectedItem.Entity != null)
                {
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Functional currency of the accounting company, taken from CoyCurr in VesselChanged and
        /// passed to the bank lookup; ResetVesselDependency clears it.
        /// </summary>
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

        private string _functionalCurrency;

        /// <summary>
        /// Checked by PostAdvance; when true, the rules are registered again, and
        /// AddValidationRules sets it back to false.
        /// </summary>
        private bool _addValidationRules = false;
        #endregion Logic variables

        #region HTML

        private GeneralLedgerTransactionDetails _generalLedgerTransactionDetails = null;
        /// <summary>
        /// Transaction object the dialog fills and PFSaveAgentAdvance saves. InitialiseLookups
        /// replaces it with a new instance on each Refresh, and the setters below write into it, so
        /// none of them may run before it exists.
        /// </summary>
        public GeneralLedgerTransactionDetails GeneralLedgerTransaction
        {
            get
            {
                return _generalLedgerTransactionDetails;
            }
            set
            {
                Set(() => GeneralLedgerTransaction, ref _generalLedgerTransactionDetails, value);
            }
        }

        private string _originalCurrency;
        public string OriginalCurrency
        {
            get
            {
                return _originalCurrency;
            }
            set
            {
                Set(() => OriginalCurrency, ref _originalCurrency, value);
                // Mirrors the value into the transaction; the currency validation rule reads the
                // transaction field, not this property.
                GeneralLedgerTransaction.OriginalCurrency = value;
            }
        }

        private string _transactionText;
        public string TransactionText
        {
            get
            {
                return _transactionText;
            }
            set
            {
                Set(() => TransactionText, ref _transactionText, value);
                GeneralLedgerTransaction.TransactionText = value;
            }
        }

        private string _portText;
        public string PortText
        {
            get
            {
                return _portText;
            }
            set
            {
                Set(() => PortText, ref _portText, value);
                // SelectedPortChanged writes the same Port field, so whichever of the two runs
                // last decides the port that is posted.
                GeneralLedgerTransaction.Port = value;
            }
        }
        
        private DateTime? _paymentDate;
        public DateTime? PaymentDate
        {
            get
            {
                return _paymentDate;
            }
            set
            {
                // Uses the Set overload without a property expression; the change is still raised
                // for this property.
                Set(ref _paymentDate, value);
                if (value.HasValue)
                {
                    // Only the calendar date is copied into TransactionDate, dropping any time
                    // part; setting null leaves TransactionDate at its previous value.
                    GeneralLedgerTransaction.TransactionDate = new DateTime(value.Value.Year, value.Value.Month, value.Value.Day);
                }
            }
        }

        private decimal? _originalAmount;
        public decimal? OriginalAmount
        {
            get
            {
                return _originalAmount;
            }
            set
            {
                Set(() => OriginalAmount, ref _originalAmount, value);
                // Mirrors the amount into the transaction, where the amount validation rule reads
                // it.
                GeneralLedgerTransaction.OriginalAmount = value;
            }
        }

        /// <summary>
        /// Company loaded by the latest VesselChanged; PostAgentAdvance needs its general ledger
        /// cutoff date to build the open period in create mode.
        /// </summary>
        private AccCompanyDetail _accountingCompany;

        /// <summary>
        /// Replaced on each currency load; Cleanup cancels the last one so a load still running is
        /// told to stop.
        /// </summary>
        private CancellationTokenSource _currencyCancelationSource;

        /// <summary>
        /// Callback from the "RefreshOnChange" entry of the Refresh parameter, called after a
        /// successful post before the dialog closes.
        /// </summary>
        private Action _refreshOnChange;
        #endregion HTML
        #endregion PROPERTIES

        #region CONSTRUCTORS

        /// <summary>
        /// Only the button label is set here; the lookups, the transaction object and the
        /// validation rules are built by Refresh.
        /// </summary>
        public PFAddAgentAdvanceDialogViewModel() : base("Add Agent Advance", "Add Agent Advance"
             , new ResourceIcon("AccountsPayableGeometry"))

        {
            PostButtonLabel = "Post Advance";
        }

        #endregion CONSTRUCTORS

        #region REFRESHERS
        /// <summary>
        /// Runs as async void, so the caller does not wait for it. In edit mode the stored posting
        /// is awaited first, so InitialiseLookups can copy it into the form, and base.Refresh runs
        /// only after the lookups and rules exist.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // When the parameter is a dictionary, both the "SelectedItem" and
                // "RefreshOnChange" keys must be present, since the indexer throws on a missing
                // key; a parameter of any other type leaves both fields as they were.
                Dictionary<string, object> items = parameter as Dictionary<string, object>;

                if (items != null)
                {
                    _selectedAgentPosting = (AvailableForPostingWrapper)items["SelectedItem"];
                    _refreshOnChange = (Action)items["RefreshOnChange"];
                }

                if (_selectedAgentPosting != null)
                {
                    Title = "Edit Agent";
                    PostButtonLabel = "Change Agent";
                    // Replaces the shared token that VesselChanged and PostAgentAdvance also use
                    // before the posting is requested.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    AddIsBusy();
                    try
                    {
                        // If the load is cancelled, _transactionDetails keeps its earlier value,
                        // null on first open, and the dialog stays in edit mode with an empty
                        // form.
                        _transactionDetails = await VMService.DataService.AccountsServiceCoreAPI.GetPFAgentPostingByVoucherNo(_selectedAgentPosting.Entity.AccountingCompanyID, _selectedAgentPosting.Entity.VoucherNumber, _selectedAgentPosting.Entity.ACC_ID, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Set after the load so that InitialiseLookups, VesselChanged and
                    // GetCurrencyListByCompany already see edit mode when the stored vessel and
                    // agent are assigned.
                    IsInEditMode = true;
                    IsEnabled = false;
                }
                else
                {
                    IsInEditMode = false;
                    IsPFVoyageLookupReadOnly = true;
                    IsPFAccountLookupReadOnly = true;
                }
            }

            // InitialiseLookups must run before AddValidationRules, because the vessel, agent and
            // voyage rules are added only when their lookups exist.
            InitialiseLookups();

            AddValidationRules();

            base.Refresh(parameter);


        }

        private void AddValidationRules()
        {
            // Each lookup rule is registered only when its lookup has been created, which
            // InitialiseLookups does.
            if (VesselLookupControl != null)
            {
                AddPropertyValidation(() => SelectedVessel, () => SelectedVessel == null ? "Accounting company is missing." : "");
            }
            if (SupplierLookup != null)
            {
                AddPropertyValidation(() => SupplierLookupSelectedItem, () => SupplierLookupSelectedItem == null ? "Agent is missing." : "");
            }
            if (VoyageLookUp != null)
            {
                AddPropertyValidation(() => SelectetalteFen, () => SelectetalteFen == null ? "Voyage Code is missing." : "");
            }

            AddPropertyValidation(() => SelectedBankCode, () => SelectedBankCode == null ? "Bank Account is missing." : "");

            // The lambdas read GeneralLedgerTransaction when validation runs, so they check
            // whichever transaction object InitialiseLookups created last.
            AddPropertyValidation(() => GeneralLedgerTransaction.OriginalCurrency, () =>
            {
                if (string.IsNullOrEmpty(GeneralLedgerTransaction.OriginalCurrency))
                {
                    return "Currency is Missing.";
                }
                return null;
            });

            AddPropertyValidation(() => PaymentDate, () =>
            {
                if (!PaymentDate.HasValue)
                {
                    return "Payment Date is Missing.";
                }
                return null;
            });

            AddPropertyValidation(() => GeneralLedgerTransaction.OriginalAmount, () =>
            {
                // Only a missing amount fails this rule; an amount of 0 has a value and passes.
                if (!GeneralLedgerTransaction.OriginalAmount.HasValue)
                {
                    return "The Advance Amount is Zero";
                }
                return null;
            });

            AddPropertyValidation(() => TransactionText, () =>
            {
                if (string.IsNullOrEmpty(TransactionText))
                {
                    return "Text is Missing.";
                }
                return null;
            });
            _addValidationRules = false;
        }

        /// <summary>
        /// Callback from the vessel lookup; going through the setter means VesselChanged runs only
        /// for a new item.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            SelectedVessel = selectedVessel;
        }

        /// <summary>
        /// Runs as async void from the SelectedVessel setter and returns at its first await, so the
        /// setter finishes before the company arrives. A cancelled load leaves _accountingCompany
        /// null and only raises command changes.
        /// </summary>
        private async void VesselChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            if (selectedVessel != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                _accountingCompany = null;
                try
                {
                    _accountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(selectedVessel.Entity.AccountingCompanyId, token);
                }
                catch (OperationCanceledException) { }

                // A company without VesselManagementDetail entries leaves the form unchanged; only
                // a company with entries is checked for a chart of accounts.
                if (_accountingCompany != null && _accountingCompany.VesselManagementDetail.Any())
                {
                    if (string.IsNullOrWhiteSpace(_accountingCompany.ChhId))
                    {

                        VMService.DialogService.AlertOnUI(MessageType.Error, "Selected accounting company does not have chart of accounts mapped.");
                        // Clearing the vessel re-enters VesselChanged with null through the setter
                        // when the value changes, which resets the dependent fields as well.
                        SelectedVessel = null;
                        ResetVesselDependency();
                    }
                    else
                    {
                        FunctionalCurrency = _accountingCompany.CoyCurr;

                        // A new bank lookup is built for each company, so the bank accounts
                        // offered follow the selected vessel's company and its functional
                        // currency.
                        BankCodeLookup = new BankLookupControlViewModel(NavigationContext, BankCodeLookup_SelectedItemChanged, SelectedVessel.Entity.AccountingCompanyId, InvoicePaymentTypeEnum.Credit, true, FunctionalCurrency);
                        VoyageLookUp.CoyId = selectedVessel.Entity.AccountingCompanyId;
                        GeneralLedgerTransaction.AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
                        // Only create mode marks the dialog dirty and opens the voyage and account
                        // lookups; in edit mode the vessel assigned by InitialiseLookups does not
                        // count as a change.
                        if (!IsInEditMode)
                        {
                            AddIsDirty();
                            IsPFAccountLookupReadOnly = false;
                            IsPFVoyageLookupReadOnly = false;
                        }
                    }
                }
            }
            else
            {
                ResetVesselDependency();
            }
            // Runs on every path, including a cancelled load or a rejected company, so the post
            // button is re-evaluated.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Undoes what a selected vessel set: the company id on the transaction, the editable
        /// lookups, the voyage, the bank account and the functional currency. Clearing
        /// SelectetalteFen also clears Voyage through VoyageChanged.
        /// </summary>
        private void ResetVesselDependency()
        {
            GeneralLedgerTransaction.AccountingCompanyId = null;
            IsPFVoyageLookupReadOnly = true;
            IsPFAccountLookupReadOnly = true;
            SelectetalteFen = null;
            SelectedBankCode = null;
            FunctionalCurrency = null;
        }

        /// <summary>
        /// Runs as async void from the SupplierLookupSelectedItem setter. CurrencyList is cleared
        /// first so the previous agent's currencies are not offered during the load, and CmpId is
        /// written only after the load returns or is cancelled.
        /// </summary>
        private async void SupplierChanged(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse> selectedSupplier)
        {
            CurrencyList = null;
            if (selectedSupplier != null && selectedSupplier.Entity != null && !string.IsNullOrEmpty(selectedSupplier.Entity.CompanyId))
            {
                AddIsBusy();
                try
                {
                    await GetCurrencyListByCompany(selectedSupplier.Entity.CompanyId);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                GeneralLedgerTransaction.CmpId = selectedSupplier.Entity.CompanyId;

            }
            else
            {
                GeneralLedgerTransaction.CmpId = null;
            }
            // IsCurrencyEnabled has no backing value, so its change is raised here by hand; the
            // command is refreshed only after the currency check, so in edit mode CanPostAdvance
            // sees the final OriginalCurrency.
            RaisePropertyChanged(() => IsCurrencyEnabled);
            RaiseCommandChanges();
        }

        private void SupplierLookup_SelectedItemChanged(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse> selectedItem)
        {
            // Compares references, so only a different item marks the navigation context dirty,
            // which CanPostAdvance requires before posting is allowed.
            if (selectedItem != SupplierLookupSelectedItem)
            {
                SupplierLookupSelectedItem = selectedItem;
                NavigationContext.AddIsDirty(ID);
            }
        }

        private void VoyageLookupControl_SelectedItemChanged(VoyageSearchResponseViewModel selectedItem)
        {
            SelectetalteFen = selectedItem;

            if (selectedItem != null)
            {
                // This duplicates VoyageChanged, which the SelectetalteFen setter has already run.
                // The second assignment writes the same value.
                GeneralLedgerTransaction.Voyage = selectedItem.ShipVoyageNumber;

            }
            else
            {
                GeneralLedgerTransaction.Voyage = null;
            }
        }

        private void VoyageChanged(VoyageSearchResponseViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                // The transaction keeps only the voyage number of the selected item.
                GeneralLedgerTransaction.Voyage = selectedItem.ShipVoyageNumber;

            }
            else
            {
                GeneralLedgerTransaction.Voyage = null;
            }
        }

        /// <summary>
        /// Port callback; the display name with country code becomes the posted port, replacing
        /// whatever PortText wrote before.
        /// </summary>
        private void SelectedPortChanged(PortLookupWrapper selectedPort)
        {
            SelectedPort = selectedPort;
            if (SelectedPort != null)
            {
                GeneralLedgerTransaction.Port = SelectedPort.DisplayPortNameWithCountryCode;

            }
            else
            {
                GeneralLedgerTransaction.Port = null;
            }
        }

        private void BankCodeLookup_SelectedItemChanged(BankLookupWrapper selectedItem)
        {

            // Written to the field directly, so the choice is not pushed back into BankCodeLookup
            // as the setter would do.
            _selectedBankCode = selectedItem;


            // Multi-currency bank accounts are refused: the user is alerted and the selection is
            // cleared, while AccountCode and AccountCurrency keep the values they already had.
            if (_selectedBankCode != null && _selectedBankCode.Entity != null && _selectedBankCode.Entity.IsMultiCurrencyAccount)
            {
                VMService.DialogService.Alert(Messages.SelectedBankHasMultiCurrency);
                _selectedBankCode = null;
            }
            else
            {
                if (_selectedBankCode != null && _selectedBankCode.Entity != null)
                {

                    GeneralLedgerTransaction.AccountCode = _selectedBankCode.Entity.ChartDetailAccountNo;
                    GeneralLedgerTransaction.AccountCurrency = _selectedBankCode.Entity.CurrencyId;
                }
                else
                {

                    GeneralLedgerTransaction.AccountCode = null;
                }
            }

            // Raised by hand because the field was set without Set, so bindings and the bank
            // account rule see the new or cleared value.
            RaisePropertyChanged(() => SelectedBankCode);
        }

        #endregion REFRESHERS

        #region COMMANDS

        private RelayCommand _postAdvanceCommand;
        /// <summary>
        /// Created on first access; Cleanup drops it, and the next access builds a new one.
        /// </summary>
        public RelayCommand PostAdvanceCommand { get { return _postAdvanceCommand ?? (_postAdvanceCommand = new RelayCommand(PostAdvance, CanPostAdvance)); } }

        public override void RaiseCommandChanges()
        {

            // Null check because the command exists only after PostAdvanceCommand has been read.
            if (_postAdvanceCommand != null) _postAdvanceCommand.RaiseCanExecuteChanged();


            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the agent's currency codes into CurrencyList. The service call takes a one-element
        /// list holding the company id of SupplierLookupSelectedItem, which the setter has already
        /// stored when SupplierChanged calls this.
        /// </summary>
        private async Task GetCurrencyListByCompany(string companyId)
        {
            // The currency fetch uses its own token, so it does not cancel the company load that
            // runs on the view model's shared token.
            if (_currencyCancelationSource != null)
            {
                // Cancelling the previous source tells an older load that is still running to
                // stop, so a quick change of agent does not apply the earlier agent's currencies.
                _currencyCancelationSource.Cancel();
            }
            _currencyCancelationSource = new CancellationTokenSource();
            var cancelToken = _currencyCancelationSource.Token;
            try
            {
                if (SupplierLookupSelectedItem != null && SupplierLookupSelectedItem.Entity != null)
                {
                    List<string> supplierIds = new List<string>() { SupplierLookupSelectedItem.Entity.CompanyId };
                    List<CmpCurrDetail> supplierCurrencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(supplierIds, cancelToken);
                    if (supplierCurrencyList != null && supplierCurrencyList.Any())
                    {
                        // Sorted by CmcDefault descending before only CurId is kept, so entries
                        // with the larger CmcDefault value come first in the list.
                        CurrencyList = supplierCurrencyList
                           .OrderByDescending(x => x.CmcDefault)
                           .Select(x => x.CurId)
                           .ToList();
                        if (_isInEditMode)
                        {
                            // In edit mode the stored posting's currency must still be one of the
                            // agent's currencies. Otherwise OriginalCurrency is cleared, and
                            // CanPostAdvance stays false.
                            if (!CurrencyList.Contains(_selectedAgentPosting.Currency))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, "The selected Agent currency and payment currency do not match");
                                OriginalCurrency = null;
                            }
                            else
                            {
                                OriginalCurrency = _transactionDetails.OriginalCurrency;
                            }


                        }
                    }
                    else
                    {
                        // An agent with no currencies is reported as invalid; in create mode it
                        // stays selected.
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The selected Agent is not valid. Please select dofferent Agent");
                        if (_isInEditMode)
                        {
                            AddIsDirty();
                            // Re-selects the posting's original agent as a new item, so the setter
                            // sees a change and SupplierChanged loads that agent's currencies
                            // again; AddIsDirty marks the dialog changed first.
                            SupplierLookupSelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse()
                            {
                                CompanyId = _transactionDetails.CmpId,
                                CompanyName = _selectedAgentPosting.Entity.SupplierName
                            }, NavigationContext);
                        }
                    }
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Builds the transaction object first, because PaymentDate and the other setters below
        /// write into it, then creates the four lookups. The agent lookup is limited to companies
        /// of type Agent, with the flags set in these parameters.
        /// </summary>
        private void InitialiseLookups()
        {
            CompanyLookupParameters parameters = new CompanyLookupParameters();
            parameters.CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Agent };
            parameters.ShowCredit = true;
            parameters.IsDlAgent = true;
            parameters.FetchOnlyActivatedAccountingCompanies = true;

            GeneralLedgerTransaction = new GeneralLedgerTransactionDetails();


            // Defaults to today's date with no time part; edit mode overwrites it from the stored
            // posting below.
            PaymentDate = DateTime.Now.Date;

            SupplierLookup = new CompanyLookupControlViewModel(NavigationContext, parameters, SupplierLookup_SelectedItemChanged, false);
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true, true);
            PortLookup = new PortLookupControlViewModel(NavigationContext, null, null, SelectedPortChanged);
            VoyageLookUp = new PFVoyageLookupControlViewModel(NavigationContext, readOnly: true, selectedItemChanged: VoyageLookupControl_SelectedItemChanged);

            // Each assignment below goes through a setter with side effects: the vessel starts
            // VesselChanged, the agent starts SupplierChanged and its currency check, and the
            // voyage runs VoyageChanged, all without waiting for their loads.
            if (_transactionDetails != null)
            {

                OriginalAmount = _transactionDetails.OriginalAmount;
                PaymentDate = _transactionDetails.TransactionDate;
                TransactionText = _transactionDetails.TransactionText;
                SelectedVessel = new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(new ManagementVesselDetail()
                {
                    AccountingCompanyId = _transactionDetails.AccountingCompanyId,
                    VesselId = _transactionDetails.AccountingCompanyId,
                    VesselName = _selectedAgentPosting.Entity.AccountingCompanyTitle
                }), NavigationContext);

                SupplierLookupSelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse()
                {
                    CompanyId = _transactionDetails.CmpId,
                    CompanyName = _selectedAgentPosting.Entity.SupplierName
                }, NavigationContext);



                // This is set here and may be set again, or cleared, by GetCurrencyListByCompany
                // once the agent's currencies have loaded.
                OriginalCurrency = _transactionDetails.OriginalCurrency;

                SelectetalteFen = new VoyageSearchResponseViewModel(NavigationContext, false)
                {
                    CoyId = _transactionDetails.AccountingCompanyId,
                    ShipVoyageNumber = _transactionDetails.Voyage
                };
                SelectetalteFen.SetStartMarkDirty();

                // Assigned to the field so the setter does not push it into BankCodeLookup, which
                // exists only once VesselChanged has finished its load; an edit sends only the
                // agent change, so the transaction's account fields are not filled from it.
                _selectedBankCode = new BankLookupWrapper(new AccountingCompanyBankDetail()
                {
                    ChartDetailAccountNo = _transactionDetails.AccountCode,
                    AccountDesc = _selectedAgentPosting.Entity.CHD_Desc
                }, NavigationContext);

                PortText = _transactionDetails.Port;
            }

            // Both lookups start read-only in either mode; only VesselChanged in create mode opens
            // them.
            IsPFVoyageLookupReadOnly = true;
            IsPFAccountLookupReadOnly = true;

        }

        /// <summary>
        /// Create mode needs only a dirty navigation context; edit mode also needs a non-empty
        /// OriginalCurrency.
        /// </summary>
        private bool CanPostAdvance()
        {
            if (_isInEditMode)
            {
                return NavigationContext != null && NavigationContext.IsDirty && !string.IsNullOrEmpty(OriginalCurrency);
            }

            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Command handler; when _addValidationRules is set, the rules are registered again before
        /// PostAgentAdvance validates.
        /// </summary>
        private async void PostAdvance()
        {
            if (_addValidationRules)
            {
                AddValidationRules();
            }

            await PostAgentAdvance();
        }

        private async Task PostAgentAdvance()
        {
            bool result = false;

            // Stops on any failing property rule before a token is taken or a service is called.
            if (!Validate())
                return;

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            if (!IsInEditMode)
            {
                // Only create mode checks the date window; changing the agent on an existing
                // posting keeps its stored date.
                if (Validate() && PaymentDate.HasValue)
                {
                    // Upper bound is now plus 18 months with the time of day included, so a
                    // PaymentDate on that last day passes only if its time is not later than the
                    // current time.
                    DateTime upperOpenPeriodDate = DateTime.Now.AddMonths(18);
                    // Without a loaded company or a cutoff date the open period cannot be built,
                    // so posting stops; this also happens when the vessel's company load was
                    // cancelled.
                    if (_accountingCompany == null || !_accountingCompany.CoyGeneralLedgerCutoffDate.HasValue)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The open posting period of the selected accounting company is not available.");
                        return;
                    }
                    // Lower bound is midnight of the day after the cutoff: a cutoff on day D
                    // rejects a payment dated D and accepts one dated D+1.
                    DateTime lowerOpenPeriodDate = _accountingCompany.CoyGeneralLedgerCutoffDate.Value.Date.AddDays(1);
                    
                    if (PaymentDate != null)
                    {
                        if (PaymentDate.Value < lowerOpenPeriodDate)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(Messages.PaymentDateLimitMessage, lowerOpenPeriodDate.ToShortDateString(), upperOpenPeriodDate.ToShortDateString()));
                            return;
                        }

                        if (PaymentDate.Value > upperOpenPeriodDate)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(Messages.PaymentDateLimitMessage, lowerOpenPeriodDate.ToShortDateString(), upperOpenPeriodDate.ToShortDateString()));
                            return;
                        }
                    }
                    else
                    {
                        VMService.DialogService.Alert(Messages.PostDateMissingValidationMessage);
                        return;
                    }
                }
            }

            if (GeneralLedgerTransaction != null)
            {
                try
                {
                    AddIsBusy();

                    // update the agent on existing posting
                    if (IsInEditMode)
                    {
                        // The update carries only the company, the voucher number and the newly
                        // chosen agent; the other form values are not sent.
                        UpdateGLTransactionCmpRequest request = new UpdateGLTransactionCmpRequest();

                        request.CoyId = _selectedAgentPosting.Entity.AccountingCompanyID;
                        request.VoucherNumber = _selectedAgentPosting.Entity.VoucherNumber;
                        request.CmpId = SupplierLookupSelectedItem.Entity.CompanyId;

                        result = await VMService.DataService.AccountsServiceCoreAPI.UpdateGLTransactionCmp(request, token);
                    }
                    else
                    {
                        // Create mode saves the whole transaction object that the setters and
                        // lookup callbacks have filled.
                        result = await VMService.DataService.AccountsServiceCoreAPI.PFSaveAgentAdvance(GeneralLedgerTransaction, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // A cancelled call, or a null transaction object, leaves result false and is reported
            // the same way as a service that returns false.
            if (result)
            {
                if (_refreshOnChange != null)
                {
                    // The caller's refresh runs before the success message and before the dialog
                    // closes.
                    _refreshOnChange();
                }
                if (IsInEditMode)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, Messages.ChangeAgentSucess);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, Messages.AgentAdvanceSucess);
                }

                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Messages.AgentAdvanceFailed);
            }
        }

        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// Closing is refused while the view model is busy, for example during the posting load,
        /// the currency load or the save.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Selections are cleared through their fields rather than their setters, so VesselChanged,
        /// SupplierChanged and VoyageChanged do not run while the dialog is being torn down; each
        /// lookup and selection is cleaned up before it is dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }


            if (SupplierLookup != null)
            {
                SupplierLookup.Cleanup();
                SupplierLookup = null;
            }

            if (_selectetalteFen != null)
            {
                _selectetalteFen.Cleanup();
                _selectetalteFen = null;
            }

            if (PortLookup != null)
            {
                PortLookup.Cleanup();
                PortLookup.Clear();
                PortLookup = null;
            }

            if (SelectedPort != null)
            {
                SelectedPort.Cleanup();
                SelectedPort = null;
            }

            if (_selectedBankCode != null)
            {
                _selectedBankCode.Cleanup();
                _selectedBankCode = null;
            }

            if (BankCodeLookup != null)
            {
                BankCodeLookup.Cleanup();
                BankCodeLookup = null;
            }

            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }

            if (_supplierLookupSelectedItem != null)
            {
                _supplierLookupSelectedItem.Cleanup();
                _supplierLookupSelectedItem = null;
            }

            // Cancels a currency load still in flight; the resulting OperationCanceledException is
            // caught in GetCurrencyListByCompany.
            if (_currencyCancelationSource != null)
            {
                _currencyCancelationSource.Cancel();
                _currencyCancelationSource = null;
            }

            _postAdvanceCommand = null;

            // This dialog's dirty entry is removed from the navigation context before the base
            // class clears its own flag and finishes cleanup.
            NavigationContext.RemoveIsDirty(ID);
            base.ClearIsDirty();
            base.Cleanup();
        }
        #endregion

    }
}

/*
 * Confirms payment of discounted invoices. Refresh takes the selected payee/bank wrappers and
 * loads the company's ledger dates, default discount account and chart header in parallel, then
 * filters the discount-account lookup by that chart. Validation rules on the discount account,
 * payment date and e-mail box gate ExecuteSave. ExecuteSave drops payments outside the ledger
 * windows, groups the rest into numbered batches, confirms them in one service call, and requests
 * payment XML per payrun for electronic payments. It can also queue one report print per payrun,
 * then alerts, broadcasts the rejected invoice ids and closes. Lookup selections mark the dialog
 * dirty only after the lookup's first load.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using SharedFunctions = EvraTo.Framework.AccountsPayable.Model.SharedFunctions;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.DiscountedInvoices
{
    public class DIConfirmPaymentDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Case-insensitive pattern taken from the shared regex enumeration. Both the e-mail
        /// validation rule and OnEmailAddressChanged use it, and Cleanup sets it to null.
        /// </summary>
        private Regex _emailRegex = new Regex(EnumsHelper.GetKeyValue(RegexType.EmailRegexType), RegexOptions.IgnoreCase);
        #region Private Fields
        /// <summary>
        /// Written by PrintSelectedInvoices with the id the report service returns, then read
        /// straight away to choose between the error and the queued alert.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Company type from the Refresh dictionary. It is passed to CalculateAllowedPostingDate
        /// for both ledgers.
        /// </summary>
        VesselEntityType _coyType;
        /// <summary>
        /// Payment type from Refresh. It sets the default date, the date rules and the batching
        /// path (one batch per payment for credit notes, SWIFT grouping otherwise). It also decides
        /// whether payment XML is requested and which PaymentType key is sent.
        /// </summary>
        private InvoicePaymentTypeEnum _payType;
        /// <summary>
        /// Copied from the first selected payment in Refresh. Every company lookup, XML request and
        /// report parameter uses this one company.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Selection passed in by Refresh. ExecuteSave removes rejected wrappers from this same
        /// list before building requests, so later steps see only accepted payments.
        /// </summary>
        private List<AccountsPayablePayeeAndBankWrapper> _selectedPayments;
        private bool _isPayNoteNumberFieldVisible;
        private DateTime? _paymentDate;
        private bool _isPrintInvoiceSelected;
        private string _paymentReferenceText;
        private bool _isRemittanceAdviceSelected;
        private ObservableCollection<string> _cCRecepientsList;
        private string _enterEmailAddress;
        private ChartDetailAccountLookupControlViewModel _discountedAccLookup;
        private string _discountedAccountId;
        private string _chartHeaderId;
        /// <summary>
        /// Purchase-ledger cut-off from GetAccountCompanyAdditionalInfo. ExecuteSave uses it for
        /// every payment that is not an agent invoice or agent ADV.
        /// </summary>
        private DateTime? _purchaseLedgerCutOffDate;
        /// <summary>
        /// Agents-ledger cut-off. ExecuteSave uses it only for agent invoices and agent ADVs.
        /// </summary>
        private DateTime? _agentsLedgerCutOffDate;
        /// <summary>
        /// Start date chosen by GetAccountCompanyAdditionalInfo. It is the lower bound in the date
        /// rule and the fallback when a ledger has no cut-off.
        /// </summary>
        private DateTime? _managementYearStartDate;
        /// <summary>
        /// Stays false until the discount lookup's first load completes, or until Refresh finds no
        /// stored account. The selection the lookup makes while loading therefore does not mark the
        /// dialog dirty.
        /// </summary>
        private bool _startMarkingDirty = false;
        #endregion
        #region Data Properties
        /// <summary>
        /// Set only in Refresh, to true for credit notes and false for all other payment types.
        /// </summary>
        public bool IsPayNoteNumberFieldVisible
        {
            get
            {
                return _isPayNoteNumberFieldVisible;
            }

            set
            {
                Set(() => IsPayNoteNumberFieldVisible, ref _isPayNoteNumberFieldVisible, value);
            }
        }

        /// <summary>
        /// Every assignment through this setter marks the dialog dirty, which is why Refresh writes
        /// the default date to the field instead.
        /// </summary>
        public DateTime? PaymentDate
        {
            get
            {
                return _paymentDate;
            }

            set
            {
                Set(() => PaymentDate, ref _paymentDate, value);
                AddIsDirty();
            }
        }
        /// <summary>
        /// Off by default. When true, ExecuteSave queues one report print for each payrun that
        /// succeeded.
        /// </summary>
        public bool IsPrintInvoiceSelected
        {
            get
            {
                return _isPrintInvoiceSelected;
            }

            set
            {
                Set(() => IsPrintInvoiceSelected, ref _isPrintInvoiceSelected, value);
            }
        }
        public string PaymentReferenceText
        {
            get
            {
                return _paymentReferenceText;
            }

            set
            {
                Set(() => PaymentReferenceText, ref _paymentReferenceText, value);
                AddIsDirty();
            }
        }

        /// <summary>
        /// On by default. Its value goes into every request, and the CC list is attached only while
        /// it is true.
        /// </summary>
        public bool IsRemittanceAdviceSelected
        {
            get
            {
                return _isRemittanceAdviceSelected;
            }

            set
            {
                Set(() => IsRemittanceAdviceSelected, ref _isRemittanceAdviceSelected, value);
            }
        }

        /// <summary>
        /// Created empty in Initialise and appended to by OnEmailAddressChanged. Requests get a
        /// copy of it only when remittance advice is selected.
        /// </summary>
        public ObservableCollection<string> CCRecipientsList
        {
            get
            {
                return _cCRecepientsList;
            }

            set
            {
                Set(() => CCRecipientsList, ref _cCRecepientsList, value);
            }
        }

        /// <summary>
        /// Text box for one CC address at a time. OnEmailAddressChanged empties it after moving a
        /// valid address into the list.
        /// </summary>
        public string EnterEmailAddress
        {
            get
            {
                return _enterEmailAddress;
            }

            set
            {
                Set(() => EnterEmailAddress, ref _enterEmailAddress, value);
                AddIsDirty();
            }
        }
        /// <summary>
        /// Created in Initialise with DiscountedAccLookup_SelectedItemChanged as its selection
        /// callback. Refresh sets its Filter after the company data has loaded.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel DiscountedAccLookup
        {
            get
            {
                return _discountedAccLookup;
            }

            set
            {
                Set(() => DiscountedAccLookup, ref _discountedAccLookup, value);
            }
        }

        /// <summary>
        /// Filled from the company's default in GetAccountCompanyAdditionalInfo and from lookup
        /// selections. It is validated, then sent as DiscountAccountNo on every request.
        /// </summary>
        public string DiscountedAccountId
        {
            get
            {
                return _discountedAccountId;
            }

            set
            {
                Set(() => DiscountedAccountId, ref _discountedAccountId, value);
            }
        }
        #endregion
        #region Command & Implementations
        private RelayCommand _onEmailAddressChangedCommand;
        /// <summary>
        /// Created lazily on first access. Cleanup sets the backing field to null, so a later
        /// access builds a new command.
        /// </summary>
        public RelayCommand OnEmailAddressChangedCommand
        {
            get { return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged)); }
        }
        private RelayCommand _saveCommand;
        /// <summary>
        /// Save starts ExecuteSave without awaiting it, so the command returns before the service
        /// calls finish.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); }
        }
        #endregion
        public DIConfirmPaymentDialogViewModel() : base("Confirm Payment", "Confirm Payment")
        {
            // Remittance advice e-mail is on by default and invoice printing is off.
            IsRemittanceAdviceSelected = true;
            IsPrintInvoiceSelected = false;
        }

        #region Overriden
        protected override void Initialise()
        {
            // The CC list and lookup are created before the rules are registered. The
            // discount-account rule reads DiscountedAccLookup, and the e-mail flow appends to the
            // list.
            CCRecipientsList = new ObservableCollection<string>();
            DiscountedAccLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, DiscountedAccLookup_SelectedItemChanged);
            AddValidationsRules();
            base.Initialise();
        }
        protected override async void Refresh(object parameter)
        {
            // The dictionary must hold all three keys. The indexer throws on a missing key and the
            // enum unboxing casts throw on a wrong type. The list uses 'as', so a mismatch leaves
            // _selectedPayments null.
            if (parameter is Dictionary<string, object> items)
            {
                _selectedPayments = items["APPayeeAndBankWrapper"] as List<AccountsPayablePayeeAndBankWrapper>;
                _payType = (InvoicePaymentTypeEnum)items["PaymentType"];
                _coyType = (VesselEntityType)items["AccountingCompanyType"];
                // Only credit notes show the pay note number field.
                IsPayNoteNumberFieldVisible = _payType == InvoicePaymentTypeEnum.CreditNote;

                // Electronic payments default to tomorrow and all other types to today. The field
                // is written directly and PropertyChanged raised by hand, so setting the default
                // does not mark the dialog dirty.
                _paymentDate = _payType == InvoicePaymentTypeEnum.ElectronicPayment ? DateTime.Now.Date.AddDays(1) : DateTime.Now.Date;
                RaisePropertyChanged(() => PaymentDate);

                // With an empty or null selection nothing is loaded and _startMarkingDirty stays
                // false, so lookup selections never mark the dialog dirty.
                if (_selectedPayments != null && _selectedPayments.Any())
                {
                    _accountingCompanyId = _selectedPayments.First().AccountingCompanyId;
                    // Any earlier load is cancelled first. Both loads run concurrently, and the
                    // filter below waits for both because it needs _chartHeaderId and the stored
                    // DiscountedAccountId.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    List<Task> allTasks = new List<Task>();
                    allTasks.Add(GetAccountCompanyAdditionalInfo(token));
                    allTasks.Add(GetChartHeaderId(token));
                    await Task.WhenAll(allTasks);

                    // The lookup shows only active detail accounts of the company's chart.
                    // RestrictControlAccounts is false when the security key is absent, otherwise
                    // the inverse of its Permission: users holding the permission may also pick
                    // control accounts.
                    DiscountedAccLookup.Filter = new EvraTo.Contracts.Custom.Accounts.ChartAccountDetailRequest()
                    {
                        ChartHeaderId = _chartHeaderId,
                        ChdPosting = AccountType.Detail.GetKeyValue(),
                        FetchOnlyActiveAccounts = true,
                        IsZPDiscarded = true,
                        RestrictControlAccounts = VMService.ModuleService.GetSecurityKey("Invoicing", "E7EB0122-3D97-4ADF-8706-8BB0ED37F5CE") == null ? false : !VMService.ModuleService.GetSecurityKey("Invoicing", "E7EB0122-3D97-4ADF-8706-8BB0ED37F5CE").Permission
                    };
                    // With a stored discount account, the lookup searches for it, and the dirty
                    // flag is armed only when that refresh completes, so the resulting selection
                    // callback is not taken for a user edit. Without one, the flag is armed at
                    // once.
                    if (!string.IsNullOrWhiteSpace(DiscountedAccountId))
                    {
                        DiscountedAccLookup.SearchBySearchText(DiscountedAccountId);
                        DiscountedAccLookup.OnRefreshComplete = DiscountedAccLookup.OnRefreshComplete + OnDiscountLookupLoaded;
                    }
                    else
                    {
                        OnDiscountLookupLoaded();
                    }
                }
            }
            base.Refresh(parameter);
        }
        /// <summary>
        /// Added to OnRefreshComplete and never removed, so it runs after every later refresh too.
        /// The flag only ever goes from false to true, so repeated runs change nothing.
        /// </summary>
        void OnDiscountLookupLoaded()
        {
            _startMarkingDirty = true;
        }

        public override bool CanClose()
        {
            // Closing is blocked while any load, save or print is holding the busy count.
            return base.CanClose() && !IsBusy;
        }
        #endregion
        #region Helper Methods

        private void AddValidationsRules()
        {
            // The order of checks decides the message. An empty id is reported first. The
            // bank-account and currency checks run only when the lookup has a selected item.
            AddPropertyValidation(() => DiscountedAccountId, () =>
            {
                if (string.IsNullOrWhiteSpace(DiscountedAccountId))
                {
                    return "Discount account is missing.";
                }
                else if (DiscountedAccLookup != null && DiscountedAccLookup.SelectedItem != null && DiscountedAccLookup.SelectedItem.IsBankAccount)
                {
                    return "Discount account cannot be a bank account.";
                }
                else if (DiscountedAccLookup != null && DiscountedAccLookup.SelectedItem != null && DiscountedAccLookup.SelectedItem.ChartCurrencyType.HasValue && DiscountedAccLookup.SelectedItem.ChartCurrencyType == ChartDetailCurrencyType.NonMultiCurrency)
                {
                    return "Discount account can only be of type multi currency.";
                }
                return null;
            });

            AddPropertyValidation(() => PaymentDate, () =>
            {
                if (!PaymentDate.HasValue)
                {
                    return Messages.PaymentDateMissingValidationMessage;
                }
                else
                {
                    var paymentDate = PaymentDate.Value;
                    // Upper bound: tomorrow for electronic payments, or today plus
                    // AllowedFutureManualPaymentDateInDays for the others. For example, with the
                    // setting at 3 on a Monday, a date-only Thursday passes and Friday fails.
                    if ((_payType == InvoicePaymentTypeEnum.ElectronicPayment ? DateTime.Now.AddDays(1).Date : DateTime.Now.AddDays(VMService.ModuleService.GlobalSettings.AllowedFutureManualPaymentDateInDays).Date) < paymentDate)
                    {
                        return Messages.DateGreaterThanCurrentDateMessage;
                    }

                    // Dates before the chosen management start date fail, and the message shows
                    // that start date in the application format.
                    if (_managementYearStartDate.HasValue && PaymentDate.Value.Date < _managementYearStartDate.Value.Date)
                    {
                        return string.Format(Messages.DateLessThanManagementAccountStartMessage, _managementYearStartDate.Value.ToString(Constants.ApplicationDateFormat));
                    }

                    // Combined with the upper bound, this limits electronic payments to today or
                    // tomorrow.
                    if (PaymentDate.Value.Date < DateTime.Now.Date && _payType == InvoicePaymentTypeEnum.ElectronicPayment)
                    {
                        return string.Format(Messages.ConfirmationDateLessThanTodaysDate);
                    }

                    // Electronic payments on Saturday or Sunday are refused unless the global
                    // IsWeekendAllowed setting is on. Other payment types may fall on any day.
                    if ((PaymentDate.Value.DayOfWeek == DayOfWeek.Saturday || PaymentDate.Value.DayOfWeek == DayOfWeek.Sunday) && _payType == InvoicePaymentTypeEnum.ElectronicPayment && !VMService.ModuleService.GlobalSettings.IsWeekendAllowed)
                    {
                        return string.Format(Messages.CanNotConfirmOnWeekend);
                    }
                }
                return null;
            });

            AddPropertyValidation(() => EnterEmailAddress, () =>
            {
                // An empty box is valid. Only non-empty text that fails the pattern is flagged,
                // and the text is tested as typed, without trimming.
                if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && !_emailRegex.IsMatch(EnterEmailAddress))
                {
                    return "Entered email address is invalid.";
                }
                return null;
            });
        }
        /// <summary>
        /// Raises the busy count for the call and lowers it in finally. Cancellation leaves
        /// response null so no field changes, while any other exception reaches the WhenAll in
        /// Refresh.
        /// </summary>
        public async Task GetAccountCompanyAdditionalInfo(System.Threading.CancellationToken token)
        {
            Contracts.Custom.Accounts.AccountingCompanyDetail response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(_accountingCompanyId, token);
            }
            catch (OperationCanceledException O)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                _agentsLedgerCutOffDate = response.AgentsLedgerCutoffDate;
                _purchaseLedgerCutOffDate = response.PurchaseLedgerCutOffDate;
                // The management start date is used when it has already been reached, or when the
                // purchase management start date is missing or still in the future. Otherwise the
                // purchase date is used. For example, a management start next month and a purchase
                // start last month yield the purchase date; two nulls yield null.
                _managementYearStartDate = response.ManagementStartDate.HasValue && response.ManagementStartDate.Value.Date <= DateTime.Today || (!response.PurchMgmtStartDate.HasValue || response.PurchMgmtStartDate.Value.Date > DateTime.Today) ? response.ManagementStartDate : response.PurchMgmtStartDate;
                // Sets the company's default discount account through the setter. The setter does
                // not mark the dialog dirty.
                DiscountedAccountId = response.DiscountAccountId;
            }
        }
        /// <summary>
        /// Follows the same busy and cancellation pattern. The identifier it stores becomes
        /// ChartHeaderId in the lookup filter that Refresh builds.
        /// </summary>
        public async Task GetChartHeaderId(System.Threading.CancellationToken token)
        {
            DataServices.Shared.Contracts.Common.Lookup lResponse = null;
            AddIsBusy();
            try
            {
                lResponse = await VMService.DataService.AccountsServiceCoreAPI.GetChartHeaderForAccCompany(new GetChartHeaderForAccCompanyRequest() { AccountingCompanyId = _accountingCompanyId }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException O)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (lResponse != null)
            {
                _chartHeaderId = (lResponse as Lookup).Identifier;
            }
        }
        private void DiscountedAccLookup_SelectedItemChanged(Common.Module.ViewModelBase.ChartAccountDetailResponseViewModel obj)
        {
            // The id is cleared first, so a null selection leaves it empty and the validation rule
            // reports the account as missing.
            DiscountedAccountId = null;
            if (obj != null)
            {
                DiscountedAccountId = obj.AccountId;
            }

            // Counts as an edit only once the initial load has finished.
            if (_startMarkingDirty)
            {
                AddIsDirty();
            }
        }
        /// <summary>
        /// Validates first so an invalid entry shows its error. A trimmed address that matches is
        /// appended and the box is emptied. The list accepts duplicates, and emptying the box goes
        /// through the setter, which marks the dialog dirty.
        /// </summary>
        private void OnEmailAddressChanged()
        {
            Validate();
            if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && _emailRegex.IsMatch(EnterEmailAddress.Trim()))
            {
                CCRecipientsList.Add(EnterEmailAddress.Trim());
                EnterEmailAddress = null;
            }
        }
        private void Save()
        {
            // The returned task is discarded, so an exception thrown after its first await is kept
            // in that task and does not reach the caller.
            _ = ExecuteSave();
        }
        private async Task ExecuteSave()
        {
            // If any rule fails, nothing is sent and the dialog stays open.
            if (Validate())
            {
                AddIsBusy();

                //Get calculated allow posting date for POs and Agent Invoices/Agent ADVs once, So that no need to calculateit again and again for eacha nd every invoice.
                DateTime poAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_purchaseLedgerCutOffDate, _managementYearStartDate, VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays, VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays, _coyType);
                // Agent invoices and agent ADVs are checked against the agents ledger; all other
                // source types use the purchase-ledger bound above.
                DateTime agentAdvAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_agentsLedgerCutOffDate, _managementYearStartDate, VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays, VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays, _coyType);

                // The earliest allowed date is the day after the ledger cut-off. With no cut-off
                // it falls back to the management start date, and with neither to today. For
                // example, a cut-off on day 10 makes day 11 the earliest date.
                DateTime leastPOSelectableDate = (_purchaseLedgerCutOffDate == null ? (_managementYearStartDate == null ? DateTime.Now.Date : _managementYearStartDate.Value.Date) : _purchaseLedgerCutOffDate.Value.Date.AddDays(1));
                DateTime leastAgentADVSelectableDate = (_agentsLedgerCutOffDate == null ? (_managementYearStartDate == null ? DateTime.Now.Date : _managementYearStartDate.Value.Date) : _agentsLedgerCutOffDate.Value.Date.AddDays(1));
              
                List<string> invalidInvoices = new List<string>();
                int invalidAgentLedgerCutOffCount = 0;
                int invalidPurchaseLedgerCutOffCount = 0;
                int invalidInvoiceDateCount = 0;
                // Each payment falls into at most one failure count: the ledger window is checked
                // first, and an invoice dated after the payment date second. A failing payment
                // adds all of its invoice ids. The counts count payments, not invoices.
                foreach (var selectedItem in _selectedPayments)
                {
                    if (selectedItem.AstId == AccountsSourceType.AgentInvoice.GetKeyValue() || selectedItem.AstId == AccountsSourceType.AgentADV.GetKeyValue())
                    {
                        if (leastAgentADVSelectableDate.Date > PaymentDate.Value.Date || PaymentDate.Value.Date > agentAdvAllowedDate.Date)
                        {
                            invalidInvoices.AddRange(selectedItem.Entity.ListOfInvoiceIds);
                            invalidAgentLedgerCutOffCount++;
                        }
                        else if (selectedItem.InvoiceDate.Value.Date > PaymentDate.Value.Date)
                        {
                            invalidInvoices.AddRange(selectedItem.Entity.ListOfInvoiceIds);
                            invalidInvoiceDateCount++;
                        }
                    }
                    else
                    {
                        if (leastPOSelectableDate.Date > PaymentDate.Value.Date || PaymentDate.Value.Date > poAllowedDate.Date)
                        {
                            invalidInvoices.AddRange(selectedItem.Entity.ListOfInvoiceIds);
                            invalidPurchaseLedgerCutOffCount++;
                        }
                        else if (selectedItem.InvoiceDate.Value.Date > PaymentDate.Value.Date)
                        {
                            invalidInvoices.AddRange(selectedItem.Entity.ListOfInvoiceIds);
                            invalidInvoiceDateCount++;
                        }
                    }
                }

                if (invalidInvoices.Any())
                {
                    //Remove All the concerned invoices
                    invalidInvoices.ForEach(x =>
                    {
                        // For each rejected id, the first wrapper still holding it is removed.
                        // Once a wrapper is gone its other ids match nothing, so each rejected
                        // wrapper is removed once.
                        AccountsPayablePayeeAndBankWrapper toRemove = _selectedPayments.Where(y => y.Entity.ListOfInvoiceIds.Contains(x)).FirstOrDefault();
                        if (toRemove != null)
                        {
                            _selectedPayments.Remove(toRemove);
                        }
                    });
                }
                List<EvraTo.Contracts.Custom.Accounts.ConfirmPaymentRequest> confirmPaymentRequests = new List<EvraTo.Contracts.Custom.Accounts.ConfirmPaymentRequest>();
                // Every batch takes the next number, starting at 1. Requests in the same batch
                // share it as GroupRefNo.
                int groupRefNoCounter = 1;
                if (_payType == InvoicePaymentTypeEnum.CreditNote)
                {
                    // Credit notes are never grouped: each payment becomes its own batch with its
                    // own number.
                    _selectedPayments.ForEach(x =>
                    {
                        List<AccountsPayablePayeeAndBankWrapper> selectedPayments = new List<AccountsPayablePayeeAndBankWrapper>();
                        selectedPayments.Add(x);
                        AddRequestsForConfirmPayment(selectedPayments, confirmPaymentRequests, groupRefNoCounter++);
                    });

                }
                else
                {


                    // Each key of AccBankGroupSwiftCode serves as a SWIFT prefix. The payments
                    // whose bank SWIFT code starts with a key form one group keyed by that prefix,
                    // so a payment matching no key gets no request.
                    var data = EnumsHelper.GetEnumDataSource<AccBankGroupSwiftCode>();
                    var swiftCodeKeyvalueList = data.Select(x => x.Key.ToString()).ToList();
                    List<IGrouping<string, AccountsPayablePayeeAndBankWrapper>> bankSwiftCodeGroup = new List<IGrouping<string, AccountsPayablePayeeAndBankWrapper>>();

                    foreach (var item in swiftCodeKeyvalueList)
                    {
                        var items = _selectedPayments.Where(x => x.BankSwiftCode.StartsWith(item));
                        if (items != null && items.Any())
                        {
                            // GroupBy with a constant key yields exactly one group, named after
                            // the prefix.
                            bankSwiftCodeGroup.AddRange(items.GroupBy(x => item));
                        }
                    }

                    bool _isGermanBank = false;
                    foreach (IGrouping<string, AccountsPayablePayeeAndBankWrapper> swiftCodeGroup in bankSwiftCodeGroup)
                    {
                        // Reset for each prefix group, so the per-account split applies only to
                        // groups whose prefix sets it below.
                        _isGermanBank = false;

                        if (swiftCodeGroup.Key.ToUpper() == "CITIGB" || swiftCodeGroup.Key.ToUpper() == "CITISG")
                        {
                            // Domestic when the first eight characters of the bank and supplier
                            // SWIFT codes match, ignoring case. Both codes must then be at least
                            // eight characters long, or Substring throws.
                            swiftCodeGroup.ToList().Where(x => !string.IsNullOrEmpty(x.SupplierBankSwiftCode) && x.BankSwiftCode.Substring(0, 8).ToUpper() == x.SupplierBankSwiftCode.Substring(0, 8).ToUpper()).ToList().ForEach(y => { y.IsDomesticGroup = true; });
                        }
                        else if (swiftCodeGroup.Key.ToUpper() == "DABADKKK")
                        {
                            // Domestic when the payment currency is EUR or DKK and the supplier
                            // bank's country code is DK.
                            swiftCodeGroup.ToList().Where(x => (x.PaymentCurrency.ToUpper() == "EUR" || x.PaymentCurrency.ToUpper() == "DKK") && !string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) && x.SupplierBankCountryCode.ToUpper() == "DK".ToUpper()).ToList().ForEach(y => { y.IsDomesticGroup = true; });
                        }
                        else if (swiftCodeGroup.Key.ToUpper() == "DNBANOKK")
                        {
                            // Domestic when the bank currency is NOK and either the supplier SWIFT
                            // code equals the bank's, ignoring case, or the supplier bank country
                            // is NO. The flag is only ever set to true in this class, never
                            // cleared.
                            swiftCodeGroup.ToList().Where(x => !string.IsNullOrWhiteSpace(x.BankCurrency) && x.BankCurrency.ToUpper() == "NOK" && (!(string.IsNullOrEmpty(x.SupplierBankSwiftCode) || (x.BankSwiftCode.ToUpper() != x.SupplierBankSwiftCode.ToUpper())) || (!string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) && x.SupplierBankCountryCode.ToUpper() == "NO".ToUpper()))).ToList().ForEach(y => { y.IsDomesticGroup = true; });
                        }
                        //German Banks
                        else if (swiftCodeGroup.Key.ToUpper() == "BEGODEHH" || swiftCodeGroup.Key.ToUpper() == "BRLADE22" || swiftCodeGroup.Key.ToUpper() == "HSHNDEHH" || swiftCodeGroup.Key.ToUpper() == "HYVEDEMM" || swiftCodeGroup.Key.ToUpper() == "WBWCDEHH" || swiftCodeGroup.Key.ToUpper() == "GENODEF1")
                        {
                            // Domestic only when both the payment and bank currencies are EUR. The
                            // flag then switches on the per-account split below.
                            swiftCodeGroup.ToList().Where(x => x.PaymentCurrency.ToUpper() == "EUR" && !string.IsNullOrWhiteSpace(x.BankCurrency) && x.BankCurrency.ToUpper() == "EUR").ToList().ForEach(y => { y.IsDomesticGroup = true; });
                            _isGermanBank = true;
                        }


                        // Domestic and cross-border payments of the same prefix always go into
                        // separate batches.
                        var payeesGroupBydomesticCrossBorder = swiftCodeGroup.GroupBy(x => x.IsDomesticGroup);
                        foreach (var domesticCrossBorderGroup in payeesGroupBydomesticCrossBorder)
                        {
                            // In a flagged group, the cross-border payments get one batch per
                            // BankAccountNo, while the domestic ones stay in a single batch. For
                            // example, three cross-border payments from two accounts make two
                            // batches.
                            if (_isGermanBank)
                            {
                                var payeesGroupByGermanCrossBorder = domesticCrossBorderGroup.Where(x => !x.IsDomesticGroup);
                                if (payeesGroupByGermanCrossBorder != null && payeesGroupByGermanCrossBorder.Any())
                                {
                                    var payeesGroupByAccNoForGermanCrossBorder = payeesGroupByGermanCrossBorder.GroupBy(x => x.BankAccountNo);
                                    foreach (var crossBorderGroup in payeesGroupByAccNoForGermanCrossBorder)
                                    {
                                        AddRequestsForConfirmPayment(crossBorderGroup.ToList(), confirmPaymentRequests, groupRefNoCounter++);
                                    }
                                }
                                else
                                {
                                    AddRequestsForConfirmPayment(domesticCrossBorderGroup.ToList(), confirmPaymentRequests, groupRefNoCounter++);
                                }
                            }
                            else
                            {
                                AddRequestsForConfirmPayment(domesticCrossBorderGroup.ToList(), confirmPaymentRequests, groupRefNoCounter++);
                            }
                        }
                    }
                }
                //Invoke Confirm payment service
                ReleaseCurrentCancelationToken();
                // A fresh token replaces the one used for loading.
                var token = CreateCurrentCancelationToken();
                List<EvraTo.Contracts.Custom.Accounts.ConfirmPaymentResponse> response = new List<EvraTo.Contracts.Custom.Accounts.ConfirmPaymentResponse>();
                try
                {
                    // One call carries every batch. If it is cancelled, response stays the empty
                    // list, so no success or failure alerts appear, but the remaining steps still
                    // run and the dialog closes.
                    response = await VMService.DataService.AccountsServiceCoreAPI.ConfirmPaymentWithDiscount(new ConfirmPaymentWithDiscountRequest { ConfirmPayment = confirmPaymentRequests }, token);
                }
                catch (OperationCanceledException O)
                {
                }
                List<EvraTo.Contracts.Custom.Accounts.ConfirmPaymentResponse> succesFulTaskResponses = new List<EvraTo.Contracts.Custom.Accounts.ConfirmPaymentResponse>();
                List<EvraTo.Contracts.Custom.Accounts.ConfirmPaymentResponse> failedTasks = new List<EvraTo.Contracts.Custom.Accounts.ConfirmPaymentResponse>();
                if (response != null && response.Any())
                {
                    // A response counts as successful when it carries a payrun number, and as
                    // failed when it does not.
                    succesFulTaskResponses = response.Where(st => !string.IsNullOrWhiteSpace(st.PayrunNumber)).ToList();

                    if (_payType == InvoicePaymentTypeEnum.ElectronicPayment)
                    {
                        ReleaseCurrentCancelationToken();
                        var paymentToken = CreateCurrentCancelationToken();
                        List<Contracts.Custom.Accounts.ElectronicPaymentRequest> xmlResquests = new List<Contracts.Custom.Accounts.ElectronicPaymentRequest>();
                        // Builds one XML request per distinct payrun, even when several responses
                        // share it, and marks the whole request as discounted invoices.
                        xmlResquests.AddRange(succesFulTaskResponses.GroupBy(x => x.PayrunNumber).Select(r => new Contracts.Custom.Accounts.ElectronicPaymentRequest { AccountingCompanyId = _accountingCompanyId, PayRunNumber = r.Key }).ToList());
                        GeneratePaymentXMLRequest generatePaymentXMLRequest = new GeneratePaymentXMLRequest();
                        generatePaymentXMLRequest.IsDiscountInvoice = true;
                        generatePaymentXMLRequest.ElectronicPaymentRequests = xmlResquests;
                        try
                        {
                            var xmlResponse = await VMService.DataService.AccountsServiceCoreAPI.GeneratePaymentXML(generatePaymentXMLRequest, paymentToken);
                        }
                        catch (OperationCanceledException O)
                        {
                        }
                    }

                    // Shows one information alert for each successful response, naming its payrun.
                    succesFulTaskResponses.ForEach(sr => VMService.DialogService.AlertOnUI(MessageType.InformationMessage, string.Format(Messages.InvoicesConfirmedForPaymentSuccessfully, sr.PayrunNumber)));
                    failedTasks = response.Where(st => string.IsNullOrWhiteSpace(st.PayrunNumber)).ToList();
                }
                if (failedTasks != null && failedTasks.Any())
                {
                    // Failures are reported in a single alert that gives their count.
                    VMService.DialogService.AlertOnUI(MessageType.ErrorMessage, string.Format(Messages.InvoicesConfirmedForPaymentFailed, failedTasks.Count));
                }

                //Trigger Printing of Selected Invoices if IsPrintInvoiceSelected is true
                List<Task> printTasks = new List<Task>();
                if (IsPrintInvoiceSelected)
                {
                    ReleaseCurrentCancelationToken();
                    var pToken = CreateCurrentCancelationToken();
                    //Get Report Request From Application         
                    EvraTo.Contracts.DtoClasses.ReportLight reportRequest = null;
                    try
                    {
                        // Fetches the report template once by file name. If it is missing or the
                        // call is cancelled, the user is told printing is not possible instead.
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(Common.Module.ViewModel.Data.Enumerations.ReportMaster.DCWIRemitRequestReport.GetKeyValue(), pToken);
                    }
                    catch (OperationCanceledException O)
                    {

                    }

                    if (reportRequest != null)
                    {
                        // Each PrintSelectedInvoices call creates its own token, so the current
                        // one is released before the loop.
                        ReleaseCurrentCancelationToken();
                        succesFulTaskResponses.ForEach(sr =>
                        {
                            #region Deep Copy Of Report Light
                            // Each payrun gets a separate request object, so parameter values set
                            // for one payrun cannot overwrite another's. The output is always PDF.
                            var currentReportRequest = new EvraTo.Contracts.DtoClasses.ReportLight();

                            currentReportRequest.Description = reportRequest.Description;
                            currentReportRequest.Filename = reportRequest.Filename;
                            currentReportRequest.Name = reportRequest.Name;
                            currentReportRequest.ReportFormat = ReportExportTypes.PdfExportType;
                            currentReportRequest.ReportGroupId = reportRequest.ReportGroupId;
                            currentReportRequest.RptId = reportRequest.RptId;
                            currentReportRequest.Spname = reportRequest.Spname;
                            currentReportRequest.ReportParameters = reportRequest.ReportParameters.Select(rp => new Contracts.DtoClasses.ReportLightTypes.ReportParameter() { }).ToList();
                            reportRequest.ReportParameters.ForEach(rr =>
                            {
                                // IndexOf finds the source parameter's slot, so the copy keeps the
                                // same order. ValueSetMode is rebuilt field by field rather than
                                // shared.
                                currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].ParameterName = rr.ParameterName;
                                currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].RrpId = rr.RrpId;
                                currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].Title = rr.Title;
                                currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].ValueSetMode = new EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameterTypes.ValueSetMode()
                                {
                                    Description = rr.ValueSetMode.Description,
                                    PvmId = rr.ValueSetMode.PvmId
                                };
                            });
                            #endregion
                            //Set parameter values initially and then loop to dial with other parameters
                            var currentAccountingCompanyId = _selectedPayments.First().AccountingCompanyId;

                            foreach (EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter parameter in currentReportRequest.ReportParameters)
                            {

                                // Parameters are matched by substring of their names and the first
                                // matching branch wins. A name matching none keeps no value.
                                if (parameter.ParameterName.Contains("@accountingCompanyId"))
                                {
                                    parameter.ValueToSet = new List<object>() { currentAccountingCompanyId };
                                }
                                else if (parameter.ParameterName.Contains("@voucherListCSV"))
                                {
                                    // The payrun's voucher numbers are joined by commas, so A1 and
                                    // A2 give "A1,A2". The outer Join over a one-item list returns
                                    // that same string.
                                    string combinedComma = string.Join(",", sr.VoucherNumbers.ToList());

                                    parameter.ValueToSet = new List<object>() { string.Join(",", new System.Collections.Generic.List<string>() { combinedComma }) };
                                }
                                else if (parameter.ParameterName.Contains("PayType"))
                                {
                                    parameter.ValueToSet = new List<object>() { _payType.GetDescription() };
                                }
                                else if (parameter.ParameterName.Contains("ShowDiscount"))
                                {
                                    parameter.ValueToSet = new List<object>() { true };
                                }
                                else if (parameter.ParameterName.Contains("@IsAccountingCompanyRateApplicable"))
                                {
                                    parameter.ValueToSet = new List<object>() { false };
                                }
                            }
                            // Starts the print request for this payrun now. All of them are
                            // awaited together after the loop.
                            printTasks.Add(PrintSelectedInvoices(_selectedPayments.First().AccountingCompanyId, sr, currentReportRequest));
                        });

                        //Wait for all print tasks to complete
                        await Task.WhenAll(printTasks);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.ErrorMessage, Messages.CanNotPrintMessage);
                    }
                }
                #region Messaging and events Trigger
                if (invalidAgentLedgerCutOffCount != 0)
                {
                    // Shows the allowed window from the earliest to the latest agents-ledger date
                    // and the number of rejected payments.
                    VMService.DialogService.AlertOnUI(MessageType.ErrorMessage, string.Format(Messages.PostActionAllowanceLimitMessage, leastAgentADVSelectableDate.ToString(Constants.ApplicationDateFormat), agentAdvAllowedDate.ToString(Constants.ApplicationDateFormat), invalidAgentLedgerCutOffCount, "Invoice(s)", "Agents Ledger CutOff"));
                }
                if (invalidPurchaseLedgerCutOffCount != 0)
                {
                    // Same message for the purchase ledger, with its own window and count.
                    VMService.DialogService.AlertOnUI(MessageType.ErrorMessage, string.Format(Messages.PostActionAllowanceLimitMessage, leastPOSelectableDate.ToString(Constants.ApplicationDateFormat), poAllowedDate.ToString(Constants.ApplicationDateFormat), invalidPurchaseLedgerCutOffCount, "Invoice(s)", "Purchase Ledger CutOff"));
                }

                if (invalidInvoiceDateCount != 0)
                {
                    // Reports payments rejected only because an invoice date was after the payment
                    // date.
                    VMService.DialogService.AlertOnUI(MessageType.ErrorMessage, string.Format(Messages.InvoicesConfrimedForDateValidationFailed, invalidInvoiceDateCount));
                }

                // Every print task has finished by here: either they were awaited above or none
                // were created.
                printTasks.ForEach(x =>
                {
                    x.Dispose();
                });

                // Sends the rejected invoice ids under this token to any registered listener. When
                // nothing was rejected the list is empty but is still sent.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<List<string>>(invalidInvoices, "ConfirmInvoicesWithDiscountRefresh");
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<InvoiceCommentFunctionality>(InvoiceCommentFunctionality.ConfirmPayment);
                #endregion
                // Dirty and busy are cleared before closing, because CanClose refuses while IsBusy
                // is set.
                ClearIsDirty();
                RemoveIsBusy();
                base.CloseAfterSave();
            }
        }

        /// <summary>
        /// Adds one request per payment to the shared list. Every request gets the same payment
        /// date, reference, discount account, e-mail settings and the given group number.
        /// </summary>
        private void AddRequestsForConfirmPayment(List<AccountsPayablePayeeAndBankWrapper> selectedPayments, List<EvraTo.Contracts.Custom.Accounts.ConfirmPaymentRequest> confirmPaymentRequests, int groupRefNo)
        {
            selectedPayments.ForEach(x =>
            {
                EvraTo.Contracts.Custom.Accounts.ConfirmPaymentRequest request = new EvraTo.Contracts.Custom.Accounts.ConfirmPaymentRequest();
                request.PaymentDate = new DateTime(PaymentDate.Value.Year, PaymentDate.Value.Month, PaymentDate.Value.Day);//Do not take time into consideration for payment date value
                request.PaymentReferenceNumber = string.IsNullOrWhiteSpace(PaymentReferenceText) ? null : PaymentReferenceText.Trim();
                request.InvoiceHeaderIds = x.Entity.ListOfInvoiceIds;
                request.ListOfVoucherDiscountAmt = x.Entity.ListOfVoucherDiscountAmt;
                // Every type other than a credit note is sent with the electronic payment key.
                request.PaymentType = _payType == InvoicePaymentTypeEnum.CreditNote ? InvoicePaymentTypeEnum.CreditNote.GetKeyValue() : InvoicePaymentTypeEnum.ElectronicPayment.GetKeyValue();
                // BankAmount and PaymentAmount must have values; reading Value on an empty
                // nullable throws.
                request.BankAmount = x.BankAmount.Value;
                request.DiscountedBankAmount = x.DiscountedBankAmount;
                request.PaymentAmount = x.PaymentAmount.Value;
                request.DiscountedPaymentAmount = x.DiscountedPaymentAmount;
                request.BankAccountNo = x.BankAccountNo;
                request.BankCurrency = x.BankCurrency;
                request.DiscountAccountNo = DiscountedAccountId;
                // The discount account currency is taken from the payment's bank currency, not
                // from the chosen account.
                request.DiscountAccountCurrency = x.BankCurrency;
                request.IsRemittanceAdviceEmailRequested = IsRemittanceAdviceSelected;
                request.ReportIdentifier = ReportMaster.DIRemittanceAdviceEmailReport.GetKeyValue();
                if (IsRemittanceAdviceSelected)
                {
                    // ToList hands each request its own copy of the CC addresses.
                    request.CcEmail = CCRecipientsList.ToList();
                }
                else
                {
                    request.CcEmail = null;
                }
                request.GroupRefNo = groupRefNo;
                confirmPaymentRequests.Add(request);
            });
        }
        /// <summary>
        /// Sends the prepared report request to the server queue. On success it alerts the user and
        /// broadcasts the new request id so the download handling can pick it up.
        /// </summary>
        private async Task PrintSelectedInvoices(string accountCompanyId, EvraTo.Contracts.Custom.Accounts.ConfirmPaymentResponse response, EvraTo.Contracts.DtoClasses.ReportLight reportRequest)
        {
            //Send this request to Server for execution and proper entries
            try
            {
                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException O)
            {
            }
            if (string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.ErrorMessage, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.InformationMessage, "Report print request has been queued for processing.");
                // Broadcast only when an id came back.
                SendRequestMessenger(_reportRequestId);
            }

        }
        private void SendRequestMessenger(string reportRequestId)
        {
            // Asks for the finished file to be opened and a message shown. It is sent as a Refresh
            // change tagged with this dialog's NavigationContext.ID.
            EvraTo.Framework.Common.Model.CustomQueueRequest request = new EvraTo.Framework.Common.Model.CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EvraTo.Framework.Common.Messaging.EntityChangedMessage<EvraTo.Framework.Common.Model.CustomQueueRequest>(request, EvraTo.Framework.Common.Messaging.ChangeTypes.Refresh, NavigationContext.ID));
        }
        private async Task<EvraTo.Contracts.Custom.Accounts.ConfirmPaymentResponse> ConfirmSupplierPayment(EvraTo.Contracts.Custom.Accounts.ConfirmPaymentRequest request, System.Threading.CancellationToken token)
        {
            EvraTo.Contracts.Custom.Accounts.ConfirmPaymentResponse response = null;
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.ConfirmManualPaymentWithDiscount(request, token);
            }
            catch (OperationCanceledException O)
            {
            }
            return response;
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Clean up.
        /// </summary>
        public override void Cleanup()
        {
            // The lookup is cleaned up before its reference is dropped. Nulling the command fields
            // makes their properties build new commands if they are read again.
            if (_discountedAccLookup != null)
            {
                _discountedAccLookup.Cleanup();
                _discountedAccLookup = null;
            }
            _emailRegex = null;
            _cCRecepientsList = null;
            _selectedPayments = null;
            _paymentDate = null;
            _managementYearStartDate = null;
            _agentsLedgerCutOffDate = null;
            _purchaseLedgerCutOffDate = null;
            _saveCommand = null;
            _onEmailAddressChangedCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Runs the dialog that confirms payment for accounts-payable invoices chosen elsewhere, then
 * closes. Refresh must run first: it unpacks the caller's dictionary into the selected payees, the
 * payee-and-bank wrapper map, the pay type, the company type and the bank and SEPA country lists,
 * and it sets the default payment date. Save goes through ConfirmPayment. That method reloads the
 * ledger cut-off dates and validates. For electronic payments it groups payees by bank SWIFT
 * prefix and marks each payee domestic or cross-border. Each group then gets a pay-run number from
 * GetPayRunNumber and is confirmed through GenerateConfirmPaymentService. The outcome is reported
 * through alerts, XML generation, optional invoice printing and Messenger broadcasts.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Text.RegularExpressions;
using SharedFunctions = EvraTo.Framework.AccountsPayable.Model.SharedFunctions;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class ConfirmPaymentDialogViewModel : BaseNavigationViewModel
    {
        #region private variables
        /// <summary>
        /// Stays false until IsAccountingCompanyRateApplicable finishes; only vessel-type companies
        /// can set it true, and the value is passed to every confirm request and to the print
        /// report.
        /// </summary>
        private bool? _isAccountingCompanyRateApplicable;
        private InvoicePaymentTypeEnum _payType;
        private DateTime? _purchaseLedgerCutOffDate;
        private DateTime? _agentsLedgerCutOffDate;
        private DateTime? _managementYearStartDate;
        private string _accountingCompanyId;
        /// <summary>
        /// Latest date the validation accepts for PaymentDate; Refresh sets it to tomorrow for
        /// electronic payments and to today plus the configured allowance otherwise.
        /// </summary>
        private DateTime _maximumPaymentSelectionDate;
        private List<AccountingCompanyBankDetail> _bankList;
        private List<SepaCountryResponse> _sepaList;
        /// <summary>
        /// Same list object the caller put in the parameter dictionary, so removals in
        /// GenerateConfirmPaymentService and the clear in Cleanup are seen by the caller too.
        /// </summary>
        private List<ConfirmPaymentViewModel> _selectedPayees;
        private DateTime? _paymentDate;
        /// <summary>
        /// These three counters are reset at the start of every GenerateConfirmPaymentService call,
        /// so the alerts at the end of ConfirmPayment show the counts from the last call only.
        /// </summary>
        private int _invalidAgentLedgerCutOffCount;
        private int _invalidPurchaseLedgerCutOffCount;
        private int _invalidSupplierDateCutOffCount;
        /// <summary>
        /// Maps each payee-and-bank wrapper to its payee view model; GenerateConfirmPaymentService
        /// searches it by shared invoice header ids to find the wrapper to report as not processed.
        /// </summary>
        private Dictionary<EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab.AccountsPayablePayeeAndBankWrapper, ConfirmPaymentViewModel> _apPayeeAndBankWrapperInvoices;
        private string _paymentReferenceText;
        private string _sharedSizeScope;
        private bool _isPrintInvoiceSelected;
        /// <summary>
        /// Read once from global settings in the constructor; when false, electronic payments dated
        /// on a Saturday or Sunday fail validation.
        /// </summary>
        private readonly bool _isWeekendAllowed;
        /// <summary>
        /// Days ahead of today a non-electronic payment date may be set; with a value of 5, the
        /// latest allowed date is today plus 5 days.
        /// </summary>
        private readonly int _allowedFutureManualPaymentDateInDays;
        private bool _isRemittanceAdviceSelected;
        private ObservableCollection<string> _cCRecepientsList;
        private VesselEntityType _coyType;
        private string _enterEmailAddress;
        private bool _isPayNoteNumberFieldVisible;
        private string _reportRequestId;
        /// <summary>
        /// Guards Save against a second run while one is still awaiting, which can happen because
        /// the command's async lambda returns before the work ends.
        /// </summary>
        private bool _isExcecuting;
        #endregion
        #region public properties
        public DateTime? PaymentDate
        {
            get
            {
                return _paymentDate;
            }
            // Changes made before IsDataLoaded is set do not mark the dialog dirty, so the default
            // date chosen in Refresh counts as unchanged.
            set
            {
                if (IsDataLoaded)
                {
                    AddIsDirty();
                }
                Set(() => PaymentDate, ref _paymentDate, value);
                // The field is cut to midnight after Set has raised the change, so every
                // validation and request comparison works on whole days even if a time was given.
                _paymentDate = _paymentDate?.Date;
            }
        }
        public string PaymentReferenceText
        {
            get
            {
                return _paymentReferenceText;
            }
            // Every assignment marks the dialog dirty, even one that leaves the text unchanged.
            set
            {
                Set(() => PaymentReferenceText, ref _paymentReferenceText, value);
                AddIsDirty();
            }
        }
        public string SharedSizeScope
        {
            get
            {
                return _sharedSizeScope;
            }
            set
            {
                Set(() => SharedSizeScope, ref _sharedSizeScope, value);
            }
        }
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
        /// Addresses added through OnEmailAddressChanged; they are sent as CC only when remittance
        /// advice is selected.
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
        public string EnterEmailAddress
        {
            get
            {
                return _enterEmailAddress;
            }
            set
            {
                Set(() => EnterEmailAddress, ref _enterEmailAddress, value);
            }
        }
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
        /// Anchored with \A and \Z and case-insensitive: a local part of allowed symbols with
        /// dot-separated segments, then one or more dotted domain labels that neither start nor end
        /// with a hyphen.
        /// </summary>
        private Regex _emailRegex = new Regex(@"\A[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\Z", RegexOptions.IgnoreCase);
        #endregion
        #region Commands
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _onEmailAddressChangedCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access and shared afterwards; the async lambda returns at the
                // first await, so the IsBusy check in CanSave and the _isExcecuting flag both stop
                // a second overlapping save.
                return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }

        }
        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged));
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Registers validation rules, sets the report defaults and reads two global settings into
        /// readonly fields; in the designer it fills sample values instead of waiting for Refresh.
        /// </summary>
        public ConfirmPaymentDialogViewModel() : base("Confirm Payment", "Confirm Payment", new ResourceIcon("AccountsPayableGeometry"))
        {
            if (IsInDesignMode)
            {
                // Writes the field directly and raises the change by hand, so the setter's dirty
                // tracking does not run for design-time data.
                _paymentDate = DateTime.Parse("2017-03-01");
                RaisePropertyChanged(() => PaymentDate);
                PaymentReferenceText = "Test invoice creation";
                EnterEmailAddress = "Team@company.example";
                CCRecipientsList = new ObservableCollection<string>();
                CCRecipientsList.Add(EnterEmailAddress);
                SharedSizeScope = "HasScope";
            }
            AddValidationRules();
            // Remittance advice starts selected, which makes the CC list part of each confirm
            // request unless the user clears it.
            IsRemittanceAdviceSelected = true;
            IsPrintInvoiceSelected = false;
            _isWeekendAllowed = VMService.ModuleService.GlobalSettings.IsWeekendAllowed;
            _allowedFutureManualPaymentDateInDays = VMService.ModuleService.GlobalSettings.AllowedFutureManualPaymentDateInDays;
        }
        #endregion
        #region public overrides
        /// <summary>
        /// Expects the keys ListOfSelectedInvoice, APPayeeAndBankWrapper, PaymentType and
        /// AccountingCompanyType; a missing one makes the dictionary indexer throw, while BankList
        /// and SepaList are optional and are only read when both are present.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            var items = parameter as Dictionary<string, object>;
            if (items != null)
            {
                _selectedPayees = (List<ConfirmPaymentViewModel>)items["ListOfSelectedInvoice"];
                _apPayeeAndBankWrapperInvoices = items["APPayeeAndBankWrapper"] as Dictionary<EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab.AccountsPayablePayeeAndBankWrapper, ConfirmPaymentViewModel>;
                _payType = (InvoicePaymentTypeEnum)items["PaymentType"];
                // The ledger cut-off dates, the management year start and the company id are all
                // taken from the first payee, so every selected payee is treated as belonging to
                // that one accounting company.
                if (_selectedPayees != null && _selectedPayees.Any())
                {
                    _purchaseLedgerCutOffDate = _selectedPayees.First().PurchaseLedgerCutOffDate;
                    _agentsLedgerCutOffDate = _selectedPayees.First().AgentsLedgerCutOffDate;
                    _managementYearStartDate = _selectedPayees.First().ManagementYearStartDate;
                    _accountingCompanyId = _selectedPayees.First().AccountingCompanyId;
                    // Electronic payments may be dated no later than tomorrow; other types may go
                    // up to the configured number of days ahead, for example today plus 10 when
                    // the setting is 10.
                    _maximumPaymentSelectionDate = _payType != InvoicePaymentTypeEnum.Electronic ? DateTime.Now.Date.AddDays(_allowedFutureManualPaymentDateInDays) : DateTime.Now.Date.AddDays(1);
                    // The default date sits inside the window just set: today for non-electronic
                    // payments and tomorrow for electronic ones.
                    PaymentDate = _payType != InvoicePaymentTypeEnum.Electronic ? DateTime.Now.Date : DateTime.Now.Date.AddDays(1);
                    // The CC list is only created when payees are present; with an empty selection
                    // it stays as it was.
                    CCRecipientsList = new ObservableCollection<string>();
                }
                _coyType = (VesselEntityType)items["AccountingCompanyType"];
                // The pay-note field and its shared size scope are shown only for manual payments;
                // other pay types clear the scope to null.
                IsPayNoteNumberFieldVisible = _payType == InvoicePaymentTypeEnum.Manual;
                SharedSizeScope = IsPayNoteNumberFieldVisible ? "HasScope" : null;
                if (items.ContainsKey("BankList") && items.ContainsKey("SepaList"))
                {
                    _bankList = (List<AccountingCompanyBankDetail>)items["BankList"];
                    _sepaList = (List<SepaCountryResponse>)items["SepaList"];
                }
                // Awaited before base.Refresh so the rate flag is settled before the base refresh
                // runs.
                await IsAccountingCompanyRateApplicable(GetCurrentCancellationToken());
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Re-queries CanExecute on the save and cancel commands so their enabled state follows
        /// IsBusy.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            _cancelCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Blocks closing while a save or the rate lookup holds the busy state.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Adds two property rules; each returns the first failing message or null, and Validate in
        /// ConfirmPayment and OnEmailAddressChanged runs them.
        /// </summary>
        private void AddValidationRules()
        {
            // Checks run in order and stop at the first failure: missing date, after the maximum,
            // before the management year start, then the two electronic-only checks for past dates
            // and weekends.
            AddPropertyValidation(() => PaymentDate, () =>
            {
                if (!PaymentDate.HasValue)
                {
                    return EvraTo.Framework.AccountsPayable.Model.Messages.PaymentDateMissingValidationMessage;
                }

                // Limit Confirmation Date to atmost x future dates for manual payments
                if (PaymentDate.Value > _maximumPaymentSelectionDate.Date)
                {
                    return EvraTo.Framework.AccountsPayable.Model.Messages.DateGreaterThanCurrentDateMessage;
                }

                // With a management year starting on day S, a payment dated S minus 1 fails here
                // and the message shows S in the application date format.
                if (_managementYearStartDate.HasValue && PaymentDate.Value.Date < _managementYearStartDate.Value.Date)
                {
                    return string.Format(EvraTo.Framework.AccountsPayable.Model.Messages.DateLessThanManagementAccountStartMessage,
                                         _managementYearStartDate.Value.ToString(Constants.ApplicationDateFormat));
                }

                // Only electronic payments reject past dates; with the allowance setting at 0, a
                // manual payment can be dated any day from the management year start up to today.
                if (PaymentDate.Value.Date < DateTime.Now.Date && _payType == InvoicePaymentTypeEnum.Electronic)
                {
                    return string.Format(EvraTo.Framework.AccountsPayable.Model.Messages.ConfirmationDateLessThanTodaysDate);
                }
                // For electronic payments with weekends disallowed, a Saturday or Sunday fails
                // even when it is within the allowed window, for example tomorrow.
                if ((PaymentDate.Value.DayOfWeek == DayOfWeek.Saturday || PaymentDate.Value.DayOfWeek == DayOfWeek.Sunday)
                    && _payType == InvoicePaymentTypeEnum.Electronic && !_isWeekendAllowed)
                {
                    return string.Format(EvraTo.Framework.AccountsPayable.Model.Messages.CanNotConfirmOnWeekend);
                }
                return null;
            });
            AddPropertyValidation(() => EnterEmailAddress, () =>
            {
                // An empty or whitespace address passes, so a blank entry never blocks saving;
                // only text that does not match the regex is reported.
                if(!string.IsNullOrWhiteSpace(EnterEmailAddress) && !_emailRegex.IsMatch(EnterEmailAddress))
                {
                    return "Entered email address is invalid.";
                }
                return null;
            });
           
        }
        private bool CanCancel()
        {
            return !IsBusy;
        }

        private void Cancel()
        {
            Close();
        }

        private bool CanSave()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Sets both guards before awaiting, and the finally block clears them even when
        /// ConfirmPayment throws.
        /// </summary>
        private async Task Save()
        {
            if (_isExcecuting)
            {
                return;
            }
            AddIsBusy();
            try
            {
                _isExcecuting = true;
                await ConfirmPayment();
            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();
            }
           
        }

        /// <summary>
        /// Swallows OperationCanceledException, so a cancelled step ends the flow quietly and the
        /// dialog stays open; if Validate fails, nothing is sent and the dialog also stays open.
        /// </summary>
        private async Task ConfirmPayment()
        {
            try
            {
                // Fresh cut-off dates replace those copied from the first payee in Refresh; when
                // the service returns null, the Refresh values stay in use.
                var newEntity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(_accountingCompanyId, GetCurrentCancellationToken());
                if (newEntity != null)
                {
                    _purchaseLedgerCutOffDate = newEntity.PurchaseLedgerCutOffDate;
                    _agentsLedgerCutOffDate = newEntity.AgentsLedgerCutoffDate;
                }
                // Used to raise the event on view to change the property on PL cutOff date selected payees.
                Messenger.Default.Send(_purchaseLedgerCutOffDate, "RefreshPurchaseLedgerCutOff");

                // Runs after the cut-off refresh, but the PaymentDate rule does not read the
                // ledger cut-offs; those dates are checked per payee in
                // GenerateConfirmPaymentService instead.
                if (Validate())
                {
                    // These dates are computed again inside GenerateConfirmPaymentService; the
                    // copies here are only used to fill the not-processed alerts at the end.
                    var poAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_purchaseLedgerCutOffDate, _managementYearStartDate,
                        VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays, VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays, _coyType);
                    var agentAdvAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_agentsLedgerCutOffDate, _managementYearStartDate,
                        VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays, VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays, _coyType);
                    // Earliest postable day is the day after the cut-off, for example cut-off day
                    // D gives D+1; without a cut-off it falls back to the management year start,
                    // then to today.
                    var leastPOSelectableDate = _purchaseLedgerCutOffDate.HasValue
                        ? _purchaseLedgerCutOffDate.Value.Date.AddDays(1)
                        : _managementYearStartDate.HasValue ? _managementYearStartDate.Value.Date : DateTime.Now.Date;
                    var leastAgentADVSelectableDate = _agentsLedgerCutOffDate.HasValue
                        ? _agentsLedgerCutOffDate.Value.Date.AddDays(1)
                        : _managementYearStartDate.HasValue ? _managementYearStartDate.Value.Date : DateTime.Now.Date;
                    // Collects every non-null confirm response in order; success and failure are
                    // told apart later only by whether ValidationErrors has entries.
                    var confirmPaymentTasks = new List<ConfirmPaymentResponse>();
                    var printTasks = new List<Task>();
                    // Wrappers whose invoices fell outside the allowed posting window;
                    // GenerateConfirmPaymentService fills this and it is broadcast at the end.
                    var notProcessed = new List<EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab.AccountsPayablePayeeAndBankWrapper>();
                        var token = GetCurrentCancellationToken();
                        if (_payType == InvoicePaymentTypeEnum.Electronic)
                        {
                            // The enum's keys are used as SWIFT code prefixes, and payees are
                            // bucketed by which prefixes their BankSwiftCode starts with.
                            var data = EnumsHelper.GetEnumDataSource<AccBankGroupSwiftCode>();
                            var swiftCodeKeyvalueList = data.Select(x => x.Key.ToString()).ToList();
                            var bankSwiftCodeGroup = new List<IGrouping<string, ConfirmPaymentViewModel>>();
                            foreach (var item in swiftCodeKeyvalueList)
                            {
                                // A payee whose BankSwiftCode starts with none of the prefixes
                                // falls into no bucket and is not confirmed in the electronic
                                // path; one matching two prefixes lands in both.
                                var items = _selectedPayees.Where(x => x.BankSwiftCode.StartsWith(item));

                                if (items != null && items.Any())
                                {
                                    // Grouping by the loop variable gives a single group whose key
                                    // is the prefix, which the switch below reads.
                                    bankSwiftCodeGroup.AddRange(items.GroupBy(x => item));
                                }
                            }
                            // Both flags are reset per group and decide which of the two grouping
                            // blocks after the switch runs for that group.
                            var _isGermanBank = false;
                            var _isCitiGBBank = false;
                            foreach (var swiftCodeGroup in bankSwiftCodeGroup)
                            {
                              #region bank Swift code domestic cross border

                                _isGermanBank = false;
                                _isCitiGBBank = false;
                                // Each case sets IsDomesticGroup only on the payees its test
                                // matches; the others keep whatever value they already had, which
                                // then decides their group below.
                                switch (swiftCodeGroup.Key.ToUpper())
                                {
                                    // Checked payee by payee: EUR-to-EUR payments use the SEPA
                                    // test, and all other payments compare the first eight
                                    // characters of the two SWIFT codes.
                                    case "CITIGB":
                                        foreach (var item in swiftCodeGroup)
                                        {
                                            var isCitiSepaCountry = false;
                                            // Both currencies must be present and equal to EUR in
                                            // any letter case; otherwise the SWIFT comparison in
                                            // the else branch applies.
                                            var isEuroTransaction = !string.IsNullOrWhiteSpace(item.InvoiceCurrency) &&
                                                                    !string.IsNullOrWhiteSpace(item.BankCurrency) &&
                                                                    item.InvoiceCurrency.ToUpper() == "EUR" &&
                                                                    item.BankCurrency.ToUpper() == "EUR";
                                            if (isEuroTransaction)
                                            {
                                                // Without both lists and a selection, the SEPA flag
                                                // stays false and the EUR payee is marked
                                                // cross-border.
                                                var isValidLists = _sepaList != null && _sepaList.Any() && _bankList != null &&
                                                               _bankList.Any() && _selectedPayees != null &&
                                                              _selectedPayees.Any();
                                                if (isValidLists && !string.IsNullOrWhiteSpace(item.SupplierBankCountryCode))
                                                {
                                                    var isSupplierSepa = _sepaList.Any(sepa => sepa.CntIso.Equals(item.SupplierBankCountryCode, StringComparison.OrdinalIgnoreCase));
                                                    // Company banks are matched to the payee by account
                                                    // number, ignoring case; the debtor side counts as
                                                    // SEPA if any matching bank's country is in the SEPA
                                                    // list.
                                                    var debtorBanks = _bankList.Where(bank => bank.ChartDetailAccountNo.Equals(item.AccountNumber, StringComparison.OrdinalIgnoreCase)).ToList();
                                                    var isDebtorSepa = debtorBanks.Any(bank => _sepaList.Any(sepa => sepa.CntIso.Equals(bank.CountryIsoA2, StringComparison.OrdinalIgnoreCase)));
                                                    isCitiSepaCountry = isSupplierSepa && isDebtorSepa;

                                                }
                                                // Both flags are set to the same value here, which
                                                // the CITI grouping further down reads to pick the
                                                // SEPA pay run.
                                                item.IsCitiDomesticGroup = isCitiSepaCountry;
                                                item.IsDomesticGroup = isCitiSepaCountry;

                                            }
                                            else
                                            {
                                                // Eight-character prefix match, for example two
                                                // codes that differ only after the eighth character
                                                // count as domestic; an empty supplier code makes
                                                // the payee cross-border.
                                                var checkSwiftCode = !string.IsNullOrEmpty(item.SupplierBankSwiftCode) &&
                                                                    item.BankSwiftCode.Substring(0, 8).ToUpper() ==
                                                                     item.SupplierBankSwiftCode.Substring(0, 8).ToUpper();
                                                item.IsDomesticGroup = checkSwiftCode;

                                            }
                                        }
                                        // Makes the loop below skip the generic grouping so this
                                        // group is handled only by the CITI block.
                                        _isCitiGBBank = true;
                                        break;
                                    // Domestic when the first eight characters of the company's
                                    // and the supplier's SWIFT codes match, ignoring case.
                                    case "CITISG":
                                        swiftCodeGroup.Where(x => !string.IsNullOrEmpty(x.SupplierBankSwiftCode) &&
                                                                  x.BankSwiftCode.Substring(0, 8).ToUpper() ==
                                                                  x.SupplierBankSwiftCode.Substring(0, 8).ToUpper()).

                                                                  ToList().ForEach(y => y.IsDomesticGroup = true);
                                        break;
                                    // Domestic when the invoice is in EUR or DKK and the supplier
                                    // bank country is DK; InvoiceCurrency is not null-checked in
                                    // this test.
                                    case "DABADKKK":
                                        swiftCodeGroup.Where(x => (x.InvoiceCurrency.ToUpper() == "EUR" || x.InvoiceCurrency.ToUpper() == "DKK")
                                        && !string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) && x.SupplierBankCountryCode.ToUpper()
                                        == "DK").ToList().ForEach(y => y.IsDomesticGroup = true);
                                        break;
                                    // Needs a NOK bank currency plus either an identical full
                                    // SWIFT code or a supplier bank country of NO.
                                    case "DNBANOKK":
                                        swiftCodeGroup.Where(x => !string.IsNullOrWhiteSpace(x.BankCurrency)
                                        && x.BankCurrency.ToUpper() == "NOK" &&
                                        ((!string.IsNullOrEmpty(x.SupplierBankSwiftCode) && x.BankSwiftCode.ToUpper() == x.SupplierBankSwiftCode.ToUpper()) ||
                                        (!string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) && x.SupplierBankCountryCode.ToUpper() == "NO"))).
                                        ToList().ForEach(y => y.IsDomesticGroup = true);
                                        break;
                                    // These six keys share one rule and all set _isGermanBank,
                                    // which splits cross-border payees by account further down.
                                    case "BEGODEHH":
                                    case "BRLADE22":
                                    case "HSHNDEHH":
                                    case "HYVEDEMM":
                                    case "WBWCDEHH":
                                    case "GENODEF1":
                                        // For non-vessel companies every EUR-to-EUR payee is
                                        // domestic with no SEPA check.
                                        if (_coyType != VesselEntityType.Vessel)
                                        {
                                            swiftCodeGroup.Where(x => x.InvoiceCurrency.ToUpper() == "EUR" &&
                                             !string.IsNullOrWhiteSpace(x.BankCurrency) && x.BankCurrency.ToUpper() == "EUR").ToList().
                                             ForEach(y => y.IsDomesticGroup = true);
                                            _isGermanBank = true;
                                            break;
                                        }
                                        // Vessel companies need the SEPA test; unlike the CITIGB
                                        // case it is worked out once for the whole selection, not
                                        // per payee.
                                        var isSepaCountry = false;
                                        if (_sepaList != null && _sepaList.Any() && _bankList != null &&
                                            _bankList.Any() && _selectedPayees != null &&
                                            _selectedPayees.Any())
                                        {
                                            // True if any company bank's country and any selected
                                            // payee's supplier bank country appear in the SEPA
                                            // list, compared in lower case.
                                            var supplierCnt = _bankList.Where(a => _sepaList.Any(b => a.CountryIsoA2.ToLower() == b.CntIso.ToLower()));
                                            var debtorCnt = _sepaList.Where(a => _selectedPayees.Any(b => b.SupplierBankCountryCode != null && a.CntIso.ToLower() == b.SupplierBankCountryCode.ToLower()));
                                            isSepaCountry = supplierCnt != null && supplierCnt.Any() && debtorCnt != null && debtorCnt.Any();
                                        }
                                        // EUR-to-EUR payees in this group all receive the same
                                        // shared SEPA result; other currencies keep their previous
                                        // flag.
                                        swiftCodeGroup.Where(x => x.InvoiceCurrency.ToUpper() == "EUR" &&
                                                                  !string.IsNullOrWhiteSpace(x.BankCurrency) && x.BankCurrency.ToUpper() == "EUR").ToList().
                                                                  ForEach(y => y.IsDomesticGroup = isSepaCountry);
                                        _isGermanBank = true;
                                        break;
                                    // Same eight-character SWIFT prefix test as the CITISG case.
                                    case "HSBCPHMM":
                                        swiftCodeGroup.Where(x => !string.IsNullOrEmpty(x.SupplierBankSwiftCode) &&
                                                                  x.BankSwiftCode.Substring(0, 8).ToUpper() ==
                                                                  x.SupplierBankSwiftCode.Substring(0, 8).ToUpper()).ToList().ForEach(y => y.IsDomesticGroup = true);
                                        break;
                                    // Domestic only when the SWIFT prefixes match and both
                                    // currencies are PHP.
                                    case "BOPIPHMM":
                                        swiftCodeGroup.Where(x => !string.IsNullOrEmpty(x.SupplierBankSwiftCode) &&
                                                                  x.BankSwiftCode.Substring(0, 8).ToUpper() ==
                                                                  x.SupplierBankSwiftCode.Substring(0, 8).ToUpper() &&
                                                                  !string.IsNullOrEmpty(x.BankCurrency) &&
                                                                  x.BankCurrency.ToUpper() == "PHP" &&
                                                                  !string.IsNullOrEmpty(x.InvoiceCurrency) &&
                                                                  x.InvoiceCurrency.ToUpper() == "PHP").ToList().ForEach(y => y.IsDomesticGroup = true);
                                        break;
                                    case "CCFRFRPP":

                                        // Uses the same selection-wide SEPA test as the vessel
                                        // branch above, but for every company type.
                                        var isFranceSepaCountry = false;
                                        if (_sepaList != null && _sepaList.Any() && _bankList != null &&
                                            _bankList.Any() && _selectedPayees != null &&
                                            _selectedPayees.Any())
                                        {
                                            var supplierCnt = _bankList.Where(a => _sepaList.Any(b => a.CountryIsoA2.ToLower() == b.CntIso.ToLower()));
                                            var debtorCnt = _sepaList.Where(a => _selectedPayees.Any(b => b.SupplierBankCountryCode != null && a.CntIso.ToLower() == b.SupplierBankCountryCode.ToLower()));
                                            isFranceSepaCountry = supplierCnt != null && supplierCnt.Any() && debtorCnt != null && debtorCnt.Any();
                                        }
                                        swiftCodeGroup.Where(x => !string.IsNullOrEmpty(x.BankCurrency) &&
                                                                  x.BankCurrency.ToUpper() == "EUR" &&
                                                                  !string.IsNullOrEmpty(x.InvoiceCurrency) &&
                                                                  x.InvoiceCurrency.ToUpper() == "EUR").ToList().ForEach(y => y.IsDomesticGroup = isFranceSepaCountry);
                                        break;
                                    // Domestic when both the invoice and the bank currency are
                                    // CAD.
                                    case "ROYCCAT2":
                                        swiftCodeGroup.Where(x => !string.IsNullOrWhiteSpace(x.InvoiceCurrency) &&
                                                                  x.InvoiceCurrency.ToUpper() == "CAD" && !string.IsNullOrWhiteSpace(x.BankCurrency) &&
                                                                                                                           x.BankCurrency.ToUpper() == "CAD").
                                                                                                    ToList().ForEach(y => y.IsDomesticGroup = true);
                                        break;
                                    // Domestic only when the SWIFT prefixes match, both currencies
                                    // are BRL and the supplier bank country is BR.
                                    case "CITIBRBR":
                                        swiftCodeGroup.Where(x => !string.IsNullOrEmpty(x.SupplierBankSwiftCode) &&
                                                                  x.BankSwiftCode.Substring(0, 8).ToUpper() ==
                                                                  x.SupplierBankSwiftCode.Substring(0, 8).ToUpper() &&
                                                                  !string.IsNullOrEmpty(x.BankCurrency) &&
                                                                  x.BankCurrency.ToUpper() == "BRL" && !string.IsNullOrEmpty(x.InvoiceCurrency) &&
                                                                            x.InvoiceCurrency.ToUpper() == "BRL" && !string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) &&
                                                                            x.SupplierBankCountryCode.ToUpper() == "BR").
                                                                  ToList().ForEach(y => y.IsDomesticGroup = true);
                                        break;
                                    // Other prefixes leave the flags untouched, and the payees are
                                    // grouped by their existing IsDomesticGroup values.
                                    default:
                                        break;

                                }
                                #endregion

                                // Splits the bucket into at most two groups, domestic and
                                // cross-border, and each normally gets its own pay run.
                                var payeesGroupBydomesticCrossBorder = swiftCodeGroup.GroupBy(x => x.IsDomesticGroup);
                                foreach (var domesticCrossBorderGroup in payeesGroupBydomesticCrossBorder)
                                {
                                    if (_isGermanBank)
                                    {
                                        // Inside a group that shares one IsDomesticGroup value,
                                        // this filter returns either all of the group or none of
                                        // it.
                                        var payeesGroupByGermanCrossBorder = domesticCrossBorderGroup.Where(x => !x.IsDomesticGroup);
                                        if (payeesGroupByGermanCrossBorder != null && payeesGroupByGermanCrossBorder.Any())
                                        {
                                            // Cross-border payees get one pay run per company
                                            // account; for example accounts A, A, B give two pay
                                            // runs, plus one more for the domestic group.
                                            var payeesGroupByAccNoForGermanCrossBorder = payeesGroupByGermanCrossBorder.GroupBy(x => x.AccountNumber);
                                            foreach (var crossBorderGroup in payeesGroupByAccNoForGermanCrossBorder)
                                            {
                                                // The pay-run number must be set on the payees
                                                // before GenerateConfirmPaymentService builds
                                                // requests from them.
                                                await GetPayRunNumber(crossBorderGroup.ToList());
                                                await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, crossBorderGroup.ToList(), token);
                                            }
                                        }
                                        else
                                        {
                                            await GetPayRunNumber(domesticCrossBorderGroup.ToList());
                                            await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, domesticCrossBorderGroup.ToList(), token);
                                        }
                                    }
                                    else if (!_isCitiGBBank)
                                    {
                                        // Buckets that are neither CITIGB nor flagged
                                        // _isGermanBank get one pay run for the domestic group and
                                        // one for the cross-border group.
                                        await GetPayRunNumber(domesticCrossBorderGroup.ToList());
                                        await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, domesticCrossBorderGroup.ToList(), token);
                                    }
                                }
                                #region CITI bank
                                // CITIGB payees fall into up to three groups: CITI-SEPA (both
                                // flags set), domestic only, and cross-border (both flags clear);
                                // each group gets its own pay run.
                                if (_isCitiGBBank)
                                {
                                    // group by isdommestic is true || false;
                                    var payeesGroupByCiti = swiftCodeGroup.GroupBy(x => new
                                    {
                                        isCitiSepa = x.IsDomesticGroup && x.IsCitiDomesticGroup,
                                        isSepa = x.IsDomesticGroup && !x.IsCitiDomesticGroup,
                                        isCross = !x.IsDomesticGroup && !x.IsCitiDomesticGroup
                                    });
                                    foreach (var item in payeesGroupByCiti)
                                    {
                                        // Every payee in a key group shares the same flags, so
                                        // exactly one of these filters holds the whole group; a
                                        // payee with only IsCitiDomesticGroup set matches none and
                                        // is not confirmed.
                                        var payeesGroupByCitiSepa = item.Where(x => x.IsDomesticGroup && x.IsCitiDomesticGroup);
                                        var payeesGroupByCitiNormal = item.Where(x => x.IsDomesticGroup && x.IsCitiDomesticGroup == false);
                                        var payeesGroupByCitiCross = item.Where(x => x.IsDomesticGroup == false && x.IsCitiDomesticGroup == false);
                                        if (payeesGroupByCitiSepa != null && payeesGroupByCitiSepa.Any())
                                        {
                                            await GetPayRunNumber(payeesGroupByCitiSepa.ToList());
                                            await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, payeesGroupByCitiSepa.ToList(), token);
                                        }
                                        else if (payeesGroupByCitiNormal != null && payeesGroupByCitiNormal.Any())
                                        {
                                            await GetPayRunNumber(payeesGroupByCitiNormal.ToList());
                                            await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, payeesGroupByCitiNormal.ToList(), token);
                                        }
                                        else if (payeesGroupByCitiCross != null && payeesGroupByCitiCross.Any())
                                        {
                                            await GetPayRunNumber(payeesGroupByCitiCross.ToList());
                                            await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, payeesGroupByCitiCross.ToList(), token);
                                        }
                                        #endregion
                                    }
                                }
                            }
                        }
                        else if (_payType == InvoicePaymentTypeEnum.Manual)
                        {
                            // Manual payments skip grouping and GetPayRunNumber, so each request
                            // carries the PayRunNumber the payee already holds, and
                            // _selectedPayees itself may be trimmed by the cut-off filter.
                            await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, _selectedPayees, token);
                        }
                        // A response with a null or empty ValidationErrors list counts as a
                        // success, and each success gets its own info alert with its pay-run
                        // number.
                        var succesFulTaskResponses = confirmPaymentTasks.Where(st => st != null && (st.ValidationErrors == null || !st.ValidationErrors.Any())).Select(st => st).ToList();
                        var isPayTypeIsElectronic = _payType == InvoicePaymentTypeEnum.Electronic;
                        succesFulTaskResponses.ForEach(sr => VMService.DialogService.AlertOnUI(MessageType.Info, string.Format(EvraTo.Framework.AccountsPayable.Model.Messages.InvoicesConfirmedForPaymentSuccessfully, sr.PayrunNumber)));
                        //GenerateXML
                        if (isPayTypeIsElectronic)
                        {
                            var responseList = new List<ElectronicPaymentRequest>();
                            // Built from every response, failed ones included, so XML is requested
                            // for each pay run returned.
                            responseList.AddRange(confirmPaymentTasks.Select(st => new ElectronicPaymentRequest
                            {
                                AccountingCompanyId = _accountingCompanyId,
                                PayRunNumber = st.PayrunNumber
                            }));
                            // Duplicate pay-run numbers collapse, so responses on runs X, X and Y
                            // cause two XML calls, one for X and one for Y.
                            var requestXMlList = responseList.GroupBy(x => x.PayRunNumber);
                            foreach (var requestXml in requestXMlList)
                            {
                                await GenerateXmlFiles(new List<ElectronicPaymentRequest> { new ElectronicPaymentRequest { AccountingCompanyId = _accountingCompanyId, PayRunNumber = requestXml.Key } });
                            }
                        }
                        // print selected invoice
                        if (IsPrintInvoiceSelected)
                        {
                            var token3 = GetCurrentCancellationToken();
                            ReportLight reportRequest = null;
                            try
                            {
                                // Loads the finalise-payment report template once; a cancelled
                                // load leaves it null and leads to the cannot-print alert.
                                var t = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.AccountsPayableFinalisePaymentInvoice.GetKeyValue(), token3);
                                reportRequest = t;
                            }
                            catch (OperationCanceledException) { }

                            if (reportRequest != null)
                            {
                                // One report request per successful response; all print tasks
                                // start here and are awaited together below.
                                succesFulTaskResponses.ForEach(sr =>
                                {
                                    // A fresh copy of the template per response, so parameter
                                    // values set for one response cannot leak into another.
                                    var currentReportRequest = new ReportLight
                                    {
                                        Description = reportRequest.Description,
                                        Filename = reportRequest.Filename,
                                        Name = reportRequest.Name,
                                        ReportFormat = ReportExportTypes.PDF,
                                        ReportGroupId = reportRequest.ReportGroupId,
                                        RptId = reportRequest.RptId,
                                        Spname = reportRequest.Spname,
                                        ReportParameters = reportRequest.ReportParameters.Select(rp => new Contracts.DtoClasses.ReportLightTypes.ReportParameter()).ToList()
                                    };
                                    // Copies each parameter into the slot with the same index;
                                    // IndexOf finds the first equal entry, so the order of the new
                                    // list follows the template.
                                    reportRequest.ReportParameters.ForEach(rr =>
                                    {
                                        currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].ParameterName = rr.ParameterName;
                                        currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].RrpId = rr.RrpId;
                                        currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].Title = rr.Title;
                                        currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].ValueSetMode =
                                        new Contracts.DtoClasses.ReportLightTypes.ReportParameterTypes.ValueSetMode
                                        {
                                            Description = rr.ValueSetMode.Description,
                                            PvmId = rr.ValueSetMode.PvmId
                                        };
                                    });

                                    var accCoyId = _selectedPayees.First().AccountingCompanyId;
                                    // Values are chosen by substring of the parameter name;
                                    // parameters matching none of the names are left without a
                                    // value.
                                    foreach (var parameter in currentReportRequest.ReportParameters)
                                    {
                                        if (parameter.ParameterName.Contains("@accountingCompanyId"))
                                        {
                                            parameter.ValueToSet = new List<object> { accCoyId };
                                        }
                                        else if (parameter.ParameterName.Contains("@voucherListCSV"))
                                        {
                                            // The voucher numbers of this response joined with
                                            // commas, for example vouchers 11 and 12 give "11,12";
                                            // the outer join over one element leaves it unchanged.
                                            parameter.ValueToSet = new List<object> { (string.Join(",", new[] { string.Join(",", sr.VoucherNumbers) })) };
                                        }
                                        else if (parameter.ParameterName.Contains("PayType"))
                                        {
                                            parameter.ValueToSet = new List<object> { _payType.GetDescription() };
                                        }
                                        else if (parameter.ParameterName.Contains("ShowDiscount"))
                                        {
                                            parameter.ValueToSet = new List<object> { false };
                                        }
                                        else if (parameter.ParameterName.Contains("@IsAccountingCompanyRateApplicable"))
                                        {
                                            // Null is sent as false.
                                            parameter.ValueToSet = new List<object> { _isAccountingCompanyRateApplicable.GetValueOrDefault() };
                                        }
                                    }
                                    // Every print request uses the company id of the first
                                    // selected payee.
                                    printTasks.Add(PrintSelectedInvoices(_selectedPayees.First().AccountingCompanyId, sr, currentReportRequest));
                                });
                                await Task.WhenAll(printTasks);
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, Messages.CanNotPrintMessage);
                            }
                        }
                        // Failed tasks.
                        var failedTasks = confirmPaymentTasks.Where(st => st != null && st.ValidationErrors != null && st.ValidationErrors.Any()).Select(st => st).ToList();
                        if (failedTasks != null && failedTasks.Any())
                        {
                            // Exception as the lock invoice exception need to show in one line.
                            if (failedTasks.Any(x => x.IsInvLock))
                            {
                                // When any failure is a locked-invoice failure, only those
                                // messages are shown, de-duplicated and one per line; failures of
                                // other kinds are not reported in this alert.
                                var errorMessage = string.Join(Environment.NewLine, failedTasks.Where(x => x.IsInvLock).SelectMany(x => x.ValidationErrors).Distinct());
                                VMService.DialogService.AlertOnUI(MessageType.Error, errorMessage);
                            }
                            else
                            {
                                // Without lock failures, a single alert gives the number of failed
                                // responses, for example 3.
                                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(Messages.InvoicesConfirmedForPaymentFailed, failedTasks.Count));
                            }
                        }

                        // Each of the three alerts below appears only when its counter from the
                        // last GenerateConfirmPaymentService call is non-zero.
                        if (notProcessed != null && notProcessed.Any())
                        {
                            if (_invalidAgentLedgerCutOffCount != 0)
                            {
                                // The message shows the allowed window, from the day after the
                                // agents ledger cut-off to the computed allowed date, and the
                                // number of invoices rejected.
                                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(EvraTo.Framework.AccountsPayable.Model.Messages.PostActionAllowanceLimitMessage, leastAgentADVSelectableDate.ToString(Constants.ApplicationDateFormat),
                                        agentAdvAllowedDate.ToString(Constants.ApplicationDateFormat), _invalidAgentLedgerCutOffCount, "Invoice(s)", "Agents Ledger CutOff"));
                            }
                            if (_invalidPurchaseLedgerCutOffCount != 0)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(EvraTo.Framework.AccountsPayable.Model.Messages.PostActionAllowanceLimitMessage, leastPOSelectableDate.ToString(Constants.ApplicationDateFormat),
                                        poAllowedDate.ToString(Constants.ApplicationDateFormat), _invalidPurchaseLedgerCutOffCount, "Invoice(s)", "Purchase Ledger CutOff"));
                            }
                            if (_invalidSupplierDateCutOffCount != 0)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(EvraTo.Framework.AccountsPayable.Model.Messages.InvoicesConfrimedForDateValidationFailed, _invalidSupplierDateCutOffCount));
                            }
                        }

                        // Failed responses are broadcast even when the list is empty, so listeners
                        // always get a message after a save.
                        Messenger.Default.Send(failedTasks);
                    Messenger.Default.Send(InvoiceCommentFunctionality.FinalisePayment);
                    // The print tasks have already completed via WhenAll when they were started;
                    // the list is empty when printing was not selected.
                    printTasks.ForEach(x => x.Dispose());
                    // refreshing the protions of invoices allocation which are not processed
                    Messenger.Default.Send(notProcessed);
                    // Releases the busy state before closing; Save's finally block then calls
                    // RemoveIsBusy again.
                    RemoveIsBusy();
                    CloseAfterSave();
                }

            }
            catch (OperationCanceledException){ }
        }
        /// <summary>
        /// Drops payees whose payment date falls outside their ledger's posting window, or before
        /// their own DateToValidate, then sends one confirm request per remaining payee, one at a
        /// time. It records each dropped payee's wrapper in notProcessed and adds each non-null
        /// response to confirmPaymentTasks.
        /// </summary>
        private async Task GenerateConfirmPaymentService(List<ConfirmPaymentResponse> confirmPaymentTasks, List<EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab.AccountsPayablePayeeAndBankWrapper> notProcessed, List<ConfirmPaymentViewModel> selectedPayees, CancellationToken token)
        {
            var poAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_purchaseLedgerCutOffDate, _managementYearStartDate,
                VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays, VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays, _coyType);
            var agentAdvAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_agentsLedgerCutOffDate, _managementYearStartDate,
                VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays, VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays, _coyType);
            // Example: a purchase ledger cut-off on day D gives D+1 here, so a payment dated D is
            // rejected for non-agent payees.
            var leastPOSelectableDate = _purchaseLedgerCutOffDate.HasValue
                   ? _purchaseLedgerCutOffDate.Value.Date.AddDays(1)
                   : _managementYearStartDate.HasValue ? _managementYearStartDate.Value.Date : DateTime.Now.Date;
            var leastAgentADVSelectableDate = _agentsLedgerCutOffDate.HasValue
                ? _agentsLedgerCutOffDate.Value.Date.AddDays(1)
                : _managementYearStartDate.HasValue ? _managementYearStartDate.Value.Date : DateTime.Now.Date;
            // Entries are gathered first and removed after the loop, because removing from
            // selectedPayees while the foreach walks it would throw.
            var removeData = new List<ConfirmPaymentViewModel>();
            _invalidAgentLedgerCutOffCount = 0;
            _invalidPurchaseLedgerCutOffCount = 0;
            _invalidSupplierDateCutOffCount = 0;
            foreach (var item in selectedPayees)
            {
                // Agents are checked against the agents ledger window, all other supplier types
                // against the purchase ledger window.
                if (item.SupplierType == CompanyTypeEnum.Agent.GetKeyValue())
                {
                    // Outside the window means before the first postable day or after the computed
                    // allowed date; both ends are compared as whole days.
                    if (leastAgentADVSelectableDate.Date > PaymentDate.Value.Date || PaymentDate.Value.Date > agentAdvAllowedDate.Date)
                    {
                        /* remove items with invoice header id and add to popup to show up data later in popup.
                        also add those item to invalid and no process selection count.*/
                        if (_apPayeeAndBankWrapperInvoices.
                            Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).
                            Any())
                        {
                            // The first wrapper sharing any invoice header id with the payee is
                            // reported; when no wrapper shares an id, the payee is neither dropped
                            // nor counted.
                            notProcessed.Add(_apPayeeAndBankWrapperInvoices.
                            Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Key);
                            removeData.Add(_apPayeeAndBankWrapperInvoices.
                            Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Value);
                            _invalidAgentLedgerCutOffCount++;
                        }
                    }
                    else if (item.DateToValidate.Date > PaymentDate.Value.Date)
                    {
                        if (_apPayeeAndBankWrapperInvoices.
                            Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).
                            Any())
                        {
                            notProcessed.Add(_apPayeeAndBankWrapperInvoices.
                            Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Key);
                            removeData.Add(_apPayeeAndBankWrapperInvoices.
                            Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Value);
                            _invalidSupplierDateCutOffCount++;
                        }
                    }
                }
                else
                {
                    // Same test as the agents branch, using the purchase ledger window.
                    if (leastPOSelectableDate.Date > PaymentDate.Value.Date || PaymentDate.Value.Date > poAllowedDate.Date)
                    {
                        if (_apPayeeAndBankWrapperInvoices.
                            Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).
                            Any())
                        {
                            notProcessed.Add(_apPayeeAndBankWrapperInvoices.
                            Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Key);
                            removeData.Add(_apPayeeAndBankWrapperInvoices.
                            Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Value);
                            _invalidPurchaseLedgerCutOffCount++;
                        }
                    }
                    else if (item.DateToValidate.Date > PaymentDate.Value.Date)
                    {
                        if (_apPayeeAndBankWrapperInvoices.
                            Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).
                            Any())
                        {
                            notProcessed.Add(_apPayeeAndBankWrapperInvoices.
                            Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Key);
                            removeData.Add(_apPayeeAndBankWrapperInvoices.
                            Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Value);
                            _invalidSupplierDateCutOffCount++;
                        }
                    }
                }
            }
            // filtering invoices which are not payable at selected payment date further.
            removeData.ForEach(x =>
            {
                // Removes the first payee whose InvoiceHeaderIds Equals the removed entry's; the
                // passed list is changed in place, which in the manual path is _selectedPayees.
                var dataToRemove = selectedPayees.Where(y => y.InvoiceHeaderIds.Equals(x.InvoiceHeaderIds)).FirstOrDefault();
                if (dataToRemove != null)
                {
                    selectedPayees.Remove(dataToRemove);
                }
            });
            // If every payee was dropped, no request is sent and nothing is added to
            // confirmPaymentTasks.
            if (selectedPayees.Any())
            {
                foreach (var item in selectedPayees)
                {
                    var request = new ConfirmPaymentRequest();
                    if (PaymentDate.HasValue)
                    {
                        // Rebuilt from year, month and day, so the request carries midnight with
                        // no time part.
                        request.PaymentDate = new DateTime(PaymentDate.Value.Year, PaymentDate.Value.Month, PaymentDate.Value.Day); ;
                    }

                    request.IsRemittanceAdviceEmailRequested = IsRemittanceAdviceSelected;
                    // A blank reference is sent as null; otherwise leading and trailing spaces are
                    // trimmed.
                    request.PaymentReferenceNumber = string.IsNullOrWhiteSpace(PaymentReferenceText) ? null : PaymentReferenceText.Trim();
                    request.InvoiceHeaderIds = item.InvoiceHeaderIds;
                    request.PayRunNumber = item.PayRunNumber;
                    // Any non-manual pay type is sent as electronic.
                    request.PaymentType = _payType == InvoicePaymentTypeEnum.Manual ? InvoicePaymentTypeEnum.Manual.GetKeyValue() : InvoicePaymentTypeEnum.Electronic.GetKeyValue();
                    request.ReportIdentifier = ReportMaster.AccountsPayableFinalisePaymentReadyToPay.GetKeyValue();
                    request.IsAccountingCompanyRateApplicable = _isAccountingCompanyRateApplicable.GetValueOrDefault();
                    // CC addresses are sent only with remittance advice; otherwise CcEmail is
                    // null.
                    if (IsRemittanceAdviceSelected)
                    {
                        request.CcEmail = CCRecipientsList.ToList();
                    }
                    else
                    {
                        request.CcEmail = null;
                    }
                    // Awaited one by one, so requests go out in list order and a cancellation
                    // stops the rest.
                    var taskResult = await ConfirmSupplierPayment(request, token);
                    if (taskResult != null)
                    {
                        confirmPaymentTasks.Add(taskResult);
                    }
                };
            }
        }

        /// <summary>
        /// Asks the service for one pay-run number and stamps it on every payee in the list, so the
        /// whole list is confirmed under one run.
        /// </summary>
        private async Task GetPayRunNumber(List<ConfirmPaymentViewModel> invoiceConfirmationList)
        {
            string payRunNumber = null;
            var stringList = new List<string>();

            var req = new GenerateAccountsPayablePayRunNumberRequest()
            {
                PayType = _payType,
                PayMethod = _payType == InvoicePaymentTypeEnum.Electronic ? AccountsPaymentMethod.Electronic : AccountsPaymentMethod.Manual
            };

            // An empty or null list makes no service call and leaves the payees unchanged.
            if (invoiceConfirmationList != null && invoiceConfirmationList.Any())
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GenerateAccountsPayablePayRunNumber(req, GetCurrentCancellationToken());
                payRunNumber = result;
                // An empty result leaves each payee with the PayRunNumber it had before.
                if (!string.IsNullOrEmpty(payRunNumber))
                {
                    invoiceConfirmationList.ToList().ForEach(x => x.PayRunNumber = payRunNumber);
                }
            }
        }


        // once we got the payrun number from PayrunNumber then we needs to change the payrun number to confirm invoice

        private async Task<ConfirmPaymentResponse> ConfirmSupplierPayment(ConfirmPaymentRequest request, CancellationToken token)
        {
            // The same service call is used for manual and electronic payments; the pay type
            // travels in the request.
            var result = await VMService.DataService.AccountsServiceCoreAPI.ConfirmManualPayment(request, token);
            return result;
        }

        /// <summary>
        /// Sends one XML generation request for the given pay runs, always marked as non-discount;
        /// null or empty input sends nothing.
        /// </summary>
        private async Task GenerateXmlFiles(List<ElectronicPaymentRequest> request)
        {
            if (request != null && request.Any())
            {
                bool resultXml = false;
                var generatePaymentXMLRequest = new GeneratePaymentXMLRequest()
                {
                    IsDiscountInvoice = false,
                    ElectronicPaymentRequests = request
                };
                resultXml = await VMService.DataService.AccountsServiceCoreAPI.GeneratePaymentXML(generatePaymentXMLRequest, GetCurrentCancellationToken());
            }
        }
        /// <summary>
        /// Queues one report request, tells the user whether it was queued, and on success hands
        /// the request id to SendRequestMessenger.
        /// </summary>
        private async Task PrintSelectedInvoices(string accountCompanyId, ConfirmPaymentResponse response, ReportLight reportRequest)
        {
            _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, CreateCurrentCancelationToken());

            // A blank request id shows an error and skips the broadcast, so nothing is downloaded
            // for that response.
            if (string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                return;
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
            }
            SendRequestMessenger(_reportRequestId);
        }

        /// <summary>
        /// Runs on the email command: validates, then moves a valid address into the CC list and
        /// clears the entry box.
        /// </summary>
        private void OnEmailAddressChanged()
        {
            // Runs every rule, the payment date included, so the email error shows or clears as
            // the user types.
            this.Validate(); 
            // The rule checks the raw text while this check uses the trimmed text, so an address
            // with only trailing spaces is still added in its trimmed form.
            if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && _emailRegex.IsMatch(EnterEmailAddress.Trim()))
            {
                // No duplicate check, so the same address can be added more than once.
                CCRecipientsList.Add(EnterEmailAddress.Trim());
                EnterEmailAddress = null;            
            }
        }

        /// <summary>
        /// Broadcasts the report request as an added entity tagged with this dialog's navigation
        /// id, asking the listener to open the downloaded file and show the success message.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var customQueueRequestFrom = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequestFrom, ChangeTypes.Add, NavigationContext.ID));
        }

        #region [Check for Accounting company Rate Applicable]
        /// <summary>
        /// Always resets the flag first; only vessel-type companies query the service, so for any
        /// other type the flag stays false.
        /// </summary>
        private async Task IsAccountingCompanyRateApplicable(CancellationToken token)
        {
            _isAccountingCompanyRateApplicable = false;
            List<AccCompanyApplicableRateRes> isApplicableRateResonse = null;
            if (_coyType != VesselEntityType.Vessel)
                return;

            // Holds the busy state during the call, which disables Save and Cancel and blocks
            // closing.
            AddIsBusy();
            try
            {
                // A cancelled call leaves the response null and the flag false.
                isApplicableRateResonse = await VMService.DataService.AccountsServiceCoreAPI.IsAccountingCompanyRateApplicable(new List<string> { _accountingCompanyId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Only an entry whose CoyId equals this company's id is used; the first such entry
            // wins.
            if (isApplicableRateResonse != null && isApplicableRateResonse.Any() &&
                isApplicableRateResonse.Any(x => x.CoyId == _accountingCompanyId))
            {
                _isAccountingCompanyRateApplicable = isApplicableRateResonse.FirstOrDefault(x => x.CoyId == _accountingCompanyId).IsAccCompanyRateApplicable;
            }
        }

        #endregion
        #endregion

        #region Cleanup

        /// <summary>
        /// Drops the commands and collection references so the dialog holds no data after it
        /// closes.
        /// </summary>
        public override void Cleanup()
        {
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }
            if (_selectedPayees != null)
            {
                // Clears the caller's list too, since the field points to the same object passed
                // in through Refresh.
                _selectedPayees.Clear(); ;
                _selectedPayees = null;
            }
            if (_cCRecepientsList != null)
            {
                _cCRecepientsList = null;
            }
            if (_apPayeeAndBankWrapperInvoices != null)
            {
                _apPayeeAndBankWrapperInvoices = null;
            }
            _onEmailAddressChangedCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

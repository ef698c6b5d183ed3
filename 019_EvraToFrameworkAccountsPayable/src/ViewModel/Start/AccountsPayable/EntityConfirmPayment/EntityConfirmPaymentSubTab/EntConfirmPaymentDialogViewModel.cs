/*
 * Backs the confirm-payment dialog. Refresh receives the selected payees, the map from
 * payee-and-bank wrappers to payees, and the payment type. It wires each wrapper to PaymentDate
 * changes and sets defaults. SaveCommand runs Save, which blocks overlapping runs and calls
 * ConfirmPayment. That method refetches the purchase ledger cut-off, validates, and drops payees
 * whose dates fall outside the allowed window. For electronic payments it splits the remaining
 * payees by bank swift-code prefix and by domestic or cross-border status, then requests one pay
 * run number per group and one confirm call per payee. Finally it reports results, generates
 * payment XML per pay run, optionally queues print reports, broadcasts outcomes through Messenger
 * and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using Constants = EvraTo.Framework.Resource.Helpers.Constants;
using SharedFunctions = EvraTo.Framework.AccountsPayable.Model.SharedFunctions;
using ReportLightTypes = EvraTo.Contracts.DtoClasses.ReportLightTypes;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.EntityConfirmPayment.EntityConfirmPaymentSubTab
{
    /// <summary>
    /// Dialog view model whose state lives in fields filled by Refresh and read by ConfirmPayment,
    /// so Refresh must have run with a usable argument before SaveCommand is executed.
    /// </summary>
    public class EntConfirmPaymentDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Multicast callback that Refresh rebuilds from each payee wrapper's UpdatePaymentDate.
        /// The PaymentDate setter invokes it with the new non-null date so every wrapper follows
        /// the dialog's date, and OnDialogClosed detaches the same handlers.
        /// </summary>
        public Action<DateTime> UpdatedPaymentDate;

        /// <summary>
        /// Set from the "PaymentType" argument in Refresh. It decides the maximum allowed date,
        /// which validation checks apply, the pay run method, and whether ConfirmPayment takes the
        /// electronic grouping path or sends every remaining payee at once as manual.
        /// </summary>
        InvoicePaymentTypeEnum _payType;

        /// <summary>
        /// First seeded from the first selected payee, then replaced in ConfirmPayment by a fresh
        /// fetch when the service returns an entity. Null means no cut-off, and the earliest
        /// allowed payment date then becomes today.
        /// </summary>
        private DateTime? _purchaseLedgerCutOffDate;

        private string _accountingCompanyId;

        /// <summary>
        /// Upper bound for PaymentDate, checked by the validation rule. For manual payments it is
        /// today plus AllowedFutureManualPaymentDateInDays, so with 5 days and today a Monday the
        /// latest date is Saturday. For any other type it is always tomorrow.
        /// </summary>
        private DateTime _maximumPaymentSelectionDate;

        private DateTime? _paymentDate;
        public DateTime? PaymentDate {
            get { return _paymentDate; }
            set {
                // Assignments made while IsDataLoaded is false don't mark the dialog dirty. Once
                // loaded, dirtiness is added even when the new value equals the old one, because
                // this runs before Set compares them.
                if (IsDataLoaded)
                {
                    AddIsDirty();
                }
                // Set returns true only when the value actually changed, so wrappers are notified
                // once per real change. A cleared (null) date is stored and then fails validation,
                // but it is not forwarded to the wrappers.
                if (Set(() => PaymentDate, ref _paymentDate, value))
                {
                    if (UpdatedPaymentDate != null && _paymentDate.HasValue)
                    {
                        UpdatedPaymentDate(_paymentDate.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Number of payee wrappers rejected because PaymentDate fell outside the cut-off window.
        /// It is reset on every validated confirm and chooses the closing error message.
        /// </summary>
        private int _invalidPurchaseLedgerCutOffCount = 0;

        /// <summary>
        /// Number of payee wrappers rejected because their payee's DateToValidate is later than
        /// PaymentDate. ConfirmPayment fills the two counters from exclusive branches, so at most
        /// one of them is non-zero per run.
        /// </summary>
        private int _invalidSupplierDateCutOffCount = 0;

        /// <summary>
        /// Payees to confirm, taken by reference from the dialog argument. ConfirmPayment removes
        /// rejected entries from this same list and writes PayRunNumber, IsDomesticGroup,
        /// IsCitiDomesticGroup and TotalAmount onto its items during grouping.
        /// </summary>
        private List<ConfirmPaymentViewModel> _selectedPayees;

        /// <summary>
        /// Maps each payee-and-bank wrapper to its payee. One payee can be the value of several
        /// keys, which is why the HSBCINBB totals and the PaymentDesc lookup search the map by
        /// value.
        /// </summary>
        private Dictionary<AccountsPayablePayeeAndBankWrapper, ConfirmPaymentViewModel> _apPayeeAndBankWrapperInvoices;

        private string _paymentReferenceText;

        public string PaymentReferenceText
        {
            get { return _paymentReferenceText; }
            set
            {
                this.Set(() => PaymentReferenceText, ref _paymentReferenceText, value);
                // Marks the dialog dirty on every assignment, whether or not Set found a change.
                AddIsDirty();
            }
        }

        /// <summary>
        /// Set in Refresh to "HasScope" for manual payments and to null otherwise, alongside
        /// IsPayNoteNumberFieldVisible.
        /// </summary>
        private string _sharedSizeScope;

        public string SharedSizeScope
        {
            get { return _sharedSizeScope; }
            set { Set(() => SharedSizeScope, ref _sharedSizeScope, value); }
        }

        private bool _isPrintInvoiceSelected;

        /// <summary>
        /// When true, ConfirmPayment queues one payment advice report per successful confirmation.
        /// The constructor defaults it to false.
        /// </summary>
        public bool IsPrintInvoiceSelected
        {
            get { return _isPrintInvoiceSelected; }
            set { Set(() => IsPrintInvoiceSelected, ref _isPrintInvoiceSelected, value); }
        }

        /// <summary>
        /// Read once in the constructor from global settings. When false, electronic payment dates
        /// on a Saturday or Sunday fail validation.
        /// </summary>
        private readonly bool _isWeekendAllowed;

        /// <summary>
        /// Number of days past today that a manual payment date may reach. It is read once in the
        /// constructor, so later changes to the setting don't reach an open dialog.
        /// </summary>
        private readonly int _allowedFutureManualPaymentDateInDays;

        private bool _isRemittanceAdviceSelected;

        /// <summary>
        /// Defaults to true. It is copied into every confirm request and decides whether
        /// CCRecipientsList is sent as CcEmail or null is sent instead.
        /// </summary>
        public bool IsRemittanceAdviceSelected
        {
            get { return _isRemittanceAdviceSelected; }
            set { Set(() => IsRemittanceAdviceSelected, ref _isRemittanceAdviceSelected, value); }
        }

        private System.Collections.ObjectModel.ObservableCollection<string> _cCRecepientsList;

        /// <summary>
        /// Addresses added through OnEmailAddressChanged. Refresh replaces it with a new empty
        /// collection when payees are present, and each confirm request takes its own copy.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> CCRecipientsList
        {
            get { return _cCRecepientsList; }
            set { Set(() => CCRecipientsList, ref _cCRecepientsList, value); }
        }

        private string _enterEmailAddress;

        /// <summary>
        /// Text being typed. It is validated against _emailRegex when non-blank and cleared once
        /// OnEmailAddressChanged has moved it into CCRecipientsList.
        /// </summary>
        public string EnterEmailAddress
        {
            get { return _enterEmailAddress; }
            set { Set(() => EnterEmailAddress, ref _enterEmailAddress, value); }
        }

        private bool _isPayNoteNumberFieldVisible;

        /// <summary>
        /// True only for manual payments; set in Refresh.
        /// </summary>
        public bool IsPayNoteNumberFieldVisible
        {
            get { return _isPayNoteNumberFieldVisible; }
            set { Set(() => IsPayNoteNumberFieldVisible, ref _isPayNoteNumberFieldVisible, value); }
        }

        /// <summary>
        /// Holds the id returned by the latest report request. Each PrintSelectedInvoices call
        /// overwrites it and passes it straight on to SendRequestMessenger.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// _bankList and _sepaList come from the "BankList" and "SepaList" arguments and are set
        /// only when both keys exist. The SEPA checks for CITIGB, CCFRFRPP, CITIDE and CITIGR treat
        /// a null or empty list as not SEPA.
        /// </summary>
        private List<AccountingCompanyBankDetail> _bankList;

        private List<SepaCountryResponse> _sepaList;

        private bool _isManualPayment;
        /// <summary>
        /// Refresh sets this true for Manual and false for Electronic. Any other payment type
        /// leaves the previous value.
        /// </summary>
        public bool IsManualPayment
        {
            get { return _isManualPayment; }
            set { Set(() => IsManualPayment, ref _isManualPayment, value); }
        }

        private SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper> _payableList;
        /// <summary>
        /// Built in Refresh from the wrapper map's keys. Its items are subscribed to date and
        /// description changes, are marked clean after a save and are cleaned up when the dialog
        /// closes.
        /// </summary>
        public SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper> PayableList
        {
            get { return _payableList; }
            set { Set(() => PayableList, ref _payableList, value); }
        }

        /// <summary>
        /// Re-entry guard for Save. A second execution of the command while a confirm is in flight
        /// returns immediately.
        /// </summary>
        private bool _isExcecuting = false;

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // The command has no can-execute predicate, so it stays enabled. The async lambda
                // makes it fire-and-forget, and Save's own guard absorbs repeated clicks.
                return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save()));
            }
        }

        private RelayCommand _onEmailAddressChangedCommand;

        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                // Bound to the email entry. It runs OnEmailAddressChanged, which moves a valid
                // address into CCRecipientsList.
                return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged));
            }
        }

        /// <summary>
        /// The pattern is anchored at the start with \A and at the end with \Z, and case is ignored.
        /// </summary>
        Regex _emailRegex = new Regex(@"\A[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\Z", RegexOptions.IgnoreCase);

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public EntConfirmPaymentDialogViewModel() : base("Confirm Payment", "Confirm Payment", null)
        {
            // Add rules
            AddValidationRules();
            // Defaults: remittance advice on, printing off. The two global settings below are
            // captured into readonly fields for the dialog's lifetime.
            IsRemittanceAdviceSelected = true;
            IsPrintInvoiceSelected = false;
            _isWeekendAllowed = VMService.ModuleService.GlobalSettings.IsWeekendAllowed;
            _allowedFutureManualPaymentDateInDays = VMService.ModuleService.GlobalSettings.AllowedFutureManualPaymentDateInDays;
            // Paired with OnDialogClosed, which detaches the wrapper handlers that Refresh
            // attaches.
            Closed += OnDialogClosed;
        }

        #endregion Constructor

        #region Refresh

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(Object parameter)
        {
            // The parameter is expected to be a Dictionary<string, object>. Null or any other type
            // skips all setup below, and only base.Refresh runs.
            Dictionary<string, object> dialogViewArgument = parameter as Dictionary<string, object>;
            if (dialogViewArgument != null)
            {
                // "ListOfSelectedInvoice", "APPayeeAndBankWrapper" and "PaymentType" are read
                // through the indexer, so each key must be present. The first two become null
                // through as if they hold another type, while the payment type is unboxed by a
                // cast and throws on a mismatch.
                var selectedPayments = dialogViewArgument["ListOfSelectedInvoice"] as List<ConfirmPaymentViewModel>;

                _selectedPayees = selectedPayments;

                _apPayeeAndBankWrapperInvoices = dialogViewArgument["APPayeeAndBankWrapper"] as Dictionary<AccountsPayablePayeeAndBankWrapper, ConfirmPaymentViewModel>;

                if (_apPayeeAndBankWrapperInvoices != null)
                {
                    // PayableList is rebuilt only when the map is present, so a null map leaves
                    // any earlier list in place.
                    PayableList = new SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper>(NavigationContext,
                                              _apPayeeAndBankWrapperInvoices.Keys);
                }

                _payType = (InvoicePaymentTypeEnum)dialogViewArgument["PaymentType"];
                // The date window, the wrapper subscriptions, the default date and the CC list are
                // set only when at least one payee is selected. With none, PaymentDate and
                // _maximumPaymentSelectionDate keep their previous values.
                if (_selectedPayees != null && _selectedPayees.Any())
                {
                    this._purchaseLedgerCutOffDate = _selectedPayees.First().PurchaseLedgerCutOffDate;
                    this._accountingCompanyId = _selectedPayees.First().AccountingCompanyId;
                    // Example: for a manual payment with AllowedFutureManualPaymentDateInDays of
                    // 3, the maximum is three days from today. For an electronic payment it is
                    // always tomorrow.
                    this._maximumPaymentSelectionDate = _payType == InvoicePaymentTypeEnum.Manual ? DateTime.Now.Date.AddDays(_allowedFutureManualPaymentDateInDays) : DateTime.Now.Date.AddDays(1);
                    // Clearing the delegate first stops wrappers from an earlier Refresh being
                    // notified. The subscriptions must come before PaymentDate is assigned below
                    // so that the new wrappers receive the default date.
                    UpdatedPaymentDate = null;
                    if (PayableList != null)
                    {
                        foreach (var payee in PayableList)
                        {
                            if (payee != null)
                            {
                                UpdatedPaymentDate += payee.UpdatePaymentDate;
                                // Editing a wrapper's supplier description marks the dialog dirty.
                                payee.SupplierDescriptionChanged += AddIsDirty;
                            }
                        }
                    }
                    // Default date is today for manual and tomorrow for electronic. If tomorrow is
                    // a Saturday and weekends aren't allowed, the dialog opens with a validation
                    // error on the date.
                    PaymentDate = _payType == InvoicePaymentTypeEnum.Manual ? DateTime.Now.Date : DateTime.Now.Date.AddDays(1);
                    CCRecipientsList = new System.Collections.ObjectModel.ObservableCollection<string>();
                }

                if (_payType == InvoicePaymentTypeEnum.Manual)
                {
                    IsManualPayment = true;
                }
                else if (_payType == InvoicePaymentTypeEnum.Electronic)
                {
                    IsManualPayment = false;
                }

                // The pay note field and its shared size scope are shown only for manual payments.
                this.IsPayNoteNumberFieldVisible = _payType == InvoicePaymentTypeEnum.Manual;
                this.SharedSizeScope = this.IsPayNoteNumberFieldVisible ? "HasScope" : null;
                // Both lists are read only if both keys exist. The casts throw if a present value
                // has another type.
                if (dialogViewArgument.ContainsKey("BankList") && dialogViewArgument.ContainsKey("SepaList"))
                {
                    _bankList = (List<AccountingCompanyBankDetail>)dialogViewArgument["BankList"];
                    _sepaList = (List<SepaCountryResponse>)dialogViewArgument["SepaList"];
                }
            }

            // Runs whether or not the argument was usable.
            base.Refresh(parameter);
        }


        /// <summary>
        /// Adds SaveCommand to the commands whose can-execute state is refreshed. The command is
        /// skipped until its first get has created it.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion Refresh

        #region Validation Rules


        /// <summary>
        /// Add validation rules
        /// </summary>
        private void AddValidationRules()
        {
            // The checks run in order and the first failing check's message is returned: missing
            // date, date past _maximumPaymentSelectionDate, then for electronic payments only a
            // date before today or, unless weekends are allowed, a Saturday or Sunday. A manual
            // date a week in the past therefore passes every check.
            AddPropertyValidation(() => PaymentDate, () =>
                    {
                        if (!PaymentDate.HasValue)
                        {
                            return EvraTo.Framework.AccountsPayable.Model.Messages.PaymentDateMissingValidationMessage;
                        }
                        // The bound has no time part, but the full PaymentDate value is compared,
                        // so a time of day on the last allowed day counts as later and fails.
                        if (PaymentDate.Value > _maximumPaymentSelectionDate.Date)
                        {
                            return EvraTo.Framework.AccountsPayable.Model.Messages.DateGreaterThanCurrentDateMessage;
                        }
                        if (PaymentDate.Value.Date < DateTime.Now.Date && _payType == InvoicePaymentTypeEnum.Electronic)
                        {
                            return String.Format(EvraTo.Framework.AccountsPayable.Model.Messages.ConfirmationDateLessThanTodaysDate);
                        }
                        if ((PaymentDate.Value.DayOfWeek == DayOfWeek.Saturday || PaymentDate.Value.DayOfWeek == DayOfWeek.Sunday)
                             && _payType == InvoicePaymentTypeEnum.Electronic && !_isWeekendAllowed)
                        {
                            return String.Format(EvraTo.Framework.AccountsPayable.Model.Messages.CanNotConfirmOnWeekend);
                        }

                        return null;
                    });
            // An empty or whitespace entry passes. Anything else must match _emailRegex as typed,
            // without trimming, so a leading or trailing space makes it fail because a space is
            // outside the pattern's character classes.
            AddPropertyValidation(() => EnterEmailAddress, () =>
                    {
                        if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && !_emailRegex.IsMatch(EnterEmailAddress))
                        {
                            return "Entered email address is invalid.";
                        }
                        return null;
                    });
        }

        #endregion Validation Rules

        #region Functions

        /// <summary>
        /// Closing is refused while a busy marker is held. This is why ConfirmPayment removes its
        /// busy marker before calling CloseAfterSave.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// True when not busy, or when the dialog or any payee wrapper is dirty.
        /// </summary>
        bool CanCancel()
        {
            return (IsBusy == false) || (IsDirty) || (PayableList != null && PayableList.Any(x => x.IsDirty));
        }

        #region Save

        /// <summary>
        /// Entry point from SaveCommand. The flag blocks overlapping runs, and the finally clears
        /// both the flag and the busy marker even when ConfirmPayment throws.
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
        /// Performs the whole confirm run. If Validate fails, it stops after refreshing the cut-off
        /// and the dialog stays open. Otherwise it ends by broadcasting results and closing. An
        /// OperationCanceledException from any awaited call ends it quietly without closing.
        /// </summary>
        private async Task ConfirmPayment()
        {
            try
            {
                //Refetching Purchase Ledger CutOff instead of using directly from reports.
                Contracts.Custom.Accounts.AccountingCompanyDetail newEntity =
                        await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(_accountingCompanyId,
                        GetCurrentCancellationToken());
                // When the fetch returns null, the earlier cut-off value is kept.
                if (newEntity != null)
                {
                    _purchaseLedgerCutOffDate = newEntity.PurchaseLedgerCutOffDate;
                }

                // Broadcasts the cut-off, possibly null, under the "RefreshPurchaseLedgerCutOff"
                // token before validation, so listeners update even if validation then fails.
                Messenger.Default.Send(_purchaseLedgerCutOffDate, "RefreshPurchaseLedgerCutOff");

                if (Validate())
                {
                    // poAllowedDate is the upper end of the posting window checked below.
                    // SharedFunctions derives it from the refreshed cut-off and the two global
                    // transaction thresholds.
                    DateTime poAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_purchaseLedgerCutOffDate,
                        null, VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays, VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays, default(VesselEntityType));
                    // Lower end of the window: the day after the cut-off, or today when there is
                    // no cut-off. Example: with a cut-off on the 31st, the earliest date is the
                    // 1st of the next month, and a payment dated the 31st rejects every payee.
                    DateTime leastPOSelectableDate = !_purchaseLedgerCutOffDate.HasValue ? DateTime.Now.Date : _purchaseLedgerCutOffDate.Value.Date.AddDays(1);

                    List<ConfirmPaymentViewModel> removeData = new List<ConfirmPaymentViewModel>();

                    List<AccountsPayablePayeeAndBankWrapper> notProcessed = new List<AccountsPayablePayeeAndBankWrapper>();
                    _invalidPurchaseLedgerCutOffCount = 0;
                    _invalidSupplierDateCutOffCount = 0;
                    // A date outside the window rejects the whole batch. Otherwise only payees
                    // whose DateToValidate is later than the payment date are rejected.
                    // notProcessed collects the wrapper keys and removeData collects their payees.
                    if (leastPOSelectableDate.Date > PaymentDate.Value.Date || PaymentDate.Value.Date > poAllowedDate.Date)
                    {
                        notProcessed.AddRange(_apPayeeAndBankWrapperInvoices.Keys);
                        removeData.AddRange(_apPayeeAndBankWrapperInvoices.Values);
                        _invalidPurchaseLedgerCutOffCount = notProcessed.Count;
                    }
                    else
                    {
                        // Example: with a payment dated the 10th and one payee's DateToValidate on
                        // the 12th, all wrappers of that payee go to notProcessed and the payee
                        // goes to removeData, while the other payees carry on.
                        notProcessed.AddRange(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.DateToValidate > PaymentDate).ToDictionary(z => z.Key, z => z.Value).Keys);
                        removeData.AddRange(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.DateToValidate > PaymentDate).ToDictionary(z => z.Key, z => z.Value).Values);
                        _invalidSupplierDateCutOffCount = notProcessed.Count;
                    }

                    // Rejected payees are removed from _selectedPayees, the shared list, so
                    // neither grouping nor the manual confirm sees them. A payee appears in
                    // removeData once per wrapper, and removing an item that is already gone does
                    // nothing.
                    removeData.ForEach(x =>
                    {
                        if (x != null)
                        {
                            _selectedPayees.Remove(x);
                        }
                    });

                    // Each confirm task starts as soon as GenerateConfirmPaymentService creates
                    // it, so confirm calls overlap with later pay run requests. All of them are
                    // awaited together after grouping.
                    List<Task<ConfirmPaymentResponse>> confirmPaymentTasks = new List<Task<ConfirmPaymentResponse>>();
                    List<Task> printTasks = new List<Task>();

                    var token = GetCurrentCancellationToken();

                    if (_payType == InvoicePaymentTypeEnum.Electronic)
                    {
                        // Each member name of AccBankGroupSwiftCode serves as a swift-code prefix,
                        // and the payees whose BankSwiftCode starts with a prefix form one group
                        // keyed by that prefix. Payees matching no prefix join no group and get no
                        // confirm request on the electronic path.
                        IEnumerable<KeyValuePair<AccBankGroupSwiftCode, string>> data = EnumsHelper.GetEnumDataSource<AccBankGroupSwiftCode>();
                        List<string> swiftCodeKeyvalueList = data.Select(x => x.Key.ToString()).ToList();
                        List<IGrouping<string, ConfirmPaymentViewModel>> bankSwiftCodeGroup = new List<IGrouping<string, ConfirmPaymentViewModel>>();

                        foreach (var item in swiftCodeKeyvalueList)
                        {
                            // StartsWith is case-sensitive here, while the switch below
                            // upper-cases only the group key, so matching depends on the case in
                            // which payee codes are stored.
                            var items = _selectedPayees.Where(x => x.BankSwiftCode.StartsWith(item));
                            if (items != null && items.Any())
                            {
                                // GroupBy with a constant key yields exactly one group, so each
                                // matching prefix adds one IGrouping.
                                bankSwiftCodeGroup.AddRange(items.GroupBy(x => item));
                            }
                        }

                        // Per-group bank flags chosen in the switch. They are reset at the start
                        // of each group and select the pay run split applied after the switch.
                        bool _isGermanBank = false;
                        bool _isHSBCIndiaBank = false;
                        bool _isHSBCAsia = false;
                        bool _isCitiGBBank = false;

                        foreach (var swiftCodeGroup in bankSwiftCodeGroup)
                        {
                            _isGermanBank = false;
                            _isHSBCIndiaBank = false;
                            _isHSBCAsia = false;
                            _isCitiGBBank = false;
                            // Each case marks payees IsDomesticGroup according to that bank's
                            // domestic rule. Most cases only set true on a match, so non-matching
                            // payees keep whatever value they already carry. CITIGB sets a value
                            // for every payee, and CCFRFRPP, CITIDE and CITIGR give matching
                            // payees a shared SEPA result that may be false.
                            switch (swiftCodeGroup.Key.ToUpper())
                            {
                                //Cititbank GB
                                case "CITIGB":
                                    // EUR invoice with EUR bank: domestic, and also marked
                                    // IsCitiDomesticGroup, when both supplier and debtor banks are
                                    // in SEPA countries. GBP with GBP: domestic only for supplier
                                    // country GB. Anything else: domestic when the first eight
                                    // swift characters of both banks match.
                                    foreach (var item in swiftCodeGroup)
                                    {

                                        bool isCitiSepaCountry = false;

                                        if (!string.IsNullOrEmpty(item.InvoiceCurrency) && item.InvoiceCurrency.ToUpper() == "EUR"
                                            && !string.IsNullOrEmpty(item.BankCurrency) && item.BankCurrency.ToUpper() == "EUR")
                                        {
                                            var isValidLists = _sepaList != null && _sepaList.Any() && _bankList != null && _bankList.Any()
                                            && _selectedPayees != null && _selectedPayees.Any();

                                            if (isValidLists && !string.IsNullOrWhiteSpace(item.SupplierBankCountryCode))
                                            {
                                                // Supplier side: the supplier bank's country appears
                                                // in _sepaList, compared ignoring case.
                                                var isSupplierSepa = _sepaList.Any(sepa =>
                                                  sepa.CntIso
                                                  .Equals(item.SupplierBankCountryCode, StringComparison.OrdinalIgnoreCase));

                                                // Debtor side: company banks whose
                                                // ChartDetailAccountNo equals the payee's
                                                // AccountNumber count as SEPA if any of them has a
                                                // country in _sepaList. With no matching bank,
                                                // isDebtorSepa is false.
                                                var debtorBanks = _bankList.Where(bank => bank.ChartDetailAccountNo
                                                .Equals(item.AccountNumber, StringComparison.OrdinalIgnoreCase)).ToList();

                                                var isDebtorSepa = debtorBanks.Any(bank => _sepaList
                                                .Any(sepa => sepa.CntIso.Equals(bank.CountryIsoA2, StringComparison.OrdinalIgnoreCase)));


                                                isCitiSepaCountry = isSupplierSepa && isDebtorSepa;
                                            }

                                            // Both flags get the same value, which places the
                                            // payee in the SEPA sub-group when true and in the
                                            // cross-border sub-group when false.
                                            item.IsCitiDomesticGroup = isCitiSepaCountry;
                                            item.IsDomesticGroup = isCitiSepaCountry;
                                        }
                                        else if (!string.IsNullOrEmpty(item.InvoiceCurrency) && item.InvoiceCurrency == "GBP"
                                            && !string.IsNullOrEmpty(item.BankCurrency) && item.BankCurrency == "GBP")
                                        {
                                            // These GBP comparisons are case-sensitive, unlike the
                                            // EUR comparisons above.
                                            if (!string.IsNullOrEmpty(item.SupplierBankCountryCode) && item.SupplierBankCountryCode == "GB")
                                            {
                                                item.IsDomesticGroup = true;
                                            }
                                            else
                                            {
                                                item.IsDomesticGroup = false;
                                            }
                                        }
                                        else
                                        {
                                            // Compares only the first eight characters, ignoring
                                            // case, so an optional three-character branch code on
                                            // either BIC doesn't matter.
                                            var checkSwiftCode = !string.IsNullOrEmpty(item.SupplierBankSwiftCode)
                                                && item.BankSwiftCode.Substring(0, 8).ToUpper() == item.SupplierBankSwiftCode.Substring(0, 8).ToUpper();
                                            item.IsDomesticGroup = checkSwiftCode ? true : false;
                                        }
                                    }
                                    // Routes this group to the CITIGB split after the domestic
                                    // loop instead of the generic split.
                                    _isCitiGBBank = true;
                                    break;
                                //CITISG
                                case "CITISG":
                                    // Domestic when the first eight swift characters of the
                                    // company bank and the supplier bank match; currencies aren't
                                    // checked.
                                    var citiSingaporePayees = swiftCodeGroup.ToList().Where(x => !string.IsNullOrEmpty(x.SupplierBankSwiftCode)
                                     && x.BankSwiftCode.Substring(0, 8).ToUpper() == x.SupplierBankSwiftCode.Substring(0, 8).ToUpper());
                                    citiSingaporePayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    break;
                                case "DABADKKK":
                                    // Domestic for EUR or DKK invoices paid to a supplier bank in
                                    // country DK; the bank currency isn't checked.
                                    var citiDenmarkPayees = swiftCodeGroup.ToList().Where(x => (x.InvoiceCurrency.ToUpper() == "EUR" || x.InvoiceCurrency.ToUpper() == "DKK") &&
                                    (!string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) && x.SupplierBankCountryCode.ToUpper() == "DK".ToUpper()));
                                    citiDenmarkPayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    break;
                                case "DNBANOKK":
                                    // Domestic when the bank currency is NOK and either the full
                                    // swift codes match ignoring case or the supplier country is
                                    // NO. The inner && binds tighter than ||.
                                    var citiNorwayPayees = swiftCodeGroup.ToList().Where(x => !string.IsNullOrWhiteSpace(x.BankCurrency) &&
                                     x.BankCurrency.ToUpper() == "NOK" && (!string.IsNullOrEmpty(x.SupplierBankSwiftCode)
                                     && x.BankSwiftCode.ToUpper() == x.SupplierBankSwiftCode.ToUpper()
                                     || (!string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) && x.SupplierBankCountryCode.ToUpper() == "NO".ToUpper())));
                                    citiNorwayPayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    break;
                                // These six prefixes share one rule: an EUR invoice with an EUR
                                // bank is domestic. _isGermanBank switches on the per-account
                                // split for cross-border payees.
                                case "BEGODEHH":
                                case "BRLADE22":
                                case "HSHNDEHH":
                                case "HYVEDEMM":
                                case "WBWCDEHH":
                                case "GENODEF1":
                                    var citiGermanyPayees = swiftCodeGroup.ToList().Where(x => x.InvoiceCurrency.ToUpper() == "EUR" && (!string.IsNullOrWhiteSpace(x.BankCurrency) && x.BankCurrency.ToUpper() == "EUR"));
                                    citiGermanyPayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    _isGermanBank = true;
                                    break;
                                //hsbc asia
                                case "HSBCPHMM":
                                    // Bank and invoice currency must each be PHP or USD, in any
                                    // combination, and the supplier country must be PH.
                                    var hsbcAsiaPayees = swiftCodeGroup.ToList().Where(x =>
                                    {
                                        return (!string.IsNullOrEmpty(x.BankCurrency)
                                      && (x.BankCurrency.ToUpper() == "PHP" || x.BankCurrency.ToUpper() == "USD")
                                      && !string.IsNullOrEmpty((x.InvoiceCurrency))
                                      && (x.InvoiceCurrency.ToUpper() == "PHP" || x.InvoiceCurrency.ToUpper() == "USD")
                                      && (!string.IsNullOrEmpty((x.SupplierBankCountryCode))
                                      && x.SupplierBankCountryCode.ToUpper() == "PH"));
                                    });

                                    hsbcAsiaPayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    _isHSBCAsia = true;
                                    break;
                                case "BOPIPHMM":
                                    // Requires matching first-eight swift characters and PHP for
                                    // both bank and invoice currency; the supplier country isn't
                                    // checked.
                                    var bpiPhilippinePayees = swiftCodeGroup.ToList().Where(x =>
                                    (!string.IsNullOrEmpty(x.SupplierBankSwiftCode) &&
                                     x.BankSwiftCode.Substring(0, 8).ToUpper() == x.SupplierBankSwiftCode.Substring(0, 8).ToUpper())
                                     && (!string.IsNullOrEmpty(x.BankCurrency)
                                     && x.BankCurrency.ToUpper() == "PHP")
                                     && (!string.IsNullOrEmpty(x.InvoiceCurrency)
                                     && x.InvoiceCurrency.ToUpper() == "PHP"));
                                    bpiPhilippinePayees.ToList().ForEach(y => y.IsDomesticGroup = true);
                                    break;
                                //hsbc india
                                case "HSBCINBB":
                                    // INR for both currencies is domestic. _isHSBCIndiaBank later
                                    // splits domestic payees by the amount limit.
                                    var hsbcIndiaPayees = swiftCodeGroup.ToList().Where(x => ((!string.IsNullOrEmpty(x.BankCurrency))
                                    && (x.BankCurrency.ToUpper() == "INR")
                                    && (!string.IsNullOrEmpty((x.InvoiceCurrency)) && x.InvoiceCurrency.ToUpper() == "INR")));
                                    hsbcIndiaPayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    _isHSBCIndiaBank = true;
                                    break;
                                //cititr
                                case "CITITR":
                                    // Requires a supplier swift code to be present but doesn't
                                    // compare it; TRY for both currencies.
                                    var citiTurkeyPayees = swiftCodeGroup.ToList().Where(x => !string.IsNullOrEmpty(x.SupplierBankSwiftCode)
                                    && (!string.IsNullOrEmpty(x.BankCurrency) && x.BankCurrency.ToUpper() == "TRY")
                                    && (!string.IsNullOrEmpty(x.InvoiceCurrency) && x.InvoiceCurrency.ToUpper() == "TRY"));
                                    citiTurkeyPayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    break;

                                //CITIRO
                                case "CITIRO":
                                    // RON for both currencies and a supplier bank in country RO.
                                    var citiRomaniaPayees = swiftCodeGroup.ToList().Where(x => !string.IsNullOrEmpty(x.BankCurrency)
                                    && x.BankCurrency.ToUpper() == "RON"
                                    && !string.IsNullOrEmpty(x.InvoiceCurrency)
                                    && x.InvoiceCurrency.ToUpper() == "RON"
                                    && (!string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) && x.SupplierBankCountryCode.ToUpper() == "RO".ToUpper()));
                                    citiRomaniaPayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    break;
                                //CITIFR
                                case "CCFRFRPP":
                                    // The SEPA flag is computed across the whole bank list and
                                    // every selected payee, not per payee. It is true when any
                                    // company bank country and any supplier bank country appear in
                                    // _sepaList, and every EUR/EUR payee in the group then gets
                                    // that same value.
                                    var isFranceSepaCountry = false;
                                    //Similar logic of German Validation
                                    if (_sepaList != null && _sepaList.Any() && _bankList != null && _bankList.Any()
                                        && _selectedPayees != null && _selectedPayees.Any())
                                    {

                                        var supplierCnt = _bankList.Where(a => _sepaList.Any(b => a.CountryIsoA2.ToLower() == b.CntIso.ToLower()));
                                        var debtorCnt = _sepaList.Where(a => _selectedPayees.Any(b => string.Equals(a.CntIso, b.SupplierBankCountryCode, StringComparison.OrdinalIgnoreCase)));
                                        isFranceSepaCountry = supplierCnt != null && supplierCnt.Any() && debtorCnt != null && debtorCnt.Any();
                                    }
                                    var citiFrancePayees = swiftCodeGroup.ToList().Where(x => !string.IsNullOrEmpty(x.BankCurrency)
                                    && x.BankCurrency.ToUpper() == "EUR"
                                    && (!string.IsNullOrEmpty(x.InvoiceCurrency) && x.InvoiceCurrency.ToUpper() == "EUR"));
                                    citiFrancePayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = isFranceSepaCountry;
                                    });
                                    break;
                                //CITIDK-Denmark
                                case "CITIDK":
                                    // Requires a supplier swift code to be present and DKK for
                                    // both currencies.
                                    var citiDenmarkCurrencyPayees = swiftCodeGroup.ToList().Where(x => !string.IsNullOrEmpty(x.SupplierBankSwiftCode)
                                    && !string.IsNullOrEmpty(x.BankCurrency)
                                    && x.BankCurrency.ToUpper() == "DKK"
                                    && (!string.IsNullOrEmpty(x.InvoiceCurrency) && x.InvoiceCurrency.ToUpper() == "DKK"));
                                    citiDenmarkCurrencyPayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    break;

                                //CITIDE
                                case "CITIDE":
                                    // Same whole-list SEPA test as CCFRFRPP. The result is written
                                    // to every EUR/EUR payee in the group.
                                    var isGermanySepaCountry = false;
                                    if (_sepaList != null && _sepaList.Any() && _bankList != null && _bankList.Any()
                                        && _selectedPayees != null && _selectedPayees.Any())
                                    {
                                        var supplierCnt = _bankList.Where(a => _sepaList.Any(b => a.CountryIsoA2.ToLower() == b.CntIso.ToLower()));
                                        var debtorCnt = _sepaList.Where(a => _selectedPayees.Any(b => string.Equals(a.CntIso, b.SupplierBankCountryCode, StringComparison.OrdinalIgnoreCase)));
                                        isGermanySepaCountry = supplierCnt != null && supplierCnt.Any() && debtorCnt != null && debtorCnt.Any();
                                    }
                                    var citiGermanyCurrencyPayees = swiftCodeGroup.ToList().Where(x => x.InvoiceCurrency.ToUpper() == "EUR" && (!string.IsNullOrWhiteSpace(x.BankCurrency) && x.BankCurrency.ToUpper() == "EUR"));
                                    citiGermanyCurrencyPayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = isGermanySepaCountry;
                                    });
                                    break;

                                //CITIGR-Greece
                                case "CITIGR":
                                    // Same whole-list SEPA test again, applied to the EUR/EUR
                                    // payees of this group.
                                    var isGreeceSepaCountry = false;
                                    if (_sepaList != null && _sepaList.Any() && _bankList != null && _bankList.Any()
                                        && _selectedPayees != null && _selectedPayees.Any())
                                    {
                                        var supplierCnt = _bankList.Where(a => _sepaList.Any(b => a.CountryIsoA2.ToLower() == b.CntIso.ToLower()));
                                        var debtorCnt = _sepaList.Where(a => _selectedPayees.Any(b => string.Equals(a.CntIso, b.SupplierBankCountryCode, StringComparison.OrdinalIgnoreCase)));
                                        isGreeceSepaCountry = supplierCnt != null && supplierCnt.Any() && debtorCnt != null && debtorCnt.Any();
                                    }
                                    var citiGreeceCurrencyPayees = swiftCodeGroup.ToList().Where(x => x.InvoiceCurrency.ToUpper() == "EUR" && (!string.IsNullOrWhiteSpace(x.BankCurrency) && x.BankCurrency.ToUpper() == "EUR"));
                                    citiGreeceCurrencyPayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = isGreeceSepaCountry;
                                    });
                                    break;
                                //BBMEAEAD
                                case "BBMEAEAD":
                                    // Requires matching first-eight swift characters, AED for both
                                    // currencies and supplier country AE.
                                    var bbmUAEPayees = swiftCodeGroup.ToList().Where(x => !string.IsNullOrEmpty(x.SupplierBankSwiftCode)
                                     && x.BankSwiftCode.Substring(0, 8).ToUpper() == x.SupplierBankSwiftCode.Substring(0, 8).ToUpper()
                                     && !string.IsNullOrEmpty(x.BankCurrency)
                                     && x.BankCurrency.ToUpper() == "AED"
                                     && !string.IsNullOrEmpty(x.InvoiceCurrency) && x.InvoiceCurrency.ToUpper() == "AED"
                                     && (!string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) && x.SupplierBankCountryCode.ToUpper() == "AE".ToUpper()));
                                    bbmUAEPayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    break;
                                //CITIUS
                                case "CITIUS":
                                    // USD for both currencies sets both flags.
                                    var citiAmericaPayees = swiftCodeGroup.ToList().Where(x => !string.IsNullOrEmpty(x.BankCurrency)
                                    && x.BankCurrency.ToUpper() == "USD"
                                    && (!string.IsNullOrEmpty(x.InvoiceCurrency) && x.InvoiceCurrency.ToUpper() == "USD"));
                                    citiAmericaPayees.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                        y.IsCitiDomesticGroup = true;
                                    });
                                    break;
                                default:
                                    break;

                            }

                            // CITINO groups skip this pass entirely and are handled by the second
                            // loop below, after all other groups.
                            var isCitiNorway = swiftCodeGroup.Key.ToUpper() == "CITINO".ToUpper();
                            var isOtherBank = !isCitiNorway;

                            // Splits the group by IsDomesticGroup into at most two sub-groups.
                            // Each branch requests a pay run number before the confirm requests
                            // because GenerateConfirmPaymentService copies each payee's
                            // PayRunNumber into its request.
                            if (isOtherBank)
                            {
                                //Domestic, Cross Border
                                IEnumerable<IGrouping<bool, ConfirmPaymentViewModel>> payeesGroupBydomesticCrossBorder =
                                       swiftCodeGroup.GroupBy(x => x.IsDomesticGroup);

                                //Domestic
                                foreach (var domesticCrossBorderGroup in payeesGroupBydomesticCrossBorder)
                                {
                                    //German Cross Border
                                    if (_isGermanBank)
                                    {
                                        // In a domestic sub-group this is empty, so the whole
                                        // sub-group shares one pay run. A cross-border sub-group
                                        // gets one pay run per AccountNumber; for example,
                                        // cross-border payees on accounts A, A and B yield two pay
                                        // runs.
                                        var payeesGroupByGermanCrossBorder = domesticCrossBorderGroup.Where(x => !x.IsDomesticGroup);
                                        if (payeesGroupByGermanCrossBorder != null && payeesGroupByGermanCrossBorder.Any())
                                        {
                                            var payeesGroupByAccNoForGermanCrossBorder = payeesGroupByGermanCrossBorder.GroupBy(x => x.AccountNumber);
                                            foreach (var crossBorderGroup in payeesGroupByAccNoForGermanCrossBorder)
                                            {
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
                                    else if (_isHSBCIndiaBank)
                                    {
                                        // The limit comes from global settings. One of the two
                                        // Where results is always empty because the sub-group
                                        // shares one IsDomesticGroup value.
                                        var AmountThreshold = VMService.ModuleService.GlobalSettings.HSBCIndiaDomesticNEFTLimit;
                                        var payeesGroupByIndiaDomestic = domesticCrossBorderGroup.Where(x => x.IsDomesticGroup);
                                        var payeesGroupByIndiaCross = domesticCrossBorderGroup.Where(x => !x.IsDomesticGroup);
                                        if (payeesGroupByIndiaDomestic != null && payeesGroupByIndiaDomestic.Any())
                                        {
                                            //Amount Threshold based validation
                                            foreach (var item in payeesGroupByIndiaDomestic)
                                            {
                                                // TotalAmount is the sum of PaymentAmount over every
                                                // wrapper mapped to this payee. Example: wrappers of
                                                // 120 and 90 give 210, so with a limit of 200 this
                                                // payee goes to the above-limit pay run.
                                                item.TotalAmount = _apPayeeAndBankWrapperInvoices
                                                        .Where(x => x.Value == item).Sum(y => y.Key.PaymentAmount);
                                            }

                                            // Payees above the limit and payees at or below it get
                                            // separate pay runs. A total exactly equal to the
                                            // limit counts as at or below.
                                            if (payeesGroupByIndiaDomestic.Any(x => x.TotalAmount > AmountThreshold))
                                            {
                                                await GetPayRunNumber(payeesGroupByIndiaDomestic.Where(x => x.TotalAmount > AmountThreshold).ToList());
                                                await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed,
                                                    payeesGroupByIndiaDomestic.Where(x => x.TotalAmount > AmountThreshold).ToList(), token);
                                            }
                                            if (payeesGroupByIndiaDomestic.Any(x => x.TotalAmount <= AmountThreshold))
                                            {
                                                await GetPayRunNumber(payeesGroupByIndiaDomestic.Where(x => x.TotalAmount <= AmountThreshold).ToList());
                                                await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed,
                                                    payeesGroupByIndiaDomestic.Where(x => x.TotalAmount <= AmountThreshold).ToList(), token);
                                            }
                                        }

                                        // Cross-border payees of this bank share a single pay run.
                                        if (payeesGroupByIndiaCross != null && payeesGroupByIndiaCross.Any())
                                        {
                                            await GetPayRunNumber(payeesGroupByIndiaCross.ToList());
                                            await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, payeesGroupByIndiaCross.ToList(), token);
                                        }

                                    }
                                    else if (_isHSBCAsia)
                                    {
                                        // Domestic and cross-border payees each get one pay run.
                                        // Since the sub-group is uniform, only one of the two
                                        // requests runs per sub-group.
                                        var payeesGroupByAsiaDomestic = domesticCrossBorderGroup.Where(x => x.IsDomesticGroup);
                                        var payeesGroupByAsiaCross = domesticCrossBorderGroup.Where(x => !x.IsDomesticGroup);

                                        if (payeesGroupByAsiaDomestic != null && payeesGroupByAsiaDomestic.Any())
                                        {
                                            await GetPayRunNumber(payeesGroupByAsiaDomestic.ToList());
                                            await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, payeesGroupByAsiaDomestic.ToList(), token);
                                        }

                                        if (payeesGroupByAsiaCross != null && payeesGroupByAsiaCross.Any())
                                        {
                                            await GetPayRunNumber(payeesGroupByAsiaCross.ToList());
                                            await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, payeesGroupByAsiaCross.ToList(), token);
                                        }
                                    }
                                    else if (!_isCitiGBBank)
                                    {
                                        // Generic case, which CITIGB skips: one pay run per
                                        // domestic or cross-border sub-group. Example: a CITIUS
                                        // group with two USD/USD payees and one EUR payee whose
                                        // IsDomesticGroup is false yields two pay runs.
                                        await GetPayRunNumber(domesticCrossBorderGroup.ToList());
                                        await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, domesticCrossBorderGroup.ToList(), token);
                                    }
                                }
                                #region Clti Payment File Generation

                                if (_isCitiGBBank)
                                {
                                    // Groups CITIGB payees by their flag combination. Each group
                                    // is uniform, so one filter below finds its payees, giving
                                    // separate pay runs for SEPA, domestic non-SEPA and
                                    // cross-border payees.
                                    var payeesGroupByCiti = swiftCodeGroup.GroupBy(x => new
                                        {
                                            IsCitiSepa = (x.IsDomesticGroup && x.IsCitiDomesticGroup),
                                            IsCitiNormal = (x.IsDomesticGroup && !x.IsCitiDomesticGroup),
                                            IsCitiCross = (!x.IsDomesticGroup && !x.IsCitiDomesticGroup)
                                        }
                                    );

                                    foreach (var item in payeesGroupByCiti)
                                    {
                                        var payeesGroupByCitiSepa = item.Where(x => x.IsDomesticGroup && x.IsCitiDomesticGroup);
                                        var payeesGroupByCitiNormal = item.Where(x => x.IsDomesticGroup && !x.IsCitiDomesticGroup);
                                        var payeesGroupByCitiCross = item.Where(x => !x.IsDomesticGroup && !x.IsCitiDomesticGroup);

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

                                    }

                                }

                                #endregion Clti Payment File Generation
                            }

                        }


                        //Citibank Norway Swit code
                        foreach (var citiNorwaySwiftCodeGroup in bankSwiftCodeGroup)
                        {
                            // Second pass, for CITINO only: NOK bank currency and NOK invoice
                            // currency make a payee domestic.
                            switch (citiNorwaySwiftCodeGroup.Key.ToUpper())
                            {
                                case "CITINO":
                                    var citiNorwayPayeesNORCurrency = citiNorwaySwiftCodeGroup.ToList().Where(x => !string.IsNullOrEmpty(x.BankCurrency)
                                     && x.BankCurrency.ToUpper() == "NOK"
                                     && (!string.IsNullOrEmpty((x.InvoiceCurrency)) && x.InvoiceCurrency.ToUpper() == "NOK"));
                                    citiNorwayPayeesNORCurrency.ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    break;
                                default:
                                    break;
                            }

                            var isCitiNorway = citiNorwaySwiftCodeGroup.Key.ToUpper() == "CITINO".ToUpper();
                            var isOtherBank = !isCitiNorway;
                            if (isCitiNorway)
                            {

                                //Domestic, Cross Border
                                var payeesGroupByCitiNorwaydomestic =
                                   citiNorwaySwiftCodeGroup.Where(x => x.IsDomesticGroup).GroupBy(x => new { x.IsDomesticGroup, x.InhKIDNo }).ToList();

                                // Domestic CITINO payees get one pay run per distinct InhKIDNo.
                                // Example: KID numbers X, X and Y give two pay runs.
                                foreach (var item in payeesGroupByCitiNorwaydomestic)
                                {
                                    if (item != null && item.Any())
                                    {
                                        await GetPayRunNumber(item.ToList());
                                        await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, item.ToList(), token);
                                    }
                                }

                                // All cross-border CITINO payees share one pay run, because the
                                // grouping key has a single value.
                                var payeesGroupByCitiNorwayCrossBorder = citiNorwaySwiftCodeGroup.Where(x => !x.IsDomesticGroup).GroupBy(x =>
                                  new { x.IsDomesticGroup }
                                   ).ToList();

                                foreach (var item in payeesGroupByCitiNorwayCrossBorder)
                                {
                                    if (item != null && item.Any())
                                    {
                                        await GetPayRunNumber(item.ToList());
                                        await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, item.ToList(), token);
                                    }
                                }
                            }

                        }

                    }
                    else if (_payType == InvoicePaymentTypeEnum.Manual)
                    {
                        // Manual payments skip grouping. Every remaining payee gets a confirm
                        // request carrying whatever PayRunNumber it already has, since none is
                        // generated on this path.
                        await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, _selectedPayees, token);
                    }

                    // Waits for every confirm request. A faulted request makes WhenAll rethrow,
                    // and only OperationCanceledException is caught below.
                    await Task.WhenAll(confirmPaymentTasks);
                    // A response counts as successful when it is not null and has no validation
                    // errors. A null result counts as neither a success nor a failure.
                    var succesFulTaskResponses = confirmPaymentTasks.Where(st => st.Result != null && (st.Result.ValidationErrors == null || !st.Result.ValidationErrors.Any())).Select(st => st.Result).ToList();

                    bool isPayTypeIsElectronic = _payType == InvoicePaymentTypeEnum.Electronic;

                    // One information alert per successful response, naming its pay run number.
                    succesFulTaskResponses.ForEach(sr => VMService.DialogService.AlertOnUI(MessageType.Information, string.Format(EvraTo.Framework.AccountsPayable.Model.Messages.InvoicesConfirmedForPaymentSuccessfully, sr.PayrunNumber)));

                    List<string> cmpIds = succesFulTaskResponses.Distinct().Select(x => x.PayeeId).ToList();
                    List<Lookup> lookups = new List<Lookup>();
                    // Each lookup pairs a successful pay run (Identifier) with its payee
                    // (Description), ready to receive a charge bearer.
                    lookups.AddRange(succesFulTaskResponses.Select(x => new Lookup() { Identifier = x.PayrunNumber, Description = x.PayeeId }));

                    EntChargeIndicatorDetailsByCoyAndCmpIdRequest request = new EntChargeIndicatorDetailsByCoyAndCmpIdRequest();

                    List<EntChargeBearerIndicatorByCoyAndCmpIdResponse> entityChargeBearerDetailsResponses = new List<EntChargeBearerIndicatorByCoyAndCmpIdResponse>();

                    // The request gets ids only when there are selected payees and successful
                    // responses, using the first payee's company. The service call below runs only
                    // when both cmpIds and coyId are set.
                    if (_selectedPayees != null && _selectedPayees.Any() && cmpIds != null && cmpIds.Any())
                    {
                        request.cmpIds = cmpIds;
                        request.coyId = _selectedPayees[0].AccountingCompanyId;
                    }
                    if (request != null && request.cmpIds != null && request.coyId != null)
                    {
                        entityChargeBearerDetailsResponses = await VMService.DataService.AccountServiceOMNI.GetEntChargeIndicatorByCoyAndCmpId(request, GetCurrentCancellationToken());
                    }

                    // Charge bearers are applied only if at least one response has both fields
                    // set. Each lookup then takes the bearer of its payee, and lookups left
                    // without one are dropped. Otherwise every lookup keeps a null LookupCode.
                    if (entityChargeBearerDetailsResponses != null && entityChargeBearerDetailsResponses.Any()
                        && entityChargeBearerDetailsResponses.Any(x => x.cmpId != null && x.entChargeBearer != null))
                    {
                        lookups.ForEach(x =>
                        {
                            var cmpDetail = entityChargeBearerDetailsResponses.FirstOrDefault(y => y.cmpId == x.Description);
                            x.LookupCode = cmpDetail?.entChargeBearer;
                        });

                        lookups.RemoveAll(y => y.LookupCode == null);
                    }

                    if (isPayTypeIsElectronic)
                    {
                        List<ElectronicPaymentRequest> responseList = new List<ElectronicPaymentRequest>();
                        // Successful responses are grouped by PayrunNumber, so payees confirmed in
                        // one pay run share one XML file request.
                        responseList.AddRange(confirmPaymentTasks.Where(st => st.Result != null && (st.Result.ValidationErrors == null || !st.Result.ValidationErrors.Any())).Select(st => new ElectronicPaymentRequest()
                        {
                            AccountingCompanyId = _accountingCompanyId,
                            PayRunNumber = st.Result.PayrunNumber,
                            InhKidNumber = st.Result.InhKidNumber
                        }).ToList());
                        IEnumerable<IGrouping<string, ElectronicPaymentRequest>> requestXMlList = responseList.GroupBy(x => x.PayRunNumber);

                        foreach (var requestXml in requestXMlList)
                        {
                            List<ChargeBearerDetails> chargeBearers = new List<ChargeBearerDetails>();
                            if (lookups != null && lookups.Any())
                            {
                                // Each file request carries only the charge bearers whose lookup
                                // Identifier equals this pay run.
                                foreach (var lookup in lookups.Where(x => x.Identifier == requestXml.Key))
                                {
                                    chargeBearers.Add(new ChargeBearerDetails() { CmpId = lookup.Description, EntChargeBearer = lookup.LookupCode });
                                }
                            }

                            // Uses the KID number of the first response in the pay run, with an
                            // empty value turned into null.
                            string kidNumber = (string.IsNullOrEmpty(responseList.Where(x => x.PayRunNumber == requestXml.Key)
                                .FirstOrDefault().InhKidNumber)) ? null : responseList.Where(x => x.PayRunNumber == requestXml.Key)
                                .FirstOrDefault().InhKidNumber;

                            // Files are requested one after another, one per pay run.
                            await GenerateXmlFiles(new List<ElectronicPaymentRequest>()
                            {
                                new ElectronicPaymentRequest()
                                {
                                    AccountingCompanyId = _accountingCompanyId,
                                    PayRunNumber = requestXml.Key,
                                    InhKidNumber = kidNumber,
                                    ChargeBearerList = chargeBearers
                                }
                            });
                            kidNumber = null;
                        }


                    }

                    if (IsPrintInvoiceSelected)
                    {
                        ReportLight reportRequest = null;

                        // The payment advice report definition is fetched once and copied for each
                        // successful response, so parameter values set for one payee don't reach
                        // another payee's request.
                        var reportMaster =
                            await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.PaymentAdvice), GetCurrentCancellationToken())
                            ;
                        reportRequest = reportMaster;

                        if (reportRequest != null)
                        {
                            succesFulTaskResponses.ForEach(sr =>
                            {
                                ReportLight currentReportRequest = new ReportLight();
                                currentReportRequest.Description = reportRequest.Description;
                                currentReportRequest.Filename = reportRequest.Filename;
                                currentReportRequest.Name = reportRequest.Name;
                                currentReportRequest.ReportFormat = ReportExportTypes.Pdf;
                                currentReportRequest.ReportGroupId = reportRequest.ReportGroupId;
                                currentReportRequest.RptId = reportRequest.RptId;
                                currentReportRequest.Spname = reportRequest.Spname;
                                // Parameters are copied by position. The new list holds one empty
                                // parameter per template entry, and IndexOf maps each template
                                // parameter to its slot.
                                currentReportRequest.ReportParameters = reportRequest.ReportParameters.Select(rp => new ReportLightTypes.ReportParameter()).ToList();
                                reportRequest.ReportParameters.ForEach(rr =>
                                {
                                    currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].ParameterName = rr.ParameterName;
                                    currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].RrpId = rr.RrpId;
                                    currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].Title = rr.Title;
                                    currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].ValueSetMode = new ReportLightTypes.ReportParameterTypes.ValueSetMode()
                                    {
                                        Description = rr.ValueSetMode.Description,
                                        PvmId = rr.ValueSetMode.PvmId
                                    };
                                });
                                // Values are assigned by substring match on the parameter name,
                                // checked in this order. A parameter that matches none gets no
                                // value, and the payment date is passed without its time part.
                                foreach (var ri in currentReportRequest.ReportParameters)
                                {
                                    if (ri.ParameterName.Contains("@sCOY_ID"))
                                    {
                                        ri.ValueToSet = new List<object>() { _accountingCompanyId };
                                    }
                                    else if (ri.ParameterName.Contains("@sPayeeId"))
                                    {
                                        ri.ValueToSet = new List<object>() { sr.PayeeId };
                                    }
                                    else if (ri.ParameterName.Contains("@sPayAccount"))
                                    {
                                        ri.ValueToSet = new List<object>() { sr.BankAccountNumber };
                                    }
                                    else if (ri.ParameterName.Contains("@sInvCurr"))
                                    {
                                        ri.ValueToSet = new List<object>() { sr.InvCurId };
                                    }
                                    else if (ri.ParameterName.Contains("@dPaymentDate"))
                                    {
                                        ri.ValueToSet = new List<object>() { new DateTime(PaymentDate.Value.Year, PaymentDate.Value.Month, PaymentDate.Value.Day) };
                                    }
                                    else if (ri.ParameterName.Contains("@sPayRunNumber"))
                                    {
                                        ri.ValueToSet = new List<object>() { sr.PayrunNumber };
                                    }
                                    else if (ri.ParameterName.Contains("@sPayNoteNumber"))
                                    {
                                        ri.ValueToSet = new List<object>() { sr.PayNoteNumber };
                                    }
                                    else if (ri.ParameterName.Contains("PayType"))
                                    {
                                        ri.ValueToSet = new List<object>() { this._payType.GetDescription() ?? string.Empty };
                                    }
                                }

                                // Print requests run concurrently and are awaited together.
                                printTasks.Add(PrintSelectedInvoices(_accountingCompanyId, sr, currentReportRequest));
                            });

                            await Task.WhenAll(printTasks);

                        }
                        else
                        {
                            // Without a report definition nothing is printed, and a single error
                            // is shown.
                            VMService.DialogService.AlertOnUI(MessageType.Error, EvraTo.Framework.AccountsPayable.Model.Messages.CanNotPrintMessage);
                        }
                    }

                    // Failed responses are those with at least one validation error. Their
                    // distinct non-empty errors are shown once each, followed by a count message.
                    var allFailedTasks = confirmPaymentTasks.Where(st => st.Result != null && st.Result.ValidationErrors != null && st.Result.ValidationErrors.Any()).Select(st => st.Result).ToList();
                    List<ConfirmPaymentResponse> messengerTasks = new List<ConfirmPaymentResponse>();

                    if (allFailedTasks != null && allFailedTasks.Any())
                    {
                        List<string> errorList = new List<string>();
                        allFailedTasks.ForEach(x => errorList.AddRange(x.ValidationErrors.ToList()));

                        foreach (var err in errorList.Distinct())
                        {
                            if (!string.IsNullOrEmpty(err))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, err);
                            }
                        }
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(EvraTo.Framework.AccountsPayable.Model.Messages.InvoicesConfirmedForPaymentFailed, allFailedTasks.Count));
                        // Only failures not flagged IsInvLock are broadcast, with blank errors
                        // removed. messengerTasks stays empty when nothing failed, and it is sent
                        // anyway.
                        messengerTasks = allFailedTasks.Where(t => t.IsInvLock == false).Select(t => new ConfirmPaymentResponse
                        {
                            ValidationErrors = t.ValidationErrors.Where(e => !String.IsNullOrWhiteSpace(e)).ToList(),
                            IsInvLock = false,
                        }).ToList();
                    }

                    if (notProcessed != null && notProcessed.Any())
                    {
                        // At most one counter is non-zero. The cut-off message shows the allowed
                        // window and the count of rejected wrappers, and the other message shows
                        // the count rejected by their own dates.
                        if (_invalidPurchaseLedgerCutOffCount != 0)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error,
                                       string.Format(EvraTo.Framework.AccountsPayable.Model.Messages.PostActionAllowanceLimitMessage, leastPOSelectableDate.ToString(Constants.ApplicationDateFormat), poAllowedDate.ToString(Constants.ApplicationDateFormat),
                                       _invalidPurchaseLedgerCutOffCount, "Invoice(s)", "Purchase Ledger CutOff"));
                        }

                        if (_invalidSupplierDateCutOffCount != 0)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error,
                                       string.Format(EvraTo.Framework.AccountsPayable.Model.Messages.InvoicesConfrimedForDateValidationFailed, _invalidSupplierDateCutOffCount));
                        }
                    }

                    // Broadcasts in order: the failures, a FinalisePayment notice and the rejected
                    // wrappers, any of which may be empty. Every task has completed by this point,
                    // which Dispose requires.
                    Messenger.Default.Send<List<ConfirmPaymentResponse>>(messengerTasks);
                    Messenger.Default.Send<InvoiceCommentFunctionality>(InvoiceCommentFunctionality.FinalisePayment);
                    confirmPaymentTasks.ForEach(x => x.Dispose());
                    printTasks.ForEach(x => x.Dispose());
                    Messenger.Default.Send<List<AccountsPayablePayeeAndBankWrapper>>(notProcessed);
                    // The busy marker is dropped before closing because CanClose refuses while
                    // busy. Save's finally also calls RemoveIsBusy.
                    RemoveIsBusy();
                    if (PayableList != null && PayableList.Any())
                    {
                        // Wrappers are marked clean before the dialog closes.
                        PayableList.ForEach(x => x.ClearIsDirty());
                    }
                    CloseAfterSave();
                }
            }
            catch (OperationCanceledException) { }

        }


        /// <summary>
        /// Creates one confirm request per payee and adds its running task to confirmPaymentTasks
        /// without awaiting it, so the method completes synchronously. Dialog settings such as the
        /// date, the remittance flag, the reference and the CC list are read at call time.
        /// </summary>
        private async Task GenerateConfirmPaymentService(List<Task<ConfirmPaymentResponse>> confirmPaymentTasks, List<AccountsPayablePayeeAndBankWrapper> notProcessed,
            List<ConfirmPaymentViewModel> selectedPayees, System.Threading.CancellationToken token)
        {
            if (selectedPayees.Any())
            {
                selectedPayees.ForEach(x =>
                {
                    ConfirmPaymentRequest request = new ConfirmPaymentRequest();
                    // The date is rebuilt from year, month and day to drop any time part. A null
                    // date leaves the request's default.
                    if (PaymentDate.HasValue) { request.PaymentDate = new DateTime(PaymentDate.Value.Year, PaymentDate.Value.Month, PaymentDate.Value.Day); }
                    request.PayeeId = x.PayeeId;
                    request.CoyId = x.AccountingCompanyId;
                    request.BankAccountNo = x.AccountNumber;
                    request.InvoiceCurrency = x.InvoiceCurrency;
                    request.DateStateChange = x.DateStateChange;
                    request.InvoiceCount = x.InvoiceCount;
                    request.IsRemittanceAdviceEmailRequested = this.IsRemittanceAdviceSelected;
                    // A blank reference becomes null; otherwise it is trimmed.
                    request.PaymentReferenceNumber = String.IsNullOrWhiteSpace(this.PaymentReferenceText) ? null : this.PaymentReferenceText.Trim();
                    request.PayRunNumber = x.PayRunNumber;
                    // Only Manual maps to the manual key; any other type is sent as Electronic.
                    request.PaymentType = _payType == InvoicePaymentTypeEnum.Manual ? InvoicePaymentTypeEnum.Manual.GetKeyValue() : InvoicePaymentTypeEnum.Electronic.GetKeyValue();
                    request.ReportIdentifier = ReportMaster.RemittanceAdvice.GetKeyValue();
                    // Uses the supplier description of the first wrapper whose value is this
                    // payee.
                    request.PaymentDesc = _apPayeeAndBankWrapperInvoices.FirstOrDefault(y => y.Value == x).Key.SupplierDescription;
                    if (this.IsRemittanceAdviceSelected)
                    {

                        // A copy of the CC list, so later edits to CCRecipientsList don't change
                        // requests already built.
                        request.CcEmail = new List<string>(CCRecipientsList);

                    }
                    else
                    {
                        request.CcEmail = null;
                    }
                    // A blank KID number becomes null; otherwise it is trimmed.
                    request.InhKidNumber = (String.IsNullOrWhiteSpace(x.InhKIDNo)) ? null : x.InhKIDNo.Trim();

                    confirmPaymentTasks.Add(ConfirmSupplierPayment(request, token));
                });
            }
        }

        /// <summary>
        /// Asks the service for one pay run number and writes it to every payee in the list, so all
        /// of them land in the same pay run. A null or empty list makes no call, and an empty
        /// result leaves existing PayRunNumber values unchanged.
        /// </summary>
        private async Task GetPayRunNumber(List<ConfirmPaymentViewModel> invoiceConfirmationList)
        {
            string payRunNumber = null;
            GenerateAccountsPayablePayRunNumberRequest req = new GenerateAccountsPayablePayRunNumberRequest();
            req.PayType = _payType;
            // PayMethod mirrors _payType: Electronic maps to the electronic method, and anything
            // else maps to manual.
            req.PayMethod = _payType == InvoicePaymentTypeEnum.Electronic ? AccountsPaymentMethod.Electronic : AccountsPaymentMethod.Manual;
            if (invoiceConfirmationList != null && invoiceConfirmationList.Any())
            {
                payRunNumber = await VMService.DataService.AccountsServiceCoreAPI.GenerateAccountsPayablePayRunNumber(req,
                       GetCurrentCancellationToken());
                if (!string.IsNullOrEmpty(payRunNumber))
                {
                    invoiceConfirmationList.ToList().ForEach(x => x.PayRunNumber = payRunNumber);
                }
            }
        }

        /// <summary>
        /// Wraps each confirm call as a task for the list, using the token that ConfirmPayment took
        /// once for the whole run.
        /// </summary>
        private async Task<ConfirmPaymentResponse> ConfirmSupplierPayment(ConfirmPaymentRequest request, System.Threading.CancellationToken token)
        {
            var response = await VMService.DataService.AccountsServiceCoreAPI.ConfirmPayment(request, token);
            return response;
        }


        /// <summary>
        /// Sends the requests as one non-discount XML request. When the service returns false, it
        /// shows an error naming the first request's pay run; a null or empty list does nothing.
        /// </summary>
        private async Task GenerateXmlFiles(List<ElectronicPaymentRequest> request)
        {
            if (request != null && request.Any())
            {
                bool resultXml = false;
                GeneratePaymentXMLRequest generatePaymentXMLRequest = new GeneratePaymentXMLRequest();
                generatePaymentXMLRequest.IsDiscountInvoice = false;
                generatePaymentXMLRequest.ElectronicPaymentRequests = request;
                resultXml = await VMService.DataService.AccountsServiceCoreAPI.GeneratePaymentXML(generatePaymentXMLRequest, GetCurrentCancellationToken());
                if (!resultXml)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("The payment file could not be generated for pay run {0}.", request[0].PayRunNumber));
                }
            }
        }

        private async Task PrintSelectedInvoices(string accountCompanyId, ConfirmPaymentResponse response, ReportLight reportRequest)
        {
            // Uses a newly created cancellation token instead of the confirm run's token. A blank
            // id produces a retry error; otherwise an information alert is shown and a download
            // request is broadcast.
            _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, CreateCurrentCancelationToken());
            if (string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                SendRequestMessenger(_reportRequestId);
            }
        }

        /// <summary>
        /// On value changed.
        /// </summary>
        private void OnEmailAddressChanged()
        {
            // Adds the address only when Validate passes and the trimmed text matches _emailRegex,
            // then clears the entry for the next address. Duplicates aren't checked, so the same
            // address can be added twice.
            if (Validate())
            {
                if (!string.IsNullOrWhiteSpace(this.EnterEmailAddress) && _emailRegex.IsMatch(this.EnterEmailAddress.Trim()))
                {
                    this.CCRecipientsList.Add(this.EnterEmailAddress.Trim());
                    this.EnterEmailAddress = null;
                }
            }
        }

        /// <summary>
        /// Broadcasts an Add message for the queued report, scoped to this dialog's
        /// NavigationContext.ID, asking for the downloaded file to be opened and a success message
        /// to be shown.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var queueReq = new CustomQueueRequest();
            queueReq.RequestId = reportRequestId;
            queueReq.OpenDownloadedFile = true;
            queueReq.ShowFileDownloadedMessage = true;
            queueReq.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EvraTo.Framework.Common.Messaging
                .EntityChangedMessage<CustomQueueRequest>(queueReq, EvraTo.Framework.Common.Messaging.ChangeTypes.Add, this.NavigationContext.ID));
        }

        /// <summary>
        /// Undoes Refresh's wiring for every wrapper in PayableList and calls Cleanup on each one.
        /// </summary>
        private void OnDialogClosed(object sender, EventArgs e)
        {

            PayableList.ForEach(x =>
            {
                UpdatedPaymentDate -= x.UpdatePaymentDate;
                x.SupplierDescriptionChanged -= AddIsDirty;
                x.Cleanup();
            });
        }

        #endregion
        #endregion
       
    }
}

/*
 * Lets the user confirm the selected accounts payable payees for payment on one date and then post
 * the results. Refresh takes the payees, the payee and bank wrapper map, the payment type and the
 * parent company from a parameter dictionary and sets the defaults, so it must run before Save.
 * Save reloads the ledger cut-off dates and validates the form. For Manual payments it confirms
 * all payees in one pass; for Electronic payments it first groups them by bank SWIFT prefix and by
 * domestic or cross-border, and gets one pay run number per group. It then requests payment files,
 * can queue one summary report per confirmed payment, alerts about failed or excluded payees and
 * broadcasts the outcome through Messenger before closing. The cut-off dates, the payee list and
 * the exclusion counters are fields that GenerateConfirmPaymentService writes and Save reads back.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated.ConfirmPaymentSubTabConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Constants = EvraTo.Framework.Resource.Helpers.Constants;
using Messages = EvraTo.Framework.AccountsPayable.Model.Messages;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Collections.ObjectModel;
using EvraTo.Contracts.DtoClasses;
using SharedFunctions = EvraTo.Framework.AccountsPayable.Model.SharedFunctions;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated
{
    /// <summary>
    /// ViewModel For Confirm Payment Tab.
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class ConfirmPaymentNSDialogViewModel : BaseNavigationViewModel
    {
        #region private members

        /// <summary>
        /// Anchored at both ends with \A and \Z and case-insensitive. The EnterEmailAddress
        /// validation rule tests the raw text against it, while OnEmailAddressChanged tests the
        /// trimmed text.
        /// </summary>
        private readonly Regex _emailRegex = new Regex(@"\A[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\Z",
    RegexOptions.IgnoreCase);
        /// <summary>
        /// Set in Refresh. It picks the Manual or Electronic branch in Save, decides whether the
        /// past-date and weekend rules apply, and decides whether the pay note field is shown.
        /// </summary>
        private InvoicePaymentTypeEnum _payType;
        /// <summary>
        /// Seeded from the first selected payee in Refresh. It is overwritten by
        /// GetAccountCompanyAdditionalInfo only when that call returns an entity. It bounds the
        /// window of dates allowed for posting.
        /// </summary>
        private DateTime? _purchaseLedgerCutOffDate;
        private DateTime? _agentsLedgerCutOffDate;
        /// <summary>
        /// Lower bound in the PaymentDate rule. When a ledger cut-off is null, this date is also
        /// the fallback for the earliest selectable date.
        /// </summary>
        private DateTime? _managementYearStartDate;
        /// <summary>
        /// Taken from the first payee. Used to fetch the company's additional info and as
        /// ParentCoyId on the electronic payment file requests.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Upper bound for PaymentDate, set only when Refresh receives at least one payee. Until
        /// then it holds DateTime's default, so any non-null payment date fails the "greater than"
        /// rule.
        /// </summary>
        private DateTime _maximumPaymentSelectionDate;
        /// <summary>
        /// Stored only when Refresh finds both the "BankList" and "SepaList" keys.
        /// </summary>
        private List<AccountingCompanyBankDetail> _bankList;
        private List<SepaCountryResponse> _sepaList;
        private DateTime? _paymentDate;
        /// <summary>
        /// These three counters are reset at the start of every GenerateConfirmPaymentService call.
        /// Save reads them afterwards to choose its error alerts, so after several electronic
        /// groups only the last call's values remain.
        /// </summary>
        private int _invalidAgentLedgerCutOffCount;
        private int _invalidPurchaseLedgerCutOffCount;
        private int _invalidSupplierDateCutOffCount;
        /// <summary>
        /// The list object received in Refresh, not a copy. Payees excluded by the date checks are
        /// removed from it, and Cleanup clears it.
        /// </summary>
        private List<ConfirmPaymentViewModel> _selectedPayees;
        /// <summary>
        /// Keys are the entries reported as not processed; values are the payee rows removed when
        /// the date checks exclude them.
        /// </summary>
        private Dictionary<AccountsPayablePayeeAndBankNSWrapper, ConfirmPaymentViewModel> _apPayeeAndBankWrapperInvoices;
        private string _paymentReferenceText;
        /// <summary>
        /// Holds "HasScope" when the pay note field is visible and null otherwise.
        /// </summary>
        private string _sharedSizeScope;
        private bool _isPrintInvoiceSelected;
        /// <summary>
        /// Both readonly settings are read once in the constructor, so this instance never sees
        /// later changes to the global settings.
        /// </summary>
        private readonly bool _isWeekendAllowed;
        private readonly int _allowedFutureManualPaymentDateInDays;
        private bool _isRemittanceAdviceSelected;        
        /// <summary>
        /// Replaced by an empty collection whenever Refresh receives payees. Filled by
        /// OnEmailAddressChanged, and copied into each request only when remittance advice is
        /// selected.
        /// </summary>
        private ObservableCollection<string> _cCRecepientsList;
        /// <summary>
        /// Fixed to ENTITY in Refresh and passed to every CalculateAllowedPostingDate call.
        /// </summary>
        private VesselEntityType _coyType;
        private string _enterEmailAddress;
        private bool _isPayNoteNumberFieldVisible;
        /// <summary>
        /// Holds the id returned by the latest InitiateReportRequest call.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Parent company id and name come from Refresh. They feed the report's coyId and coyName
        /// parameters, and the id also becomes ParentAccCompanyId on every confirm request.
        /// </summary>
        private string _parentCoyId;
        private string _parentCoyName;
        #endregion private members
        #region public properties

        /// <summary>
        /// Gets or sets the payment date value.
        /// </summary>
        /// <value>
        /// The payment date value.
        /// </value>
        public DateTime? PaymentDate
        {
            get
            {
                return _paymentDate;
            }

            set
            {
                // AddIsDirty is called only when IsDataLoaded is true; assignments made while it
                // is false leave the dirty state alone.
                if (IsDataLoaded)
                {
                    AddIsDirty();
                }
                Set(() => PaymentDate, ref _paymentDate, value);

                //Update value to make sure time is not passed only date.
                //If we don't update this value that value which was getting passed was showing time
                //According to UI page no need to show the time also in UI nor in Payrun Number Generated
                if (_paymentDate.HasValue)
                {
                    // The trim runs after Set has raised the change notification with the full
                    // value. The field then keeps only the date without a second notification, so
                    // a value at 14:30 is stored as midnight of the same day.
                    _paymentDate = _paymentDate.Value.Date;
                }
            }
        }

        /// <summary>
        /// Gets or sets the payment reference text.
        /// </summary>
        /// <value>
        /// The payment reference text.
        /// </value>
        public string PaymentReferenceText
        {
            get
            {
                return _paymentReferenceText;
            }

            set
            {
                Set(() => PaymentReferenceText, ref _paymentReferenceText, value);
                // Unlike PaymentDate, every assignment marks the dialog dirty, whether or not data
                // is loaded.
                AddIsDirty();
            }
        }

        /// <summary>
        /// This is to Remove Bank Group checkbox to disappear
        /// </summary>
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

        /// <summary>
        /// Gets or sets a value indicating whether this instance is print invoice selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is print invoice selected; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether is remittance advice selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if is remittance advice selected; otherwise, <c>false</c>.
        /// </value>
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
        /// Gets or sets the cc recipients list.
        /// </summary>
        /// <value>
        /// The cc recipients list.
        /// </value>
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
        /// Gets or sets the enter email address.
        /// </summary>
        /// <value>
        /// The enter email address.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether this instance is pay note number field visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is pay note number field visible; otherwise, <c>false</c>.
        /// </value>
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

        #endregion public properties


        #region public commands

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _onEmailAddressChangedCommand;
        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily. CanSave turns it off while busy, and RaiseCommandChanges makes
                // the view ask again.
                return _saveCommand ?? (_saveCommand =
                    new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        /// <value>
        /// The cancel command.
        /// </value>
        public RelayCommand CancelCommand
        {
            get
            {
                // Also off while busy, so the dialog cannot be cancelled in the middle of a save.
                return _cancelCommand ?? (_cancelCommand =
                    new RelayCommand(Cancel, CanCancel));
            }
        }

        /// <summary>
        /// Gets the on email address changed command.
        /// </summary>
        /// <value>
        /// The on email address changed command.
        /// </value>
        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                // Has no CanExecute, so it is always enabled and RaiseCommandChanges does not
                // touch it.
                return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand =
                    new RelayCommand(OnEmailAddressChanged));
            }
        }

        #endregion public commands

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfirmPaymentNSDialogViewModel"/> class.
        /// </summary>
        public ConfirmPaymentNSDialogViewModel()
            : base("Confirm Payment", "Confirm Payment", new ResourceIcon("AccountsPayableGeometry"))
        {
            // Fills in sample values for the designer only; at run time Refresh supplies the data.
            if (IsInDesignMode)
            {
                _paymentDate = DateTime.Parse("2017-03-01");
                RaisePropertyChanged(() => PaymentDate);
                PaymentReferenceText = "Test invoice creation";
                EnterEmailAddress = "team@company.example";
                CCRecipientsList = new ObservableCollection<string>();
                CCRecipientsList.Add(EnterEmailAddress);
                SharedSizeScope = "HasScope";
            }
            // Rules are registered before the defaults below are assigned, so later validations of
            // these properties use them.
            AddValidationRules();
            IsRemittanceAdviceSelected = true;
            IsPrintInvoiceSelected = false;
            // Read once here because the fields are readonly; both settings shape the PaymentDate
            // rule and the maximum selectable date.
            _isWeekendAllowed = VMService.ModuleService.GlobalSettings.IsWeekendAllowed;
            _allowedFutureManualPaymentDateInDays = VMService.ModuleService.GlobalSettings.AllowedFutureManualPaymentDateInDays;
        }

        #endregion constructor

        #region public methods

        protected override void Refresh(object parameter)
        {
            // Expected keys are ListOfSelectedInvoice, APPayeeAndBankWrapper, PaymentType,
            // ParentCoyId and ParentCoyName, plus BankList and SepaList as an optional pair. A
            // parameter that is not such a dictionary skips all setup and only calls the base.
            var parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                // The direct cast and the indexer throw if the key is missing or holds another
                // type. The "as" cast on the next line yields null for a wrong type instead.
                _selectedPayees = (List<ConfirmPaymentViewModel>)parameters["ListOfSelectedInvoice"];
                _apPayeeAndBankWrapperInvoices = parameters["APPayeeAndBankWrapper"] as Dictionary<AccountsPayablePayeeAndBankNSWrapper, ConfirmPaymentViewModel>;
                _payType = (InvoicePaymentTypeEnum)parameters["PaymentType"];
                if (_selectedPayees != null && _selectedPayees.Any())
                {
                    // All of these values come from the first payee only; the rest of the list is
                    // not consulted.
                    _purchaseLedgerCutOffDate = _selectedPayees.First().PurchaseLedgerCutOffDate;
                    _agentsLedgerCutOffDate = _selectedPayees.First().AgentsLedgerCutOffDate;
                    _managementYearStartDate = _selectedPayees.First().ManagementYearStartDate;
                    _accountingCompanyId = _selectedPayees.First().AccountingCompanyId;
                    // With AllowedFutureManualPaymentDateInDays set to 5, the latest accepted
                    // payment date is five days after today.
                    _maximumPaymentSelectionDate = DateTime.Now.Date.AddDays(_allowedFutureManualPaymentDateInDays);
                    // Defaults to today through the setter, which also drops any time part.
                    PaymentDate = DateTime.Now.Date;
                    CCRecipientsList = new ObservableCollection<string>();
                }
                _coyType = VesselEntityType.ENTITY;
                _parentCoyId = (string)parameters["ParentCoyId"];
                _parentCoyName = (string)parameters["ParentCoyName"];

                // The pay note number field is shown only for Manual payments, and SharedSizeScope
                // follows that flag.
                IsPayNoteNumberFieldVisible = _payType == InvoicePaymentTypeEnum.Manual;

                SharedSizeScope = IsPayNoteNumberFieldVisible ? "HasScope" : null;

                // Both lists are stored only when both keys are present; if either is missing, the
                // earlier lists are kept.
                if(parameters.ContainsKey("BankList") && parameters.ContainsKey("SepaList"))
                {
                    _bankList = (List<AccountingCompanyBankDetail>)parameters["BankList"];
                    _sepaList = (List<SepaCountryResponse>)parameters["SepaList"];
                }
            }
            // Called after the fields are set, so anything the base does during refresh sees the
            // new state.
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // The null checks are needed because the commands are created only when the view first
            // reads them.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // The dialog cannot close while a save or lookup holds the busy flag.
            var result = !IsBusy;
            return result;
        }

        #endregion public methods

        #region private methods

        private void AddValidationRules()
        {
            // Checks run in order and the first failure wins. For an Electronic payment dated last
            // Saturday, the "less than today" message is returned, not the weekend one.
            AddPropertyValidation(() => PaymentDate, () =>
            {
                if (PaymentDate == null)
                {
                    return Messages.PaymentDateMissingValidationMessage;
                }
                else if (PaymentDate > _maximumPaymentSelectionDate.Date)
                {
                    return Messages.DateGreaterThanCurrentDateMessage;
                }
                else if (_managementYearStartDate != null && PaymentDate.Value.Date < _managementYearStartDate.Value.Date)
                {
                    return string.Format(Messages.DateLessThanManagementAccountStartMessage, _managementYearStartDate.Value.ToString(Constants.ApplicationDateFormat));
                }
                else if (PaymentDate.Value.Date < DateTime.Now.Date && _payType == InvoicePaymentTypeEnum.Electronic)
                {
                    return string.Format(Messages.ConfirmationDateLessThanTodaysDate);
                }
                else if ((PaymentDate.Value.DayOfWeek == DayOfWeek.Saturday || PaymentDate.Value.DayOfWeek == DayOfWeek.Sunday) && _payType == InvoicePaymentTypeEnum.Electronic && !_isWeekendAllowed)
                {
                    return string.Format(Messages.CanNotConfirmOnWeekend);
                }
                // A null result means the property is valid.
                return null;
            });
            AddPropertyValidation(() => EnterEmailAddress, () =>
            {
                // A blank field is valid, so the user can confirm without adding any CC address.
                if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && !_emailRegex.IsMatch(EnterEmailAddress))
                {
                    return "Entered email address is invalid.";
                }
                return null;
            });
        }

        private bool CanCancel()
        {
            // Same busy gate as CanSave.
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
        /// Reloads the purchase and agents ledger cut-offs from the server for the company captured
        /// in Refresh. If the call is cancelled, newEntity stays null and the earlier cut-offs are
        /// kept. RemoveIsBusy in the finally block balances AddIsBusy even when an exception other
        /// than cancellation escapes.
        /// </summary>
        public async Task GetAccountCompanyAdditionalInfo()
        {
            /*double cancellation is happening to support fast click means user can click 10 of times with speed of light
             * this feature is implemented in multiple views through out all modules
             * please ignore if there is cancellation exception.
             * If needed to clean code then we have to add delay to restric 
             * user fast navigation or view add double cancelation resolution.
             * With current implementation we are ignoring operation cancled exception.
            */
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AccountingCompanyDetail newEntity = null;
            AddIsBusy();
            try
            {
                newEntity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(_accountingCompanyId, token);
            }
            catch (OperationCanceledException)
            {
                //ignore
            }
            finally
            {
                RemoveIsBusy();
            }
            // Only a returned entity replaces the cut-offs; the management year start is never
            // refreshed here.
            if (newEntity != null)
            {
                _purchaseLedgerCutOffDate = newEntity.PurchaseLedgerCutOffDate;
                _agentsLedgerCutOffDate = newEntity.AgentsLedgerCutoffDate;
            }
        }

        /// <summary>
        /// Runs as the Save command handler. It refreshes the cut-offs, validates, confirms the
        /// payees by pay type, requests payment files and reports, alerts about failures and
        /// exclusions, broadcasts the results and closes.
        /// </summary>
        private async void Save()
        {
            //Get purchase ledger and agnets ledger cutoff date.

            await GetAccountCompanyAdditionalInfo();

            // Broadcast before validation, so listeners get the refreshed cut-off even when the
            // form is invalid.
            Messenger.Default.Send(_purchaseLedgerCutOffDate, "RefreshPurchaseLedgerCutOff");

            // When validation fails the method ends here: busy is not set and the dialog stays
            // open.
            if (Validate())
            {
                // Balanced by RemoveIsBusy just before CloseAfterSave. It keeps Save and Cancel
                // off and stops the dialog from closing meanwhile.
                AddIsBusy();

                // These dates are worked out again here only to fill in the exclusion alerts
                // further down; GenerateConfirmPaymentService computes the same values for its own
                // checks.
                DateTime poAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_purchaseLedgerCutOffDate, _managementYearStartDate,
                VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays,
                VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays, _coyType);

                DateTime agentAdvAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_agentsLedgerCutOffDate, _managementYearStartDate,
                VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays,
                VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays, _coyType);

                // With a purchase cut-off on day N, the earliest selectable date is day N+1. With
                // no cut-off it is the management year start, and with neither it is today.
                DateTime leastPOSelectableDate = _purchaseLedgerCutOffDate != null ?
                    _purchaseLedgerCutOffDate.Value.Date.AddDays(1) :
                    _managementYearStartDate != null ? _managementYearStartDate.Value.Date : DateTime.Now.Date;

                DateTime leastAgentADVSelectableDate = _agentsLedgerCutOffDate != null ?
                    _agentsLedgerCutOffDate.Value.Date.AddDays(1) :
                    _managementYearStartDate != null ? _managementYearStartDate.Value.Date : DateTime.Now.Date;

                // Collects the responses from every confirm call in this save, both successful and
                // failed.
                List<ConfirmPaymentNSResponse> confirmPaymentTasks = new List<ConfirmPaymentNSResponse>();
                List<Task> printTasks = new List<Task>();

                // Shared across all GenerateConfirmPaymentService calls, which skip entries
                // already in it.
                List<AccountsPayablePayeeAndBankNSWrapper> notProcessed = new List<AccountsPayablePayeeAndBankNSWrapper>();
            
                #region Group based on Bank group and Swift Code
                ReleaseCurrentCancelationToken();
                // A fresh token for this run, shared by every confirm call and read by
                // GetPayRunNumber through GetCurrentCancellationToken.
                var token = CreateCurrentCancelationToken();
                if (_payType == InvoicePaymentTypeEnum.Manual)
                {
                    // Manual payments go through as one batch and no pay run number is generated
                    // here, so each request carries whatever PayRunNumber the payee row already
                    // holds.
                    await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, _selectedPayees, token);
                }
                else if (_payType == InvoicePaymentTypeEnum.Electronic)
                {
                    // The key of every AccBankGroupSwiftCode value, as a string, serves as a SWIFT
                    // code prefix.
                    var bankGroups = EnumsHelper.GetEnumDataSource<AccBankGroupSwiftCode>();
                    List<string> swiftCodeKeyvalueList = bankGroups.Select(x => x.Key.ToString()).ToList();
                    List<IGrouping<string, ConfirmPaymentViewModel>> bankSwiftCodeGroup = new List<IGrouping<string, ConfirmPaymentViewModel>>();
                    foreach (var swiftCode in swiftCodeKeyvalueList)
                    {
                        // Prefix match on BankSwiftCode, which must not be null. A payee matching
                        // two prefixes lands in both groups, and a payee matching none is not
                        // confirmed on the electronic path.
                        var items = _selectedPayees.Where(x => x.BankSwiftCode.StartsWith(swiftCode));
                        if (items != null && items.Any())
                        {
                            // The constant key folds all matches into one grouping keyed by the
                            // prefix.
                            bankSwiftCodeGroup.AddRange(items.GroupBy(x => swiftCode));
                        }
                    }

                    foreach (var swiftCodeGroup in bankSwiftCodeGroup)
                    {
                        //Code Block to Mark Domestic Group
                        switch (swiftCodeGroup.Key.ToUpper())
                        {
                            case "RBOSGB":
                                // A payee is domestic when both invoice and bank currency are
                                // exactly "GBP"; the comparison is case-sensitive.
                                swiftCodeGroup.Where(x => !string.IsNullOrWhiteSpace(x.InvoiceCurrency) &&
                                x.InvoiceCurrency.Equals("GBP") &&
                                !string.IsNullOrWhiteSpace(x.BankCurrency) &&
                                x.BankCurrency.Equals("GBP")).ToList().ForEach(
                                y => { y.IsDomesticGroup = true; });
                                break;
                            case "BOFSGB":
                                swiftCodeGroup.Where(x => !string.IsNullOrWhiteSpace(x.InvoiceCurrency) &&
                                x.InvoiceCurrency.Equals("GBP") &&
                                !string.IsNullOrWhiteSpace(x.BankCurrency) &&
                                x.BankCurrency.Equals("GBP")).ToList().ForEach(
                                y => { y.IsDomesticGroup = true; });
                                break;
                            case "DNBANOKK":
                                // Domestic when the bank currency is NOK, ignoring case, and
                                // either the payer and supplier SWIFT codes match or the supplier
                                // bank country is "NO".
                                swiftCodeGroup.Where(x => !string.IsNullOrWhiteSpace(x.BankCurrency)
                                        && x.BankCurrency.ToUpper().Equals("NOK")
                                        && ((!string.IsNullOrEmpty(x.SupplierBankSwiftCode) && x.BankSwiftCode.ToUpper() == x.SupplierBankSwiftCode.ToUpper()) ||
                                            (!string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) && (x.SupplierBankCountryCode.ToUpper() == "NO"))))
                                        .ToList().ForEach(
                                        y => { y.IsDomesticGroup = true; });
                                break;

                        }

                        // Splits each prefix group into at most two parts. For example, three
                        // payees with two GBP/GBP rows under "RBOSGB" get two pay run numbers: one
                        // for the two domestic rows and one for the cross-border row.
                        IEnumerable<IGrouping<bool, ConfirmPaymentViewModel>> payeesGroupBydomesticCrossBorder = swiftCodeGroup.GroupBy(x => x.IsDomesticGroup);
                        //Code Block to calculate Payrun number based on Domestic And Cross Border Bank Payment.
                        foreach (var domesticCrossBorderGroup in payeesGroupBydomesticCrossBorder)
                        {
                            // GetPayRunNumber writes the number onto the payee objects themselves,
                            // so the new list made for the next call carries it.
                            await GetPayRunNumber(domesticCrossBorderGroup.ToList());
                            await GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, domesticCrossBorderGroup.ToList(), token);
                        }
                    }
                }
                #endregion



                // A response counts as successful when it is non-null and has no validation
                // errors; each one gets its own OK alert with its pay run number.
                List<ConfirmPaymentNSResponse> succesFulTaskResponses = confirmPaymentTasks.Select(st => st).Where(st => st != null && (st.ValidationErrors == null || !st.ValidationErrors.Any())).ToList();
                bool isPayTypeIsElectronic = _payType == InvoicePaymentTypeEnum.Electronic;
                succesFulTaskResponses.ForEach(sr => VMService.DialogService.AlertOnUI(MessageType.OK, string.Format(Messages.InvoicesConfirmedForPaymentSuccessfully, sr.PayrunNumber)));

                if (isPayTypeIsElectronic)
                {
                    List<ElectronicPaymentRequestAPI> responseList = new List<ElectronicPaymentRequestAPI>();
                    // Built from all responses, failed ones included. Grouping by pay run number
                    // and company sends one file request per distinct pay run; four responses over
                    // two pay runs make two sequential calls.
                    responseList.AddRange(confirmPaymentTasks.Select(st => new ElectronicPaymentRequestAPI() { ParentCoyId = _accountingCompanyId, PayRunNumber = st.PayrunNumber }).ToList());
                    var requestXMlList = responseList.GroupBy(x => new { x.PayRunNumber, x.ParentCoyId });
                    foreach (var requestXml in requestXMlList)
                    {
                        await GeneratePaymentFiles(new List<ElectronicPaymentRequestAPI>() { new ElectronicPaymentRequestAPI() { ParentCoyId = requestXml.Key.ParentCoyId, PayRunNumber = requestXml.Key.PayRunNumber } });
                    }
                }
                if (IsPrintInvoiceSelected)
                {
                    ReleaseCurrentCancelationToken();
                    var token3 = CreateCurrentCancelationToken();
                    // IsMultiSupplier stays false unless at least one payment was confirmed.
                    bool IsMultiSupplier = false;
                    ReportLight reportRequest = null;
                    try
                    {
                        // The report template is looked up by file name key. A cancelled lookup
                        // leaves it null and leads to the error alert below.
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.POConfirmForPayementSummary.GetKeyValue(), token3);
                    }
                    catch(OperationCanceledException)
                    {

                    }
                    if (reportRequest != null)
                    {
                        ReleaseCurrentCancelationToken();
                        if (succesFulTaskResponses != null && succesFulTaskResponses.Any())
                        {
                            // This flag is true when more than one distinct payee was confirmed
                            // successfully. It is passed to the report's "IsMulSupplier" parameter
                            // as it stands.
                            IsMultiSupplier = succesFulTaskResponses.Select(x => x.PayeeId).Distinct().Count() > 1;
                        }
                        succesFulTaskResponses.ForEach(sr =>
                        {
                            // Each successful response gets its own copy of the template with
                            // fresh parameter objects, so filling one copy's values does not touch
                            // another's.
                            var currentReportRequest = new ReportLight()
                            {
                                Description = reportRequest.Description,
                                Filename = reportRequest.Filename,
                                Name = reportRequest.Name,
                                ReportFormat = ReportExportTypes.Pdf,
                                ReportGroupId = reportRequest.ReportGroupId,
                                RptId = reportRequest.RptId,
                                Spname = reportRequest.Spname,
                                ReportParameters = reportRequest.ReportParameters.Select(rp => new Contracts.DtoClasses.ReportLightTypes.ReportParameter()).ToList()
                            };

                            reportRequest.ReportParameters.ForEach(rr =>
                            {
                                // IndexOf finds the template parameter's position, and name, id,
                                // title and value-set mode are copied into the parameter at the
                                // same index.
                                currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].ParameterName = rr.ParameterName;

                                currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].RrpId = rr.RrpId;
                                currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].Title = rr.Title;

                                currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].ValueSetMode = new Contracts.DtoClasses.ReportLightTypes.ReportParameterTypes.ValueSetMode()
                                {
                                    Description = rr.ValueSetMode.Description,
                                    PvmId = rr.ValueSetMode.PvmId
                                };
                            }
                            );

                            // Values are matched by substring of the parameter name and the first
                            // matching branch wins. Parameters that match none are left without a
                            // value.
                            foreach (var item in currentReportRequest.ReportParameters)
                            {
                                if (item.ParameterName.Contains("@sPayRunNumber"))
                                {
                                    item.ValueToSet = new List<object>() { sr.PayrunNumber };
                                }
                                else if (item.ParameterName.Contains("PayType"))
                                {
                                    item.ValueToSet = new List<object>() { _payType.GetDescription() };
                                }
                                else if (item.ParameterName.Contains("coyId"))
                                {
                                    item.ValueToSet = new List<object>() { _parentCoyId };
                                }
                                else if (item.ParameterName.Contains("coyName"))
                                {
                                    item.ValueToSet = new List<object>() { _parentCoyName };
                                }
                                else if (item.ParameterName.Contains("IsMulSupplier"))
                                {
                                    item.ValueToSet = new List<object>() { IsMultiSupplier };
                                }
                            }
                            // The print request starts at once and is only gathered here; the
                            // company id comes from the first payee still in the list.
                            printTasks.Add(PrintSelectedInvoices(_selectedPayees.First().AccountingCompanyId, sr, currentReportRequest));
                        });
                        // Waits for every report request of this save together.
                        await Task.WhenAll(printTasks);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, Messages.CanNotPrintMessage);
                    }
                }

                // Failed responses are the non-null ones with validation errors, and they share
                // one alert showing their count.
                List<ConfirmPaymentNSResponse> failedTasks = confirmPaymentTasks.Select(st => st).Where(st => st != null && st.ValidationErrors != null && st.ValidationErrors.Any()).ToList();

                if (failedTasks != null && failedTasks.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(Messages.InvoicesConfirmedForPaymentFailed, failedTasks.Count));
                }

                // Each non-zero counter raises its own alert. The purchase and agents alerts show
                // the window from the earliest selectable date to the allowed posting date.
                if (notProcessed != null && notProcessed.Any())
                { 
                    if (_invalidAgentLedgerCutOffCount != 0)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(Messages.PostActionAllowanceLimitMessage,
                            leastAgentADVSelectableDate.ToString(Constants.ApplicationDateFormat),
                            agentAdvAllowedDate.ToString(Constants.ApplicationDateFormat),
                            _invalidAgentLedgerCutOffCount,
                            "Invoice(s)", "Agents Ledger CutOff"));
                    }
                    if (_invalidPurchaseLedgerCutOffCount != 0)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(Messages.PostActionAllowanceLimitMessage,
                            leastPOSelectableDate.ToString(Constants.ApplicationDateFormat),
                            poAllowedDate.ToString(Constants.ApplicationDateFormat),
                            _invalidPurchaseLedgerCutOffCount, "Invoice(s)", "Purchase Ledger CutOff"));
                    }

                    if (_invalidSupplierDateCutOffCount != 0)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(Messages.InvoicesConfrimedForDateValidationFailed,
                        _invalidSupplierDateCutOffCount));
                    }
                }

                // Listeners get the failed responses, the FinalisePayment signal and the
                // not-processed wrappers, in that order. The print tasks have already been awaited
                // when they are disposed.
                Messenger.Default.Send(failedTasks);
                Messenger.Default.Send(InvoiceCommentFunctionality.FinalisePayment);
                printTasks.ForEach(x => x.Dispose());
                Messenger.Default.Send(notProcessed);
                // Busy is cleared before closing because CanClose refuses while busy.
                RemoveIsBusy();
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Asks the finance service to produce the electronic payment file for the given pay runs.
        /// A cancellation is swallowed so Save goes on with the next pay run.
        /// </summary>
        private async Task GeneratePaymentFiles(List<ElectronicPaymentRequestAPI> request)
        {
            if (request != null && request.Any())
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                bool resultXml = false;
                try
                {
                    resultXml = await VMService.DataService.SSFinanceAPI.GeneratePaymentElectronic(request, token);
                }
                catch(OperationCanceledException)
                {

                }
            }
        }

        /// <summary>
        /// First applies the date checks and removes excluded payees, then confirms each remaining
        /// payee one by one and appends each non-null response to the shared list.
        /// </summary>
        private async Task GenerateConfirmPaymentService(List<ConfirmPaymentNSResponse> confirmPaymentTasks, List<AccountsPayablePayeeAndBankNSWrapper> notProcessed, List<ConfirmPaymentViewModel> selectedPayees, System.Threading.CancellationToken token)
        {
            DateTime poAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_purchaseLedgerCutOffDate, _managementYearStartDate,
                VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays,
                VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays, _coyType);

            DateTime agentAdvAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_agentsLedgerCutOffDate, _managementYearStartDate,
            VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays,
            VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays, _coyType);

            DateTime leastPOSelectableDate = _purchaseLedgerCutOffDate != null ?
            _purchaseLedgerCutOffDate.Value.Date.AddDays(1) :
            _managementYearStartDate != null ? _managementYearStartDate.Value.Date : DateTime.Now.Date;

            DateTime leastAgentADVSelectableDate = _agentsLedgerCutOffDate != null ?
                _agentsLedgerCutOffDate.Value.Date.AddDays(1) :
                _managementYearStartDate != null ? _managementYearStartDate.Value.Date : DateTime.Now.Date;

            List<ConfirmPaymentViewModel> removeData = new List<ConfirmPaymentViewModel>();

            // Counters start at zero for each call, so Save sees only the values from the most
            // recent group.
            _invalidAgentLedgerCutOffCount = 0;

            _invalidPurchaseLedgerCutOffCount = 0;

            _invalidSupplierDateCutOffCount = 0;

            // Loops over a copy because the body removes from selectedPayees. The checks use only
            // PaymentDate and the wrapper map, not item, so every pass gives the same result;
            // Except(notProcessed) keeps keys from being added twice.
            foreach (var item in selectedPayees.ToList())
            {
                // PaymentDate is non-null here because Save validated first. With a purchase
                // cut-off on day N and an allowed date of day N+10, only days N+1 to N+10 pass;
                // otherwise every wrapper is excluded.
                if (leastPOSelectableDate.Date > PaymentDate.Value.Date || (PaymentDate.Value.Date > poAllowedDate.Date))
                {
                    notProcessed.AddRange(_apPayeeAndBankWrapperInvoices.Keys.Except(notProcessed).ToList());
                    removeData.AddRange(_apPayeeAndBankWrapperInvoices.Values);
                    // The count is the whole not-processed list, entries from earlier calls
                    // included.
                    _invalidPurchaseLedgerCutOffCount = notProcessed.Count;
                }
                else
                {
                    // Otherwise only wrappers whose DateToValidate is later than the payment date
                    // are excluded. A date on day 12 with payment on day 11 is excluded.
                    notProcessed.AddRange(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.DateToValidate > PaymentDate).ToDictionary(z => z.Key, z => z.Value).Keys.Except(notProcessed).ToList());
                    removeData.AddRange(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.DateToValidate > PaymentDate).ToDictionary(z => z.Key, z => z.Value).Values);
                    _invalidSupplierDateCutOffCount = notProcessed.Count;
                }
                removeData.ForEach(x =>
                {
                    if (x != null)
                    {
                        // Removal affects both _selectedPayees and the list passed in, so an
                        // excluded payee is not confirmed below.
                        _selectedPayees.Remove(x);
                        selectedPayees.Remove(x);
                    }
                });
            }

            // Requests go out one at a time, so responses arrive in payee order.
            if (selectedPayees.Any())
            {
                foreach (var item in selectedPayees)
                {
                    ConfirmPaymentNSRequest request = new ConfirmPaymentNSRequest();
                    if (PaymentDate.HasValue)
                    {
                        // Rebuilt from year, month and day, so no time part reaches the service.
                        request.PaymentDate = new DateTime(PaymentDate.Value.Year, PaymentDate.Value.Month, PaymentDate.Value.Day);
                    }
                    request.IsRemittanceAdviceEmailRequested = IsRemittanceAdviceSelected;
                    // A blank reference is sent as null and any other reference is trimmed.
                    request.PaymentReferenceNumber = string.IsNullOrWhiteSpace(PaymentReferenceText) ? null : PaymentReferenceText.Trim();
                    request.PayRunNumber = item.PayRunNumber;
                    // Any pay type other than Manual is sent with the Electronic key.
                    request.PaymentType = _payType == InvoicePaymentTypeEnum.Manual ? InvoicePaymentTypeEnum.Manual.GetKeyValue() : InvoicePaymentTypeEnum.Electronic.GetKeyValue();
                    request.ReportIdentifier = ReportMaster.ConfirmForPaymentRemittanceAdvice.GetKeyValue();
                    request.BankAccountNo = item.AccountNumber;
                    request.DateStateChange = item.DateStateChange;
                    request.InvoiceCurrency = item.InvoiceCurrency;
                    request.InvoiceCount = item.InvoiceCount;
                    request.PayeeId = item.PayeeId;
                    request.ParentAccCompanyId = _parentCoyId;
                    if (IsRemittanceAdviceSelected)
                    {
                        // ToList takes a snapshot, so addresses added later do not change a
                        // request already built.
                        request.CcEmail = CCRecipientsList.ToList();
                    }
                    else
                    {
                        request.CcEmail = null;
                    }
                    ConfirmPaymentNSResponse taskResult = await ConfirmSupplierPayment(request, token);
                    // A null response, which is what a cancelled call returns, is dropped and
                    // counts as neither success nor failure.
                    if (taskResult != null)
                    {
                        confirmPaymentTasks.Add(taskResult);
                    }
                }
            }
        }

        /// <summary>
        /// Asks the server for one pay run number of type BankTransfer and stamps it on every payee
        /// in the group. After a cancellation or an empty result the payees keep their earlier
        /// PayRunNumber.
        /// </summary>
        private async Task GetPayRunNumber(List<ConfirmPaymentViewModel> invoiceConfirmationList)
        {
            string payRunNumber = null;
            GenerateAccountsPayablePayRunNumberRequest req = new GenerateAccountsPayablePayRunNumberRequest();
            req.PayType = _payType;
            req.PayMethod = AccountsPaymentMethod.BankTransfer;

            if (invoiceConfirmationList != null && invoiceConfirmationList.Any())
            {
                try
                {
                    // Uses the token Save created for this run.
                    payRunNumber = await VMService.DataService.AccountsServiceCoreAPI.GenerateAccountsPayablePayRunNumber(req, GetCurrentCancellationToken());
                }
                catch(OperationCanceledException)
                {

                }
                if (!string.IsNullOrEmpty(payRunNumber))
                {
                    invoiceConfirmationList.ForEach(x => x.PayRunNumber = payRunNumber);
                }
            }

        }

        /// <summary>
        /// Used for both Manual and Electronic confirmations. It returns null when the call is
        /// cancelled.
        /// </summary>
        private async Task<ConfirmPaymentNSResponse> ConfirmSupplierPayment(ConfirmPaymentNSRequest request, System.Threading.CancellationToken token)
        {
            ConfirmPaymentNSResponse result = null;
            try
            {
                result = await VMService.DataService.SSFinanceAPI.ConfirmManualPaymentNS(request, token);
            }
            catch(OperationCanceledException)
            {

            }
            return result;
        }

        private async Task PrintSelectedInvoices(string accountCompanyId, ConfirmPaymentNSResponse response, ReportLight reportRequest)
        {
            try
            {
                // A cancelled request leaves the id from the previous call in place.
                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, CreateCurrentCancelationToken());
            }
            catch(OperationCanceledException)
            {

            }
            // An empty id raises an error alert; otherwise the request is reported as queued and
            // handed on for download.
            if (string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.OK, "Report print request has been queued for processing.");

                SendRequestMessenger(_reportRequestId);
            }
        }

        /// <summary>
        /// This method calls the on email address changed and adds the entered email to cc recipient list.
        /// </summary>
        private void OnEmailAddressChanged()
        {
            // Runs validation so the email rule's message is refreshed before the address is
            // accepted.
            Validate();
            if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && _emailRegex.IsMatch(EnterEmailAddress.Trim()))
            {
                // Adds the trimmed address and clears the field for the next entry. Duplicate
                // addresses are not filtered out.
                CCRecipientsList.Add(EnterEmailAddress.Trim());
                EnterEmailAddress = null;
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // Describes a queued report download that opens the file and shows messages once it is
            // done. It is broadcast as a Create change tagged with this dialog's navigation
            // context id.
            CustomQueueRequest taskRequest = new CustomQueueRequest();
            taskRequest.RequestId = reportRequestId;
            taskRequest.OpenDownloadedFile = true;
            taskRequest.ShowFileDownloadedMessage = true;
            taskRequest.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(taskRequest, EvraTo.Framework.Common.Messaging.ChangeTypes.Create, this.NavigationContext.ID));
        }

        /// <summary>
        /// Drops the commands and collections. Clearing _selectedPayees empties the list object
        /// received in Refresh, not only this field.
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
                _selectedPayees.Clear();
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

        #endregion private methods
    }

}

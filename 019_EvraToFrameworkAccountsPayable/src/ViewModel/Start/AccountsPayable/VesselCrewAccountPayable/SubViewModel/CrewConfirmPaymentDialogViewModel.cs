/*
 * Drives a dialog that confirms payment for a batch of crew payees, either by direct debit or by
 * cheque. Refresh takes a parameter dictionary holding the selected payees, a map from beneficiary
 * rows to payment wrappers, the pay type and the company type, and sets the default payment date.
 * SaveCommand runs Save, which guards against re-entry and calls CrewConfirmPayment. That method
 * reloads the purchase ledger cut-off and validates the input. It then groups direct-debit payees
 * by bank swift-code prefix and domestic status, asks for a pay-run number per group, and starts
 * one confirm request per payee through GenerateConfirmPaymentService. Once every request has
 * finished it reports results, generates payment XML and print jobs, broadcasts outcomes through
 * the MvvmLight Messenger and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Helpers;
using ReportLightTypes = EvraTo.Contracts.DtoClasses.ReportLightTypes;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    public class CrewConfirmPaymentDialogViewModel : BaseNavigationViewModel
    {
        #region Public Properties by variable

        /// <summary>
        /// Set in Refresh. It picks the direct-debit or cheque path, the latest allowed payment
        /// date, the weekend and past-date validation rules, and the pay method sent for pay-run
        /// numbers.
        /// </summary>
        private InvoicePaymentTypeEnum _payType;
        /// <summary>
        /// Starts as the first payee's value and is replaced by the service value when
        /// CrewConfirmPayment fetches company info. It feeds both the allowed window and the
        /// earliest selectable purchase ledger date.
        /// </summary>
        private DateTime? _purchaseLedgerCutOffDate;
        private DateTime? _agentsLedgerCutOffDate;
        /// <summary>
        /// Lower bound for the payment date in validation, and the fallback base for the posting
        /// window when a ledger cut-off is missing.
        /// </summary>
        private DateTime? _managementYearStartDate;
        /// <summary>
        /// Taken from the first selected payee. It is used for the company info fetch and for every
        /// XML generation request.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Upper bound for the payment date: tomorrow for direct debit, today otherwise. If today
        /// is a Friday, a direct-debit payment may be dated Saturday (subject to the weekend rule),
        /// while a cheque payment may be dated Friday at the latest.
        /// </summary>
        private DateTime _maximumPaymentSelectionDate;

        /// <summary>
        /// Marks the dialog dirty only while IsDataLoaded is true, so a value assigned while it is
        /// false does not count as a user edit. After Set, the stored field is cut to midnight, so
        /// 14:30 on a day is kept as 00:00 on that day.
        /// </summary>
        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set
            {
                if (IsDataLoaded)
                {
                    AddIsDirty();
                }
                Set(() => PaymentDate, ref _paymentDate, value);
                // Truncation happens after Set has raised its notification, so later reads and
                // validation always see a date with no time part.
                _paymentDate = _paymentDate?.Date;
            }
        }

        /// <summary>
        /// Counts payees rejected by the agents ledger window. It is reset at the start of each
        /// GenerateConfirmPaymentService call, so the final alert uses the count from the last
        /// call.
        /// </summary>
        private int _invalidAgentLedgerCutOffCount;
        /// <summary>
        /// Same as the agents counter, but for payees checked against the purchase ledger window.
        /// </summary>
        private int _invalidPurchaseLedgerCutOffCount;
        /// <summary>
        /// Counts payees inside their ledger window whose DateToValidate is later than the payment
        /// date.
        /// </summary>
        private int _invalidSupplierDateCutOffCount;
        /// <summary>
        /// The same list instance passed in by Refresh. The cheque path hands it straight to
        /// GenerateConfirmPaymentService, which removes rejected payees from it.
        /// </summary>
        private List<CrewConfirmPaymentViewModel> _selectedPayees;
        /// <summary>
        /// Maps each beneficiary row to its payment wrapper. A rejected payee is matched to a row
        /// by any shared invoice header id, and that row is what gets reported as not processed.
        /// </summary>
        private Dictionary<CrewInvoiceBeneficiaryDetailViewModel, CrewConfirmPaymentViewModel> _apPayeeAndBankWrapperInvoices;
        /// <summary>
        /// Unlike PaymentDate, every assignment marks the dialog dirty, whatever the load state.
        /// </summary>
        public string PaymentReferenceText
        {
            get { return _paymentReferenceText; }
            set
            {
                Set(() => PaymentReferenceText, ref _paymentReferenceText, value);
                AddIsDirty();
            }
        }
        /// <summary>
        /// Set to "HasScope" when the pay note field is visible (cheque) and to null otherwise.
        /// </summary>
        public string SharedSizeScope
        {
            get { return _sharedSizeScope; }
            set { Set(() => SharedSizeScope, ref _sharedSizeScope, value); }
        }

        public bool IsPrintInvoiceSelected
        {
            get { return _isPrintInvoiceSelected; }
            set { Set(() => IsPrintInvoiceSelected, ref _isPrintInvoiceSelected, value); }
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
        /// Replaced with an empty collection by Refresh when payees are present.
        /// OnEmailAddressChanged appends valid addresses to it, and its contents go into each
        /// request only when remittance advice is selected.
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

        /// <summary>
        /// True only for cheque payments; Refresh also derives SharedSizeScope from it.
        /// </summary>
        public bool IsPayNoteNumberFieldVisible
        {
            get { return _isPayNoteNumberFieldVisible; }
            set
            {
                Set(() => IsPayNoteNumberFieldVisible, ref _isPayNoteNumberFieldVisible, value);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// In design mode it fills sample values so the designer has something to show. Validation
        /// rules are always registered, both output options start off, and the weekend setting is
        /// read once into a readonly field.
        /// </summary>
        public CrewConfirmPaymentDialogViewModel() : base("Confirm Payment", "Confirm Payment", new ResourceIcon("AccountsPayableGeometry"))
        {
            if (IsInDesignMode)
            {
                _paymentDate = DateTime.Parse("2017-03-01");
                RaisePropertyChanged(() => PaymentDate);
                PaymentReferenceText = "Test invoice creation";
                EnterEmailAddress = "Team@mail.example";
                CCRecipientsList = new ObservableCollection<string>();
                CCRecipientsList.Add(EnterEmailAddress);
                SharedSizeScope = "HasScope";
            }
            AddValidationRules();
            IsRemittanceAdviceSelected = false;
            IsPrintInvoiceSelected = false;
            _isWeekendAllowed = VMService.ModuleService.GlobalSettings.IsWeekendAllowed;
        }

        #endregion

        #region Refresh Data

        /// <summary>
        /// "ListOfSelectedInvoice", "PaymentType" and "AccountingCompanyType" are read with the
        /// indexer, so a missing key throws KeyNotFoundException, and a value of another type fails
        /// the direct cast. The wrapper map uses 'as', so a wrong type yields null. "BankList" and
        /// "SepaList" are optional.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var dictParameter = parameter as Dictionary<string, object>;
            if (dictParameter != null)
            {
                _selectedPayees =
                    (List<CrewConfirmPaymentViewModel>)dictParameter["ListOfSelectedInvoice"];
                _apPayeeAndBankWrapperInvoices = dictParameter["APPayeeAndBankWrapper"] as Dictionary<CrewInvoiceBeneficiaryDetailViewModel, CrewConfirmPaymentViewModel>;
                _payType = (InvoicePaymentTypeEnum)dictParameter["PaymentType"];
                // Company-wide values come from the first payee only, so every selected payee is
                // treated as belonging to the same company. With no payees, the dates, company id
                // and CC list are left as they were.
                if (_selectedPayees != null && _selectedPayees.Any())
                {
                    _purchaseLedgerCutOffDate = _selectedPayees.First().PurchaseLedgerCutOffDate;
                    _agentsLedgerCutOffDate = _selectedPayees.First().AgentsLedgerCutOffDate;
                    _managementYearStartDate = _selectedPayees.First().ManagementYearStartDate;
                    _accountingCompanyId = _selectedPayees.First().AccountingCompanyId;
                    // The payment date defaults to the same value as its maximum, so the default
                    // always passes the upper-bound check.
                    _maximumPaymentSelectionDate = _payType == InvoicePaymentTypeEnum.DirectDebit ? DateTime.Now.Date.AddDays(1) : DateTime.Now.Date;
                    PaymentDate = _payType == InvoicePaymentTypeEnum.DirectDebit ? DateTime.Now.Date.AddDays(1) : DateTime.Now.Date;
                    CCRecipientsList = new ObservableCollection<string>();
                }
                _coyType = (VesselEntityType)dictParameter["AccountingCompanyType"];
                IsPayNoteNumberFieldVisible = _payType == InvoicePaymentTypeEnum.Cheque;
                SharedSizeScope = IsPayNoteNumberFieldVisible ? "HasScope" : null;
                // Both keys must be present, or neither list is set. If they stay null, the SEPA
                // branch leaves its domestic flag false.
                if (dictParameter.ContainsKey("BankList") && dictParameter.ContainsKey("SepaList"))
                {
                    _bankList = (List<AccountingCompanyBankDetail>)dictParameter["BankList"];
                    _sepaList = (List<SepaCountryResponse>)dictParameter["SepaList"];
                }
            }
            // The base refresh runs after all fields are filled, so anything it triggers sees the
            // new state.
            base.Refresh(parameter);
        }

        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily on first access. CanSave always returns true, so overlapping runs are
        /// stopped by the _isExcecuting flag inside Save rather than by the command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave));
            }
        }

        private RelayCommand _cancelCommand;
        /// <summary>
        /// Disabled while the dialog is busy, which matches CanClose.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        private RelayCommand _onEmailAddressChangedCommand;
        /// <summary>
        /// Bound to the email entry field. It adds the typed address to the CC list when the
        /// address is valid.
        /// </summary>
        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                return _onEmailAddressChangedCommand ??
                    (_onEmailAddressChangedCommand =
                        new RelayCommand(OnEmailAddressChanged));
            }
        }

        #endregion
        #region Property Region
        private Regex _emailRegex = new Regex(@"\A[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\Z", RegexOptions.IgnoreCase);
        private DateTime? _paymentDate;
        private string _paymentReferenceText;
        private string _sharedSizeScope;
        private bool _isPrintInvoiceSelected;
        private readonly bool _isWeekendAllowed;
        private bool _isRemittanceAdviceSelected;
        private ObservableCollection<string> _cCRecepientsList;
        private VesselEntityType _coyType;
        private string _enterEmailAddress;
        private bool _isPayNoteNumberFieldVisible;
        /// <summary>
        /// Holds the id from the most recent InitiateReportRequest call. Print tasks running at the
        /// same time all write to this one field.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Re-entry guard for Save. It is set inside the try and cleared in the finally block.
        /// </summary>
        private bool _isExcecuting;
        private List<AccountingCompanyBankDetail> _bankList;
        private List<SepaCountryResponse> _sepaList;
        #endregion
        #region Private Method
        /// <summary>
        /// Only commands that have already been created are refreshed; a null field means nothing
        /// is bound yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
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

        /// <summary>
        /// The dialog cannot close while a save is in progress.
        /// </summary>
        public override bool CanClose()
        {
            var result = !IsBusy;
            return result;
        }

        /// <summary>
        /// Each rule returns the first failing message in the order written, or null when the value
        /// is valid. For a direct-debit date before the management year start, the management
        /// message wins over the past-date message because it is checked first.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => PaymentDate, () =>
            {
                if (!PaymentDate.HasValue)
                {
                    return Messages.PaymentDateMissingValidationMessage;
                }
                // PaymentDate already has no time part, so a date equal to the maximum passes and
                // the day after fails.
                if (PaymentDate.Value > _maximumPaymentSelectionDate.Date)
                {
                    return Messages.DateGreaterThanCurrentDateMessage;
                }
                if (_managementYearStartDate.HasValue && PaymentDate.Value.Date < _managementYearStartDate.Value.Date)
                {
                    return string.Format(Messages.DateLessThanManagementStartMessage, _managementYearStartDate.Value.ToString(Constants.ApplicationDateFormat));
                }
                // Past dates are rejected only for direct debit. A cheque dated yesterday passes
                // this rule as long as it is not before the management year start.
                if (PaymentDate.Value.Date < DateTime.Now.Date && _payType == InvoicePaymentTypeEnum.DirectDebit)
                {
                    return string.Format(Messages.ConfirmationDateLessThanTodaysDate);
                }
                // Weekend dates fail only when all three conditions hold: the date is a Saturday
                // or Sunday, the pay type is direct debit, and the global setting forbids
                // weekends.
                if ((PaymentDate.Value.DayOfWeek == DayOfWeek.Saturday || PaymentDate.Value.DayOfWeek == DayOfWeek.Sunday) && _payType == InvoicePaymentTypeEnum.DirectDebit && !_isWeekendAllowed)
                {
                    return string.Format(Messages.CanNotConfirmOnWeekend);
                }
                return null;
            });
            // An empty or whitespace address is valid; only non-empty text that fails the regex
            // gives an error.
            AddPropertyValidation(() => EnterEmailAddress, () =>
            {
                if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && !_emailRegex.IsMatch(EnterEmailAddress))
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

        /// <summary>
        /// Always enabled; Save's own guard handles repeated clicks.
        /// </summary>
        private bool CanSave()
        {
            return true;
        }

        /// <summary>
        /// A second click while a save runs returns at once. The finally block always clears the
        /// guard and the busy state, even when CrewConfirmPayment throws.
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
                await CrewConfirmPayment();
            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Confirm Payment for Selected Payees
        /// </summary>
        /// <returns></returns>
        private async Task CrewConfirmPayment()
        {
            // Only OperationCanceledException is caught, and it ends the save silently with the
            // dialog still open. Any other exception propagates to Save.
            try
            {
                // Gets the account company's ledger cut off dates
                var data = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(_accountingCompanyId, GetCurrentCancellationToken());
                // When the service returns nothing, the cut-off loaded in Refresh is kept.
                if (data != null)
                {
                    _purchaseLedgerCutOffDate = data.PurchaseLedgerCutOffDate;
                }
                // The cut-off is broadcast before validation, so listeners get the refreshed value
                // even when validation then fails.
                Messenger.Default.Send(_purchaseLedgerCutOffDate, "RefreshPurchaseLedgerCutOff");
                // When validation fails nothing is sent, and the dialog stays open showing its
                // errors.
                if (Validate())
                {
                    // These four dates are used only to format the cut-off alerts near the end.
                    // GenerateConfirmPaymentService computes the same values itself to do the
                    // actual filtering.
                    var poAllowedDate = CalculateAllowedPostingDate(_purchaseLedgerCutOffDate,
                        _managementYearStartDate);
                    var agentAdvAllowedDate = CalculateAllowedPostingDate(_agentsLedgerCutOffDate,
                        _managementYearStartDate);
                    // The earliest selectable date is the day after the cut-off. Without a cut-off
                    // it is the management year start, and failing that, today. For a cut-off on
                    // day D, the earliest date is D+1.
                    var leastPOSelectableDate = !_purchaseLedgerCutOffDate.HasValue
                        ? (!_managementYearStartDate.HasValue ? DateTime.Now.Date : _managementYearStartDate.Value.Date)
                        : _purchaseLedgerCutOffDate.Value.Date.AddDays(1);
                    var leastAgentADVSelectableDate = !_agentsLedgerCutOffDate.HasValue
                        ? (!_managementYearStartDate.HasValue ? DateTime.Now.Date : _managementYearStartDate.Value.Date)
                        : _agentsLedgerCutOffDate.Value.Date.AddDays(1);
                    // Confirm tasks start as soon as they are added and are awaited together
                    // later, so requests for earlier groups run while later groups are still
                    // getting pay-run numbers.
                    var confirmPaymentTasks = new List<Task<ConfirmPaymentResponse>>();
                    var printTasks = new List<Task>();
                    var notProcessed = new List<CrewInvoiceBeneficiaryDetailViewModel>();
                    var token = GetCurrentCancellationToken();
                    if (_payType == InvoicePaymentTypeEnum.DirectDebit)
                    {
                        // DOM-1934, DOM-1993
                        var swiftCodeKeyvalueList = EnumsHelper.GetEnumDataSource<AccBankGroupSwiftCode>().Select(x => x.Key.ToString()).ToList();
                        var bankSwiftCodeGroup = new List<IGrouping<string, CrewConfirmPaymentViewModel>>();
                        foreach (var item in swiftCodeKeyvalueList)
                        {
                            var items = _selectedPayees.Where(x => x.BankSwiftCode.StartsWith(item));
                            if (items != null && items.Any())
                            {
                                // All items passed to GroupBy share one key here, so this adds a
                                // single group keyed by the prefix.
                                bankSwiftCodeGroup.AddRange(items.GroupBy(x => item));
                            }
                        }

                        foreach (var swiftCodeGroup in bankSwiftCodeGroup)
                        {
                            // Each case marks the payees that count as domestic for that bank
                            // group. Payees not matched keep their existing IsDomesticGroup value,
                            // and groups that reach the default case are not changed.
                            switch (swiftCodeGroup.Key.ToUpper())
                            {
                                case "CITIGB":
                                case "CITISG":
                                    // Domestic here means the supplier's bank has the same swift
                                    // code as the paying bank, compared without case.
                                    swiftCodeGroup.Where(x => !string.IsNullOrEmpty(x.SupplierBankSwiftCode) && x.BankSwiftCode.ToUpper() == x.SupplierBankSwiftCode.ToUpper()).ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    break;
                                case "DABADKKK":
                                    // Domestic needs an EUR or DKK invoice and a supplier bank in
                                    // country DK.
                                    swiftCodeGroup.Where(x => (x.InvoiceCurrency.ToUpper() == "EUR" || x.InvoiceCurrency.ToUpper() == "DKK") &&
                                                                     (!string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) &&
                                                                      x.SupplierBankCountryCode.ToUpper() ==
                                                                            "DK")).ToList().ForEach(y =>
                                                                              {
                                                                                  y.IsDomesticGroup = true;
                                                                              });
                                    break;
                                case "DNBANOKK"://NOK bank group
                                    // Needs NOK as the bank currency, plus either the same swift
                                    // code as the supplier or a supplier bank in country NO.
                                    swiftCodeGroup.Where(x => 
                                        !string.IsNullOrWhiteSpace(x.BankCurrency) && x.BankCurrency.ToUpper() ==
                                            "NOK" && ((!string.IsNullOrEmpty(x.SupplierBankSwiftCode) && x.BankSwiftCode.ToUpper() == x.SupplierBankSwiftCode.ToUpper()) || 
                                                                    (!string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) &&
                                                                      x.SupplierBankCountryCode.ToUpper() ==
                                                                            "NO"))).ToList().ForEach(y =>
                                                                              {
                                                                                  y.IsDomesticGroup = true;
                                                                              });
                                    break;
                                case "HSBCPHMM":
                                    // Compares only the first 8 characters of each swift code.
                                    // Both codes must be at least 8 characters long, or Substring
                                    // throws ArgumentOutOfRangeException.
                                    swiftCodeGroup.Where(x => !string.IsNullOrEmpty(x.SupplierBankSwiftCode) && x.BankSwiftCode.Substring(0, 8).ToUpper() == x.SupplierBankSwiftCode.Substring(0, 8).ToUpper()).ToList().ForEach(y =>
                                    {
                                        y.IsDomesticGroup = true;
                                    });
                                    break;
                                case "CCFRFRPP"://SEPA EUR bank group
                                    var isFranceSepaCountry=false;
                                    // The flag is true when at least one company bank is in a SEPA
                                    // country and at least one selected payee, in any group, has a
                                    // supplier bank in a SEPA country.
                                    if (_sepaList != null && _sepaList.Any() && _bankList != null && _bankList.Any() && _selectedPayees != null && _selectedPayees.Any())
                                    {
                                        var supplierCnt = _bankList.Where(a => _sepaList.Any(b => a.CountryIsoA2.ToLower() == b.CntIso.ToLower()));
                                        var debtorCnt = _sepaList.Where(a => _selectedPayees.Any(b => b.SupplierBankCountryCode != null && a.CntIso.ToLower() == b.SupplierBankCountryCode.ToLower()));
                                        isFranceSepaCountry = supplierCnt != null && supplierCnt.Any() && debtorCnt != null && debtorCnt.Any();
                                    }

                                    // Every payee with EUR bank and invoice currencies gets the
                                    // flag's value, so it is explicitly set to false as well as
                                    // true.
                                    swiftCodeGroup.Where(x => !string.IsNullOrEmpty(x.BankCurrency) && x.BankCurrency.ToUpper() == "EUR" && 
                                                              (!string.IsNullOrEmpty(x.InvoiceCurrency) && x.InvoiceCurrency.ToUpper() == "EUR")).ToList().ForEach(y =>
                                                              {
                                                                  y.IsDomesticGroup = isFranceSepaCountry;
                                                              });
                                    break;
                                case "CITIBRBR":
                                    // Needs a matching 8-character swift prefix, BRL bank and
                                    // invoice currencies, and a supplier bank in country BR.
                                    swiftCodeGroup.Where(x => !string.IsNullOrEmpty(x.SupplierBankSwiftCode) && x.BankSwiftCode.Substring(0, 8).ToUpper() == x.SupplierBankSwiftCode.Substring(0, 8).ToUpper() &&
                                                              !string.IsNullOrEmpty(x.BankCurrency) && x.BankCurrency.ToUpper() == "BRL" &&
                                                              !string.IsNullOrEmpty(x.InvoiceCurrency) && x.InvoiceCurrency.ToUpper() == "BRL" &&
                                                              (!string.IsNullOrWhiteSpace(x.SupplierBankCountryCode) && x.SupplierBankCountryCode.ToUpper() == "BR")).ToList().ForEach(y =>
                                                              {
                                                                  y.IsDomesticGroup = true;
                                                              });
                                    break;
                                default:
                                    break;
                            }
                            // Each subgroup is either all domestic or all cross-border, so only
                            // one of the two branches below runs for it.
                            var payeesGroupBydomesticCrossBorder = swiftCodeGroup.GroupBy(x => x.IsDomesticGroup);
                            foreach (var domesticCrossBorderGroup in payeesGroupBydomesticCrossBorder)
                            {
                                var payeesGroupByCrossBorder = domesticCrossBorderGroup.Where(x => !x.IsDomesticGroup);
                                var payeesGroupByDomestic = domesticCrossBorderGroup.Where(x => x.IsDomesticGroup);
                                if (payeesGroupByCrossBorder != null && payeesGroupByCrossBorder.Any())
                                {
                                    // Cross-border payees get one pay run per paying account
                                    // number. Domestic payees in the group share a single pay run.
                                    var payeesGroupByAccNoForCrossBorder = payeesGroupByCrossBorder.GroupBy(x => x.AccountNumber);
                                    foreach (var crossBorderGroup in payeesGroupByAccNoForCrossBorder)
                                    {
                                        // The pay-run number must be stored on the payees before
                                        // GenerateConfirmPaymentService copies it into their
                                        // requests. ToList passes a copy of the list, so removals
                                        // made there do not touch the grouping.
                                        await GetPayRunNumber(crossBorderGroup.ToList());
                                        GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed,
                                            crossBorderGroup.ToList(), token);
                                    }
                                }
                                else if (payeesGroupByDomestic != null && payeesGroupByDomestic.Any())
                                {
                                    await GetPayRunNumber(payeesGroupByDomestic.ToList());
                                    GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed,
                                        payeesGroupByDomestic.ToList(), token);
                                }
                            }
                        }
                    }
                    else if (_payType == InvoicePaymentTypeEnum.Cheque)
                    {
                        // Cheque payees are sent without requesting new pay-run numbers here, so
                        // each request carries the payee's existing PayRunNumber. Because this is
                        // the _selectedPayees list itself, rejected payees are removed from it.
                        GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, _selectedPayees, token);
                    }
                    // If any request faults, this await throws and none of the reporting below
                    // runs.
                    await Task.WhenAll(confirmPaymentTasks);
                    // A response counts as successful when it is non-null and has no validation
                    // errors. Null responses count as neither success nor failure.
                    var succesFulTaskResponses = confirmPaymentTasks.Where(st => st.Result != null && (st.Result.ValidationErrors == null || !st.Result.ValidationErrors.Any())).Select(st => st.Result).ToList();
                    var isPayTypeIsElectronic = _payType == InvoicePaymentTypeEnum.DirectDebit;
                    succesFulTaskResponses.ForEach(sr => VMService.DialogService.AlertOnUI(MessageType.Success, string.Format(Messages.InvoicesConfirmedForPaymentSuccessfully, sr.PayrunNumber)));
                    if (isPayTypeIsElectronic && succesFulTaskResponses != null)
                    {
                        var responseList = new List<ElectronicPaymentRequest>();
                        // Requests are built for every non-null response and grouped by pay-run
                        // number, so payees sharing a pay run produce one XML call. Only pay runs
                        // that appear among the successful responses are kept. For responses on
                        // pay runs A, A and B where B failed, a single call is made, for A.
                        responseList.AddRange(confirmPaymentTasks.Where(st => st.Result != null).Select(st => new ElectronicPaymentRequest
                        {
                            AccountingCompanyId = _accountingCompanyId,
                            PayRunNumber = st.Result.PayrunNumber
                        }));
                        var requestXMlList = responseList.GroupBy(x => x.PayRunNumber);
                        //DOM-2513 generate xml for only succesful payment confiramtion responses
                        foreach (var requestXml in requestXMlList.Where(x => succesFulTaskResponses.Select(y => y.PayrunNumber).ToList().Contains(x.Key)).ToList())
                        {
                            // XML calls are made one at a time, each carrying a single pay run.
                            await GenerateXmlFiles(new List<ElectronicPaymentRequest>
                            {
                                new ElectronicPaymentRequest
                                {
                                    AccountingCompanyId = _accountingCompanyId,
                                    PayRunNumber = requestXml.Key
                                }
                            });
                        }
                    }
                    if (IsPrintInvoiceSelected)
                    {
                        ReportLight reportRequest = null;
                        // The report template is fetched once. Each successful response then gets
                        // its own copy with its own parameter values.
                        var result = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CrewSupplierConfirmPayment), GetCurrentCancellationToken());
                        reportRequest = result;
                        if (reportRequest != null)
                        {
                            succesFulTaskResponses.ForEach(sr =>
                            {
                                var currentReportRequest = new ReportLight();
                                currentReportRequest.Description = reportRequest.Description;
                                currentReportRequest.Filename = reportRequest.Filename;
                                currentReportRequest.Name = reportRequest.Name;
                                currentReportRequest.ReportFormat = ReportExportTypes.Excel;
                                currentReportRequest.ReportGroupId = reportRequest.ReportGroupId;
                                currentReportRequest.RptId = reportRequest.RptId;
                                currentReportRequest.Spname = reportRequest.Spname;
                                // Creates one blank parameter per template parameter so the copy
                                // can be filled by index. The template's own parameter objects are
                                // never changed.
                                currentReportRequest.ReportParameters = reportRequest.ReportParameters.Select(rp => new ReportLightTypes.ReportParameter()).ToList();
                                reportRequest.ReportParameters.ForEach(rr =>
                                {
                                    // IndexOf finds the position of each template parameter so the
                                    // copied values land in the matching slot.
                                    currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].ParameterName = rr.ParameterName;
                                    currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].RrpId = rr.RrpId;
                                    currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].Title = rr.Title;
                                    currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].ValueSetMode = new ReportLightTypes.ReportParameterTypes.ValueSetMode
                                    {
                                        Description = rr.ValueSetMode.Description,
                                        PvmId = rr.ValueSetMode.PvmId
                                    };
                                });
                                // The company parameter uses the first payee's company, the same
                                // one used for all other company-wide values.
                                var accountingCompanyIds = _selectedPayees.First().AccountingCompanyId;

                                foreach (var item in currentReportRequest.ReportParameters)
                                {
                                    // Parameters are matched by substring of their name. Names
                                    // that match none of the three patterns keep no value.
                                    if (item.ParameterName.Contains("@sAccountingCompanyId"))
                                    {
                                        item.ValueToSet =
                                            new List<object>() { accountingCompanyIds};
                                    }
                                    else if (item.ParameterName.Contains("@sVoucherList"))
                                    {
                                        // Voucher numbers are joined with commas, so {"V1","V2"}
                                        // becomes "V1,V2". The outer join over a single string
                                        // adds nothing.
                                        item.ValueToSet = new List<object>() { string.Join(",", new[] { string.Join(",", sr.VoucherNumbers) }) };
                                    }
                                    else if (item.ParameterName.Contains("PayType"))
                                    {
                                        item.ValueToSet = new List<object>() {
                                                            EnumsHelper.GetDescription(_payType)
                                                                        };
                                    }
                                }
                                // Each print task starts here, and all of them are awaited
                                // together after the loop.
                                printTasks.Add(PrintSelectedInvoices(_selectedPayees.First().AccountingCompanyId, sr, currentReportRequest));
                            });
                            await Task.WhenAll(printTasks);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Alert, Messages.CanNotPrintMessage);
                        }
                    }
                    var failedTasks = confirmPaymentTasks.Where(st => st.Result != null && st.Result.ValidationErrors != null && st.Result.ValidationErrors.Any()).Select(st => st.Result).ToList();
                    if (failedTasks != null && failedTasks.Any())
                    {
                        // Lock failures take priority: only their distinct error texts are shown,
                        // one per line. Otherwise a single message reports how many requests
                        // failed.
                        if (failedTasks.Any(x => x.IsInvLock))
                        {
                            var errorMessage = string.Join(Environment.NewLine, failedTasks.Where(x => x.IsInvLock).SelectMany(x => x.ValidationErrors).Distinct());
                            VMService.DialogService.AlertOnUI(MessageType.Alert, errorMessage);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Alert, string.Format(Messages.InvoicesConfirmedForPaymentFailed, failedTasks.Count));
                        }
                    }
                    // The cut-off alerts rely on the counters as last set by
                    // GenerateConfirmPaymentService. They appear only when at least one payee was
                    // not processed.
                    if (notProcessed != null && notProcessed.Any())
                    {
                        if (_invalidAgentLedgerCutOffCount != 0)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Alert, string.Format(Messages.PostActionAllowanceLimitMessage, leastAgentADVSelectableDate.ToString(Constants.ApplicationDateFormat), agentAdvAllowedDate.ToString(Constants.ApplicationDateFormat), _invalidAgentLedgerCutOffCount, "Invoice(s)", "Agents Ledger CutOff"));
                        }
                        if (_invalidPurchaseLedgerCutOffCount != 0)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Alert, string.Format(Messages.PostActionAllowanceLimitMessage, leastPOSelectableDate.ToString(Constants.ApplicationDateFormat), poAllowedDate.ToString(Constants.ApplicationDateFormat), _invalidPurchaseLedgerCutOffCount, "Invoice(s)", "Purchase Ledger CutOff"));
                        }
                        if (_invalidSupplierDateCutOffCount != 0)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Alert, string.Format(Messages.InvoicesConfrimedForDateValidationFailed, _invalidSupplierDateCutOffCount));
                        }
                    }
                    // The MvvmLight Messenger routes these by message type. Failed responses and
                    // not-processed rows go out as typed lists, and the ConfirmPayment notice is
                    // addressed to the parent navigation context's id.
                    Messenger.Default.Send(failedTasks);
                    Messenger.Default.Send(InvoiceCommentFunctionality.ConfirmPayment, NavigationContext.ParentNavigationContext.ID);
                    // All tasks have completed by this point, so disposing them does not affect
                    // any running work.
                    confirmPaymentTasks.ForEach(x => x.Dispose());
                    printTasks.ForEach(x => x.Dispose());
                    Messenger.Default.Send(notProcessed);
                    // Busy is cleared before closing, and Save's finally block clears it again.
                    RemoveIsBusy();
                    CloseAfterSave();
                }
            }
            catch (OperationCanceledException)
            {

            }
        }

        /// <summary>
        /// Filters the given payees against the payment date, records rejects in notProcessed,
        /// removes them from the list passed in, and starts one confirm request per remaining
        /// payee. It reads PaymentDate.Value, so it relies on validation having already required a
        /// date.
        /// </summary>
        private void GenerateConfirmPaymentService(List<Task<ConfirmPaymentResponse>> confirmPaymentTasks, List<CrewInvoiceBeneficiaryDetailViewModel> notProcessed, List<CrewConfirmPaymentViewModel> selectedPayees, System.Threading.CancellationToken token)
        {
            var poAllowedDate = CalculateAllowedPostingDate(_purchaseLedgerCutOffDate, _managementYearStartDate);
            var agentAdvAllowedDate = CalculateAllowedPostingDate(_agentsLedgerCutOffDate, _managementYearStartDate);
            var leastPOSelectableDate = !_purchaseLedgerCutOffDate.HasValue
                       ? (!_managementYearStartDate.HasValue ? DateTime.Now.Date : _managementYearStartDate.Value.Date)
                       : _purchaseLedgerCutOffDate.Value.Date.AddDays(1);
            var leastAgentADVSelectableDate = !_agentsLedgerCutOffDate.HasValue
                       ? (!_managementYearStartDate.HasValue ? DateTime.Now.Date : _managementYearStartDate.Value.Date)
                       : _agentsLedgerCutOffDate.Value.Date.AddDays(1);

            // Rejects are collected first and removed after the loop, because removing items while
            // iterating the list with foreach would throw.
            var removeNotConfirmablePayees = new List<CrewConfirmPaymentViewModel>();
            _invalidAgentLedgerCutOffCount = 0;
            _invalidPurchaseLedgerCutOffCount = 0;
            _invalidSupplierDateCutOffCount = 0;
            foreach (var item in selectedPayees)
            {
                // External-account suppliers are checked against the agents ledger window. All
                // others are checked against the purchase ledger window.
                if (item.SupplierType == EnumsHelper.GetKeyValue(CompanyTypeEnum.ExternalAccount))
                {
                    // The date must lie between the earliest selectable date and the allowed
                    // posting date, inclusive. For a cut-off on day D and a threshold of 30, the
                    // window runs from D+1 to D+30, so a payment dated D is rejected.
                    if (leastAgentADVSelectableDate.Date > PaymentDate.Value.Date || PaymentDate.Value.Date > agentAdvAllowedDate.Date)
                    {
                        // A payee is rejected only when some wrapper shares an invoice header id
                        // with it. Otherwise it stays in the list and is sent. The first matching
                        // wrapper supplies both the reported row and the entry to remove.
                        if (_apPayeeAndBankWrapperInvoices.Any(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))))
                        {
                            notProcessed.Add(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Key);
                            removeNotConfirmablePayees.Add(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Value);
                            _invalidAgentLedgerCutOffCount++;
                        }
                    }
                    else
                    {
                        // Inside the window, a payee is still rejected if its own validation date
                        // is later than the payment date.
                        if (item.DateToValidate.Date > PaymentDate.Value.Date)
                        {
                            if (_apPayeeAndBankWrapperInvoices.Any(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))))
                            {
                                notProcessed.Add(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Key);
                                removeNotConfirmablePayees.Add(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Value);
                                _invalidSupplierDateCutOffCount++;
                            }
                        }
                    }
                }
                else
                {
                    // Same window test as above, using the purchase ledger cut-off.
                    if (leastPOSelectableDate.Date > PaymentDate.Value.Date || PaymentDate.Value.Date > poAllowedDate.Date)
                    {
                        if (_apPayeeAndBankWrapperInvoices.Any(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))))
                        {
                            notProcessed.Add(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Key);
                            removeNotConfirmablePayees.Add(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Value);
                            _invalidPurchaseLedgerCutOffCount++;
                        }
                    }
                    else
                    {
                        // Same validation-date check as the external-account branch, counted as a
                        // supplier date failure.
                        if (item.DateToValidate.Date > PaymentDate.Value.Date)
                        {
                            if (_apPayeeAndBankWrapperInvoices.Any(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))))
                            {
                                notProcessed.Add(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Key);
                                removeNotConfirmablePayees.Add(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Value);
                                _invalidSupplierDateCutOffCount++;
                            }
                        }
                    }
                }
            }
            // Matching uses Equals on InvoiceHeaderIds rather than comparing elements. For a
            // collection type that does not override Equals, only a payee holding the same
            // collection instance as the wrapper is removed.
            removeNotConfirmablePayees.ForEach(x =>
            {
                var sp = selectedPayees.FirstOrDefault(y => y.InvoiceHeaderIds.Equals(x.InvoiceHeaderIds));
                if (sp != null)
                {
                    selectedPayees.Remove(sp);
                }
            });
            // Each payee left in the list gets exactly one request.
            if (selectedPayees.Any())
            {
                selectedPayees.ForEach(x =>
                    {
                        var request = new ConfirmPaymentRequest();
                        if (PaymentDate.HasValue)
                        {
                            // Rebuilding the date from year, month and day drops any time part
                            // before sending.
                            request.PaymentDate = new DateTime(PaymentDate.Value.Year, PaymentDate.Value.Month, PaymentDate.Value.Day);
                        }
                        request.CoyId = x.AccountingCompanyId;
                        request.IsRemittanceAdviceEmailRequested = IsRemittanceAdviceSelected;
                        // A blank reference is sent as null; otherwise it is sent trimmed.
                        request.PaymentReferenceNumber = string.IsNullOrWhiteSpace(PaymentReferenceText) ? null : PaymentReferenceText.Trim();
                        request.InvoiceHeaderIds = x.InvoiceHeaderIds;
                        request.PayRunNumber = x.PayRunNumber;
                        // Any pay type other than cheque is sent as the direct-debit key.
                        request.PaymentType = _payType == InvoicePaymentTypeEnum.Cheque ? EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.Cheque) : EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.DirectDebit);
                        request.ReportIdentifier = EnumsHelper.GetKeyValue(ReportMaster.APConfirmPaymentRemittance);
                        // CC recipients are copied only when remittance advice is requested;
                        // otherwise the list is sent as null.
                        if (IsRemittanceAdviceSelected)
                        {
                            request.CcEmail = CCRecipientsList.ToList();
                        }
                        else
                            request.CcEmail = null;
                        // The request starts immediately. The caller awaits all requests together.
                        confirmPaymentTasks.Add(ConfirmSupplierPayment(request, token));
                    });
            }
        }

        /// <summary>
        /// Requests one pay-run number and gives it to every payee in the list. If the list is
        /// empty, no call is made. If the call is cancelled or returns an empty string, the payees
        /// keep their current PayRunNumber.
        /// </summary>
        private async Task GetPayRunNumber(List<CrewConfirmPaymentViewModel> invoiceConfirmationList)
        {
            string payRunNumber = null;
            var req = new GenerateAccountsPayablePayRunNumberRequest();
            req.PayType = _payType;
            // Direct debit maps to bank transfer; any other pay type maps to cheque.
            req.PayMethod = _payType == InvoicePaymentTypeEnum.DirectDebit ? AccountsPaymentMethod.BankTransfer : AccountsPaymentMethod.Check;
           
            if (invoiceConfirmationList != null && invoiceConfirmationList.Any())
            {
                try
                {
                    payRunNumber = await VMService.DataService.AccountsServiceCoreAPI.GenerateAccountsPayablePayRunNumber(req, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                if (!string.IsNullOrEmpty(payRunNumber))
                {
                    // ToList makes a copy of the list, but the payee objects are shared, so the
                    // assignment is seen by the caller.
                    invoiceConfirmationList.ToList().ForEach(x => x.PayRunNumber = payRunNumber);
                }
            }
        }

        /// <summary>
        /// Send invoices for Confirm for Payment
        /// </summary>
        /// <param name="request">request of confirm payment</param>
        /// <param name="token">token</param>
        /// <returns>respones</returns>
        private async Task<ConfirmPaymentResponse> ConfirmSupplierPayment(ConfirmPaymentRequest request, System.Threading.CancellationToken token)
        {
            // Service exceptions propagate through the returned task and are raised by
            // Task.WhenAll in CrewConfirmPayment.
            var result = await VMService.DataService.AccountsServiceCoreAPI.ConfirmPaymentForCrewAP(request, token);
            return result;
        }

        /// <summary>
        /// Sends an async request to get the list of all the generated files for the chosen payrun number
        /// And generates/return the response
        /// </summary>
        private async Task GenerateXmlFiles(List<ElectronicPaymentRequest> request)
        {
            // A null or empty request list sends nothing. Otherwise all given pay runs go in one
            // call, marked as not discount invoices.
            if (request != null && request.Any())
            {
                // Sends an async request to generates the payrun files
                var resultXml = false;
                var generatePaymentXMLRequest = new GeneratePaymentXMLRequest
                {
                    IsDiscountInvoice = false,
                    ElectronicPaymentRequests = request
                };

                resultXml = await VMService.DataService.AccountsServiceCoreAPI.GeneratePaymentXML(generatePaymentXMLRequest, GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Queues one report and reports the outcome to the user. It uses a newly created
        /// cancellation token rather than the current one. If the call is cancelled,
        /// _reportRequestId keeps whatever value it already had.
        /// </summary>
        private async Task PrintSelectedInvoices(string accountCompanyId, ConfirmPaymentResponse response, ReportLight reportRequest)
        {
            try
            {

                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {

            }
            // A blank id counts as failure. A non-blank id triggers the success alert and the
            // queue message.
            if (string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                SendRequestMessenger(_reportRequestId);
            }
        }

        /// <summary>
        /// Handles the email address change event
        /// </summary>
        private void OnEmailAddressChanged()
        {
            // Runs all validation rules so the email error shows. The address is added trimmed and
            // the field is cleared only when it matches. Duplicates are not checked, so entering
            // the same address twice adds it twice.
            Validate();
            if (!String.IsNullOrWhiteSpace(EnterEmailAddress) && _emailRegex.IsMatch(EnterEmailAddress.Trim()))
            {
                CCRecipientsList.Add(EnterEmailAddress.Trim());
                EnterEmailAddress = null;
            }
        }

        /// <summary>
        /// Sends the custom queue request.
        /// </summary>
        /// <param name="reportRequestId">The reportRequestId for which the custom message header is to be set</param>
        private void SendRequestMessenger(string reportRequestId)
        {
            // Posts an Add change for this navigation context. The queue request asks for the
            // downloaded file to be opened and a message to be shown once the report is ready.
            var req = new CustomQueueRequest();
            req.RequestId = reportRequestId;
            req.OpenDownloadedFile = true;
            req.ShowFileDownloadedMessage = true;
            req.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(req, ChangeTypes.Add, NavigationContext.ID));
        }

        /// <summary>
        /// Returns the last allowed posting date. Vessel companies use the vessel threshold; every
        /// other type uses the entity threshold.
        /// </summary>
        private DateTime CalculateAllowedPostingDate(DateTime? cutoffDate, DateTime? managementStartDate)
        {
            var thresholdDays = _coyType == VesselEntityType.Vessel
                ? VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays
                : VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays;
            // With a cut-off, the result is cut-off plus the threshold: D with 30 days gives D+30.
            // Without a cut-off but with a management start M, it is M+29, which is 30 days
            // counting M itself. With neither, it is today.
            var jumpDtOption = !cutoffDate.HasValue
                ? (!managementStartDate.HasValue
                    ? DateTime.Now.Date
                    : managementStartDate.Value.AddDays(thresholdDays - 1))
                : cutoffDate.Value.AddDays(thresholdDays);
            var availableTransactionDate = DateTime.Now.Date.AddMonths(18);
            // The result is capped at 18 months from today, so a far-off cut-off cannot push the
            // window beyond that.
            var actualDate = availableTransactionDate.Date < jumpDtOption.Date
                ? availableTransactionDate
                : jumpDtOption;
            return actualDate;
        }

        /// <summary>
        /// Clears _selectedPayees before dropping it. Because this is the same list instance that
        /// Refresh received, the caller's list is emptied too. The remaining references are simply
        /// released before the base cleanup runs.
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
        #endregion
    }
}

/*
 * Wraps one payee-and-bank payment row for the confirm-payment screen. It tracks the row's
 * selection, settled amount, bank charges and exchange difference, and checks the row before it
 * can be confirmed. The constructor stores two callbacks from the owner, one for selection changes
 * and one for amount changes, plus the finalise flag. It then registers validation rules and, for
 * wire payments, computes the exchange difference straight away. The Before/After overrides for
 * settled amount and bank charges clean up input, recompute the difference, call the amounts
 * callback and refresh the error flags. Selecting a row runs Validate, which can show alerts.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab
{
    public class AccountsPayablePayeeAndBankWrapper : PayeeBankDetailViewModel
    {
        /// <summary>
        /// Set to true when a row is selected, passes Validate and has a settled amount. In
        /// finalise mode the IsSelected setter uses it to turn one deselect attempt back into a
        /// selection, clearing it at the same time.
        /// </summary>
        public bool IsInvoiceUpdated = false;
        private bool _isSelected;
        private bool _isDomesticGroup;
        private Action _selectionChanged;
        private Action _amountsChanged;
        /// <summary>
        /// Set by BeforeSettledAmountChanged and read by ValidateItem to choose the negative-amount
        /// alert.
        /// </summary>
        public bool IsNegativeAmountEntered = false;
        private bool _isCalledFromFinalise;
        private decimal? _exchangeDifferenceAmount;
        public string AccountingCompanyId { get; set; }
        public List<string> ListOfInvoiceIds { get; set; }
        public List<string> ListOfInvoiceVouchers { get; set; }

        public bool SelectionBeforeFilter { get; set; } // lets us save currently selected records even if they are filtered out

        /// <summary>
        /// The setter adjusts the incoming value before storing it. SelectionBeforeFilter is
        /// consumed once: if it is true, a false value becomes true and the flag is reset, so a
        /// later false is stored as given. In finalise mode with IsInvoiceUpdated true, the first
        /// deselect is turned into true and the flag is cleared, so only a second deselect takes
        /// effect. When selecting, Validate runs and may show alerts or clear amounts. The
        /// selection stands whatever Validate returns; the result only decides IsInvoiceUpdated.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                value = value || SelectionBeforeFilter; // forces invoice to be selected if SelectionBeforeFilter is true (if value == false before this line)
                SelectionBeforeFilter = false;
                if (!value)
                {
                    if (_isCalledFromFinalise)
                    {
                        if (IsInvoiceUpdated)
                        {
                            value = true;
                            IsInvoiceUpdated = false;
                        }
                    }
                }
                else
                {
                    if (Validate() && SettlementAmountReadOnly != null)
                    {
                        IsInvoiceUpdated = true;
                    }
                }

                // Set returns true only when the stored value actually changes, so the owner's
                // selection callback is not called for repeated identical assignments.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelectionChanged();
                }
            }
        }

        public bool IsDomesticGroup
        {
            get { return _isDomesticGroup; }
            set { Set(() => IsDomesticGroup, ref _isDomesticGroup, value); }
        }


        /// <summary>
        /// Makes the settled amount carry the sign of the bank amount. With BankAmount -100, a
        /// SettledAmount of 95 or -95 reads as -95. With a positive or null BankAmount,
        /// SettledAmount is returned unchanged. The setter writes the raw value to SettledAmount.
        /// </summary>
        public decimal? SettlementAmountReadOnly
        {
            get => BankAmount < 0 && SettledAmount != null
                    ? Math.Abs(SettledAmount.Value) * -1
                    : SettledAmount;
            set => SettledAmount = value;
        }

        public decimal? ExchangeDifferenceAmount
        {
            get { return _exchangeDifferenceAmount; }
            set { Set(() => ExchangeDifferenceAmount, ref _exchangeDifferenceAmount, value); }
        }

        public bool IsCalledFromFinalise
        {
            get { return _isCalledFromFinalise; }
            set { Set(() => IsCalledFromFinalise, ref _isCalledFromFinalise, value); }
        }

        private CompanyEntityDetailsViewModel _payeeDetail;
        public CompanyEntityDetailsViewModel PayeeDetail
        {
            get { return _payeeDetail; }
            set { Set(() => PayeeDetail, ref _payeeDetail, value); }
        }

        public AccountingCompanyBankDetailViewModel _bankDetail;
        public AccountingCompanyBankDetailViewModel BankDetail
        {
            get { return _bankDetail; }
            set { Set(() => BankDetail, ref _bankDetail, value); }
        }

        private bool _isBankChargesValidate;
        public bool IsBankChargesValidate
        {
            get { return _isBankChargesValidate; }
            set { Set(() => IsBankChargesValidate, ref _isBankChargesValidate, value); }
        }
        private bool _isSettleAmountValidate;
        public bool IsSettleAmountValidate
        {
            get { return _isSettleAmountValidate; }
            set { Set(() => IsSettleAmountValidate, ref _isSettleAmountValidate, value); }
        }

        private bool _isError;
        public bool IsError
        {
            get { return _isError; }
            set { Set(() => IsError, ref _isError, value); }
        }
        private string _errorMessageSettleAmount;
        public string ErrorMessageSettleAmount
        {
            get { return _errorMessageSettleAmount; }
            set { Set(() => ErrorMessageSettleAmount, ref _errorMessageSettleAmount, value); }
        }

        private string _errorMessageSettledDate;
        public string ErrorMessageSettledDate
        {
            get { return _errorMessageSettledDate; }
            set { Set(() => ErrorMessageSettledDate, ref _errorMessageSettledDate, value); }
        }

        private List<string> _confirmValidationErrorsList;
        public List<string> ConfirmValidationErrorsList
        {
            get { return _confirmValidationErrorsList; }
            set
            {
                // IsError follows the list only when the value really changed and Entity is
                // non-null. A null or empty list clears IsError, and a list with any item sets it.
                if (Set(() => ConfirmValidationErrorsList, ref _confirmValidationErrorsList, value))
                {
                    if (Entity != null)
                    {
                        _confirmValidationErrorsList = value;
                        if (value != null && value.Any())
                        {
                            IsError = true;
                        }
                        else
                        {
                            IsError = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty string only when Entity is non-null and has no remittance advice
        /// document id. A null Entity yields "Y".
        /// </summary>
        public string IsDocumentId
        {
            get
            {
                if (Entity != null && string.IsNullOrEmpty(Entity.RemittanceAdviceDocumentId))
                {
                    return string.Empty;
                }
                else return "Y";
            }
        }

        /// <summary>
        /// Same test as IsDocumentId, giving "No"/"Yes". A null Entity yields "Yes".
        /// </summary>
        public string IsRemAdviceVisible
        {
            get
            {
                if (Entity != null && string.IsNullOrEmpty(Entity.RemittanceAdviceDocumentId))
                {
                    return "No";
                }
                else
                    return "Yes";
            }
        }

        /// <summary>
        /// The test here is inverted: "Y" needs a non-null Entity with a document id. A null Entity
        /// yields "N", unlike the two properties above.
        /// </summary>
        public string GetRemAdviceBlankTextCopy
        {
            get
            {
                if (Entity != null && !string.IsNullOrEmpty(Entity.RemittanceAdviceDocumentId))
                {
                    return "Y";
                }
                else
                    return "N";
            }
        }

        private string _supplierDescription;
        public string SupplierDescription
        {
            get { return _supplierDescription; }
            // SupplierDescriptionChanged is invoked directly before the change notification, so it
            // must be assigned before any differing value is set.
            set
            {
                if (!Equals(_supplierDescription, value))
                {
                    _supplierDescription = value;
                    SupplierDescriptionChanged();
                    RaisePropertyChanged(() => SupplierDescription);
                }
            }
        }

        public Action SupplierDescriptionChanged;

        private RelayCommand<string> _getPayeeDetailCommand;
        /// <summary>
        /// Both detail commands are created on first access and dropped in Cleanup.
        /// </summary>
        public RelayCommand<string> GetPayeeDetailCommand
        {
            get
            {
                return _getPayeeDetailCommand ??
                    (_getPayeeDetailCommand = new RelayCommand<string>(GetPayeeDetail));
            }
        }

        private RelayCommand<string> _getBankDetailCommand;
        public RelayCommand<string> GetBankDetailCommand
        {
            get
            {
                return _getBankDetailCommand ??
                    (_getBankDetailCommand = new RelayCommand<string>(GetBankDetails));
            }
        }

        /// <summary>
        /// The base constructor runs first, so PaymentMethod, SettlementDate and the amounts read
        /// here already come from the entity. With a null entity, the invoice lists and
        /// AccountingCompanyId stay null. Callbacks are stored before CalculateExchangeDifference,
        /// so for wire payments the amounts callback already fires during construction. Cheque
        /// payments always get today's date as the settlement date.
        /// </summary>
        public AccountsPayablePayeeAndBankWrapper(PayeeBankDetail entity,
            INavigationContext navigationContext, Action selectionChangeAction, bool isCalledFromFinalise, Action amountsChanged)
        : base(entity, navigationContext)
        {
            if (entity != null)
            {
                PayeeTypeDescription = EnumsHelper.GetDescription(PayeeType);
                PayeeTypeKey = EnumsHelper.GetKeyValue(PayeeType);
                ListOfInvoiceIds = entity.ListOfInvoiceIds;
                ListOfInvoiceVouchers = entity.ListOfInvoiceVouchers;
                AccountingCompanyId = entity.CoyId;
            }
            _isCalledFromFinalise = isCalledFromFinalise;
            _selectionChanged = selectionChangeAction;
            _amountsChanged = amountsChanged;
            AddValidationRules();
            SettlementDate = PaymentMethod == AccountsPaymentMethod.Cheque ? DateTime.Now.Date : SettlementDate;
            if (PaymentMethod == AccountsPaymentMethod.WIRE)
            {
                CalculateExchangeDifference();
            }
        }

        /// <summary>
        /// Leaves both callbacks null and registers no validation rules.
        /// </summary>
        public AccountsPayablePayeeAndBankWrapper() { }

        public void UpdatePaymentDate(DateTime paymentDate)
        {
            PaymentDate = paymentDate;
        }

        /// <summary>
        /// A null id leaves the current detail untouched. Otherwise the old detail view model is
        /// cleaned up before the new load. The busy counter is raised and lowered around the call,
        /// including when the call is cancelled.
        /// </summary>
        private async void GetPayeeDetail(string selectedPayeeId)
        {
            if (selectedPayeeId != null)
            {
                PayeeDetail?.Cleanup();

                // Starting a load cancels any request still running from an earlier load. A
                // cancelled request leaves the result null, so the detail is cleared.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                CompanyEntityDetails companyEntityDetails = null;
                AddIsBusy();
                try
                {
                    companyEntityDetails = await VMService.DataService.ShipsureMaintainerService
                        .GetCompanyEntityDetails(selectedPayeeId, token);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                RemoveIsBusy();

                if (companyEntityDetails != null)
                {
                    // A company with all nine address and contact fields empty is treated like no
                    // result, so PayeeDetail becomes null rather than an empty panel.
                    if (string.IsNullOrEmpty(companyEntityDetails.CmpAddr) &&
                        string.IsNullOrEmpty(companyEntityDetails.CmpTown) &&
                        string.IsNullOrEmpty(companyEntityDetails.CmpState) &&
                        string.IsNullOrEmpty(companyEntityDetails.CmpPostCode) &&
                        string.IsNullOrEmpty(companyEntityDetails.CmpTelephone) &&
                        string.IsNullOrEmpty(companyEntityDetails.CmpMobile) &&
                        string.IsNullOrEmpty(companyEntityDetails.CmpFax) &&
                        string.IsNullOrEmpty(companyEntityDetails.CmpEmail) &&
                        string.IsNullOrEmpty(companyEntityDetails.CmpWww))
                    {
                        PayeeDetail = null;
                    }
                    else
                    {
                        PayeeDetail = new CompanyEntityDetailsViewModel(companyEntityDetails, NavigationContext);
                    }
                }
                else
                {
                    PayeeDetail = null;
                }
            }
        }

        /// <summary>
        /// Works like GetPayeeDetail, but uses the AccountingCompanyId taken from the entity's
        /// CoyId together with the chosen account id. It uses the same release/create token pair as
        /// the payee load rather than a token of its own.
        /// </summary>
        private async void GetBankDetails(string selectedAccountId)
        {
            if (selectedAccountId != null)
            {
                BankDetail?.Cleanup();

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AccountingCompanyBankDetail accountingCompanyBankDetail = null;
                AddIsBusy();
                try
                {
                    accountingCompanyBankDetail = await VMService.DataService.AccountsServiceCoreAPI
                        .GetBankDetailByCoyIdAndAccID(
                            new GetBankDetailByCoyIdAndAccIDRequest
                            {
                                AccountingCompanyId = AccountingCompanyId,
                                AccountId = selectedAccountId
                            }
                            , token);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                RemoveIsBusy();

                if (accountingCompanyBankDetail != null)
                {
                    // A bank record with all seven listed fields empty is treated as missing, and
                    // BankDetail becomes null.
                    if (string.IsNullOrEmpty(accountingCompanyBankDetail.BankId) &&
                        string.IsNullOrEmpty(accountingCompanyBankDetail.BankName) &&
                        string.IsNullOrEmpty(accountingCompanyBankDetail.BankAddress) &&
                        string.IsNullOrEmpty(accountingCompanyBankDetail.BankPostCode) &&
                        string.IsNullOrEmpty(accountingCompanyBankDetail.BankTown) &&
                        string.IsNullOrEmpty(accountingCompanyBankDetail.Country) &&
                        string.IsNullOrEmpty(accountingCompanyBankDetail.CurrencyId))
                    {
                        BankDetail = null;
                    }
                    else
                    {
                        BankDetail = new AccountingCompanyBankDetailViewModel(accountingCompanyBankDetail, NavigationContext);
                    }
                }
                else
                {
                    BankDetail = null;
                }
            }
        }

        /// <summary>
        /// A negative entry is replaced by null before it is stored, the flag is raised and an
        /// alert is shown. For example, -50 becomes null with IsNegativeAmountEntered true. Zero
        /// and positive values pass unchanged and reset the flag.
        /// </summary>
        public override void BeforeSettledAmountChanged(ref decimal? settledAmount)
        {
            IsNegativeAmountEntered = false;
            if (settledAmount != null && settledAmount < 0)
            {
                IsNegativeAmountEntered = true;
                settledAmount = null;
                VMService.DialogService.AlertOnUI(MessageType.Alert, Messages.NegativeSettledAmountMessage);
            }
        }

        /// <summary>
        /// A null bank charge is defaulted to 0 once a settled amount is entered. The signed amount
        /// is then refreshed before the exchange difference is recomputed, and the validation flags
        /// are updated last so they see the new values.
        /// </summary>
        public override void AfterSettledAmountChanged()
        {
            if (BankCharges == null || BankCharges == 0)
            {
                BankCharges = 0;
            }
            RaisePropertyChanged(() => SettlementAmountReadOnly);
            CalculateExchangeDifference();
            CheckForValidation();
        }

        /// <summary>
        /// Negative charges become null. Other values are rounded to two places with the default
        /// midpoint-to-even rounding, so 12.345 becomes 12.34 and 12.355 becomes 12.36.
        /// </summary>
        public override void BeforeBankChargesChanged(ref decimal? bankCharges)
        {
            if (bankCharges.HasValue)
            {
                if (bankCharges < 0)
                {
                    bankCharges = null;
                }
                else
                {
                    bankCharges = Math.Round(bankCharges.Value, 2);
                }
            }
        }

        public override void AfterBankChargesChanged()
        {
            CalculateExchangeDifference();
            CheckForValidation();
        }

        /// <summary>
        /// Once the date changes, any stored date error is dropped, so the wire date rule falls
        /// back to its standard missing-date message.
        /// </summary>
        public override void AfterSettlementDateChanged()
        {
            if (!string.IsNullOrWhiteSpace(ErrorMessageSettledDate))
            {
                ErrorMessageSettledDate = null;
            }
        }

        /// <summary>
        /// Both flags mean a problem when true. IsBankChargesValidate is true when charges are null
        /// or negative. IsSettleAmountValidate is true on a sign mismatch with BankAmount, on zero
        /// with positive charges, or when the amount is null. Because SettlementAmountReadOnly
        /// takes the sign of a negative BankAmount, the second case only hits a zero amount. For
        /// example, BankAmount -100 with SettledAmount 0 gives true and the credit message.
        /// </summary>
        private void CheckForValidation()
        {
            IsBankChargesValidate = BankCharges < 0 ||
                                    (SettlementAmountReadOnly != null && BankCharges == null) ||
                                    BankCharges == null;

            IsSettleAmountValidate = (SettlementAmountReadOnly < 0 && BankAmount > 0) ||
                                     (SettlementAmountReadOnly >= 0 && BankAmount < 0) ||
                                     (SettlementAmountReadOnly == 0 && BankCharges > 0) ||
                                     (SettlementAmountReadOnly == null);

            // Only the blank and should-be-credit cases set a message. Nothing here clears
            // ErrorMessageSettleAmount when the amount becomes valid.
            if (IsSettleAmountValidate && SettlementAmountReadOnly == null)
            {
                ErrorMessageSettleAmount = Messages.SettledAmountCannotBlankMessage;
            }
            else if (IsSettleAmountValidate && SettlementAmountReadOnly >= 0 && BankAmount < 0)
            {
                ErrorMessageSettleAmount = Messages.SettledAmountShouldBeCreditMessage;
            }
        }

        private void OnSelectionChanged()
        {
            if (_selectionChanged != null)
            {
                _selectionChanged();
            }
        }

        /// <summary>
        /// Bypasses the IsSelected setter entirely: SelectionBeforeFilter is ignored, there is no
        /// validation and no selection callback. Bindings are still notified.
        /// </summary>
        public void SelectWrapperWithoutEventRaise(bool selectionValue)
        {
            _isSelected = selectionValue;
            RaisePropertyChanged(() => IsSelected);
        }

        /// <summary>
        /// Difference = signed settled amount - (bank amount + charges), with each null treated as
        /// 0. With BankAmount 1000, charges 15 and settled 1020 the result is 5. With BankAmount
        /// -1000, settled 990 and charges 0 it is -990 - (-1000) = 10. The owner's amounts callback
        /// runs after every recompute.
        /// </summary>
        private void CalculateExchangeDifference()
        {
            ExchangeDifferenceAmount = null;
            ExchangeDifferenceAmount = SettlementAmountReadOnly.GetValueOrDefault() - (BankAmount.GetValueOrDefault() + BankCharges.GetValueOrDefault());
            RaisePropertyChanged(() => ExchangeDifferenceAmount);
            if (_amountsChanged != null)
            {
                _amountsChanged();
            }
        }

        /// <summary>
        /// Runs once from the constructor, so the date rule depends on the payment method at
        /// construction time. The settled-amount rule flags a sign mismatch between the signed
        /// amount and BankAmount. The charges rule flags negatives.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => SettledAmount,
                () => SettlementAmountReadOnly >= 0 && BankAmount < 0 || SettlementAmountReadOnly < 0 && BankAmount > 0
                    ? Messages.NegativeSettledAmountMessage
                    : string.Empty);

            AddPropertyValidation(() => BankCharges,
                   () => BankCharges.HasValue && BankCharges.Value < 0
                     ? Messages.NegativeBankChargesMessage
                     : string.Empty);

            if (PaymentMethod == AccountsPaymentMethod.WIRE)
            {
                // For wire payments a missing date reports the stored date error if there is one,
                // and otherwise the standard missing message. A present date reports no error.
                AddPropertyValidation(() => SettlementDate, () => !SettlementDate.HasValue ?
                    !string.IsNullOrWhiteSpace(ErrorMessageSettledDate) ?
                    ErrorMessageSettledDate : Messages.SettlementDateIsMissingMessage : null);
            }
        }

        /// <summary>
        /// base.Validate is evaluated first and stored, so both the general rules and ValidateItem
        /// always run. The row passes only if both succeed.
        /// </summary>
        public override bool Validate()
        {
            var generalValidation = base.Validate();
            return ValidateItem() && generalValidation;
        }

        /// <summary>
        /// Returns false quietly when both the amount and the charges are null. With currencies and
        /// pay run present, it passes only when both values are set and neither flag is raised.
        /// Otherwise it shows at most one alert, picked by the order of the checks below.
        /// </summary>
        private bool ValidateItem()
        {
            // ensure state of IsSettleAmountValidate and IsBankChargesValidate is properly set
            CheckForValidation();
            // This early return happens before any alert, so an untouched row fails validation
            // silently.
            if (SettlementAmountReadOnly == null && BankCharges == null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(BankCurrency) && !string.IsNullOrEmpty(PaymentCurrency) &&
                !string.IsNullOrEmpty(PayRunNumber))
            {
                var everythingIsOk = SettlementAmountReadOnly != null
                    && BankCharges != null
                    && !IsBankChargesValidate && !IsSettleAmountValidate;

                // The alert branches below are tried in order and only the first match is shown.
                // If none matches, false is returned without an alert.
                if (everythingIsOk)
                {
                    return true;
                }
                if (SettlementAmountReadOnly == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert, Messages.SettledAmountRequiredMessage);
                }
                else if (BankCharges == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert, Messages.BankChargesRequiredMessage);
                }
                else if (SettlementAmountReadOnly != null && IsNegativeAmountEntered)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert, Messages.NegativeSettledAmountMessage);
                }
                else if (BankCharges != null && BankCharges < (decimal)0.00)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert, Messages.NegativeBankChargesMessage);
                }
                else if (BankCharges != null && BankAmount > 0 && SettlementAmountReadOnly != null && SettlementAmountReadOnly == 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert, Messages.NegativeSettledAmountMessage);
                }

                return false;
            }
            else
            {
                // Without pay run or currencies the row cannot be settled, so both amounts are
                // cleared before the single alert, which checks pay run, then payment currency,
                // then bank currency.
                SettledAmount = null;
                BankCharges = null;
                if (string.IsNullOrEmpty(PayRunNumber))
                {
                    VMService.DialogService.Alert(Messages.InvalidPayRunNumberMessage);
                }
                else if (string.IsNullOrEmpty(PaymentCurrency))
                {
                    VMService.DialogService.Alert(Messages.InvalidPaymentCurrencyMessage);
                }
                else if (string.IsNullOrEmpty(BankCurrency))
                {
                    VMService.DialogService.Alert(Messages.InvalidBankCurrencyMessage);
                }
                return false;
            }
        }

        /// <summary>
        /// Builds a fresh entity from the current values and runs the full constructor with the
        /// same callbacks and finalise flag. A wire copy therefore recomputes its difference and
        /// calls the amounts callback at once. AccountingCompanyId is set after construction
        /// because the new entity carries no CoyId. Selection, payee and bank details, and the
        /// invoice id and voucher lists are not carried over.
        /// </summary>
        internal AccountsPayablePayeeAndBankWrapper CopyNew(INavigationContext navigationContext)
        {
            var paymentDetailsEntity = new PayeeBankDetail
            {
                PayRunNumber = PayRunNumber,
                PayNoteNumber = PayNoteNumber,
                PaymentMethod = PaymentMethod,
                PaymentCurrency = PaymentCurrency,
                PayeeId = PayeeId,
                PayeeName = PayeeName,
                PayeeEmailAddress = PayeeEmailAddress,
                BankAccountNo = BankAccountNo,
                BankAccountName = BankAccountName,
                BankAmount = BankAmount,
                BankCharges = BankCharges,
                PaymentAmount = PaymentAmount,
                SettledAmount = SettledAmount,
                ExchangeDifference = ExchangeDifference,
                BankCurrency = BankCurrency,
                PaymentDate = PaymentDate,
                SettlementDate = SettlementDate,
                SelectedForPaymentDate = SelectedForPaymentDate,
                SupplierBankName = SupplierBankName,
                SupplierBankSwiftCode = SupplierBankSwiftCode,
                BankSwiftCode = BankSwiftCode
            };

            return new AccountsPayablePayeeAndBankWrapper(paymentDetailsEntity, navigationContext, _selectionChanged, _isCalledFromFinalise, _amountsChanged)
            {
                AccountingCompanyId = AccountingCompanyId
            };
        }

        /// <summary>
        /// Child detail view models are cleaned up before their references are dropped. Backing
        /// fields are cleared directly, so no change notifications are raised during teardown.
        /// </summary>
        public override void Cleanup()
        {
            _selectionChanged = null;
            if (_payeeDetail != null)
            {
                _payeeDetail.Cleanup();
                _payeeDetail = null;
            }

            if (_bankDetail != null)
            {
                _bankDetail.Cleanup();
                _bankDetail = null;
            }
            _supplierDescription = null;
            _getPayeeDetailCommand = null;
            _getBankDetailCommand = null;
            SupplierDescriptionChanged = null;
            base.Cleanup();
        }
    }
}

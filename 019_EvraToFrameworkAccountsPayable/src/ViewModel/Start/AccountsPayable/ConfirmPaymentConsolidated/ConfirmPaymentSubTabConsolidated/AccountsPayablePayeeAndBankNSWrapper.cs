/*
 * Wraps one payee-and-bank payment row so a user can enter a settled amount, bank charges and a
 * settlement date, and select the row for confirmation. Edits pass through the base class's
 * Before/After hooks: negative input is rejected or cleared, then the exchange difference is
 * recomputed and the validation flags and messages are refreshed. Two callbacks given to the
 * constructor report selection changes and amount changes to the owner. Selecting a row runs
 * Validate, and the finalise flag can keep an updated row selected. Payee and bank details load on
 * demand through commands, and Cleanup releases them.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated.ConfirmPaymentSubTabConsolidated
{
    public class AccountsPayablePayeeAndBankNSWrapper : PayeeBankDetailResponseViewModel
    {
        /// <summary>
        /// Taken from the entity in the constructor; CopyNew does not carry these lists into the
        /// copy's response.
        /// </summary>
        public List<string> ListOfInvoiceIds { get; set; }
        public List<string> ListOfInvoiceVouchers { get; set; }
        /// <summary>
        /// One-shot flag: the next IsSelected assignment ORs it into the value and then resets it
        /// to false, so a row selected before filtering stays selected once.
        /// </summary>
        public bool SelectionBeforeFilter { get; set; }
        
        /// <summary>
        /// Set when a valid row with a settled amount is selected; when the row is called from
        /// finalise, it stops the next deselect and is then cleared.
        /// </summary>
        public bool IsInvoiceUpdated;
        private bool _isSelected;

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }

            set
            {
                // Example: with SelectionBeforeFilter true, assigning false still selects the row,
                // and the flag is consumed here whatever the incoming value.
                value = value || SelectionBeforeFilter;
                SelectionBeforeFilter = false;
                if (!value)
                {
                    // In finalise mode, the first deselect after a validated selection is turned
                    // back into a select, and IsInvoiceUpdated is reset so a second deselect goes
                    // through.
                    if (_isCalledFromFinalise && IsInvoiceUpdated)
                    {
                        value = true;
                        IsInvoiceUpdated = false;
                    }
                }
                else
                {
                    // Validate runs on every select and may show alerts, but its result only
                    // controls IsInvoiceUpdated; the row is selected either way.
                    if (Validate() && SettlementAmountReadOnly.HasValue)
                    {
                        IsInvoiceUpdated = true;
                    }
                }
                // Set returns true only when the stored value changes, so the owner callback fires
                // only on real transitions.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelectionChanged();
                }
            }
        }

        private bool _isDomesticGroup;

        public bool IsDomesticGroup
        {
            get
            {
                return _isDomesticGroup;
            }
            set
            {
                Set(() => IsDomesticGroup, ref _isDomesticGroup, value);
            }
        }

        /// <summary>
        /// Set by BeforeSettledAmountChanged when a negative value was typed and cleared, so
        /// ValidateItem can report the negative-amount message.
        /// </summary>
        public bool IsNegativeAmountEntered;

        public decimal? SettlementAmountReadOnly
        {
            get
            {
                // Shows the settled amount with the sign of the bank amount. Example: BankAmount
                // -100 and SettledAmount 95 give -95; BankAmount 100 and SettledAmount 95 give 95.
                // A null SettledAmount stays null.
                return (decimal?)(BankAmount < 0 && SettledAmount != null ? Math.Abs((decimal)SettledAmount) * -1 : SettledAmount);
            }
            set
            {
                SettledAmount = value;
            }
        }

        private decimal? _exchangeDifferenceAmount;

        public decimal? ExchangeDifferenceAmount
        {
            get { return _exchangeDifferenceAmount; }
            set
            {
                Set(() => ExchangeDifferenceAmount, ref _exchangeDifferenceAmount, value);
            }
        }

        /// <summary>
        /// Read by the IsSelected setter to decide whether a deselect may be overridden; fixed by
        /// the constructor and changeable through the property below.
        /// </summary>
        private bool _isCalledFromFinalise;
        /// <summary>
        /// Gets or sets the is called from finalise.
        /// </summary>
        /// <value>
        /// The is called from finalise.
        /// </value>
        public bool IsCalledFromFinalise
        {
            get { return _isCalledFromFinalise; }
            set { Set(() => IsCalledFromFinalise, ref _isCalledFromFinalise, value); }
        }
        /// <summary>
        /// Owner callbacks: the first runs on selection changes, the second after each
        /// exchange-difference recalculation. Both are stored before any calculation in the
        /// constructor.
        /// </summary>
        private System.Action _selectionChanged;
        private System.Action _amountsChanged;
        private CompanyEntityDetailsViewModel _payeeDetail;
        /// <summary>
        /// Gets or sets the payee detail.
        /// </summary>
        /// <value>
        /// The payee detail.
        /// </value>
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
            set
            {
                Set(() => IsError, ref _isError, value);
            }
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
                // IsError is only updated when the list actually changes and Entity is set; a
                // non-empty list sets it, while a null or empty list clears it.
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

        public string IsDocumentId
        {
            get
            {
                // Returns "Y" when Entity is null or it has a remittance advice document id, and
                // empty only for an entity without one.
                if (Entity != null && string.IsNullOrEmpty(Entity.RemittanceAdviceDocumentId))
                {
                    return string.Empty;
                }
                return "Y";
            }
        }

        public string IsRemAdviceVisible
        {
            get
            {
                // Same test as IsDocumentId, but answers "No"/"Yes".
                if (Entity != null && string.IsNullOrEmpty(Entity.RemittanceAdviceDocumentId))
                {
                    return "No";
                }
                return "Yes";
            }
        }
        public string GetRemAdviceBlankTextCopy
        {
            get
            {
                // Unlike the two properties above, a null Entity gives "N" here; "Y" needs an
                // entity with a document id.
                if (Entity != null && !string.IsNullOrEmpty(Entity.RemittanceAdviceDocumentId))
                {
                    return "Y";
                }
                return "N";
            }
        }
        private RelayCommand<string> _getPayeeDetailCommand;
        public RelayCommand<string> GetPayeeDetailCommand
        {
            get
            {
                // Created lazily on first access; Cleanup nulls it, so a later access builds a new
                // command.
                return _getPayeeDetailCommand ?? (_getPayeeDetailCommand = new RelayCommand<string>(GetPayeeDetail));
            }
        }
        private RelayCommand<string> _getBankDetailCommand;
        public RelayCommand<string> GetBankDetailCommand
        {
            get
            {
                return _getBankDetailCommand ?? (_getBankDetailCommand = new RelayCommand<string>(GetBankDetails));
            }
        }
        public AccountsPayablePayeeAndBankNSWrapper(PayeeBankDetailResponse entity, INavigationContext navigationContext, System.Action selectionChangeAction, bool isCalledFromFinalise, System.Action amountsChanged) : base(entity, navigationContext, false)
        {
            // With a null entity, the payee type, invoice lists and accounting company id are left
            // unset, but the callbacks and rules are still set up.
            if (entity != null)
            {
                PayeeTypeDescription = PayeeType.GetDescription();
                PayeeTypeKey = PayeeType.GetKeyValue();
                ListOfInvoiceIds = entity.ListOfInvoiceIds;
                ListOfInvoiceVouchers = entity.ListOfInvoiceVouchers;
                base.AccountingCompanyId = entity.CoyId;

            }
            _isCalledFromFinalise = isCalledFromFinalise;

            _selectionChanged = selectionChangeAction;
            _amountsChanged = amountsChanged;
            // The rules depend on PaymentMethod, so the settlement-date rule exists only for rows
            // that are CHAPs at construction time.
            AddValidationRules();

            // BACS rows always start with today's date, replacing any date from the entity, and
            // this also applies to copies made by CopyNew.
            SettlementDate = PaymentMethod == AccountsPaymentMethod.BACS ? new DateTime?(DateTime.Now.Date) : SettlementDate;

            if (PaymentMethod == AccountsPaymentMethod.CHAPs)
            {
                // For CHAPs this computes the difference right away, which also calls the
                // amounts-changed callback during construction.
                CalculateExchangeDifference();
            }
        }

        /// <summary>
        /// Leaves the callbacks null and adds no validation rules, so selection changes notify no
        /// owner.
        /// </summary>
        public AccountsPayablePayeeAndBankNSWrapper()
        {
        }

        /// <summary>
        /// Gets the payee detail.
        /// </summary>
        /// <param name="selectedPayeeId">The selected payee identifier.</param>
        private async void GetPayeeDetail(string selectedPayeeId)
        {
            if (selectedPayeeId != null)
            {
                // The previous detail view model is cleaned up before the request; if the call is
                // cancelled or returns null, PayeeDetail is not reassigned.
                if (_payeeDetail != null)
                {
                    _payeeDetail.Cleanup();
                }
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails result = null;
                // The busy counter is raised before the await and lowered after it, including
                // after a cancelled call.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedPayeeId, token);
                }
                catch (OperationCanceledException)
                {
                    // eat the exception only if cancellation was requested
                }
                RemoveIsBusy();
                if (result != null)
                {
                    // A result with every contact field empty is treated as having no details, so
                    // nothing is shown.
                    if (String.IsNullOrEmpty(result.CmpAddr) && String.IsNullOrEmpty(result.CmpTown) && String.IsNullOrEmpty(result.CmpState) && String.IsNullOrEmpty(result.CmpPostCode) && String.IsNullOrEmpty(result.CmpTelephone)
                        && String.IsNullOrEmpty(result.CmpMobile) && String.IsNullOrEmpty(result.CmpFax) && String.IsNullOrEmpty(result.CmpEmail) && String.IsNullOrEmpty(result.CmpWww))
                    {
                        PayeeDetail = null;
                    }
                    else
                    {
                        PayeeDetail = new CompanyEntityDetailsViewModel(result, NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the bank detail.
        /// </summary>
        /// <param name="selectedAccountId">The selected account identifier.</param>
        private async void GetBankDetails(string selectedAccountId)
        {
            if (selectedAccountId != null)
            {
                // The old bank view model is cleaned up first. Unlike the payee path, a null
                // result here clears BankDetail.
                if (_bankDetail != null)
                {
                    _bankDetail.Cleanup();
                }
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyBankDetail result = null;
                AddIsBusy();
                try
                {
                    // Looks up by the row's accounting company id, which the constructor or
                    // CopyNew must have set.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndAccID(new GetBankDetailByCoyIdAndAccIDRequest { AccountingCompanyId = base.AccountingCompanyId, AccountId = selectedAccountId }, token);
                }
                catch (OperationCanceledException)
                {
                    // eat the exception only if cancellation was requested
                }
                RemoveIsBusy();
                if (result != null)
                {
                    // An all-empty bank record is treated as missing, so BankDetail becomes null
                    // rather than an empty view model.
                    if (String.IsNullOrEmpty(result.BankId) && String.IsNullOrEmpty(result.BankName) && String.IsNullOrEmpty(result.BankAddress) && String.IsNullOrEmpty(result.BankPostCode) && String.IsNullOrEmpty(result.BankTown)
                        && String.IsNullOrEmpty(result.Country) && String.IsNullOrEmpty(result.CurrencyId))
                    {
                        BankDetail = null;
                    }
                    else
                    {
                        BankDetail = new AccountingCompanyBankDetailViewModel(result, NavigationContext);
                    }
                }
                else
                {
                    BankDetail = null;
                }
            }
        }

        public override void BeforeSettledAmountChanged(ref decimal? settledAmount)
        {
            IsNegativeAmountEntered = false;
            // Example: typing -50 stores null instead, sets IsNegativeAmountEntered and shows a
            // yellow alert. Any non-negative value passes unchanged and resets the flag.
            if (settledAmount.HasValue && settledAmount.Value < 0)
            {
                IsNegativeAmountEntered = true;
                settledAmount = null;
                VMService.DialogService.AlertOnUI(MessageType.Yellow, Messages.NegativeSettledAmountMessage);

            }
        }

        public override void AfterSettledAmountChanged()
        {
            // Puts a zero in place of missing bank charges once a settled amount is entered, so
            // ValidateItem does not ask for charges.
            if (BankCharges == null || BankCharges == 0)
            {
                BankCharges = 0;
            }
            // SettlementAmountReadOnly is computed from SettledAmount, so its binding needs its
            // own notification.
            RaisePropertyChanged(() => SettlementAmountReadOnly);
            CalculateExchangeDifference();
            CheckForValidation();

        }

        public override void BeforeBankChargesChanged(ref decimal? bankCharges)
        {
            if (bankCharges.HasValue)
            {
                // Negative charges are cleared to null. Other values are rounded to two places
                // with decimal.Round's default midpoint-to-even rule: 12.345 becomes 12.34 and
                // 12.355 becomes 12.36.
                if (bankCharges.Value < 0)
                {
                    bankCharges = null;
                }
                else
                {
                    bankCharges = decimal.Round(bankCharges.Value, 2);
                }
            }
        }

        public override void AfterBankChargesChanged()
        {
            CalculateExchangeDifference();
            CheckForValidation();
        }

        public override void AfterSettlementDateChanged()
        {
            // Any stored date error is dropped once the date is edited, so the CHAPs date rule
            // falls back to its default message.
            if (!String.IsNullOrWhiteSpace(ErrorMessageSettledDate))
            {
                ErrorMessageSettledDate = null;
            }
        }

        private void CheckForValidation()
        {
            // These flags mean the value fails a check: true marks an error. Here, missing or
            // negative charges set the flag.
            IsBankChargesValidate = BankCharges == null || (BankCharges < 0) || SettlementAmountReadOnly != null && BankCharges == null;
            // Flags a missing settled amount, a sign that differs from BankAmount, or a
            // zero/missing settlement with positive charges. Example: BankAmount 100,
            // SettledAmount 0 and BankCharges 5 set the flag.
            IsSettleAmountValidate = SettlementAmountReadOnly == null || (SettlementAmountReadOnly < 0 && BankAmount > 0) || (SettlementAmountReadOnly >= 0 && BankAmount < 0) || ((SettlementAmountReadOnly == null || SettlementAmountReadOnly == 0) && BankCharges > 0);
            // The message is assigned only in these two cases; otherwise ErrorMessageSettleAmount
            // keeps its earlier text.
            if (IsSettleAmountValidate && SettlementAmountReadOnly == null)
            {
                ErrorMessageSettleAmount = Model.Messages.SettledAmountCannotBlankMessage;
            }
            else if (IsSettleAmountValidate && SettlementAmountReadOnly >= 0 && BankAmount < 0)
            {
                ErrorMessageSettleAmount = Model.Messages.SettledAmountShouldBeCreditMessage;
            }
        }

        private void OnSelectionChanged()
        {
            if (_selectionChanged != null)
            {
                _selectionChanged();
            }
        }
        public void SelectWrapperWithoutEventRaise(bool selectionValue)
        {
            // Writes the field directly, skipping the setter's filter flag, finalise override,
            // validation and owner callback, but still updating bindings.
            _isSelected = selectionValue;
            RaisePropertyChanged(() => IsSelected);
        }

        private void CalculateExchangeDifference()
        {
            // Clearing first means the next Set sees a change, so a notification goes out even
            // when the result equals the old value.
            this.ExchangeDifferenceAmount = null;
            // Nulls count as zero. Example: settled 95, bank 100 and charges 2 give 95 - (100 + 2)
            // = -7.
            ExchangeDifferenceAmount = SettlementAmountReadOnly.GetValueOrDefault() -
                                       (BankAmount.GetValueOrDefault() + BankCharges.GetValueOrDefault());
            RaisePropertyChanged(() => this.ExchangeDifferenceAmount);

            if (_amountsChanged != null)
            {
                _amountsChanged();
            }
        }

        private void AddValidationRules()
        {
            // An empty string means valid. The rule flags a settled amount whose sign differs from
            // BankAmount, matching the sign clause in CheckForValidation.
            AddPropertyValidation(() => SettledAmount, () =>
            {
                if (SettlementAmountReadOnly != null && (SettlementAmountReadOnly < 0 && BankAmount > 0 || SettlementAmountReadOnly >= 0 && BankAmount < 0))
                {
                    return Messages.NegativeSettledAmountMessage;
                }
                return "";
            });

            AddPropertyValidation(() => BankCharges, () =>
            {
                if (BankCharges != null && BankCharges < 0)
                {
                    return Messages.NegativeBankChargesMessage;
                }
                return "";
            });

            if (PaymentMethod == AccountsPaymentMethod.CHAPs)
            {
                AddPropertyValidation(() => SettlementDate, () =>
                {
                    // A missing date reports any error text stored in ErrorMessageSettledDate, and
                    // otherwise the standard missing-date message; null means valid.
                    if (SettlementDate == null)
                    {
                        if (!String.IsNullOrWhiteSpace(ErrorMessageSettledDate))
                        {
                            return ErrorMessageSettledDate;
                        }
                        return Model.Messages.SettlementDateIsMissingMessage;
                    }
                    return null;
                });
            }
        }

        public override bool Validate()
        {
            // The non-short-circuit & makes ValidateItem, and its alerts and flag refresh, run
            // even when the base rules already fail.
            return (base.Validate() & ValidateItem());
        }

        private bool ValidateItem()
        {
            CheckForValidation();
            // With neither value entered, the row fails silently, without an alert.
            if (SettlementAmountReadOnly == null && BankCharges == null)
            {
                return false;
            }

            if (String.IsNullOrEmpty(BankCurrency) || String.IsNullOrEmpty(PaymentCurrency) || String.IsNullOrEmpty(PayRunNumber))
            {
                // Missing currencies or a missing pay run number wipe the entered amounts. Only
                // one alert is shown, checked in this order: pay run, payment currency, bank
                // currency.
                SettledAmount = null;
                BankCharges = null;
                if (String.IsNullOrEmpty(PayRunNumber))
                {
                    VMService.DialogService.Alert(Messages.InvalidPayRunNumberMessage);
                }
                else if (String.IsNullOrEmpty(PaymentCurrency))
                {
                    VMService.DialogService.Alert(Messages.InvalidPaymentCurrencyMessage);
                }
                else if (String.IsNullOrEmpty(BankCurrency))
                {
                    VMService.DialogService.Alert(Messages.InvalidBankCurrencyMessage);
                }
                return false;
            }


            // Success needs both values present and neither error flag set, and both flags have
            // just been refreshed by CheckForValidation.
            if (SettlementAmountReadOnly != null && BankCharges != null && !IsBankChargesValidate && !IsSettleAmountValidate)
            {
                return true;
            }

            // Otherwise the first matching reason is shown as a yellow alert, and the method
            // returns false whether or not any branch matched.
            if (SettlementAmountReadOnly == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Yellow, Messages.SettledAmountRequiredMessage);
            }
            else if (BankCharges == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Yellow, Messages.BankChargesRequiredMessage);
            }
            else if (SettlementAmountReadOnly != null && IsNegativeAmountEntered)
            {
                VMService.DialogService.AlertOnUI(MessageType.Yellow, Messages.NegativeSettledAmountMessage);
            }
            else if (BankCharges != null && BankCharges < 0.00m)
            {
                VMService.DialogService.AlertOnUI(MessageType.Yellow, Messages.NegativeBankChargesMessage);
            }
            else if (BankCharges != null && BankAmount > decimal.Zero && SettlementAmountReadOnly != null && SettlementAmountReadOnly == decimal.Zero)
            {
                VMService.DialogService.AlertOnUI(MessageType.Yellow, Messages.NegativeSettledAmountMessage);
            }
            return false;
        }

        public override void Cleanup()
        {
            // Detaching the selection callback keeps a cleaned row from notifying its owner. Both
            // detail view models are cleaned before the base class.
            _selectionChanged = null;
            if (_payeeDetail != null)
            {
                this._payeeDetail.Cleanup();
                this._payeeDetail = null;
            }
            if (_bankDetail != null)
            {
                this._bankDetail.Cleanup();
                this._bankDetail = null;
            }
            _getPayeeDetailCommand = null;
            _getBankDetailCommand = null;
            base.Cleanup();
        }

        internal AccountsPayablePayeeAndBankNSWrapper CopyNew(INavigationContext navigationContext)
        {
            // Builds a new response from this row's current values, including any edits, so the
            // copy starts with the same amounts and dates.
            PayeeBankDetailResponse response = new PayeeBankDetailResponse();
            response.PayRunNumber = base.PayRunNumber;
            response.PayNoteNumber = base.PayNoteNumber;
            response.PaymentMethod = base.PaymentMethod;
            response.PaymentCurrency = base.PaymentCurrency;
            response.PayeeId = base.PayeeId;
            response.PayeeName = base.PayeeName;
            response.PayeeEmailAddress = base.PayeeEmailAddress;
            response.BankAccountNo = base.BankAccountNo;
            response.BankAccountName = base.BankAccountName;
            response.BankAmount = base.BankAmount;
            response.BankCharges = base.BankCharges;
            response.PaymentAmount = base.PaymentAmount;
            response.SettledAmount = base.SettledAmount;
            response.ExchangeDifference = base.ExchangeDifference;
            response.BankCurrency = base.BankCurrency;
            response.PaymentDate = base.PaymentDate;
            response.SettlementDate = base.SettlementDate;
            response.SelectedForPaymentDate = base.SelectedForPaymentDate;
            response.SupplierBankName = base.SupplierBankName;
            response.SupplierBankSwiftCode = base.SupplierBankSwiftCode;
            response.BankSwiftCode = base.BankSwiftCode;

            // The copy shares the owner callbacks and finalise mode. Its constructor runs the BACS
            // date and CHAPs calculation again.
            var newWrapper = new AccountsPayablePayeeAndBankNSWrapper(response, navigationContext, _selectionChanged, _isCalledFromFinalise, _amountsChanged);
            // The constructor would take the company id from response.CoyId, which is not filled
            // here, so it is copied across afterwards.
            newWrapper.AccountingCompanyId = base.AccountingCompanyId;
            return newWrapper;
        }
    }
}

/*
 * Lets a user add or edit a receipt on a vessel's onboard account; on a slop chest account the
 * same screen handles purchases. RefreshAsync reads a parameter dictionary, sets the account-type
 * flags and title, then loads transaction types, open account balances, currencies and the vessel
 * header in parallel, and may also load the vessel crew profile that holds payment thresholds. It
 * then either builds an empty OBTransactionViewModel or loads a stored one through GetEditDetails.
 * Setters for transaction type, date, currency, amount and exchange rate copy values into
 * ReceiptDetails and recompute the account amount, the currency choices and the threshold. Save
 * adjusts the amounts, checks the payment limit and saves; the SaveExecuted event then uploads
 * attachments, shows a message, sends refresh messages and closes the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.ReceiptsAndPayments
{
    public class AccountingReceiptsNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Properties
        /// <summary>
        /// Taken from the "ParamterDetails" entry of the refresh dictionary and may be null. It
        /// supplies the account currency, OahId, accounting company, earning account currency and
        /// payroll-closed flag. OnAccountLinkedListChange, GetVesselOnBoardCrewRequest and the
        /// crew-linked branch of Save read it without a null check, so those paths need it to be
        /// set.
        /// </summary>
        private CrewOnboardParameters _parameters;

        /// <summary>
        /// Transaction type
        /// </summary>
        private OBAccountType _accountType;

        /// <summary>
        /// Vessel id
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Null or blank means a new transaction is being added, and a value means a stored one is
        /// being edited. It decides TransactionTypeEnable, IsEditMode, AccountCurrency, the title
        /// and the wording of the success message.
        /// </summary>
        private string _transactionId;

        /// <summary>
        /// Open accounts of the five onboard account types for this vessel.
        /// SelectedTransactionType, OnAccountLinkedListChange and GetVesselOnBoardCrewRequest use
        /// it to find interlinked account currencies. GetAccountDetails appends to this list and
        /// never replaces it.
        /// </summary>
        private List<AccountStatusDetail> _accountDetails;

        /// <summary>
        /// Vessel crew profile with ThresholdLimits and the transaction types excluded from
        /// attachment checks. It stays null when the profile is not loaded, and
        /// ValidatePaymentLimitAmount then lets the save pass.
        /// </summary>
        private VesselOnBoardCrewResponse _vesselOnboardCrewProfileDetails;

        /// <summary>
        /// True only while GetEditDetails copies stored values into SelectedDate and InputCurrency.
        /// It stops those setters from starting an exchange-rate lookup that would replace the
        /// stored rate.
        /// </summary>
        private bool _isFirstTimeLoad;

        /// <summary>
        /// boolean value to check if the payroll is closed
        /// </summary>
        private bool _isPayrollClosed;


        #endregion Private Properties
        #region ObservableProperties

        /// <summary>
        /// Selectable start date
        /// </summary>
        private DateTime? _selectableStartDate;

        /// <summary>
        /// Selectable end date
        /// </summary>
        private DateTime? _selectableEndDate;

        /// <summary>
        /// Boolean value to check if the Receipts add is for welfare
        /// </summary>
        private bool _isWelfareAccount;

        /// <summary>
        /// Boolean value to check if the Receipts add is for slopchest
        /// </summary>
        private bool _isSlopchestAccount;

        /// <summary>
        /// Boolean value to check if the Receipts add is for Cash
        /// </summary>
        private bool _isCashAccount;

        /// <summary>
        /// Boolean value to check if account amount control is enable
        /// </summary>
        private bool _isAccountAmountEnable;

        /// <summary>
        /// Receipt details to bind
        /// </summary>
        private OBTransactionViewModel _receiptDetails;

        /// <summary>
        /// List of transaction type and sub  types
        /// </summary>
        private List<TransactionTypeDetail> _transactionTypeList;

        /// <summary>
        /// Boolean value to check if the selected Transaction type is inter linked
        /// </summary>
        private bool _isInterlinkedTransaction;

        /// <summary>
        /// Selcted transaction type
        /// </summary>
        private TransactionTypeDetail _selectedTransactionType;

        /// <summary>
        /// Currencies offered for the dependent account. The list is cleared and rebuilt whenever
        /// the transaction type or the linked account changes. Its selected item drives
        /// PaymentCurrency and the threshold currency check in ValidatePaymentLimitAmount.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _currencyList;

        /// <summary>
        /// All currencies returned by the accounts service. It stays null when the service returns
        /// nothing or the load is cancelled.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _purchaseCurrencyList;

        /// <summary>
        /// Created in InitialiseData with PortLookupChanged as its callback, which copies the
        /// chosen port id into ReceiptDetails.
        /// </summary>
        private PortLookupControlViewModel _portLookupControl;

        /// <summary>
        /// Created in InitialiseData for supplier, owner-supplier and owner companies;
        /// SelectedCompanyChanged copies the chosen company id into ReceiptDetails.SupplierId.
        /// </summary>
        private CompanyLookupControlViewModel _companyLookupControl;

        /// <summary>
        /// Created in InitialiseData for this vessel; SelectedCrewChanged copies the chosen crew id
        /// into ReceiptDetails. The SelectedDate setter passes the transaction date to it.
        /// </summary>
        private OnBoardCrewLookupControlViewModel _crewLookup;

        private string _purchasesHeader;

        /// <summary>
        /// Mirrors ReceiptDetails.TransactionDate. SelectableStartDate and SelectableEndDate bound
        /// it to a single month.
        /// </summary>
        private DateTime? _selectedDate;

        /// <summary>
        /// Input currency that the user enters the amount in. On a cash account, a change starts an
        /// exchange-rate lookup to AccountCurrency.
        /// </summary>
        private string _inputCurrency;

        /// <summary>
        /// Amount in the account currency. When an input currency is set, SetAccountAmount derives
        /// it as InputAmount × InputExchangeRate; without one the user can enter it directly.
        /// </summary>
        private decimal? _accountAmount;

        private decimal? _inputAmount;

        private decimal? _inputExchangeRate;

        /// <summary>
        /// Attachments for the transaction. They are uploaded only after ReceiptDetails reports a
        /// successful save.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;

        /// <summary>
        /// Text from UpdatePaymentNote: either a fixed crew-earnings note or the Message of the
        /// selected transaction type.
        /// </summary>
        private string _paymentNote;

        /// <summary>
        /// First word of the interlinked account type's description, or "Slopchest" or "Cash" from
        /// the linked-account choice. It is null when the selected type has no interlinked account.
        /// </summary>
        private string _transactionTypeCurrency;


        /// <summary>
        /// Vessel Details
        /// </summary>
        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;

        /// <summary>
        /// First word of ReceiptDetails.AccountType's description, set at the end of RefreshAsync.
        /// </summary>
        private string _accountTypeCurrency;

        /// <summary>
        /// Gets or sets the transaction threshold.
        /// </summary>
        /// <value>The transaction threshold.</value>
        private TransactionThresholdLimit _transactionThreshold;


        /// <summary>
        /// Linked account type
        /// </summary>
        private SpecialisedObservableCollection<LinkedAccountTypes> _accountLinkList;

        /// <summary>
        /// Hidden each time the transaction type changes. It is shown again for the Crew
        /// transaction type and for a stored slop chest purchase.
        /// </summary>
        private bool _isLinkedAccountVisible;

        /// <summary>
        /// Currency the payment is made in. It follows the account currency, the earning account
        /// currency for crew-linked purchases, or the chosen currency for slopchest-linked
        /// purchases.
        /// </summary>
        private string _paymentCurrency;

        /// <summary>
        /// Set true on each refresh and set false when a stored slop chest purchase is loaded for
        /// editing.
        /// </summary>
        private bool _isLinkedAccountRequired;

        /// <summary>
        /// Created on first access of SaveCommand and dropped in Cleanup.
        /// </summary>
        private RelayCommand _saveCommand;

        #endregion
        /// <summary>
        /// Start date of the date control.
        /// </summary>
        /// <value>The selectable start date.</value>
        public DateTime? SelectableStartDate
        {
            get { return this._selectableStartDate; }

            set { this.Set(() => SelectableStartDate, ref this._selectableStartDate, value); }
        }

        /// <summary>
        /// End date of the date control.
        /// </summary>
        /// <value>The selectable end date.</value>
        public DateTime? SelectableEndDate
        {
            get { return this._selectableEndDate; }

            set { this.Set(() => SelectableEndDate, ref this._selectableEndDate, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is welfare account.
        /// </summary>
        /// <value><c>true</c> if this instance is welfare account; otherwise, <c>false</c>.</value>
        public bool IsWelfareAccount
        {
            get { return this._isWelfareAccount; }

            set { this.Set(() => IsWelfareAccount, ref this._isWelfareAccount, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is slopchest account.
        /// </summary>
        /// <value><c>true</c> if this instance is slopchest account; otherwise, <c>false</c>.</value>
        public bool IsSlopchestAccount
        {
            get { return this._isSlopchestAccount; }

            set { this.Set(() => IsSlopchestAccount, ref this._isSlopchestAccount, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is cash account.
        /// </summary>
        /// <value><c>true</c> if this instance is cash account; otherwise, <c>false</c>.</value>
        public bool IsCashAccount
        {
            get { return this._isCashAccount; }

            set { this.Set(() => IsCashAccount, ref this._isCashAccount, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is account amount enable.
        /// </summary>
        /// <value><c>true</c> if this instance is account amount enable; otherwise, <c>false</c>.</value>
        public bool IsAccountAmountEnable
        {
            get { return this._isAccountAmountEnable; }

            set { this.Set(() => IsAccountAmountEnable, ref this._isAccountAmountEnable, value); }
        }

        /// <summary>
        /// Gets the receipt details.
        /// </summary>
        /// <value>The receipt details.</value>
        public OBTransactionViewModel ReceiptDetails
        {
            get { return this._receiptDetails; }

            set { this.Set(() => ReceiptDetails, ref this._receiptDetails, value); }
        }

        /// <summary>
        /// Gets or sets the transaction type list.
        /// </summary>
        /// <value>The transaction type list.</value>
        public List<TransactionTypeDetail> TransactionTypeList
        {
            get { return this._transactionTypeList; }

            set { this.Set(() => TransactionTypeList, ref this._transactionTypeList, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is interlinked transaction.
        /// </summary>
        /// <value><c>true</c> if this instance is interlinked transaction; otherwise, <c>false</c>.</value>
        public bool IsInterlinkedTransaction
        {
            get { return this._isInterlinkedTransaction; }

            set { this.Set(() => IsInterlinkedTransaction, ref this._isInterlinkedTransaction, value); }
        }

        /// <summary>
        /// Gets or sets the selected transactoin type.
        /// </summary>
        /// <value>The selected transaction type.</value>
        public TransactionTypeDetail SelectedTransactionType
        {
            get
            {
                return this._selectedTransactionType;
            }
            set
            {
                // Set returns true only when the value actually changes. The block also needs the
                // account details and ReceiptDetails, so a selection made before both are loaded
                // only stores the value. Cleanup nulls ReceiptDetails before clearing this
                // property, which keeps the block from running with a null selection.
                if (this.Set(() => SelectedTransactionType, ref this._selectedTransactionType, value) && this._accountDetails != null && ReceiptDetails != null)
                {
                    // The linked-account selector is hidden first; SetTransactionThresholdValue at
                    // the end shows it again when the new type is the Crew type.
                    IsLinkedAccountVisible = false;
                    ReceiptDetails.IsMappedToPayrollClient = SelectedTransactionType.IsMappedToPayrollClient;
                    ReceiptDetails.TransactionTypeName = SelectedTransactionType.TransactionTypeName;
                    ReceiptDetails.TransactionTypeId = SelectedTransactionType.TransactionTypeId;
                    // The currency choices are rebuilt from scratch for every new type, so no
                    // currency from the previous type stays in the list.
                    CurrencyList.Clear();

                    // A Crew type that is not mapped to a payroll client cannot be linked to the
                    // crew account. Nothing in this setter adds the Crew choice back; only
                    // RefreshAsync rebuilds AccountLinkList.
                    if (SelectedTransactionType.TransactionTypeId == OBTransactionType.Crew.GetKeyValue() && !SelectedTransactionType.IsMappedToPayrollClient)
                    {
                        AccountLinkList.Remove(LinkedAccountTypes.Crew);
                    }

                    // The interlinked branch runs only when the type names another account type
                    // and that account is open on this vessel. Otherwise the account's own
                    // currency is used.
                    if (!string.IsNullOrWhiteSpace(SelectedTransactionType.InterlinkedTransactionAccountId) && this._accountDetails.Any(x => x.AccountType.GetKeyValue() == SelectedTransactionType.InterlinkedTransactionAccountId))
                    {
                        // Set account type currenvy
                        var accountType = this._accountDetails.FirstOrDefault(x => x.AccountType.GetKeyValue() == SelectedTransactionType.InterlinkedTransactionAccountId).AccountType;
                        // GetDescription of the enum value and Split() with no arguments splits on
                        // whitespace. A two-word description therefore yields only its first word
                        // as TransactionTypeCurrency.
                        var accountCurrencyType = accountType.GetDescription();
                        var accountTypeCurrencyList = accountCurrencyType.Split();
                        TransactionTypeCurrency = accountTypeCurrencyList.FirstOrDefault();

                        //Set currency list
                        this.CurrencyList.AddRange(this._accountDetails.Where(x => x.AccountType.GetKeyValue() == SelectedTransactionType.InterlinkedTransactionAccountId).Select(y => new Lookup() { Description = y.AccountCurrency, Identifier = y.AccountCurrency }));
                        // On a slop chest account the payment currency is left to
                        // OnAccountLinkedListChange and OnCurrencyChanged. Every other account
                        // pays in AccountCurrency.
                        if (ReceiptDetails.AccountType != OBAccountType.SlopChest)
                        {
                            this.PaymentCurrency = this.AccountCurrency;
                        }

                        this.IsInterlinkedTransaction = true;
                        // Only while adding is the dependent currency preset to the first choice.
                        // The list cannot be empty here because the Any check above found a match.
                        // When editing, the stored DependentAccountCurId is kept.
                        if (this.TransactionTypeEnable)
                        {
                            ReceiptDetails.DependentAccountCurId = this.CurrencyList.FirstOrDefault().Identifier;
                        }
                    }
                    else if (this._parameters != null && !string.IsNullOrWhiteSpace(this._parameters.AccountCurrencyId))
                    {
                        // Set Account type currency as null since interlink transaction does not exist
                        TransactionTypeCurrency = null;
                        // Set currency list
                        this.CurrencyList.Add(new Lookup() { Description = this._parameters.AccountCurrencyId, Identifier = this._parameters.AccountCurrencyId });
                        this.CurrencyList.SelectedItem = this.CurrencyList.FirstOrDefault();

                        // Set dependent account currency
                        ReceiptDetails.DependentAccountCurId = this._parameters.AccountCurrencyId;
                        this.IsInterlinkedTransaction = false;
                    }

                    // IsEditMode and IsSlopchestAccountEnable are computed from
                    // IsInterlinkedTransaction and ReceiptDetails.TransactionTypeId, which were
                    // just changed, so their bindings are refreshed by hand.
                    this.RaisePropertyChanged(() => IsEditMode);
                    this.RaisePropertyChanged(() => IsSlopchestAccountEnable);

                    // Set transaction threshold value
                    SetTransactionThresholdValue();
                }
            }
        }

        public SpecialisedObservableCollection<Lookup> CurrencyList
        {
            get
            {
                return this._currencyList;
            }

            set
            {
                this.Set(() => CurrencyList, ref this._currencyList, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> PurchaseCurrencyList
        {
            get
            {
                return this._purchaseCurrencyList;
            }

            set
            {
                this.Set(() => PurchaseCurrencyList, ref this._purchaseCurrencyList, value);
            }
        }

        public PortLookupControlViewModel PortLookupControl
        {
            get
            {
                return this._portLookupControl;
            }

            set
            {
                this.Set(() => PortLookupControl, ref this._portLookupControl, value);
            }
        }

        public CompanyLookupControlViewModel CompanyLookupControl
        {
            get
            {
                return this._companyLookupControl;
            }

            set
            {
                this.Set(() => CompanyLookupControl, ref this._companyLookupControl, value);
            }
        }

        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get
            {
                return this._crewLookup;
            }

            set
            {
                this.Set(() => CrewLookup, ref this._crewLookup, value);
            }
        }

        public string PurchasesHeader
        {
            get
            {
                return this._purchasesHeader;
            }

            set
            {
                this.Set(() => PurchasesHeader, ref this._purchasesHeader, value);
            }
        }

        public DateTime? SelectedDate
        {
            get
            {
                return this._selectedDate;
            }

            set
            {
                // The block runs only on a real change with a transaction present. TransactionDate
                // is written first because GetConvertedCurrencyAmount reads the date from
                // ReceiptDetails, not from this property.
                if (this.Set(() => SelectedDate, ref this._selectedDate, value) && ReceiptDetails != null)
                {
                    ReceiptDetails.TransactionDate = value;
                    // On a cash account with a foreign input currency, a new date needs a new
                    // exchange rate. The call is not awaited; the rate arrives later through
                    // InputExchangeRate, which recomputes the account amount.
                    if (!string.IsNullOrWhiteSpace(this.InputCurrency) && this.IsCashAccount && !this._isFirstTimeLoad)
                    {
                        // GetConvertedCurrency
                        var result = this.GetConvertedCurrencyAmount();
                    }

                    // Clearing the date leaves the crew lookup with the last date it was given.
                    if (SelectedDate.HasValue)
                    {
                        CrewLookup.SelectedTransactionDate = SelectedDate.Value;
                    }
                }
            }
        }

        public string InputCurrency
        {
            get
            {
                return this._inputCurrency;
            }

            set
            {
                if (this.Set(() => InputCurrency, ref this._inputCurrency, value) && ReceiptDetails != null)
                {
                    // A null or blank currency is stored as an empty string, which makes
                    // SetAccountAmount treat the amount as entered directly in the account
                    // currency.
                    ReceiptDetails.InputCurId = string.IsNullOrWhiteSpace(value) ? string.Empty : value;
                    // The rate lookup starts only for a non-blank currency on a cash account
                    // outside the edit load. The call is not awaited.
                    if (!string.IsNullOrWhiteSpace(this.InputCurrency) && this.IsCashAccount && !this._isFirstTimeLoad)
                    {
                        // GetConvertedCurrency
                        var result = this.GetConvertedCurrencyAmount();
                    }

                    // This recomputes the amount at once with the current rate. If a lookup was
                    // started, the amount is recomputed again when the new rate is assigned.
                    this.SetAccountAmount();
                }
            }
        }

        public decimal? AccountAmount
        {
            get
            {
                return this._accountAmount;
            }

            // Unlike the other setters, the value is copied into ReceiptDetails even when it has
            // not changed. A null amount is stored there as zero.
            set
            {
                this.Set(() => AccountAmount, ref this._accountAmount, value);
                if (ReceiptDetails != null)
                {
                    ReceiptDetails.AccountCurAmount = this._accountAmount.GetValueOrDefault();
                }
            }
        }

        public decimal? InputAmount
        {
            get
            {
                return this._inputAmount;
            }

            set
            {
                // The amount is copied into ReceiptDetails with null stored as zero. A null or
                // zero input also clears the account amount, so no converted value from an earlier
                // input is left behind.
                if (this.Set(() => InputAmount, ref this._inputAmount, value) && ReceiptDetails != null)
                {
                    ReceiptDetails.InputCurAmount = value.GetValueOrDefault();
                    // Update if amount is not rolled or too low to be converted #13464
                    if (!value.HasValue || (value.HasValue && value.Value == decimal.Zero))
                    {
                        AccountAmount = null;
                        ReceiptDetails.AccountCurAmount = decimal.Zero;
                    }
                }

                // This runs on every assignment, including unchanged ones, so the account amount
                // is recomputed whenever InputAmount is set.
                this.SetAccountAmount();
            }
        }

        public decimal? InputExchangeRate
        {
            get
            {
                return this._inputExchangeRate;
            }

            set
            {
                // The rate is copied into ReceiptDetails with null stored as zero. A null or zero
                // rate clears the account amount before SetAccountAmount decides whether to copy
                // the input amount instead.
                if (this.Set(() => InputExchangeRate, ref this._inputExchangeRate, value) && ReceiptDetails != null)
                {
                    ReceiptDetails.ExchangeRateInputToAccount = value.GetValueOrDefault();
                    // Update if exchange rate is not rolled or too low to be converted #13464
                    if (!value.HasValue || (value.HasValue && value.Value == decimal.Zero))
                    {
                        AccountAmount = null;
                        ReceiptDetails.AccountCurAmount = decimal.Zero;
                    }
                }

                // This also runs when the rate is unchanged, so a lookup that returns the same
                // rate still refreshes the account amount.
                this.SetAccountAmount();
            }
        }

        public DocumentDetailCollectionViewModel Items
        {
            get
            {
                return this._items;
            }

            set
            {
                this.Set(() => Items, ref this._items, value);
            }
        }

        public bool IsSlopchestAccountEnable
        {
            get
            {
                // This is true only on a slop chest account whose type list offers Commission and
                // whose transaction currently has Commission selected. Every check is
                // null-guarded, so it can be read before loading finishes.
                return Equals(this._accountType, OBAccountType.SlopChest) && this.TransactionTypeList != null && this.TransactionTypeList.Any(x => x.TransactionTypeId == OBTransactionType.Commission.GetKeyValue()) && ReceiptDetails != null && ReceiptDetails.TransactionTypeId == OBTransactionType.Commission.GetKeyValue();
            }
        }

        public string PaymentNote
        {
            get
            {
                return this._paymentNote;
            }

            set
            {
                this.Set(() => PaymentNote, ref this._paymentNote, value);
            }
        }

        public string TransactionTypeCurrency
        {
            get
            {
                return this._transactionTypeCurrency;
            }

            set
            {
                this.Set(() => TransactionTypeCurrency, ref this._transactionTypeCurrency, value);
            }
        }

        public string AccountCurrency
        {
            // While adding with parameters, the parameter's account currency is used. When
            // editing, or without parameters, the value comes from ReceiptDetails.AccountCurId, or
            // is empty when there is no transaction. It is the target currency in
            // GetConvertedCurrencyAmount.
            get { return (this._parameters != null && string.IsNullOrWhiteSpace(this._transactionId)) ? this._parameters.AccountCurrencyId : (ReceiptDetails != null ? ReceiptDetails.AccountCurId : string.Empty); }
        }

        public bool IsEditMode
        {
            get
            {
                // This is true only while adding a transaction (no id) whose selected type is
                // interlinked. The SelectedTransactionType setter and RefreshAsync raise its
                // change notification themselves.
                return string.IsNullOrWhiteSpace(this._transactionId) && this.IsInterlinkedTransaction;
            }
        }

        public bool TransactionTypeEnable
        {
            get
            {
                // The transaction type can be chosen only while adding. A stored transaction keeps
                // the type it was saved with.
                return string.IsNullOrWhiteSpace(this._transactionId);
            }
        }

        /// <summary>
        /// Gets or sets the vessel summary details.
        /// </summary>
        /// <value>The overview details.</value>
        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get => this._vesselSummaryDetails;
            set => this.Set(() => VesselSummaryDetails, ref this._vesselSummaryDetails, value);
        }

        public string AccountTypeCurrency
        {
            get
            {
                return this._accountTypeCurrency;
            }

            set
            {
                this.Set(() => AccountTypeCurrency, ref this._accountTypeCurrency, value);
            }
        }

        /// <summary>
        /// Gets or sets the transaction threshold.
        /// </summary>
        /// <value>The transaction threshold.</value>
        public TransactionThresholdLimit TransactionThreshold
        {
            get
            {
                return this._transactionThreshold;
            }

            set
            {
                this.Set(() => TransactionThreshold, ref this._transactionThreshold, value);
            }
        }

        /// <summary>
        /// Gets or sets linked account list.
        /// </summary>
        /// <value>The account type list.</value>
        public SpecialisedObservableCollection<LinkedAccountTypes> AccountLinkList
        {
            get
            {
                return this._accountLinkList;
            }

            set
            {
                this.Set(() => AccountLinkList, ref this._accountLinkList, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is linked account visible.
        /// </summary>
        /// <value><c>true</c> if this instance is linked account visible; otherwise, <c>false</c>.</value>
        public bool IsLinkedAccountVisible
        {
            get { return this._isLinkedAccountVisible; }

            set { this.Set(() => IsLinkedAccountVisible, ref this._isLinkedAccountVisible, value); }
        }

        public string PaymentCurrency
        {
            get
            {
                return this._paymentCurrency;
            }

            set
            {
                this.Set(() => PaymentCurrency, ref this._paymentCurrency, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is linked account required.
        /// </summary>
        /// <value><c>true</c> if this instance is linked account required; otherwise, <c>false</c>.</value>
        public bool IsLinkedAccountRequired
        {
            get
            {
                return this._isLinkedAccountRequired;
            }

            set
            {
                this.Set(() => IsLinkedAccountRequired, ref this._isLinkedAccountRequired, value);
            }
        }

        /// <summary>
        /// The command save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // CanSave requires a dirty navigation context. RaiseCommandChanges re-evaluates it
                // after each change to ReceiptDetails or the attachments.
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }

        /// <summary>
        /// Refresh account type enable or disable.
        /// </summary>
        private bool _isAccountTypeEnable;

        /// <summary>
        /// Refresh account type enable or disable.
        /// </summary>
        public bool IsAccountTypeEnable
        {
            get
            {
                return this._isAccountTypeEnable;
            }

            set
            {
                this.Set(() => IsAccountTypeEnable, ref this._isAccountTypeEnable, value);
            }
        }

        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountingReceiptsNavigationViewModel"/> class.
        /// </summary>
        public AccountingReceiptsNavigationViewModel() : base("Add Receipts", "Add Receipts", null)
        {
            this.CurrencyList = new SpecialisedObservableCollection<Lookup>();
            if (this.IsInDesignMode)
            {
                INavigationContext context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                this.IsWelfareAccount = true;
                this.IsSlopchestAccount = true;
                this.TransactionTypeList = new List<TransactionTypeDetail>() { new TransactionTypeDetail() { TransactionTypeId = "1", TransactionTypeDescription = "From ship's cash box" }, new TransactionTypeDetail() { TransactionTypeId = "2", TransactionTypeDescription = "Others" } };
                // This replaces the list created above so the designer shows a sample currency.
                this.CurrencyList = new SpecialisedObservableCollection<Lookup>() { new Lookup() { Identifier = "USD", Description = "USD" } };
                PortLookupControl = new PortLookupControlViewModel(context, null, null, null);
                PortLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail() { PortIdentifier = "1", CountryCode = "012" });

                // Initialize company lookup parameters
                var companyLookupParameters = new CompanyLookupParameters()
                {
                    CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Supplier, CompanyTypeEnum.OwnerSupplier, CompanyTypeEnum.Owner },
                    ShowCurrency = true,
                    ShowCredit = false
                };

                // Get company Lookup control 
                CompanyLookupControl = new CompanyLookupControlViewModel(this.NavigationContext, companyLookupParameters, null);
                CompanyLookupControl.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = "123", CompanyName = "CompanyABC" });

                CrewLookup = new OnBoardCrewLookupControlViewModel(context, null, false);
                CrewLookup.SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(new OnboardCrewSearchResponseViewModel() { CrewId = "1", FullName = "ABC" }, context);
                this.ReceiptDetails = new OBTransactionViewModel(context) { TransactionDate = DateTime.Now, TransactionTypeId = "1", InputCurAmount = 91.6m, PaidInCash = true, InputCurId = "USD", ExchangeRateInputToAccount = 1, Remarks = "Description", IsValidateAccountCurrencyAmount = true };

                this.Items = new DocumentDetailCollectionViewModel(NavigationContext, new EvraTo.Framework.Common.ModuleNavigation.Common.AttachmentParameters());
                this.Items.Parameters.MaxUploadFileCount = 999;
                this._parameters = new CrewOnboardParameters() { AccountCurrencyId = "USD" };
            }
        }

        #endregion

        #region RefreshMethod

        /// <summary>
        /// Asynchronously refreshes data associated with the 0view model.
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Any parameter other than a string-keyed dictionary skips all setup. Only the
            // ReceiptDetails wiring below then runs, and only if a transaction already exists.
            Dictionary<string, object> refreshParamter = parameter as Dictionary<string, object>;
            if (refreshParamter != null)
            {
                if (refreshParamter.ContainsKey("AccountType"))
                {
                    // The entry must hold a boxed OBAccountType, or the cast throws. If the key is
                    // missing, the account type from an earlier refresh is kept.
                    this._accountType = (OBAccountType)refreshParamter["AccountType"];
                }

                // The field is written directly, so no change notification is raised for the
                // linked-account visibility.
                this._isLinkedAccountVisible = false;
                this._vesselId = refreshParamter.ContainsKey("VesselId") ? Convert.ToString(refreshParamter["VesselId"]) : null;

                this._transactionId = refreshParamter.ContainsKey("TransactionId") ? Convert.ToString(refreshParamter["TransactionId"]) : null;
                // The entry must be a DateTime or null for the cast to work. Only its month is
                // used later, as the allowed date range.
                this.SelectableStartDate = refreshParamter.ContainsKey("TransactionDate") ? (DateTime?)refreshParamter["TransactionDate"] : null;

                // The as cast yields null for a missing entry or a value of the wrong type. Later
                // code then falls back to null account currency and OahId.
                this._parameters = refreshParamter.ContainsKey("ParamterDetails") ? refreshParamter["ParamterDetails"] as CrewOnboardParameters : null;

                // Initial Setup
                this.IsLinkedAccountRequired = true;
                this.IsWelfareAccount = this._accountType == OBAccountType.Welfare;
                this.IsSlopchestAccount = this._accountType == OBAccountType.SlopChest;
                this.IsCashAccount = this._accountType == OBAccountType.Cash;
                this.IsAccountAmountEnable = true;
                this.AccountLinkList = new SpecialisedObservableCollection<LinkedAccountTypes>();
                // A new AccountLinkList is created on each refresh, so it gets one subscription.
                // CurrencyList is the same instance across refreshes, so each refresh adds another
                // OnCurrencyChanged subscription.
                this.AccountLinkList.OnSelectedItemChanged += this.OnAccountLinkedListChange;
                this.CurrencyList.OnSelectedItemChanged += this.OnCurrencyChanged;
                this.IsAccountTypeEnable = true;
                // The flag needs the parameters; without them the payroll counts as open.
                this._isPayrollClosed = this._parameters != null && this._parameters.IsPayrollClosed;
                // Setup account link List
                foreach (LinkedAccountTypes linkedAccount in Enum.GetValues(typeof(LinkedAccountTypes)))
                {
                    this.AccountLinkList.Add(linkedAccount);
                }

                if (this.IsSlopchestAccount)
                {
                    this.Title = this.Description = !string.IsNullOrWhiteSpace(this._transactionId) ? "Edit Purchases" : "Add Purchases";
                }
                else
                {
                    this.Title = this.Description = !string.IsNullOrWhiteSpace(this._transactionId) ? "Edit Receipts" : "Add Receipts";
                }

                // Get Details of vessel summary and initial data
                if (!string.IsNullOrWhiteSpace(this._vesselId))
                {
                    // Any earlier load is released and one new token is shared by all the loads
                    // started here.
                    this.ReleaseCurrentCancelationToken();
                    var token = this.CreateCurrentCancelationToken();
                    // Transaction types, account details, currencies and the vessel header load in
                    // parallel. Both tasks must finish before the profile request, because
                    // GetVesselOnBoardCrewRequest reads the loaded account details.
                    await Task.WhenAll(this.InitialiseData(token), this.GetVesselHeaderDetailAsync(token));

                    // The crew profile with thresholds is loaded only for the five onboard account
                    // types and only when an accounting company is known.
                    if ((Equals(this._accountType, OBAccountType.Cash) ||
                        Equals(this._accountType, OBAccountType.SlopChest) ||
                        Equals(this._accountType, OBAccountType.Welfare) ||
                        Equals(this._accountType, OBAccountType.HospitalFunds) ||
                        Equals(this._accountType, OBAccountType.BusinessFunds)) &&
                        this._parameters != null && !string.IsNullOrWhiteSpace(this._parameters.AccountingCompanyId))
                    {
                        await this.GetVesselOnboardCrewProfileDetails(token);
                    }
                }

                if (string.IsNullOrWhiteSpace(this._transactionId))
                {
                    // A new transaction carries the vessel, the account type and, when parameters
                    // exist, the account currency and OahId. It validates the account currency
                    // amount.
                    this.ReceiptDetails = new OBTransactionViewModel(NavigationContext, false) { VesselId = this._vesselId, AccountType = this._accountType, AccountCurId = this._parameters != null ? this._parameters.AccountCurrencyId : null, OahId = this._parameters != null ? this._parameters.OahId : null, IsValidateAccountCurrencyAmount = true };
                    if (this.SelectableStartDate.HasValue)
                    {
                        // This is done to strip out the time from the date
                        this.SelectableStartDate = new DateTime(this.SelectableStartDate.Value.Year, this.SelectableStartDate.Value.Month, 1);
                        var startDate = this.SelectableStartDate.Value;
                        // If that month is the current month, the range ends today. Otherwise it
                        // ends on the month's last day, found as the first day plus one month
                        // minus one day; a February start gives the 28th or 29th.
                        this.SelectableEndDate = this.SelectableStartDate.Value.Month == DateTime.Now.Month && this.SelectableStartDate.Value.Year == DateTime.Now.Year ? DateTime.Now.Date : startDate.AddMonths(1).AddDays(-1);
                        // The chained assignment also runs the SelectedDate setter, which writes
                        // TransactionDate again and passes the date to the crew lookup. No rate
                        // lookup starts because the input currency is still empty.
                        this.ReceiptDetails.TransactionDate = this.SelectedDate = this.SelectableEndDate;
                    }

                    // Attachments for a new transaction have no source id yet. SaveDocuments
                    // attaches them to the saved id after the transaction is stored.
                    this.Items = new DocumentDetailCollectionViewModel(
                        NavigationContext,
                        new EvraTo.Framework.Common.ModuleNavigation.Common.AttachmentParameters()
                        {
                            DocumentSubModule = SubModule.AccountInformation,
                            Category = DocumentCategory.OnboardCrewReceipt,
                            MaxUploadFileCount = 999,
                            CanAddFunc = this.RaiseAddAddtachmentCommand,
                            EtxId = "GLAS00000102"
                        });
                    // The attachment module details are awaited before the change handlers are
                    // attached, so loading them does not trigger command refreshes.
                    await this.Items.GetModuleDetailForAttachment();
                    this.Items.OnDocumentCollectionChanged += this.RaiseValuesChanged;
                    this.Items.OnPropertyValuesChanged += this.RaiseValuesChanged;
                }
                else
                {
                    // Edit mode loads the stored transaction; GetEditDetails creates its own
                    // cancellation token.
                    await this.GetEditDetails();
                }
            }

            // This runs after either branch, so new and stored transactions get the same handlers
            // and payroll flag.
            if (ReceiptDetails != null)
            {
                ReceiptDetails.SetStartMarkDirty();
                ReceiptDetails.PropertyChanged += this.ReceiptDetails_PropertyChanged;
                ReceiptDetails.SaveExecuted += this.ReceiptDetails_SaveExecuted;
                ReceiptDetails.IsPayrollClosed = this._isPayrollClosed;

                // Update Account Currency
                var accountCurrencyType = ReceiptDetails.AccountType.GetDescription();
                var accountTypeCurrencyList = accountCurrencyType.Split();
                this.AccountTypeCurrency = accountTypeCurrencyList.FirstOrDefault();
            }

            // These computed properties depend on fields set during refresh, so their bindings are
            // refreshed explicitly.
            this.RaisePropertyChanged(() => IsSlopchestAccountEnable);
            this.RaisePropertyChanged(() => AccountCurrency);
            this.RaisePropertyChanged(() => IsEditMode);
            this.RaisePropertyChanged(() => TransactionTypeEnable);
        }

        /// <summary>
        /// Called when [account linked list change].
        /// </summary>
        /// <param name="selectedAccountType">The list.</param>
        private void OnAccountLinkedListChange(LinkedAccountTypes selectedAccountType)
        {
            // The choices are rebuilt from scratch for each linked-account choice. ReceiptDetails
            // must exist, and the Crew branch also needs _parameters.
            CurrencyList.Clear();

            //Update Linked account type
            ReceiptDetails.LinkedAccountType = selectedAccountType;

            // A crew-linked purchase offers only the account's own currency and is paid in the
            // earning account currency.
            if (selectedAccountType == LinkedAccountTypes.Crew)
            {
                //Set Slopchest currency list
                CurrencyList.Add(new Lookup() { Description = this._parameters.AccountCurrencyId, Identifier = this._parameters.AccountCurrencyId });
                CurrencyList.SelectedItem = CurrencyList.FirstOrDefault();

                TransactionTypeCurrency = "Slopchest";
                PaymentCurrency = this._parameters.EarningAccountCurrency;
            }
            else
            {
                //Set cash currency list
                if (SelectedTransactionType != null)
                {
                    CurrencyList.AddRange(this._accountDetails.Where(x => x.AccountType.GetKeyValue() == SelectedTransactionType.InterlinkedTransactionAccountId).Select(y => new Lookup() { Description = y.AccountCurrency, Identifier = y.AccountCurrency }));
                }

                if (CurrencyList.Any())
                {
                    ReceiptDetails.DependentAccountCurId = CurrencyList.FirstOrDefault().Identifier;
                }

                TransactionTypeCurrency = "Cash";
            }
        }

        /// <summary>
        /// RaiseCommandChanges
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Save can become enabled or disabled after any change, so its CanSave is re-evaluated
            // before the base refresh.
            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Can close view model.
        /// </summary>
        /// <returns><c>true</c> if model can be closed, else <c>false</c></returns>
        public override bool CanClose()
        {
            // Closing is blocked only while both this view and ReceiptDetails are busy, or while
            // the attachments are uploading.
            return (!this.IsBusy || (this.ReceiptDetails != null && !this.ReceiptDetails.IsBusy)) && (this.Items == null || !this.Items.IsBusy);
        }

        /// <summary>
        /// Raises the add addtachment command.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        /// <returns><c>true</c> if command can be executed else <c>false</c></returns>
        private bool RaiseAddAddtachmentCommand(object selectedItem)
        {
            // Attachments can be added whenever the attachment collection exists; the selected
            // item is not checked.
            return this.Items != null;
        }

        /// <summary>
        /// Raises the values changed.
        /// </summary>
        private void RaiseValuesChanged()
        {
            // Attachment changes affect whether the view is dirty, so command states are
            // refreshed.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// get Account Details  
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns>return as list</returns>
        private async Task GetAccountDetails(CancellationToken token)
        {
            // The list is created only once and later loads append to it. Repeated loads for the
            // same view model can therefore hold the same account twice.
            if (this._accountDetails == null)
            {
                this._accountDetails = new List<AccountStatusDetail>();
            }

            List<AccountStatusDetail> data = null;
            this.AddIsBusy();
            try
            {
                // All five onboard account types are requested, whatever the current account type,
                // so interlinked accounts of any type can be found.
                data = await this.VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(new AccountStatusDetailRequest() { VesselId = this._vesselId, AccountType = new List<OBAccountType>() { OBAccountType.Cash, OBAccountType.SlopChest, OBAccountType.Welfare, OBAccountType.HospitalFunds, OBAccountType.BusinessFunds } }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // Only accounts whose status is Open and whose IsAccountOpen flag is true are
                // kept.
                this._accountDetails.AddRange(data.Where(x => x.AccountStatus == OBAccountStatus.Open && x.IsAccountOpen == true));
            }
        }

        /// <summary>
        /// Sets the account amount.
        /// </summary>
        private void SetAccountAmount()
        {
            // In case if dependent amount or exchange rate control is visible in UI, use dependent amount or exchange rate to calculate account amount
            if (!string.IsNullOrWhiteSpace(this.ReceiptDetails.InputCurId)
                && this.InputExchangeRate > decimal.Zero
                && this.InputAmount > decimal.Zero)
            {
                this.AccountAmount = this.InputAmount * this.InputExchangeRate;
            }
            else if ((!string.IsNullOrWhiteSpace(this.ReceiptDetails.InputCurId)
                    && !this.InputExchangeRate.HasValue)
                    || (this.InputAmount <= decimal.Zero || !this.InputAmount.HasValue))
            {
                // Since dependent amount or exchange rate control is not visible will reset account amount to null
                this.AccountAmount = null;
            }
            else if (!string.IsNullOrWhiteSpace(this.ReceiptDetails.InputCurId)
                && this.InputExchangeRate == decimal.Zero
                && this.InputAmount > decimal.Zero)
            {
                this.AccountAmount = this.InputAmount;
            }
        }

        /// <summary>
        /// Get edit transaction details
        /// </summary>
        /// <returns>return task</returns>
        private async Task GetEditDetails()
        {
            // The flag must be set before the stored values are copied into the setters below, so
            // no rate lookup overwrites the stored rate. The account type cannot be changed while
            // editing.
            _isFirstTimeLoad = true;
            this.IsAccountTypeEnable = false;
            // Any earlier load is released before the stored transaction is fetched with a new
            // token.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            OBTransaction data = null;
            this.AddIsBusy();
            try
            {
                data = await this.VMService.DataService.VesselOnboardCrewService.GetTransactionDetailById(this._transactionId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (data != null)
            {
                // A stored slop chest entry with a PsnId is a purchase. It is linked to the crew
                // account when it has a crew id, or to the slop chest otherwise, and its type is
                // forced to the Crew transaction type.
                if (data.AccountType == OBAccountType.SlopChest && !string.IsNullOrWhiteSpace(data.PsnId))
                {
                    this.ReceiptDetails = new OBTransactionViewModel(data, NavigationContext, false)
                    {
                        VesselId = this._vesselId,
                        AccountType = data.AccountType,
                        AccountCurId = this._parameters != null ? this._parameters.AccountCurrencyId : null,
                        OahId = this._parameters != null ? this._parameters.OahId : null,
                        PsnId = data.PsnId,
                        IsValidateAccountCurrencyAmount = true,
                        LinkedAccountType = !string.IsNullOrWhiteSpace(data.CrewId) ? LinkedAccountTypes.Crew : LinkedAccountTypes.Slopchest,
                        IsCrewLookupEnable = !string.IsNullOrWhiteSpace(data.CrewId) ? true : false,
                        InputCurId = data.InputCurId,
                        TransactionTypeId = OBTransactionType.Crew.GetKeyValue()
                    };

                    // The linked choice and the stored input currency are selected so the purchase
                    // shows as it was saved.
                    this.AccountLinkList.SelectedItem = this.ReceiptDetails.LinkedAccountType;
                    this.CurrencyList.Add(new Lookup() { Description = this.ReceiptDetails.InputCurId, Identifier = this.ReceiptDetails.InputCurId });
                    this.CurrencyList.SelectedItem = this.CurrencyList.FirstOrDefault();
                    this.IsLinkedAccountVisible = true;
                    this.IsLinkedAccountRequired = false;
                    // A crew-linked purchase is paid in the earning account currency; otherwise in
                    // the stored input currency.
                    this.PaymentCurrency = !string.IsNullOrWhiteSpace(data.CrewId) ? this._parameters.EarningAccountCurrency : this.ReceiptDetails.InputCurId;
                }
                else
                {
                    // For all other entries the account type from the refresh parameters is used
                    // instead of the stored one.
                    this.ReceiptDetails = new OBTransactionViewModel(data, NavigationContext, false)
                    {
                        VesselId = this._vesselId,
                        AccountType = this._accountType,
                        AccountCurId = this._parameters != null ? this._parameters.AccountCurrencyId : null,
                        OahId = this._parameters != null ? this._parameters.OahId : null,
                        TransactionTypeId = data.TransactionTypeId,
                        PsnId = data.PsnId,
                        IsValidateAccountCurrencyAmount = true
                    };
                }

                if (ReceiptDetails != null)
                {
                    // The type is matched by id, or by PsnId when there is no id. With no match
                    // the selection becomes null.
                    if (!string.IsNullOrEmpty(this.ReceiptDetails.TransactionTypeId))
                    {
                        // Assigning the selection runs the setter's logic once account details are
                        // loaded. That logic clears and rebuilds CurrencyList, so for a purchase
                        // the list filled above is replaced by the interlinked or account
                        // currency.
                        this.SelectedTransactionType = this.TransactionTypeList.Any(x => x.TransactionTypeId == this.ReceiptDetails.TransactionTypeId) ? this.TransactionTypeList.FirstOrDefault(x => x.TransactionTypeId == this.ReceiptDetails.TransactionTypeId) : null;
                    }
                    else if (!string.IsNullOrEmpty(this.ReceiptDetails.PsnId))
                    {
                        this.SelectedTransactionType = this.TransactionTypeList.Any(x => x.PsnId == this.ReceiptDetails.PsnId) ? this.TransactionTypeList.FirstOrDefault(x => x.PsnId == this.ReceiptDetails.PsnId) : null;
                    }

                    // The allowed range is rebuilt around the stored date's month, ending today
                    // for the current month. SelectedDate is assigned while the load flag is set,
                    // so no rate lookup starts.
                    if (ReceiptDetails.TransactionDate != null)
                    {                      
                        this.SelectableStartDate = new DateTime(ReceiptDetails.TransactionDate.Value.Year, ReceiptDetails.TransactionDate.Value.Month, 1);
                        this.SelectedDate = ReceiptDetails.TransactionDate.Value;                       
                        this.SelectableEndDate = this.SelectableStartDate.Value.Month == DateTime.Now.Month && this.SelectableStartDate.Value.Year == DateTime.Now.Year
                            ? DateTime.Now.Date
                            : this.SelectableStartDate.Value.AddMonths(1).AddDays(-1);
                    }

                    // The lookups are prefilled from the names and ids stored on the transaction,
                    // without a search.
                    if (this.PortLookupControl != null)
                    {
                        // Update portLookup
                        this.PortLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail() { CountryCode = this.ReceiptDetails.CountryCode, PortIdentifier = this.ReceiptDetails.PortId, PortName = this.ReceiptDetails.PortName });
                    }

                    if (this.CrewLookup != null)
                    {
                        // Update Crew lookup
                        this.CrewLookup.SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(new OnboardCrewSearchResponseViewModel(new EvraTo.Contracts.Custom.Vessel.OnboardCrewSearchResponse() { CrewId = this.ReceiptDetails.CrewId, FirstName = this.ReceiptDetails.CrewFirstName, LastName = this.ReceiptDetails.CrewSurname, SetId = this.ReceiptDetails.SetId, Rank = this.ReceiptDetails.RankId, RankId = this.ReceiptDetails.RankId, RankShortCode = this.ReceiptDetails.RankDescription, RankActualShortCode = this.ReceiptDetails.RankShortCode }, NavigationContext, false), NavigationContext);
                    }

                    if (this.CompanyLookupControl != null)
                    {
                        // Update Company lookup
                        this.CompanyLookupControl.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyName = this.ReceiptDetails.SupplierName, CompanyId = this.ReceiptDetails.SupplierId }, NavigationContext);
                    }

                    // Unlike a new transaction, the attachments are tied to the stored ObaId and
                    // vessel, so Refresh can load the existing documents. Refresh is not awaited.
                    this.Items = new DocumentDetailCollectionViewModel(NavigationContext, new EvraTo.Framework.Common.ModuleNavigation.Common.AttachmentParameters()
                    {
                        SourceId = ReceiptDetails.ObaId,
                        VesselId = this._vesselId,
                        DocumentSubModule = EvraTo.DataServices.Shared.Enumerations.Common.SubModule.AccountInformation,
                        Category = DocumentCategory.OnboardCrewReceipt,
                        MaxUploadFileCount = 999,
                        CanAddFunc = this.RaiseAddAddtachmentCommand,
                        EtxId = "GLAS00000102"
                    });
                    this.Items.OnDocumentCollectionChanged += this.RaiseValuesChanged;
                    this.Items.OnPropertyValuesChanged += this.RaiseValuesChanged;
                    this.Items.Refresh();

                    // Currency, rate and amount are assigned in that order, and each setter
                    // recomputes the account amount, so the last one gives the final value; a
                    // stored 200 at rate 1.1 ends as 220. Assigning the currency first briefly
                    // clears the amount because the rate is still null.
                    this.InputCurrency = this.ReceiptDetails.InputCurId;
                    this.InputExchangeRate = this.ReceiptDetails.ExchangeRateInputToAccount;
                    this.InputAmount = this.ReceiptDetails.InputCurAmount;
                    // From here on, date and currency changes on a cash account start rate lookups
                    // again.
                    _isFirstTimeLoad = false;
                    this.UpdatePaymentNote();
                }
            }
        }

        /// <summary>
        /// Transactions save execute callback.
        /// Save documents if received anything otherwise close
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="eventOccurred">The event occurred.</param>
        private void ReceiptDetails_SaveExecuted(object sender, EvraTo.Framework.Common.Events.EventArgs<bool> eventOccurred)
        {
            // Attachments are handled only when the save produced an entity. SaveDocuments is
            // started without being awaited, so this handler returns before the uploads finish.
            var result = sender as OBTransactionViewModel;
            if (result != null && result.Entity != null)
            {
                var t2 = this.SaveDocuments(result);
            }
        }

        /// <summary>
        /// Save documents and based on result force close.
        /// CloseCompletely
        /// </summary>
        /// <param name="result">The result.</param>
        /// <returns>Returns Task</returns>
        private async Task SaveDocuments(OBTransactionViewModel result)
        {
            // Uploads run only when there are attachments. Without any, the method goes straight
            // to the message, refresh and close.
            if (result != null && this.Items != null && this.Items.Any())
            {
                this.AddIsBusy();
                try
                {
                    // For an interlinked transaction the first upload hides its success message,
                    // so only the upload to the interlinked entry reports success.
                    this.Items.Parameters.ShowSuccessMessage = string.IsNullOrWhiteSpace(result.InterlinkedTransactionObaId);

                    var uploadResponse = await this.Items.UploadAttachments(this._vesselId, result.ObaId, DocumentCategory.OnboardCrewReceipt);

                    if (!string.IsNullOrWhiteSpace(result.InterlinkedTransactionObaId))
                    {
                        this.Items.Parameters.ShowSuccessMessage = true;

                        // The same documents are uploaded again under the interlinked entry's id,
                        // so both linked transactions carry the attachments.
                        var interLinkedDocuments = this.Items.ToList();

                        var dependentAccountCurIdResponce = await this.Items.UploadAttachments(this._vesselId, result.InterlinkedTransactionObaId, DocumentCategory.OnboardCrewReceipt, interLinkedDocuments);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            if (!string.IsNullOrWhiteSpace(this._transactionId))
            {
                // The message names both accounts and their currencies when the transaction is
                // interlinked. It says "updated" when editing and "saved" when adding.
                if (this.IsInterlinkedTransaction)
                {
                    string msg = "Transaction updated successfully in " + this._accountType.GetDescription() + (this._parameters != null ? " (" + this._parameters.AccountCurrencyId + ")" : null) + " and " + ReceiptDetails.AccountType.GetDescription() + (ReceiptDetails != null ? " (" + ReceiptDetails.DependentAccountCurId + ")" : null);
                    this.VMService.DialogService.AlertOnUI(MessageType.Info, msg);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Info, "Transaction updated successfully.");
                }
            }
            else
            {
                if (this.IsInterlinkedTransaction)
                {
                    string msg = "Transaction saved successfully in " + this._accountType.GetDescription() + (this._parameters != null ? " (" + this._parameters.AccountCurrencyId + ")" : null) + " and " + ReceiptDetails.AccountType.GetDescription() + (ReceiptDetails != null ? " (" + ReceiptDetails.DependentAccountCurId + ")" : null);
                    this.VMService.DialogService.AlertOnUI(MessageType.Info, msg);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Info, "Transaction saved successfully.");
                }
            }

            // Send boolean message to parent view for refresh of parent records
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(true, "RefreshTransactions");
            // Each Send uses a distinct token, so only receivers registered for a bool with that
            // token refresh. The close below also follows a cancelled upload.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(true, "RefreshLandingPage");
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(true, "RefreshFleetOverviewPage");
            // Close the form
            this.CloseAfterSave();
        }

        /// <summary>
        /// Receipt details property changed.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="eventOccurred">The event occurred.</param>
        private void ReceiptDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            // Update payment note
            this.UpdatePaymentNote();
            // Any change on the transaction can alter the note, the type currency shown and
            // whether Save is enabled.
            this.RaisePropertyChanged(() => TransactionTypeCurrency);

            this.RaiseCommandChanges();
        }

        /// <param name="token">The token.</param>
        /// <returns>Return task</returns>
        private async Task InitialiseData(CancellationToken token)
        {
            // The three loads share one token and run in parallel. The lookups are created only
            // after all three complete.
            await Task.WhenAll(this.GetTransactionType(token), this.GetAccountDetails(token), this.GetPurchaseCurrencyList(token));

            // Get crew LookUpControl 
            CrewLookup = new OnBoardCrewLookupControlViewModel(this.NavigationContext, new Action<BaseScrollItem<OnboardCrewSearchResponseViewModel>>(this.SelectedCrewChanged), false);
            // The crew lookup is limited to this vessel; the port lookup also gets the vessel id.
            CrewLookup.VesselId = this._vesselId;

            // Get port LookUpControl 
            PortLookupControl = new PortLookupControlViewModel(this.NavigationContext, null, this._vesselId, new System.Action<PortLookupWrapper>(this.PortLookupChanged));

            // Initialize company lookup parameters
            var companyLookupParameters = new CompanyLookupParameters()
            {
                CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Supplier, CompanyTypeEnum.OwnerSupplier, CompanyTypeEnum.Owner },
                ShowCurrency = true,
                ShowCredit = false
            };

            // Get company Lookup control 
            CompanyLookupControl = new CompanyLookupControlViewModel(this.NavigationContext, companyLookupParameters, new Action<BaseScrollItem<CompanySearchResponse>>(this.SelectedCompanyChanged));
        }

        /// <summary>
        /// Get list of transaction and sub types
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns>Return task</returns>
        private async Task GetTransactionType(CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                // Only receipt-type transaction types for the current account type and vessel are
                // requested.
                var request = new GetOBTransactionTypeRequest() { AccountType = _accountType, VesselId = this._vesselId, IsReceipt = true };
                TransactionTypeList = await this.VMService.DataService.VesselOnboardCrewService.GetOBTransactionType(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Get list of currency list
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns>Return task</returns>
        private async Task GetPurchaseCurrencyList(CancellationToken token)
        {
            List<Lookup> currenyList = new List<Lookup>();
            this.AddIsBusy();
            try
            {
                currenyList = await this.VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // List must be loaded only if user added "Purchases" from ship's cash box
            if (currenyList != null && currenyList.Any())
            {
                this.PurchaseCurrencyList = new SpecialisedObservableCollection<Lookup>();
                this.PurchaseCurrencyList.AddRange(currenyList);
            }
        }

        /// <summary>
        /// Get converted currency amount
        /// </summary>
        /// <returns>Return Task</returns>
        private async Task GetConvertedCurrencyAmount()
        {
            // Set Account Amount control is Enable when InputCurrencyList is empty or Account type is not cash
            this.IsAccountAmountEnable = string.IsNullOrWhiteSpace(this.InputCurrency) || !IsCashAccount;

            List<AmountConversionDetail> result = null;
            List<AmountConversionDetail> conversionDetails = new List<AmountConversionDetail>()
                {
                    new AmountConversionDetail()
                    {
                        // Without a transaction date, today's date is used. Without an input
                        // amount, one unit is converted so a rate can still be derived.
                        ConversionDate = ReceiptDetails.TransactionDate ?? DateTime.Now,
                        FromCurrency = InputCurrency,
                        ToCurrency = AccountCurrency,
                        FromCurrencyAmount = InputAmount ?? 1
                    }
                };

            this.AddIsBusy();
            try
            {
                // The request asks for amounts rounded to two decimal places, and the current
                // cancellation token is used.
                var request = new RoundedCurrencyExchangeAmountsRequest() { CurrencyDetails = conversionDetails, DecimalPoint = 2 };
                result = await this.VMService.DataService.AccountsServiceCoreAPI.GetRoundedCurrencyExchangeAmounts(request, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                var conversionResultDetails = result.FirstOrDefault();
                // The rate is target amount over source amount, rounded to four places; 150
                // converted to 137.25 gives 0.915. With a one-unit conversion and two-place
                // rounding, the rate has at most two decimals, such as 0.92. Assigning the rate
                // recomputes the account amount.
                this.InputExchangeRate = Math.Round(conversionResultDetails.ToCurrencyAmount / conversionResultDetails.FromCurrencyAmount, 4);
            }
        }

        /// <param name="selectedPort">Selected port</param>
        private void PortLookupChanged(PortLookupWrapper selectedPort)
        {
            if (ReceiptDetails != null)
            {
                // Clearing the port selection clears the stored port id.
                ReceiptDetails.PortId = selectedPort != null && selectedPort.Entity != null ? selectedPort.Entity.PortIdentifier : null;
            }
        }

        /// <summary>
        /// Selected company changed
        /// </summary>
        /// <param name="selectedCompany">Selected company</param>
        private void SelectedCompanyChanged(BaseScrollItem<CompanySearchResponse> selectedCompany)
        {
            if (ReceiptDetails != null)
            {
                // Clearing the company selection clears the stored supplier id.
                ReceiptDetails.SupplierId = selectedCompany != null && selectedCompany.Entity != null ? selectedCompany.Entity.CompanyId : null;
            }
        }

        /// <summary>
        /// Selected crew/ specific transaction crew changed
        /// </summary>
        /// <param name="selectedCrew">Selected crew</param>
        private void SelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew)
        {
            if (ReceiptDetails != null)
            {
                // Clearing the crew selection clears the stored crew id.
                ReceiptDetails.CrewId = selectedCrew != null && selectedCrew.Entity != null ? selectedCrew.Entity.CrewId : null;
            }
        }

        /// <summary>
        /// Save transactions
        /// </summary>
        private async void Save()
        {
            // RelayCommand needs a void method, so this is async void and the save is awaited
            // inside it.
            if (ReceiptDetails != null)
            {
                // On non-cash accounts, or on cash with no input currency and a zero amount, the
                // input side is overwritten with the account-side values. The transaction is thus
                // stored as entered in the account currency.
                if ((this.IsCashAccount && string.IsNullOrWhiteSpace(ReceiptDetails.InputCurId) && ReceiptDetails.InputCurAmount.GetValueOrDefault() == decimal.Zero)
                    || !this.IsCashAccount)
                {
                    // A crew-linked slop chest purchase is stored as input in the dependent
                    // currency against the earning account currency, with the account amount as
                    // the input amount.
                    if (ReceiptDetails.AccountType == OBAccountType.SlopChest && ReceiptDetails.LinkedAccountType == LinkedAccountTypes.Crew)
                    {
                        ReceiptDetails.InputCurId = ReceiptDetails.DependentAccountCurId;
                        ReceiptDetails.AccountCurId = this._parameters.EarningAccountCurrency;
                        ReceiptDetails.InputCurAmount = ReceiptDetails.AccountCurAmount;
                    }
                    else
                    {
                        ReceiptDetails.InputCurId = ReceiptDetails.AccountCurId;
                        ReceiptDetails.InputCurAmount = ReceiptDetails.AccountCurAmount;
                    }
                }

                await this.SaveAsync();
            }
        }

        /// <summary>
        /// Save transactions
        /// </summary>
        /// <returns>Return task</returns>
        private async Task SaveAsync()
        {
            // Field validation runs first and the payment-limit check second. Both must pass
            // before the busy indicator and the save.
            if (ReceiptDetails != null && ReceiptDetails.Validate())
            {
                var isValidated = this.ValidatePaymentLimitAmount();

                if (!isValidated)
                {
                    return;
                }

                this.AddIsBusy();
                // The flag marks the saved transaction as a receipt before ReceiptDetails.Save
                // runs.
                ReceiptDetails.IsReceiptType = true;
                await ReceiptDetails.Save();
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Validates the payment limit amount.
        /// </summary>
        /// <returns><c>true</c> if limit is valid else <c>false</c>.</returns>
        private bool ValidatePaymentLimitAmount()
        {
            // The checks run in order and the first match decides the result. A closed payroll
            // blocks crew-linked entries; accounts outside the five types pass; a missing profile
            // or limits passes; limits without the selected currency fail; otherwise the threshold
            // decides.
            bool isValidated = false;

            //Condition for Slopchest commission transaction and linked account as Payroll
            string errorMessage = null;

            if (this._isPayrollClosed && ReceiptDetails.LinkedAccountType == LinkedAccountTypes.Crew)
            {
                // The message says add when the transaction has no ObaId yet and edit otherwise.
                // It is formatted, so it is never blank and the method returns false.
                string type = string.IsNullOrWhiteSpace(this.ReceiptDetails.ObaId) ? "add" : "edit";
                errorMessage = string.Format("Cannot {0} this transaction as payroll is closed.", type);

                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    this.VMService.DialogService.Alert(errorMessage);
                }

                return string.IsNullOrWhiteSpace(errorMessage);
            }
            else if (!(object.Equals(this._accountType, OBAccountType.Cash) || object.Equals(this._accountType, OBAccountType.Welfare) || object.Equals(this._accountType, OBAccountType.SlopChest)|| object.Equals(this._accountType, OBAccountType.HospitalFunds) || object.Equals(this._accountType, OBAccountType.BusinessFunds)))
            {
                isValidated = true;
            }
            else if (this._vesselOnboardCrewProfileDetails == null || this._vesselOnboardCrewProfileDetails.ThresholdLimits == null)
            {
                isValidated = true;
            }
            else if (!(this._vesselOnboardCrewProfileDetails != null && this._vesselOnboardCrewProfileDetails.ThresholdLimits != null && this._vesselOnboardCrewProfileDetails.ThresholdLimits.Any(x => object.Equals(x.Currency, this.CurrencyList.SelectedItem.Identifier))))
            {
                isValidated = false;
            }
            else
            {
                // An amount at or above the threshold needs at least one attachment that is not
                // deleted. With a limit of 500, an amount of 500 without an attachment fails and
                // 499.99 passes. Without a threshold the check passes.
                isValidated = this.TransactionThreshold != null && ReceiptDetails.AccountCurAmount >= this.TransactionThreshold.ThresholdLimit ? (this.Items != null && this.Items.Any() ? this.Items.Any(x => x.IsDeleted == false) : false) : true;
            }

            if (!isValidated)
            {
                // The limit is shown with thousands separators and two decimals, so 1500 appears
                // as 1,500.00.
                this.VMService.DialogService.Alert(this.TransactionThreshold == null ? "Invalid amount" : string.Format("Please attach a supporting document as the amount of {0} is the same or\nexceeds the VCA payment limit of {1} {2:#,##0.00}, specified in the vessel crew profile.", "receipt", this.TransactionThreshold.Currency, this.TransactionThreshold.ThresholdLimit));
            }

            return isValidated;
        }
        /// <summary>
        /// Sets the transaction threshold value.
        /// </summary>
        private void SetTransactionThresholdValue()
        {
            // Set threshold value from vessel crew profile
            // Condition to handle transaction thresholds
            if (this._vesselOnboardCrewProfileDetails != null && this._vesselOnboardCrewProfileDetails.AttachmentValidationExcludedTransactionTypes != null && this.SelectedTransactionType != null && ReceiptDetails != null && !string.IsNullOrWhiteSpace(ReceiptDetails.AccountCurId))
            {
                UpdatePaymentNote();
                if(SelectedTransactionType.TransactionTypeId == OBTransactionType.Crew.GetKeyValue())
                {
                    IsLinkedAccountVisible = true;
                }

                // 15051 - if Below conditions make threshold null.

                if (!object.Equals(this._accountType, OBAccountType.Cash) && !object.Equals(this._accountType, OBAccountType.HospitalFunds) && !object.Equals(this._accountType, OBAccountType.BusinessFunds))
                {
                    if (this.SelectedTransactionType.TransactionTypeId != OBTransactionType.ReceiptsFromCrew.GetKeyValue() && this.SelectedTransactionType.TransactionTypeId != OBTransactionType.Crew.GetKeyValue() && this.SelectedTransactionType.TransactionTypeId != OBTransactionType.ReimbursementOfExpenses.GetKeyValue())
                    {
                        this.TransactionThreshold = null;
                        return;
                    }

                    // The threshold is cleared when the type is in the profile's excluded list.
                    // Otherwise it is the first limit in the transaction's account currency, or
                    // null when none matches.
                    this.TransactionThreshold = this._vesselOnboardCrewProfileDetails.AttachmentValidationExcludedTransactionTypes.Any(x => x.AttributeDetail != null && !string.IsNullOrWhiteSpace(x.AttributeDetail.Identifier) && object.Equals(x.AttributeDetail.Identifier, this.SelectedTransactionType.TransactionTypeId)) ? null : this._vesselOnboardCrewProfileDetails.ThresholdLimits.FirstOrDefault(x => object.Equals(x.Currency, ReceiptDetails.AccountCurId));
                }
                else
                {
                    // 15051 - when account type is Cash, commission with or without check.
                    this.TransactionThreshold = !this._vesselOnboardCrewProfileDetails.AttachmentValidationExcludedTransactionTypes.Any(x => x.AttributeDetail != null && !string.IsNullOrWhiteSpace(x.AttributeDetail.Identifier) && object.Equals(x.AttributeDetail.Identifier, this.SelectedTransactionType.TransactionTypeId)) ? this._vesselOnboardCrewProfileDetails.ThresholdLimits.FirstOrDefault(x => object.Equals(x.Currency, ReceiptDetails.AccountCurId)) : null;
                }
            }
        }
        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns><c>true</c> if this instance can save; otherwise, <c>false</c>.</returns>
        private bool CanSave()
        {
            // Save stays disabled until the navigation context reports unsaved changes and a
            // transaction exists.
            return NavigationContext != null && NavigationContext.IsDirty && ReceiptDetails != null;
        }

        /// <summary>
        /// Gets the vessel header detail async.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns><c>true</c> if the operation is successful; <c>false</c> otherwiss</returns>
        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            EvraTo.Contracts.Custom.CrewOnBoard.OBCrewVesselSummary vesselSummary = null;

            this.AddIsBusy();
            try
            {
                vesselSummary = await this.VMService.DataService.VesselOnboardCrewService.GetVesselDetailForOBCrewList(this._vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled or empty header load leaves the previous vessel summary in place.
            if (vesselSummary != null)
            {
                this.VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
            }
        }

        /// <summary>
        /// Gets the transaction threshold async.
        /// </summary>
        /// <returns><c>true</c> if the operation is successful; <c>false</c> otherwiss</returns>
        private async Task GetVesselOnboardCrewProfileDetails(CancellationToken token)
        {
            VesselOnBoardCrewRequest request = this.GetVesselOnBoardCrewRequest();

            if (request != null)
            {
                this.AddIsBusy();
                try
                {
                    // The profile is stored before thresholds are computed, because
                    // SetTransactionThresholdValue reads it from the field.
                    this._vesselOnboardCrewProfileDetails = await this.VMService.DataService.CrewOnboardAPI.GetVesselOnboardCrewProfile(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // Thresholds are computed here because the transaction type may already have been
                // chosen before the profile arrived.
                if (this._vesselOnboardCrewProfileDetails != null)
                {
                    // Set threshold value from vessel crew profile
                    this.SetTransactionThresholdValue();
                }
            }
        }

        /// <summary>
        /// Gets the vessel on board crew request.
        /// </summary>
        private VesselOnBoardCrewRequest GetVesselOnBoardCrewRequest()
        {
            //Get vessel onboard detail to fetch payment limit
            VesselOnBoardCrewRequest request = new VesselOnBoardCrewRequest();
            // Both _parameters and _accountDetails must be set. The currencies are the account
            // currency first, then each other distinct open-account currency; with account USD and
            // open accounts in USD, EUR and EUR, the request holds USD and EUR.
            request.VesselId = this._vesselId;
            request.AccountingCompanyId = this._parameters.AccountingCompanyId;
            request.Currencies = new List<string>() { this._parameters.AccountCurrencyId };
            // To add slop chest account when payment is made through crew account.
            request.Currencies.AddRange(this._accountDetails.Where(account => !Equals(this._parameters.AccountCurrencyId, account.AccountCurrency)).Select(account => account.AccountCurrency).Distinct());
            // Every account type except Cash is requested as a payment.
            request.IsPayment = !Equals(this._accountType, OBAccountType.Cash);

            return request;
        }

        /// <summary>
        /// Update payment note to display
        /// </summary>
        private void UpdatePaymentNote()
        {
            // The note is reset first so a stale message does not remain when no type matches.
            this.PaymentNote = null;
            if (this.TransactionTypeList != null && this.ReceiptDetails != null && !string.IsNullOrWhiteSpace(this.ReceiptDetails.TransactionTypeId))
            {
                var selectedTransaction = this.TransactionTypeList.FirstOrDefault(x => x.TransactionTypeId == ReceiptDetails.TransactionTypeId);

                if (selectedTransaction != null)
                {
                    // A crew-linked transaction gets a fixed note about crew earnings; otherwise
                    // the message configured on the transaction type is shown.
                    this.PaymentNote = ReceiptDetails.LinkedAccountType == LinkedAccountTypes.Crew ? "Slopchest Commission will also be added to Crew Earnings & Deductions" : selectedTransaction.Message;
                }
            }
        }

        /// <summary>
        /// Linked account value changes
        /// </summary>
        /// <param name="currencyList">The account type list.</param>
        private void OnCurrencyChanged(Lookup currencyList)
        {
            if (currencyList != null)
            {
                // Only a slop chest purchase linked to the slop chest takes its payment currency
                // from the chosen currency. ReceiptDetails must exist when the selection changes.
                if (ReceiptDetails.AccountType == OBAccountType.SlopChest && ReceiptDetails.LinkedAccountType == LinkedAccountTypes.Slopchest)
                {
                    this.PaymentCurrency = currencyList.Identifier;
                }
            }
        }

        #region Object overrides

        /// <summary>
        /// Called before view model is destroyed.
        /// </summary>
        public override void Cleanup()
        {
            // ReceiptDetails is detached and nulled before SelectedTransactionType is cleared, so
            // the setter's block does not run with a null selection.
            if (ReceiptDetails != null)
            {
                this.ReceiptDetails.PropertyChanged -= this.ReceiptDetails_PropertyChanged;
                ReceiptDetails.SaveExecuted -= this.ReceiptDetails_SaveExecuted;
                this.ReceiptDetails.Cleanup();
                this.ReceiptDetails = null;
            }

            // The backing field is used so no change notification is raised for Items during
            // teardown.
            if (this._items != null)
            {
                this._items.OnDocumentCollectionChanged -= this.RaiseValuesChanged;
                this._items.OnPropertyValuesChanged -= this.RaiseValuesChanged;
                this._items.Cleanup();
                this._items = null;
            }

            if (this.TransactionTypeList != null)
            {
                this.TransactionTypeList.Clear();
                this.TransactionTypeList = null;
            }

            if (this.SelectedTransactionType != null)
            {
                this.SelectedTransactionType = null;
            }

            if (this.CurrencyList != null)
            {
                this.CurrencyList.Cleanup();
                this.CurrencyList = null;
            }

            if (this.PortLookupControl != null)
            {
                this.PortLookupControl.Cleanup();
                this.PortLookupControl = null;
            }

            if (this.CompanyLookupControl != null)
            {
                this.CompanyLookupControl.Cleanup();
                this.CompanyLookupControl = null;
            }

            if (this.CrewLookup != null)
            {
                this.CrewLookup.Cleanup();
                this.CrewLookup = null;
            }

            if (this._accountDetails != null)
            {
                this._accountDetails.Clear();
                this._accountDetails = null;
            }

            if (this.VesselSummaryDetails != null)
            {
                this.VesselSummaryDetails.Cleanup();
                this.VesselSummaryDetails = null;
            }

            if (this._vesselOnboardCrewProfileDetails != null)
            {
                // The limits list belongs to the loaded profile and is emptied before the profile
                // is dropped.
                if (this._vesselOnboardCrewProfileDetails.ThresholdLimits != null)
                {
                    this._vesselOnboardCrewProfileDetails.ThresholdLimits.Clear();
                    this._vesselOnboardCrewProfileDetails.ThresholdLimits = null;
                }

                this._vesselOnboardCrewProfileDetails = null;
            }

            if (this._purchaseCurrencyList != null)
            {
                this._purchaseCurrencyList.Cleanup();
                this._purchaseCurrencyList = null;
            }

            if (this._accountLinkList != null)
            {
                this._accountLinkList.Cleanup();
                this._accountLinkList = null;
            }

            this.TransactionThreshold = null;
            // Dropping the command lets a later access create a new one bound to this instance.
            this._saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
#endregion

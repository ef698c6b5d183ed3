/*
 * Runs the add-or-edit screen for a payment on a vessel's onboard account. RefreshAsync reads a
 * parameter dictionary, loads transaction types, open account details and the vessel header, and
 * for four account types also loads the vessel crew profile. It then builds a new
 * OBTransactionViewModel or loads the existing one. Picking a transaction type refills the
 * currency list, the interlinked state and the attachment threshold. Save converts the amount to
 * the dependent account currency, checks payroll and VCA status and the threshold, then saves. The
 * model's SaveExecuted event triggers attachment upload, success messages, refresh broadcasts and
 * closing.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.DtoClasses;
using OBCrewVesselSummary = EvraTo.Framework.Common.Model.Marine.OnboardCrewing.OBCrewVesselSummary;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.ReceiptsAndPayments
{
    public class AccountingPaymentsNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Comes from the "ParamterDetails" entry in RefreshAsync, and is null when that entry is
        /// missing or of another type. It supplies the account currency, OahId, payroll flags,
        /// period ids and the transaction name used for the title.
        /// </summary>
        private CrewOnboardParameters _parameters;

        /// <summary>
        /// Comes from the "AccountType" entry and keeps its previous or default value when that
        /// entry is absent. It selects the crew profile load, the preset transaction type, the
        /// threshold path, the validation path and whether the print button shows.
        /// </summary>
        private OBAccountType _accountType;

        /// <summary>
        /// When this is empty RefreshAsync skips every data load, so no transaction types, account
        /// details, lookups or crew profile are created.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Empty means a new payment is being added; a value means GetEditDetails loads that
        /// transaction for editing. Several computed properties switch on this.
        /// </summary>
        private string _transactionId;

        /// <summary>
        /// Set from _accountType after the loads finish; together with the next flag it turns off
        /// TransactionTypeEnable.
        /// </summary>
        private bool _isSlopchestAccount = false;

        private bool _isCommunicationAccount = false;

        /// <summary>
        /// Holds only accounts that are open, filled by GetAccountDetails. It feeds the interlinked
        /// currency list and the extra currencies asked for in the crew profile request.
        /// </summary>
        private List<AccountStatusDetail> _accountDetails;

        /// <summary>
        /// Holds the threshold limits and the transaction types excluded from attachment
        /// validation. It stays null for account types not loaded in RefreshAsync, and
        /// ValidatePayment then skips the threshold check.
        /// </summary>
        private VesselOnBoardCrewResponse _vesselOnboardCrewProfileDetails;

        /// <summary>
        /// Copied from _parameters; ValidatePayment refuses crew cash advances when either flag is
        /// set, and both are also passed on to PaymentDetails.
        /// </summary>
        private bool _isPayrollClosed;
        private bool _isEarningDeductionSubmitted;

        /// <summary>
        /// Sent with _payId in every crew payroll VCA status request.
        /// </summary>
        private string _ophId;

        private string _payId;

        /// <summary>
        /// Last status found by GetCrewPayrollVCAStatus for one crew; ValidatePayment and
        /// ValidateCrewStatus both read this shared field.
        /// </summary>
        private CrewPayrollVCAStatusResponse _crewStatus;

        /// <summary>
        /// VCA status keys that count as submitted to office; built in RefreshAsync and cleared in
        /// Cleanup.
        /// </summary>
        private List<string> _transactionStatusIdsToValidate;

        /// <summary>
        /// Payroll status keys that count as closed for the crew.
        /// </summary>
        private List<string> _payrollStatusIdsToValidate;

        /// <summary>
        /// Transaction type keys that trigger a crew status check as soon as a crew member is
        /// picked.
        /// </summary>
        private List<string> _transactionIdsToValidate;

        /// <summary>
        /// True only when the loaded CashAdvanceToCrew type is mapped to the payroll client.
        /// ValidatePayment uses it to block both cash advance types.
        /// </summary>
        private bool _isSlopchestSoldToCrewMappedToPayrollCient;
        #endregion Private Members

        #region Constructors

        /// <summary>
        /// Title and description both start as "Payments"; RefreshAsync replaces them once the
        /// account type and mode are known.
        /// </summary>
        public AccountingPaymentsNavigationViewModel()
            : base("Payments", "Payments", null)
        {
            // Created before anything else because the SelectedTransactionType setter clears and
            // refills this collection in place.
            CurrencyList = new SpecialisedObservableCollection<Lookup>();
            // Registers the blank-date rule that Validate() checks in SaveAsync.
            CreateValidation();
            #region DesignTime CreateMethod

            // Sample data for the designer only; none of this runs at run time.
            if (IsInDesignMode)
            {
                INavigationContext context = Common.Services.Default.NavigationContext.DesignContext();

                TransactionTypeList = new List<TransactionTypeDetail>()
                {
                    new TransactionTypeDetail()
                        {
                            TransactionTypeId = "1",
                            TransactionTypeDescription = "From ship's cash box"
                        },
                     new TransactionTypeDetail()
                     {
                         TransactionTypeId = "2",
                         TransactionTypeDescription = "Others"
                     }
                };

                CurrencyList = new SpecialisedObservableCollection<Lookup>()
                {
                    new Lookup()
                    {
                        Identifier = "USD",
                        Description = "USD"
                    }
                };

                PortLookupControl = new PortLookupControlViewModel(context);
                PortLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail
                {
                    PortIdentifier = "1",
                    CountryCode = "012"
                });

                CrewLookup = new OnBoardCrewLookupControlViewModel(context, null, false);
                CrewLookup.SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(
                    new OnboardCrewSearchResponseViewModel
                    {
                        CrewId = "1",
                        FullName = "ABC"
                    }, context);

                PaymentDetails = new OBTransactionViewModel(context)
                {
                    TransactionDate = DateTime.Now,
                    TransactionTypeId = "1",
                    InputCurAmount = 91.60m,
                    PaidInCash = true,
                    InputCurId = "USD",
                    ExchangeRateInputToAccount = 1,
                    Remarks = "Description",
                    IsValidateAccountCurrencyAmount = true
                };

                _parameters = new CrewOnboardParameters()
                {
                    AccountCurrencyId = "USD"
                }; 
            }
            #endregion DesignTime CreateMethod
        }
        #endregion Constructors

        #region Public Properties

        private bool _isAccountSelected = false;
        /// <summary>
        /// True for slopchest and communication accounts, which also makes the title use the
        /// transaction name from the parameters.
        /// </summary>
        public bool IsAccountSelected
        {
            get
            {
                return _isAccountSelected;
            }
            set
            {
                Set(() => IsAccountSelected, ref _isAccountSelected, value);
            }
        }

        /// <summary>
        /// RefreshAsync and GetEditDetails truncate this to the first day of the month, so together
        /// with SelectableEndDate it bounds the pickable transaction dates.
        /// </summary>
        private DateTime _selectableStartDate = DateTime.Now;
        public DateTime SelectableStartDate
        {
            get { return _selectableStartDate; }
            set
            {
                Set(() => SelectableStartDate, ref _selectableStartDate, value);
            }
        }

        /// <summary>
        /// Last pickable date: today for the current month, otherwise the last day of the start
        /// month.
        /// </summary>
        private DateTime _selectableEndDate = DateTime.Now;
        public DateTime SelectableEndDate
        {
            get { return _selectableEndDate; }
            set
            {
                Set(() => SelectableEndDate, ref _selectableEndDate, value);
            }
        }

        private OBTransactionViewModel _paymentDetails;
        /// <summary>
        /// Replaced by RefreshAsync or GetEditDetails; event handlers are attached in RefreshAsync
        /// only after the model is built, and Cleanup detaches them.
        /// </summary>
        public OBTransactionViewModel PaymentDetails
        {
            get { return _paymentDetails; }
            set
            {
                Set(() => PaymentDetails, ref _paymentDetails, value);
            }
        }

        private List<TransactionTypeDetail> _transactionTypeList;
        public List<TransactionTypeDetail> TransactionTypeList
        {
            get { return _transactionTypeList; }
            set
            {
                Set(() => TransactionTypeList, ref _transactionTypeList, value);
            }
        }

        private bool _isInterlinkedTransaction;
        public bool IsInterlinkedTransaction
        {
            get { return _isInterlinkedTransaction; }
            set
            {
                Set(() => IsInterlinkedTransaction, ref _isInterlinkedTransaction, value);
            }
        }

        private TransactionTypeDetail _selectedTransactionType;
        public TransactionTypeDetail SelectedTransactionType
        {
            get { return _selectedTransactionType; }
            set
            {
                // Nothing below runs unless the value actually changed and both the account
                // details and the payment model already exist. A selection made before loading is
                // only stored.
                if (Set(() => SelectedTransactionType, ref _selectedTransactionType, value)
                    && _accountDetails != null
                    && PaymentDetails != null)
                {
                    // Copies the chosen type's mapping, name and key onto the payment so they are
                    // saved with it.
                    PaymentDetails.IsMappedToPayrollClient = SelectedTransactionType.IsMappedToPayrollClient;
                    PaymentDetails.TransactionTypeName = SelectedTransactionType.TransactionTypeName;
                    PaymentDetails.TransactionTypeId = SelectedTransactionType.TransactionTypeId;

                    // Emptied each time so the list only ever reflects the newly chosen type.
                    CurrencyList.Clear();

                    // account or Interlinked transaction
                    if (!string.IsNullOrWhiteSpace(SelectedTransactionType.InterlinkedTransactionAccountId))
                    {
                        // Matches the linked account by comparing the account type's key value
                        // with the type's InterlinkedTransactionAccountId; the first open match
                        // wins.
                        AccountStatusDetail linkedAccount = _accountDetails.FirstOrDefault(x => x.AccountType.GetKeyValue() == SelectedTransactionType.InterlinkedTransactionAccountId);

                        // With no linked account this is an empty string, so the split below gives
                        // a single empty entry.
                        string accountCurrencyType = linkedAccount != null ? linkedAccount.AccountType.GetDescription() : string.Empty;

                        string[] accountTypeCurrencyList = accountCurrencyType.Split();

                        // Split() with no arguments splits on whitespace, so this keeps the first
                        // word of the linked account type's description. A two-word description
                        // yields its first word; an empty one yields "".
                        TransactionTypeCurrency = accountTypeCurrencyList.FirstOrDefault();

                        // Adds one lookup for each open account of the linked type, using its
                        // currency as both id and text. Two open accounts of that type in
                        // different currencies give two choices.
                        CurrencyList.AddRange(_accountDetails
                            .Where(x => x.AccountType.GetKeyValue() == SelectedTransactionType.InterlinkedTransactionAccountId)
                            .Select(y => new Lookup { Description = y.AccountCurrency, Identifier = y.AccountCurrency }));

                        IsInterlinkedTransaction = true;

                        // The first currency becomes the dependent currency only when a type may
                        // be chosen, i.e. a new payment on neither slopchest nor communication. An
                        // edited payment keeps its loaded value.
                        if (TransactionTypeEnable && CurrencyList.Any())
                        {
                            PaymentDetails.DependentAccountCurId = CurrencyList.FirstOrDefault().Identifier;
                        }
                    }
                    else if (_parameters != null && !string.IsNullOrWhiteSpace(_parameters.AccountCurrencyId))
                    {
                        // For a plain transaction the only currency offered is the account's own,
                        // and it is selected at once.
                        TransactionTypeCurrency = null;

                        CurrencyList.Add(new Lookup { Description = _parameters.AccountCurrencyId, Identifier = _parameters.AccountCurrencyId });

                        CurrencyList.SelectedItem = CurrencyList.FirstOrDefault();

                        // The dependent currency equals the account currency, so
                        // GetConvertedCurrencyAmount will skip conversion for this payment.
                        PaymentDetails.DependentAccountCurId = _parameters.AccountCurrencyId;

                        IsInterlinkedTransaction = false;
                    }


                    // These computed properties depend on the new type but have no setters of
                    // their own, so their bindings are refreshed by hand.
                    RaisePropertyChanged(() => IsCrewNameLookupVisible);
                    RaisePropertyChanged(() => IsEditMode);
                    RaisePropertyChanged(() => IsCashAdvanceToCrewEditMode);
                    RaisePropertyChanged(() => AccountTypeCurrency);
                    // The threshold depends on the selected type, so it is recomputed after every
                    // change.
                    SetTransactionThresholdValue();
                }
            }
        }

        private SpecialisedObservableCollection<Lookup> _currencyList;
        public SpecialisedObservableCollection<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }

        private PortLookupControlViewModel _portLookupControl;
        public PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set
            {
                Set(() => PortLookupControl, ref _portLookupControl, value);
            }
        }

        private OnBoardCrewLookupControlViewModel _crewLookup;
        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get { return _crewLookup; }
            set
            {
                Set(() => CrewLookup, ref _crewLookup, value);
            }
        }

        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        private CompanyLookupControlViewModel _companyLookupControl;
        public CompanyLookupControlViewModel CompanyLookupControl
        {
            get { return _companyLookupControl; }
            set
            {
                Set(() => CompanyLookupControl, ref _companyLookupControl, value);
            }
        }

        /// <summary>
        /// Shows the crew lookup for two cases only: a petty cash CashAdvanceToCrew payment, or a
        /// communication WelfareCashAdvance payment. In both the type must also be in the loaded
        /// list. Before loading it is false.
        /// </summary>
        public bool IsCrewNameLookupVisible
        {
            get
            {
                if (TransactionTypeList == null || PaymentDetails == null)
                {
                    return false;
                }
                var isPettyCashAccountAdded = _accountType == OBAccountType.PETTYCASH && PaymentDetails.TransactionTypeId == (OBTransactionType.CashAdvanceToCrew).GetKeyValue()
                              && TransactionTypeList.Any(x => x.TransactionTypeId == (OBTransactionType.CashAdvanceToCrew).GetKeyValue());

                var isCommunicationAccountAdded = _accountType == OBAccountType.COMMUNICATION && PaymentDetails.TransactionTypeId == (OBTransactionType.WelfareCashAdvance).GetKeyValue()
                                            && TransactionTypeList.Any(x => x.TransactionTypeId == (OBTransactionType.WelfareCashAdvance).GetKeyValue());

                return isPettyCashAccountAdded || isCommunicationAccountAdded;
            }
        }

        /// <summary>
        /// Receipt printing is offered only for petty cash accounts.
        /// </summary>
        public bool IsPrintReceiptButtonVisible
        {
            get
            {
                return _accountType == OBAccountType.PETTYCASH;
            }
        }

        /// <summary>
        /// Returns the Message of the loaded type whose key equals the payment's type, or null. For
        /// mess accounts a non-empty note also makes ValidatePayment apply the threshold check.
        /// </summary>
        public string PaymentNote
        {
            get
            {
                return (TransactionTypeList != null && PaymentDetails != null && !string.IsNullOrWhiteSpace(PaymentDetails.TransactionTypeId)
                && TransactionTypeList.Any(x => x.TransactionTypeId == PaymentDetails.TransactionTypeId))
                    ? TransactionTypeList.FirstOrDefault(x => x.TransactionTypeId == PaymentDetails.TransactionTypeId).Message
                    : null;
            }
        }

        private string _transactionTypeCurrency;
        public string TransactionTypeCurrency
        {
            get { return _transactionTypeCurrency; }
            set { Set(() => TransactionTypeCurrency, ref _transactionTypeCurrency, value); }
        }

        /// <summary>
        /// For a new payment with parameters it is the parameter currency. Otherwise it is the
        /// loaded payment's AccountCurId, or empty when there is no payment. It has no change
        /// notification, so callers raise it explicitly.
        /// </summary>
        public string AccountCurrency
        {
            get
            {
                return (_parameters != null && string.IsNullOrWhiteSpace(_transactionId))
                        ? _parameters.AccountCurrencyId
                        : PaymentDetails != null ? PaymentDetails.AccountCurId : string.Empty;
            }
        }

        private DateTime? _selectedTransactionDate;
        public DateTime? SelectedTransactionDate
        {
            get { return _selectedTransactionDate; }
            set
            {
                // The value is stored, but it is pushed on only when the crew lookup and the
                // payment exist. Clearing it to null leaves the payment's date and the lookup's
                // date unchanged; only the validation rule reacts.
                if (Set(() => SelectedTransactionDate, ref _selectedTransactionDate, value) && CrewLookup != null && PaymentDetails != null)
                {
                    if (SelectedTransactionDate.HasValue)
                    {
                        // The crew lookup receives the date too, so it can search crew relative to
                        // the transaction date.
                        PaymentDetails.TransactionDate = SelectedTransactionDate;
                        CrewLookup.SelectedTransactionDate = SelectedTransactionDate.Value;
                    }
                }
            }
        }

        public bool IsEditMode
        {
            // True only for a new payment whose selected type is interlinked.
            get { return string.IsNullOrWhiteSpace(_transactionId) && IsInterlinkedTransaction; }
        }

        public bool IsCashAdvanceToCrewEditMode
        {
            // Compares the type's name with the enum description rather than the key, and holds
            // only when an existing transaction is being edited.
            get { return !string.IsNullOrWhiteSpace(_transactionId) && SelectedTransactionType != null && SelectedTransactionType.TransactionTypeName == (OBTransactionType.CashAdvanceToCrew).GetDescription(); }
        }

        public bool TransactionTypeEnable
        {
            // A type may be chosen only for a new payment on an account other than slopchest and
            // communication; those two get a preset type in RefreshAsync.
            get { return !_isSlopchestAccount && !_isCommunicationAccount && string.IsNullOrWhiteSpace(_transactionId); }
        }

        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set
            {
                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }

        private string _accountTypeCurrency;
        /// <summary>
        /// Holds the first word of the payment's account type description, set in RefreshAsync.
        /// </summary>
        public string AccountTypeCurrency
        {
            get { return _accountTypeCurrency; }
            set
            {
                Set(() => AccountTypeCurrency, ref _accountTypeCurrency, value);
            }
        }

        private TransactionThresholdLimit _transactionThreshold;
        /// <summary>
        /// The limit in the payment's account currency. Null means no attachment is required
        /// regardless of the amount; ValidatePayment and its message both read it.
        /// </summary>
        public TransactionThresholdLimit TransactionThreshold
        {
            get { return _transactionThreshold; }
            set
            {
                Set(() => TransactionThreshold, ref _transactionThreshold, value);
            }
        }

        private ProgressIndicator _progress;
        /// <summary>
        /// Exists only while a report export runs; CreateProgess sets it and CleanupProgess clears
        /// it.
        /// </summary>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }
        #endregion Public Properties

        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created on first use; CanSave is re-evaluated whenever RaiseCommandChanges runs.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _printReceiptCommand;
        public RelayCommand PrintReceiptCommand
        {
            // Has no CanExecute, so the command is always enabled while the button is visible.
            get { return _printReceiptCommand ?? (_printReceiptCommand = new RelayCommand(PrintReceipt)); }
        }
        #endregion Commands

        #region Overrides
        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            // Payroll statuses that count as closed when checking a crew member.
            _payrollStatusIdsToValidate = new List<string>
            {
                PayrollStatus.ClosedForCalculation.GetKeyValue(),
                PayrollStatus.PayrollOutputGenerated.GetKeyValue(),
                PayrollStatus.Closed.GetKeyValue()
            };

            // VCA statuses that count as submitted to office.
            _transactionStatusIdsToValidate = new List<string>
            {
                OBTransactionStatus.SubmittedForApproval.GetKeyValue(),
                OBTransactionStatus.Confirmed.GetKeyValue()
            };

            // Only these types trigger the immediate crew check in SelectedCrewChanged.
            _transactionIdsToValidate = new List<string>
            {
                OBTransactionType.CashAdvanceToCrew.GetKeyValue(),
                OBTransactionType.WelfareCashAdvance.GetKeyValue()
            };
            

            // Any other parameter type skips all loading; only the notifications at the end still
            // run, and PaymentDetails stays as it was.
            if (parameter is Dictionary<string, object> refreshParamter)
            {
                if (refreshParamter.ContainsKey("AccountType"))
                {
                    // The value must be a boxed OBAccountType, since this unboxing cast throws on
                    // any other type.
                    _accountType = (OBAccountType)refreshParamter["AccountType"];
                }

                _vesselId = refreshParamter.ContainsKey("VesselId") ? Convert.ToString(refreshParamter["VesselId"]) : null;
                _transactionId = refreshParamter.ContainsKey("TransactionId") ? Convert.ToString(refreshParamter["TransactionId"]) : null;
                // A missing date falls back to now; a present value must be a DateTime for the
                // cast to succeed.
                SelectableStartDate = refreshParamter.ContainsKey("TransactionDate") ? (DateTime)refreshParamter["TransactionDate"] : DateTime.Now;
                _parameters = refreshParamter.ContainsKey("ParamterDetails") ? refreshParamter["ParamterDetails"] as CrewOnboardParameters : null;
                // Both flags are false when no parameters were passed.
                _isPayrollClosed = _parameters != null && _parameters.IsPayrollClosed;
                _isEarningDeductionSubmitted = _parameters != null && _parameters.IsEarningDeductionSubmitted;


                _ophId = _parameters != null ? _parameters.OnboardPeriodHeaderId : null;
                _payId = _parameters != null ? _parameters.PayId : null;

                // Without a vessel id the lookups are never created, so CrewLookup and
                // PortLookupControl stay null.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // Cancels any earlier load and makes a new token shared by every load below.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();

                    // Types and account details load together with the vessel header;
                    // InitialiseData builds the lookups once its own two loads are done.
                    await Task.WhenAll(InitialiseData(token), GetVesselHeaderDetailAsync(token));

                    // The crew profile request reads _accountDetails, so it must wait until
                    // InitialiseData has filled that list.
                    if ((_accountType.Equals(OBAccountType.PETTYCASH) || _accountType.Equals(OBAccountType.MESS) || _accountType.Equals(OBAccountType.WELFARE))
                      || _accountType.Equals(OBAccountType.COMMUNICATION))
                    {
                        await GetVesselOnboardCrewProfileDetails(token);
                    }
                }

                // These flags are set only after all loads complete, so TransactionTypeEnable is
                // re-raised further down.
                _isSlopchestAccount = _accountType == OBAccountType.SLOPCHEST;

                _isCommunicationAccount = _accountType == OBAccountType.COMMUNICATION;

                IsAccountSelected = _isSlopchestAccount || _isCommunicationAccount;

                if (_isAccountSelected && _parameters != null && !string.IsNullOrWhiteSpace(_parameters.TransactionName))
                {
                    // Example: for slopchest with transaction name X, a new entry is titled "Add
                    // X" and an existing one "Edit X".
                    Title = Description = !string.IsNullOrWhiteSpace(_transactionId) ? "Edit " + _parameters.TransactionName : "Add " + _parameters.TransactionName;
                }
                else
                {
                    Title = Description = !string.IsNullOrWhiteSpace(_transactionId) ? "Edit Payments" : "Add Payments";
                }

                if (string.IsNullOrWhiteSpace(_transactionId))
                {
                    // A new payment takes the account currency and OahId from the parameters and
                    // always validates the account currency amount.
                    PaymentDetails = new OBTransactionViewModel(NavigationContext, false)
                    {
                        VesselId = _vesselId,
                        AccountType = _accountType,
                        AccountCurId = _parameters != null ? _parameters.AccountCurrencyId : null,
                        OahId = _parameters != null ? _parameters.OahId : null,
                        IsValidateAccountCurrencyAmount = true,
                    };

                    // Slopchest and communication payments cannot pick a type, so one is preset
                    // here.
                    if (_isSlopchestAccount)
                    {
                        PaymentDetails.TransactionTypeId = OBTransactionType.CommunicationCashAccess.GetKeyValue();
                    }
                    if (_isCommunicationAccount)
                    {
                        // Communication picks its preset by matching the parameter's transaction
                        // name against two enum descriptions; any other name leaves the type
                        // empty.
                        if (_parameters.TransactionName == OBTransactionType.CommunicationCashAccess.GetDescription())
                        {
                            PaymentDetails.TransactionTypeId = OBTransactionType.CommunicationCashAccess.GetKeyValue();
                        }
                        else if (_parameters.TransactionName == OBTransactionType.CashAdvanceItem.GetDescription())
                        {
                            PaymentDetails.TransactionTypeId = OBTransactionType.CashAdvanceItem.GetKeyValue();
                        }
                    }

                    RaisePropertyChanged(() => AccountCurrency);
                    RaisePropertyChanged(() => IsEditMode);
                    RaisePropertyChanged(() => TransactionTypeEnable);

                    // Moves the start date to day 1 of its month.
                    SelectableStartDate = new DateTime(SelectableStartDate.Year, SelectableStartDate.Month, 1);
                    DateTime start = SelectableStartDate;
                    // If the start month is not the current month, the range ends on that month's
                    // last day: day 1 of the next month minus one day. Otherwise it ends today, so
                    // future days in the current month cannot be picked.
                    SelectableEndDate = ((start.Month != DateTime.Now.Month || start.Year != DateTime.Now.Year) ? (start.AddMonths(1).AddDays(-1)) : DateTime.Now.Date);

                    // A new payment defaults to the last pickable day, which also pushes the date
                    // into the payment if the crew lookup exists.
                    SelectedTransactionDate = SelectableEndDate;

                    // Set directly as well, because the setter above skips this when the date did
                    // not change.
                    if (CrewLookup != null)
                    {
                        CrewLookup.SelectedTransactionDate = SelectableEndDate;
                    }

                    // New payments have no SourceId yet; attachments are uploaded against the
                    // saved id in SaveDocuments.
                    Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                    {
                        DocumentSubModule = SubModule.VESSELACCOUNTONBOARD,
                        Category = DocumentCategory.Payment,
                        MaxUploadFileCount = 999,
                        CanAddFunc = RaiseAddAddtachmentCommand,
                        EtxId = "GLAS00000102"
                    });

                    // Module details are fetched before the change handlers are attached.
                    await Items.GetModuleDetailForAttachment();
                    // Attachment edits can make the screen dirty, so they re-evaluate the Save
                    // command.
                    Items.OnDocumentCollectionChanged += RaiseValuesChanged;
                    Items.OnPropertyValuesChanged += RaiseValuesChanged;
                }
                else
                {
                    // Edit mode builds PaymentDetails, the selections and the attachment list from
                    // the stored transaction.
                    await GetEditDetails();
                }

            }

            // Runs for both modes; if loading produced no payment, none of the wiring below
            // happens.
            if (PaymentDetails != null)
            {
                // Called only after all initial values are assigned to the model.
                PaymentDetails.SetStartMarkDirty();
                PaymentDetails.PropertyChanged += ReceiptDetails_PropertyChanged;
                // Save completion comes back through this event, which drives attachment upload
                // and closing.
                PaymentDetails.SaveExecuted += PaymentDetails_SaveExecuted;
                PaymentDetails.IsPayrollClosed = _isPayrollClosed;
                PaymentDetails.IsEarningDeductionSubmitted = _isEarningDeductionSubmitted;

                // Same first-word rule as in the SelectedTransactionType setter, applied to the
                // payment's own account type.
                var accountCurrencyType = PaymentDetails.AccountType.GetDescription();
                var accountTypeCurrencyList = accountCurrencyType.Split();
                AccountTypeCurrency = accountTypeCurrencyList.FirstOrDefault();
            }

            // All computed properties depend on fields changed above, so each is refreshed once at
            // the end.
            RaisePropertyChanged(() => IsCrewNameLookupVisible);
            RaisePropertyChanged(() => AccountCurrency);
            RaisePropertyChanged(() => IsEditMode);
            RaisePropertyChanged(() => TransactionTypeEnable);
            RaisePropertyChanged(() => PaymentNote);
            RaisePropertyChanged(() => IsPrintReceiptButtonVisible);
            RaisePropertyChanged(() => IsCashAdvanceToCrewEditMode);
        }

        /// <summary>
        /// Re-evaluates Save first, then whatever commands the base class manages.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // Closing is blocked only when both this screen and the payment model are busy, or
            // while the attachments are uploading.
            return (!IsBusy || (PaymentDetails != null && !PaymentDetails.IsBusy)) && (Items == null || !Items.IsBusy);
        }
        #endregion Overrides

        #region Private Methods

        /// <summary>
        /// The only property rule here: a missing date produces a message, and Validate() fails
        /// until one is chosen.
        /// </summary>
        private void CreateValidation()
        {
            AddPropertyValidation(() => SelectedTransactionDate,
                                  () => !SelectedTransactionDate.HasValue ? "Transaction date cannot be blank." : null);
        }

        /// <summary>
        /// Attachments can be added once the collection exists.
        /// </summary>
        private bool RaiseAddAddtachmentCommand(object selectedItem)
        {
            return Items != null;
        }

        /// <summary>
        /// Adapts the attachment events, which carry no arguments, to command refreshing.
        /// </summary>
        private void RaiseValuesChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Appends to the existing list instead of replacing it, so calling it again on the same
        /// instance adds the rows again.
        /// </summary>
        private async Task GetAccountDetails(CancellationToken token)
        {
            if (_accountDetails == null)
            {
                _accountDetails = new List<AccountStatusDetail>();
            }

            List<AccountStatusDetail> data = null;
            // Busy is counted, so each AddIsBusy is paired with RemoveIsBusy in the finally block.
            AddIsBusy();

            try
            {
                // Asks for all five account types at once, which lets the interlinked lookup find
                // any linked account.
                data = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(new AccountStatusDetailRequest
                {
                    VesselId = _vesselId,
                    AccountType = new List<OBAccountType>
                    {
                        OBAccountType.PETTYCASH,
                        OBAccountType.SLOPCHEST,
                        OBAccountType.MESS,
                        OBAccountType.WELFARE,
                        OBAccountType.COMMUNICATION
                    },
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled or empty result adds nothing and leaves the list as it was.
            if (data != null && data.Any())
            {
                // Keeps an account only when its status is Open and IsAccountOpen is true; a null
                // IsAccountOpen counts as false.
                _accountDetails.AddRange(data.Where(x => x.AccountStatus == OBAccountStatus.Open && x.IsAccountOpen.GetValueOrDefault()));
            }
        }

        /// <summary>
        /// Uses its own token and replaces the one RefreshAsync made, whose loads have already
        /// finished by the time this runs.
        /// </summary>
        private async Task GetEditDetails()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            OBTransaction data = null;
            AddIsBusy();

            try
            {
                data = await VMService.DataService.VesselOnboardCrewService.GetTransactionDetailById(_transactionId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // When the transaction is not found or the request is cancelled, PaymentDetails keeps
            // its previous value.
            if (data != null)
            {
                // The stored amount is shown as positive, so a stored -50 appears as 50. The
                // currency and OahId come from the parameters, not from the stored record.
                PaymentDetails = new OBTransactionViewModel(data, NavigationContext, false)
                {
                    AccountCurAmount = Math.Abs(data.AccountCurAmount),
                    AccountType = _accountType,
                    AccountCurId = _parameters != null ? _parameters.AccountCurrencyId : null,
                    VesselId = _vesselId,
                    OahId = _parameters != null ? _parameters.OahId : null,
                    TransactionTypeId = data.TransactionTypeId,
                    PsnId = data.PsnId,
                    IsValidateAccountCurrencyAmount = true
                };

                if (PaymentDetails != null)
                {
                    // Resolves the type by key first and falls back to the PsnId; with no match it
                    // becomes null. TransactionTypeList must already be loaded.
                    if (!string.IsNullOrEmpty(PaymentDetails.TransactionTypeId))
                    {
                        SelectedTransactionType = TransactionTypeList.Any(x => x.TransactionTypeId == PaymentDetails.TransactionTypeId)
                            ? TransactionTypeList.FirstOrDefault(x => x.TransactionTypeId == PaymentDetails.TransactionTypeId)
                            : null;
                    }
                    else if (!string.IsNullOrEmpty(PaymentDetails.PsnId))
                    {
                        SelectedTransactionType = TransactionTypeList.Any(x => x.PsnId == PaymentDetails.PsnId)
                            ? TransactionTypeList.FirstOrDefault(x => x.PsnId == PaymentDetails.PsnId)
                            : null;
                    }

                    // The pickable range is rebuilt around the stored date's month using the same
                    // rule as a new payment.
                    if (PaymentDetails.TransactionDate.HasValue)
                    {
                        SelectableStartDate = new DateTime(PaymentDetails.TransactionDate.Value.Year, PaymentDetails.TransactionDate.Value.Month, 1);
                        DateTime start = SelectableStartDate;
                        SelectableEndDate = ((start.Month != DateTime.Now.Month || start.Year != DateTime.Now.Year) ? (start.AddMonths(1).AddDays(-1)) : DateTime.Now.Date);

                        // Setting this through the property also validates the date.
                        SelectedTransactionDate = PaymentDetails.TransactionDate.GetValueOrDefault();


                        CrewLookup.SelectedTransactionDate = PaymentDetails.TransactionDate.GetValueOrDefault();
                    }

                    // Rebuilds the crew selection from stored fields; the rank fields are the
                    // reverse of the mapping in SelectedCrewChanged.
                    if (CrewLookup != null)
                    {
                        CrewLookup.SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(
                            new OnboardCrewSearchResponseViewModel(
                                new OnboardCrewSearchResponse { CrewId = PaymentDetails.CrewId, FirstName = PaymentDetails.CrewFirstName, LastName = PaymentDetails.CrewSurname, SetId = PaymentDetails.SetId, Rank = PaymentDetails.RankId, RankId = PaymentDetails.RankId, RankShortCode = PaymentDetails.RankDescription, RankActualShortCode = PaymentDetails.RankShortCode }, NavigationContext), NavigationContext);
                    }

                    // Restores the port selection so it shows, and prints, the stored port.
                    if (PortLookupControl != null)
                    {
                        PortLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail { CountryCode = PaymentDetails.CountryCode, PortIdentifier = PaymentDetails.PortId, PortName = PaymentDetails.PortName });
                    }

                    // SourceId points the collection at the existing transaction, so its current
                    // attachments are listed.
                    Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                    {
                        SourceId = PaymentDetails.ObaId,
                        VesselId = _vesselId,
                        DocumentSubModule = SubModule.VESSELACCOUNTONBOARD,
                        Category = DocumentCategory.Payment,
                        MaxUploadFileCount = 999,
                        CanAddFunc = RaiseAddAddtachmentCommand,
                        EtxId = "GLAS00000102"
                    });

                    Items.OnDocumentCollectionChanged += RaiseValuesChanged;
                    Items.OnPropertyValuesChanged += RaiseValuesChanged;
                    // Refresh loads existing documents, whereas add mode only needs module
                    // details.
                    Items.Refresh();
                }
            }
        }

        /// <summary>
        /// Loads the transaction types for this account and vessel; IsReceipt false requests
        /// payment types.
        /// </summary>
        private async Task GetTransactionType(CancellationToken token)
        {
            List<TransactionTypeDetail> transactionTypeList = null;
            AddIsBusy();

            try
            {
                var request = new GetOBTransactionTypeRequest { AccountType = _accountType, VesselId = _vesselId, IsReceipt = false };
                transactionTypeList = await VMService.DataService.VesselOnboardCrewService.GetOBTransactionType(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty result leaves TransactionTypeList as it was.
            if (transactionTypeList != null && transactionTypeList.Any())
            {
                // PayrollCashChange is never offered on this screen.
                TransactionTypeList = transactionTypeList.Where(x => x.TransactionTypeId != OBTransactionType.PayrollCashChange.GetKeyValue()).ToList();
                // Reads the unfiltered list; the flag is false when CashAdvanceToCrew is absent.
                var transaction = transactionTypeList.FirstOrDefault(x => x.TransactionTypeId == OBTransactionType.CashAdvanceToCrew.GetKeyValue());
                _isSlopchestSoldToCrewMappedToPayrollCient = transaction != null && transaction.IsMappedToPayrollClient;
            }
        }

        /// <summary>
        /// Both loads run together, and the lookups are created only afterwards.
        /// </summary>
        private async Task InitialiseData(CancellationToken token)
        {
            await Task.WhenAll(GetTransactionType(token), GetAccountDetails(token));

            // Picking a crew member runs SelectedCrewChanged, which copies the crew's ids onto the
            // payment.
            CrewLookup = new OnBoardCrewLookupControlViewModel(NavigationContext, SelectedCrewChanged, false)
            {
                VesselId = _vesselId
            };

            // The port lookup is scoped to the vessel and writes the chosen port into the payment.
            PortLookupControl = new PortLookupControlViewModel(NavigationContext, null, _vesselId, PortLookupChanged);

            // Create companies control

            var parameters = new CompanyLookupParameters
            {
                CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Port, CompanyTypeEnum.Supplier, CompanyTypeEnum.ThirdParty },
                ShowCurrency = true,
                ShowCredit = false
            };
            // Searches port, supplier and third-party companies, showing currency but not credit.
            CompanyLookupControl = new CompanyLookupControlViewModel(NavigationContext, parameters, SelectedCompanyChanged);
        }

        /// <summary>
        /// Clearing the selection also clears SupplierId on the payment.
        /// </summary>
        private void SelectedCompanyChanged(BaseScrollItem<CompanySearchResponse> selectedCompany)
        {
            if (PaymentDetails != null)
            {
                PaymentDetails.SupplierId = selectedCompany != null && selectedCompany.Entity != null
                    ? selectedCompany.Entity.CompanyId
                    : null;
            }
        }

        /// <summary>
        /// Runs as async void from Save, so callers cannot await it; the save it starts is not
        /// awaited either.
        /// </summary>
        private async void GetConvertedCurrencyAmount()
        {
            if (PaymentDetails != null)
            {
                // Conversion is needed only when both currencies are set and differ. Save has
                // already set InputCurId to the account currency, so this compares the dependent
                // currency with the account currency.
                if (!string.IsNullOrWhiteSpace(PaymentDetails.DependentAccountCurId) && !string.IsNullOrWhiteSpace(PaymentDetails.InputCurId) &&
                    PaymentDetails.DependentAccountCurId != PaymentDetails.InputCurId)
                {
                    List<AmountConversionDetail> result = null;

                    List<AmountConversionDetail> conversionDetails =
                        new List<AmountConversionDetail>()
                                                     {
                                                          new AmountConversionDetail()
                                                             {
                                                                 // The rate is taken on the transaction date, or on
                                                                 // the current time when no date is set.
                                                                 ConversionDate = PaymentDetails.TransactionDate ?? DateTime.Now,
                                                                 FromCurrency = AccountCurrency,
                                                                 ToCurrency = PaymentDetails.DependentAccountCurId,
                                                                 FromCurrencyAmount = PaymentDetails.AccountCurAmount
                                                             }
                                                     };


                    AddIsBusy();

                    try
                    {
                        // The service returns amounts rounded to 2 decimal places.
                        var request = new RoundedCurrencyExchangeAmountsRequest
                        {
                            CurrencyDetails = conversionDetails,
                            DecimalPoint = 2
                        };

                        // Uses the current token rather than creating a new one, so a later load
                        // can cancel it.
                        result = await VMService.DataService.AccountsServiceCoreAPI.GetRoundedCurrencyExchangeAmounts(request, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // If the service returns nothing or is cancelled, the payment is not saved at
                    // all.
                    if (result != null && result.Any())
                    {
                        AmountConversionDetail conversionResultDetails = result.FirstOrDefault();

                        // When the account amount is 0 there is no rate to derive, so none is set.
                        if (conversionResultDetails.FromCurrencyAmount != 0)
                        {
                            // The rate is kept to 4 places. Example: 100.00 converted to 91.60
                            // gives 91.60 / 100.00 = 0.9160; a third rounds to 0.3333.
                            PaymentDetails.ExchangeRateInputToAccount = Math.Round(conversionResultDetails.ToCurrencyAmount / conversionResultDetails.FromCurrencyAmount, 4);
                        }

                        // InputCurAmount holds the amount in the dependent currency.
                        PaymentDetails.InputCurAmount = conversionResultDetails.ToCurrencyAmount;

                        // Fire-and-forget: validation and saving continue after this method
                        // returns.
                        var task = SaveAsync();
                    }
                }
                else
                {
                    // With one currency the input amount simply copies the account amount and the
                    // exchange rate is left as it was.
                    PaymentDetails.InputCurAmount = PaymentDetails.AccountCurAmount;
                    var task = SaveAsync();
                }
            }
        }

        /// <summary>
        /// The input currency must be set first, because GetConvertedCurrencyAmount compares it
        /// with the dependent currency.
        /// </summary>
        private void Save()
        {
            PaymentDetails.InputCurId = AccountCurrency;
            GetConvertedCurrencyAmount();
        }

        private async Task SaveAsync()
        {
            // Checks run in order: screen rules, model rules, then ValidatePayment, which may show
            // an alert. Any failure stops the save.
            if (Validate() && PaymentDetails != null && PaymentDetails.Validate())
            {
                if (ValidatePayment())
                {
                    AddIsBusy();
                    // Marks the transaction as a payment before the model saves it.
                    PaymentDetails.IsReceiptType = false;

                    // The result arrives through SaveExecuted, not through the return value here.
                    await PaymentDetails.Save();

                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Save is enabled only after something has made the navigation context dirty and a payment
        /// model exists.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty && PaymentDetails != null;
        }

        /// <summary>
        /// Returns true when no message was produced. Crew cash advances are checked against
        /// payroll and VCA status, and other payments on four account types against the attachment
        /// threshold.
        /// </summary>
        private bool ValidatePayment()
        {
            string message = null;
            bool isValid = false;

            if (PaymentDetails.TransactionTypeId == OBTransactionType.CashAdvanceToCrew.GetKeyValue() ||
                PaymentDetails.TransactionTypeId == OBTransactionType.WelfareCashAdvance.GetKeyValue())
            {
                // Chooses "add" for a payment that has no ObaId yet, and "edit" otherwise, for use
                // in the messages.
                var action = string.IsNullOrWhiteSpace(PaymentDetails.ObaId) ? "add" : "edit";

                // The mapping check comes first, so an unmapped type blocks the payment whatever
                // the payroll state.
                if (!_isSlopchestSoldToCrewMappedToPayrollCient)
                {
                    message = string.Format("Cannot add transaction for \"{0}\" as it is not permitted by the Payroll client. \r\nPlease contact the Payroll Executive to map this element for the client.",
                    SelectedTransactionType.TransactionTypeName);
                }
                else if (_isEarningDeductionSubmitted && _isPayrollClosed)
                {
                    // Both flags set gives one combined message rather than two.
                    message = string.Format("Cannot {0} this transaction as earnings & deductions account is submitted to office and the payroll is closed.", action);
                }
                else if (_isEarningDeductionSubmitted)
                {
                    message = string.Format("Cannot {0} this transaction as earnings & deductions account is submitted to office.", action);
                }
                else if (_isPayrollClosed)
                {
                    message = string.Format("Cannot {0} this transaction as payroll is closed.", action);
                }
                else
                {
                    // The crew-level checks below read the shared _crewStatus field.
                    GetCrewPayrollVCAStatus(PaymentDetails.CrewId);

                    if (_crewStatus != null)
                    {
                        // A crew status that is both submitted and closed gets the combined
                        // message; otherwise each condition gets its own.
                        if (!string.IsNullOrWhiteSpace(_crewStatus.VcaStatus) && _transactionStatusIdsToValidate.Contains(_crewStatus.VcaStatus) &&
                            !string.IsNullOrWhiteSpace(_crewStatus.PayrollStatus) && _payrollStatusIdsToValidate.Contains(_crewStatus.PayrollStatus))
                        {
                            message = string.Format("Cannot {0} this transaction as earnings & deductions for the crew are submitted to office and crew's payroll is closed.", action);
                        }
                        else if (!string.IsNullOrWhiteSpace(_crewStatus.VcaStatus) && _transactionStatusIdsToValidate.Contains(_crewStatus.VcaStatus))
                        {
                            message = string.Format("Cannot {0} this transaction as earnings & deductions for the crew are submitted to office.", action);
                        }
                        else if (!string.IsNullOrWhiteSpace(_crewStatus.PayrollStatus) && _payrollStatusIdsToValidate.Contains(_crewStatus.PayrollStatus))
                        {
                            message = string.Format("Cannot {0} this transaction as payroll is closed for the crew.", action);
                        }
                        else
                        {
                            message = null;
                        }
                    }
                }

                // Set to true so the threshold message below never replaces a cash advance
                // message.
                isValid = true;
            }
            else if ((_accountType.Equals(OBAccountType.PETTYCASH) || _accountType.Equals(OBAccountType.WELFARE) ||
                _accountType.Equals(OBAccountType.COMMUNICATION)) ||
            (_accountType.Equals(OBAccountType.MESS) && !string.IsNullOrWhiteSpace(PaymentNote)))
            {
                // With no crew profile loaded, no threshold applies.
                if (_vesselOnboardCrewProfileDetails != null)
                {
                    // A profile without limits means no threshold applies.
                    if (_vesselOnboardCrewProfileDetails.ThresholdLimits == null)
                    {
                        isValid = true;
                    }
                    else if (_vesselOnboardCrewProfileDetails.AttachmentValidationExcludedTransactionTypes != null && SelectedTransactionType != null
                        && _vesselOnboardCrewProfileDetails.AttachmentValidationExcludedTransactionTypes
                                                                            .Where(x => x.AttributeDetail != null && !string.IsNullOrWhiteSpace(x.AttributeDetail.Identifier))
                                                                            .Select(x => x.AttributeDetail.Identifier)
                                                                            .ToList()
                                                                            .Contains(SelectedTransactionType.TransactionTypeId))
                    {
                        // A type on the excluded list skips the attachment requirement.
                        isValid = true;
                    }
                    else if (_vesselOnboardCrewProfileDetails.ThresholdLimits != null &&
                            _vesselOnboardCrewProfileDetails.ThresholdLimits.Any(x => Equals(x.Currency, CurrencyList.SelectedItem.Identifier)))
                    {
                        // Reaching the threshold requires at least one attachment that is not
                        // deleted. Example: with a limit of 500, an amount of 500 and no
                        // attachments fails, while 499.99 passes.
                        isValid = TransactionThreshold != null && PaymentDetails.AccountCurAmount >= TransactionThreshold.ThresholdLimit
                            ? Items != null && Items.Any() && !Items.All(x => x.IsDeleted)
                            : true;
                    }
                    else
                    {
                        // Limits exist but none is in the selected currency, so the payment is
                        // rejected.
                        isValid = false;
                    }
                }
                else
                {
                    isValid = true;
                }
            }
            else
            {
                isValid = true;
            }

            if (!isValid)
            {
                // The limit is formatted with thousands separators and two decimals, so 1500 shows
                // as "1,500.00". "Invalid amount" is used only when there is no threshold.
                message = TransactionThreshold != null ? string.Format("Please attach a supporting document as the amount of {0} is the same or\nexceeds the VCA payment limit of {1} {2:#,##0.00}, specified in the vessel crew profile.", "payment", TransactionThreshold.Currency, TransactionThreshold.ThresholdLimit) : "Invalid amount";
            }

            if (!string.IsNullOrWhiteSpace(message))
            {
                // The alert is shown here, so callers only need the boolean result.
                VMService.DialogService.Alert(message);
            }

            // An empty message means valid, so a failure with no text would still pass.
            return string.IsNullOrWhiteSpace(message);
        }

        private void SetTransactionThresholdValue()
        {
            // When any input is missing, the previous threshold is kept unchanged.
            if (_vesselOnboardCrewProfileDetails != null && _vesselOnboardCrewProfileDetails.AttachmentValidationExcludedTransactionTypes != null
                && SelectedTransactionType != null && PaymentDetails != null && !string.IsNullOrWhiteSpace(PaymentDetails.AccountCurId))
            {
                // For mess and slopchest accounts only CashOnHand payments get a threshold.
                if (!_accountType.Equals(OBAccountType.PETTYCASH) && !_accountType.Equals(OBAccountType.WELFARE) && !_accountType.Equals(OBAccountType.COMMUNICATION))
                {

                    if (SelectedTransactionType.TransactionTypeId != OBTransactionType.CashOnHand.GetKeyValue())
                    {
                        // Every other type on those accounts has no threshold.
                        TransactionThreshold = null;
                        return;
                    }

                    // An excluded type gets no threshold; otherwise it is the first limit in the
                    // payment's account currency, or null when none matches.
                    TransactionThreshold = _vesselOnboardCrewProfileDetails.AttachmentValidationExcludedTransactionTypes.Any(x => x.AttributeDetail != null
                    && !string.IsNullOrWhiteSpace(x.AttributeDetail.Identifier) && Equals(x.AttributeDetail.Identifier, SelectedTransactionType.TransactionTypeId))
                    ? (TransactionThresholdLimit)null
                    : _vesselOnboardCrewProfileDetails.ThresholdLimits.FirstOrDefault(x => Equals(x.Currency, PaymentDetails.AccountCurId));
                }
                else
                {
                    // Petty cash, welfare and communication apply the same rule to every
                    // transaction type.
                    TransactionThreshold = _vesselOnboardCrewProfileDetails.AttachmentValidationExcludedTransactionTypes.Any(x => x.AttributeDetail != null
                    && !string.IsNullOrWhiteSpace(x.AttributeDetail.Identifier) && Equals(x.AttributeDetail.Identifier, SelectedTransactionType.TransactionTypeId))
                    ? (TransactionThresholdLimit)null
                    : _vesselOnboardCrewProfileDetails.ThresholdLimits.FirstOrDefault(x => Equals(x.Currency, PaymentDetails.AccountCurId));
                }
                
            }
        }

        /// <summary>
        /// The boolean in the event is not read; the upload and close start whenever the model has
        /// an entity.
        /// </summary>
        private void PaymentDetails_SaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            OBTransactionViewModel wrapper = sender as OBTransactionViewModel;

            if (wrapper != null && wrapper.Entity != null)
            {
                var task = SaveDocuments(wrapper);
            }
        }

        private async Task SaveDocuments(OBTransactionViewModel result)
        {
            // Uploads only when attachments exist; the messages, broadcasts and close below run
            // either way.
            if (result != null && Items != null && Items.Any())
            {
                AddIsBusy();

                try
                {
                    // For an interlinked payment the first upload stays silent, so only the second
                    // upload reports success.
                    Items.Parameters.ShowSuccessMessage = string.IsNullOrWhiteSpace(result.InterlinkedTransactionObaId);
                    // Attachments are stored against the saved transaction's ObaId.
                    bool uploadResponse = await Items.UploadAttachments(_vesselId, result.ObaId, DocumentCategory.Payment, null);

                    if (!string.IsNullOrWhiteSpace(result.InterlinkedTransactionObaId))
                    {
                        Items.Parameters.ShowSuccessMessage = true;
                        // Only the first document gets the linked document id before the same list
                        // is uploaded to the linked transaction.
                        Items.FirstOrDefault().DatId = result.InterlinkedDocumentId;
                        List<DocumentDetailViewModel> interLinkedDocuments = Items.ToList();

                        bool dependentAccountCurIdResponce = await Items.UploadAttachments(_vesselId, result.InterlinkedTransactionObaId, DocumentCategory.Payment, interLinkedDocuments);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (!string.IsNullOrWhiteSpace(_transactionId))
            {
                if (IsInterlinkedTransaction)
                {
                    // Names both accounts with their currencies, e.g. "Transaction updated
                    // successfully in A (X) and B (Y)".
                    string msg = "Transaction updated successfully in " + _accountType.GetDescription()
                    + (_parameters != null ? " (" + _parameters.AccountCurrencyId + ")" : null) + " and " + PaymentDetails.AccountType.GetDescription() +
                    (PaymentDetails != null ? " (" + PaymentDetails.DependentAccountCurId + ")" : null);

                    VMService.DialogService.AlertOnUI(MessageType.Success, msg);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Transaction updated successfully.");
                }
            }
            else
            {
                if (IsInterlinkedTransaction)
                {
                    string msg = "Transaction saved successfully in " + _accountType.GetDescription()
                    + (_parameters != null ? " (" + _parameters.AccountCurrencyId + ")" : null) + " and " + PaymentDetails.AccountType.GetDescription() +
                    (PaymentDetails != null ? " (" + PaymentDetails.DependentAccountCurId + ")" : null);

                    VMService.DialogService.AlertOnUI(MessageType.Success, msg);
                }
                else
                {
                    // A new plain payment reports success only when the model says it was saved.
                    if (PaymentDetails != null && PaymentDetails.IsSaved)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Transaction saved successfully.");
                    }
                }
            }

            // These broadcasts let other screens listening on these tokens reload their data.
            Messenger.Default.Send(true, "RefreshTransactions");
            Messenger.Default.Send(true, "RefreshLandingPage");
            Messenger.Default.Send(true, "RefreshFleetOverviewPage");
            Messenger.Default.Send(true, "RefreshAccountDetails");

            // Closes the screen after the messages, whether or not attachments were uploaded.
            CloseAfterSave();
        }

        /// <summary>
        /// Any change on the payment may change the note and the Save state, so both are refreshed.
        /// </summary>
        private void ReceiptDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            RaisePropertyChanged(() => PaymentNote);
            RaisePropertyChanged(() => TransactionTypeCurrency);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Clearing the port also clears PortId on the payment.
        /// </summary>
        private void PortLookupChanged(PortLookupWrapper selectedPort)
        {
            if (PaymentDetails != null)
            {
                PaymentDetails.PortId = selectedPort != null && selectedPort.Entity != null
                    ? selectedPort.Entity.PortIdentifier
                    : null;
            }
        }

        private void SelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew)
        {
            // Crew status is checked at once only for the two cash advance types, and this reads
            // SelectedTransactionType.
            if (selectedCrew != null && selectedCrew.Entity != null && selectedCrew.Entity.CrewId != null &&
                _transactionIdsToValidate != null && _transactionIdsToValidate.Any() && _transactionIdsToValidate.Contains(SelectedTransactionType.TransactionTypeId))
            {
                // Runs as async void, so the fields below are copied before the status check
                // finishes.
                ValidateCrewStatus(selectedCrew.Entity.CrewId);
            }

            if (PaymentDetails != null)
            {
                PaymentDetails.CrewId = selectedCrew != null && selectedCrew.Entity != null
                    ? selectedCrew.Entity.CrewId
                    : null;

                PaymentDetails.SetId = selectedCrew != null && selectedCrew.Entity != null
                    ? selectedCrew.Entity.SetId
                    : null;

                PaymentDetails.RankId = selectedCrew != null && selectedCrew.Entity != null
                    ? selectedCrew.Entity.RankId
                    : null;

                // The crew's actual short code goes to RankShortCode and its short code to
                // RankDescription; GetEditDetails maps them back the same way.
                PaymentDetails.RankShortCode = selectedCrew != null && selectedCrew.Entity != null
                    ? selectedCrew.Entity.RankActualShortCode
                    : null;

                PaymentDetails.RankDescription = selectedCrew != null && selectedCrew.Entity != null
                    ? selectedCrew.Entity.RankShortCode
                    : null;
            }
        }

        /// <summary>
        /// Warns about the crew's status as soon as they are picked, but does not clear the
        /// selection. ValidatePayment checks again on save.
        /// </summary>
        private async void ValidateCrewStatus(string crewId)
        {
            string errorMessage = null;
            await GetCrewPayrollVCAStatus(crewId);

            if (_crewStatus != null)
            {
                if (!string.IsNullOrWhiteSpace(_crewStatus.VcaStatus) && _transactionStatusIdsToValidate.Contains(_crewStatus.VcaStatus) &&
                            !string.IsNullOrWhiteSpace(_crewStatus.PayrollStatus) && _payrollStatusIdsToValidate.Contains(_crewStatus.PayrollStatus))
                {
                    // The {0} placeholder is filled with "add" or "edit" when the alert is shown.
                    errorMessage = "Cannot {0} this transaction as earnings & deductions for the crew are submitted to office and crew's payroll is closed.";
                }
                else if (!string.IsNullOrWhiteSpace(_crewStatus.VcaStatus) && _transactionStatusIdsToValidate.Contains(_crewStatus.VcaStatus))
                {
                    errorMessage = "Cannot {0} this transaction as earnings & deductions for the crew are submitted to office.";
                }
                else if (!string.IsNullOrWhiteSpace(_crewStatus.PayrollStatus) && _payrollStatusIdsToValidate.Contains(_crewStatus.PayrollStatus))
                {
                    errorMessage = "Cannot {0} this transaction as payroll is closed for the crew.";
                }
                else
                {
                    errorMessage = null;
                }
            }

            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                // Same ObaId rule as ValidatePayment for choosing the verb.
                var action = string.IsNullOrWhiteSpace(PaymentDetails.ObaId) ? "add" : "edit";
                VMService.DialogService.Alert(string.Format(errorMessage, action));
            }
        }

        private async Task GetCrewPayrollVCAStatus(string crewId)
        {
            // Asks for one crew in the current onboard period and payroll.
            CrewPayrollVCAStatusRequest request = new CrewPayrollVCAStatusRequest
            {
                CrewIds = new List<string> { crewId },
                OphId = _ophId,
                PayId = _payId

            };

            List<CrewPayrollVCAStatusResponse> crewStatuses = null;
            AddIsBusy();

            try
            {
                crewStatuses = await VMService.DataService.CrewOnboardAPI.GetCrewPayrollVCAStatus(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Keeps only the response whose CrewId equals the requested id; no match, or a
            // cancelled call, leaves null.
            _crewStatus = crewStatuses != null && crewStatuses.Any(crew => string.Equals(crew.CrewId, crewId)) ? crewStatuses.First(crew => string.Equals(crew.CrewId, crewId)) : null;
        }

        /// <summary>
        /// The summary supplies vessel name, IMO number and master names for the printed receipt.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OBCrewVesselSummary vesselSummary = null;
            OnboardHeaderDetailsRequest headerDetailsRequest = GetHeaderDetailsRequest();
            AddIsBusy();

            try
            {
                vesselSummary = await VMService.DataService.CrewOnboardAPI.GetOnboardPayrollHeaderDetails(headerDetailsRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselSummary != null)
            {
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
            }
        }

        /// <summary>
        /// Returns null when no parameters were passed; the month is the parameters' start date.
        /// </summary>
        private OnboardHeaderDetailsRequest GetHeaderDetailsRequest()
        {
            OnboardHeaderDetailsRequest onboardHeaderDetailsRequest = null;
            if (_parameters != null)
            {
                onboardHeaderDetailsRequest = new OnboardHeaderDetailsRequest
                {
                    VesselId = _vesselId,
                    TransactionMonth = _parameters.StartDate
                };
            }

            return onboardHeaderDetailsRequest;
        }

        /// <summary>
        /// Limits are applied at once, but in add mode no type is selected yet, so the threshold is
        /// set later by the type setter.
        /// </summary>
        private async Task GetVesselOnboardCrewProfileDetails(CancellationToken token)
        {
            VesselOnBoardCrewRequest request = GetVesselOnBoardCrewRequest();

            if (request != null)
            {
                AddIsBusy();

                try
                {
                    _vesselOnboardCrewProfileDetails = await VMService.DataService.CrewOnboardAPI.GetVesselOnboardCrewProfile(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (_vesselOnboardCrewProfileDetails != null)
                {
                    if (_vesselOnboardCrewProfileDetails.ThresholdLimits != null)
                    {
                        SetTransactionThresholdValue();
                    }
                }
            }
        }

        /// <summary>
        /// Puts the account currency first, then adds each other open-account currency once.
        /// Example: account USD with open accounts in USD, EUR, EUR and GBP asks for USD, EUR, GBP.
        /// </summary>
        private VesselOnBoardCrewRequest GetVesselOnBoardCrewRequest()
        {
            VesselOnBoardCrewRequest request = new VesselOnBoardCrewRequest();
            request.VesselId = _vesselId;
            request.AccountingCompanyId = _parameters.AccountingCompanyId;
            request.IsPayment = true;

            request.Currencies = new List<string> { _parameters.AccountCurrencyId };

            request.Currencies.AddRange(_accountDetails.Where(account => !Equals(_parameters.AccountCurrencyId, account.AccountCurrency))
                                                                      .Select(account => account.AccountCurrency)
                                                                      .Distinct());



            return request;
        }

        /// <summary>
        /// Runs as async void from the command. It fetches the report definition, fills its
        /// parameters from this screen, and queues a PDF export.
        /// </summary>
        private async void PrintReceipt()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                string reportName = ReportMaster.OnBoardMESSAndPurchases.GetKeyValue();
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(reportName, token);

                if (reportRequest != null)
                {

                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    // Parameters are matched by substring, so a name containing two of these keys
                    // is set by each match in turn and the last one wins.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sOnboardAccountDetailId"))
                        {
                            reportParameter.ValueToSet = new List<object> { null };
                        }

                        if (reportParameter.ParameterName.Contains("dReportGenerationDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { DateTime.Now.Date };
                        }

                        if (reportParameter.ParameterName.Contains("sVesselName"))
                        {
                            reportParameter.ValueToSet = new List<object> { VesselSummaryDetails != null && !string.IsNullOrWhiteSpace(VesselSummaryDetails.VesselName)
                            ? VesselSummaryDetails.VesselName : string.Empty };
                        }

                        // When there is no vessel summary this parameter is left at its default.
                        if (reportParameter.ParameterName.Contains("sImoNumber") && VesselSummaryDetails != null)
                        {
                            reportParameter.ValueToSet = new List<object> { VesselSummaryDetails != null && !string.IsNullOrWhiteSpace(VesselSummaryDetails.InternationalMaritimeOrganizationNumber)
                            ? VesselSummaryDetails.InternationalMaritimeOrganizationNumber : string.Empty };
                        }

                        if (reportParameter.ParameterName.Contains("dAmount"))
                        {
                            reportParameter.ValueToSet = new List<object> { PaymentDetails != null ? PaymentDetails.AccountCurAmount : 0m };
                        }

                        if (reportParameter.ParameterName.Contains("sCurrency"))
                        {
                            reportParameter.ValueToSet = new List<object> { PaymentDetails != null && !string.IsNullOrWhiteSpace(PaymentDetails.AccountCurId)
                            ? PaymentDetails.AccountCurId: string.Empty};

                        }

                        if (reportParameter.ParameterName.Contains("bIsPortPayment"))
                        {
                            // Every type other than CashAdvanceToCrew is reported as a port
                            // payment.
                            reportParameter.ValueToSet = new List<object> { PaymentDetails != null && PaymentDetails.TransactionTypeId != OBTransactionType.CashAdvanceToCrew.GetKeyValue() };
                        }

                        if (reportParameter.ParameterName.Contains("sPaymentType"))
                        {
                            reportParameter.ValueToSet = new List<object> { SelectedTransactionType != null && !string.IsNullOrWhiteSpace(SelectedTransactionType.TransactionTypeName)
                                ? SelectedTransactionType.TransactionTypeName : string.Empty };
                        }

                        if (reportParameter.ParameterName.Contains("dTransactionDate"))
                        {
                            // Falls back to today when no payment or date exists.
                            reportParameter.ValueToSet = new List<object> { PaymentDetails == null || !PaymentDetails.TransactionDate.HasValue ? DateTime.Today.Date : PaymentDetails.TransactionDate };
                        }

                        if (reportParameter.ParameterName.Contains("sRemarks"))
                        {
                            reportParameter.ValueToSet = new List<object> { PaymentDetails != null && !string.IsNullOrWhiteSpace(PaymentDetails.Remarks)
                                ? PaymentDetails.Remarks: string.Empty};
                        }
                        if (reportParameter.ParameterName.Contains("sMstForename"))
                        {
                            reportParameter.ValueToSet = new List<object> { VesselSummaryDetails != null && !string.IsNullOrWhiteSpace(VesselSummaryDetails.VesselMasterForeName)
                                ? VesselSummaryDetails.VesselMasterForeName : string.Empty};
                        }
                        if (reportParameter.ParameterName.Contains("sMstLastname"))
                        {
                            reportParameter.ValueToSet = new List<object> { VesselSummaryDetails != null && !string.IsNullOrWhiteSpace(VesselSummaryDetails.VesselMasterLastName)
                                ? VesselSummaryDetails.VesselMasterLastName : string.Empty};
                        }
                        if (reportParameter.ParameterName.Contains("sCrwForename"))
                        {
                            reportParameter.ValueToSet = new List<object> { CrewLookup != null && CrewLookup.SelectedItem != null && CrewLookup.SelectedItem.Entity != null && CrewLookup.SelectedItem.Entity.FirstName != null
                                                                            ? CrewLookup.SelectedItem.Entity.FirstName : string.Empty};
                        }
                        if (reportParameter.ParameterName.Contains("sCrwLastname"))
                        {
                            reportParameter.ValueToSet = new List<object> { CrewLookup != null && CrewLookup.SelectedItem != null && CrewLookup.SelectedItem.Entity != null && CrewLookup.SelectedItem.Entity.LastName != null
                                                                            ? CrewLookup.SelectedItem.Entity.LastName : string.Empty};
                        }
                        if (reportParameter.ParameterName.Contains("sCrwRank"))
                        {
                            reportParameter.ValueToSet = new List<object> { CrewLookup != null && CrewLookup.SelectedItem != null && CrewLookup.SelectedItem.Entity != null && CrewLookup.SelectedItem.Entity.RankShortCode != null
                                                                            ? CrewLookup.SelectedItem.Entity.RankShortCode : string.Empty};
                        }
                        // The port name is filled only when a payment exists; an empty name is
                        // sent as "".
                        if (reportParameter.ParameterName.Contains("sPortName") && PaymentDetails != null)
                        {
                            reportParameter.ValueToSet = new List<object> { PortLookupControl != null && PortLookupControl.SelectedItem != null && PortLookupControl.SelectedItem.Entity != null
                            && !string.IsNullOrWhiteSpace(PortLookupControl.SelectedItem.Entity.PortName) ? PortLookupControl.SelectedItem.Entity.PortName: string.Empty};
                        }
                    }
                    // The progress indicator must exist before the export, since the export
                    // receives it.
                    CreateProgess();
                    VesselReportServices vesselReportServices = new VesselReportServices();
                    string reportRequestId = await vesselReportServices.ExportVesselReport(reportRequest, Progress, token);

                    // The success test depends on the view: the vessel view expects no request id
                    // back, the other view expects one.
                    if ((IsVesselView && string.IsNullOrWhiteSpace(reportRequestId)) || (!IsVesselView && !string.IsNullOrWhiteSpace(reportRequestId)))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report will be downloaded shortly.");
                        // The id is sent on even when empty, which is the success case for the
                        // vessel view.
                        SendRequestMessenger(reportRequestId);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to initiate report request.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Busy and progress are released whether the export succeeded, failed or was
                // cancelled.
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        /// <summary>
        /// Reuses an existing indicator, so the completion handler is attached only once.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// Queues the download under this screen's navigation id; the file opens when downloaded,
        /// without a message and hidden from the list.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest args = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                HideDownloadedDocumentOnUI = true,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = false
            };

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(args, ChangeTypes.Added, NavigationContext.ID));
        }


        /// <summary>
        /// Detaches every handler before cleaning up its source, then clears shared lists and nulls
        /// the commands so they are rebuilt lazily if used again.
        /// </summary>
        public override void Cleanup()
        {
            if (CompanyLookupControl != null)
            {
                CompanyLookupControl.Cleanup();
                CompanyLookupControl = null;
            }

            if (_items != null)
            {
                _items.OnDocumentCollectionChanged -= RaiseValuesChanged;
                _items.OnPropertyValuesChanged -= RaiseValuesChanged;
                _items.Cleanup();
                _items = null;
            }

            if (PaymentDetails != null)
            {
                PaymentDetails.PropertyChanged -= ReceiptDetails_PropertyChanged;
                PaymentDetails.SaveExecuted -= PaymentDetails_SaveExecuted;
                PaymentDetails.Cleanup();
                PaymentDetails = null;
            }

            if (TransactionTypeList != null)
            {
                TransactionTypeList.Clear();
                TransactionTypeList = null;
            }

            // Assigning null goes through the setter, which does nothing more because the payment
            // and the currency list are already null.
            if (SelectedTransactionType != null)
            {
                SelectedTransactionType = null;
            }


            if (_currencyList != null)
            {
                _currencyList.Cleanup();
                _currencyList = null;
            }

            if (PortLookupControl != null)
            {
                PortLookupControl.Cleanup();
                PortLookupControl = null;
            }

            if (CrewLookup != null)
            {
                CrewLookup.Cleanup();
                CrewLookup = null;
            }

            if (_accountDetails != null)
            {
                _accountDetails.Clear();
                _accountDetails = null;
            }

            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }

            if (_vesselOnboardCrewProfileDetails != null)
            {
                // Also empties the limits list held by the profile object.
                if (_vesselOnboardCrewProfileDetails.ThresholdLimits != null)
                {
                    _vesselOnboardCrewProfileDetails.ThresholdLimits.Clear();
                    _vesselOnboardCrewProfileDetails.ThresholdLimits = null;
                }
                _vesselOnboardCrewProfileDetails = null;
            }
            if (_crewStatus != null)
            {
                _crewStatus = null;
            }

            if (_transactionStatusIdsToValidate != null)
            {
                _transactionStatusIdsToValidate.Clear();
                _transactionStatusIdsToValidate = null;
            }

            if (_payrollStatusIdsToValidate != null)
            {
                _payrollStatusIdsToValidate.Clear();
                _payrollStatusIdsToValidate = null;
            }

            if (_transactionIdsToValidate != null)
            {
                _transactionIdsToValidate.Clear();
                _transactionIdsToValidate = null;
            }

            CleanupProgess();

            TransactionThreshold = null;
            _saveCommand = null;
            _printReceiptCommand = null;

            base.Cleanup();
        }
        #endregion Private Methods
    }
}

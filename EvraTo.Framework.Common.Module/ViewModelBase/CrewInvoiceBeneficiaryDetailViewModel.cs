/*
 * Wraps one CrewInvoiceBeneficiaryDetail entity for binding. Nearly every property reads straight
 * through to the entity member of the same name. When a different value is assigned and an entity
 * exists, the property writes it back, raises a notification under its own name and calls
 * AddConditionalIsDirty from the base wrapper. The settled-date error message, the two finalise
 * flags, the accounting company and SelectionBeforeFilter live only on this view model, and
 * SettlementAmountReadOnly is computed from two entity values on each read. The constructors
 * chain: the payment-method one calls the selection-callback one with isCalledFromFinalise true,
 * which calls the plain one with both flags defaulted to true, which passes false as the base
 * wrapper's third argument.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew invoice beneficiary detail, as its views show and edit it.
    /// </summary>
    public class CrewInvoiceBeneficiaryDetailViewModel : BaseEntityWrapper<CrewInvoiceBeneficiaryDetail>
    {
        #region Constructors

        /// <summary>
        /// Supplies no entity or navigation context and goes to the base class's parameterless
        /// constructor rather than through the chain below, so none of the flags the other
        /// constructors pass are given here.
        /// </summary>
        public CrewInvoiceBeneficiaryDetailViewModel()
        {
        }

        /// <summary>
        /// The base wrapper's third argument is fixed at false here; isStartMarkingDirty and
        /// showDeleteConfirmation pass through and both default to true.
        /// </summary>
        public CrewInvoiceBeneficiaryDetailViewModel(CrewInvoiceBeneficiaryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A row whose selection changes call selectionChanged.
        /// </summary>
        public CrewInvoiceBeneficiaryDetailViewModel(CrewInvoiceBeneficiaryDetail entity, INavigationContext navigationContext, Action selectionChanged, bool isCalledFromFinalise)
            : this(entity, navigationContext)
        {
            // Stored through Set before the handler below is attached, so this assignment never
            // reaches selectionChanged; even afterwards only an IsSelected change does.
            IsCalledFromFinalise = isCalledFromFinalise;
            // With a null callback no handler is added at all, and selection changes are not
            // reported to this constructor's caller.
            if (selectionChanged != null)
            {
                PropertyChanged += (sender, e) =>
                {
                    // The filter is by property name only: IsSelected is inherited from the base
                    // wrapper, and the callback runs once for each PropertyChanged event that
                    // carries that name.
                    if (e.PropertyName == nameof(IsSelected))
                    {
                        // The callback receives no sender or arguments and runs synchronously on
                        // the thread that raised the event.
                        selectionChanged();
                    }
                };
            }
        }

        /// <summary>
        /// A row of a finalise payment run made with the given payment method.
        /// </summary>
        public CrewInvoiceBeneficiaryDetailViewModel(CrewInvoiceBeneficiaryDetail entity, INavigationContext navigationContext, Action selectionChanged, AccountsPaymentMethod paymentMethod)
            : this(entity, navigationContext, selectionChanged, true)
        {
            // Written to the entity directly rather than through the PaymentMethod property, so
            // this constructor raises no PaymentMethod notification and does not call
            // AddConditionalIsDirty; the null guard keeps a missing entity from throwing.
            if (Entity != null)
            {
                Entity.PaymentMethod = paymentMethod;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Backing field for a message held only on the view model; nothing in this class copies it
        /// to the entity.
        /// </summary>
        private string _errorMessageSettledDate;

        /// <summary>
        /// The message shown under the row's settlement date.
        /// </summary>
        public string ErrorMessageSettledDate
        {
            get { return _errorMessageSettledDate; }
            // Goes through the base Set helper, and unlike the entity-backed properties below it
            // does not call AddConditionalIsDirty.
            set { Set(() => ErrorMessageSettledDate, ref _errorMessageSettledDate, value); }
        }

        /// <summary>
        /// Plain auto-property: assigning it raises no change notification and calls nothing else.
        /// </summary>
        public bool SelectionBeforeFilter { get; set; }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.BankAccountName"/>
        /// </summary>
        public string BankAccountName
        {
            get { return Entity?.BankAccountName; }
            set
            {
                // Every entity-backed property in this class follows this pattern. With a null
                // Entity the assigned value is silently dropped. Otherwise the static
                // object.Equals comparison skips the write when the value is unchanged, so
                // assigning the same text again neither notifies nor calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.BankAccountName, value))
                {
                    Entity.BankAccountName = value;
                    // Notification comes after the entity write, so a handler that reads
                    // BankAccountName sees the new value, and it comes before
                    // AddConditionalIsDirty.
                    RaisePropertyChanged(() => BankAccountName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.PaymentMethod"/>
        /// </summary>
        public AccountsPaymentMethod PaymentMethod
        {
            // With no entity this returns the enum's zero value, which a view cannot tell apart
            // from a real method that has that value.
            get { return Entity != null ? Entity.PaymentMethod : default(AccountsPaymentMethod); }
            set
            {
                if (Entity != null && !Equals(Entity.PaymentMethod, value))
                {
                    Entity.PaymentMethod = value;
                    RaisePropertyChanged(() => PaymentMethod);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.PaymentDate"/>
        /// </summary>
        public DateTime? PaymentDate
        {
            get { return Entity?.PaymentDate; }
            set
            {
                // For DateTime? the comparison boxes both sides. Two nulls count as equal, and
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // treated as unchanged and is not written.
                if (Entity != null && !Equals(Entity.PaymentDate, value))
                {
                    Entity.PaymentDate = value;
                    RaisePropertyChanged(() => PaymentDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.BankAccountNumber"/>
        /// </summary>
        public string BankAccountNumber
        {
            get { return Entity?.BankAccountNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.BankAccountNumber, value))
                {
                    Entity.BankAccountNumber = value;
                    RaisePropertyChanged(() => BankAccountNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.PayRunNumber"/>
        /// </summary>
        public string PayRunNumber
        {
            get { return Entity?.PayRunNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.PayRunNumber, value))
                {
                    Entity.PayRunNumber = value;
                    RaisePropertyChanged(() => PayRunNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity?.CompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.PaymentCurrency"/>
        /// </summary>
        public string PaymentCurrency
        {
            get { return Entity?.PaymentCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.PaymentCurrency, value))
                {
                    Entity.PaymentCurrency = value;
                    RaisePropertyChanged(() => PaymentCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.PayNoteNumber"/>
        /// </summary>
        public string PayNoteNumber
        {
            get { return Entity?.PayNoteNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.PayNoteNumber, value))
                {
                    Entity.PayNoteNumber = value;
                    RaisePropertyChanged(() => PayNoteNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.PtaId"/>
        /// </summary>
        public string PtaId
        {
            get { return Entity?.PtaId; }
            set
            {
                if (Entity != null && !Equals(Entity.PtaId, value))
                {
                    Entity.PtaId = value;
                    RaisePropertyChanged(() => PtaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.SelectedForPaymentDate"/>
        /// </summary>
        public DateTime? SelectedForPaymentDate
        {
            get { return Entity?.SelectedForPaymentDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SelectedForPaymentDate, value))
                {
                    Entity.SelectedForPaymentDate = value;
                    RaisePropertyChanged(() => SelectedForPaymentDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.BankCurrency"/>
        /// </summary>
        public string BankCurrency
        {
            get { return Entity?.BankCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.BankCurrency, value))
                {
                    Entity.BankCurrency = value;
                    RaisePropertyChanged(() => BankCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.BeneficiaryName"/>
        /// </summary>
        public string BeneficiaryName
        {
            get { return Entity?.BeneficiaryName; }
            set
            {
                if (Entity != null && !Equals(Entity.BeneficiaryName, value))
                {
                    Entity.BeneficiaryName = value;
                    RaisePropertyChanged(() => BeneficiaryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.AstId"/>
        /// </summary>
        public string AstId
        {
            get { return Entity != null ? Entity.AstId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AstId, value))
                {
                    Entity.AstId = value;
                    RaisePropertyChanged(() => AstId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.BankAmount"/>
        /// </summary>
        public decimal? BankAmount
        {
            get { return Entity != null ? Entity.BankAmount : default(decimal?); }
            set
            {
                // Decimal equality ignores scale: going from 10.0 to 10.00 compares equal, so
                // nothing is written or raised and the stored value keeps the scale of 10.0.
                if (Entity != null && !Equals(Entity.BankAmount, value))
                {
                    Entity.BankAmount = value;
                    RaisePropertyChanged(() => BankAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.BankCharges"/>
        /// </summary>
        public decimal? BankCharges
        {
            get { return Entity != null ? Entity.BankCharges : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BankCharges, value))
                {
                    Entity.BankCharges = value;
                    RaisePropertyChanged(() => BankCharges);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.BankSwiftCode"/>
        /// </summary>
        public string BankSwiftCode
        {
            get { return Entity != null ? Entity.BankSwiftCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankSwiftCode, value))
                {
                    Entity.BankSwiftCode = value;
                    RaisePropertyChanged(() => BankSwiftCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.IsSupplierEmailIdMissing"/>
        /// </summary>
        public bool IsSupplierEmailIdMissing
        {
            get { return Entity != null ? Entity.IsSupplierEmailIdMissing : default(bool); }
            set
            {
                // Non-nullable bool: with no entity the getter reports false, the same as an
                // explicit false.
                if (Entity != null && !Equals(Entity.IsSupplierEmailIdMissing, value))
                {
                    Entity.IsSupplierEmailIdMissing = value;
                    RaisePropertyChanged(() => IsSupplierEmailIdMissing);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.PaymentAmount"/>
        /// </summary>
        public decimal? PaymentAmount
        {
            get { return Entity != null ? Entity.PaymentAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.PaymentAmount, value))
                {
                    Entity.PaymentAmount = value;
                    RaisePropertyChanged(() => PaymentAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.SupplierBankCountryCode"/>
        /// </summary>
        public string SupplierBankCountryCode
        {
            get { return Entity != null ? Entity.SupplierBankCountryCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierBankCountryCode, value))
                {
                    Entity.SupplierBankCountryCode = value;
                    RaisePropertyChanged(() => SupplierBankCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.SupplierBankSwiftCode"/>
        /// </summary>
        public string SupplierBankSwiftCode
        {
            get { return Entity != null ? Entity.SupplierBankSwiftCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierBankSwiftCode, value))
                {
                    Entity.SupplierBankSwiftCode = value;
                    RaisePropertyChanged(() => SupplierBankSwiftCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Set to true by the selection-callback constructor when it is chained from the
        /// payment-method one; like the other view-model-only fields, it never reaches the entity.
        /// </summary>
        private bool _isCalledFromFinalise;
        /// <summary>
        /// Whether the row is shown by the finalise payment screens.
        /// </summary>
        public bool IsCalledFromFinalise
        {
            get { return _isCalledFromFinalise; }
            set { Set(() => IsCalledFromFinalise, ref _isCalledFromFinalise, value); }
        }

        /// <summary>
        /// Held only on the view model; nothing in this class reads it or copies it to the entity.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// The accounting company of the payment.
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.SettlementDate"/>
        /// </summary>
        public DateTime? SettlementDate
        {
            get { return Entity != null ? Entity.SettlementDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SettlementDate, value))
                {
                    Entity.SettlementDate = value;
                    RaisePropertyChanged(() => SettlementDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.SettledAmount"/>
        /// </summary>
        public decimal? SettledAmount
        {
            get { return Entity != null ? Entity.SettledAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SettledAmount, value))
                {
                    Entity.SettledAmount = value;
                    RaisePropertyChanged(() => SettledAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.ExchangeDifferenceAmount"/>
        /// </summary>
        public decimal? ExchangeDifferenceAmount
        {
            get { return Entity != null ? Entity.ExchangeDifferenceAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExchangeDifferenceAmount, value))
                {
                    Entity.ExchangeDifferenceAmount = value;
                    RaisePropertyChanged(() => ExchangeDifferenceAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInvoiceBeneficiaryDetail.ConfirmValidationErrorsList"/>
        /// </summary>
        public System.Collections.Generic.List<string> ConfirmValidationErrorsList
        {
            // List<string> does not override Equals, so the setter compares references. Assigning
            // a new list with the same messages still notifies and calls AddConditionalIsDirty,
            // while adding to or clearing the returned list in place does neither.
            get { return Entity != null ? Entity.ConfirmValidationErrorsList : default(System.Collections.Generic.List<string>); }
            set
            {
                if (Entity != null && !Equals(Entity.ConfirmValidationErrorsList, value))
                {
                    Entity.ConfirmValidationErrorsList = value;
                    RaisePropertyChanged(() => ConfirmValidationErrorsList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Separate from IsCalledFromFinalise; no constructor here sets it, so it stays false until
        /// something assigns it.
        /// </summary>
        private bool _isForFinalisePayment;
        /// <summary>
        /// True when the row is shown for finalising payment.
        /// </summary>
        public bool IsForFinalisePayment
        {
            get { return _isForFinalisePayment; }
            set { Set(() => IsForFinalisePayment, ref _isForFinalisePayment, value); }
        }

        /// <summary>
        /// The settled amount with the sign of BankAmount, as the payee wrappers show it.
        /// </summary>
        public decimal? SettlementAmountReadOnly
        {
            // A null BankAmount makes the lifted comparison false, so SettledAmount is returned as
            // stored. Example: BankAmount -50 with SettledAmount 30 or -30 gives -30 either way,
            // while BankAmount 50 with SettledAmount -30 returns -30 unchanged.
            get => BankAmount < 0 && SettledAmount != null
                    ? Math.Abs(SettledAmount.Value) * -1
                    : SettledAmount;
            // Writes straight through to SettledAmount with no sign adjustment, so setting 30
            // while BankAmount is negative stores 30 and reads back as -30. The shown setters of
            // BankAmount and SettledAmount raise notifications only under their own names, not
            // under this property's name.
            set => SettledAmount = value;
        }
        #endregion
    }
}

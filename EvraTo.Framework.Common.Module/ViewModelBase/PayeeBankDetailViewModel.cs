/*
 * Presents one PayeeBankDetail entity to views as bindable properties that read from and write
 * straight through to the wrapped Entity. Every entity-backed setter follows one pattern: it skips
 * when there is no entity or the value equals the stored one; otherwise it stores the value,
 * raises a change notification, then calls AddConditionalIsDirty. BankCharges and SettledAmount
 * first pass the incoming value by reference through a Before hook. Those two and SettlementDate
 * end with an After hook, so subclasses can adjust input or react to a change.
 * PayeeTypeDescription and PayeeTypeKey live only in this object and never reach the entity.
 */
using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payee bank detail, as its views show and edit it.
    /// </summary>
    public class PayeeBankDetailViewModel : BaseEntityWrapper<PayeeBankDetail>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity, the navigation context and both flags to the base wrapper, always
        /// passing false as the third base argument. Callers that omit the flags get dirty marking
        /// from the start and delete confirmation, since both default to true.
        /// </summary>
        public PayeeBankDetailViewModel(PayeeBankDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the wrapped entity to whatever the base parameterless constructor sets. While
        /// Entity is null, every getter below returns its type's default and every setter is a
        /// no-op, apart from the Before hooks, which still run.
        /// </summary>
        public PayeeBankDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayeeBankDetail.BankCharges"/>
        /// </summary>
        public decimal? BankCharges
        {
            // Uses the null-conditional form rather than the explicit check used by most other
            // getters; both give null when there is no entity.
            get { return Entity?.BankCharges; }
            set
            {
                // The hook runs before the entity check and the comparison, so an override can
                // rewrite the value, and the rewritten value is what gets compared and stored. If
                // an override turns 5 into 5.00 while 5 is already stored, the two are equal and
                // nothing is raised or marked dirty.
                BeforeBankChargesChanged(ref value);
                // Equals on boxed decimals compares numeric value, not scale: changing 10.5 to
                // 10.50 counts as no change, so the stored value keeps the scale 10.5. Null
                // against null is also equal.
                if (Entity != null && !Equals(Entity.BankCharges, value))
                {
                    Entity.BankCharges = value;
                    // Notification is raised only after the entity holds the new value, so
                    // handlers that read BankCharges see the updated figure.
                    RaisePropertyChanged(() => BankCharges);
                    AddConditionalIsDirty();
                    // Runs last, after the dirty marking, so an override sees the entity already
                    // updated. It is never called when the value was equal or Entity was null.
                    AfterBankChargesChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.SettledAmount"/>
        /// </summary>
        public decimal? SettledAmount
        {
            // Null when there is no entity, and also when the entity holds no settled amount; a
            // binding cannot tell the two apart.
            get { return Entity?.SettledAmount; }
            set
            {
                // Same contract as the BankCharges hook: any value written here replaces the
                // incoming one before the comparison.
                BeforeSettledAmountChanged(ref value);
                // Uses the same numeric decimal comparison as BankCharges, applied after the hook
                // has had its chance to change value.
                if (Entity != null && !Equals(Entity.SettledAmount, value))
                {
                    Entity.SettledAmount = value;
                    RaisePropertyChanged(() => SettledAmount);
                    AddConditionalIsDirty();
                    // Called only on a real change to SettledAmount. It is a no-op unless a
                    // subclass overrides it.
                    AfterSettledAmountChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.SettlementDate"/>
        /// </summary>
        public DateTime? SettlementDate
        {
            get { return Entity?.SettlementDate; }
            set
            {
                // Unlike the two amount properties, SettlementDate has no Before hook, so incoming
                // dates are stored unaltered. DateTime equality compares ticks only, so a value
                // that differs just in DateTimeKind is treated as unchanged.
                if (Entity != null && !Equals(Entity.SettlementDate, value))
                {
                    Entity.SettlementDate = value;
                    RaisePropertyChanged(() => SettlementDate);
                    AddConditionalIsDirty();
                    // Fires after notification and dirty marking, matching the other After hooks.
                    AfterSettlementDateChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // default(string) is null, so views cannot tell a missing entity from an entity whose
            // CoyId is null.
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // String comparison here is ordinal and case-sensitive: changing abc to ABC, or
                // null to an empty string, counts as a change and marks the entity dirty.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.PayeeId"/>
        /// </summary>
        public string PayeeId
        {
            get { return Entity != null ? Entity.PayeeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayeeId, value))
                {
                    Entity.PayeeId = value;
                    RaisePropertyChanged(() => PayeeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.PayeeType"/>
        /// </summary>
        public CompanyTypePriorityEnum PayeeType
        {
            // With no entity this yields the value whose underlying number is zero, whether or not
            // the enum declares a member for it.
            get { return Entity != null ? Entity.PayeeType : default(CompanyTypePriorityEnum); }
            set
            {
                // Both sides are boxed as the same enum type, so equality is by underlying value.
                if (Entity != null && !Equals(Entity.PayeeType, value))
                {
                    Entity.PayeeType = value;
                    RaisePropertyChanged(() => PayeeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.PayeeName"/>
        /// </summary>
        public string PayeeName
        {
            get { return Entity != null ? Entity.PayeeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayeeName, value))
                {
                    Entity.PayeeName = value;
                    RaisePropertyChanged(() => PayeeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.InvoiceCount"/>
        /// </summary>
        public int InvoiceCount
        {
            // Zero here means either no entity or a stored count of zero.
            get { return Entity != null ? Entity.InvoiceCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceCount, value))
                {
                    Entity.InvoiceCount = value;
                    RaisePropertyChanged(() => InvoiceCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.PaymentDate"/>
        /// </summary>
        public DateTime PaymentDate
        {
            // A non-nullable DateTime falls back to DateTime.MinValue when there is no entity, not
            // to null as the nullable date properties do.
            get { return Entity != null ? Entity.PaymentDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so setting the same instant
                // with a different Kind does not update the entity or mark it dirty.
                if (Entity != null && !Equals(Entity.PaymentDate, value))
                {
                    Entity.PaymentDate = value;
                    RaisePropertyChanged(() => PaymentDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.BankAccountNo"/>
        /// </summary>
        public string BankAccountNo
        {
            get { return Entity != null ? Entity.BankAccountNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankAccountNo, value))
                {
                    Entity.BankAccountNo = value;
                    RaisePropertyChanged(() => BankAccountNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.BankAccountName"/>
        /// </summary>
        public string BankAccountName
        {
            get { return Entity != null ? Entity.BankAccountName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankAccountName, value))
                {
                    Entity.BankAccountName = value;
                    RaisePropertyChanged(() => BankAccountName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.BankAmount"/>
        /// </summary>
        public decimal? BankAmount
        {
            // The nullable amounts return null without an entity, while DiscountedPaymentAmount
            // and DiscountedBankAmount return zero.
            get { return Entity != null ? Entity.BankAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BankAmount, value))
                {
                    Entity.BankAmount = value;
                    RaisePropertyChanged(() => BankAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.BankCurrency"/>
        /// </summary>
        public string BankCurrency
        {
            get { return Entity != null ? Entity.BankCurrency : default(string); }
            set
            {
                // Currency codes are compared ordinally, so a lower-case code differs from its
                // upper-case form and is stored exactly as given.
                if (Entity != null && !Equals(Entity.BankCurrency, value))
                {
                    Entity.BankCurrency = value;
                    RaisePropertyChanged(() => BankCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.PaymentAmount"/>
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
        /// <see cref="PayeeBankDetail.PaymentCurrency"/>
        /// </summary>
        public string PaymentCurrency
        {
            get { return Entity != null ? Entity.PaymentCurrency : default(string); }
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
        /// <see cref="PayeeBankDetail.PayRunNumber"/>
        /// </summary>
        public string PayRunNumber
        {
            get { return Entity != null ? Entity.PayRunNumber : default(string); }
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
        /// <see cref="PayeeBankDetail.ExchangeDifference"/>
        /// </summary>
        public decimal? ExchangeDifference
        {
            get { return Entity != null ? Entity.ExchangeDifference : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExchangeDifference, value))
                {
                    Entity.ExchangeDifference = value;
                    RaisePropertyChanged(() => ExchangeDifference);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.RemittanceAdviceDocumentId"/>
        /// </summary>
        public string RemittanceAdviceDocumentId
        {
            get { return Entity != null ? Entity.RemittanceAdviceDocumentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RemittanceAdviceDocumentId, value))
                {
                    Entity.RemittanceAdviceDocumentId = value;
                    RaisePropertyChanged(() => RemittanceAdviceDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.FunctionalAmount"/>
        /// </summary>
        public decimal? FunctionalAmount
        {
            get { return Entity != null ? Entity.FunctionalAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.FunctionalAmount, value))
                {
                    Entity.FunctionalAmount = value;
                    RaisePropertyChanged(() => FunctionalAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.SelectedForPaymentDate"/>
        /// </summary>
        public DateTime? SelectedForPaymentDate
        {
            // Nullable date: null covers both no entity and no date stored.
            get { return Entity != null ? Entity.SelectedForPaymentDate : default(DateTime?); }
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
        /// <see cref="PayeeBankDetail.BankSwiftCode"/>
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
        /// <see cref="PayeeBankDetail.PayeeEmailAddress"/>
        /// </summary>
        public string PayeeEmailAddress
        {
            get { return Entity != null ? Entity.PayeeEmailAddress : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayeeEmailAddress, value))
                {
                    Entity.PayeeEmailAddress = value;
                    RaisePropertyChanged(() => PayeeEmailAddress);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.SupplierBankName"/>
        /// </summary>
        public string SupplierBankName
        {
            get { return Entity != null ? Entity.SupplierBankName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierBankName, value))
                {
                    Entity.SupplierBankName = value;
                    RaisePropertyChanged(() => SupplierBankName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.SupplierBankSwiftCode"/>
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
        /// <see cref="PayeeBankDetail.ErrorList"/>
        /// </summary>
        public List<string> ErrorList
        {
            // Returns the entity's own list reference, so callers that add or remove items change
            // the entity directly, with no notification or dirty marking.
            get { return Entity != null ? Entity.ErrorList : default(List<string>); }
            set
            {
                // List<string> does not override Equals, so this is a reference comparison.
                // Assigning a new list with identical contents still counts as a change, while
                // reassigning the same instance does nothing.
                if (Entity != null && !Equals(Entity.ErrorList, value))
                {
                    Entity.ErrorList = value;
                    RaisePropertyChanged(() => ErrorList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.PayNoteNumber"/>
        /// </summary>
        public string PayNoteNumber
        {
            get { return Entity != null ? Entity.PayNoteNumber : default(string); }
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
        /// <see cref="PayeeBankDetail.PaymentMethod"/>
        /// </summary>
        public AccountsPaymentMethod PaymentMethod
        {
            // Without an entity this returns the zero-valued AccountsPaymentMethod.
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
        /// Backing field owned by this view model, not by the entity. Its value is not part of the
        /// entity data and goes with the wrapper.
        /// </summary>
        private string _payeeTypeDescription;
        /// <summary>
        /// The description of the payee type.
        /// </summary>
        public string PayeeTypeDescription
        {
            get { return _payeeTypeDescription; }
            // Goes through the base Set helper instead of the entity pattern, so it has no Entity
            // null check and never calls AddConditionalIsDirty.
            set { Set(() => PayeeTypeDescription, ref _payeeTypeDescription, value); }
        }

        /// <summary>
        /// Held alongside PayeeTypeDescription. Nothing in this class keeps the two in step with
        /// the entity's PayeeType, so they must be assigned separately from it.
        /// </summary>
        private string _payeeTypeKey;
        /// <summary>
        /// The key value of the payee type.
        /// </summary>
        public string PayeeTypeKey
        {
            get { return _payeeTypeKey; }
            set { Set(() => PayeeTypeKey, ref _payeeTypeKey, value); }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.SupplierBankCountryCode"/>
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
        /// <see cref="PayeeBankDetail.AstId"/>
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
        /// <see cref="PayeeBankDetail.InvoiceDate"/>
        /// </summary>
        public DateTime? InvoiceDate
        {
            get { return Entity != null ? Entity.InvoiceDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceDate, value))
                {
                    Entity.InvoiceDate = value;
                    RaisePropertyChanged(() => InvoiceDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.IsSupplierEmailIdMissing"/>
        /// </summary>
        public bool IsSupplierEmailIdMissing
        {
            // False here covers both a missing entity and a stored false.
            get { return Entity != null ? Entity.IsSupplierEmailIdMissing : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSupplierEmailIdMissing, value))
                {
                    Entity.IsSupplierEmailIdMissing = value;
                    RaisePropertyChanged(() => IsSupplierEmailIdMissing);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.InhKidNumber"/>
        /// </summary>
        public string InhKidNumber
        {
            get { return Entity != null ? Entity.InhKidNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InhKidNumber, value))
                {
                    Entity.InhKidNumber = value;
                    RaisePropertyChanged(() => InhKidNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.PayType"/>
        /// </summary>
        public string PayType
        {
            get { return Entity != null ? Entity.PayType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayType, value))
                {
                    Entity.PayType = value;
                    RaisePropertyChanged(() => PayType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            get { return Entity != null ? Entity.VoucherNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoucherNumber, value))
                {
                    Entity.VoucherNumber = value;
                    RaisePropertyChanged(() => VoucherNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.PostingDate"/>
        /// </summary>
        public DateTime? PostingDate
        {
            get { return Entity != null ? Entity.PostingDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PostingDate, value))
                {
                    Entity.PostingDate = value;
                    RaisePropertyChanged(() => PostingDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.FuncCurrency"/>
        /// </summary>
        public string FuncCurrency
        {
            get { return Entity != null ? Entity.FuncCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FuncCurrency, value))
                {
                    Entity.FuncCurrency = value;
                    RaisePropertyChanged(() => FuncCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.DiscountedPaymentAmount"/>
        /// </summary>
        public decimal DiscountedPaymentAmount
        {
            // Non-nullable, so there is no empty state: a missing entity reads as 0, the same as a
            // stored zero amount.
            get { return Entity != null ? Entity.DiscountedPaymentAmount : default(decimal); }
            set
            {
                // Decimal equality is by value, so changing 0 to 0.00 is treated as the same
                // amount and leaves the entity untouched.
                if (Entity != null && !Equals(Entity.DiscountedPaymentAmount, value))
                {
                    Entity.DiscountedPaymentAmount = value;
                    RaisePropertyChanged(() => DiscountedPaymentAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayeeBankDetail.DiscountedBankAmount"/>
        /// </summary>
        public decimal DiscountedBankAmount
        {
            get { return Entity != null ? Entity.DiscountedBankAmount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.DiscountedBankAmount, value))
                {
                    Entity.DiscountedBankAmount = value;
                    RaisePropertyChanged(() => DiscountedBankAmount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Empty by default. Overrides run after BankCharges has been stored, notified and marked
        /// dirty.
        /// </summary>
        public virtual void AfterBankChargesChanged()
        {
        }

        /// <summary>
        /// Receives the candidate value by reference before any check. Assigning to value changes
        /// what the setter compares and stores, and the hook runs even when Entity is null or the
        /// value turns out unchanged.
        /// </summary>
        public virtual void BeforeBankChargesChanged(ref decimal? value)
        {
        }

        /// <summary>
        /// Has the same timing as AfterBankChargesChanged, but for SettledAmount.
        /// </summary>
        public virtual void AfterSettledAmountChanged()
        {
        }

        /// <summary>
        /// Has the same by-reference contract as BeforeBankChargesChanged, applied to
        /// SettledAmount.
        /// </summary>
        public virtual void BeforeSettledAmountChanged(ref decimal? value)
        {
        }

        /// <summary>
        /// The only hook for SettlementDate. There is no Before counterpart, so a subclass cannot
        /// rewrite incoming dates, only react after one has been stored.
        /// </summary>
        public virtual void AfterSettlementDateChanged()
        {
        }

        #endregion
    }
}

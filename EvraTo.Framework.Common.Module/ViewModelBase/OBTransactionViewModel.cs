/*
 * Presents one OBTransaction to its views as bindable properties: amounts and currencies, exchange
 * rate, crew, rank, port, supplier, document links, dates and type. Most properties pass straight
 * through to the entity. Their getters fall back to the type's default when Entity is null, and
 * their setters write, notify and call AddConditionalIsDirty only when the value differs. A
 * separate group of bool flags lives only in backing fields of this view model, changes through
 * Set, and never reads or writes the entity. No property here derives one value from another; each
 * is set on its own.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ob transaction, as its views show and edit it.
    /// </summary>
    public class OBTransactionViewModel : BaseEntityWrapper<OBTransaction>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing transaction: the third base flag is false here and true in the
        /// new-record constructor below. The dirty-marking and delete-confirmation flags come from
        /// the caller and both default to true.
        /// </summary>
        public OBTransactionViewModel(OBTransaction entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty ob transaction; the caller fills it in.
        /// </summary>
        public OBTransactionViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBTransaction(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base. Every getter and setter below tolerates a null Entity:
        /// getters return the default, and writes are dropped.
        /// </summary>
        public OBTransactionViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBTransaction.AccountCurAmount"/>
        /// </summary>
        public decimal AccountCurAmount
        {
            // With no entity this reads 0, which cannot be told apart from a real zero amount.
            get { return Entity != null ? Entity.AccountCurAmount : default(decimal); }
            set
            {
                // object.Equals on decimals compares numeric value, not scale. Setting 10.00 over
                // a stored 10.0 therefore counts as no change, so the entity keeps 10.0 and
                // AddConditionalIsDirty is not called.
                if (Entity != null && !Equals(Entity.AccountCurAmount, value))
                {
                    Entity.AccountCurAmount = value;
                    RaisePropertyChanged(() => AccountCurAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.AccountCurId"/>
        /// </summary>
        public string AccountCurId
        {
            // Reads null without an entity. String comparison through object.Equals is ordinal and
            // case-sensitive, so "usd" over "USD" is a change, and so is "" over null.
            get { return Entity != null ? Entity.AccountCurId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCurId, value))
                {
                    Entity.AccountCurId = value;
                    RaisePropertyChanged(() => AccountCurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.AccountType"/>
        /// </summary>
        public OBAccountType AccountType
        {
            // Without an entity this is default(OBAccountType), the enum's zero value, whether or
            // not a named member has that value.
            get { return Entity != null ? Entity.AccountType : default(OBAccountType); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountType, value))
                {
                    Entity.AccountType = value;
                    RaisePropertyChanged(() => AccountType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.CountryCode"/>
        /// </summary>
        public string CountryCode
        {
            get { return Entity != null ? Entity.CountryCode : default(string); }
            set
            {
                // The code stored is exactly the string given; nothing trims it or changes its
                // case.
                if (Entity != null && !Equals(Entity.CountryCode, value))
                {
                    Entity.CountryCode = value;
                    RaisePropertyChanged(() => CountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity != null ? Entity.CrewFirstName : default(string); }
            set
            {
                // CrewFirstName, CrewId and CrewSurname are separate entity fields. Nothing here
                // keeps them in step, so changing CrewId leaves the names as they were.
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.CrewSurname"/>
        /// </summary>
        public string CrewSurname
        {
            get { return Entity != null ? Entity.CrewSurname : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSurname, value))
                {
                    Entity.CrewSurname = value;
                    RaisePropertyChanged(() => CrewSurname);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.DependentAccountCurId"/>
        /// </summary>
        public string DependentAccountCurId
        {
            get { return Entity != null ? Entity.DependentAccountCurId : default(string); }
            set
            {
                // Held apart from AccountCurId and InputCurId; no check here ties the three
                // currency ids together.
                if (Entity != null && !Equals(Entity.DependentAccountCurId, value))
                {
                    Entity.DependentAccountCurId = value;
                    RaisePropertyChanged(() => DependentAccountCurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.DocumentId"/>
        /// </summary>
        public string DocumentId
        {
            get { return Entity != null ? Entity.DocumentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentId, value))
                {
                    Entity.DocumentId = value;
                    RaisePropertyChanged(() => DocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.ExchangeRateInputToAccount"/>
        /// </summary>
        public decimal? ExchangeRateInputToAccount
        {
            // Nothing in this class multiplies InputCurAmount by this rate into AccountCurAmount.
            // For example, an input of 100 at rate 1.1 leaves AccountCurAmount unchanged until
            // something sets it to 110.
            get { return Entity != null ? Entity.ExchangeRateInputToAccount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExchangeRateInputToAccount, value))
                {
                    Entity.ExchangeRateInputToAccount = value;
                    RaisePropertyChanged(() => ExchangeRateInputToAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.InputCurAmount"/>
        /// </summary>
        public decimal? InputCurAmount
        {
            // Unlike AccountCurAmount, this can be null: Equals(null, 0m) is false, so clearing a
            // zero amount is a real change and is marked.
            get { return Entity != null ? Entity.InputCurAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.InputCurAmount, value))
                {
                    Entity.InputCurAmount = value;
                    RaisePropertyChanged(() => InputCurAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.InputCurId"/>
        /// </summary>
        public string InputCurId
        {
            get { return Entity != null ? Entity.InputCurId : default(string); }
            set
            {
                // The input currency changes on its own; the amount and the rate stay as they
                // were.
                if (Entity != null && !Equals(Entity.InputCurId, value))
                {
                    Entity.InputCurId = value;
                    RaisePropertyChanged(() => InputCurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.InterlinkedDocumentId"/>
        /// </summary>
        public string InterlinkedDocumentId
        {
            get { return Entity != null ? Entity.InterlinkedDocumentId : default(string); }
            set
            {
                // The interlinked ids are plain strings; nothing here checks that the linked
                // document or transaction exists.
                if (Entity != null && !Equals(Entity.InterlinkedDocumentId, value))
                {
                    Entity.InterlinkedDocumentId = value;
                    RaisePropertyChanged(() => InterlinkedDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.InterlinkedTransactionObaId"/>
        /// </summary>
        public string InterlinkedTransactionObaId
        {
            get { return Entity != null ? Entity.InterlinkedTransactionObaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InterlinkedTransactionObaId, value))
                {
                    Entity.InterlinkedTransactionObaId = value;
                    RaisePropertyChanged(() => InterlinkedTransactionObaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.LinkedAccountType"/>
        /// </summary>
        public LinkedAccountTypes LinkedAccountType
        {
            // Like AccountType, this reads the enum's zero value when there is no entity.
            get { return Entity != null ? Entity.LinkedAccountType : default(LinkedAccountTypes); }
            set
            {
                if (Entity != null && !Equals(Entity.LinkedAccountType, value))
                {
                    Entity.LinkedAccountType = value;
                    RaisePropertyChanged(() => LinkedAccountType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.OahId"/>
        /// </summary>
        public string OahId
        {
            get { return Entity != null ? Entity.OahId : default(string); }
            set
            {
                // Compared ordinally like the other string ids; null and "" are treated as
                // different values.
                if (Entity != null && !Equals(Entity.OahId, value))
                {
                    Entity.OahId = value;
                    RaisePropertyChanged(() => OahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.ObaId"/>
        /// </summary>
        public string ObaId
        {
            get { return Entity != null ? Entity.ObaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ObaId, value))
                {
                    Entity.ObaId = value;
                    RaisePropertyChanged(() => ObaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.PaidInCash"/>
        /// </summary>
        public bool PaidInCash
        {
            // Reads false both when the entity says not paid in cash and when there is no entity.
            get { return Entity != null ? Entity.PaidInCash : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.PaidInCash, value))
                {
                    Entity.PaidInCash = value;
                    RaisePropertyChanged(() => PaidInCash);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.PortId"/>
        /// </summary>
        public string PortId
        {
            get { return Entity != null ? Entity.PortId : default(string); }
            set
            {
                // PortId and PortName are separate fields; setting one leaves the other as it was.
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.PortName"/>
        /// </summary>
        public string PortName
        {
            get { return Entity != null ? Entity.PortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.PsnId"/>
        /// </summary>
        public string PsnId
        {
            get { return Entity != null ? Entity.PsnId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsnId, value))
                {
                    Entity.PsnId = value;
                    RaisePropertyChanged(() => PsnId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                // RankDescription, RankId and RankShortCode are independent fields, so choosing a
                // rank means setting each of them.
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity != null ? Entity.RankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity != null ? Entity.Remarks : default(string); }
            set
            {
                // Empty or whitespace-only text is stored as given, and "" over null counts as a
                // change.
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.SupplierId"/>
        /// </summary>
        public string SupplierId
        {
            get { return Entity != null ? Entity.SupplierId : default(string); }
            set
            {
                // SupplierId and SupplierName, like the port pair, are not kept in step here.
                if (Entity != null && !Equals(Entity.SupplierId, value))
                {
                    Entity.SupplierId = value;
                    RaisePropertyChanged(() => SupplierId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.SupplierName"/>
        /// </summary>
        public string SupplierName
        {
            get { return Entity != null ? Entity.SupplierName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierName, value))
                {
                    Entity.SupplierName = value;
                    RaisePropertyChanged(() => SupplierName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.TransactionDate"/>
        /// </summary>
        public DateTime? TransactionDate
        {
            // Reads null when there is no entity or no date has been set.
            get { return Entity != null ? Entity.TransactionDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only. A value with the same ticks but a
                // different Kind counts as no change, so the entity keeps its original Kind.
                if (Entity != null && !Equals(Entity.TransactionDate, value))
                {
                    Entity.TransactionDate = value;
                    RaisePropertyChanged(() => TransactionDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.TransactionTypeId"/>
        /// </summary>
        public string TransactionTypeId
        {
            get { return Entity != null ? Entity.TransactionTypeId : default(string); }
            set
            {
                // TransactionTypeId and TransactionTypeName, further below, are independent;
                // setting the id does not fill in the name.
                if (Entity != null && !Equals(Entity.TransactionTypeId, value))
                {
                    Entity.TransactionTypeId = value;
                    RaisePropertyChanged(() => TransactionTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBTransaction.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Backing field only: this flag lives in the view model, not in OBTransaction, so the
        /// entity does not carry it, and changing it does not call AddConditionalIsDirty.
        /// </summary>
        private bool _isMappedToPayrollClient;
        /// <summary>
        /// Whether the transaction is mapped to a payroll client.
        /// </summary>
        public bool IsMappedToPayrollClient
        {
            get { return _isMappedToPayrollClient; }
            // The view-model-only flags go through Set instead of the compare-write-notify pattern
            // the entity properties use.
            set { Set(() => IsMappedToPayrollClient, ref _isMappedToPayrollClient, value); }
        }

        /// <summary>
        /// Starts false for each new instance, like every flag here; only assignments from outside
        /// this class change it.
        /// </summary>
        private bool _isTransferToGalley;
        /// <summary>
        /// Whether the transaction is a transfer to the galley.
        /// </summary>
        public bool IsTransferToGalley
        {
            get { return _isTransferToGalley; }
            set { Set(() => IsTransferToGalley, ref _isTransferToGalley, value); }
        }

        /// <summary>
        /// <see cref="OBTransaction.TransactionTypeName"/>
        /// </summary>
        public string TransactionTypeName
        {
            get { return Entity != null ? Entity.TransactionTypeName : default(string); }
            set
            {
                // A type name change is marked like every entity-backed property, even though it
                // sits among the view-model-only flags.
                if (Entity != null && !Equals(Entity.TransactionTypeName, value))
                {
                    Entity.TransactionTypeName = value;
                    RaisePropertyChanged(() => TransactionTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept only in this view model; setting CrewId does not change it, nor does it change
        /// CrewId.
        /// </summary>
        private bool _isCrewLookupEnable;
        /// <summary>
        /// Whether the crew lookup can be used (the transaction names a crew member).
        /// </summary>
        public bool IsCrewLookupEnable
        {
            get { return _isCrewLookupEnable; }
            set { Set(() => IsCrewLookupEnable, ref _isCrewLookupEnable, value); }
        }

        /// <summary>
        /// Stored here only, apart from the entity; nothing in this class reads it.
        /// </summary>
        private bool _isEarningDeductionSubmitted;
        /// <summary>
        /// Whether the period's earnings and deductions were already submitted.
        /// </summary>
        public bool IsEarningDeductionSubmitted
        {
            get { return _isEarningDeductionSubmitted; }
            set { Set(() => IsEarningDeductionSubmitted, ref _isEarningDeductionSubmitted, value); }
        }

        /// <summary>
        /// Independent of IsEarningDeductionSubmitted; each flag is set separately.
        /// </summary>
        private bool _isPayrollClosed;
        /// <summary>
        /// Whether the period's payroll is closed.
        /// </summary>
        public bool IsPayrollClosed
        {
            get { return _isPayrollClosed; }
            set { Set(() => IsPayrollClosed, ref _isPayrollClosed, value); }
        }

        /// <summary>
        /// A view-model flag only; it does not change TransactionTypeId or any amount.
        /// </summary>
        private bool _isReceiptType;
        /// <summary>
        /// Whether the transaction is a receipt (else a payment).
        /// </summary>
        public bool IsReceiptType
        {
            get { return _isReceiptType; }
            set { Set(() => IsReceiptType, ref _isReceiptType, value); }
        }

        /// <summary>
        /// Not tied to any save in this class; it stays false until outside code sets it.
        /// </summary>
        private bool _isSaved;
        /// <summary>
        /// Whether the transaction was saved.
        /// </summary>
        public bool IsSaved
        {
            get { return _isSaved; }
            set { Set(() => IsSaved, ref _isSaved, value); }
        }

        /// <summary>
        /// Holding this flag does not validate anything itself, since no code in this class reads
        /// it.
        /// </summary>
        private bool _isValidateAccountCurrencyAmount;
        /// <summary>
        /// Whether the amount is validated against the account currency.
        /// </summary>
        public bool IsValidateAccountCurrencyAmount
        {
            get { return _isValidateAccountCurrencyAmount; }
            set { Set(() => IsValidateAccountCurrencyAmount, ref _isValidateAccountCurrencyAmount, value); }
        }
        #endregion
    }
}

/*
 * Wraps one allotment response entity for the onboard allotment grids and keeps two kinds of
 * state. Entity-backed properties read through to the entity. They return null, or the type
 * default, when there is no entity. Their setters write only when an entity exists and the value
 * differs, then call AddConditionalIsDirty and raise a notification. Grid-only properties (merged
 * cells, balances, ticks, process flags) live in private fields set through Set and never touch
 * the entity. IsSelected changes are forwarded as SelectionChanged, and Amount changes call
 * ConfirmAllotmentAmountChanged. CreateValidations must be called to attach the amount rule, and
 * Cleanup detaches the handlers before base cleanup.
 */
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member's allotment (beneficiary, bank account, amount, status) with the crew member's
    /// service and pay details, as the onboard allotment grids list it: one row per allotment, the
    /// crew member's name, rank and nationality cells merged over their rows.
    /// </summary>
    public class OBCrewAllotmentDetailResponseViewModel : BaseEntityWrapper<OBCrewAllotmentDetailResponse>
    {
        #region Events

        /// <summary>
        /// Called when the row is ticked or unticked.
        /// </summary>
        public Action<OBCrewAllotmentDetailResponseViewModel> SelectionChanged;

        /// <summary>
        /// Run with the row after its amount changed.
        /// </summary>
        public Action<OBCrewAllotmentDetailResponseViewModel> ConfirmAllotmentAmountChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// <paramref name="isStartMarkingDirty"/> false keeps changes made while the grid is filled
        /// from marking the allotment dirty.
        /// </summary>
        public OBCrewAllotmentDetailResponseViewModel(OBCrewAllotmentDetailResponse entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new OBCrewAllotmentDetailResponse(), context, false, isStartMarkingDirty, true)
        {
            // Subscribes to the wrapper's own notifications so that a change of the base
            // IsSelected property is passed on as SelectionChanged. The base call is never given a
            // null entity: a missing one is replaced by an empty response, so the setters below
            // have something to write to.
            PropertyChanged += OnOwnPropertyChanged;
        }

        /// <summary>
        /// A new, empty allotment; the caller fills it in.
        /// </summary>
        public OBCrewAllotmentDetailResponseViewModel(INavigationContext context)
            : base(new OBCrewAllotmentDetailResponse(), context, true)
        {
            // Same subscription as the first constructor. This one always starts from an empty
            // response and passes true as the third base argument, where the first constructor
            // passes false.
            PropertyChanged += OnOwnPropertyChanged;
        }

        /// <summary>
        /// Passes no navigation context and adds no PropertyChanged handler, so rows built this way
        /// never raise SelectionChanged when IsSelected changes. Amount edits still call
        /// ConfirmAllotmentAmountChanged, because that call sits in the setter, not in the handler.
        /// </summary>
        public OBCrewAllotmentDetailResponseViewModel()
            : base(new OBCrewAllotmentDetailResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // Yields null rather than throwing when the wrapper holds no entity.
            get { return Entity?.CrewId; }
            set
            {
                // Equals(object, object) compares strings by value and is case-sensitive.
                // Assigning the same id again skips the write, the dirty step and the
                // notification, while changing only the letter case counts as a change. With no
                // entity the whole setter does nothing and the value is dropped.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    // The entity is written before notifying, so any handler that reads CrewId
                    // back sees the new value.
                    Entity.CrewId = value;
                    // Called after each entity write in every entity-backed setter. Whether it
                    // actually marks the row dirty is decided in the base class, together with the
                    // isStartMarkingDirty flag given to the first constructor.
                    AddConditionalIsDirty();
                    // The lambda names the property, so a rename of CrewId keeps the raised name
                    // in step with it.
                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity?.SetId; }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    // SetId is stored as given, with no trimming and no check against CrewId.
                    Entity.SetId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SetId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity?.CrewFirstName; }
            set
            {
                // The three name parts are stored separately. CrewFullName is its own field, and
                // no name-part setter updates it, so the grid's full name stays as it was until a
                // caller sets it again.
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CrewFirstName);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.CrewMiddleName"/>
        /// </summary>
        public string CrewMiddleName
        {
            get { return Entity?.CrewMiddleName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewMiddleName, value))
                {
                    Entity.CrewMiddleName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CrewMiddleName);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CrewLastName);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                // RankDescription, RankShortCode and RankSequenceNumber are independent. The
                // merged rank cell is not refreshed by any of these setters.
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RankDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity?.RankShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RankShortCode);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.RankSequenceNumber"/>
        /// </summary>
        public int RankSequenceNumber
        {
            // An int cannot be null, so a missing entity reads as 0, which looks the same as a
            // real sequence number of 0.
            get { return Entity != null ? Entity.RankSequenceNumber : default(int); }
            set
            {
                // Equals boxes both ints and compares their values: setting 3 over a stored 3 does
                // nothing, while 3 over 4 writes and notifies.
                if (Entity != null && !Equals(Entity.RankSequenceNumber, value))
                {
                    Entity.RankSequenceNumber = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RankSequenceNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity?.Nationality; }
            set
            {
                // Changing Nationality leaves CrewNationalityMergeCellValue untouched; the merged
                // cell is only replaced through its own setter.
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Nationality);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.DOB"/>
        /// </summary>
        public DateTime? DOB
        {
            // The DateTime? passes through unchanged. With no entity the result is null, which
            // reads the same as an entity with no date.
            get { return Entity?.DOB; }
            set
            {
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in Kind, at the same tick count, is treated as unchanged and is not
                // written.
                if (Entity != null && !Equals(Entity.DOB, value))
                {
                    Entity.DOB = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => DOB);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.SignOnDate"/>
        /// </summary>
        public DateTime? SignOnDate
        {
            get { return Entity?.SignOnDate; }
            set
            {
                // No check ties sign-on to sign-off or wage dates. Each date setter accepts any
                // value, including a sign-on later than SignOffDate.
                if (Entity != null && !Equals(Entity.SignOnDate, value))
                {
                    Entity.SignOnDate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SignOnDate);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.SignOffDate"/>
        /// </summary>
        public DateTime? SignOffDate
        {
            get { return Entity?.SignOffDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SignOffDate, value))
                {
                    Entity.SignOffDate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SignOffDate);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.WageStartDate"/>
        /// </summary>
        public DateTime? WageStartDate
        {
            get { return Entity?.WageStartDate; }
            set
            {
                // WageStartDate and WageEndDate are stored independently, so an end earlier than
                // the start is written as given.
                if (Entity != null && !Equals(Entity.WageStartDate, value))
                {
                    Entity.WageStartDate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => WageStartDate);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.WageEndDate"/>
        /// </summary>
        public DateTime? WageEndDate
        {
            get { return Entity?.WageEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.WageEndDate, value))
                {
                    Entity.WageEndDate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => WageEndDate);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.ContractId"/>
        /// </summary>
        public string ContractId
        {
            get { return Entity?.ContractId; }
            set
            {
                // ContractId is stored as given; nothing here checks it against CrewId or the
                // dates.
                if (Entity != null && !Equals(Entity.ContractId, value))
                {
                    Entity.ContractId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ContractId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.IsFixedAllotment"/>
        /// </summary>
        public bool? IsFixedAllotment
        {
            // This bool? has three states: null when there is no entity or no value, otherwise
            // true or false.
            get { return Entity?.IsFixedAllotment; }
            set
            {
                // Equals treats null and false as different values, so clearing a false flag to
                // null counts as a write and raises a notification.
                if (Entity != null && !Equals(Entity.IsFixedAllotment, value))
                {
                    Entity.IsFixedAllotment = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsFixedAllotment);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            // Yields null both with no entity and with no amount set; the validation rule below
            // turns either into 0.
            get { return Entity?.Amount; }
            set
            {
                // Decimal equality ignores scale. Typing 100.00 over a stored 100 counts as no
                // change and raises neither the notification nor ConfirmAllotmentAmountChanged.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Amount);
                    // Runs last, after the entity holds the new amount and property listeners have
                    // been told. A handler can read the updated Amount here. It fires only on a
                    // real change and is skipped when nothing is subscribed. No balance on this
                    // row is recomputed by the setter itself.
                    ConfirmAllotmentAmountChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.AllotmentReason"/>
        /// </summary>
        public string AllotmentReason
        {
            get { return Entity?.AllotmentReason; }
            set
            {
                if (Entity != null && !Equals(Entity.AllotmentReason, value))
                {
                    Entity.AllotmentReason = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AllotmentReason);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BeneficiaryAccountName"/>
        /// </summary>
        public string BeneficiaryAccountName
        {
            get { return Entity?.BeneficiaryAccountName; }
            set
            {
                if (Entity != null && !Equals(Entity.BeneficiaryAccountName, value))
                {
                    Entity.BeneficiaryAccountName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => BeneficiaryAccountName);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BeneficiaryBank"/>
        /// </summary>
        public string BeneficiaryBank
        {
            get { return Entity?.BeneficiaryBank; }
            set
            {
                if (Entity != null && !Equals(Entity.BeneficiaryBank, value))
                {
                    Entity.BeneficiaryBank = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => BeneficiaryBank);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BankId"/>
        /// </summary>
        public string BankId
        {
            get { return Entity?.BankId; }
            set
            {
                // Choosing a different BankId does not clear or refill BeneficiaryBank, branch,
                // sort code or swift code; each of these has its own independent setter.
                if (Entity != null && !Equals(Entity.BankId, value))
                {
                    Entity.BankId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => BankId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BankBranch"/>
        /// </summary>
        public string BankBranch
        {
            get { return Entity?.BankBranch; }
            set
            {
                if (Entity != null && !Equals(Entity.BankBranch, value))
                {
                    Entity.BankBranch = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => BankBranch);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BankBranchCode"/>
        /// </summary>
        public string BankBranchCode
        {
            get { return Entity?.BankBranchCode; }
            set
            {
                if (Entity != null && !Equals(Entity.BankBranchCode, value))
                {
                    Entity.BankBranchCode = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => BankBranchCode);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BankSortCode"/>
        /// </summary>
        public string BankSortCode
        {
            get { return Entity?.BankSortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.BankSortCode, value))
                {
                    Entity.BankSortCode = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => BankSortCode);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.AccountNumber"/>
        /// </summary>
        public string AccountNumber
        {
            get { return Entity?.AccountNumber; }
            set
            {
                // AccountNumber and AccountId are separate fields, and setting one leaves the
                // other untouched.
                if (Entity != null && !Equals(Entity.AccountNumber, value))
                {
                    Entity.AccountNumber = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AccountNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.SwiftCode"/>
        /// </summary>
        public string SwiftCode
        {
            get { return Entity?.SwiftCode; }
            set
            {
                if (Entity != null && !Equals(Entity.SwiftCode, value))
                {
                    Entity.SwiftCode = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SwiftCode);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity?.CountryId; }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CountryId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.AccountCurrency"/>
        /// </summary>
        public string AccountCurrency
        {
            get { return Entity?.AccountCurrency; }
            set
            {
                // AccountCurrency, BasicWageCurrency and Currency are three separate values. No
                // conversion between them happens in this class.
                if (Entity != null && !Equals(Entity.AccountCurrency, value))
                {
                    Entity.AccountCurrency = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AccountCurrency);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.IsInAPS"/>
        /// </summary>
        public bool? IsInAPS
        {
            get { return Entity?.IsInAPS; }
            set
            {
                // Uses the same three-state comparison as IsFixedAllotment: null, true and false
                // are all distinct, so every move between them is a change.
                if (Entity != null && !Equals(Entity.IsInAPS, value))
                {
                    Entity.IsInAPS = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsInAPS);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.IsAddedToPayroll"/>
        /// </summary>
        public bool? IsAddedToPayroll
        {
            get { return Entity?.IsAddedToPayroll; }
            set
            {
                // Stored only; nothing in this class reads IsAddedToPayroll to decide anything.
                if (Entity != null && !Equals(Entity.IsAddedToPayroll, value))
                {
                    Entity.IsAddedToPayroll = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsAddedToPayroll);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.PayCenterId"/>
        /// </summary>
        public string PayCenterId
        {
            get { return Entity?.PayCenterId; }
            set
            {
                if (Entity != null && !Equals(Entity.PayCenterId, value))
                {
                    Entity.PayCenterId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => PayCenterId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.PayCenterName"/>
        /// </summary>
        public string PayCenterName
        {
            get { return Entity?.PayCenterName; }
            set
            {
                if (Entity != null && !Equals(Entity.PayCenterName, value))
                {
                    Entity.PayCenterName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => PayCenterName);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.SocialSecurityNumber"/>
        /// </summary>
        public string SocialSecurityNumber
        {
            get { return Entity?.SocialSecurityNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.SocialSecurityNumber, value))
                {
                    Entity.SocialSecurityNumber = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SocialSecurityNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.DeductionPriority"/>
        /// </summary>
        public int? DeductionPriority
        {
            get { return Entity?.DeductionPriority; }
            set
            {
                // For int?, null and 0 are distinct, so setting 0 over null is a change. No range
                // is enforced here, so a negative priority is stored too.
                if (Entity != null && !Equals(Entity.DeductionPriority, value))
                {
                    Entity.DeductionPriority = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => DeductionPriority);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BasicWage"/>
        /// </summary>
        public decimal? BasicWage
        {
            get { return Entity?.BasicWage; }
            set
            {
                // BasicWage is stored as given, and this setter does not recompute
                // BasicWageConverted.
                if (Entity != null && !Equals(Entity.BasicWage, value))
                {
                    Entity.BasicWage = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => BasicWage);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.TransactionStatus"/>
        /// </summary>
        public OBTransactionStatus? TransactionStatus
        {
            get { return Entity?.TransactionStatus; }
            set
            {
                // A nullable enum compares by its boxed value. Reassigning the same status is a
                // no-op, while null and any status are different.
                if (Entity != null && !Equals(Entity.TransactionStatus, value))
                {
                    Entity.TransactionStatus = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => TransactionStatus);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // With no entity this reads false, so such a row counts as kept, and the amount rule
            // in CreateValidations applies to it.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    // Setting this raises only IsDeleted, not Amount. When the amount message
                    // reacts to a deletion is up to the base class's validation handling.
                    Entity.IsDeleted = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BasicWageConverted"/>
        /// </summary>
        public decimal? BasicWageConverted
        {
            // From here on the getters spell out the null check instead of using ?., with the same
            // result: the nullable default when there is no entity.
            get { return Entity != null ? Entity.BasicWageConverted : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BasicWageConverted, value))
                {
                    Entity.BasicWageConverted = value;
                    // These later setters notify before the dirty step, the reverse of the earlier
                    // ones. A handler of this notification runs before AddConditionalIsDirty has
                    // been called.
                    RaisePropertyChanged(() => BasicWageConverted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BasicWageCurrency"/>
        /// </summary>
        public string BasicWageCurrency
        {
            get { return Entity != null ? Entity.BasicWageCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BasicWageCurrency, value))
                {
                    Entity.BasicWageCurrency = value;
                    RaisePropertyChanged(() => BasicWageCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.AccountPriority"/>
        /// </summary>
        public int? AccountPriority
        {
            // Same as DeductionPriority: null is its own value and no range is checked.
            get { return Entity != null ? Entity.AccountPriority : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountPriority, value))
                {
                    Entity.AccountPriority = value;
                    RaisePropertyChanged(() => AccountPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.ObaId"/>
        /// </summary>
        public string ObaId
        {
            get { return Entity != null ? Entity.ObaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ObaId, value))
                {
                    // ObaId is stored as given, with no check against AccountId.
                    Entity.ObaId = value;
                    RaisePropertyChanged(() => ObaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity != null ? Entity.AccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.SasId"/>
        /// </summary>
        public int? SasId
        {
            get { return Entity != null ? Entity.SasId : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.SasId, value))
                {
                    // SasId is an int?, so null and 0 are distinct stored values.
                    Entity.SasId = value;
                    RaisePropertyChanged(() => SasId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.MCRNumber"/>
        /// </summary>
        public string MCRNumber
        {
            get { return Entity != null ? Entity.MCRNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MCRNumber, value))
                {
                    // Free-text number stored as given, with no format check in this class.
                    Entity.MCRNumber = value;
                    RaisePropertyChanged(() => MCRNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.HDMFNumber"/>
        /// </summary>
        public string HDMFNumber
        {
            get { return Entity != null ? Entity.HDMFNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.HDMFNumber, value))
                {
                    // Stored as given, independent of MCRNumber and the other identity numbers on
                    // the row.
                    Entity.HDMFNumber = value;
                    RaisePropertyChanged(() => HDMFNumber);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Allotment Grid

        /// <summary>
        /// Grid-only state follows. These fields live only in this wrapper, not in the entity, and
        /// none of their setters reach AddConditionalIsDirty.
        /// </summary>
        private string _crewFullName;
        /// <summary>
        /// The wrapper never creates these merged-cell view models, so they stay null until a
        /// caller assigns one to each row.
        /// </summary>
        private MergedCellValueViewModel _crewNameMergedCellValue;
        private MergedCellValueViewModel _crewRankMergedCellValue;
        private MergedCellValueViewModel _crewNationalityMergeCellValue;
        /// <summary>
        /// Both balances start null. Nothing in this class fills or recomputes them, including the
        /// Amount setter, so a caller must keep them current. ConfirmAllotmentAmountChanged is the
        /// hook the class offers for reacting to an amount edit.
        /// </summary>
        private decimal? _originalAvailableBalance;
        private decimal? _availableBalance;
        /// <summary>
        /// Separate from the base IsSelected. Only IsSelected changes reach SelectionChanged, so
        /// ticking this flag raises just its own notification.
        /// </summary>
        private bool _isAllotmentSelected;

        /// <summary>
        /// The crew member's name as the allotment grids show it.
        /// </summary>
        public string CrewFullName
        {
            get { return _crewFullName; }
            // Goes through the base Set with the field passed by reference. The entity is never
            // written, so the crew name parts stay as they were.
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }

        /// <summary>
        /// The crew name cell, merged over the crew member's allotment rows.
        /// </summary>
        public MergedCellValueViewModel CrewNameMergedCellValue
        {
            get { return _crewNameMergedCellValue; }
            set { Set(() => CrewNameMergedCellValue, ref _crewNameMergedCellValue, value); }
        }

        /// <summary>
        /// The rank cell, merged over the crew member's allotment rows.
        /// </summary>
        public MergedCellValueViewModel CrewRankMergedCellValue
        {
            get { return _crewRankMergedCellValue; }
            set { Set(() => CrewRankMergedCellValue, ref _crewRankMergedCellValue, value); }
        }

        /// <summary>
        /// The nationality cell, merged over the crew member's allotment rows.
        /// </summary>
        public MergedCellValueViewModel CrewNationalityMergeCellValue
        {
            get { return _crewNationalityMergeCellValue; }
            set { Set(() => CrewNationalityMergeCellValue, ref _crewNationalityMergeCellValue, value); }
        }

        /// <summary>
        /// The balance available for allotments before any of the listed allotments is taken.
        /// </summary>
        public decimal? OriginalAvailableBalance
        {
            get { return _originalAvailableBalance; }
            // Holds the starting figure apart from AvailableBalance so a caller can recompute the
            // remainder from it, for example 1000 less allotments of 300 and 200 giving 500. No
            // such sum is done in this class.
            set { Set(() => OriginalAvailableBalance, ref _originalAvailableBalance, value); }
        }

        /// <summary>
        /// The balance left after the listed allotments.
        /// </summary>
        public decimal? AvailableBalance
        {
            get { return _availableBalance; }
            set { Set(() => AvailableBalance, ref _availableBalance, value); }
        }

        /// <summary>
        /// The tick in the allotment grid.
        /// </summary>
        public bool IsAllotmentSelected
        {
            get { return _isAllotmentSelected; }
            // Plain tick state. It is not linked to IsConfirmAllotmentSelected or to the base
            // IsSelected.
            set { Set(() => IsAllotmentSelected, ref _isAllotmentSelected, value); }
        }

        private bool _isConfirmAllotmentSelected;
        /// <summary>
        /// The tick in the confirmed allotments grid.
        /// </summary>
        public bool IsConfirmAllotmentSelected
        {
            get { return _isConfirmAllotmentSelected; }
            // Independent of IsAllotmentSelected, so the same row can be ticked in one grid and
            // not in the other.
            set { Set(() => IsConfirmAllotmentSelected, ref _isConfirmAllotmentSelected, value); }
        }

        private bool _isCrewGeometryVisible;
        /// <summary>
        /// Whether the crew member's marker shows in the crew list.
        /// </summary>
        public bool IsCrewGeometryVisible
        {
            get { return _isCrewGeometryVisible; }
            // A plain flag that nothing in this class reads or sets.
            set { Set(() => IsCrewGeometryVisible, ref _isCrewGeometryVisible, value); }
        }
        #endregion
    
        #region Methods

        /// <summary>
        /// Sees every change notification this wrapper raises, but acts on only one of them.
        /// </summary>
        private void OnOwnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // nameof gives the exact, case-sensitive name "IsSelected". A notification raised with
            // no property name does not match, so it does not reach SelectionChanged.
            if (e.PropertyName == nameof(IsSelected))
            {
                // Passes this row so a single handler can serve every row of a grid. It is skipped
                // when nothing is subscribed.
                SelectionChanged?.Invoke(this);
            }
        }

        /// <summary>
        /// The row's rules: an allotment that is kept needs an amount above zero.
        /// </summary>
        public void CreateValidations()
        {
            // Registered against Amount. With IsDeleted false, an Amount of null becomes 0, and 0
            // or less gives the message, while 50 gives null (valid). With IsDeleted true, even an
            // Amount of -5 gives null. The rule must be added once by calling this method, because
            // no constructor calls it.
            AddPropertyValidation(() => Amount, () => !IsDeleted && (Amount ?? 0) <= 0 ? "Amount should be greater than zero." : null);
        }

        public override void Cleanup()
        {
            // Detached first so that later IsSelected changes no longer reach SelectionChanged on
            // a row being torn down.
            PropertyChanged -= OnOwnPropertyChanged;
            // Clearing the public delegates drops the row's references to its listeners. A reused
            // row needs its callbacks assigned again.
            SelectionChanged = null;
            ConfirmAllotmentAmountChanged = null;
            // Base cleanup runs last, after this class has let go of its own handler and
            // callbacks.
            base.Cleanup();
        }


        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.AccumulativeBalance"/>
        /// </summary>
        public decimal? AccumulativeBalance
        {
            get { return Entity != null ? Entity.AccumulativeBalance : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AccumulativeBalance, value))
                {
                    // AccumulativeBalance is stored as given. It is not derived from Earnings,
                    // Deductions, Expenses or RollOverBalance here.
                    Entity.AccumulativeBalance = value;
                    RaisePropertyChanged(() => AccumulativeBalance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity != null ? Entity.Currency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.Deductions"/>
        /// </summary>
        public decimal? Deductions
        {
            get { return Entity != null ? Entity.Deductions : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Deductions, value))
                {
                    // Earnings, Deductions, Expenses and the balances are stored side by side. No
                    // setter recomputes another, so a changed Deductions leaves
                    // AccumulativeBalance as it was.
                    Entity.Deductions = value;
                    RaisePropertyChanged(() => Deductions);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.DepartmentName"/>
        /// </summary>
        public string DepartmentName
        {
            get { return Entity != null ? Entity.DepartmentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentName, value))
                {
                    // DepartmentName and DepartmentShortCode are separate, so changing one leaves
                    // the other unchanged.
                    Entity.DepartmentName = value;
                    RaisePropertyChanged(() => DepartmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.DepartmentShortCode"/>
        /// </summary>
        public string DepartmentShortCode
        {
            get { return Entity != null ? Entity.DepartmentShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentShortCode, value))
                {
                    Entity.DepartmentShortCode = value;
                    RaisePropertyChanged(() => DepartmentShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.Earnings"/>
        /// </summary>
        public decimal? Earnings
        {
            get { return Entity != null ? Entity.Earnings : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Earnings, value))
                {
                    Entity.Earnings = value;
                    RaisePropertyChanged(() => Earnings);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.EstContractualEarnings"/>
        /// </summary>
        public decimal? EstContractualEarnings
        {
            get { return Entity != null ? Entity.EstContractualEarnings : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EstContractualEarnings, value))
                {
                    // An estimate stored next to Earnings. No comparison between the two happens
                    // in this class.
                    Entity.EstContractualEarnings = value;
                    RaisePropertyChanged(() => EstContractualEarnings);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.Expenses"/>
        /// </summary>
        public decimal? Expenses
        {
            get { return Entity != null ? Entity.Expenses : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Expenses, value))
                {
                    Entity.Expenses = value;
                    RaisePropertyChanged(() => Expenses);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.HasFixedAllotment"/>
        /// </summary>
        public bool? HasFixedAllotment
        {
            get { return Entity != null ? Entity.HasFixedAllotment : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.HasFixedAllotment, value))
                {
                    // Separate from IsFixedAllotment, so setting one flag leaves the other as it
                    // was.
                    Entity.HasFixedAllotment = value;
                    RaisePropertyChanged(() => HasFixedAllotment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.IsAddedBySeafarer"/>
        /// </summary>
        public bool? IsAddedBySeafarer
        {
            get { return Entity != null ? Entity.IsAddedBySeafarer : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAddedBySeafarer, value))
                {
                    // A three-state bool? like the others: null, true and false each count as a
                    // distinct value.
                    Entity.IsAddedBySeafarer = value;
                    RaisePropertyChanged(() => IsAddedBySeafarer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.IsCrewOffSign"/>
        /// </summary>
        public bool? IsCrewOffSign
        {
            get { return Entity != null ? Entity.IsCrewOffSign : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCrewOffSign, value))
                {
                    // Not derived from SignOffDate. Setting a sign-off date leaves this flag
                    // alone, and the reverse is also true.
                    Entity.IsCrewOffSign = value;
                    RaisePropertyChanged(() => IsCrewOffSign);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.PCNNumber"/>
        /// </summary>
        public string PCNNumber
        {
            get { return Entity != null ? Entity.PCNNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PCNNumber, value))
                {
                    Entity.PCNNumber = value;
                    RaisePropertyChanged(() => PCNNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.RnkId"/>
        /// </summary>
        public string RnkId
        {
            get { return Entity != null ? Entity.RnkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RnkId, value))
                {
                    // RnkId is separate from RankShortCode and RankDescription, and changing it
                    // does not refresh either of them.
                    Entity.RnkId = value;
                    RaisePropertyChanged(() => RnkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.RollOverBalance"/>
        /// </summary>
        public decimal? RollOverBalance
        {
            get { return Entity != null ? Entity.RollOverBalance : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RollOverBalance, value))
                {
                    // Stored as given; no balance on this row is adjusted when it changes.
                    Entity.RollOverBalance = value;
                    RaisePropertyChanged(() => RollOverBalance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Grid-only flag like those below. A caller sets it; it is never computed from the entity
        /// here.
        /// </summary>
        private bool _isAllotmentUnderProcess;
        /// <summary>
        /// Whether a confirmed allotment of the same crew member and account is still being processed.
        /// </summary>
        public bool IsAllotmentUnderProcess
        {
            get { return _isAllotmentUnderProcess; }
            set { Set(() => IsAllotmentUnderProcess, ref _isAllotmentUnderProcess, value); }
        }

        /// <summary>
        /// Set by a caller; the wrapper does not count rows or compare accounts itself.
        /// </summary>
        private bool _hasMultipleEntries;
        /// <summary>
        /// Whether the crew member has more than one allotment to the same account in the list.
        /// </summary>
        public bool HasMultipleEntries
        {
            get { return _hasMultipleEntries; }
            set { Set(() => HasMultipleEntries, ref _hasMultipleEntries, value); }
        }

        /// <summary>
        /// Not tied to Amount: editing Amount leaves LastAmount unchanged. A caller comparing the
        /// two, for example 250 now against 200 last time, must read both properties.
        /// </summary>
        private decimal? _lastAmount;
        /// <summary>
        /// The amount of the allotment last confirmed for the same crew member and account.
        /// </summary>
        public decimal? LastAmount
        {
            get { return _lastAmount; }
            set { Set(() => LastAmount, ref _lastAmount, value); }
        }
        #endregion
    }
}

/*
 * Wraps a crew allotment details entity for binding. The first group of properties reads and
 * writes straight through to the entity: each setter acts only on a real change, then raises that
 * property's notification and calls AddConditionalIsDirty. A second group keeps screen state in
 * the wrapper's own fields through Set, so changing it touches neither the entity nor the dirty
 * call. CanConfirmAmountChanged turns the approver and approval-date changes into one true/false
 * signal. Adding the first handler hooks OnApprovalChanged onto PropertyChanged, and later changes
 * to either approval field then call the handlers.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew allotment details, as its views show and edit it.
    /// </summary>
    public class CrewAllotmentDetailsViewModel : BaseEntityWrapper<CrewAllotmentDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards the dirty-marking and
        /// delete-confirmation flags. Nothing of its own is set up, so the added members start at
        /// their defaults (false, 0, null) until a caller fills them.
        /// </summary>
        public CrewAllotmentDetailsViewModel(CrewAllotmentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity as the base's parameterless constructor leaves it; while it is null every
        /// entity-backed getter returns a default and every setter ignores its value.
        /// </summary>
        public CrewAllotmentDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAllotmentDetails.AccountNumber"/>
        /// </summary>
        public string AccountNumber
        {
            // Same null-safe read-through as every entity property in this region: a null Entity
            // yields null here, not an exception.
            get { return Entity != null ? Entity.AccountNumber : default(string); }
            set
            {
                // Static Equals copes with null on either side, so clearing an already empty
                // account number, or retyping the same digits, triggers neither a notification nor
                // a dirty call.
                if (Entity != null && !Equals(Entity.AccountNumber, value))
                {
                    Entity.AccountNumber = value;
                    RaisePropertyChanged(() => AccountNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.AlloteeName"/>
        /// </summary>
        public string AlloteeName
        {
            get { return Entity != null ? Entity.AlloteeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AlloteeName, value))
                {
                    Entity.AlloteeName = value;
                    RaisePropertyChanged(() => AlloteeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.AllotmentId"/>
        /// </summary>
        public string AllotmentId
        {
            get { return Entity != null ? Entity.AllotmentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AllotmentId, value))
                {
                    Entity.AllotmentId = value;
                    RaisePropertyChanged(() => AllotmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.Amount"/>
        /// </summary>
        public float? Amount
        {
            // With no entity this returns null, not 0, so a bound field shows blank rather than a
            // zero amount.
            get { return Entity != null ? Entity.Amount : default(float?); }
            set
            {
                // Both sides are boxed and compared by value: 12.5 over 12.5 does nothing and null
                // over null does nothing, but 0 over null counts as a change because a null never
                // equals a boxed 0.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.AmountApprovedBy"/>
        /// </summary>
        public string AmountApprovedBy
        {
            get { return Entity != null ? Entity.AmountApprovedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AmountApprovedBy, value))
                {
                    // AmountApprovedBy is one of the two properties OnApprovalChanged watches. The
                    // entity is updated before the notification, so when that handler reads the
                    // approver back it sees the new value.
                    Entity.AmountApprovedBy = value;
                    RaisePropertyChanged(() => AmountApprovedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.AmountApprovedByName"/>
        /// </summary>
        public string AmountApprovedByName
        {
            get { return Entity != null ? Entity.AmountApprovedByName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AmountApprovedByName, value))
                {
                    // Changing the name notifies and calls AddConditionalIsDirty but does not
                    // reach CanConfirmAmountChanged, which checks AmountApprovedBy only.
                    Entity.AmountApprovedByName = value;
                    RaisePropertyChanged(() => AmountApprovedByName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.AmountApprovedOn"/>
        /// </summary>
        public DateTime? AmountApprovedOn
        {
            get { return Entity != null ? Entity.AmountApprovedOn : default(DateTime?); }
            set
            {
                // DateTime? values compare by value, so setting the same date and time again
                // raises nothing and CanConfirmAmountChanged handlers are not called either.
                if (Entity != null && !Equals(Entity.AmountApprovedOn, value))
                {
                    Entity.AmountApprovedOn = value;
                    RaisePropertyChanged(() => AmountApprovedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.BankAddress"/>
        /// </summary>
        public string BankAddress
        {
            get { return Entity != null ? Entity.BankAddress : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankAddress, value))
                {
                    Entity.BankAddress = value;
                    RaisePropertyChanged(() => BankAddress);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.BankBranch"/>
        /// </summary>
        public string BankBranch
        {
            get { return Entity != null ? Entity.BankBranch : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankBranch, value))
                {
                    Entity.BankBranch = value;
                    RaisePropertyChanged(() => BankBranch);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.BankCity"/>
        /// </summary>
        public string BankCity
        {
            get { return Entity != null ? Entity.BankCity : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankCity, value))
                {
                    Entity.BankCity = value;
                    RaisePropertyChanged(() => BankCity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.BankCodeType1"/>
        /// </summary>
        public int? BankCodeType1
        {
            // Nullable, so null stays distinct from 0; the guard treats a move from null to 0 as a
            // change that notifies and calls AddConditionalIsDirty.
            get { return Entity != null ? Entity.BankCodeType1 : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.BankCodeType1, value))
                {
                    Entity.BankCodeType1 = value;
                    RaisePropertyChanged(() => BankCodeType1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.BankIBANCode"/>
        /// </summary>
        public string BankIBANCode
        {
            // Stored as typed: no format or length check runs here, and this class registers no
            // validation for it.
            get { return Entity != null ? Entity.BankIBANCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankIBANCode, value))
                {
                    Entity.BankIBANCode = value;
                    RaisePropertyChanged(() => BankIBANCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.BankId"/>
        /// </summary>
        public string BankId
        {
            get { return Entity != null ? Entity.BankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankId, value))
                {
                    Entity.BankId = value;
                    RaisePropertyChanged(() => BankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.BankName"/>
        /// </summary>
        public string BankName
        {
            get { return Entity != null ? Entity.BankName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankName, value))
                {
                    Entity.BankName = value;
                    RaisePropertyChanged(() => BankName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.BankPostalCode"/>
        /// </summary>
        public string BankPostalCode
        {
            get { return Entity != null ? Entity.BankPostalCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankPostalCode, value))
                {
                    Entity.BankPostalCode = value;
                    RaisePropertyChanged(() => BankPostalCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.BankShortCode"/>
        /// </summary>
        public string BankShortCode
        {
            get { return Entity != null ? Entity.BankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankShortCode, value))
                {
                    Entity.BankShortCode = value;
                    RaisePropertyChanged(() => BankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.CorrespondentInstructions"/>
        /// </summary>
        public string CorrespondentInstructions
        {
            get { return Entity != null ? Entity.CorrespondentInstructions : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CorrespondentInstructions, value))
                {
                    Entity.CorrespondentInstructions = value;
                    RaisePropertyChanged(() => CorrespondentInstructions);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity != null ? Entity.CountryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    // Written like any other field: changing the crew notifies and calls
                    // AddConditionalIsDirty, and nothing here updates CrewNationality or
                    // NewDeductionPriority to match.
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.CrewNOKId"/>
        /// </summary>
        public string CrewNOKId
        {
            get { return Entity != null ? Entity.CrewNOKId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewNOKId, value))
                {
                    Entity.CrewNOKId = value;
                    RaisePropertyChanged(() => CrewNOKId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.CurrencyCode"/>
        /// </summary>
        public string CurrencyCode
        {
            get { return Entity != null ? Entity.CurrencyCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyCode, value))
                {
                    Entity.CurrencyCode = value;
                    RaisePropertyChanged(() => CurrencyCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.ForwardInstructions"/>
        /// </summary>
        public string ForwardInstructions
        {
            get { return Entity != null ? Entity.ForwardInstructions : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ForwardInstructions, value))
                {
                    Entity.ForwardInstructions = value;
                    RaisePropertyChanged(() => ForwardInstructions);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // With no entity this reads false, which a view cannot tell apart from an inactive
            // allotment.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.IsExpenseAccount"/>
        /// </summary>
        public bool? IsExpenseAccount
        {
            // Three-state: null, true and false are each distinct, so moving from null to false is
            // a change that notifies and calls AddConditionalIsDirty, unlike the plain bool
            // IsActive, which reads false by default.
            get { return Entity != null ? Entity.IsExpenseAccount : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsExpenseAccount, value))
                {
                    Entity.IsExpenseAccount = value;
                    RaisePropertyChanged(() => IsExpenseAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.IsFixedAllotment"/>
        /// </summary>
        public bool IsFixedAllotment
        {
            get { return Entity != null ? Entity.IsFixedAllotment : default(bool); }
            set
            {
                // Not linked to Amount in this class; switching it leaves Amount as it was.
                if (Entity != null && !Equals(Entity.IsFixedAllotment, value))
                {
                    Entity.IsFixedAllotment = value;
                    RaisePropertyChanged(() => IsFixedAllotment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentDetails.IsSalaryAccount"/>
        /// </summary>
        public bool? IsSalaryAccount
        {
            get { return Entity != null ? Entity.IsSalaryAccount : default(bool?); }
            set
            {
                // Independent of IsExpenseAccount: nothing here stops both being true, both being
                // null, or one of each.
                if (Entity != null && !Equals(Entity.IsSalaryAccount, value))
                {
                    Entity.IsSalaryAccount = value;
                    RaisePropertyChanged(() => IsSalaryAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Added Members

        /// <summary>
        /// Screen state kept beside the entity rather than in it: these fields are written only
        /// through Set, are never copied to Entity, and their changes are never followed by
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _isBankSelectionEnabled;
        private int _newDeductionPriority;
        private bool _isCrewBankAccountDescriptionOptional;
        private string _crewNationality;
        private bool _isApprovedAllotment;
        /// <summary>
        /// Holds the combined CanConfirmAmountChanged handlers; null means none is attached, and
        /// the add accessor tests for that before hooking PropertyChanged.
        /// </summary>
        private Action<bool> _canConfirmAmountChanged;

        /// <summary>
        /// The bank can be chosen (a bank country is selected, or the allotment is loaded).
        /// </summary>
        public bool IsBankSelectionEnabled
        {
            // Set writes the backing field through the base helper, and no AddConditionalIsDirty
            // call follows, unlike the entity-backed setters above.
            get { return _isBankSelectionEnabled; }
            set { Set(() => IsBankSelectionEnabled, ref _isBankSelectionEnabled, value); }
        }

        /// <summary>
        /// The deduction priority a new allotment of the crew takes (the count of priorities).
        /// </summary>
        public int NewDeductionPriority
        {
            // Stored as given with no range check: 0, negative values and priorities already in
            // use are all accepted here.
            get { return _newDeductionPriority; }
            set { Set(() => NewDeductionPriority, ref _newDeductionPriority, value); }
        }

        /// <summary>
        /// The bank account description may be left blank.
        /// </summary>
        public bool IsCrewBankAccountDescriptionOptional
        {
            get { return _isCrewBankAccountDescriptionOptional; }
            set { Set(() => IsCrewBankAccountDescriptionOptional, ref _isCrewBankAccountDescriptionOptional, value); }
        }

        /// <summary>
        /// The nationality of the crew member the allotment is for.
        /// </summary>
        public string CrewNationality
        {
            // Held on the wrapper, not read from the entity, so the caller must set it; nothing in
            // this class derives it from CrewId or CountryId.
            get { return _crewNationality; }
            set { Set(() => CrewNationality, ref _crewNationality, value); }
        }

        /// <summary>
        /// The allotment has been approved.
        /// </summary>
        public bool IsApprovedAllotment
        {
            // Separate from the approval fields: setting it does not raise
            // CanConfirmAmountChanged, because OnApprovalChanged ignores every property name
            // except the approver and the approval date.
            get { return _isApprovedAllotment; }
            set { Set(() => IsApprovedAllotment, ref _isApprovedAllotment, value); }
        }

        /// <summary>
        /// Raised with whether the amount can be confirmed (an approver and an approval date are
        /// set) when either of them changes.
        /// </summary>
        public event Action<bool> CanConfirmAmountChanged
        {
            // The PropertyChanged hook is attached only while no handler is held, so a second
            // subscriber joins the existing delegate without hooking OnApprovalChanged a second
            // time.
            add
            {
                if (_canConfirmAmountChanged == null)
                {
                    PropertyChanged += OnApprovalChanged;
                }
                // Combined after the null test; in the reverse order the delegate would already be
                // non-null at the test, and the hook would never be attached.
                _canConfirmAmountChanged += value;
            }
            // Removal only takes the handler out of the delegate; the PropertyChanged hook set up
            // in add stays in place, and OnApprovalChanged keeps running, invoking nothing once
            // the delegate is null.
            remove { _canConfirmAmountChanged -= value; }
        }

        /// <summary>
        /// Runs on every property change of this wrapper but filters by name, so the handlers hear
        /// only about the approver and the approval date.
        /// </summary>
        private void OnApprovalChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Names are compared with ordinal string equality; any other property name, including
            // AmountApprovedByName, is ignored.
            if (e.PropertyName == nameof(AmountApprovedBy) || e.PropertyName == nameof(AmountApprovedOn))
            {
                // Confirming needs both values. Approver "u1" with no date gives false, and
                // setting the date then gives true. An approver made only of spaces, or a cleared
                // date, gives false again. Handlers get the value each time either field changes,
                // even when the result is the same as before.
                _canConfirmAmountChanged?.Invoke(!string.IsNullOrWhiteSpace(AmountApprovedBy) && AmountApprovedOn.HasValue);
            }
        }

        #endregion

    }
}

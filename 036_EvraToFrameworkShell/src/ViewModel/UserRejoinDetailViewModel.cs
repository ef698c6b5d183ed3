/*
 * Wraps a UserRejoinDetail for the rejoin form. Each text and date property writes through to the
 * entity, marks a change only when the value differs, and raises its change notice. The two check
 * flags live on the wrapper and call an owner-supplied callback when they flip. Both constructors
 * add the validation rules, which read IsPassportChecked to decide which document number is
 * required.
 */
using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Shell.ViewModel
{
    /// <summary>
    /// The details a rejoining vessel user confirms: date of birth and either the passport or the
    /// seaman book number, and optionally a new password.
    /// </summary>
    public class UserRejoinDetailViewModel : BaseEntityWrapper<UserRejoinDetail>
    {
        /// <summary>
        /// Starts false, so until the user picks the passport, the seaman book number is the one
        /// that is validated.
        /// </summary>
        private bool _isPassportChecked;
        private bool _isPasswordChange;

        /// <summary>
        /// Called when the user switches between passport and seaman book.
        /// </summary>
        public Action OnPassortSeamanRadioButtonChanges;

        /// <summary>
        /// Called when the user turns the password change on or off.
        /// </summary>
        public Action OnPasswordChanges;

        #region Public Properties

        public string UserId
        {
            get
            {
                return Entity != null ? Entity.UserId : null;
            }

            set
            {
                // With no entity the setter drops the value and raises nothing; every setter below
                // follows this pattern.
                if (Entity != null)
                {
                    // object.Equals counts two nulls as equal, so clearing an already empty field
                    // does not mark a change; the change notice below is raised either way.
                    if (!object.Equals(Entity.UserId, value))
                    {
                        Entity.UserId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => UserId);
                }
            }
        }

        public string PCNNumber
        {
            get
            {
                return Entity != null ? Entity.PCNNumber : null;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PCNNumber, value))
                    {
                        Entity.PCNNumber = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PCNNumber);
                }
            }
        }

        public DateTime? DateOfBirth
        {
            get
            {
                return Entity != null ? Entity.DateOfBirth : null;
            }

            set
            {
                if (Entity != null)
                {
                    // object.Equals compares the dates by value, so setting the same date again
                    // marks nothing.
                    if (!object.Equals(Entity.DateOfBirth, value))
                    {
                        Entity.DateOfBirth = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => DateOfBirth);
                }
            }
        }

        public string SeamanBookNumber
        {
            get
            {
                return Entity != null ? Entity.SeamanBookNumber : null;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.SeamanBookNumber, value))
                    {
                        Entity.SeamanBookNumber = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SeamanBookNumber);
                }
            }
        }

        public string PassportNumber
        {
            get
            {
                return Entity != null ? Entity.PassportNumber : null;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PassportNumber, value))
                    {
                        Entity.PassportNumber = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PassportNumber);
                }
            }
        }

        /// <summary>
        /// No validation rule covers the new password; IsPasswordChange only reports its flip
        /// through OnPasswordChanges.
        /// </summary>
        public string NewPassword
        {
            get
            {
                return Entity != null ? Entity.NewPassword : null;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NewPassword, value))
                    {
                        Entity.NewPassword = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => NewPassword);
                }
            }
        }

        public bool IsPassportChecked
        {
            get { return _isPassportChecked; }
            set
            {
                // Set returns true only on a real change, so assigning the current value does not
                // call the callback. The callback is null until the owner assigns one, which the
                // null-conditional call allows.
                if (Set(() => IsPassportChecked, ref _isPassportChecked, value))
                {
                    OnPassortSeamanRadioButtonChanges?.Invoke();
                }
            }
        }

        public bool IsPasswordChange
        {
            get { return _isPasswordChange; }
            set
            {
                // As with IsPassportChecked, the callback runs only on an actual flip.
                if (Set(() => IsPasswordChange, ref _isPasswordChange, value))
                {
                    OnPasswordChanges?.Invoke();
                }
            }
        }

        #endregion

        #region Constructors

        public UserRejoinDetailViewModel(UserRejoinDetail entity, INavigationContext context)
            : base(entity, context, false)
        {
            AddValidationRules();
        }

        /// <summary>
        /// Starts from an empty detail; edits count as changes only after SetStartMarkDirty.
        /// </summary>
        public UserRejoinDetailViewModel(INavigationContext context, bool isNew)
            : base(new UserRejoinDetail(), context, isNew, false, false)
        {
            // The fresh UserRejoinDetail means the entity is never null here, so every setter
            // writes through.
            AddValidationRules();
        }

        #endregion

        /// <summary>
        /// The date of birth is required, and so is the number of the document chosen.
        /// </summary>
        private void AddValidationRules()
        {
            // Each rule returns null when valid and the message otherwise; a null date fails.
            AddPropertyValidation(() => DateOfBirth, () => DateOfBirth.HasValue ? null : "Date of birth is required.");
            // Example: with IsPassportChecked true and PassportNumber "  ", this gives "Passport
            // number is required."; with IsPassportChecked false the rule always passes.
            AddPropertyValidation(() => PassportNumber, () => IsPassportChecked && string.IsNullOrWhiteSpace(PassportNumber) ? "Passport number is required." : null);
            // The mirror rule: with IsPassportChecked false and SeamanBookNumber null, the message
            // is "SIB number is required.". So exactly one of the two numbers is demanded at a
            // time.
            AddPropertyValidation(() => SeamanBookNumber, () => !IsPassportChecked && string.IsNullOrWhiteSpace(SeamanBookNumber) ? "SIB number is required." : null);
        }
    }
}

/*
 * Holds the entity's validation state. ValidateThis runs each rule in _validationRules and records
 * every non-empty message as an error on the rule's field. It then sets IsValidEntity from whether
 * any field errors exist. The setter raises ValidationChanged only when the value actually flips.
 */
using EvraTo.DataServices.Shared.Interfaces;
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class CrewAttributeTypeEntity : CommonEntityBase
    {
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Starts false, so a fresh entity reports invalid until ValidateThis runs.
        /// </summary>
        private bool _isValid = false;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Ensures that the data are valid
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var validationResult = validationRule.Value.Invoke();
                // A null or empty result means the rule passed, and nothing here clears an earlier
                // error for that field.
                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(validationRule.Key, validationResult, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }
            // This also counts errors recorded outside the rules, such as through
            // SetRelatedEntityFieldError, so with no rules the result depends only on those.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
    }

}

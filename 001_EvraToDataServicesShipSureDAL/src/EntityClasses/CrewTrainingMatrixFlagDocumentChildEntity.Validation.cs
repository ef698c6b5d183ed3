/*
 * Adds field validation, audit stamping and key generation to the entity's save path.
 * OnBeforeEntitySave first stamps audit fields unless ByPassAutoAuditing is set. It then runs
 * ValidateThis, which records each non-empty rule message as a field error, and throws if any
 * field errors exist. Finally, for a new entity whose single string key is still null, it asks a
 * service-located generator for a key. ValidationChanged fires only when the validity flag
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class CrewTrainingMatrixFlagDocumentChildEntity
    {
        #region Private Local Variables

        /// <summary>
        /// The key is the field name the error is attached to; the value returns an error message,
        /// or null or empty when the field passes.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #endregion Private Local Variables

        #region Public methods & Event

        /// <summary>
        /// Validation changed event. Raised when the validation rules fails or pass.
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Gets the Validation result for this entity
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // Assigning the same value again raises no event, so repeated validations with an
                // unchanged outcome stay silent.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Validate the entity and display the list of errors.
        /// Page can listen to the errors assicoated with each fields.
        /// </summary>
        public bool ValidateThis()
        {
            // A passing rule does not remove an error already recorded for its field, so the
            // result below counts every entry in DataErrorInfoErrorsPerField, including those
            // added through SetRelatedEntityFieldError.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);

                    //Notify tha the propery is changed
                    OnPropertyChanged(rule.Key);
                }
            }

            // For example, one rule returning "Required" for field "X" leaves one entry in the
            // dictionary, so the entity is invalid and this returns false.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        #endregion Public methods & Event

        #region OnBeforeEntitySave

        private void SetAuditFields()
        {
            // The user service is resolved on every save, and GetCurrentUser is called again for
            // each matching field.
            var loggedinUser = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Perform Audit field set action

            foreach (var fields in Fields.GetFieldNames())
            {
                // Fields are matched by name suffix. Created fields are stamped only when the
                // entity is new, while Updated fields are stamped on every save. A null UserId
                // leaves the By fields unchanged.
                if (IsNew) // if it is a new entity, then set the CreatedBy and CreatedOn columns, before setting the updated columns
                {
                    if (fields.EndsWith("CreatedBy"))
                    {
                        if (loggedinUser.GetCurrentUser().UserId != null)
                            Fields[fields].CurrentValue = loggedinUser.GetCurrentUser().UserId;
                    }
                    if (fields.EndsWith("CreatedOn"))
                    {
                        Fields[fields].CurrentValue = DateTime.Now;
                    }
                }
                if (fields.EndsWith("UpdatedBy"))
                {
                    if (loggedinUser.GetCurrentUser().UserId != null)
                        Fields[fields].CurrentValue = loggedinUser.GetCurrentUser().UserId;
                }

                if (fields.EndsWith("UpdatedOn"))
                {
                    Fields[fields].CurrentValue = DateTime.Now;
                }
            }
            // CreatedDate and UpdatedDate end in "Date", not "On", so the suffix loop misses them
            // and they are set here instead.
            SetCustomAuditFields();
        }

        private void SetCustomAuditFields()
        {
            //Created Fields - add logic as required for custom saves
            if (IsNew)
            {
                CreatedDate = DateTime.Now;
            }

            //Updated Fields - add logic as required for custom saves
            UpdatedDate = DateTime.Now;
        }

        /// <summary>
        /// When true, every audit stamp is skipped, including SetCustomAuditFields, but validation
        /// and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // Do not change anything here.

            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                // Default audit saving will be carried out
                SetAuditFields();
            }

            // This runs after audit stamping, so rules see the stamped values. A failure throws
            // with each error on its own line and stops the save before a key is generated.
            if (!ValidateThis())
            {
                var errorValues = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorValues.Append(Environment.NewLine);
                        errorValues.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errorValues,
                    this);
            }

            // Composite keys, non-string keys and keys that already have a value are left alone,
            // and the generator can also decline through IsEvraToStandardIdentifier.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {

                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var guid = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = guid;
                            }
                        }
                    }
                }
            }
        }


        #endregion OnBeforeEntitySave

        /// <summary>
        /// The error recorded here makes the next ValidateThis return false, because that method
        /// reads the whole error dictionary.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// These strings match the property names used by the entity's related-entity switches.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CrewTrainingMatrixFlagDocumentParent = "CrewTrainingMatrixFlagDocumentParent";
            public static readonly string CrewDocumentType = "CrewDocumentType";
        }
    }
}

/*
 * Adds validation, audit stamping and primary-key generation to the save path of this entity.
 * OnBeforeEntitySave stamps audit fields unless ByPassAutoAuditing is set, then runs ValidateThis
 * and throws if the entity is invalid. ValidateThis runs each rule in _validationRules, records
 * any failure as a field error, and derives IsValidEntity from the entity's per-field error
 * dictionary. A generated key is assigned only after validation has passed.
 */
#region Set all generated Properties as Dynamic Properties


using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
public partial class CrwNTBRReasonTypeEntity
{
        #region Validation Events

        // Event to notify subscribers of validation state changes

        public event EventHandler ValidationChanged;

        /// <summary>
        /// ValidationChanged fires only when the value actually flips between true and false.
        /// Repeated validations with the same outcome raise nothing.
        /// </summary>
        public bool IsValidEntity
        {
                get => _isValid;
                set
                {
                        if (_isValid != value)
                        {
                                _isValid = value;
                                ValidationChanged?.Invoke(this, EventArgs.Empty);
                        }
                }
        }

        #endregion

        #region Validation
        /// <summary>
        /// Each entry maps a field name to a rule that returns an error message, or null or empty
        /// when the field passes. The key becomes the field name passed to SetEntityFieldError and
        /// OnPropertyChanged.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary>
        /// Validates the properties of the entity based on various business rules and required fields.
        /// </summary>
        /// <returns>Returns true if all properties are valid, otherwise returns false.</returns>
        public bool ValidateThis()
        {
                // Only failing rules write to the error store. Validity is then read from the
                // whole per-field error dictionary, so errors recorded elsewhere, such as through
                // SetRelatedEntityFieldError, also make the entity invalid.
                foreach (var rule in _validationRules)
                {
                        string result = rule.Value.Invoke();
                        if (!string.IsNullOrEmpty(result))
                        {
                                this.SetEntityFieldError(rule.Key, result, false);
                                OnPropertyChanged(rule.Key);
                        }
                }
                // A null error dictionary counts the same as an empty one, meaning the entity is
                // valid.
                IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

                return IsValidEntity;
        }
        #endregion

        #region Audit
        /// <summary>
        /// Fields are matched by name suffix. Those ending in CreatedBy or CreatedOn are stamped
        /// only on new entities, while UpdatedBy and UpdatedOn are stamped on every save, so
        /// NtbUpdatedBy and NtbUpdatedOn here match. A null user id leaves the field's existing
        /// value. Times are local DateTime.Now.
        /// </summary>
        private void SetAuditFields()
        {
                var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
                foreach (string field in this.Fields.GetFieldNames())
                {
                        if (this.IsNew)
                        {
                                if (field.EndsWith("CreatedBy"))
                                {
                                        if (userService.GetCurrentUser().UserId != null)
                                        {
                                                this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                                        }
                                }
                                if (field.EndsWith("CreatedOn"))
                                {
                                        this.Fields[field].CurrentValue = DateTime.Now;
                                }
                        }
                        if (field.EndsWith("UpdatedBy"))
                        {
                                if (userService.GetCurrentUser().UserId != null)
                                {
                                        this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                                }
                        }
                        if (field.EndsWith("UpdatedOn"))
                        {
                                this.Fields[field].CurrentValue = DateTime.Now;
                        }
                }
        }
        #endregion

        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// The order matters: audit values are stamped before validation, so rules see them. Key
        /// generation runs after validation, so the rules run before a generated key exists.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
                base.OnBeforeEntitySave();

                if (ByPassAutoAuditing == false)
                {
                        SetAuditFields();
                }
                if (ValidateThis() == false)
                {
                        StringBuilder sb = new StringBuilder();
                        if (this.DataErrorInfoErrorsPerField != null)
                        {
                                foreach (KeyValuePair<string, string> errorItem in this.DataErrorInfoErrorsPerField)
                                {
                                        sb.Append(Environment.NewLine);
                                        sb.Append(errorItem.Value);
                                }
                        }
                        // Throwing aborts the save. The message places each recorded field error
                        // on its own line after the header text.
                        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
                }
                // Set Primary Key for a NEW entity where the primary key is a string and uses a EvraTo Standard Identifier Format
                if (this.IsNew)
                {
                        // A key is generated only when all of these hold: the entity is new, it
                        // has exactly one primary-key field, that field is a string, the field is
                        // still null, and the generator reports that the entity uses the standard
                        // identifier format. Otherwise the key is left unchanged.
                        if (this.PrimaryKeyFields.Count == 1)
                        {
                                if (this.PrimaryKeyFields[0].DataType == typeof(string))
                                {
                                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                                        {
                                                IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                                                if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                                                {
                                                        string generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                                        this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
                                                }
                                        }
                                }
                        }
                }
        }
        /// <summary>
        /// Lets other code record an error against one of this entity's fields. The error counts
        /// toward IsValidEntity on the next ValidateThis call.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
                this.SetEntityFieldError(fieldname, result, false);
                OnPropertyChanged(fieldname);
        }
}

}
#endregion

/*
 * Adds save-time behaviour to the entity: a validity flag that raises ValidationChanged when it
 * changes, audit stamping of the created/updated fields, rule-based validation, and key generation
 * for new rows. OnBeforeEntitySave drives the order: audit fields are stamped first (unless
 * ByPassAutoAuditing is set), then ValidateThis runs, and a failed validation throws before any
 * key is assigned. Field errors from ValidateThis and from SetRelatedEntityFieldError go into the
 * same per-field error store, which decides validity.
 */
using System;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class SeempAuditEventTypeEntity
	{
        /// <summary>
        /// Event will be raised when a validation change occurs
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// if IsValidEntity is false for any reason, raise a validation changed event
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // Returning early means the event fires only on a real change, such as false to
                // true, and not when the same value is set again.
                if (_isValid == value) return;

                _isValid = value;

                if (ValidationChanged != null)
                    ValidationChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Executes Validation extension on save attempt
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error message for the field named by its key; a null or empty
            // message means the rule passed.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    // Raising a change for the field lets bound views pick up the new error text.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity comes from the whole per-field error store, so an error recorded before
            // this call keeps the entity invalid even when every rule here passes.
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        /// <summary>
        /// Sets all LLBLGen entity fields for CreatedBy, CreatedOn, UpdatedBy and UpdatedOn when an AutoAudit is performed
        /// </summary>
        private void SetAuditFields()
        {
            var user = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so SatCreatedBy matches "CreatedBy" and
            // SatUpdatedOn matches "UpdatedOn".
            foreach (string field in Fields.GetFieldNames())
            {
                // Created fields are stamped only for a new entity; the Updated fields below are
                // stamped on every save.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps whatever value it
                        // already had.
                        if (user.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = user.GetCurrentUser().UserId;
                        }
                    }
                
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Uses local time, not UTC.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                
                if (field.EndsWith("UpdatedBy"))
                {
                    if (user.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = user.GetCurrentUser().UserId;
                    }  
                }
                
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Default is false. If false, auto audit occurs. If true, no Audit will occur
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs the base hook first, then audit stamping, then validation, so validation rules see
        /// the stamped values.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Do Automatic CreatedBy, CreatedOn, UpdatedBy, UpdatedOn
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Perform Validation
            var validationPassed = ValidateThis();

            // Throw exception if validation doesn't pass
            if (!validationPassed)
            {
                var error = new StringBuilder();

                // Every field's error message is joined onto its own line in the exception text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        error.Append(Environment.NewLine);
                        error.Append(item.Value);
                    }
                }

                // Throwing here stops the save, so the key generation below does not run for
                // invalid data.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + error.ToString(), this);
            }

            // Assign PK if using EvraTo unique identifier
            if (this.IsNew)
            {
                // A key is generated only for a new entity with exactly one primary key field, of
                // type string, that is still null, and only if the generator says the entity uses
                // its standard identifier.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkcGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            if (pkcGen.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = pkcGen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Aggregated Validation of related entities
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets validation of related entities record an error on this entity, which the next
            // ValidateThis counts against its validity.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class BudgetCrwAssumpWageScaleTypesCostEntity
    {
        /// <summary>
        /// Raised when the validity of the entity changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets whether the entity passed its last validation.
        /// </summary>
        public bool IsValidEntity
        {
            // The value reflects only the last ValidateThis run. It is false until validation has
            // succeeded.
            get { return _isValid; }
            set
            {
                // ValidationChanged is raised only when the value actually changes. Setting the
                // same value twice raises nothing.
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
        /// Runs all validation rules and records their failures as field errors.
        /// </summary>
        /// <returns>true when no field errors are present, otherwise false</returns>
        public bool ValidateThis()
        {
            // Each rule returns a failure message. Null or empty means the rule passed, and with
            // no rules registered nothing is recorded.
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string failureMessage = rule.Value();
                if (!string.IsNullOrEmpty(failureMessage))
                {
                    // Errors are only added here. A passing rule does not remove an earlier error
                    // for its field.
                    this.SetEntityFieldError(rule.Key, failureMessage, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }
            // Validity is judged by every recorded field error, including ones set through
            // SetRelatedEntityFieldError, not only those from this run.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Fills the created and updated audit fields with the current user and time.
        /// </summary>
        private void SetAuditFields()
        {
            // A service locator must be configured before any save. Otherwise GetInstance cannot
            // resolve the user service.
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only on new entities, so updates keep the original
                // creator and time.
                if (this.IsNew)
                {
                    // Fields are matched by name suffix, so here WtcCreatedBy, WtcCreatedOn,
                    // WtcUpdatedBy and WtcUpdatedOn are stamped.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field as it was rather than writing null.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                // Updated fields are stamped on every save, so a new entity gets both created and
                // updated values.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the audit fields are left untouched on save.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Sets the audit fields, validates the entity and generates a primary key for new entities before saving.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // Auditing runs before validation, so rules see the stamped user and time values.
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // A failed validation throws before key generation, so an invalid new entity keeps a
            // null key.
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                // The message lists every recorded field error, each on its own line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }
            if (this.IsNew)
            {
                IEntity2 entity = this;
                // Only a single-field string key is filled. Composite or non-string keys are left
                // alone.
                if (entity.PrimaryKeyFields.Count == 1)
                {
                    if (entity.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only a null key is replaced. An empty string counts as already set and
                        // is kept.
                        if (entity.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. If it does not, the key stays null.
                            if (keyGenerator.IsEvraToStandardIdentifier(entity))
                            {
                                string primaryKey = keyGenerator.GeneratePrimaryKey(entity);
                                entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error for a field and raises its property changed notification.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This records an error for a named field, even one that has no validation rule.
            // ValidateThis will then report the entity as invalid.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }
}

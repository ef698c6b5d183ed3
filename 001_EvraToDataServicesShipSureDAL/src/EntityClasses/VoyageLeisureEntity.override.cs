using System;
using System.Linq;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class VoyageLeisureEntity
    {
        #region Methods

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #endregion Methods
        #region IValidatableEntity Implementation

        /// <summary>
        /// Occurs when validation changes on this entity.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets if the current data on this entity is valid, according to business validation rules
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes. Setting the same value
                // again raises nothing.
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

        private bool _isValid;

        /// <summary>
        /// Validates this entity.
        /// </summary>
        /// <returns>True if Valid</returns>
        public bool ValidateThis()
        {
            // Update any validation results.
            foreach (var rule in _validationRules)
            {
                // A null or empty result means the rule passed.
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // Spoof the property changed.
                    this.SetEntityFieldError(rule.Key, result, false);
                    // Raising PropertyChanged lets bound views pick up the error just recorded for
                    // this field.
                    this.OnPropertyChanged(rule.Key);
                }

            }

            // Check for Fields with an Error result, and set IsValidEntity appropriately.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count() == 0;
            return IsValidEntity;
        }

        #endregion


        // __LLBLGENPRO_USER_CODE_REGION_START OverridingCustomLogic
        private void SetAuditFields()
        {
            //// request a Context Service to provide the Current User.
            var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // if (e) properties match expected naming conventions, then set the current values.
            foreach (string field in this.Fields.GetFieldNames())
            {
                // CreatedBy and CreatedOn are set only on the first save. Fields ending in
                // UpdatedBy or UpdatedOn are set on every save.
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // Set CreatedBy.
                        if (contextService.GetCurrentUser().UserId != null)
                        {
                            // When the current user has a null UserId, the field keeps its
                            // existing value.
                            this.Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // Set CreatedOn.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }

                }

                // Fields are matched by name suffix. For example, CuiUpdatedBy matches "UpdatedBy"
                // and CuiUpdatedOn matches "UpdatedOn".
                if (field.EndsWith("UpdatedBy"))
                {
                    // Set UpdatedBy.
                    if (contextService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
                    }
                }

                // DateTime.Now is local server time, not UTC.
                if (field.EndsWith("UpdatedOn"))
                {
                    // Set UpdatedOn.
                    this.Fields[field].CurrentValue = DateTime.Now;
                }

            }

        }

        /// <summary>
        /// Indicates that this object should not perform auditing of the Entity.
        /// If true, this object will not modify the Entity with changes to the audit values, nor will be responsible for saving them.
        /// This essentially should not be modified, so that all objects are set to one state by default.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Hooks into the LLBLGEN code to trap the Before Save event, and will peform validation and item specific actions.
        /// </summary>
        /// <exception cref="ORMEntityValidationException">Thrown when the Entity has failed IsValid check</exception>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Audit values are written before validation, so rules see them and a rejected save
            // still leaves them changed on the object.
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // A failed check throws, which aborts the save. Each field error goes on its own line
            // under the heading text.
            if (!ValidateThis())
            {
                var message = new StringBuilder();
                // Add Field information.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(item.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + message, this);
            }

            // The key is generated only after validation passes, and only for a new entity with
            // exactly one string key field that is still null. A key set by the caller is kept.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // Only act if this is a string.
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // If not set, generate a primary key.
                            // Grab the Key Generator from the Service Locator.
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // Check if the entity uses the standard identifier.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                string key = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        #region [Entity Error Handling]

        /// <summary>
        /// Used to sets an error on an entity field. This is copying what the LLBLGEN internal methods do for simple validation (setting errors)
        /// This supports adding related errors from custom entity logic, and passing them to the user.
        /// </summary>
        /// <param name="fieldname">Name of the field.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError (string fieldname, string result)
        {
            // This follows the same steps as ValidateThis. The error stays in
            // DataErrorInfoErrorsPerField, so the next ValidateThis call marks the entity invalid
            // and the save is blocked.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion // [Entity Error Handling]
        // __LLBLGENPRO_USER_CODE_REGION_END
    }
}

/*
 * Adds save-time behaviour to the CMPRelationType entity: before each save it optionally stamps
 * audit fields, runs the registered validation rules, and, for a new entity with a single null
 * string key, asks a key generator for an identifier. Validation writes errors into the entity's
 * per-field error store and raises ValidationChanged only when the IsValidEntity flag actually
 * flips. A failed validation throws before any key is generated, so an invalid new entity keeps
 * its null key. Both audit stamping and key generation resolve services through the global service
 * locator, which must be configured before a save.
 */
using System;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CMPRelationTypeEntity
    {
        #region Property-Changed and Validation

        /// <summary>
        /// This event notifies the UI of a change to the Validity of the current
        /// Entity. 
        /// 
        /// It will be invoked any time the UI determines that the IsValidEntity field
        /// needs to be re-evaluated.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// This property is a flag used to determine if the current entity is valid
        /// based on the validation rules.
        /// 
        /// Local validation is invoked from ValidateThis.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                // Setting the same value again raises no event, so listeners only hear real flips.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        private bool _isValid;

        /// <summary>
        /// Attempts to validate the local entity against it's specified validation rules.
        /// 
        /// Sets a field error and calls LLBL's OnPropertyChanged for any rule
        /// that fails.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var _validationRule in _validationRules)
            {
                // Each rule returns error text for its field, and null or empty means the rule
                // passed.
                var error = _validationRule.Value();

                if (!string.IsNullOrEmpty(error))
                {
                    SetEntityFieldError(_validationRule.Key, error, false);
                    OnPropertyChanged(_validationRule.Key);
                }
            }

            // Validity is judged from the whole error store, not only from this run's rules, so an
            // error set earlier through SetRelatedEntityFieldError also makes the entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        #endregion

        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Fields are matched by name suffix. For example, RtyUpdatedBy and RtyUpdatedOn are
            // stamped on every save, while Created fields are set only for a new entity.
            foreach (var name in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (name.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field's existing value in place.
                        if (contextUserService.GetCurrentUser().UserId != null) 
                            Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    if (name.EndsWith("CreatedOn"))
                    {
                        Fields[name].CurrentValue = DateTime.Now;
                    }
                }

                if (name.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (name.EndsWith("UpdatedOn"))
                {
                    Fields[name].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, the save keeps whatever audit values the caller set.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }            

            // Validation runs after stamping, so the stamped audit values are validated too.
            var validationResult = ValidateThis();

            if (!validationResult)
            {
                StringBuilder builder = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                    foreach (var dataErrorInfoErrorsPerField in this.DataErrorInfoErrorsPerField)
                    {
                        builder.Append(Environment.NewLine);
                        builder.Append(dataErrorInfoErrorsPerField.Value);
                    }

                // Each field's error appears on its own line after the header text.
                throw new ORMEntityValidationException(String.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, builder.ToString()), this);
            }

            if (IsNew)
            {
                // Only a new entity whose key is one string column still left null gets a
                // generated id. Composite keys and preset values are kept as they are.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                    .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses its identifier
                            // scheme. If not, the key stays null.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var id = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }   
            }
        }

        /// <summary>
        /// Lets code outside the entity record an error on a named field and notify bindings. The
        /// error then counts at the next ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}

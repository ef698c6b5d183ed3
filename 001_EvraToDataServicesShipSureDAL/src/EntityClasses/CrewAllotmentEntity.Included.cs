/*
 * Before a save, this partial class stamps audit fields, runs the entity's validation rules and,
 * for a new entity, can fill in a blank string primary key. OnBeforeEntitySave runs these steps in
 * a fixed order: SetAuditFields (unless ByPassAutoAuditing is set), then ValidateThis, then key
 * generation through an IPrimaryKeyGenerator taken from the service locator. ValidateThis runs
 * each rule in _validationRules, stores any non-empty message as a field error and updates
 * IsValidEntity. An invalid entity throws before any key is generated. SetRelatedEntityFieldError
 * records an error the same way a failing rule does.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Text;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	public partial class CrewAllotmentEntity : CommonEntityBase
	{
		private bool _isValid;
		/// <summary>
		/// Occurs when when something affects the validation rule of this entity.
		/// </summary>
        public event System.EventHandler ValidationChanged;

        /// <summary>
        /// Indicates whether this entity is valid. State of the rules are brought to the entity at times when a modification to the entity instance was made.
        /// </summary>
        public bool IsValidEntity 
        {
            get => _isValid;
            set {
                // ValidationChanged fires only when the validity flag actually flips, not on every
                // assignment.
                if(_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, System.EventArgs.Empty); // Raises the ValidationChanged event.
                }
            }
        }

        /// <summary>
        /// Method used to validate the state of this entity among the rules defined over the relational attributes.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                // A rule returns null or empty to pass, or a message to fail, and the message is
                // stored under the rule's key (a field name).
                var result = validationRule.Value();
                if(! String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity counts every error held in DataErrorInfoErrorsPerField, not only those from
            // this pass, so errors added through SetRelatedEntityFieldError also make the entity
            // invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, so CalUpdatedBy and CalUpdatedOn match
            // "UpdatedBy" and "UpdatedOn". The Created* fields are stamped only while the entity
            // is new.
            foreach (string relationalAttributeName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (relationalAttributeName.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, the field keeps whatever value it
                        // already had.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[relationalAttributeName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (relationalAttributeName.EndsWith("CreatedOn"))
                    {
                        // Timestamps use DateTime.Now, which is local time and not UTC.
                        Fields[relationalAttributeName].CurrentValue = DateTime.Now;
                    }
                }
                if (relationalAttributeName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[relationalAttributeName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (relationalAttributeName.EndsWith("UpdatedOn"))
                {
                    Fields[relationalAttributeName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Auditing runs before validation, so the rules see the stamped values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                StringBuilder validationFailures = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var relatedEntityError in DataErrorInfoErrorsPerField)
                    {
                        validationFailures.Append(Environment.NewLine);
                        validationFailures.Append(relatedEntityError.Value);
                    }
                }
                // The message lists each field error on its own line, and the exception carries
                // this entity, so the save stops here.
                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{validationFailures.ToString()}", this);
            }
            
            #region Generate primary key in client code

            // A key is generated only when the entity is new, has exactly one key field, that
            // field is a string whose value is null, and the generator accepts the entity. In
            // every other case the key is left untouched.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count==1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // The primary key field is blank - yet its a varchar and character, which means we can attempt to generate the key.
                                var keyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = keyValue;
                            }
                        }
                    }
                }
                
            }

            #endregion
        }

        /// <summary>
        /// Other code can use this to mark a field invalid, and ValidateThis will then report the
        /// entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}

/*
 * Adds validation, audit stamping and key generation to the entity's save path. Before a save,
 * OnBeforeEntitySave stamps audit fields unless ByPassAutoAuditing is set, then runs ValidateThis
 * over _validationRules and throws if any field error remains. After that, a new entity with a
 * single null string key gets a value from the key generator. Both the current user service and
 * the key generator are resolved through ServiceLocator.Current, so it must be configured before
 * any save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class CrewAvailabilityNotificationHistoryEntity 
    {
        public static class MemberNames
        { 
             public static readonly string CrewAvailabilityNotification = "CrewAvailabilityNotification";
             public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
        }

        /// <summary>
        /// Raised only when IsValidEntity actually flips, not on every validation pass.
        /// </summary>
        public event EventHandler ValidationChanged;

        public Boolean IsValidEntity 
        {
            get { return _isValid; }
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
        
        public Boolean ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                // Each rule returns an error message, and null or empty means the rule passed.
                // This loop only adds errors; it never clears one.
                var result = rule.Value();
                if (string.IsNullOrEmpty(result) == false)
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Validity counts every recorded field error, not just those from this loop, so errors
            // set through SetRelatedEntityFieldError also make the entity invalid.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }

        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            // Fields are matched by name suffix. On a new entity both HistoryCreatedBy and
            // CreatedBy get stamped, while LastUpdatedDateUtc matches no suffix and is left alone.
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew == true)
                {
                    if (fieldName.EndsWith("CreatedBy") == true) 
                    {
                        // If the current user has no id, the field keeps whatever value it already
                        // had.
                        if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn") == true) this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
                // Update stamps apply on every save, whether the entity is new or existing.
                if (fieldName.EndsWith("UpdatedBy") == true)
                {
                    if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn") == true) this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }
        public Boolean ByPassAutoAuditing{ get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();


            // Stamping runs before validation, so rules see the stamped values.
            if (this.ByPassAutoAuditing == false) SetAuditFields();

            // Validate - mainly required for imports to update error messages per column
            if (this.ValidateThis() == false)
            {
                var errorMessage = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(error.Value);
                    }
                }

                // Lists each field error on its own line; throwing here aborts the save.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one string primary key field
            // whose value is still null, and only if the generator accepts the entity as a
            // standard identifier.
            if (this.IsNew is true)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue is null)
                        {
                            // only apply if no value is provided
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

                            // don't convert all string identifiers to guid, only do that for standard EvraTo identifiers
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this) is true)
                            {
                                var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records the error the same way a failed rule does, but IsValidEntity is not updated
        /// until the next ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }
}

/*
 * Runs just before the entity is saved. Unless ByPassAutoAuditing is set, it first stamps the
 * audit fields, then validates and throws if any field error remains. For a new entity with a
 * single string key that is still null, it may then fill the key from a generator resolved through
 * the service locator. SetRelatedEntityFieldError lets callers record an error under a
 * related-entity name.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    #region Using directives

    using System;
    using System.Linq;
    using System.Text;
    using System.Xml.Serialization;

    using Microsoft.Practices.ServiceLocation;

    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.Shared.Interfaces;

    #endregion

    public partial class DefectAttributeLookupEntity
    {
        #region Methods

        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields and leaves any audit values exactly
        /// as set.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }


        /// <summary>
        /// Sets the auditing fields on save.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved once per call and used for both the Created and the
            // Updated user fields.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so in this entity DalUpdatedBy and DalUpdatedOn
            // are the fields stamped.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // The Created fields are stamped only on insert, so later saves keep the original
                // creator and time.
                if (IsNew)
                { 
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field's existing value in place instead of
                        // overwriting it with null.
                        if(userService.GetCurrentUser().UserId != null) 
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                
                // The Updated fields are stamped on every save, new or existing.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if(userService.GetCurrentUser().UserId != null) 
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }
                
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    // DateTime.Now gives local time, not UTC.
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Executes code that must be run before saving (base) entity to database.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			// Stamping happens before validation, so the validation rules see the stamped values.
			if (!ByPassAutoAuditing)
                SetAuditFields();
   
			// A failed validation throws here, so key generation below never runs for invalid
			// data.
			if (!ValidateThis())
            {
                // reject the save:
                var sb = new StringBuilder();
                // Each field error is placed on its own line after the fixed message, and the
                // entity is attached to the exception.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(err.Value);
                    }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
                                                       + Environment.NewLine + sb, this);
            }

            if (IsNew)
            {
                // Only a single-column string key qualifies; composite or non-string keys are
                // never generated here.
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(String))
                {
                    // A key that is already set is kept, so a caller can supply its own.
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>(); 
                        
                        // When the generator declines this entity, the key stays null.
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var id = primaryKeyGenerator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = id;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets an error for a related entity, keyed by the related entity name, and raises the property changed notification for it.
        /// <param name="fieldname">Set this as the related entity name without including the field property, e.g. DefectCategory </param>
        /// <param name="result">this is the string error message</param>
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The related-entity name is used as the error key, and the change notification lets
            // bound consumers see the new error.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
    }
}

/*
 * Runs before each save of this entity: unless auditing is bypassed it stamps created/updated user
 * and time fields, then runs the per-field validation rules and throws if any field error is
 * recorded, and finally gives a generated key to this entity and to related entities held in its
 * properties when each is new and has a single string key still null. Validation results are kept
 * as the base class's per-field errors, which SetRelatedEntityFieldError also writes to, so errors
 * set from outside count when the save checks validity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class Regs4ShipsFeedEntity : CommonEntityBase
	{
        /// <summary>
        /// Keyed by field name; each function returns an error message, and null or empty means the
        /// rule passed.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;


        /// <summary>
        /// Validate Entity
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is read from every recorded field error, not only those set above, so
            // errors added earlier through SetRelatedEntityFieldError also make the entity
            // invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        

        //auditing information
        private void SetAuditFields()
        {
            // Fields are matched by name suffix, so a field such as "XCreatedOn" is stamped;
            // created fields only while the entity is new, updated fields on every save.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldname in Fields.GetFieldNames())
            {
                //auditing information
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id the field keeps its existing value.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// When true, the audit stamping in OnBeforeEntitySave is skipped and any audit values
        /// already set are saved as they are.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Add additional logic before saving an entity.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                // Stamping comes before validation so that rules see the audit values that will be
                // saved.
                SetAuditFields();
            }
            // A failed validation throws, which stops the save before any key is generated.
            if (!ValidateThis())
            {
                StringBuilder messageBuilder = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        messageBuilder.Append(Environment.NewLine);
                        messageBuilder.Append(err.Value);
                    }
                }
                // Each recorded field error goes on its own line after the fixed message, and the
                // entity is passed along with the exception.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messageBuilder, this);
            }
            if (IsNew)
            {
                // A key is generated only for a single-column string key that is still null, so a
                // key set by the caller is kept.
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
                {
                    IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                    // The generator decides whether this entity uses its standard identifier; if
                    // not, the key stays null.
                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                    {
                        string newKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                        PrimaryKeyFields[0].CurrentValue = newKey;
                    }
                }
            }


            #region assign nested related entities identifiers


            // Walks every type in the assembly but keeps only properties declared directly on this
            // entity's runtime type whose type implements IEntityCore, and reads each property's
            // current value. The query is lazy and runs in the loop below.
            var nestedRelatedEntities = (from aType in GetType().Assembly.GetTypes()
                let propertyInfos =
                    (from prop in aType.GetProperties() where prop.DeclaringType == GetType() select prop).ToList()
                from prop in propertyInfos
                where typeof (IEntityCore).IsAssignableFrom(prop.PropertyType)
                let propi = prop.GetValue(this, null) as IEntityCore
                select new
                {
                    Entity = propi
                });
            foreach (var relatedEntity in nestedRelatedEntities)
            {
                // Properties holding no related entity are skipped.
                if (relatedEntity.Entity != null)
                {
                    // The same new, single string key, null value test as for this entity applies
                    // to each related entity.
                    if (relatedEntity.Entity.IsNew &&
                        relatedEntity.Entity.PrimaryKeyFields.Count == 1 &&
                        relatedEntity.Entity.PrimaryKeyFields[0].DataType == typeof (string) &&
                        relatedEntity.Entity.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(relatedEntity.Entity))
                        {
                            string newKey = primaryKeyGenerator.GeneratePrimaryKey(relatedEntity.Entity);
                            relatedEntity.Entity.PrimaryKeyFields[0].CurrentValue = newKey;
                        }
                    }
                }


            }

            #endregion
        }

        /// <summary>
        /// Sets a validation error on the field specified and signals the change.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records the error without running the rules; the next ValidateThis sees it and
            // reports the entity invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}

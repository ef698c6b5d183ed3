/*
 * Prepares the entity just before it is saved. It stamps audit fields unless ByPassAutoAuditing is
 * set, then runs the registered validation rules and throws with every per-field error if any
 * remain. For a new entity whose single string primary key is still null, it asks the
 * service-located generator for a key. SetRelatedEntityFieldError lets callers add errors that the
 * same check counts.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class VesselOfficeGroupEntity
    {
        #region Properties

        // Set by indexer.
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fields are matched by name suffix. Of the fields named in this entity's custom property
        /// table, only OgrUpdatedBy and OgrUpdatedOn match, and these are stamped on every save.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the current value in place.
                        if (contextUser.GetCurrentUser().UserId != null) {
                            Fields[fieldname].CurrentValue = contextUser.GetCurrentUser().UserId;
                        }                    
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        Fields[fieldname].CurrentValue = DateTime.Now;    
                    }
                }
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (contextUser.GetCurrentUser().UserId != null) {
                        Fields[fieldname].CurrentValue = contextUser.GetCurrentUser().UserId;
                    }                    
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;    
                }
            }
        }
        #endregion

        #region Perform Custom Validation

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Set audit fields if not set by indexer.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Audit values are stamped before this point, so the rules see them. A failure here
            // throws, so no primary key is generated.
            if (!ValidateThis())
            {
                var errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                // Each field error gets its own line; two failing fields give the header followed
                // by two message lines.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }
            if (IsNew)
            {
                // A key is generated only for a single string key that is still null and that the
                // generator accepts; other key shapes are left as they are.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var key = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        // BLLs will use SetEntityFieldError (ORMSupportClasses) to indicate a Fields error.
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                    // A null or empty result means the rule passed; any other text becomes that
                    // field's error.
                    var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);                    
                }
            }
            // This counts every stored field error, including ones set earlier through
            // SetRelatedEntityFieldError. IsValidEntity raises ValidationChanged only when its
            // value changes.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;

        }
    }
}

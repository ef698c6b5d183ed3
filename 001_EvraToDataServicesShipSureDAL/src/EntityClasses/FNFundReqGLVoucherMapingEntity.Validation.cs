/*
 * Adds rule-based validation and save-time processing to the entity. ValidateThis runs each rule,
 * records failures as field errors and sets IsValidEntity, which raises ValidationChanged whenever
 * the flag actually changes. Before each save, OnBeforeEntitySave fills audit fields unless
 * ByPassAutoAuditing is set, then validates and throws if the entity is invalid. Only after it
 * passes validation can a new entity with one null string key get a generated key, so validation
 * rules never see that generated key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    // Public Class FNFundReqGLVoucherMapingEntity
    public partial class FNFundReqGLVoucherMapingEntity
    {
        public event EventHandler ValidationChanged;
        /// <summary>
        /// Keyed by field name; each rule returns an error message, or null or empty when the field
        /// passes.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;
        
        /// <summary>
        /// Checks to see if the Entity is in a Valid State and returns a boolean
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // Only a real change raises the event, so assigning the same value again stays
                // silent.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Checks each field validation rule and updates the entity's error collection.
        /// Sets the IsValidEntity flag.
        /// </summary>
        /// <returns>A boolean value indicating if the Entity is Valid or not.</returns>
        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                var result = item.Value();
                // A passing rule leaves any error already recorded on its field untouched.
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(item.Key, result, false);
                    OnPropertyChanged(item.Key);
                }
            }

            // Validity depends on the whole error dictionary, so errors recorded through
            // SetRelatedEntityFieldError also make the entity invalid; a null dictionary counts as
            // valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // Retrieve Service
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, so FvmCreatedBy matches "CreatedBy". Created
            // fields are stamped only on new entities, while Updated fields are stamped on every
            // save, inserts included.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Check CreatedField and CreatedBy
                if (IsNew)
                {
                    // Set CreatedBy
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field's current value unchanged.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    // Set CreatedOn
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now gives local time, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Check UpdatedField and UpdatedBy
                // Set UpdatedBy.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                // Set UpdatedOn
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, saving keeps whatever audit values are already set.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // Audit stamping runs before validation, so rules run on the filled-in audit values.
            base.OnBeforeEntitySave();

            // Set Audit Fields
            if (!ByPassAutoAuditing) SetAuditFields();

            // Final Validate before Saving.
            if (!ValidateThis())
            {
                // Build Message
                var result = new StringBuilder();
                // The message gets one line per recorded field error, in dictionary order.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        result.Append(Environment.NewLine);
                        result.Append(item.Value);
                    }
                }

                // Throw Exception.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + result.ToString(), this);
            }

            /* Check and Set an Alternate PrimaryKey to this entity */
            if (IsNew && PrimaryKeyFields.Count == 1)
            {
                var keyField = PrimaryKeyFields[0];
                // The key is generated only for a single-column string key that is still null, and
                // only if the generator accepts this entity.
                if (keyField.DataType == typeof(string) && keyField.CurrentValue == null)
                {
                    var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                    if (keyGenerator.IsEvraToStandardIdentifier(this))
                    {
                        keyField.CurrentValue = keyGenerator.GeneratePrimaryKey(this);
                    }
                }
            }
        }



        /// <summary>
        /// The entity stays invalid until this error is removed, because ValidateThis counts every
        /// recorded error.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

    }
}

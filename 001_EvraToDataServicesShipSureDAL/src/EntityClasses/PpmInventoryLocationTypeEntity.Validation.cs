/*
 * Adds save-time checks to the entity: a table of per-field rules, audit stamping and string key
 * generation. OnInitialized builds the rule table, and the deserialization constructor builds it
 * again because that path skips both. ValidateThis runs every rule, records or clears each field's
 * error, and derives IsValidEntity from the errors that remain. OnBeforeEntitySave stamps audit
 * fields unless bypassed, then validates and throws with every message if invalid. Only after that
 * does it fill a missing single string key for a new entity.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class PpmInventoryLocationTypeEntity
    {
        /// <summary>
        /// Keyed by the field-index enum name; each function returns an error message, or an empty
        /// string when its rule passes.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        public event EventHandler ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // Raises ValidationChanged only on a real transition; setting false twice raises
                // it once.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        private void CreateValidationRules()
        {

            _validationRules[PpmInventoryLocationTypeFieldIndex.PltDescription.ToString()] = () => {
                string result = string.Empty;
                // A whitespace-only description such as "   " fails, as do null and empty.
                if (String.IsNullOrWhiteSpace(PltDescription)) 
                {
                    result = "Location name cannot be blank."; 
                }
                return result;
            };
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            CreateValidationRules();
        }

        #region  IDataErrorInfo members

        /// <summary>
        /// Validity counts every error left in DataErrorInfoErrorsPerField, including errors on
        /// fields that have no rule; a null or empty dictionary means valid.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                // A passing rule clears an earlier error on that field.
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    // The change notification is raised for each rule, whether it passes or fails.
                    OnPropertyChanged(validationRule.Key);
                }
                else
                {
                    SetEntityFieldError(validationRule.Key, string.Empty, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            if (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0)
            {
                IsValidEntity = true;
            }
            else
            {
                IsValidEntity = false;
            }

            return IsValidEntity;
        }

        #endregion



        /// <summary>
        /// Fields match by name suffix, so PltUpdatedBy and PltUpdatedOn match here. Created fields
        /// are stamped only on new entities, updated fields on every save. A null UserId leaves the
        /// user field as it was.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                    
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Stamping runs before validation, so the rules see the stamped values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                // Each error message sits on its own line after the heading text.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }
            // This step runs only after validation passes. A key is generated only for a new
            // entity with exactly one string key field that is still null, and only when the
            // generator accepts the entity.
            if(IsNew)
            {
                if(PrimaryKeyFields.Count == 1)
                {
                    if((PrimaryKeyFields[0].DataType == typeof(string)))
                    {
                        if ((PrimaryKeyFields[0].CurrentValue == null))
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;    
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error from outside the rule table; ValidateThis clears it only if a rule
        /// exists under the same field name.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

    }
}

/*
 * Adds save-time behaviour to the entity: before each save it stamps audit fields, runs the
 * registered validation rules and, for new rows, can generate a string primary key. Rules live in
 * a per-instance map of field name to function. ValidateThis runs them, records failures as field
 * errors and updates IsValidEntity, whose setter raises ValidationChanged. OnBeforeEntitySave
 * calls these in a fixed order, stamping first so rules see the stamped values, and it stops the
 * save by throwing when any field error is present.
 */
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses 
{
    public partial class PMSLibraryComponentEntity
    {

        public event EventHandler ValidationChanged;
        bool _isValid;
        /// <summary>
        /// To use this property you need to first create rules in the constructors.
        /// Rules that are simple should use Add_ValidationRule
        /// Rules that have dependancies on other entities, or require elevated access should use Add_ValidationRuleWithOutput
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    // Raised only when the value actually changes, so repeated validations with
                    // the same outcome raise nothing.
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The key is the field name a failure is reported under. The function returns an error
        /// message, or null or empty when the rule passes.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<String>>();

        public bool ValidateThis()
        {
            foreach (var Rule in _validationRules)
            {
                var Ret = Rule.Value();
                if (!string.IsNullOrEmpty(Ret))
                {
                    // A failing rule records its message against its key and raises a property
                    // change for that field. A passing rule adds nothing here.
                    SetEntityFieldError(Rule.Key, Ret, false);
                    this.OnPropertyChanged(Rule.Key);
                }
            }
            // Validity reflects every recorded field error, not only those from this pass, so
            // errors set through SetRelatedEntityFieldError also count.
            this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

  
        private void SetAuditFields()
        {
            var CurUser = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, so PtrCreatedBy, PtrCreatedOn, PtrUpdatedBy and
            // PtrUpdatedOn are picked up here. Created values are written only for new entities;
            // Updated values are written on every save.
            foreach (string fieldName in Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps its existing value.
                        if (CurUser.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = CurUser.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (CurUser.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = CurUser.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, OnBeforeEntitySave skips stamping, and the audit fields keep whatever values
        /// were set on them.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
                SetAuditFields();

            var ValidationResult = ValidateThis();
            if (!ValidationResult)
            {
                // Each field error goes on its own line after the fixed message, and the exception
                // carries this entity.
                StringBuilder Results = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var Err in DataErrorInfoErrorsPerField)
                    {
                        Results.Append(Environment.NewLine);
                        Results.Append(Err.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + Results.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one string key field that is
            // still null, and only when the generator accepts the entity. Here that field is
            // PtrId, so an entity built with a ptrId value keeps it.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var PK = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (PK.IsEvraToStandardIdentifier(this))
                            {
                                string NewGuid = PK.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = NewGuid;
                            }
                        }
                    }
                }
            }

        }
        /// <summary>
        /// If a Rule is used that makes use of related entities then this method should be used, due to the potential that the validation
        /// object with errors is kept until an explicit reload/refetch
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records the error the same way ValidateThis does and raises a property change for
            // the field.
            SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

    }
}

/*
 * Hooks into the save pipeline of CompanyPortEntity. Before each save it can stamp audit fields,
 * then runs the registered validation rules and throws if any field error remains, and for new
 * rows it fills in key values through a generator from the service locator. Validation rules are
 * name-to-function pairs in _validationRules. Each non-empty message becomes a field error and
 * raises PropertyChanged for that field. Audit values are set before validation, so rules see
 * them, and keys are generated only after validation passes.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class CompanyPortEntity
    {
        #region Event handling

        /// <summary>
        /// Event for when the validity of the entity changes
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// IsValidEntity property storage for firing valid/invalid events on change
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The early return makes ValidationChanged fire only on a real transition; setting
                // true when already true raises nothing.
                if (_isValid == value)
                    return;
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Custom validation method which checks all field validation rules and fires the ValidationChanged and individual 
        /// field PropertyChanged events
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                // A rule returns null or empty when its field passes; any other text is taken as
                // the error message for the field named by the key.
                string validationResult = rule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(rule.Key, validationResult, false);

                    // Raising PropertyChanged under the rule's key lets bound views re-read the
                    // error for that field.
                    OnPropertyChanged(rule.Key);
                }
            }

            // we are valid if there are no errors after all the rules have fired
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

            // The result comes from the whole error store, so errors set outside this loop also
            // make the entity invalid.
            return IsValidEntity;
        }

        #endregion

        #region Audit Fields

        private void SetAuditFields()
        {
            // The user service is resolved once per call, while GetCurrentUser is called again for
            // each matching field.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit columns are matched by name suffix. CreatedBy and CreatedOn are set only on
            // new entities, and UpdatedBy and UpdatedOn on every save. A null UserId leaves the
            // existing value in place.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew && fieldName.EndsWith("CreatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if (this.IsNew && fieldName.EndsWith("CreatedOn"))
                {
                    // DateTime.Now gives local time, not UTC.
                    this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields and saves whatever audit values the
        /// caller set.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        #region Validation

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            if (!this.ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var i in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(i.Value);
                    }
                }
                // The message lists each field error on its own line after the header, and the
                // entity is passed along for inspection.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb , this);
            }

            if (this.IsNew)
            {
                // The generic branch below applies only when there is exactly one string key field
                // that is still null and the generator accepts the entity as a standard
                // identifier.
                GenerateCustomPrimaryKey();

                if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                        if (pkGenerator.IsEvraToStandardIdentifier(this))
                        {
                            this.PrimaryKeyFields[0].CurrentValue = pkGenerator.GeneratePrimaryKey(this);
                        }
                    }
                }
            }
        }

        private void GenerateCustomPrimaryKey()
        {
            // Only a null or empty CpoId is replaced, so a value set by the caller is kept.
            if (string.IsNullOrEmpty(this.CpoId))
            {
                var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                this.CpoId = pkGenerator.GeneratePrimaryKey(this);
            }
        }

        /// <summary>
        /// Records an error on a field and notifies bindings in the same way ValidateThis does for
        /// a failing rule.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        /// <summary>
        /// These names match the Company and Port navigator properties and the strings used in the
        /// relation switches.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string Company = "Company";
            public static readonly string Port = "Port";
        }
    }
}

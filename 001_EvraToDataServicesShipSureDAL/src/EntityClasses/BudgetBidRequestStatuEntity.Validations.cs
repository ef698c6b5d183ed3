/*
 * Runs the entity's pre-save pipeline: audit stamping, rule-based validation, then primary key
 * generation. OnBeforeEntitySave first calls SetAuditFields unless ByPassAutoAuditing is set. It
 * then calls ValidateThis, which runs every entry in _validationRules and records each failure as
 * a field error. A failed save throws with all field errors listed. A new entity with a null
 * single string key then gets one from the IPrimaryKeyGenerator resolved through ServiceLocator.
 */
using System;
using System.Linq;
using System.Text;
using EvraTo.DataServices.Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class BudgetBidRequestStatuEntity
    {
        #region Class Property Declarations

        /// <summary>
        /// Raised by the IsValidEntity setter only when the value actually flips.
        /// </summary>
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // Repeated validations with the same outcome do not re-raise ValidationChanged.
                if (_isValid != value)
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            // Each rule is keyed by field name and returns an error message, or null or empty when
            // the field passes.
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    // A failing rule stores its message as that field's error and raises
                    // PropertyChanged so listeners see the change.
                    this.SetEntityFieldError(validationRule.Key, result, false);
                    this.OnPropertyChanged(validationRule.Key);

                }
            }

            // Validity is read from the whole per-field error dictionary, not only this pass's
            // rules. Errors added through SetRelatedEntityFieldError also make the entity invalid.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

            return this.IsValidEntity;
        }

        #endregion

        #region Audit Fields Handling

        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var entityFieldName in Fields.GetFieldNames())
            {
                // Fields are matched by name suffix, e.g. BrsCreatedBy ends with CreatedBy.
                // Created fields are stamped only on new entities; Updated fields are stamped on
                // every save.
                if (this.IsNew && entityFieldName.EndsWith("CreatedBy"))
                {
                    // A null user id leaves the field's current value in place.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[entityFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (this.IsNew && entityFieldName.EndsWith("CreatedOn"))
                {
                    this.Fields[entityFieldName].CurrentValue = DateTime.Now;
                }

                if (entityFieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[entityFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (entityFieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[entityFieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, saving skips SetAuditFields and keeps whatever audit values the caller set.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Stamping runs before validation, so rules see the stamped audit values.
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }
            // An invalid entity aborts the save by throwing. The message puts each field error on
            // its own line.
            if (!this.ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorPerField in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(errorPerField.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                    sb.ToString(),
                    this);
            }
            // Keys are generated only for a new entity with exactly one string key field that is
            // still null and that the generator accepts. A caller-set BrsId is kept.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedKey = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = generatedKey;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Records an error for a field from outside the rule set. It makes the next ValidateThis
        /// call return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }
}

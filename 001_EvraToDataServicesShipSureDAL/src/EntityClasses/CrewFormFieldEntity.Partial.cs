/*
 * Adds rule-based validation, audit stamping and primary key assignment to the
 * CrewFormFieldEntity, all run when the entity is saved. OnBeforeEntitySave sets the order: it
 * stamps the audit fields unless ByPassAutoAuditing is set, then calls ValidateThis, and throws if
 * any field error remains. Only a new entity that passes validation can then get a generated
 * string primary key from the IPrimaryKeyGenerator found through the service locator. Errors
 * recorded by the rules and by SetRelatedEntityFieldError go into the same per-field error store,
 * and that store decides validity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'CrewFormField'.<br/><br/>
    /// 
    /// </summary>
    public partial class CrewFormFieldEntity : CommonEntityBase
    {
        public event EventHandler ValidationChanged;

        private bool _isValid = false;
        /// <summary>
        /// ValidationChanged is raised only when the value actually changes, so running validation
        /// again with the same outcome raises no event.
        /// </summary>
        public bool IsValidEntity { get { return _isValid; } set { if (_isValid != value) { _isValid = value; if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty); } } }
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Validate the entity
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule returns an error message for its field name, or null or empty when the
            // field passes. A failing rule's message is recorded against that key, and a property
            // change is raised so bound views refresh.
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is read from the whole error store, not from this loop alone. Errors set
            // earlier through SetRelatedEntityFieldError therefore also make the entity invalid,
            // and this loop never clears them.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// When set, the audit fields are not filled in automatically on save.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix. For this entity, FrmCreatedBy and FrmCreatedOn
            // are stamped only while IsNew, and FrmUpdatedBy and FrmUpdatedOn are stamped on every
            // save. When the current user has no UserId, the By fields keep their existing values.
            foreach(var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if(fieldName.EndsWith("CreatedBy"))
                    {
                        if(contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }


        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Auditing runs before validation, so the rules see the stamped values.
            if(!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            var valid = ValidateThis();
            if (valid == false)
            {
                var errors = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                // Throwing here aborts the save, and the message puts each recorded field error on
                // its own line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // A key is generated only when the entity is new and has exactly one primary key
            // field, that field is a string and still null, and the generator accepts this entity.
            // A key value set by the caller is kept.
            if (this.IsNew)
            {
                if(this.PrimaryKeyFields.Count == 1)
                {
                    if(PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if(PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if(generator.IsEvraToStandardIdentifier(this))
                            {
                                var newVal = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newVal;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the error for the field specified and signals that the field has changed.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets code outside the entity record an error against a field. That error then counts
            // against IsValidEntity on the next call to ValidateThis.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}

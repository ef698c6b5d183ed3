/*
 * Adds validation, audit stamping and key generation to the entity's save path. Before the ORM
 * saves, OnBeforeEntitySave optionally stamps audit fields, then runs ValidateThis, which
 * evaluates each rule in _validationRules and records any message as a field error. If errors
 * remain it throws ORMEntityValidationException listing them all. A new entity whose single string
 * key is still null then gets an id from the located IPrimaryKeyGenerator. Field errors live in
 * DataErrorInfoErrorsPerField, which SetRelatedEntityFieldError also writes to.
 */
using System;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.Shared.Interfaces;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class OcimfSireAccountEntity
    {
        #region Class Member Declarations

        public static class MemberNames
        {
            public static readonly string UserOfficeDetail = "UserOfficeDetail";
        }

        public event EventHandler ValidationChanged;

        private bool _isValid;

        #endregion

        #region Public Properties

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                // The event fires only when the value actually flips, so assigning the same result
                // on every validation raises nothing.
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

        #endregion
        /// <summary>
        /// A rule signals failure by returning a non-empty string, stored under the rule's key,
        /// with PropertyChanged raised so bound views refresh. Validity comes from every recorded
        /// field error, so an error already set through SetRelatedEntityFieldError keeps this false
        /// even when all rules pass.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var valRuleResult in _validationRules)
            {
                var result = valRuleResult.Value();
              
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(valRuleResult.Key, result, false);
                    OnPropertyChanged(valRuleResult.Key);
                }
            }

            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        #region AuditFields

        /// <summary>
        /// Fields match by name suffix: a field named SiaUpdatedOn ends with "UpdatedOn" and is
        /// stamped on every save, while Created fields are stamped only for new entities. When the
        /// current user has no UserId, the By field keeps its value.
        /// </summary>
        private void SetAuditFields()
        {
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var field_name in Fields.GetFieldNames())
            {
                if (IsNew)
                {

                    if (field_name.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[field_name].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    if (field_name.EndsWith("CreatedOn"))
                    {
                        Fields[field_name].CurrentValue = DateTime.Now;
                    }

                }

                if (field_name.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[field_name].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (field_name.EndsWith("UpdatedOn"))
                {
                    Fields[field_name].CurrentValue = DateTime.Now;
                }
            }
        }

        #endregion


        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Audit stamping runs before validation, so rules see the stamped values, and key
        /// generation runs only after validation has passed.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {

            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var vErrorDetail in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(vErrorDetail.Value);
                    }
                }
                throw new ORMEntityValidationException(
                            string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errors.ToString()), this);
            }

            if (IsNew)
            {
                // Only a single-column string key that is still null is generated; composite,
                // non-string or already assigned keys are left as they are.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var d = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses its identifier
                            // scheme; if not, the key stays null.
                            if (d.IsEvraToStandardIdentifier(this))
                            {
                                var id = d.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// this method method can be called by the client application to set error on a field to indicate there are issue with the entire object and not necessarily/directly the field
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is recorded without running any rule, and it makes the next ValidateThis
            // call report the entity as invalid.
            SetEntityFieldError(fieldname, result,false);
            OnPropertyChanged(fieldname);
        }
    }
}

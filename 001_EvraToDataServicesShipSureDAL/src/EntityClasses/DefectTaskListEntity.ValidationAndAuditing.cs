/*
 * Adds rule-based validation, automatic audit stamping and primary key generation to
 * DefectTaskListEntity, all run from OnBeforeEntitySave before a save. The save first stamps the
 * audit fields unless ByPassAutoAuditing is set. It then runs ValidateThis and aborts with
 * ORMEntityValidationException if any field error remains, and finally may assign a generated key
 * to a new entity. The user service and the key generator both come from ServiceLocator.Current,
 * so the locator must be configured before a save.
 */
using System;
using System.Linq;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class DefectTaskListEntity
    {
        /// <summary>
        /// Raised only when IsValidEntity actually changes value, not on every validation run.
        /// </summary>
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Each entry in _validationRules maps a field name to a check; a non-empty message marks
        /// that field in error. The final verdict counts every error in
        /// DataErrorInfoErrorsPerField, including errors set through SetRelatedEntityFieldError. A
        /// null or empty error set means valid.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }


        /// <summary>
        /// Fields are matched by name suffix. Here DtlCreatedBy and DtlCreatedOn are set only for a
        /// new entity, while DtlUpdatedBy and DtlUpdatedOn are set on every save. A null user id
        /// leaves the By field unchanged.
        /// </summary>
        void SetAuditFields()
        {
            var currentUserserv = ServiceLocator.Current.GetInstance<IContextUserService>();

            var fnames =Fields.GetFieldNames();

            foreach (var fname in fnames)
            {
                if (IsNew)
                {
                    if (fname.EndsWith("CreatedBy"))
                    {
                        if (currentUserserv.GetCurrentUser().UserId != null)
                        {
                            Fields[fname].CurrentValue = currentUserserv.GetCurrentUser().UserId;
                        }
                    }

                    if (fname.EndsWith("CreatedOn"))
                    {
                        Fields[fname].CurrentValue = DateTime.Now;
                    }
                }

                if (fname.EndsWith("UpdatedOn"))
                {
                    Fields[fname].CurrentValue = DateTime.Now;
                }

                if (fname.EndsWith("UpdatedBy"))
                {
                    if (currentUserserv.GetCurrentUser().UserId != null)
                    {
                        Fields[fname].CurrentValue = currentUserserv.GetCurrentUser().UserId;
                    }

                }
            }
        }



        /// <summary>
        /// When true, the audit fields keep the caller's values, but validation and key generation
        /// still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }


        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after auditing, so the rules see the stamped audit values.
            if (!ValidateThis())
            {
                var stringBuilder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var fieldError in DataErrorInfoErrorsPerField)
                    {
                        stringBuilder.Append(Environment.NewLine);
                        stringBuilder.Append(fieldError.Value);
                    }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);
            }

            // Applies only when there is exactly one string key field (here DtlId) and it is still
            // null. A key passed to the constructor is kept. If the generator declines, DtlId
            // stays null.
            if (IsNew)
            {
                // Set the unique identifier
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof (string) &&
                    PrimaryKeyFields[0].CurrentValue == null)
                {
                    var gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                    if (gen.IsEvraToStandardIdentifier(this))
                    {
                        var result = gen.GeneratePrimaryKey(this);
                        PrimaryKeyFields[0].CurrentValue = result;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the field error for the spesified field and raised the PropertyChanged event. Use this when an exception
        /// was raised by cpoing wiht the business rules.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The error message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }



        /// <summary>
        /// String constants matching the related-entity names used by GetRelationsForField and
        /// SetRelatedEntity.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string Vessel = "Vessel";
            public static readonly string DefectTaskWorkOrders = "DefectTaskWorkOrders";

        }
    }
}

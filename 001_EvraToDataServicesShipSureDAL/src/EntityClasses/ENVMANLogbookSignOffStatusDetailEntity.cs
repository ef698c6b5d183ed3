/*
 * Adds audit stamping, rule-based validation and key generation to the logbook sign-off status
 * entity, all driven from the pre-save hook. Before each save, OnBeforeEntitySave stamps the
 * created and updated fields unless ByPassAutoAuditing is set. It then runs ValidateThis and
 * throws if any field error is held, and last fills a missing single string key for new rows.
 * Field errors come from the rule dictionary or from SetRelatedEntityFieldError and gather in the
 * base class's per-field error store, which decides validity.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class ENVMANLogbookSignOffStatusDetailEntity : CommonEntityBase
    {
        private bool _isValid;

        /// <summary>
        /// Fills the foreign keys, status date and role data in one call and stamps ElsUpdatedUtc
        /// with the current UTC time; ealIdAnnexure defaults to null, which clears any earlier
        /// annexure link.
        /// </summary>
        public void SetEntityObject(string vesselId, DateTime logbookSignoffDate, string logbookTypeId, string statusId, string roleIdentifier, string rankId, string ealIdAnnexure = null)
        {
            this.VesId = vesselId;
            this.EalIdLogbookType = logbookTypeId;
            this.ElsLogbookStatusDate = logbookSignoffDate;
            this.EalIdStatus = statusId;
            this.ElsUpdatedUtc = DateTime.UtcNow;
            this.EalIdAnnexure = ealIdAnnexure;
            this.RoleIdentifier = roleIdentifier;
            RnkId = rankId;
        }

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // The event fires only on a real change, so setting the same value twice raises it
                // once.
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

        /// <summary>
        /// Keyed by field name; each rule returns an error message, and null or empty means the
        /// field passes.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var validationErrorMessage = validationRule.Value();
                if (!string.IsNullOrEmpty(validationErrorMessage))
                {
                    SetEntityFieldError(validationRule.Key, validationErrorMessage, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity is read from the whole per-field error store, not just this pass, so an
            // error recorded earlier through SetRelatedEntityFieldError also makes the entity
            // invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Fields are matched by name suffix, so ElsCreatedBy and ElsCreatedOn are written
                // only on insert, while ElsUpdatedBy and ElsUpdatedOn are written on every save.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field's existing value in place rather than
                        // clearing it.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time, unlike the UTC stamp written by SetEntityObject.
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

        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Will be invoked by the FetchEntity and SaveEntity methods before they're doing their action
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Stamping runs before validation so the rules see the audit values that will be
            // saved.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var errorString = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        // Each field error goes on its own line after the fixed message prefix.
                        errorString.Append(Environment.NewLine);
                        errorString.Append(error.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString.ToString(), this);
            }

            // A key is generated only for a new row whose single primary key is a string that is
            // still null and that the generator accepts as a standard identifier; composite or
            // preset keys are left as they are.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyService.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = primaryKeyService.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }

                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records an error from outside the rule set; the next ValidateThis, and so the next
            // save, then fails while the error is held.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}

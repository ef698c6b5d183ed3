/*
 * Adds save-time behaviour to the crew training matrix document equivalent entity: validation,
 * audit stamping and primary key assignment. Before each save, OnBeforeEntitySave stamps audit
 * fields unless ByPassAutoAuditing is set, then calls ValidateThis, which runs the rules in
 * _validationRules and records failures as field errors. If any field error exists, the save
 * throws. Otherwise a new entity with a single, still-null string key gets one from the
 * IPrimaryKeyGenerator resolved through the service locator. IsValidEntity raises
 * ValidationChanged only when its value actually flips.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	using System.Text;

	/// <summary>
	/// Entity class which represents the entity 'CrewTrainingMatrixDocumentEquivalent'.<br/><br/>
	/// </summary>
	public partial class CrewTrainingMatrixDocumentEquivalentEntity : CommonEntityBase
	{
		#region Events
        public event EventHandler ValidationChanged;
        #endregion

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                // The equality check means listeners hear only real transitions, not every
                // validation run.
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

        public bool ValidateThis()
        {
            // Each rule maps a field name to a function returning an error text; a null or empty
            // result counts as a pass.
            foreach (var validationRule in this._validationRules)
            {
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // Errors are only added here, never cleared, so an error left on a field by an
                    // earlier run or by SetRelatedEntityFieldError still makes the entity invalid.
                    this.SetEntityFieldError(validationRule.Key, result, false);
                    this.OnPropertyChanged(validationRule.Key);
                }
            }
            // Validity is read from the recorded field errors, not from this loop's results.
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        #region SetAuditFields

        private void SetAuditFields()
        {
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped.
            foreach (var field in this.Fields.GetFieldNames())
            {
                //Only apply Created fields for new charts
                if (this.IsNew)
                {
                    //Set created fields in new saves
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps whatever value it
                        // already had.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                //Updated fields are to be applied everytime the record is saved.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
            SetCustomAuditFields();
        }

        /// <summary>
        /// Sets CreatedDate only on first save and UpdatedDate on every save, using local time from
        /// DateTime.Now.
        /// </summary>
        private void SetCustomAuditFields()
        {
            if (this.IsNew)
            {
                CreatedDate = DateTime.Now;
            }
            UpdatedDate = DateTime.Now;
        }
        #endregion

        #region Audit fields Auto Setter

        /// <summary>
        /// When true, OnBeforeEntitySave skips both the suffix-based stamping and the custom date
        /// stamping.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion

        #region MemberNames
        /// <summary>
        /// Holds the names of the two related CrewDocumentType navigator properties.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CrewDocumentType = "CrewDocumentType";
            public static readonly string CrewDocumentType1 = "CrewDocumentType1";
        }
        #endregion

        #region PreSave Validation

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Stamping runs before validation, so rules see the audit values that will be saved.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // We don't allow entity save to proceed if validator is used and saving
            if (!this.ValidateThis())
            {
                var exceptionMessage = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        exceptionMessage.Append(Environment.NewLine);
                        exceptionMessage.Append(error.Value);
                    }
                }
                // With errors "A" and "B", the message is the header line, a blank line, then A
                // and B on separate lines.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionMessage, this);
            }

            // Get Primary Keys for new entity records
            if (this.IsNew)
            {
                // Key generation runs only after validation passes, so an invalid entity throws
                // before any key is requested.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //Only set the id if an id has not been set
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // If the generator does not report a standard identifier for this
                            // entity, the key stays null.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var candidateKeyValue = (string)primaryKeyGenerator.GeneratePrimaryKey(this);
                                // Assign value to entity field
                                this.PrimaryKeyFields[0].CurrentValue = candidateKeyValue;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region SetValidator
        /// <summary>
        /// Lets callers record an error for a field; the error stays until cleared elsewhere, so
        /// the next save fails validation.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion

        #region Included Code

		#endregion
	}
}

/*
 * Runs validation, audit stamping and key generation before this entity is saved.
 * OnBeforeEntitySave first stamps the audit fields unless ByPassAutoAuditing is set. It then runs
 * ValidateThis and throws ORMEntityValidationException listing every field error if the entity is
 * invalid. Only after validation passes does it ask IPrimaryKeyGenerator for a key for a new
 * entity. IsValidEntity raises ValidationChanged whenever validation flips the result.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Class which represents the VesselOfficeType
    ///
    /// </summary>
	public partial class VesselOfficeTypeEntity
    {
        public event EventHandler ValidationChanged;

        #region Class Property Declarations

        #region Class Property Declarations
		private bool _isValid;
		/// <summary>
		/// The event fires only on an actual change, so setting the same value twice raises it once
		/// at most.
		/// </summary>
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
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        #endregion Class Property Declarations

        /// <summary>
        /// Keyed by field name; each rule returns an error message, or null or empty when the rule
        /// passes.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #region Validation Rules Execution
        public bool ValidateThis()
        {

            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                // A passing rule does nothing here, so an error already recorded on that field
                // stays in place.
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }

            }

            // Validity counts every recorded field error, not just this run's rule failures, so
            // errors from SetRelatedEntityFieldError also make the save fail.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return this.IsValidEntity;

        }
        #endregion

        /// <summary>
        /// Matches fields by name suffix, for example "VotUpdatedOn" ends with "UpdatedOn" and gets
        /// local DateTime.Now. Created fields are set only on new entities, Updated fields on every
        /// save.
        /// </summary>
        private void SetAuditFields()
        {
            var user = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string field in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // With no current user id the existing value is kept.
                        if (user.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = user.GetCurrentUser().UserId;
                        }

                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (user.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = user.GetCurrentUser().UserId;
                    }

                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }

        }
        /// <summary>
        /// Skips setting the audit fields before the entity is saved
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Audit stamping runs before validation so the rules see the stamped values. Key
        /// generation runs after validation, so no key is drawn for data that will be rejected.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            if (!ValidateThis())
            {
                var message = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var field in this.DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(field.Value);
                    }
                }
                // The message is the header followed by each field's error on its own line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
            }



            // Generate Id
            if (this.IsNew)
            {
                // Only a single-column string key that is still null gets a generated value.
                // Composite keys and preset keys are left alone, and the generator's
                // IsEvraToStandardIdentifier can also decline.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // We only concern ourselves with strings
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                        {
                        // Sanity check
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = generator.GeneratePrimaryKey(this);

                                // Set the value
                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }                       
        }
        /// <summary>
        /// A wrapper to set the Related entity field error
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Recorded errors are counted by the next ValidateThis, which then blocks the save.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }




        #endregion
    }
}

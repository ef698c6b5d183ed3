using System;
using System.Linq;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class POSVesselFuelCorrectionTypeMappingEntity
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;


		/// <summary>
		/// Gets a value indicating whether this instance is valid entiy.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is valid entiy; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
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

        /// <summary>
        /// Validates the entity.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // An error from a rule is added to the field's errors; errors set earlier are
                    // not cleared here, so the entity only returns to valid once those are cleared
                    // elsewhere.
                    this.SetEntityFieldError(validationRule.Key, result, false);
                    this.OnPropertyChanged(validationRule.Key);
                }
            }

            // Valid means no field errors at all, either from rules or from
            // SetRelatedEntityFieldError; assigning here raises ValidationChanged only when the
            // state flips.
            return IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
        }


        /// <summary>
        /// Sets the audit fields.
        /// </summary>
        /// <remarks>Sets the Created/Updated By and On fields for the table.</remarks>
        private void SetAuditFields()
        {
            var cus = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var field in this.Fields.GetFieldNames())
            {
                // Created fields are set only on insert, while Updated fields are set on every
                // save, so a new row gets matching created and updated values.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the By fields untouched, while the On fields are
                        // still stamped.
                        if (cus.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = cus.GetCurrentUser().UserId;
                        }

                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now is stored, not UTC.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    } 
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (cus.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = cus.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {

            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing lets a caller keep audit values it has set itself, for
            // example during imports.
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields(); 
            }


            // if we've been ruled invalid, expect an exception
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var dataErrorInfoError in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(dataErrorInfoError.Value);
                    }

                }
                // Throwing here aborts the save; each field error is placed on its own line in the
                // message.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // we've been judged valid, perform auto primary key generation sttuff
            if (IsNew)
            {
                // A key is generated only for a single string key that is still null; an empty
                // string counts as set and is kept.
                if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
                {
                    var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                    {
                        var newId = primaryKeyGenerator.GeneratePrimaryKey(this);
                        this.PrimaryKeyFields[0].CurrentValue = newId;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the error message for a field that is not actually part of this entity, but a relation. Causes this entity to become invalid. This is a hack that
        /// makes the entity's dataerrorinfoprovider report an error that the UI can check and bind to.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This allows an error on a name that is not a field, such as a relation, which makes
            // ValidateThis report the entity as invalid.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
	}
}

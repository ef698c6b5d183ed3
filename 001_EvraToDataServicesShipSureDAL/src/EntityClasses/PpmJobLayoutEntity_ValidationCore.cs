using System;
using System.Linq.Expressions;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// The General Entity Class.
    /// </summary>
    public partial class PpmJobLayoutEntity
    {
        #region Validation

        /// <summary>
        /// Method to Check if Object is in a Valid State to be saved
        /// </summary>
        /// <returns>true if fields of Object are Valid</returns>
        public bool ValidateThis()
        {
            // Runs every rule, so all errors are collected at once; a rule returning null or empty
            // means that field passed.
            foreach (var pair in _validationRules)
            {
                var result = pair.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    // The false argument keeps any error already set on the field, such as one
                    // from SetRelatedEntityFieldError, in the error set.
                    this.SetEntityFieldError(pair.Key, result, false);
                    OnPropertyChanged(pair.Key);
                }
            }
            // Validity counts every stored error, not only those found in this run, so errors from
            // earlier runs keep the entity invalid until cleared.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return this.IsValidEntity;
        }
        #endregion

        #region IsValidEntity

        /// <summary>
        /// Event to indicate if the Model is valid.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// IsValidEntity Flag is to indicate if the entity is valid.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // Raises the event only when the value actually changes, so repeated validation
                // with the same result stays quiet.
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

		#region Audit

		private void SetAuditFields()
		{            
			// Resolved on every save, so a service locator must be set up or this throws.
			var usm = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string s in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert, so later updates keep the original
				// creator and time.
				if (this.IsNew)
				{
					if (s.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was instead of writing null.
						if (usm.GetCurrentUser().UserId != null)
						{
							this.Fields[s].CurrentValue = usm.GetCurrentUser().UserId;
						}                        
					}
					if (s.EndsWith("CreatedOn"))
					{
						this.Fields[s].CurrentValue = DateTime.Now;
					}
				}

				if (s.EndsWith("UpdatedBy"))
				{
					if (usm.GetCurrentUser().UserId != null)
					{
						this.Fields[s].CurrentValue = usm.GetCurrentUser().UserId;
					}                    
				}
				// Uses local time, not UTC. This entity has PjlUpdatedOn and PjlUpdatedBy, so both
				// are stamped on every save.
				if (s.EndsWith("UpdatedOn"))
				{
					this.Fields[s].CurrentValue = DateTime.Now;
				}
			}
			
		}

		/// <summary>
		/// Set to true to keep the audit values the caller assigned, for example during imports.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Performed before entity save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			

			if (!ByPassAutoAuditing)
			{
				// Audit fields are filled before validation, so rules that require them pass.
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				StringBuilder b = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						b.Append(Environment.NewLine);
						b.Append(pair.Value);
					}
				}
				// Lists every field error, one per line, and aborts the save.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + b.ToString(), this);
			}

			// Only a new entity with a single string key that is still null gets a generated key;
			// composite, numeric or preset keys are left alone.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyManager = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier format; if not, the key stays null.
							if (keyManager.IsEvraToStandardIdentifier(this))
							{
								var key = keyManager.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Sets the validation Error on a certain field. If there already was an error, it will be overwritten.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">Error String.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets related entities put an error on this one; it counts toward ValidateThis until
			// it is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}

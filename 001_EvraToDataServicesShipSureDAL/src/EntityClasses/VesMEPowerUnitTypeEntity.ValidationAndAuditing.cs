using System;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesMEPowerUnitType'.<br/><br/></summary>
	partial class VesMEPowerUnitTypeEntity
	{
		#region Attributes
		/// <summary>
		/// Common View Model interface event for entity validation change
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Common View Model interface indication of whether the Entity is valid or not
		/// </summary>
		public bool IsValidEntity
		{
			get
			{ 
				return _isValid;
			}
			set
			{
				// The event is raised only on an actual change, so repeated validation with the
				// same outcome stays silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, new System.EventArgs());
					}
				}
			}
		}

		/// <summary>
		/// Common View Model method for applying Entity Validation
		/// </summary>
		/// <returns>Indication of whether the Entity Data is Valid or not.</returns>
        public bool ValidateThis()
        {

            //apply validation rules
            foreach (var rule in _validationRules)
            {
                //get the results of the rule
                var result = rule.Value.Invoke();

                // Null or empty means the rule passed; passing rules never clear an error set
                // earlier, so validity depends on what is already recorded per field.
                if (string.IsNullOrEmpty(result))
                    continue;

                SetEntityFieldError(rule.Key, result, false);
                OnPropertyChanged(rule.Key);
            }

            // Validity reflects all recorded field errors, not just those found by this run.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

		/// <summary>
		/// Automated Auditing for entities
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only on the first save; Updated fields are stamped on
                // every save.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value untouched rather than clearing
                        // it.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time, not UTC, is written.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                // Matching is by name suffix, so any field whose name ends in "UpdatedBy" is
                // overwritten, not only MstUpdatedBy.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }

		}

		/// <summary>
		/// Option to ByPass the auditing for the data (will need to update these manually via sql)
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method to allow the Validation to run before the save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

            // Runs after the audit fields are stamped, so rules see the final audit values; any
            // rule returning a non-empty message blocks the save with a single exception listing
            // every field error.
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                        "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

		    // Key generation comes after validation, so a rejected entity never consumes a
		    // generated key and rules cannot depend on the generated value.
		    if (IsNew)
		    {
		        // Only a single string key that is still null gets a generated value; composite
		        // keys, non-string keys and keys already set by the caller are left as they are.
		        if (PrimaryKeyFields.Count == 1) //can only generate PK's for single value fields
		        {
		            if (PrimaryKeyFields[0].DataType == typeof (string))
		            {
		                if (PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
		                    // The generator may decline this entity, in which case the key stays
		                    // null and the save goes ahead without one.
		                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
		                    {
		                        string newid = primaryKeyGenerator.GeneratePrimaryKey(this);
		                        PrimaryKeyFields[0].CurrentValue = newid;
		                    }

		                }
		            }
		        }

		    }

		}


        /// <summary>
        /// Method to assist in Visual Studio 2012 Validation issue
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		#endregion

	    #region Class Property Definitions

	    /// <summary>
	    /// Member Name Definitions
	    /// </summary>
	    public static class MemberNames
	    {
	        /// <summary>Member name VesselCharacteristics</summary>
	        public static readonly string VesselCharacteristics = "VesselCharacteristics";
	    }

	    #endregion
	}
}

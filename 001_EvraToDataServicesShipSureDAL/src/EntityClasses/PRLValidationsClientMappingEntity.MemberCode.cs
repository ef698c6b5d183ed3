using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class PRLValidationsClientMappingEntity : CommonEntityBase
	{

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		public event EventHandler ValidationChanged;

		#region Validation

		#region Convenience code used to track whether or not this object is valid.
		/// <summary>
		/// Used to track whether or not the object is currently valid.
		/// </summary>
		private bool _isValid = false;

		/// <summary>
		/// Property reflecting whether or not this object is valid.
		/// </summary>
		public bool IsValidEntity
		{
			// Stays false until ValidateThis has run at least once, even for an entity without
			// errors.
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome stay silent.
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
		/// Validate this entity according to various configurations.
		/// You can configure validation for each property, by setting the validationRules dictionary, for example:
		/// _validationRules["TaigaId"] = () => { return TaigaId == 0 ? "Taiga Id must be assigned" : null; };
		/// </summary>
		/// <returns>Boolean indicating whether or not the entity is valid.</returns>
		public bool ValidateThis()
		{
			// Validate the entity for each pre-configured validation rule.
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				// Each rule returns null or empty for success and an error message otherwise; the
				// dictionary key doubles as the field name.
				string result = validationRule.Value();

				// A passing rule does not clear an earlier error on its field, so a stale error
				// keeps the entity invalid.
				if (!string.IsNullOrEmpty(result)) 
				{
					// Store the validation error in the DataErrorInfoErrorsPerField dictionary,
					// using the key as the name of the field in question.
					this.SetEntityFieldError(validationRule.Key, result, false);

					// Things have changed, notify observers about it.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Check to see if the entity is now valid (e.g. no errors in DataErrorInfoErrorsPerField).

			IsValidEntity =
				this.DataErrorInfoErrorsPerField == null ||
				this.DataErrorInfoErrorsPerField.Count == 0;
  

			// Return the calculated validation state of the entity.
			return IsValidEntity;
		}
		#endregion

		#region Automated updatedOn and updatedBy data fill
		/*

		This method is used to automatically set Create/Update user id and date, called on entity save. Set ByPassAutoAuditing to true if you want to manually set column values with another user id or date in the entity implementation class.

		Created and updated user id is retrieved from the user context service using the service locator.

		*/

		private void SetAuditFields()
        {

			// Requires a service locator configured with an IContextUserService before any save,
			// or this call throws.
			var userCtx = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {

				// Created fields are stamped only on insert; updated fields are stamped on every
				// save, including the first.
				if(IsNew)
                {
					if(fieldName.EndsWith("CreatedBy"))
                    {

						// A null user id leaves the existing CreatedBy value as it is instead of
						// clearing it.
						if(userCtx.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userCtx.GetCurrentUser().UserId;
                    }

					if(fieldName.EndsWith("CreatedOn"))
                    {
						Fields[fieldName].CurrentValue = DateTime.Now;

					}

				}
                // Matching is by name suffix, so any field ending in "UpdatedBy", such as
                // PvmUpdatedBy, is set.
                if(fieldName.EndsWith("UpdatedBy"))
				{

					if(userCtx.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = userCtx.GetCurrentUser().UserId;
                }
				if(fieldName.EndsWith("UpdatedOn"))
                {
					// Local server time, not UTC.
					Fields[fieldName].CurrentValue = DateTime.Now;

				}
            }


        }

		/// <summary>
		/// used to prevent overwriting of updated / created by fields manually set in the entity implementation class.
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Custom auditing method. <seealso cref="SetAuditFields"/>
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Auditing runs before validation, so rules see the stamped audit values.
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			SetAuditFields();

			//Check if entity is valid, if not throw exception.

			if (!ValidateThis()){

				//create display/log message of all fields with errors.

				var dataTipMsg = new StringBuilder();

				// Each error goes on its own line after the header, for example two errors give
				// header, blank line, error one, error two.
				if (DataErrorInfoErrorsPerField != null )
				{
					foreach (var entry in this.DataErrorInfoErrorsPerField)
					{
						dataTipMsg.Append(Environment.NewLine + entry.Value );
					}
				}

				// Throwing here aborts the save, and the key generation below is never reached.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + dataTipMsg.ToString(), this);


			}


			if(IsNew){
				// Only a single-column string key that is still null is generated, so a
				// caller-supplied PvmId is kept.
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//Primary Key is a string value, generate it if it is a standard identifier
							var primaryKeyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator service decides whether this entity uses its
							// identifier scheme; if not, the key stays null.
							if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKey = primaryKeyGeneratorService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
							}



						}
					}
				}
			}

        }

		/// <summary>
		/// Sets the related entity field error manually.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
			// Lets callers report errors on related data; the error counts in the next
			// ValidateThis and blocks saving.
			this.SetEntityFieldError(fieldname, result, false);
			// Things have changed, notify observers about it.
			OnPropertyChanged(fieldname);
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}

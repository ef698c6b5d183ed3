using System;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'FnxmlTagAttribute'.<br/><br/>
	/// </summary>
	public partial class FnxmlTagAttributeEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers

		// __LLBLGENPRO_USER_CODE_REGION_START ValidationControls
		/// <summary>
		/// Action to fire when validity changes
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Flag to indicate if the entity has validation errors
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


		/// <summary>
		/// Dictioary to hold field validation rules
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		/// <summary>
		/// Executes validation for the given object based on the validation conditions applied. Returns false if validation fails
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				// An empty or null message means the rule passed; earlier field errors are not
				// cleared here.
				if (string.IsNullOrEmpty(result)) continue;
				this.SetEntityFieldError(rule.Key, result, false);
				this.OnPropertyChanged(rule.Key);
			}
			// Validity comes from every recorded field error, so errors set elsewhere also block
			// the save.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#region Audit stuff
		private void SetAuditFields()
		{
			var contextUserServive = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The current user is looked up again for each matching field; a null user
						// id keeps the old value.
						if (contextUserServive.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserServive.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Update fields are stamped on every save, new or not, so a new record gets
				// matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserServive.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserServive.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Flag to bypass the automatic setting of audit fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		/// <summary>
		/// Prior to persistence perform a pre-save check to make sure that no invalid data is persisted
		/// </summary>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException"></exception>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation so rules see the stamped audit values.
			if (!this.ByPassAutoAuditing) this.SetAuditFields();

			//Before performing any operation, let us check if the entity is valid
			if (!this.ValidateThis())
			{
				var errorDetails = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in this.DataErrorInfoErrorsPerField)
					{
						errorDetails.Append(System.Environment.NewLine);
						errorDetails.Append(fieldError.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorDetails.ToString(),
					this);
			}

			if (this.IsNew)
			{
				// A key is only generated for a single string key left null; a caller-set XtaId is
				// kept.
				if (this.PrimaryKeyFields.Count == 1
					&& this.PrimaryKeyFields[0].DataType == typeof(string)
					&& this.PrimaryKeyFields[0].CurrentValue == null)
				{
					EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						this.PrimaryKeyFields[0].CurrentValue = primaryKeyGenerator.GeneratePrimaryKey(this);
				}
			}
		}

		#region Methods to publish the point where the validation errors occured to the calling program
		/// <summary>
		/// Set an error on a field
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Contains the validation and save logic of the entity.
	/// </summary>
	public partial class CrwPromotionHeaderEntity
	{
		#region OnInitialized override

		/// <summary>
		/// Fires the Initialized events.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region IsValidEntity and validation methods
		/// <summary>
		/// This event will be called whenever the result of the validation of the entity changes.
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is a valid entity.
		/// </summary>
		/// <value><c>true</c> if this instance is valid entity; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Raises ValidationChanged only when the value actually changes, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;
					// notify subscribers that the validation state changed...
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		private bool _isValid;

		/// <summary>
		/// Validates this instance using its validation rules.
		/// </summary>
		/// <returns>True if valid, false otherwise.</returns>
		public bool ValidateThis()
		{
			foreach(var f in _validationRules)
			{
                var result = f.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Not correct. Set the error field and call OnPropertyChanged.
					this.SetEntityFieldError(f.Key, result, false);
					OnPropertyChanged(f.Key);
				}
			}
			// Valid only when no field error is stored, whether the error came from these rules or
			// was set elsewhere. Passing rules do not clear earlier errors.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion
		
		#region AutoAudit Logic
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// Left unchanged when there is no user id, so a value set by the caller
						// stays in place.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}

				}
				// Runs on every save, new or existing. Matching by name suffix covers CprUpdatedBy
				// without naming it.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}
		public bool ByPassAutoAuditing { get; set; }
		#endregion
		
		#region Entity Save Logic
		
		/// <summary>Called whenever the entity is about to be saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the audit fields are saved exactly as the caller
			// set them.
			if (!this.ByPassAutoAuditing)
			{
				// Runs before validation so that rules see the filled-in audit values.
				SetAuditFields();
			}
						if (!this.ValidateThis())
						{
								var errors = new System.Text.StringBuilder();
								if (this.DataErrorInfoErrorsPerField != null)
								{
										foreach ( var error in this.DataErrorInfoErrorsPerField )
										{
												errors.Append( System.Environment.NewLine );
												errors.Append( error.Value );
										}
								}
								// Throwing here stops the save. The message lists one line for
								// each field error.
								throw new ORMEntityValidationException( "An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this );
						}
			// Key generation runs after validation, so a rule cannot depend on a generated CprId.
			if (this.IsNew)
			{
				if(this.PrimaryKeyFields.Count ==1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Generates a key only when none is set. A key assigned by the caller is
						// kept.
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// When the generator rejects this entity, the key stays null.
							if(pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPk = pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}
					}
				}
			}
		}
		#endregion
	}
}

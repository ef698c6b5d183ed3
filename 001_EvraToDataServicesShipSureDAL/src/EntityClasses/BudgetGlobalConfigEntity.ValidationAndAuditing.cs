using System;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'BudgetGlobalConfig'<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class BudgetGlobalConfigEntity : CommonEntityBase
	{
		#region Private Members

		/// <summary>
		/// False by default, so a fresh entity reports invalid until ValidateThis has run.
		/// </summary>
		private bool _isValid;

		#endregion

		#region Class Member Declarations
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMemberdeclarations
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static BudgetGlobalConfigRelations Relations
		{
			get	{ return new BudgetGlobalConfigRelations(); }
		}

		/// <summary>Fires when the entity validation value changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Returns true if the entity is in valid state. When false, IDataError interface properties return the validation results.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so re-validating an entity whose state
				// stays the same raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is read twice here, so if it is unsubscribed on another thread
					// between the check and the call, the call can fail.
					if (null != ValidationChanged)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the entity.
		/// </summary>
		public bool ValidateThis()
		{
		    foreach (var rule in _validationRules)
		    {
		        var message = rule.Value();
                if (!String.IsNullOrEmpty(message))
                {
                    // A failing rule adds its error without clearing any older error on the field,
                    // and passing rules clear nothing, so errors set earlier still count below.
                    this.SetEntityFieldError(rule.Key, message, false);
                    this.OnPropertyChanged(rule.Key);
                }
		    }

			// The entity is valid only if no field errors remain, whatever the rules returned, so
			// errors set through SetRelatedEntityFieldError also block saving.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
		}

        /// <summary>Sets the created and updated audit fields before the save action.</summary>
        private void SetAuditFields()
        {
            // access user service
            var src = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped, such as BrcCreatedBy.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // update created columns
                // this should only be set when it's a new insert
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // The current user is looked up again for each check and assignment. With
                        // no user id, the existing value is kept.
                        if (src.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = src.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses local time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // update update column
                // this will be reset everytime the entity is change and save
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // A save with no current user id leaves the last UpdatedBy value in place,
                    // while UpdatedOn below still advances.
                    if (src.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = src.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary>Set this to true to bypass the automatic audit field updates. This will be useful in the event there are more than 1 save action which will cause contradicting audit updates.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Validation code before the save action. Will call ValidateThis() if data needs validation before save.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so rules see the stamped values, and a failed
			// validation still leaves those values changed on the entity.
			base.OnBeforeEntitySave();

            // set audit columns
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
			
            // validates the entity 
            if (!ValidateThis())
            {
                // The message joins every field error, each on its own line, after a fixed
                // heading.
                StringBuilder sb = new StringBuilder();
                // collect all errors
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    } 
                }

                // Throwing here stops the save, so an invalid entity is never persisted.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeSave
			// primary key generation
            if (this.IsNew && this.PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
            {
                // A key the caller already set is kept; only a null key is replaced.
                if (PrimaryKeyFields[0].CurrentValue == null)// if it's null, we generate a new id
                {
                    var pkih = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				
                    // If the generator does not treat this entity as using a standard identifier,
                    // the key stays null and the save goes ahead without one.
                    if (pkih.IsEvraToStandardIdentifier(this))
                    {
                        var id = pkih.GeneratePrimaryKey(this);
                        PrimaryKeyFields[0].CurrentValue = id;
                    }
                }
            }
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
				
		#region entity attribute level validators

        /// <summary>
        /// Lets outside code attach an error to any field name. That error then makes the next
        /// ValidateThis report invalid and blocks the save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		#endregion
	}

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
	// __LLBLGENPRO_USER_CODE_REGION_END
}

using System;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpVictuallingTemplateRate'.<br/><br/>
	/// 
	/// </summary>
	public partial class BudgetCrwAssumpVictuallingTemplateRateEntity: CommonEntityBase
	{
    /// <summary> Performs the sync setup of the related entity depending on the sync state, when the passed entity was set as a related entity of the type 'BudgetCrwAssumpVictuallingTemplate'.</summary>
    /// <param name="relatedEntity">Entity to set as a related entity</param>
    private void SetupSyncBudgetCrwAssumpVictuallingTemplate(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
    {
      // Reference comparison; assigning the same template again does nothing, which prevents the
      // link from being torn down and rebuilt.
      if(_budgetCrwAssumpVictuallingTemplate!=relatedEntity)
      {		
        // The old template is detached, with its FK fields reset, before the new one is stored.
        DesetupSyncBudgetCrwAssumpVictuallingTemplate(true, true);
        _budgetCrwAssumpVictuallingTemplate = (BudgetCrwAssumpVictuallingTemplateEntity)relatedEntity;
        this.PerformSetupSyncRelatedEntity( _budgetCrwAssumpVictuallingTemplate, new PropertyChangedEventHandler( OnBudgetCrwAssumpVictuallingTemplatePropertyChanged ), "BudgetCrwAssumpVictuallingTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpVictuallingTemplateRateRelations.BudgetCrwAssumpVictuallingTemplateEntityUsingBvcIdStatic, true, new string[] {  } );
      }
    }
    
    /// <summary> Handles property change notifications which are forwarded from related entities via the delegate proxy 'OnBudgetCrwAssumpVictuallingTemplatePropertyChanged'.</summary>
    /// <param name="sender">The sender of the event</param>
    /// <param name="e">The event arguments</param>
    private void OnBudgetCrwAssumpVictuallingTemplatePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
    {
      // The value is read but never acted on; template property changes do not affect this entity.
      string propertyName = e.PropertyName;
    }
    
    /// <summary> Removes the sync logic for member _budgetCrwAssumpVictuallingTemplate</summary>
    /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
    /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
    private void DesetupSyncBudgetCrwAssumpVictuallingTemplate(bool signalRelatedEntity, bool resetFKFields)
    {
      this.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpVictuallingTemplate, new PropertyChangedEventHandler( OnBudgetCrwAssumpVictuallingTemplatePropertyChanged ), "BudgetCrwAssumpVictuallingTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpVictuallingTemplateRateRelations.BudgetCrwAssumpVictuallingTemplateEntityUsingBvcIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpVictuallingTemplateRates", resetFKFields, new int[] { (int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.BvcId } );		
      // Cleared after the desetup call, which needs the old reference to detach from it.
      _budgetCrwAssumpVictuallingTemplate = null;
    }

    #region Custom Methods

		/// <summary>
		/// Gets the relations property.
		/// </summary>
		/// <value>
		/// The relations.
		/// </value>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpVictuallingTemplateRateRelations Relations
		{
			get 
			{
				// A new relations object is built on every access.
				return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpVictuallingTemplateRateRelations();
			}
		}	
		#endregion

    #region Custom Events
   
    /// <summary>
    /// This event is used for notifying whenever an entity has changed its isvalid-state.
    /// </summary>  
    public event EventHandler ValidationChanged;

    /// <summary>
    /// This starts as false, so IsValidEntity reports invalid until ValidateThis has run.
    /// </summary>
    private bool _isValid = false;

    /// <summary>
    /// Gets or sets the is valid.
    /// </summary>
    public bool IsValidEntity
    {
      get
      {
        return _isValid;
      }
      set
      {
        // The event is raised only on an actual change of state.
        if (_isValid != value)
        {
          _isValid = value;

          if(ValidationChanged != null)
            ValidationChanged(this, System.EventArgs.Empty);
        }
      }
    }
    /// <summary>
    /// Validate that this instance is valid, i.e. all fields according to the validation specifications
    /// </summary>
    /// <returns>true if this instance is valid, false otherwise.
    /// </returns>
    public bool ValidateThis()
    {
      // Errors set by earlier calls are not cleared here, so a rule that later passes can still
      // leave an old error in place.
      foreach (var rule in _validationRules)
      {
        string result = rule.Value();

        if (!string.IsNullOrEmpty(result))
        {
          this.SetEntityFieldError(rule.Key, result, false);
          this.OnPropertyChanged(rule.Key);
        }
      }

      // The result also counts errors set outside these rules, such as those from
      // SetRelatedEntityFieldError.
      IsValidEntity = this.DataErrorInfoErrorsPerField == null ||
                      this.DataErrorInfoErrorsPerField.Count == 0;

      return IsValidEntity;
    }
    #endregion

		#region AutoAudit
		/// <summary>
		/// Sets the created and updated audit fields
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved on every save; a missing registration makes the locator throw here.
			var ContextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				//Set the created context
				if (IsNew)
				{
					// Suffix matching means any field ending in these names is stamped, such as
					// VccCreatedBy.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The current user is looked up again for each check and for the
						// assignment itself.
						if (ContextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = ContextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				//Add the updated context
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Update stamps are set on every save, new or existing; a null UserId leaves
					// the previous value in place.
					if (ContextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = ContextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		#region Custom LLBL Methods
		/// <summary>
		/// Gets or sets a value indicating whether the automatic setting of the audit fields is skipped on save.
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic audit]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// This method is called right before the delete() or save() (for the new entity only) are issues,
		/// it can be implemented in a partial class for this entity. The methods allows you to set breakpoints in 
		/// this method to see the entity to save or delete just before the save/delete action starts and when it ends.
		/// Furthermore, it's usefull for updating entity fields at save times, e.g. updating a timestamp etc. 
		/// Will force to always set updated / created
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so rules see the stamped values.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			//Throw an exception if the entity isn't valid
			if (!ValidateThis())
			{
				//Create a list of issues
				var sbMessages = new StringBuilder();
				// Each error value is put on its own line; field names are not included.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sbMessages.Append(Environment.NewLine);
						sbMessages.Append(item.Value);
					}
				}

				// Throwing here stops the save before any key is generated.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
																 "Please review the following errors - " +
																 Environment.NewLine +
																 sbMessages.ToString(), this);
			}

			//Standard audit values
			if (this.IsNew)
			{
				//Create the primary key
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					// A key is generated only for a single string primary key that is still null;
					// composite or preset keys are left as they are.
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							var genx = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							//Determine if we need to generate the value
							if (genx.IsEvraToStandardIdentifier(this))
							{
								// The generator decides per entity whether it applies; if it
								// declines, the key stays null.
								string val = genx.GeneratePrimaryKey(this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = val;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This is the same error-and-notify pair ValidateThis uses, so these errors also count
			// toward the valid state.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
	}
}

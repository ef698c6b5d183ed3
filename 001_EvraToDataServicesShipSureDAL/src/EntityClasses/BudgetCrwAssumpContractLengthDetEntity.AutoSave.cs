using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpContractLengthDet'.<br/><br/>
	/// </summary>
	public partial class BudgetCrwAssumpContractLengthDetEntity
	{
		public event EventHandler ValidationChanged;
		private bool _isValid;
		/// <summary>
		/// Gets or sets the IsValid indicator. When the entity is validated using the interface function
		/// it indicates whether the entity is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so validating repeatedly with the same
				// outcome raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged!=null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A rule that returns null or empty passes; any other text is
		/// stored as that field's error.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// Validation only adds errors and never clears earlier ones. A field that
					// failed once stays in the error list until it is cleared elsewhere.
					this.SetEntityFieldError(validationRule.Key, result, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}
		
			// Validity is based on all stored field errors, not only the ones found by this run's
			// rules.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			
			return IsValidEntity;
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// This is to set the audit field info
        /// that includes:
        /// - created by
        /// - created date
        /// - updated by
        /// - updated date
        /// If you dont want any of these fields to be auto set, you need
        /// to set them in your BLL logic.
        /// </summary>
        private void SetAuditFields()
        {
	        // Resolved on every save. It throws if no IContextUserService is registered with the
	        // service locator.
	        var ctx = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		
            foreach (string fieldname in this.Fields.GetFieldNames())
            {
                // Created fields are set only on a new entity. Later saves leave them as first
                // written.
                if (this.IsNew)
                {
                    // create audit info
                    if (fieldname.EndsWith("CreatedBy"))
                    {
			    // A null user id leaves the field as it was, so a value set beforehand is kept.
			    if (ctx.GetCurrentUser().UserId != null)
				this.Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Uses local server time, not UTC.
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                    
                }

                // Updated fields are set on every save, including the first one. A new row
                // therefore gets matching created and updated values.
                if (fieldname.EndsWith("UpdatedBy"))
                {
		    if (ctx.GetCurrentUser().UserId != null)
			this.Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary>
		/// When true, no audit field is touched. The caller must set them itself.
		/// </summary>
		public bool ByPassAutoAuditing { get;set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				// Audit values are filled before validation, so rules that require them pass when
				// they are set automatically.
				SetAuditFields();
			}
			
			if(!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				// Saving always stops here when any field error exists. The message lists each
				// stored error on its own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			
			// The key is generated only after validation succeeds, so an invalid save does not
			// consume a generated key.
			if (IsNew)
            {
                // generate primary key
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        // A key already set, for example through the ActId constructor, is never
                        // replaced.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
			    var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<
				    EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
			    // The generator decides per entity. If it declines, the key stays null and the
			    // database or the caller must supply it.
			    if (generator.IsEvraToStandardIdentifier(this))
			    {
				string pk = generator.GeneratePrimaryKey(this);
				this.PrimaryKeyFields[0].CurrentValue = pk;
			    }
                        }
                    }
                }
            }
        }

		/// <summary> This method allows public access of the use of SetEntityFieldError, to be used in BLL (auto generate data)</summary>    
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}

/*
 * Adds validation and audit stamping that run before the entity is saved. OnBeforeEntitySave
 * stamps audit fields unless ByPassAutoAuditing is set. It then calls ValidateThis and throws with
 * every collected field error if any remain. Last, a new entity whose single string key is null
 * gets an identifier from IPrimaryKeyGenerator. ValidateThis and SetRelatedEntityFieldError record
 * errors through SetEntityFieldError, and IsValidEntity raises ValidationChanged only when its
 * value flips.
 */
using System;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class FnGltransactionRecoveryTempEntity
	{        
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on a real change, so setting the same value twice raises it
                // once.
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

        public bool ValidateThis()
        {            
            foreach (var _validationRule in _validationRules)
            {
                // Each rule returns an error text; null or empty means the rule passed and nothing
                // is recorded.
                var result = _validationRule.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(_validationRule.Key, result, false);
                    OnPropertyChanged(_validationRule.Key);
                }
            }

            // Validity counts every field error held by the entity, not just those from these
            // rules, so an error set through SetRelatedEntityFieldError also makes this false.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		private void SetAuditFields()
		{
			var contextService = ServiceLocator.Current.GetInstance<IContextUserService>();  

			// Audit columns are matched by name suffix. Here that is GlrCreatedBy, GlrCreatedOn,
			// GlrUpdatedBy and GlrUpdatedOn. Created fields are set only on new entities, updated
			// fields on every save.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					//check whether entity has CreatedBy column
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's current value as it was.
						if (contextService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}

					//check whether entity has CreatedOn column
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				//check whether entity has UpdatedBy column
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
					{                        
						this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}

				//check whether entity has UpdatedOn column
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;

			}
		}

		public bool ByPassAutoAuditing { get; set; }

		//Validate field errors before saving any data.
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Stamping comes before validation, so rules see the audit values.
			if (!ByPassAutoAuditing)
			{
				//set audit fields before saving entity
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				// Each error follows the fixed message on its own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
					"Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

			//if the primary key is empty then generate a new EvraTo standard identifier
			if (this.IsNew)
			{
				// A key is generated only when all three checks hold: the entity is new, its
				// primary key is a single string field, and that field has no value.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// If the generator rejects this entity, the key stays null.
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								String newId = idGenerator.GeneratePrimaryKey(this);
								
								//set the new id
								PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}

        }        

        /// <summary>
        /// An error recorded here counts against the next ValidateThis result.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}

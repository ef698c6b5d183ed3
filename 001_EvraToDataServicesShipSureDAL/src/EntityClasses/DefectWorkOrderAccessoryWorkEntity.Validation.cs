/*
 * Tracks whether the entity passes validation and enforces it at save time. ValidateThis runs the
 * registered rules, records failures as field errors and updates IsValidEntity, which raises
 * ValidationChanged only when the value changes. OnBeforeEntitySave stamps audit fields unless
 * ByPassAutoAuditing is set. It then throws if validation fails, and finally may fill a null
 * string key from the key generator.
 */
using System;
using System.Xml.Serialization;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class DefectWorkOrderAccessoryWorkEntity
	{
		#region Class Property Declarations
		
		
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
             get { return _isValid;}
             set
             {
                  if (_isValid != value)
                  {
                      _isValid = value;

                      if (ValidationChanged != null)
                          ValidationChanged(this, EventArgs.Empty);
                  }
             }
            
		}
		
		#endregion
		/// <summary>
		/// Each rule is keyed by field name and returns a message; a null or empty result means the
		/// field passed. Errors are never cleared here, so an earlier error still makes the result
		/// false.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var rule in _validationRules)
			{
				var result = rule.Value();

			    if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
                    
					this.OnPropertyChanged(rule.Key);
				}
               
			}

            // Valid only when the per-field error map is missing or empty.
            IsValidEntity = DataErrorInfoErrorsPerField == null ? true : DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

        /// <summary>
        /// Matches audit fields by name suffix. CreatedBy and CreatedOn are set only on a new
        /// entity, while UpdatedBy and UpdatedOn are set on every save, which here means
        /// DawUpdatedBy and DawUpdatedOn. A null user id leaves the By field unchanged.
        /// </summary>
        private void SetAuditFields()
        {
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            var fieldNames = Fields.GetFieldNames();
            foreach (var fieldName in fieldNames)
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                    
                }

            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Stamping runs before validation, so rules check the stamped values. A failure throws
        /// before any key is generated or the base hook runs.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
	        if (!ByPassAutoAuditing)
	                SetAuditFields();

            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField) {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
                    + Environment.NewLine + sb.ToString(), this);
            }
            // Applies only to a new entity with one string primary key that is still null, and
            // only if the generator accepts this entity.
            if (IsNew && PrimaryKeyFields.Count == 1)
                if (PrimaryKeyFields[0].DataType == typeof(string))
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var primaryKeyService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        if (primaryKeyService.IsEvraToStandardIdentifier(this))
                        {
                            var keyValue = primaryKeyService.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = keyValue;
                        }
                    }
            base.OnBeforeEntitySave();
        
        }

		/// <summary>
		/// Records an error from outside the entity, as a failing rule would, so ValidateThis then
		/// returns false.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
		
			this.OnPropertyChanged(fieldname);
		}

	}
}

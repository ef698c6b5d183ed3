/*
 * Runs this entity's save-time steps: stamp audit fields, check validation rules, then give new
 * rows a generated string key. ValidateThis runs each rule in _validationRules, records any
 * non-empty message as a field error and raises a property change. It then sets IsValidEntity from
 * all recorded field errors, and ValidationChanged fires only when that flag flips.
 * OnBeforeEntitySave calls these in order and throws if validation fails, so key generation runs
 * only for valid entities.
 */
using System;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class PurchAttributeLookupEntity
	{
        #region Validation Indexer
        public event EventHandler ValidationChanged;
        #endregion

        #region ValidateEntity

        private bool _isValid = false;

        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // Raising only on a real change keeps listeners from being notified when repeated
                // validations reach the same result.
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
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    // Passing rules write nothing, so any error already recorded for that field
                    // stays in place.
                    SetEntityFieldError(rule.Key, result, false);
                    // Notify via OnPropertyChanged
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Validity counts every recorded field error, including ones added through
            // SetRelatedEntityFieldError, not only those from this pass.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion
        private void SetAuditFields()
        {
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so PatCreatedBy and PatUpdatedOn both qualify.
			// Created fields are set only on new entities; Updated fields are set on every save. A
			// null user id leaves the By field unchanged.
			foreach(string fieldname in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
                        if (userService.GetCurrentUser().UserId != null) this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
                        this.Fields[fieldname].CurrentValue =DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
                    if (userService.GetCurrentUser().UserId != null) this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
            }
        }
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever audit values the caller assigned.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Auditing runs first, so rules see the stamped audit values.
			if (!ValidateThis())
			{
				var mess = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						mess.Append(Environment.NewLine);
						// Each field's message goes on its own line under the exception text.
						mess.Append(err.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{mess.ToString()}", this);
			}
			if (this.IsNew)
			{
				// A key is generated only for a new entity with exactly one string key field that
				// is still null, and only if the generator accepts the entity.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var PrimaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (PrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKeyValue = PrimaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newKeyValue;
								
							}
						}
					}
				}
			}
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets outside code attach an error to a field; ValidateThis then counts it when
            // setting IsValidEntity.
            this.SetEntityFieldError(fieldname, result, false);
            // Notify via OnPropertyChanged
            this.OnPropertyChanged(fieldname);
        }
    }
}

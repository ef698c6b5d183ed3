/*
 * Adds validation, audit stamping and key generation to the save path. OnBeforeEntitySave stamps
 * audit fields unless ByPassAutoAuditing is set. It then runs ValidateThis over the rule
 * dictionary and throws if any field error remains. Last, a new entity with a single null string
 * key gets a key from the located generator.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CloudEntityExtensionEntity : CommonEntityBase
	{
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually flips, so repeated validations with
				// the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		
		private bool _isValid;

		public bool ValidateThis()
		{
			foreach (KeyValuePair<string,Func<string>> entry in _validationRules)
			{
				var result = entry.Value.Invoke();
				// A rule returning null or an empty string leaves its field untouched.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(entry.Key, result, false);

					OnPropertyChanged(entry.Key);
				}
			}
			
			// Validity counts every recorded field error, including those added through
			// SetRelatedEntityFieldError, not just errors from this pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var fieldNames = Fields.GetFieldNames();

			foreach (var item in fieldNames)
			{
				// Fields are matched by name suffix. Created* fields are stamped only for new
				// entities, Updated* fields on every save.
				if (this.IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (item.EndsWith("CreatedOn"))
					{
						Fields[item].CurrentValue = DateTime.Now;
					}
				}
				
				if (item.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (item.EndsWith("UpdatedOn"))
				{
					Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// This runs after audit stamping, so rules see the stamped values.
			if (ValidateThis() == false)
			{
				StringBuilder sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}", this);
			}

			// This runs after validation, so no key is generated for an entity that fails it.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var uniqueId = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = uniqueId;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The error stays recorded and makes the next ValidateThis call report the entity invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);

			OnPropertyChanged(fieldname);
		}
	}
}

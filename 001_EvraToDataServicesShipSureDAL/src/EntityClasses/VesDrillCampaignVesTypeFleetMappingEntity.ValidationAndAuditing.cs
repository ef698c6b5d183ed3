/*
 * Adds save-time behaviour to the mapping entity: before each save it stamps the audit fields,
 * runs the validation rules and, for a new row, may assign a generated string key. ValidateThis
 * evaluates each entry in _validationRules and records failures in the entity's field-error store.
 * SetRelatedEntityFieldError writes to the same store, so both feed IsValidEntity.
 * OnBeforeEntitySave runs auditing, then validation (throwing on failure), then key generation, so
 * no key is generated when validation fails.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesDrillCampaignVesTypeFleetMapping'.<br/><br/></summary>
	public partial class VesDrillCampaignVesTypeFleetMappingEntity : CommonEntityBase		
	{
		/// <summary>
		/// Backing value for IsValidEntity; it stays false until ValidateThis assigns it.
		/// </summary>
		private bool _isValid;
		/// <summary>Occurs when validation change </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Gets or sets the is valid changed.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on a real transition, e.g. false to true, and not
				// when the same result is assigned again.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>
		/// Keyed by field name; each function returns error text, and null or empty means the field
		/// passes.
		/// </summary>
		readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Validate this instance.</summary>
		public bool ValidateThis()
		{
			foreach (var pair in _validationRules)
			{
				var errorText = pair.Value();

				if (!string.IsNullOrEmpty(errorText))
				{
					SetEntityFieldError(pair.Key, errorText, false);
					OnPropertyChanged(pair.Key);
				}
			}
			
			// Validity counts every stored field error, including ones set through
			// SetRelatedEntityFieldError, not only those found in this pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		
		void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// Created stamps are written only for unsaved entities, while the Updated stamps
				// below are rewritten on every save.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{							
						// A null user id leaves the CreatedBy field as it was.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{						
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// 1. Auto populate audit fields
		/// 2. Check validation
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// Validation runs after auditing, so the rules see the stamped audit values.
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(item.Value);
					}
				}
				// The message lists each field's error on its own line after the fixed text, and
				// throwing here aborts the save before any key is generated.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
				                                       + System.Environment.NewLine + errors, this);
			}

			// if identifier implement IPrimaryKeyGenerator, then use IPK to generate a key
			// skip it when the value is populated (to support Auto-increment)
			if (IsNew )
			{
				if (PrimaryKeyFields.Count == 1) // Support for single IDentifier fields, Not supporting for multiple IDentifier fields
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// A key that is already set is kept, so a caller can supply its own value.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKey = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
							}
						}
					}
				}
			}
		}
		/// <summary>Validate the field name</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}

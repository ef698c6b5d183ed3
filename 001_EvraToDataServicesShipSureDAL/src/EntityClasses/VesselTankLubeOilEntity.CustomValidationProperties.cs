/*
 * Adds validation, audit stamping and key assignment to the lube oil tank entity's save path.
 * OnInitialized registers the TloName rule in the _validationRules map. ValidateThis runs every
 * rule, records or clears each field's error, and sets IsValidEntity, which raises
 * ValidationChanged. OnBeforeEntitySave stamps audit fields unless ByPassAutoAuditing is set, then
 * validates, throws with the joined errors if invalid, and gives new entities keys from the
 * service-located IPrimaryKeyGenerator.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using System;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Partial class of entity VesselTankLubeOilEntity which adds the custom validation properties
	/// </summary>
	public partial class VesselTankLubeOilEntity : CommonEntityBase
    {
		public static class MemberNames
		{
			public static readonly string OilGradeType = "OilGradeType";
			public static readonly string Vessel = "Vessel";
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			public static readonly string VesselTankCargoType = "VesselTankCargoType";
		}

        #region Delegate/Event Notification
		public event EventHandler ValidationChanged;
		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity flips, so repeated passing validations raise
				// nothing.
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
		#endregion
		private void CreateValidationRules()
		{
			// The key is the field's name, so the error lands on TloName for bound views. A null
			// TloDeleted counts as not deleted. Checks run in order and the first match wins; e.g.
			// 31 characters fails the length check even if the name is also a duplicate.
			_validationRules[VesselTankLubeOilFieldIndex.TloName.ToString()] = () =>
			{
				string result = string.Empty;
				if (TloDeleted!=true)
				{
					if (string.IsNullOrWhiteSpace(TloName))
					{
						result = "Compartment name cannot be blank.";
					}
					else if (TloName.Length > 30)
					{
						result = "Compartment name cannot not be more than 30 characters.";
					}
					else if (IsDuplicate == true)
					{
						result = "Compartment Name already exists!";
					}
				}
				return result;
			};
		}
		/// <summary>
		/// On initialized override
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// The rule is added after base initialization; without it the map stays empty and
			// ValidateThis passes every entity.
			CreateValidationRules();
		}

		#region Validation
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Failing rules write an error; a passing rule removes an earlier error for
					// its field, below.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
				else
				{
					SetEntityFieldError(validationRule.Key, string.Empty, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is read from the whole error map, so errors added through
			// SetRelatedEntityFieldError also block a save unless a rule for the same key clears
			// them.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		#region Logic before update/insert
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// On before save override to set values
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				// Audit values are stamped before validation, so they are in place even when the
				// save is then rejected.
				this.SetAuditFields();
			}
			if (!this.ValidateThis())
			{
				var newError = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kp in DataErrorInfoErrorsPerField)
					{
						newError.Append(Environment.NewLine);
						newError.Append(kp.Value);
					}
				}
				// Each field's error appears on its own line after the header text.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + newError.ToString(), this);
			}
			if (this.IsNew)
			{
				// TloId is overwritten here on every new entity, before the generic check below,
				// which then only fills a single string key that is still null.
				this.GenerateCustomPrimaryKey();
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var provider = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = provider;
						}
					}
				}
			}
		}

		void GenerateCustomPrimaryKey()
		{
			var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			TloId = primaryKeyGenerator.GeneratePrimaryKey(this); 
		}

		#endregion

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix: Created fields are set only on insert, Updated
			// fields on every save. A null user id leaves the field unchanged, and times are
			// local.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		#region Supporting Methods

		/// <summary>
		/// The error stays in the map until cleared and is counted by ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}

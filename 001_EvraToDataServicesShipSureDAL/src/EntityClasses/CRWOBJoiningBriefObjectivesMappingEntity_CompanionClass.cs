using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CRWOBJoiningBriefObjectivesMapping'.<br/><br/>
	/// </summary>
	public partial class CRWOBJoiningBriefObjectivesMappingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private bool _isValid;
		#endregion

		#region Custom Property Hashtable Setup

		#endregion

		/// <summary>Raised after the initialization of the entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether this entity passed its last validation
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome stay silent.
				if (_isValid == value)
				{
					return;
				}
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs the validation rules of this entity and records the errors per field
		/// </summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// A null or empty string from a rule means the rule passed.
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are added but never cleared here, so an error from an earlier run
					// keeps the entity invalid until something else removes it.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on all recorded field errors, not just those from this run.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#region Private Methods

		/// <summary> Sets the created and updated audit fields from the current user and time.</summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Update fields are stamped on inserts as well, so a new row has matching created
				// and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		/// <summary>
		/// Gets or sets whether the audit fields are left untouched on save
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before they are saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Auditing runs before validation, so rules see the stamped values.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Throwing here stops the save; the message lists each field error on its own
				// line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			if (this.IsNew)
			{
				IEntity2 entity = this;
				// A key is generated only for a single string key that is still null; an empty
				// string counts as set and is kept.
				if (entity.PrimaryKeyFields.Count == 1
					&& entity.PrimaryKeyFields[0].DataType == typeof(string)
					&& entity.PrimaryKeyFields[0].CurrentValue == null)
				{
					IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
					{
						string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
						// The key is assigned after validation, so rules cannot require a value in
						// the key field for new rows.
						entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				}
			}
		}

		/// <summary>
		/// Sets an error on a field of this entity and signals the change
		/// </summary>
		/// <param name="fieldname">Name of the field</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising the property change lets bound views show the error right away.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#region Included Code

		#endregion

		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CRWOBCrewObjective</summary>
			public static readonly string CRWOBCrewObjective = "CRWOBCrewObjective";
			/// <summary>Member name CRWOBJoiningBrief</summary>
			public static readonly string CRWOBJoiningBrief = "CRWOBJoiningBrief";
		}
	}
}

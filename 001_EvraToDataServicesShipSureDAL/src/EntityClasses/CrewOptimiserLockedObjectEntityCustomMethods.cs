using System;
using System.Text;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewOptimiserLockedObject'.<br /><br />
	/// </summary>
	public partial class CrewOptimiserLockedObjectEntity : CommonEntityBase
	{
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Setting the same value raises no event, so ValidationChanged fires only on a
				// real change.
				if(_isValid == value)
				{
					return;
				}
				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Runs the validation rules and records an error per failing field.</summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// A rule returning null or empty counts as passing; any other text becomes that
				// field's error.
				string error = rule.Value();
				if(!string.IsNullOrEmpty(error))
				{
					// Errors are only added here and never cleared, so a field that failed once
					// stays failed until something else clears it.
					this.SetEntityFieldError(rule.Key, error, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on all recorded field errors, including ones set outside these
			// rules such as by SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created/updated by and on fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities, while updated fields are
				// stamped on every save.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// With no current user id the created-by value is left as it was, which
						// may still be null for a non-nullable column.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// Local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit stamping runs before validation so required audit columns such as OloCreatedBy
			// can pass their rules.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> fieldError in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				// Each field error is on its own line after the header, for example two errors
				// give the header followed by two lines.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity with a single string key still null; a key
			// already set by a constructor is kept.
			if(this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
			{
				IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// The generator is asked first whether this entity uses the standard identifier;
				// if not the key stays null.
				if(keyGenerator.IsEvraToStandardIdentifier(this))
				{
					this.PrimaryKeyFields[0].CurrentValue = keyGenerator.GeneratePrimaryKey(this);
				}
			}
		}

		/// <summary>Sets an error on a field and raises the property changed event for it.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Static member names associated with the properties of the entity, is used by the PersistClone
		/// </summary>
		/// <remarks>Is also used in model backward compatibility</remarks>
		public static class MemberNames
		{
			/// <summary> Member name CrewOptimiserRequest </summary>
			public static readonly string CrewOptimiserRequest = "CrewOptimiserRequest";
		}
	}
}

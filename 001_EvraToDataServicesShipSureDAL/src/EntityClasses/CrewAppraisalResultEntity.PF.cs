/*
 * Adds validation, audit stamping and key assignment to the CrewAppraisalResult entity, all driven
 * from OnBeforeEntitySave. Before each save it stamps audit fields unless ByPassAutoAuditing is
 * true. It then runs the rules in _validationRules and throws if any field error is recorded. A
 * new entity whose single string key is still null then gets a key from IPrimaryKeyGenerator.
 * Every constructor goes through InitClassEmpty, which sets Fields and Validator before
 * InitClassMembers runs.
 */
using System;
using System.Linq;
using System.Runtime.Versioning;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrewAppraisalResultEntity
	{
		private bool _isValid;
		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged is raised only when the flag actually flips, so assigning the current
		/// value again notifies nobody.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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

		/// <summary>
		/// Each rule returns error text, or null or empty for a pass. A passing rule leaves any
		/// error already recorded for its field in place.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is read from the recorded errors, not from the rules alone, so an error set
			// through SetRelatedEntityFieldError also fails this check. A null error dictionary
			// counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// Please put any code you want to be called when this entity type or sub type is instantiated
			// in this method.

			OnInitClassMembersComplete();
		}

		#region Included Methods
		/// <summary>Method used by contructors to setup the entity</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields is null, as in the parameterless and validator-only constructors,
			// CreateFields builds a fresh field set.
			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public static class MemberNames
		{
			public static readonly string CrewAppraisal = "CrewAppraisal";
			public static readonly string CrewAppraisalQuestion = "CrewAppraisalQuestion";
			public static readonly string CrewAppraisalTemplate = "CrewAppraisalTemplate";
		}

		/// <summary>
		/// Auto Audit Fields
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created* fields are stamped only on new entities, while Updated* fields are
				// stamped on every save. Fields match by name suffix, so ArsUpdatedBy and
				// ArsUpdatedOn both match. A null UserId leaves the By fields unchanged.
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

		/// <summary>
		/// When set to true, it will not automatically set the created/updated fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set audit fields sets, like createdby/created etc.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validate the entity, if the validation fails, SaveEntity will be terminated with an exception
			if (!ValidateThis())
			{
				var errorString = new StringBuilder();
				
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(kvp.Value);
					}
				}

				// Each field error goes on its own line after the header.
				var exception = new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
				throw exception;
			}

			// Set primary keys, if needed
			if (IsNew)
			{
				// A key is generated only when there is exactly one key field, it is a string, it
				// is still null and the generator accepts this entity. Composite keys and keys
				// that are already set, including empty strings, are left unchanged.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							var entityType = this;
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(entityType))
							{
								var pkValue = primaryKeyGenerator.GeneratePrimaryKey(entityType);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}

				}
			}
		}

		/// <summary>
		/// Records an error for a field from outside the rule list; the next ValidateThis counts it
		/// as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}

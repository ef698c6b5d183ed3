using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CatalogSupplierEntity
	{
		#region Class Constants

		/// <summary>
		/// These values must stay equal to the relation names used in the switch statements of this
		/// entity.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CatalogHeader = "CatalogHeader";
			public static readonly string Company = "Company";
			public static readonly string Country = "Country";
			public static readonly string Currency = "Currency";
			public static readonly string PurchAttributeLookup = "PurchAttributeLookup";
			public static readonly string SparePartType = "SparePartType";
			public static readonly string Port = "Port";
			public static readonly string CatalogSupItems = "CatalogSupItems";
		}

		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CatalogSupplierEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();

			// Supplied fields are used as they are; otherwise a fresh set is created. Fields must
			// exist before InitClassMembers runs.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();
			
			this.OnInitialized();
		}

		#region Class Initialization

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook sees
			// injected members.
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
        }

		#endregion

		#region Custom Properties
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property is static per Entity.</remarks>
		/// <value>The custom properties for this entity type.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CatalogSupplierEntity.CustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned from this property is static per Entity.</remarks>
		/// <value>The custom properties for the fields of this entity type.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CatalogSupplierEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <value>The custom properties for the fields of this entity type.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties for this entity type.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		#endregion
		#region Custom Attributes

		/// <summary> Raised when the validation state of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Starts false, so IsValidEntity is false until ValidateThis has run.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Gets a value indicating whether this entity is valid. Will be false if one or more of the required fields are empty.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually changes, not on every
				// assignment.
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
		/// Method to identify the validation state of all the fields mentioned in the model and return the overall Validation state
		/// </summary>
		/// <returns>Returns IsValidEntity status</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field passes. Errors are
			// only ever added here, never cleared.
			var allValidations = _validationRules;
			foreach (KeyValuePair<string, Func<string>> rule in allValidations)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged on every recorded field error, including ones set through
			// SetRelatedEntityFieldError, not only on the rules just run.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Requires a configured ServiceLocator that can supply IContextUserService; otherwise
			// every save fails here.
			IContextUserService ctx = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created* fields are filled only on insert, while Updated* fields are refreshed
				// on every save. Matching uses EndsWith, so any field whose name ends with these
				// suffixes is stamped.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing CreatedBy value is
						// left unchanged.
						if (ctx.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = ctx.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Stamps local server time from DateTime.Now, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As for CreatedBy, a null UserId leaves UpdatedBy unchanged.
					if (ctx.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = ctx.GetCurrentUser().UserId;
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
		/// By default, automatic population of audit fields (CreatedBy, CreatedOn etc) are turned on.
		/// This flag can be set to true to bypass the automatic setting of audit fields.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [by pass automatic audit]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation so stamped fields count as filled. Validation
			// runs before key assignment, so an invalid new entity is rejected before any key is
			// generated.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				// The message lists one error per line, one line per field with an error.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
				// Throwing here aborts the save.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			if (this.IsNew)
			{
				// A key is generated only for a new entity with a single string primary key that
				// is still null. A key set by the caller is kept.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						//primary key is a string - autoassign a unique id to it if it is not set.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// When the generator does not treat this entity as standard, the key
							// stays null and the save proceeds without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

        /// <summary> Method to set custom error against entity field with after resifying problem validation </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records an error found outside the entity's own rules. The next ValidateThis call
            // will then report the entity as invalid.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
	}
}

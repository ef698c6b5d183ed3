using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EntCatalogSection'.<br/><br/>
	/// 
	/// </summary>
	public partial class EntCatalogSectionEntity
	{
	

		/// <summary> Event which will be raised after the value of IsValidEntity was changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets or sets whether this entity passed its last validation. Raises ValidationChanged when the value changes.</summary>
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

		/// <summary> This MemberNames class is supplied to have a type-safe way of using a members collection for e.g. use in sorting expressions.
		/// if you don't like this, you can pass our a string with the name of the field instead. </summary>
		public static class MemberNames
		{
			/// <summary>Member name EntCatalogHeader</summary>
			public static readonly string EntCatalogHeader = "EntCatalogHeader";

			/// <summary>Member name EntcatalogSection</summary>
			public static readonly string EntcatalogSection = "EntcatalogSection";

			/// <summary>Member name EntcatalogItems</summary>
			public static readonly string EntcatalogItems = "EntcatalogItems";

			/// <summary>Member name EntcatalogSections</summary>
			public static readonly string EntcatalogSections = "EntcatalogSections";



		}

		/// <summary> Determines whether this entity passes server side validation. If so, it returns true</summary>
		public bool ValidateThis()
		{

			// A rule returns null or an empty string to pass. Errors are added but never cleared
			// here, so errors from an earlier run still count against the entity.
			foreach (KeyValuePair<string, Func<string>> listItem in _validationRules)
			{
				string result = listItem.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(listItem.Key, result, false);
					// The property-changed notice lets bound UIs show the new error on that field.
					OnPropertyChanged(listItem.Key);
				}
			}

			// The result counts every field error on the entity, including ones set through
			// SetRelatedEntityFieldError, not only the rule results.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// Setting the Audit Fields for Update and create based on the naming of the Fields. 
			IContextUserService _userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by the end of their names, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Handling New or Insert record
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the CreatedBy value is left as it was
						// instead of being set to null.
						if (_userService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = _userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Both New or Edit record
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Runs on both insert and update, so a new row gets matching created and
					// updated stamps.
					if (_userService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = _userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Property for Bypass Auto Auditing.
		/// This can be Explicitly set by consumer, defaults to false.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// Audit stamping comes before validation, so rules see the stamped values.
			base.OnBeforeEntitySave();

			// Before Saving set the Audit and Create Columns
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Check for valid Data before the Entity is saved into database
			if (!ValidateThis())
			{
				StringBuilder sbError = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> keyValue in DataErrorInfoErrorsPerField)
					{
						sbError.Append(Environment.NewLine);
						sbError.Append(keyValue.Value);
					}
				}
				// Throwing here stops the save; each field error is on its own line of the
				// message.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, sbError.ToString()), this);

			}

			// Check if New, and Primary Key is missing and of type string
			if (this.IsNew)
			{
				// A key is generated only for a new row with a single string primary key that is
				// still null. An empty string does not count as missing.
				if (this.PrimaryKeyFields.Count == 1)
				{

					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// Check for EvraTo Standard Primary Key Generator Keys
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								// The generator decides from the entity whether it uses the
								// standard key format; if not, the key stays null and the save
								// goes on with no key.
								PrimaryKeyFields[0].CurrentValue = pkGenerator.GeneratePrimaryKey(this);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Set the Custom Error for Many to One Fields
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Sets the error without clearing others and notifies bound UIs, the same as a failed
			// rule in ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

	}
}

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrewOptimiserRequestEntity
	{
		/// <summary>
		/// Keyed by field name. Each rule returns an error text, or null or empty when the field
		/// passes.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on a real change, so validating twice with the same
				// outcome raises it once.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> entry in _validationRules)
			{
				// A rule returns an error text, or null or empty when the field passes. Only
				// failing rules set an error and raise PropertyChanged for their key.
				string result = entry.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(entry.Key, result, false);
					OnPropertyChanged(entry.Key);
				}
			}

			// Errors are never cleared here, so once a field error has been set the entity stays
			// invalid until that error is removed elsewhere. With no error dictionary at all, the
			// entity counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved on every save, so a ServiceLocator provider must be
			// configured before any entity of this type is saved.
			IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix. For this entity that covers OrqCreatedBy,
			// OrqCreatedOn, OrqUpdatedBy and OrqUpdatedOn, and any field added later with such a
			// suffix is stamped too.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created values are stamped only on the first save. Updated values are stamped on
				// every save, including the first, so a new row gets both pairs.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field as it was and does not clear it.
						if (service.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC.
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing
		{
			// Defaults to false, so auditing runs unless a caller turns it off for this instance.
			get;
			set;
		}

		/// <summary>
		/// Performs additional logic before saving the entity
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters. Audit fields are filled before validation so the rules see them, and
			// the primary key is assigned only after validation passes, so a failed save leaves
			// OrqId as it was.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller must fill the CreatedBy/On and UpdatedBy/On
			// values itself, or they stay as they are.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// ValidateThis also counts errors that were set earlier through
			// SetRelatedEntityFieldError, so any one of them blocks the save.
			if (!ValidateThis())
			{
				//Throw exception, with all known validation failure information.
				StringBuilder messageText = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> entry in DataErrorInfoErrorsPerField)
					{
						messageText.Append(Environment.NewLine);
						messageText.Append(entry.Value);
					}
				}
				// Every field error is listed on its own line under the fixed heading; the entity
				// is passed along so the handler can inspect it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messageText.ToString(), this);
			}


			if (this.IsNew)
			{
				// A key is generated only for a new entity with a single string primary key that
				// is still null. A value given through the orqId constructors, including an empty
				// string, is kept as it is.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Get the primary key generator
							IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme; if it does not, the key stays null and the save
							// goes ahead without one.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string primaryKeyNextValue = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyNextValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the error text for the given fieldname.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			base.SetEntityFieldError(fieldname, result, false);
			// Raising PropertyChanged for the field lets bound views pick up the new error text.
			OnPropertyChanged(fieldname);
		}
	}
}

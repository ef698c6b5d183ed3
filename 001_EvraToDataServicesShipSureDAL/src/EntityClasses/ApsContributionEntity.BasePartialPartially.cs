using System;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class ApsContributionEntity : CommonEntityBase
	{
		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes, so validating repeatedly
				// with the same outcome raises no events.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule is run, not only until the first failure, so all failing fields get their
			// error text in one pass.
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value();
				if (!String.IsNullOrEmpty(validationResult))
				{
					// The error is recorded per field, and the change notification lets bound UI
					// show it.
					SetEntityFieldError(rule.Key, validationResult, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity depends on all recorded field errors, including ones set earlier through
			// SetRelatedEntityFieldError, not only on this run's rules.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Needs a configured service locator. Without one, every save that does not bypass
			// auditing fails here.
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Fields are matched by name suffix, so any field ending in CreatedBy is stamped,
				// and only while the entity is new.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// When the current user id is null, the existing value is left unchanged
					// rather than cleared.
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// Uses local server time, not UTC.
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

				// Updated fields are stamped on every save, including the first one, so on a new
				// entity they match the created fields.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}


			}
		}

		/// <summary>
		/// Bypass the automatic usage of auditing fields when saving an entity (usually used within replication process)
		/// </summary>
		public bool ByPassAutoAuditing
		{
			// When true, the audit fields keep the values already set on the entity.
			get;
			set;
		}

		/// <summary>
		/// Order matters. Audit fields are stamped before validation so rules see them filled, and
		/// keys are generated only after validation passes.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();



			// A failed validation stops the save with an exception. No key is generated for an
			// invalid entity.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				// Each field error goes on its own line after the header. For example, two errors
				// give the header followed by two separate lines.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Keys are generated only for new entities with exactly one string primary key that is
			// still null. An existing or preset key is never overwritten.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							//Lets only handle the PK's which are in the correct pk format. We can leave the other PK's to the database
							if (generator.IsEvraToStandardIdentifier(this))
							{
								// Only keys the generator recognises as the standard format are
								// set here. Other keys are left for the database to supply.
								var key = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error. <br/>
		/// <remarks>This is required when the entity does not get directly edited e.g. Web interface</remarks>
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error for a field that is not edited directly. It then takes part in the
			// next ValidateThis check and blocks the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}

/*
 * Adds rule-based validation, audit stamping and key generation to the tracking entity's save.
 * Before each save, the entity stamps audit fields unless ByPassAutoAuditing is set. It then runs
 * ValidateThis and throws if any field error is stored. For a new entity with no key, it asks a
 * service-located generator for a string key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// CustomValidation
	/// </summary>
	public partial class ENTPurchOrderTrackingEntity
	{
		public static class MemberNames
		{
			public static readonly string ENTPurchOrder = "ENTPurchOrder";

		}
		/// <summary>
		/// Maps a field name to a check that returns an error message, or null or empty when the
		/// field passes.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag flips, so repeated validations with
				// the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{

			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}

			}

			// Validity counts every stored field error, including those set through
			// SetRelatedEntityFieldError, not only the rules just run.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// When set, the audit fields are not stamped on save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();

			}

			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Each stored field error follows the fixed message on its own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);

			}

			if (IsNew)
			{

				// A key is generated only for a single-column string key that is still null;
				// composite or preset keys are kept.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var key = keyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix: CreatedBy and CreatedOn are stamped only on
			// insert, while UpdatedBy and UpdatedOn are stamped on every save, with local time.
			foreach (var item in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value untouched.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[item].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (item.EndsWith("CreatedOn"))
					{
						this.Fields[item].CurrentValue = DateTime.Now;
					}
				}

				if (item.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[item].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (item.EndsWith("UpdatedOn"))
				{
					this.Fields[item].CurrentValue = DateTime.Now;
				}

			}



		}


		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


	}
}

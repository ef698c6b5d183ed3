/*
 * Adds save-time behaviour to the entity. Before each save it stamps the audit fields, runs the
 * validation rules and throws if any field error is recorded. For a new entity it may also
 * generate a string primary key. Errors found by the rules or passed in from outside are stored as
 * per-field errors, and those stored errors decide whether the entity counts as valid.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using global::System.ComponentModel;
	using global::System.Dynamic;
	using global::System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	
	public partial class LedgerAutoCloseScheduleAuditEventTypeEntity
	{

        public static class MemberNames
        {
                                    public static readonly string LedgerAutoCloseScheduleAuditLogs = "LedgerAutoCloseScheduleAuditLogs";
        }

		/// <summary>
		/// Keyed by field name; each function returns an error message, and a null or empty result
		/// means the rule passed.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Raises ValidationChanged only when the value actually flips, not on every
				// assignment.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (string.IsNullOrEmpty(result))
					continue;
				SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}
			// Validity comes from every field error stored on the entity, including those set
			// through SetRelatedEntityFieldError, not only the errors from this pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

        /// <summary>
        /// Fields are matched by name suffix, so LceCreatedBy and LceCreatedOn are set only on
        /// insert, while the Updated fields are set on every save; a null user id leaves the
        /// existing value.
        /// </summary>
        private void SetAuditFields()
        {
			IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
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


        public bool ByPassAutoAuditing { get; set; }


        /// <summary>
        /// Audit stamping runs before validation so the rules see the stamped values; a failed
        /// validation throws and aborts the save before any key is generated.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
			base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
				SetAuditFields();
			}

			if (!ValidateThis())
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + DataErrorInfoErrorsPerField.Aggregate(new StringBuilder(),
						(sb, kvp) => { sb.Append(Environment.NewLine); sb.Append(kvp.Value); return sb; }, sb => sb.ToString()), this);

			if (IsNew)
			{
				// A key is generated only for a single string key that is still null and that the
				// generator accepts for this entity.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyGeneratedValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyGeneratedValue;

							}
						}
					}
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

/*
 * Adds validation, audit stamping and key generation to this entity's save path. Before each save,
 * OnBeforeEntitySave stamps audit fields unless ByPassAutoAuditing is set, then runs ValidateThis
 * and throws if any field errors remain, and finally gives a new entity with a single null string
 * key a generated key. IsValidEntity holds the latest validation outcome. Both services come from
 * ServiceLocator.Current, so it must be configured before a save.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel.DataAnnotations;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class RPTReportParameterTypeEntity
	{
		/// <summary>Occurs when the Validation has changed state.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or Sets the Validation state.</summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}

			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise nothing.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates the entity according to #region Validation attributes.</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var rule in this._validationRules)
			{
				var result = rule.Value();

				// An empty or null result means the rule passed; errors recorded earlier are not
				// cleared here.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity counts every field error the base holds, including ones set through
			// SetRelatedEntityFieldError.
			IsValidEntity = (base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so RrtUpdatedBy and RrtUpdatedOn are stamped on
			// every save, while CreatedBy and CreatedOn fields are stamped only when the entity is
			// new.
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if(field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's current value untouched.
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if(field.EndsWith("CreatedOn"))
					{						
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if(field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if(field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so rules see the stamped values.
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			if (!this.ValidateThis())
			{
				var errors = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in base.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}
				// The message lists each field error on its own line after the heading.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errors.ToString()}", this);
			}

			// strings
			if (this.IsNew)
			{
				// Generation applies only to a new entity whose primary key is one string field
				// still null.
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var pkService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The key is assigned only if the generator accepts this entity.
						if (pkService.IsEvraToStandardIdentifier(this))
						{
							var key = pkService.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = key;
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			// Raises a change notification for the field so bound views can show the error.
			OnPropertyChanged(fieldname);
		}

		#region Nested member entities
		/// <summary>Type unsafe way of defining which related entities should be prefetched in FetchUsingPK. Consumer should rather use the typesafe API using the .FK properties in
		/// the generated related entity collections.</summary>
		public static class MemberNames
		{
			/// <summary>Member name RptreportParameterBaseType</summary>
			public static readonly string RptreportParameterBaseType = "RptreportParameterBaseType";
			/// <summary>Member name ReportParameters</summary>
			public static readonly string ReportParameters = "ReportParameters";
		}
		#endregion

	}
}

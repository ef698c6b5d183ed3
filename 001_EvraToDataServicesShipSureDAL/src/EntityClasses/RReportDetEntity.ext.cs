/*
 * Adds validation, save-time auditing and key generation to the entity. ValidateThis runs each
 * rule in _validationRules, stores any message as a field error and sets IsValidEntity, which
 * fires ValidationChanged only when the flag flips. OnBeforeEntitySave stamps audit fields unless
 * ByPassAutoAuditing is set, then validates and throws if invalid. Only after that can a new
 * entity get a generated primary key.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using System.Runtime.Remoting.Contexts;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class RReportDetEntity
	{
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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
			// Each rule returns an error message, or null or empty when the field passes; the
			// dictionary key is the field name the error is stored under.
			foreach (var item in _validationRules)
			{
				string result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
			}

		    // Validity is judged from the entity's whole error set, not just this run. Errors
		    // recorded earlier, including those from SetRelatedEntityFieldError, still count,
		    // because passing rules never clear them.
		    IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix. Created* fields are filled only for new entities and
		/// Updated* fields on every save. User fields are skipped when the current user id is null.
		/// </summary>
		private void SetAuditFields()
		{
			var SC = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string name in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						if (SC.GetCurrentUser().UserId != null)
						{
							this.Fields[name].CurrentValue = SC.GetCurrentUser().UserId;
						}

					}
					if (name.EndsWith("CreatedOn"))
					{
						this.Fields[name].CurrentValue = DateTime.Now;
					}
				}
				if (name.EndsWith("UpdatedBy"))
				{
					if (SC.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = SC.GetCurrentUser().UserId;
					}

				}
				if (name.EndsWith("UpdatedOn"))
				{
					this.Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Called before the Entity is saved. Override this method to take specific actions before the entity is actually saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Auditing runs before this check, so the rules see the stamped values.
			if (!this.ValidateThis())
			{
				StringBuilder errorBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
			}

			// A key is generated only for a new entity whose single primary key field is a string
			// that is still null, and only if the generator accepts the entity.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						    {
						        var id = primaryKeyGenerator.GeneratePrimaryKey(this);
						        this.PrimaryKeyFields[0].CurrentValue = id;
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

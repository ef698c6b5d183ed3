using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApplicationVersionHistory'. This class is part of the DataAccessAdapter - EntityClass set.</summary>
   	public partial class ApplicationVersionHistoryEntity
	{
		/// <summary>
		/// Starts false, so IsValidEntity reports invalid until ValidateThis has run.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// The custom validation rules
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Raised when the validity of the entity changes
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets the IsValidEntity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event only fires on a real change, so setting the same value twice raises it
				// once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Performs validation using the custom validation rules
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in this._validationRules)
			{
				// A rule reports failure by returning a non-empty message; null or an empty string
				// means it passed.
				var rest = item.Value();
				if (!string.IsNullOrEmpty(rest))
				{
					SetEntityFieldError(item.Key, rest, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity is judged by all recorded field errors, not only the errors from this pass,
			// so an earlier error that was never cleared still makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// It ensures that all audit fields are set
		/// </summary>
		void SetAuditFields()
		{
			var context = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are only stamped for new entities; the Updated fields are stamped
				// on every save.
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// When the current user has no id, the existing value is kept instead of being
					// replaced with null.
					if (context.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
				}
				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (context.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
			
		}
		/// <summary>
		/// Prevents the setting of created and updated by 
		/// This is useful for Replica synchronisation and data import
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Performs the Validation before the entity is saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are stamped before validation, so rules see the final audit values.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				var builder = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						builder.Append(System.Environment.NewLine);
						builder.Append(error.Value);
					}
				}

				// Each error goes on its own line after the heading; the save is aborted by this
				// exception.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
																								+ System.Environment.NewLine + builder.ToString(), this);
			}
			// A key is only generated for a new entity whose single string key is still null; an
			// empty string does not count as null, so no key is generated for it.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(String) && (this.PrimaryKeyFields[0].CurrentValue == null))
			{
				IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// The generator decides whether this entity uses the standard identifier; if not,
				// the null key is left as it is.
				if (pkGenerator.IsEvraToStandardIdentifier(this))
				{
					String pk = pkGenerator.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = pk;
				}
			}
		}

		

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising PropertyChanged after recording the error lets bound views show it at once,
			// just as ValidateThis does.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#region Included code
		#endregion
	}
}

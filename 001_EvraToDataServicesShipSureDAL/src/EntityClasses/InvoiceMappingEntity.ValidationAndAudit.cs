/*
 * Adds validation and automatic auditing to the InvoiceMapping entity. On save, fields named with
 * audit suffixes are stamped with the current user and time unless ByPassAutoAuditing is set. The
 * rules in _validationRules then run, and a failure throws with every recorded field error. A new
 * entity with a single, null, string-typed key gets one from the injected generator. ValidateThis
 * records each failing rule's message against its key, and IsValidEntity raises ValidationChanged
 * only when the value flips.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceMapping'.<br/><br/></summary>
	public partial class InvoiceMappingEntity : CommonEntityBase
	{

		public event EventHandler ValidationChanged;

		#region Class Member Declarations


		/// <summary>
		/// Filled once, by the static constructor, with an empty name/value table per field.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		static InvoiceMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Maps a field name to a check that returns an error message, or null or empty when the
		/// field passes.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		#endregion

		//################VALIDATION LOGIC###########################//

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Repeated validation with the same outcome raises no event.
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
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Only failing rules write here, and this loop clears nothing, so errors from
					// earlier passes still count below.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from the entity's whole per-field error store: null or empty
			// means valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		//############## AUDITING LOGIC######################//
		/// <summary>
		/// Performs auditing for created on/by and updated on/by
		/// </summary>
		private void SetAuditFields()
		{
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so every field ending in "CreatedOn", for
			// example, is stamped.
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// Created fields are set only while the entity is new, whereas Updated fields
					// are set on every save.
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place.
						if (user.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = user.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
						this.Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = user.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
					this.Fields[field].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so rules see the stamped values.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				var errorStringBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationError in DataErrorInfoErrorsPerField)
					{
						// Each field's error goes on its own line in the exception message.
						errorStringBuilder.Append(Environment.NewLine);
						errorStringBuilder.Append(validationError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorStringBuilder.ToString(), this);
			}


			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity takes a generated key at
							// all; if not, the key stays null.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string newPrimaryKey = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// To be Used in custom code. SetEntityFieldError fails to notify, and set the error against the property on the entity
		/// this method will also notify changes, thus refreshing the UI
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

	}
}

using System;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FixedAssetClass'.<br/><br/></summary>
	public partial class FixedAssetClassEntity
	{
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field passes. Nothing in this file adds rules, so ValidateThis reports only errors
		/// already set on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		public static FixedAssetClassRelations Relations
		{
			// Every call returns a new instance; nothing is cached.
			get	{ return new FixedAssetClassRelations(); }
		}

		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FixedAssetClassEntity.CustomProperties;}
		}

		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FixedAssetClassEntity.FieldsCustomProperties;}
		}

		/// <summary>The FacCreatedBy property of the Entity FixedAssetClass</summary>
		/// <remarks>Mapped on  table field: "FixedAssetClass"."FacCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String FacCreatedBy
		{
			get { return (System.String)GetValue((int)FixedAssetClassFieldIndex.FacCreatedBy, true); }
			set	{ SetValue((int)FixedAssetClassFieldIndex.FacCreatedBy, value); }
		}

		/// <summary>The FacCreatedOn property of the Entity FixedAssetClass</summary>
		/// <remarks>Mapped on  table field: "FixedAssetClass"."FacCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> FacCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FixedAssetClassFieldIndex.FacCreatedOn, false); }
			set	{ SetValue((int)FixedAssetClassFieldIndex.FacCreatedOn, value); }
		}

		/// <summary>The FacId property of the Entity FixedAssetClass</summary>
		/// <remarks>Mapped on  table field: "FixedAssetClass"."FacId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table primary key field.</remarks>
		public virtual System.String FacId
		{
			get { return (System.String)GetValue((int)FixedAssetClassFieldIndex.FacId, true); }
			set	{ SetValue((int)FixedAssetClassFieldIndex.FacId, value); }
		}

		/// <summary>The FacIsActive property of the Entity FixedAssetClass</summary>
		/// <remarks>Mapped on  table field: "FixedAssetClass"."FacIsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual System.Boolean FacIsActive
		{
			get { return (System.Boolean)GetValue((int)FixedAssetClassFieldIndex.FacIsActive, true); }
			set	{ SetValue((int)FixedAssetClassFieldIndex.FacIsActive, value); }
		}

		/// <summary>The FacName property of the Entity FixedAssetClass</summary>
		/// <remarks>Mapped on  table field: "FixedAssetClass"."FacName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/></remarks>
		public virtual System.String FacName
		{
			get { return (System.String)GetValue((int)FixedAssetClassFieldIndex.FacName, true); }
			set	{ SetValue((int)FixedAssetClassFieldIndex.FacName, value); }
		}

		/// <summary>The FacUpdatedBy property of the Entity FixedAssetClass</summary>
		/// <remarks>Mapped on  table field: "FixedAssetClass"."FacUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String FacUpdatedBy
		{
			get { return (System.String)GetValue((int)FixedAssetClassFieldIndex.FacUpdatedBy, true); }
			set	{ SetValue((int)FixedAssetClassFieldIndex.FacUpdatedBy, value); }
		}

		/// <summary>The FacUpdatedOn property of the Entity FixedAssetClass</summary>
		/// <remarks>Mapped on  table field: "FixedAssetClass"."FacUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> FacUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FixedAssetClassFieldIndex.FacUpdatedOn, false); }
			set	{ SetValue((int)FixedAssetClassFieldIndex.FacUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity FixedAssetClass</summary>
		/// <remarks>Mapped on  table field: "FixedAssetClass"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FixedAssetClassFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FixedAssetClassFieldIndex.Rowguid, value); }
		}

		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		protected override bool LLBLGenProIsSubType { get { return false; } }

		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetClassEntity; } }

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when validation has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>indicator the entity is complete for insert/update (by default, if no fields are null)</summary>
		/// <remarks>Persistence framework may modify this value!</remarks>
		public bool IsValidEntity
		{
			get
			{
				// Changes only through the setter or ValidateThis; the persistence framework may
				// also write it.
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so setting the same value twice raises
				// it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>indicates the entity complies with all the validation rules set in the SetupValidationRules method</summary>
		public bool ValidateThis()
		{
			// Rules only add errors; a passing rule does not clear an error left from an earlier
			// run, so the entity can stay invalid until its field errors are cleared.
			foreach (var validationRule in _validationRules)
			{
				var msg = validationRule.Value();
				if (!string.IsNullOrEmpty(msg))
				{
					SetEntityFieldError(validationRule.Key, msg, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// A null error map and an empty one both count as valid.
			this.IsValidEntity = (base.DataErrorInfoErrorsPerField == null) || (base.DataErrorInfoErrorsPerField.Count==0);
			return IsValidEntity;
		}

		/// <summary>fetches all required system fields - needed for insert, update and delete</summary>
		private void SetAuditFields()
		{
			//Get service to get userID
			var service = ServiceLocator.Current.GetInstance<IContextUserService>();

			//loop through all properties to found auditable fields
			foreach (var prop in base.Fields.GetFieldNames())
			{
				//set auditable fields (get username, timestamp)
				if (this.IsNew && prop.EndsWith("CreatedBy"))
				{
					//only set specified data
					if (service.GetCurrentUser().UserId != null)
						base.Fields[prop].CurrentValue = service.GetCurrentUser().UserId;
				}
				// The match is by name suffix, so any field ending in CreatedOn is stamped, only
				// on insert, with local time rather than UTC.
				if (this.IsNew && prop.EndsWith("CreatedOn"))
				{
					base.Fields[prop].CurrentValue = DateTime.Now;
				}
				// Unlike the Created fields, Updated fields are stamped on both insert and update.
				// When the current user has no id, the existing value is kept.
				if (prop.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
						base.Fields[prop].CurrentValue = service.GetCurrentUser().UserId;
				}
				if (prop.EndsWith("UpdatedOn"))
				{
					base.Fields[prop].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// By default system fields data will be added automatically. However if we might want to bypass system date for specified situation.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// This method is executed after stored procedures are called(new or update), and before transaction is closed. 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			#region EvraTo.DataServices.ShipSure.DAL - First Implementation

			//call base method
			base.OnBeforeEntitySave();

			//check auditable fields
			if (!ByPassAutoAuditing)
				SetAuditFields();

			//check whether entity contains valid data - if not so, throw exception
			if (!ValidateThis())
			{
				// Built only after ValidateThis has failed, so the message lists every field
				// error, each on its own line.
				var strValidationErrors = new StringBuilder();

				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> message in base.DataErrorInfoErrorsPerField)
					{
						strValidationErrors.Append(Environment.NewLine);
						strValidationErrors.Append(message.Value);
					}
				}
				// Throwing here aborts the save, so nothing invalid reaches the table. Audit
				// stamps set just above stay on the in-memory entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strValidationErrors.ToString(), this);
			}

			//for standard compliance, we shold generate primary key for standard evrato tables in here. 
			if (IsNew)
			{
				//check if there are only single primary key column
				if (this.PrimaryKeyFields.Count == 1)
				{
					//value is string ?
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						//check if manual input has been done.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//call primary key interface to generate
							var service = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							//table must be part of standard Evrato tables
							if (service.IsEvraToStandardIdentifier(this))
							{
								// Runs after validation, so validation rules cannot rely on the
								// generated key. A value set by hand is never overwritten, since
								// the key is generated only when CurrentValue is null.
								var value = service.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
			#endregion
		}

		/// <summary>
		/// To set RelatedError on entity Fields 
		/// </summary>
		/// <param name="fieldname">To identify which property in Entity field list. | (pipe) seperated for complex fields</param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{ 
			// Works like ValidateThis for one field, and the change event lets bound controls show
			// the error right away.
			SetEntityFieldError(fieldname, result, false);
			//update eventargs to be sent
			OnPropertyChanged(fieldname);
		}
	}
}

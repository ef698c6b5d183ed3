using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[Serializable]
	public class MappedDmetagEntity : CommonEntityBase
	{
		private FnbankPaymentTypeEntity _fnbankPaymentType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		#region Statics
		static MappedDmetagEntity()
		{
			// Runs once per AppDomain, before any static member is used. Every field gets its own
			// empty custom property table.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MappedDmetagRelations Relations { get {return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MappedDmetagRelations();} }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }

		/// <summary>Returns a prefetch path element which sets up prefetch of the related entity of type 'FnbankPaymentTypeEntity'. This relation is a direct many-to-one / 1:n relation (depending on the setup in the project)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnbankPaymentType
		{
			// Element 0 is the only relation that GetRelationsForField returns for
			// "FnbankPaymentType". Adding another relation for that name would change which one
			// this prefetch path uses.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnbankPaymentTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnbankPaymentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MappedDmetagEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankPaymentTypeEntity, 0, null, null, null, null, "FnbankPaymentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns all the field custom properties defined in this entity sub type hierarchy in a hashtable</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }

		/// <summary>Returns all the field custom properties defined in this entity sub type hierarchy in a hashtable</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The BptId property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.BPT_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 38.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BptId
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.BptId, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.BptId, value); }
		}

		/// <summary>The MdtActive property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Nullable<System.Boolean> MdtActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MappedDmetagFieldIndex.MdtActive, false); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtActive, value); }
		}

		/// <summary>The MdtContent property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_CONTENT".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MdtContent
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.MdtContent, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtContent, value); }
		}

		/// <summary>The MdtDataFormat property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_DATA_FORMAT".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MdtDataFormat
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.MdtDataFormat, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtDataFormat, value); }
		}

		/// <summary>The MdtDefaultMandatoryValue property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_DEFAULT_MANDATORY_VALUE".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MdtDefaultMandatoryValue
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.MdtDefaultMandatoryValue, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtDefaultMandatoryValue, value); }
		}

		/// <summary>The MdtDescription property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MdtDescription
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.MdtDescription, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtDescription, value); }
		}

		/// <summary>The MdtFieldId property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_FIELD_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MdtFieldId
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.MdtFieldId, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtFieldId, value); }
		}

		/// <summary>The MdtFieldSegmentSequence property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_FIELD_SEGMENT_SEQUENCE".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> MdtFieldSegmentSequence
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MappedDmetagFieldIndex.MdtFieldSegmentSequence, false); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtFieldSegmentSequence, value); }
		}

		/// <summary>The MdtFieldSequence property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_FIELD_SEQUENCE".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Nullable<System.Int32> MdtFieldSequence
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MappedDmetagFieldIndex.MdtFieldSequence, false); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtFieldSequence, value); }
		}

		/// <summary>The MdtFirstPlaceInRecord property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_FIRST_PLACE_IN_RECORD".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> MdtFirstPlaceInRecord
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MappedDmetagFieldIndex.MdtFirstPlaceInRecord, false); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtFirstPlaceInRecord, value); }
		}

		/// <summary>The MdtId property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MdtId
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.MdtId, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtId, value); }
		}

		/// <summary>The MdtIsMandatory property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_IS_MANDATORY".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Nullable<System.Boolean> MdtIsMandatory
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MappedDmetagFieldIndex.MdtIsMandatory, false); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtIsMandatory, value); }
		}

		/// <summary>The MdtLengthInByte property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_LENGTH_IN_BYTE".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> MdtLengthInByte
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MappedDmetagFieldIndex.MdtLengthInByte, false); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtLengthInByte, value); }
		}

		/// <summary>The MdtSecondValueFieldName property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_SECOND_VALUE_FIELD_NAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MdtSecondValueFieldName
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.MdtSecondValueFieldName, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtSecondValueFieldName, value); }
		}

		/// <summary>The MdtTypeOfField property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_TYPE_OF_FIELD".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MdtTypeOfField
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.MdtTypeOfField, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtTypeOfField, value); }
		}

		/// <summary>The MdtTypeOfTag property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_TYPE_OF_TAG".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MdtTypeOfTag
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.MdtTypeOfTag, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtTypeOfTag, value); }
		}

		/// <summary>The MdtUpdatedBy property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MdtUpdatedBy
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.MdtUpdatedBy, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtUpdatedBy, value); }
		}

		/// <summary>The MdtUpdatedOn property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> MdtUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MappedDmetagFieldIndex.MdtUpdatedOn, false); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtUpdatedOn, value); }
		}

		/// <summary>The MdtValueFieldName property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_VALUE_FIELD_NAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MdtValueFieldName
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.MdtValueFieldName, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtValueFieldName, value); }
		}

		/// <summary>The MdtValueFormat property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.MDT_VALUE_FORMAT".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MdtValueFormat
		{
			get { return (System.String)GetValue((int)MappedDmetagFieldIndex.MdtValueFormat, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.MdtValueFormat, value); }
		}

		/// <summary>The Rowguid property of the Entity MappedDmetag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "mapped_dmetag.rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MappedDmetagFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MappedDmetagFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'FnbankPaymentTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FnbankPaymentTypeEntity FnbankPaymentType
		{
			get { return _fnbankPaymentType; }
			// During deserialization only the sync setup is performed, so the relation is rebuilt
			// without the navigator logic that would change BptId or the related entity's
			// collection.
			set { if(IsDeserializing) { SetupSyncFnbankPaymentType(value);} else {
					// Outside deserialization, setting the navigator also keeps the related
					// entity's "MappedDmetags" side and this entity's BptId in step.
					SetSingleRelatedEntityNavigator(value, "MappedDmetags", "FnbankPaymentType", _fnbankPaymentType, true); 
					}}
		}

		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary>Returns true when this object is in an inheritance hierarchy and is a subtype of another entity. </summary>
		/// <remarks>Only available in inheritance hierarchies. Returns false when the current instance is abstract and in an inheritance hierarchy.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the type value of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MappedDmetagEntity; } }

		/// <summary>Raises the OnInitialized event. It is used to execute code after the entity is fully constructed and initialized in a fetch action.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Assigning the same value is a no-op, so ValidationChanged fires only on a real
				// transition between valid and invalid.
				if(_isValid == value)
				{
					return;
				}

				_isValid = value;
				// The null check guards against raising the event when there are no subscribers.
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Rules are keyed by field name, so at most one rule exists per field. A rule added again
		/// under the same key replaces the earlier one. The dictionary starts empty, so
		/// ValidateThis on its own records no errors.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when it passes. A non-empty
			// result is stored against the field named by the rule's key, and a property change is
			// raised so bound UI refreshes.
			foreach(var rule in _validationRules)
			{
				string result = rule.Value();
				if(!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The entity counts as valid only when no field error is recorded at all. That
			// includes errors set through SetRelatedEntityFieldError, not only those produced by
			// the rules above.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// Reading the property back returns the value just assigned. The ValidationChanged
			// event fires only if that value differs from the previous one.
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A container
			// without IContextUserService registered makes the save fail here.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, not by a fixed list. In this entity
			// "MdtUpdatedBy" and "MdtUpdatedOn" match. No field here ends with "CreatedBy" or
			// "CreatedOn", so the created branch finds nothing to set.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// The created fields are stamped only on the first insert. The updated fields are
				// stamped on every save, including the first.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had rather than being set to null.
						if(userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					// Same rule as for the created user: a null UserId leaves the existing value
					// in place.
					if(userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Defaults to false, so every save stamps the audit fields unless a caller opts out for
		/// this instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before they are saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the caller's own MdtUpdatedBy and MdtUpdatedOn
			// values are saved unchanged. Validation and key generation still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that read MdtUpdatedBy
			// or MdtUpdatedOn see the values about to be saved. Any validation failure aborts the
			// save by throwing, before a key is generated.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// The error dictionary can be null when no error was ever recorded. The exception
				// is still thrown in that case, just with no error lines.
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// The message lists each recorded field error on its own line after the fixed
				// prefix. For example, two errors "A" and "B" give the prefix, a newline, then
				// newline + "A" and newline + "B".
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			IEntity2 entity = this;
			// Assign a key only to a new entity whose primary key is a single string field that is
			// still null. A caller-supplied key, a composite key or a non-string key is left
			// untouched. This runs after validation, so an entity that fails validation never
			// consumes a generated key.
			if(this.IsNew && entity.PrimaryKeyFields.Count == 1 && entity.PrimaryKeyFields[0].DataType == typeof(string) && entity.PrimaryKeyFields[0].CurrentValue == null)
			{
				// The key generator is also resolved from the service locator, but only when a key
				// is actually needed.
				IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// The generator decides per entity whether its standard key scheme applies. When
				// it declines, the key stays null and the save proceeds without one.
				if(keyGenerator.IsEvraToStandardIdentifier(entity))
				{
					string primaryKey = keyGenerator.GeneratePrimaryKey(entity);
					// The key is written straight into the primary key field's current value,
					// after the audit fields and validation have already run on this save.
					entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
				}
			}
		}

		#region Class constructors

		public MappedDmetagEntity()
			: base("MappedDmetagEntity")
		{
			InitClassEmpty(null, null);
		}

		public MappedDmetagEntity(IEntityFields2 fields)
			: base("MappedDmetagEntity")
		{
			InitClassEmpty(null, fields);
		}

		public MappedDmetagEntity(IValidator validator)
			: base("MappedDmetagEntity")
		{
			InitClassEmpty(validator, null);
		}

		public MappedDmetagEntity(System.String mdtId)
			: base("MappedDmetagEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it goes through SetValue like any other
			// change.
			MdtId = mdtId;
		}

		public MappedDmetagEntity(System.String mdtId, IValidator validator)
			: base("MappedDmetagEntity")
		{
			InitClassEmpty(validator, null);
			MdtId = mdtId;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected MappedDmetagEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// The deserialized instance gets its own empty rule dictionary, so rules added before
			// serialization are not carried across.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast serialization the related entity is not written by GetObjectData, so it
			// must not be read here either. Both methods have to use the same condition.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_fnbankPaymentType = (FnbankPaymentTypeEntity)info.GetValue("_fnbankPaymentType", typeof(FnbankPaymentTypeEntity));
				if(_fnbankPaymentType!=null)
				{
					// This subscription is re-established by hand, because the related entity is
					// restored directly into the field rather than through
					// SetupSyncFnbankPaymentType.
					_fnbankPaymentType.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field of this entity has changed. This function will look at the current FK values (so the new values) to (re)establish a relation as well, but only if the passed in fieldIndex is unequal to -1, otherwise no new relation is set up. If the passed in fieldIndex is -1, the entity has been saved and a sync is executed using PK values instead of FK values. It will also set the IsDirty flag. If a relation is found to be changed (so the entity is already related to the PK/FK entity the FK points to), that will be former PK/FK entity is queued for delete</summary>
		/// <param name="fieldIndex">Field which FK value has changed and for which the entity has to be unset and optionally sync a new related entity. -1 to indicate save time sync</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch(fieldIndex)
			{
				case (int)MappedDmetagFieldIndex.BptId:
					// A change to BptId detaches the current FnbankPaymentType, because the loaded
					// entity may no longer match the new foreign key. The foreign key field itself
					// is not reset, so the value just written is kept.
					DesetupSyncFnbankPaymentType(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Sets a related entity to this entity as a property. This method is used internally, it is recommended to use the Set[Naam], Add[Naam] or Remove[Naam] methods in the Component this entity is mapped on. This method is typesafe and awarè of inheritance hierarchies. It will not reset (remove) the related entity if the passed in entity is already set or if its reference is null.</summary>
		/// <param name="propertyName">propertyName to set the relatedEntity for</param>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity)
		{
			switch(propertyName)
			{
				case "FnbankPaymentType":
					FnbankPaymentType = (FnbankPaymentTypeEntity)relatedEntity;
					break;

				default:
					this.OnSetRelatedEntityProperty(propertyName, relatedEntity);
					break;
			}
		}
		
		/// <summary>Gets all relations of this entity, with the entity on the other side (if set) and the fieldname(s) where the relation is mapped onto. If the relation is mapped on multiple fields, the field name is an aggregate of those fields. It is used in entity sets when sorting on a related entity's field by the ISortExpression. E.g. 'relatedemployee.fieldname'. It is recommended to set relatedEntityName to a non empty string.</summary>
		/// <param name="fieldName">Name of the field to look up relations for</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets all relations of this entity, with the entity on the other side (if set) and the fieldname(s) where the relation is mapped onto. If the relation is mapped on multiple fields, the field name is an aggregate of those fields. It is used in entity sets when sorting on a related entity's field by the ISortExpression. E.g. 'relatedemployee.fieldname'.</summary>
		/// <param name="fieldName">Name of the field to look up relations for</param>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "FnbankPaymentType":
					toReturn.Add(Relations.FnbankPaymentTypeEntityUsingBptId);
					break;

				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by property PropertyName is a one way relation. If the passed in name is null, it returns the status of property LLBLGenProIsInHierarchyOfType</summary>
		/// <param name="propertyName">Name of the property to check relation info for, or null if not available </param>
		/// <returns>True if it is a one-way relation, or if the propertyname is null and the type of this entity is in an inheriance hierarchy of type TargetPerEntityHierarchy.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// No one-way relations exist here, so the result for a null name always comes from the
			// base class.
			return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null));
		}


		/// <summary>Creates a new related Entity according to the passed in fieldName. The entity set will be of the type of a subtype (if it's in one) which matches the type of the entity read from the db.</summary>
		/// <param name="relatedEntity">Instance of the entity to add to the relation which is defined by the passed in fieldName. <br/>Remove is called on this entity for the 'old' related entity, if the field is a 1:1 or n:1 field (so not for 1:n or m:n fields)</param>
		/// <param name="fieldName">Fieldname, which is in fact the member name of this entity, by which the relation is mapped.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnbankPaymentType":
					SetupSyncFnbankPaymentType(relatedEntity);
					break;

				default:
					break;
			}
		}


		/// <summary>Unsets the related entity according to the passed in field name and the information in relationToUse, if the entity is related.
		/// <br/>If setting fields to null that can't be set to null are set to null (so for FK fields), the current entity will be deleted.
		/// <br/>If null is passed in for relationToUse and multiple relations are present, the first will be used. If none is present, an ORMRelationFieldNotFoundException is thrown</summary>
		/// <param name="relatedEntity">Instance of the entity to disassociate as a releated entity from the current instance.</param>
		/// <param name="fieldName">Name of the field which we're about to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal that the relation to unset is a many-to-one relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnbankPaymentType":
					// When unsetting from the related side, the foreign key fields are reset. No
					// signal is sent back, because that side started the change.
					DesetupSyncFnbankPaymentType(false, true);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities, contained in the member variables of this entity, which are depending on this entity. The entities in the list are guaranteed to be non-recursively unique, but can contain duplicates of entities in the graph this entity is part of.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities, referenced by member variables of this entity, which are depending on this entity. Only one level deep is traversed, no recursion. The entities in the list are guaranteed to be non-recursively unique, but can contain duplicates of entities in the graph this entity is part of.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_fnbankPaymentType!=null)
			{
				toReturn.Add(_fnbankPaymentType);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections contained in the member variables of this entity.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Serializes the member variables of this entity to the passed in SerializationInfo instance.</summary>
		/// <param name="info">TThe SerializationInfo to utilize.</param>
		/// <param name="context">The StreamingContext with additional information.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related payment type, so
				// the deserialized copy has no relation to restore.
				info.AddValue("_fnbankPaymentType", (!this.MarkedForDeletion?_fnbankPaymentType:null));
			}

			base.GetObjectData(info, context);
		}


		/// <summary>Returns the list of all Entity Relation objects this Entity type has. The list is retrieved from the static initializer of the referenced Entity.Relations object and should only be used to peek at relations, not for changing.</summary>
		/// <returns>the list of all Entity Relation objects this Entity type has</returns>
		/// <remarks>
		/// This function is only useful in scenario's where code has to dynamically work with related entities of another entity. By default this method is static in all Entity sub classes, so in some cases a re-implementation is necessary to return the right relations</remarks>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MappedDmetagRelations().GetAllRelations();
		}


		/// <summary>Creates a predicate bucket to fetch the related entity of type 'FnbankPaymentType' using a relation of type 'n:1'</summary>
		/// <returns>The predicate bucket filtering on this entity's BptId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnbankPaymentType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter matches FnbankPaymentType rows whose BptId equals this entity's BptId.
			// When BptId is null, the comparison is against a null value.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.FnbankPaymentTypeFields.BptId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.BptId));

			return bucket;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MappedDmetagEntityFactory));
		}

		/// <summary>Adds the collections which are currently in memory of this entity to the collectionsqueue, so they can be stored in the persistent storage in an optimal manner when the entity is saved to a persistent storage</summary>
		/// <param name="collectionsQueue">The queue to add the collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the collections which are currently in memory of this entity from the queue specified</summary>
		/// <param name="collectionsQueue">The queue to get the collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has EntityCollections with data which have to be saved as well. If there are no such EntityCollections, false is returned</summary>
		/// <returns>True if this entity has EntityCollections with data which has to be saved as well, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				false			|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a Queue of IEntityCollection objects, which have a different Type and which should be saved after the other IEntityCollection elements</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue with flags which keep track if the IEntityCollement element has to be saved</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the dictionary with data which is supposed to be there after a call to ToString(), used in custom ToString() overrides from inheriting classes</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnbankPaymentType", this._fnbankPaymentType);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty table exists per mapped field. The names must match the property names
			// exactly, because lookups use those names as keys.
			_fieldsCustomProperties.Add("BptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtContent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtDataFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtDefaultMandatoryValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtFieldSegmentSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtFieldSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtFirstPlaceInRecord", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtIsMandatory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtLengthInByte", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtSecondValueFieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtTypeOfField", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtTypeOfTag", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtValueFieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtValueFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _fnbankPaymentType</summary>
		private void DesetupSyncFnbankPaymentType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnbankPaymentType, new PropertyChangedEventHandler( OnFnbankPaymentTypePropertyChanged ), "FnbankPaymentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMappedDmetagRelations.FnbankPaymentTypeEntityUsingBptIdStatic, true, signalRelatedEntity, "MappedDmetags", resetFKFields, new int[] { (int)MappedDmetagFieldIndex.BptId } );		
			// The field is cleared after the base call so that call can still reach the old entity
			// to unsubscribe.
			_fnbankPaymentType = null;
		}

		/// <summary>setups the sync logic for member _fnbankPaymentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFnbankPaymentType(IEntityCore relatedEntity)
		{
			// Comparison is by reference. Assigning the same instance again does nothing, while a
			// different instance with the same key triggers a full detach and reattach.
			if(_fnbankPaymentType!=relatedEntity)
			{		
				// The old entity is detached first so its property-changed subscription and
				// collection membership are removed before the new one is attached.
				DesetupSyncFnbankPaymentType(true, true);
				_fnbankPaymentType = (FnbankPaymentTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnbankPaymentType, new PropertyChangedEventHandler( OnFnbankPaymentTypePropertyChanged ), "FnbankPaymentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMappedDmetagRelations.FnbankPaymentTypeEntityUsingBptIdStatic, true, new string[] {  } );							
			}
		}

		/// <summary>Event handler for property changed events on member _fnbankPaymentType</summary>
		private void OnFnbankPaymentTypePropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		#region Custom functionality
		/// <summary>Initializes the fields member for this Entity class. Is called when we want an empty Entity class for which the fields are necessary </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Fields passed in are used as given. Otherwise a fresh field set is created for this
			// entity type.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so injected code can
			// already see both.
			InitClassMembers();
			this.OnInitialized();
		}

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string FnbankPaymentType = "FnbankPaymentType";
		}

		/// <summary>
		/// Sets the error of the given field to the message in the result
		/// </summary>
		/// <param name="fieldname">The name of the field which had the error to be set</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this records the error without running any rule. The next
			// ValidateThis call will then report the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApsUserAction'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ApsUserActionEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#endregion

		/// <summary>
		/// Initializes the <see cref="ApsUserActionEntity"/> class.
		/// </summary>
		static ApsUserActionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Dictionary to contain per field an entry which points to a function to perform its (complex) validation.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsUserActionEntity"/> class.
		/// </summary> 
		public ApsUserActionEntity():base("ApsUserActionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsUserActionEntity"/> class using derived class specific information.
		/// </summary>
		/// <param name="fields">Fields object which will be used to initialize the values of this entity.</param>
		public ApsUserActionEntity(IEntityFields2 fields):base("ApsUserActionEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="ApsUserActionEntity"/> class.
		/// </summary>
		/// <param name="validator">The validator object for this ApsUserActionEntity</param> 
		public ApsUserActionEntity(IValidator validator):base("ApsUserActionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsUserActionEntity"/> class.
		/// </summary>
		/// <param name="auaId">PK value for ApsUserAction which data should be fetched into this ApsUserAction object</param> 
		public ApsUserActionEntity(System.String auaId):base("ApsUserActionEntity")
		{
			InitClassEmpty(null, null);
			this.AuaId = auaId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsUserActionEntity"/> class.
		/// </summary>
		/// <param name="auaId">PK value for ApsUserAction which data should be fetched into this ApsUserAction object</param>
		/// <param name="validator">The custom validator object for this ApsUserActionEntity</param>
		public ApsUserActionEntity(System.String auaId, IValidator validator):base("ApsUserActionEntity")
		{
			InitClassEmpty(validator, null);
			this.AuaId = auaId;
		}
		
		/// <summary>Protected constructor for deserialization purposes.</summary>
		/// <remarks>Only the core of the entity is serialized. If relations / (sub-)types are present, these are not serialized!</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsUserActionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <inheritdoc/>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}


		/// <inheritdoc/>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsUserActionEntity.GetRelationsForField(fieldName);
		}

		/// <inheritdoc/>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}
		/// <inheritdoc/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}
		
		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#if !CF
		/// <summary>Performs the serialization of this entity object. Only the core object is serialized, no sub-types or related entities or collections are serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
#endif


		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsUserActionRelations().GetAllRelations();
		}

		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsUserActionEntityFactory));
		}


		#region Custom Property Hashtable Setup
		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool found = false;
			return found || base.HasPopulatedMemberEntityCollections();
		}


		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the custom property hashtables for use by the DataBinding properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			var fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdUserAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuaAdditionalInfo1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuaAdditionalInfo2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuaAdditionalInfo3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuaAllotmentMonth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuaIdAdditionalData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuaIpAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuaPcName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuaRecordId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuaUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsUserActionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#endregion


		#region Custom Entity code

		/// <summary>Gets the relation objects with which ApsUserActionEntity entities relate to other entities.</summary>
		public static ApsUserActionRelations Relations
		{
			get	{ return new ApsUserActionRelations(); }
		}


		/// <summary>Dictionary with all the custom properties, when set for a specific field the key is the field name and the value is the value of the custom property which is set into the hashtable.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
	
		/// <summary>Dictionary with all the custom properties for the fields, when set for a specific field, the key is the fieldname and the value is a hashtable where the key is the property name and the value is the value of the property.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties => _fieldsCustomProperties;

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion

		#region Custom code

		/// <summary>
		/// Gets or sets the AliIdUserAction.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AliIdUserAction".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AliIdUserAction
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AliIdUserAction, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AliIdUserAction, value); }
		}

		/// <summary>
		/// Gets or sets the AuaAdditionalInfo1.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AuaAdditionalInfo1".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AuaAdditionalInfo1
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AuaAdditionalInfo1, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AuaAdditionalInfo1, value); }
		}

		/// <summary>
		/// Gets or sets the AuaAdditionalInfo2.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AuaAdditionalInfo2".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AuaAdditionalInfo2
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AuaAdditionalInfo2, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AuaAdditionalInfo2, value); }
		}

		/// <summary>
		/// Gets or sets the AuaAdditionalInfo3.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AuaAdditionalInfo3".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AuaAdditionalInfo3
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AuaAdditionalInfo3, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AuaAdditionalInfo3, value); }
		}

		/// <summary>
		/// Gets or sets the AuaAllotmentMonth.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AuaAllotmentMonth".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> AuaAllotmentMonth
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ApsUserActionFieldIndex.AuaAllotmentMonth, false); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AuaAllotmentMonth, value); }
		}

		/// <summary>
		/// Gets or sets the AuaId.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AuaId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AuaId
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AuaId, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AuaId, value); }
		}

		/// <summary>
		/// Gets or sets the AuaIdAdditionalData.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AuaIdAdditionalData".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AuaIdAdditionalData
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AuaIdAdditionalData, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AuaIdAdditionalData, value); }
		}

		/// <summary>
		/// Gets or sets the AuaIpAddress.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AuaIpAddress".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AuaIpAddress
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AuaIpAddress, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AuaIpAddress, value); }
		}

		/// <summary>
		/// Gets or sets the AuaPcName.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AuaPcName".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AuaPcName
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AuaPcName, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AuaPcName, value); }
		}

		/// <summary>
		/// Gets or sets the AuaRecordId.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AuaRecordId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AuaRecordId
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AuaRecordId, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AuaRecordId, value); }
		}

		/// <summary>
		/// Gets or sets the AuaUpdatedBy.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AuaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AuaUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AuaUpdatedBy, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AuaUpdatedBy, value); }
		}

		/// <summary>
		/// Gets or sets the AuaUpdatedOnUtc.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AuaUpdatedOnUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> AuaUpdatedOnUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ApsUserActionFieldIndex.AuaUpdatedOnUtc, false); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AuaUpdatedOnUtc, value); }
		}

		/// <summary>
		/// Gets or sets the AusId.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AusId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AusId
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AusId, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AusId, value); }
		}

		/// <summary>
		/// Gets or sets the AvdId.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AvdId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AvdId
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AvdId, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AvdId, value); }
		}

		/// <summary>
		/// Gets or sets the AvpId.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."AvpId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 150.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AvpId
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.AvpId, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.AvpId, value); }
		}

		/// <summary>
		/// Gets or sets the CrwId.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.CrwId, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.CrwId, value); }
		}

		/// <summary>
		/// Gets or sets the CurId.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."CurId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)ApsUserActionFieldIndex.CurId, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.CurId, value); }
		}

		/// <summary>
		/// Gets or sets the Rowguid.
		/// </summary>
		/// <remarks>Mapped on  table field: "ApsUserAction"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsUserActionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsUserActionFieldIndex.Rowguid, value); }
		}



		/// <summary>Returns a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return  false;}
		}


		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		/// <remarks>Generated property for LLBLGen Pro runtime usage. This entity is not part of an inheritance hierarchy.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}


		/// <summary>Returns the value of the LLBLGen Pro designer generated type. Mainly used for generated code.</summary>
		/// <remarks>Generated property for LLBLGen Pro runtime usage. Property is used to extend the base Entity class.</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserActionEntity; }
		}

		/// <summary>
		/// Gives the chance to run logic after the actual initialization of this element has been completed. Will be called inside constructors.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		
		#region Custom IValidatableObject

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs the registered field validation rules and records their errors on the entity.
		/// </summary>
		/// <returns>Returns a flag indicating if the data in the entity can be considered valid.</returns>
		public bool ValidateThis()
		{
			// Fire all available validation rules for this entity
			foreach (var fieldValidationRule in _validationRules)
			{
				var validateResult = fieldValidationRule.Value();
				if (!string.IsNullOrEmpty(validateResult))
				{
					SetEntityFieldError(fieldValidationRule.Key, validateResult, false);
					OnPropertyChanged(fieldValidationRule.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion

		#region Audit fields

		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOnUtc"))
				{
					Fields[fieldName].CurrentValue = DateTime.UtcNow;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; } = false;

		#endregion

		#region Before save checkup

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Next, if audit fields need to be set, set them now
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validate the entity before it is saved
			if (!ValidateThis())
			{
				StringBuilder flattenedErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var field in DataErrorInfoErrorsPerField)
					{
						flattenedErrors.Append(Environment.NewLine);
						flattenedErrors.Append(field.Value);
					}
				}

				throw new ORMEntityValidationException(
					$"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{flattenedErrors}", this);
			}

			// Check PK fields
			if (this.IsNew)
			{
				// See if we need to auto generate a logic primary key
				if (((IEntity2)this).PrimaryKeyFields.Count == 1 && ((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
				{
					// Make sure the PK field is not set already
					if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
					{
						// Get the primary key generator and auto-generate a logic PK.
						IPrimaryKeyGenerator pkGenService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						if (pkGenService.IsEvraToStandardIdentifier(this))
						{
							var newPrimaryKey = pkGenService.GeneratePrimaryKey(this);
							((IEntity2)this).PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
						}
					}
				}

			}

		}

		#endregion

		#region Related entity validation helpers


		/// <summary>
		/// Sets the entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion
	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class MasterTablesMappingEntity
	{
		static MasterTablesMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = 
			new Dictionary<string, Func<string>>();
		
		#endregion
		/// <summary>
		/// Initializes a new instance of the <see cref="MasterTablesMappingEntity"/> class.
		/// </summary>
		public MasterTablesMappingEntity():base("MasterTablesMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="MasterTablesMappingEntity"/> class using a SqlDataReader object.
		/// </summary>
		/// <param name="fields">Fields object to be used for this entity. Fields will become the property of this entity, don't reuse them on other entities.</param>
		public MasterTablesMappingEntity(IEntityFields2 fields):base("MasterTablesMappingEntity")
		{
			InitClassEmpty(null,fields);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="MasterTablesMappingEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this MasterTablesMappingEntity</param>
		public MasterTablesMappingEntity(IValidator validator):base("MasterTablesMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="MasterTablesMappingEntity"/> class.
		/// </summary>
		/// <param name="mtmId">PK value for MasterTablesMapping which data should be fetched into this MasterTablesMapping object</param>
		public MasterTablesMappingEntity(System.String mtmId):base("MasterTablesMappingEntity")
		{
			InitClassEmpty(null, null);
			this.MtmId = mtmId;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="MasterTablesMappingEntity"/> class.
		/// </summary>
		/// <param name="mtmId">PK value for MasterTablesMapping which data should be fetched into this MasterTablesMapping object</param>
		/// <param name="validator">The custom validator object for this MasterTablesMappingEntity</param>
		public MasterTablesMappingEntity(System.String mtmId, IValidator validator):base("MasterTablesMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.MtmId = mtmId;
		}

#if !CF
		/// <summary>
		/// Initializes a new instance of the <see cref="MasterTablesMappingEntity"/> class for deserialization purposes.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MasterTablesMappingEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
#endif

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relation objects related to this entity.</summary>
		/// <returns>List with all the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MasterTablesMappingRelations().GetAllRelations();
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

	#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmModuleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmTableName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
	
		}
		#endregion
		

		#region Class Initialization
		/// <summary>Initializes the internals of this entity class.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MasterTablesMappingEntity</param>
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
		

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MasterTablesMappingRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MasterTablesMappingRelations(); }
		}

		/// <summary> The custom properties for this entity type. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>

        public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties;}
        }
        
        /// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains 'propertyname' as key and a Dictionary of fieldname-customproperty value pairs as value.</summary>
        ///	<remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;} 
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains 'propertyname' as key and a Dictionary of fieldname-customproperty value pairs as value.</summary>
        ///	<remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties;}
		}


		/// <summary> Gets / sets the value of the MtmCreatedBy property<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "MasterTablesMapping"."MtmCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MtmCreatedBy
		{
			get { return (System.String)GetValue((int)MasterTablesMappingFieldIndex.MtmCreatedBy, true); }
			set	{ SetValue((int)MasterTablesMappingFieldIndex.MtmCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the MtmCreatedOn property<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "MasterTablesMapping"."MtmCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> MtmCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)MasterTablesMappingFieldIndex.MtmCreatedOn, false); }
			set	{ SetValue((int)MasterTablesMappingFieldIndex.MtmCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the MtmDescription property<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "MasterTablesMapping"."MtmDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MtmDescription
		{
			get { return (System.String)GetValue((int)MasterTablesMappingFieldIndex.MtmDescription, true); }
			set	{ SetValue((int)MasterTablesMappingFieldIndex.MtmDescription, value); }
		}

		/// <summary> Gets / sets the value of the MtmId property<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "MasterTablesMapping"."MtmId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MtmId
		{
			get { return (System.String)GetValue((int)MasterTablesMappingFieldIndex.MtmId, true); }
			set	{ SetValue((int)MasterTablesMappingFieldIndex.MtmId, value); }
		}

		/// <summary> Gets / sets the value of the MtmIdentifier property<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "MasterTablesMapping"."MtmIdentifier".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MtmIdentifier
		{
			get { return (System.String)GetValue((int)MasterTablesMappingFieldIndex.MtmIdentifier, true); }
			set	{ SetValue((int)MasterTablesMappingFieldIndex.MtmIdentifier, value); }
		}

		/// <summary> Gets / sets the value of the MtmModuleId property<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "MasterTablesMapping"."MtmModuleId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MtmModuleId
		{
			get { return (System.String)GetValue((int)MasterTablesMappingFieldIndex.MtmModuleId, true); }
			set	{ SetValue((int)MasterTablesMappingFieldIndex.MtmModuleId, value); }
		}

		/// <summary> Gets / sets the value of the MtmShortCode property<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "MasterTablesMapping"."MtmShortCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MtmShortCode
		{
			get { return (System.String)GetValue((int)MasterTablesMappingFieldIndex.MtmShortCode, true); }
			set	{ SetValue((int)MasterTablesMappingFieldIndex.MtmShortCode, value); }
		}

		/// <summary> Gets / sets the value of the MtmTableName property<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "MasterTablesMapping"."MtmTableName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MtmTableName
		{
			get { return (System.String)GetValue((int)MasterTablesMappingFieldIndex.MtmTableName, true); }
			set	{ SetValue((int)MasterTablesMappingFieldIndex.MtmTableName, value); }
		}

		/// <summary> Gets / sets the value of the MtmUpdatedBy property<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "MasterTablesMapping"."MtmUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MtmUpdatedBy
		{
			get { return (System.String)GetValue((int)MasterTablesMappingFieldIndex.MtmUpdatedBy, true); }
			set	{ SetValue((int)MasterTablesMappingFieldIndex.MtmUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the MtmUpdatedOn property<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "MasterTablesMapping"."MtmUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> MtmUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)MasterTablesMappingFieldIndex.MtmUpdatedOn, false); }
			set	{ SetValue((int)MasterTablesMappingFieldIndex.MtmUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid property<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "MasterTablesMapping"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MasterTablesMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MasterTablesMappingFieldIndex.Rowguid, value); }
		}


		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MasterTablesMappingEntityFactory));
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MasterTablesMappingEntity; }
		}
		#endregion
		
		#region Custom Entity Methods

		/// <summary>
		/// Raises the On Initialized event. It is raised when the entity is fully constructed. Default implementation for this functionality
		/// lives in EntityBase&lt;T&gt;
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>Occurs when the validation status changes.</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>Gets a <see langword="bool"/> value that indicates whether this entity is valid.</summary>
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

			
		/// <summary>The ValidateThis() method is used to validate an entity before allowing an entity save to proceed.
		/// This implementation is called from OBEntitySave, it aggregates any exceptions into the IDataErrorInfo Errors 
		/// property decscribing the errors present for each member of the entity.  Validation errors are ignored on load,
		/// and the public Setter is used to override the readonly isValid which is only set after validation and on load events.
		/// Leverages IDataErrorInfo.</summary>
		/// <returns>This method returns true if this entity is Valid, false if it is not.</returns>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var validationResult = validationRule.Value();

				if (!string.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(validationRule.Key, validationResult, false);
					OnPropertyChanged(validationRule.Key);
				}

			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if(userService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;	
					}
					if (field.EndsWith("CreatedOn"))
					{
						this.Fields[field].CurrentValue = DateTime.Now;


					}
				}
					
				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}
				
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the auditing properties are to ignored or not
        /// during an entity save. Calling an entities save maintains the default behaviour
        /// where the auditing properties are automatically updated. Calling SaveWithNoAuditing
        /// ignores the auditing properties during an updatecall and must be set manually as required
        /// A very security model used because by default all updates to the database 
        /// should pass through the auditor, not be ignored.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>OBEntitySave is called before an entity is saved to the database. This method performs validation on the entity
		/// and throws an exception if the entity is invalid.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				StringBuilder sErrorMessage = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationError in DataErrorInfoErrorsPerField)
					{
						sErrorMessage.Append(Environment.NewLine);
						sErrorMessage.Append(validationError.Value); // The error message get's appended to the string
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
					"Please review the following errors - " +
					Environment.NewLine + sErrorMessage.ToString(),
					this);
			}
	
			if(IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Accessor to allow setting of a field/entity error from other in memory operations on the Entity.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}

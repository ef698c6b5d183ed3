namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountingCompanyAuxiliary'.<br/><br/></summary>
	[global::System.Serializable]
	public class AccountingCompanyAuxiliaryEntity : CommonEntityBase
	{
		static AccountingCompanyAuxiliaryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private bool	_isValid;

        /// <summary>Validation rules per field name; each rule returns an error message, or an empty value when the field is valid.</summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>>	_validationRules	=	new System.Collections.Generic.Dictionary<string, System.Func<string>>();
 		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes a new instance of the <see cref="AccountingCompanyAuxiliaryEntity"/> class.</summary>
		public AccountingCompanyAuxiliaryEntity() : base("AccountingCompanyAuxiliaryEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="AccountingCompanyAuxiliaryEntity"/> class using a SelfServicing IEntityFields2 object.</summary>
		/// <param name="fields">IEntityFields2 instance.</param>
		public AccountingCompanyAuxiliaryEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("AccountingCompanyAuxiliaryEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="AccountingCompanyAuxiliaryEntity"/> class using a validator.</summary>
		/// <param name="validator">IValidator instance.</param>
		public AccountingCompanyAuxiliaryEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator): base("AccountingCompanyAuxiliaryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="AccountingCompanyAuxiliaryEntity"/> class.</summary>
		/// <param name="acaId">PK value for AccountingCompanyAuxiliary which data should be fetched into this AccountingCompanyAuxiliary object</param>
		public AccountingCompanyAuxiliaryEntity(System.String acaId) : base("AccountingCompanyAuxiliaryEntity")
		{
			InitClassEmpty(null, null);
			this.AcaId = acaId;
		}

		/// <summary>Initializes a new instance of the <see cref="AccountingCompanyAuxiliaryEntity"/> class using a validator.</summary>
		/// <param name="acaId">PK value for AccountingCompanyAuxiliary which data should be fetched into this AccountingCompanyAuxiliary object</param>
		/// <param name="validator">The custom validator object for this AccountingCompanyAuxiliaryEntity</param>
		public AccountingCompanyAuxiliaryEntity(System.String acaId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator): base("AccountingCompanyAuxiliaryEntity")
		{
			InitClassEmpty(validator, null);
			this.AcaId = acaId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="AccountingCompanyAuxiliaryEntity"/> class. This constructor is used by LLBLGen Pro runtime library.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected AccountingCompanyAuxiliaryEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Slim)
			{
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relations the entity has for the passed in fieldname. f there are multiple relations, all are returned</summary>
		/// <param name="fieldName">Property name to get the relations for.</param>
		/// <returns>Found relations, or an empty collection if no relations are found.</returns>
		/// <remarks>Used by prefetch path generators.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for the passed in fieldname. If there are multiple relations, all are returned</summary>
		/// <param name="fieldName">Property name to get the relations for.</param>
		/// <returns>Found relations, or an empty collection if no relations are found.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetReferenceRelations
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the passed in propertyname is one of the relations this entity has with another entity (one half of the relation)</summary>
		/// <param name="propertyName">Name of the relation for which a possible matching relation should be checked.</param>
		/// <returns>true if the property name matches a relation possessed by this entity half, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CheckForNonContainedOneWayRelation
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}
	
		/// <summary>Sets the internal reference to the related entity for the member field specified, directed by the relation. Through RelationTypes other than OneToMany, the relation should be 1:1 or n:1. RelationType OneToMany is disallowed</summary>
		/// <param name="relatedEntity">Entity end of the relation which has to be set</param>
		/// <param name="fieldName">Fieldname of the member field in the entity. This field hold the reference to the Entity object and relates the entity, the 'relatedEntity' apply to, to another in this system</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal reference to the related entity for the member field specified, directed by the relation. If the relation is 1:1 it will set the current related entity property to null.</summary>
		/// <param name="relatedEntity">Entity to unset, which is related to the current entity</param>
		/// <param name="fieldName">Field name of the member field in the entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START DesetRelatedEntity
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on, meaning entities referenced by a FK field in this entity.</summary>
		/// <returns>Referenced entities.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities that depend on this entity, meaning entities which have a FK field point to the PK of this entity.</summary>
		/// <returns>Entities depending on this entity.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all member EntityCollections of this instance.</summary>
		/// <returns>A list of all sets.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Called by .NET's serialization mechanism.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Slim)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectDataNew
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity (hf excluded)</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccountingCompanyAuxiliaryRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type</summary>
		/// <returns>IEntityFactory2 instance which allows creation of new entity objects.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingCompanyAuxiliaryEntityFactory));
		}

#if !CF

		/// <summary>Adds the member collections to queue for saving (DaoEntityBase.SaveEntity)</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the member collections from queue for processing after save (DaoEntityBase.SaveEntity)</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Checks if any of the fields are modified or any of the properties are modified</summary>
		/// <returns>true if dirty</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool dirty = base.HasPopulatedMemberEntityCollections();
			return dirty;
		}

		/// <summary>Creates new collections for fields which are of type EntityCollection.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue of bools which contains per collection in collectionsQueue if the collection should be initialized</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

#endif

		/// <summary>Sets the related data.</summary>
		/// <returns>Dictionary with per relation the related data</returns>
		/// <remarks>Is only called when the entity is being serialized.</remarks>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			
            // __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAux1", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAux2", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAux3", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAux4", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAux5", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAux6", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAux7", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAux8", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAux9", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaDeprecRate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaFixedAsset", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaHfmc1", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaHfmc3", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaUsefulLife", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcsId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object for this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Returns the relations object which holds all relations of the AccountingCompanyAuxiliary entity.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccountingCompanyAuxiliaryRelations Relations { get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccountingCompanyAuxiliaryRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		public new static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		public new static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>Retrieves the value of the entity field with fieldname 'AcaAux1'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaAux1".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 1 byte.</remarks>
		public virtual System.Nullable<System.Byte> AcaAux1
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux1, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux1, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaAux2'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaAux2".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 1 byte.</remarks>
		public virtual System.Nullable<System.Byte> AcaAux2
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux2, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux2, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaAux3'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaAux3".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 1 byte.</remarks>
		public virtual System.Nullable<System.Byte> AcaAux3
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux3, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux3, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaAux4'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaAux4".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 1 byte.</remarks>
		public virtual System.Nullable<System.Byte> AcaAux4
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux4, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux4, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaAux5'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaAux5".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 1 byte.</remarks>
		public virtual System.Nullable<System.Byte> AcaAux5
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux5, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux5, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaAux6'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaAux6".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 1 byte.</remarks>
		public virtual System.Nullable<System.Byte> AcaAux6
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux6, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux6, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaAux7'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaAux7".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 1 byte.</remarks>
		public virtual System.Nullable<System.Byte> AcaAux7
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux7, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux7, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaAux8'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaAux8".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 1 byte.</remarks>
		public virtual System.Nullable<System.Byte> AcaAux8
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux8, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux8, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaAux9'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaAux9".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 1 byte.</remarks>
		public virtual System.Nullable<System.Byte> AcaAux9
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux9, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaAux9, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaDeprecRate'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaDeprecRate".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 4 bytes.</remarks>
		public virtual System.Nullable<System.Single> AcaDeprecRate
		{
			get { return (System.Nullable<System.Single>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaDeprecRate, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaDeprecRate, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaFixedAsset'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaFixedAsset".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 1 byte.</remarks>
		public virtual System.Nullable<System.Byte> AcaFixedAsset
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaFixedAsset, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaFixedAsset, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaHfmc1'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaHfmc1".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 1 byte.</remarks>
		public virtual System.Nullable<System.Byte> AcaHfmc1
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaHfmc1, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaHfmc1, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaHfmc3'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaHfmc3".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 1 byte.</remarks>
		public virtual System.Nullable<System.Byte> AcaHfmc3
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaHfmc3, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaHfmc3, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 5 bytes.</remarks>
		public virtual System.String AcaId
		{
			get { return (System.String)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaId, true); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaId, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaUpdatedBy'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 100 bytes.</remarks>
		public virtual System.String AcaUpdatedBy
		{
			get { return (System.String)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaUpdatedBy, true); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaUpdatedBy, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaUpdatedOn'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 8 bytes.</remarks>
		public virtual System.Nullable<System.DateTime> AcaUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaUpdatedOn, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaUpdatedOn, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AcaUsefulLife'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AcaUsefulLife".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 4 bytes.</remarks>
		public virtual System.Nullable<System.Int32> AcaUsefulLife
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaUsefulLife, false); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AcaUsefulLife, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'AccId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."AccId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 8 bytes.</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.AccId, true); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.AccId, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'ChhId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."ChhId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 8 bytes.</remarks>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.ChhId, true); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.ChhId, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'CoyId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 2 bytes.</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.CoyId, true); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.CoyId, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'FcsId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."FcsId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 8 bytes.</remarks>
		public virtual System.String FcsId
		{
			get { return (System.String)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.FcsId, true); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.FcsId, value); }
		}

		/// <summary>Retrieves the value of the entity field with fieldname 'Rowguid'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AccountingCompanyAuxiliary"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		/// <remarks>The data returned from this property should be considered readonly: it is not thread safe to alter this data at runtime.</remarks>
		/// <remarks>The data returned from this property can be at most 16 bytes.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AccountingCompanyAuxiliaryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AccountingCompanyAuxiliaryFieldIndex.Rowguid, value); }
		}
	
		#endregion
		
		
		/// <summary>Gets the inheritance hierarchy type of this particular entity.</summary>
		/// <returns>The InheritanceHierarchyType value for this entity</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this instance is sub type.</summary>
		/// <remarks>Is true if this type is a subtype, which means it has an entity field which functions as a typefield for inheritance. Concrete types are considered subtypes as well (e.g. SalesCustomer is a subtype of Customer)</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the entity type value of this entity.</summary>
		/// <remarks>Will return 0 (zero) if there is no type field, otherwise the int representation of the type.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingCompanyAuxiliaryEntity;}
		}
        /// <summary>Fires when validation status changes (setting)</summary>
        public event System.EventHandler	ValidationChanged;
        
        /// <summary>Returns true if the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
            set 
			{
				// update only when changed
                if (_isValid == value)
					return;

				_isValid = value;

				// fire event if set
                if (ValidationChanged != null)
                    ValidationChanged(this, System.EventArgs.Empty);				
			} 
		}

		/// <summary>Called when this entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			
            // __LLBLGENPRO_USER_CODE_REGION_END
		}


		#region Custom Entity Validation

        /// <summary>Force the software to perform the data validation defined for the entity()</summary>
        public bool ValidateThis()
        {
            foreach (System.Collections.Generic.KeyValuePair<string, System.Func<string>> item in _validationRules)
            {
                string message = item.Value();
                if (!string.IsNullOrEmpty(message))
                {
                    SetEntityFieldError(item.Key, message, false);
                    OnPropertyChanged(item.Key);
                }
            }

            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

		#endregion

		#region Auditing Code

        /// <summary>
        /// Assign values to the entity's auditing fields.
        /// </summary>
        private void SetAuditFields()
        {
            EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft
               .Practices
               .ServiceLocation
               .ServiceLocator
               .Current
               .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (string fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    //  new entity
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    else if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = System.DateTime.Now;
                }

                // existing or new entity
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                else if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = System.DateTime.Now;
            }            
        }

		#endregion

		#region Auto-Audit Directive

        /// <summary>
        /// If true, user is responsible for maintaining the entity's auditing fields. 
        /// If false, it is handled by the date layer on save.
        /// </summary>
		public bool ByPassAutoAuditing{get;set;}

        #endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // auditing
		    if (!this.ByPassAutoAuditing)
                SetAuditFields();

            if (!ValidateThis())
            {
                System.Text.StringBuilder errors = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                    foreach (System.Collections.Generic.KeyValuePair<string, string> entry in this.DataErrorInfoErrorsPerField)
                    {
                        //  build a list of validation errors
                        errors.Append(System.Environment.NewLine);
                        errors.Append(entry.Value);
                    }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                                                  "An attempt to save invalid data was identified. Please review the following errors - "
                                                      + System.Environment.NewLine
                                                      + errors.ToString(),
                                                  this);
            }

			// generate primary key (single field string only)
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
                {
				    if (PrimaryKeyFields[0].DataType == typeof(string))
				    {
				        if (PrimaryKeyFields[0].CurrentValue == null)
				        {
                                EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft
                                        .Practices
                                        .ServiceLocation
                                        .ServiceLocator
                                        .Current
                                        .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

				            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				            {
				                string newKeyId = primaryKeyGenerator.GeneratePrimaryKey(this);
				                PrimaryKeyFields[0].CurrentValue = newKeyId;
				            }
						}
				    }
				}
			}

		}

		#region Included Methods

        /// <summary>
        /// Writes validation errors to error object on page level 
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion
		

	}
}

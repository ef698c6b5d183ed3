namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewRelationshipType'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public class CrewRelationshipTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity> _crewNextOfKins;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string,string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed. </summary>
		static CrewRelationshipTypeEntity()
		{
			// The custom property tables are static and shared by all instances. They are built
			// once, before any instance exists.
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="CrewRelationshipTypeEntity"/> class.</summary>
		public CrewRelationshipTypeEntity() : base("CrewRelationshipTypeEntity")
		{
			// Passing null for the fields makes InitClassEmpty create a fresh set, so the entity
			// starts out new.
			InitClassEmpty(null, null);	
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRelationshipTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewRelationshipTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CrewRelationshipTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRelationshipTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewRelationshipTypeEntity</param>
		public CrewRelationshipTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewRelationshipTypeEntity")
		{
			InitClassEmpty(validator, null);	
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewRelationshipTypeEntity"/> class.</summary>
		/// <param name="relId">PK value for CrewRelationshipType which data should be fetched into this CrewRelationshipType object</param>
		public CrewRelationshipTypeEntity(System.String relId) : base("CrewRelationshipTypeEntity")
		{
			// Only the key is set. Nothing is fetched from the database by this constructor.
			InitClassEmpty(null, null);
			this.RelId = relId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRelationshipTypeEntity"/> class.</summary>
		/// <param name="relId">PK value for CrewRelationshipType which data should be fetched into this CrewRelationshipType object</param>
		/// <param name="validator">The custom validator object for this CrewRelationshipTypeEntity</param>
		public CrewRelationshipTypeEntity(System.String relId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewRelationshipTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.RelId = relId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewRelationshipTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This read must mirror GetObjectData. With Fast optimization neither side writes or
			// reads the collection here, and the base class handles it instead.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{ 
				_crewNextOfKins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>)info.GetValue("_crewNextOfKins", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>));
				
				
				// Field info is re-attached only on this path, after the collection has been
				// restored.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}

		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewNextOfKins":
					// The cast throws if the entity is not a CrewNextOfKinEntity. Unknown property
					// names are passed on to OnSetRelatedEntityProperty.
					this.CrewNextOfKins.Add((CrewNextOfKinEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;				
			}
		}

		/// <summary>Gets the relations collection for a fieldname of a type</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for a fieldname.</summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewNextOfKins":
					toReturn.Add(Relations.CrewNextOfKinEntityUsingRelId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Returns true if the propertyname specified is one of the properties which are related to this instance either directly or indirectly (in an m:n case) are a 1:1 so an embedded in a m:1). </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the answer comes only from the
			// base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName)) );
		}
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which is to be updated with the pkvalue of the entity to set as a related entity. May be empty or null, in which case the name of the related entity is used to determine the fieldname.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewNextOfKins":
					// Unknown field names are ignored here without any error.
					this.CrewNextOfKins.Add((CrewNextOfKinEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary> Unsets the related entity property which points to the entity specified by relatedEntity, which is related to this entity through the relation mapped onto field fieldName. If the extra dependent stuff has to be executed as well, use UnsetRelatedEntity instead.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation on which the property is to be unset. May be empty or null, in which case the name of the related entity is used to determine the fieldname.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will signal the related entity in a many to one relation</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewNextOfKins":
					// The removal can also signal the next-of-kin entity, depending on
					// signalRelatedEntityManyToOne.
					base.PerformRelatedEntityRemoval(this.CrewNextOfKins, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities that have to be removed before this entity can be removed. (e.g. OrderDetailEntity is such an entity for OrderEntity). If an entity isn't in this list, butICollection is among the supported interfaces of the collection in the entity returned by GetDependingRelatedEntities(), that entity will recurively be checked by calling this method.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing has to be deleted first: next-of-kin records do not block removal of this
			// entity from this side.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities that have to be saved before this entity can be saved due to relationships marked as page create required in the ORM model.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// No related entity has to be saved before this one.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the collections this entity instance has. The collections are not necessarily populated with entities. Required for recursive syncing (one to one, partly not included in a sync)</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.CrewNextOfKins);
			return toReturn;
		}


		#region Custom GetObjectdata/ISerializable

		/// <summary>Adds custom data to the existing set of serialization data, as a result only data which is different from default will be added. Interesting to examine data in the serialization environment and stream it to XML.</summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Null is written when the collection is empty or the entity is marked for
				// deletion, so such an entity deserializes with no related next-of-kin records.
				info.AddValue("_crewNextOfKins", ((_crewNextOfKins!=null) && (_crewNextOfKins.Count>0) && !this.MarkedForDeletion)?_crewNextOfKins:null);
				
			}
			base.GetObjectData(info, context);
		}

		#endregion
				
		/// <summary>Gets the list of all relations to other entities the mapped database structure has.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewRelationshipTypeRelations().GetAllRelations(); }

		/// <summary> Gets all related data objects, related to this entity with a relationship of type: 1:n</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewNextOfKins()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This selects the next-of-kin rows whose RelId equals this entity's key, using the
			// key value at the moment this is called.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewNextOfKinFields.RelId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RelId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for the entity this factory is for, and for entities which are related to this entity and are in the same inheritance hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() {	return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRelationshipTypeEntityFactory));	}


		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewRelationshipTypeRelations Relations
		{
			// Each call builds a new relations object, so the result can be changed without
			// affecting other callers.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewRelationshipTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewNextOfKin' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewNextOfKins
		{
			// The value 757 passed here matches LLBLGenProEntityTypeValue for this entity. Index 0
			// is safe because GetRelationsForField always returns exactly one relation for
			// "CrewNextOfKins".
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewNextOfKinEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewNextOfKins")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRelationshipTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity, 0, null, null, null, null, "CrewNextOfKins", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the Rel Desc field.</summary>
		public virtual System.String RelDesc
		{
			get { return (System.String)GetValue((int)CrewRelationshipTypeFieldIndex.RelDesc, true); }
			set	{ SetValue((int)CrewRelationshipTypeFieldIndex.RelDesc, value);	}
		}

		/// <summary>Gets or sets the Rel Family field.</summary>
		public virtual System.Boolean RelFamily
		{
			get { return (System.Boolean)GetValue((int)CrewRelationshipTypeFieldIndex.RelFamily, true); }
			set	{ SetValue((int)CrewRelationshipTypeFieldIndex.RelFamily, value);	}
		}

		/// <summary>Gets or sets the Rel Id field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRelationshipType"."relId".<br/>Primary key field in table "CrewRelationshipType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String RelId
		{
			get { return (System.String)GetValue((int)CrewRelationshipTypeFieldIndex.RelId, true); }
			set	{ SetValue((int)CrewRelationshipTypeFieldIndex.RelId, value);	}
		}

		/// <summary>Gets or sets the Rel ShortCode field.</summary>
		public virtual System.String RelShortCode
		{
			get { return (System.String)GetValue((int)CrewRelationshipTypeFieldIndex.RelShortCode, true); }
			set	{ SetValue((int)CrewRelationshipTypeFieldIndex.RelShortCode, value);	}
		}

		/// <summary>Gets or sets the Rel Updated By field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRelationshipType"."RelUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String RelUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewRelationshipTypeFieldIndex.RelUpdatedBy, true); }
			set	{ SetValue((int)CrewRelationshipTypeFieldIndex.RelUpdatedBy, value);	}
		}

		/// <summary>Gets or sets the Rel Updated On field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRelationshipType"."RelUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime RelUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewRelationshipTypeFieldIndex.RelUpdatedOn, true); }
			set	{ SetValue((int)CrewRelationshipTypeFieldIndex.RelUpdatedOn, value);	}
		}

		/// <summary>Gets or sets the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRelationshipType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewRelationshipTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewRelationshipTypeFieldIndex.Rowguid, value);	}
		}
		/// <summary> Gets / sets related entity of type 'CrewNextOfKinEntity' which has a to-many related to this entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewNextOfKinEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity> CrewNextOfKins
		{
			// The collection is created on first access. This means the CrewNextOfKins property is
			// never null, while the _crewNextOfKins field may be null until then.
			get { return GetOrCreateEntityCollection<CrewNextOfKinEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewNextOfKinEntityFactory>("CrewRelationshipType", true, false, ref _crewNextOfKins); }
		}
		#endregion
	



		/// <summary>Represents the InheritanceHierarhcyType value for this entity instance.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>True if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }}

		/// <summary>Returns the value object which represents the enum value for this entity. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRelationshipTypeEntity; } }

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			// Every mapped field gets an empty entry, so a lookup by field name finds an entry but
			// no properties.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelFamily", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelShortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members are
			// available to that hook.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewRelationshipTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Otherwise a fresh set is created.
			base.Fields = fields ?? CreateFields();
			
			// A null validator is allowed and means no custom validator is used.
			base.Validator = validator;

			InitClassMembers();



			OnInitialized();

		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary> Gets the related data objects of this entity, keyed by property name.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The raw field is used here, so an untouched collection is reported as null instead
			// of being created.
			toReturn.Add("CrewNextOfKins", _crewNextOfKins);
			return toReturn;
		}



		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			// The base class enqueues its own collections first. The order here must match
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, or
			// collections are assigned to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewNextOfKins);
		}


		/// <summary>Populates the object with the data from the entity collection stored in the queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewNextOfKins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if the queue contains member entity collections with data.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toreturn = false;
			// A non-null collection counts as populated even when it holds no entities.
			toreturn |= (_crewNextOfKins != null);
			return toreturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections which are required to sync this entity.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required info per collection.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued per collection. When it is false, null is queued, so the queue
			// position still lines up with the collection it stands for.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewNextOfKinEntityFactory))) : null);
		}
		
		/// <summary>
		/// Determines if property is required for ASP.NET Dynamic Data client-side validation
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// This name must match the string used in the switch statements and in GetRelatedData.
			/// </summary>
			public static readonly string CrewNextOfKins = "CrewNextOfKins";
		}

		#region Custom Methods
		
		/// <summary>
		/// Handler for validation changes on the entity
		/// </summary>
		/// <remarks>
		/// Consumers of the CrewRelationshipTypeEntity should set their event handler methods to this property to receive notifications of when it is valid/invalid
		/// </remarks>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether or not the given CrewRelationshipTypeEntity instance passed all validation
		/// </summary>
		public bool IsValidEntity {
			get	{ return _isValid; }
			set {
				// ValidationChanged fires only when the value actually flips, so setting the same
				// value twice raises no event.
				if(_isValid != value) {
					_isValid = value;

					if(ValidationChanged != null){
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}			
		
		/// <summary>
		/// Performs a business rule validation against all properties for the CrewRelationshipTypeEntity
		/// </summary>
		/// <returns>True if the entity passes validation checks, false otherwise</returns>
		public bool ValidateThis()
		{
			foreach(System.Collections.Generic.KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity depends on all field errors present, including errors set earlier through
			// SetRelatedEntityFieldError, not only on the rules run here.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}
		
		/// <summary>
		/// Matching is by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
		/// UpdatedOn is stamped. On this entity that is RelUpdatedBy and RelUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save of a new entity. Updated
				// fields are stamped on every save.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the existing value of the field is
						// left as it was rather than being cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = System.DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Before entity saving on save, it validates all properties
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves RelUpdatedBy and RelUpdatedOn exactly as the
			// caller set them, which lets an import keep its existing audit values.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation stops the save by throwing, and the message lists every field
			// error, one per line, under a fixed heading.
			if (!ValidateThis())
			{
				string validationErrors = "An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine;
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				errors.Append(validationErrors);
				// The per-field error map may be null when no error was ever set, so it is checked
				// before being walked.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (System.Collections.Generic.KeyValuePair<string, string> fieldError in DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(errors.ToString(), this);
			}
			
			#region handle Identifier - if applicable
			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. A key the caller has already set is kept
			// unchanged.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var identifierGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without one.
							if (identifierGenerator.IsEvraToStandardIdentifier(this))
							{
								var newIdentifier = identifierGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newIdentifier;
							}
						}
					}
				}
			}
			#endregion
		}
				
		/// <summary>
		/// Sets an error to the specified field, and sets the fields on the parent entity with the specified name the error is
		/// </summary>
		/// <param name="fieldname">Name of the field to set the error on</param>
		/// <param name="result">Error to set</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}

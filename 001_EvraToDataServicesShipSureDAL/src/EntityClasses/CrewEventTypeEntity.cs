using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewEventType'.<br/><br/></summary>
	[Serializable]
	public class CrewEventTypeEntity : CommonEntityBase
	{
		/// <summary>
		/// Stays null until first read through CrewServiceEvents, deserialization or the queue
		/// methods.
		/// </summary>
		private EntityCollection<CrewServiceEventEntity> _crewServiceEvents;
	
		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for MemberOf predicates on fields.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewServiceEvents</summary>
			public static readonly string CrewServiceEvents = "CrewServiceEvents";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Sets up the custom properties for this entity class.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. Each mapped field gets its own empty property
			// map, and the maps are treated as read-only afterwards.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtyActivityId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtyActivityTable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtyCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtyDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtyLinkLastOb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtyShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtyUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes a new instance of the <see cref="CrewEventTypeEntity"/> class.</summary>
		public CrewEventTypeEntity():base("CrewEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewEventTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewEventTypeEntity(IEntityFields2 fields):base("CrewEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewEventTypeEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this CrewEventTypeEntity</param>
		public CrewEventTypeEntity(IValidator validator):base("CrewEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewEventTypeEntity"/> class.</summary>
		/// <param name="etyId">PK value for CrewEventType which data should be fetched into this CrewEventType object</param>
		public CrewEventTypeEntity(System.String etyId):base("CrewEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization so that Fields already exists when SetValue
			// runs.
			this.EtyId = etyId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewEventTypeEntity"/> class.</summary>
		/// <param name="etyId">PK value for CrewEventType which data should be fetched into this CrewEventType object</param>
		/// <param name="validator">The custom validator object for this CrewEventTypeEntity</param>
		public CrewEventTypeEntity(System.String etyId, IValidator validator):base("CrewEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.EtyId = etyId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the framework's own serializer handles members, so "_crewServiceEvents"
			// is neither read here nor written in GetObjectData. The check must match the one in
			// GetObjectData, or the reader will ask for a key the writer never added.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewServiceEvents = (EntityCollection<CrewServiceEventEntity>)info.GetValue("_crewServiceEvents", typeof(EntityCollection<CrewServiceEventEntity>));
				
				// Reattaches field metadata after the base has restored raw values. It runs only
				// on this branch, after the collection has been read.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewServiceEvents":
					// Prefetch path logic uses this to add each fetched child. The cast throws if
					// an entity of another type is passed under this name.
					this.CrewServiceEvents.Add((CrewServiceEventEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook, so prefetch paths defined
					// elsewhere can still be filled.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the name specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IEntityRelation instance or null if not found</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewEventTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the name specified, static variant</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IEntityRelation instance or null if not found</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewServiceEvents":
					// An unknown name returns an empty collection rather than null.
					// PrefetchPathCrewServiceEvents indexes [0] on the "CrewServiceEvents" result,
					// so this case must stay.
					toReturn.Add(CrewEventTypeEntity.Relations.CrewServiceEventEntityUsingEtyId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines if this entity has a property with the name specified, of the type specified containing an EntityRelation object, which represents a relation to a subtype
		/// of this type.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property is a multi-value property of the subtype, which is a collection of entities</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int subTypeRelationCount = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No case sets the counter, so this result always comes from the base implementation.
			return (subTypeRelationCount > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity.</param>
		/// <param name="fieldName">The name of the field which has triggered this call.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewServiceEvents":
					this.CrewServiceEvents.Add((CrewServiceEventEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity.</param>
		/// <param name="fieldName">The name of the field which has triggered this call.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal to the entity we're unsetting to unset its collections as well. If set to true, the other entity will not unset itself due to this call.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewServiceEvents":
					// The flag is passed on unchanged, so the related entity is told whether to
					// clear its own side of the link.
					base.PerformRelatedEntityRemoval(this.CrewServiceEvents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with all the related entities which depend on this entity (entities which have FK(s) pointing to this entity).</summary>
		/// <returns>List with entities which are depending on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all the related entities on which this entity depends (entities on which this entity has FK(s) pointing to).</summary>
		/// <returns>List with entities on which this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with 1 or more IEntityCollection objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewServiceEvents);
			return toReturn;
		}

		/// <summary> Performs what's necessary after this entity was serialized and send across the wire. Used by EntityTypeConverter.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds items and this entity is not marked
				// for deletion; otherwise null is stored, so a deleted entity never carries its
				// children across the wire, and the reading constructor gets null rather than an
				// empty collection.
				info.AddValue("_crewServiceEvents", ((_crewServiceEvents!=null) && (_crewServiceEvents.Count>0) && !this.MarkedForDeletion)?_crewServiceEvents:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the list of all EntityRelation objects this type has.</summary>
		/// <returns>List with all IEntityRelation objects for this Type, NOT for any subtype. This method does not support subtypes.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewEventTypeRelations().GetAllRelations();
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains all required relation info, that is used to walk an relation to some other entity.</summary>
		/// <returns>IRelationPredicateBucket with the relation walk info set for the CrewServiceEvents relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceEvents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses EtyId as it is now. If the key is still null on a new entity,
			// generated only in OnBeforeEntitySave, the bucket matches on a null key.
			bucket.PredicateExpression.Add(CrewServiceEventFields.EtyId==this.EtyId);
			return bucket;
		}		
				
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
		/// <remarks>Used by DataAccess Adapter classes to create new entity instances.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewEventTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue (in depth-first order, so collections in this element are added before the collections in the inheritance tree)</summary>
		/// <param name="collectionsQueue">Queue to add the collections of this entity to.</param>
		/// <param name="requiredQueue">A parallel queue, containing a boolean for each collection in the queue which is true if required for deletion, otherwise false</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue runs parallel to collectionsQueue and is consumed in the same
			// depth-first order: the base dequeues its own flags first, then this entity takes
			// exactly one flag for its one collection. A collection added here needs its own
			// Dequeue/Enqueue pair in the same position.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceEventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceEventEntityFactory))) : null);
		}

		/// <summary>Adds the member collections of this entity to the collectionQueue specified</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Must enqueue in the same order as GetFromMemberEntityCollectionsQueue dequeues, base
			// first, or collections end up on the wrong member. A null member is enqueued as null.
			collectionsQueue.Enqueue(this._crewServiceEvents);
		}

		/// <summary>Gets the member collections from collectionQueue specified and sets them to the corresponding member collections in this element. The other element
		/// will be left with empty collections</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Mirror of AddToMemberEntityCollectionsQueue: base first, then this entity's single
			// collection. The cast fails if the queue order was changed on either side.
			this._crewServiceEvents = (EntityCollection<CrewServiceEventEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated any of its own (in)directly related entity collections. This method is recursive, so if this entity contains a
		/// member collection of entities of type 'A' and 'A' contains a member collection with 'B' entities, this method will return true if there are 'B' entities in the 
		/// collection of 'A'.</summary>
		/// <returns>true if the entity has any related entity collections with related entities, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null member counts as populated even when it holds no items, so reading
			// CrewServiceEvents once, which creates the collection, makes this return true.
			toReturn |= this._crewServiceEvents != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Gets all related data objects, stored in the member variables of this entity, keyed by member name.</summary>
		/// <returns>Dictionary with the related data objects</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewServiceEvents", _crewServiceEvents);

			return toReturn;
		}
	
		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewEventTypeRelations Relations
		{
			// Returns a new relations object on every access, so the result is not shared between
			// callers.
			get { return new CrewEventTypeRelations(); }
		}

		/// <summary> Gets / sets the value of the field EtyActivityId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewEventType"."EtyActivityId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EtyActivityId
		{
			get { return (System.String)GetValue((int)CrewEventTypeFieldIndex.EtyActivityId, true); }
			set { SetValue((int)CrewEventTypeFieldIndex.EtyActivityId, value); }
		}

		/// <summary> Gets / sets the value of the field EtyActivityTable<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewEventType"."EtyActivityTable".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EtyActivityTable
		{
			get { return (System.String)GetValue((int)CrewEventTypeFieldIndex.EtyActivityTable, true); }
			set { SetValue((int)CrewEventTypeFieldIndex.EtyActivityTable, value); }
		}

		/// <summary> Gets / sets the value of the field EtyCancelled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewEventType"."EtyCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean EtyCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewEventTypeFieldIndex.EtyCancelled, true); }
			set { SetValue((int)CrewEventTypeFieldIndex.EtyCancelled, value); }
		}

		/// <summary> Gets / sets the value of the field EtyDescription<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewEventType"."EtyDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EtyDescription
		{
			get { return (System.String)GetValue((int)CrewEventTypeFieldIndex.EtyDescription, true); }
			set { SetValue((int)CrewEventTypeFieldIndex.EtyDescription, value); }
		}

		/// <summary> Gets / sets the value of the field EtyId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewEventType"."EtyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EtyId
		{
			get { return (System.String)GetValue((int)CrewEventTypeFieldIndex.EtyId, true); }
			set { SetValue((int)CrewEventTypeFieldIndex.EtyId, value); }
		}

		/// <summary> Gets / sets the value of the field EtyLinkLastOb<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewEventType"."EtyLinkLastOb".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean EtyLinkLastOb
		{
			get { return (System.Boolean)GetValue((int)CrewEventTypeFieldIndex.EtyLinkLastOb, true); }
			set { SetValue((int)CrewEventTypeFieldIndex.EtyLinkLastOb, value); }
		}

		/// <summary> Gets / sets the value of the field EtyShortCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewEventType"."EtyShortCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EtyShortCode
		{
			get { return (System.String)GetValue((int)CrewEventTypeFieldIndex.EtyShortCode, true); }
			set { SetValue((int)CrewEventTypeFieldIndex.EtyShortCode, value); }
		}

		/// <summary> Gets / sets the value of the field EtyUpdatedBy<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewEventType"."EtyUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EtyUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewEventTypeFieldIndex.EtyUpdatedBy, true); }
			set { SetValue((int)CrewEventTypeFieldIndex.EtyUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the field EtyUpdatedOn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewEventType"."EtyUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime EtyUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewEventTypeFieldIndex.EtyUpdatedOn, true); }
			set { SetValue((int)CrewEventTypeFieldIndex.EtyUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the field Rowguid<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewEventType"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewEventTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewEventTypeFieldIndex.Rowguid, value); }
		}
		
		/// <summary> Gets the EntityCollection with the related entities of type 'CrewServiceEventEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection will be
		/// lazy loaded, meaning the query to fetch the collection will be executed.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewServiceEventEntity))]
		public virtual EntityCollection<CrewServiceEventEntity> CrewServiceEvents
		{
			// Creates the collection on first access and stores it in _crewServiceEvents. After
			// that, serialization and the queue methods see a non-null member.
			get { return GetOrCreateEntityCollection<CrewServiceEventEntity, CrewServiceEventEntityFactory>("CrewEventType", true, false, ref _crewServiceEvents); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewEventTypeEntity.CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewEventTypeEntity.FieldsCustomProperties; } }

		/// <summary>Returns the IPrefetchPathElement2 object which contains all the information to prefetch the related entities of the type specified.</summary>
		/// <remarks>Only used by prefetch logic, do not use.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceEvents { get { return new PrefetchPathElement2(new EntityCollection<CrewServiceEventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceEventEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceEvents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceEventEntity, 0, null, null, null, null, "CrewServiceEvents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the custom properties hashtable per field. Per field a hashtable with name value pairs for custom properties is available. If no
		/// custom fields are defined, the hashtable is empty.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable for this entity. If the hashtable has no entries, no custom properties are defined for this entity. Custom properties can be defined
		/// in the Entity Designer.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewEventTypeEntity; }
		}
		#endregion

		#region Custom Entity code
		/// <summary>Sets initial values for new entity instance</summary>
		private void InitClassMembers()
		{
			// Injection runs before OnInitClassMembersComplete, so hooks in that method can use
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a fresh, empty field set. Passed fields are used as
			// given.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed. The overloads without a validator pass null.
			this.Validator = validator;

			
			InitClassMembers();
			
			OnInitialized();
		}
		#endregion
		
		#region Custom Entity Behavior
		/// <summary>Called when initialization of the entity is complete.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs after the entity was checked for validity.</summary>
		/// <remarks>Fire an event when the entity's validity state has changed.</remarks>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets the valid state of the entity.</summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes. Setting the same value
				// again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is checked for null before the call, so having no subscribers is
					// fine.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		private bool _isValid;

		public bool ValidateThis()
		{
			// Every rule is run and errors are collected, rather than stopping at the first
			// failure. A rule that returns null or an empty string counts as passing.
			foreach (KeyValuePair<string, Func<string>> fieldRule in _validationRules)
			{
				string result = fieldRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// throwExceptions is false, so errors are recorded per field without
					// interrupting the loop. The property change notice lets bound views show the
					// error.
					this.SetEntityFieldError(fieldRule.Key, result, false);
					OnPropertyChanged(fieldRule.Key);
				}
			}
			// Validity comes from every recorded field error, not just those set in this pass. An
			// error from SetRelatedEntityFieldError, or from an earlier pass that was never
			// cleared, still makes the entity invalid. A null error map counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Fields are matched by name suffix, so only fields whose names end in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn are stamped. This entity has EtyUpdatedBy and
		/// EtyUpdatedOn but no Created fields, so here only the Updated pair is set.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was, instead of overwriting it
						// with null.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Runs for both new and existing entities, so a first save also sets the Updated
				// fields.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Allows to cancel auditing stamping
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters. Audit values are stamped before validation, so rules see the stamped
		/// fields. The key is generated only after validation passes, so an invalid entity gets no
		/// key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the audit fields keep whatever values the caller
			// assigned.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			if (!ValidateThis())
			{
				var builder = new System.Text.StringBuilder();
				// Each field's error text goes on its own line below the heading text. If the
				// error map is null, the message carries only the heading text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entityFieldError in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(entityFieldError.Value);
					}
				}
				// Throwing here aborts the save, and the entity is passed along so the caller can
				// inspect its field errors.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{builder}", this);
			}

			if (IsNew)
			{
				// A key is generated only for a new entity with exactly one primary key field, of
				// type string, whose value is still null. An empty string is not null, so it is
				// kept as it is.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If not, the key stays null and the save continues with
							// it unset.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var value = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error without throwing, so it stays in the error map and makes the next
			// ValidateThis report invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Runtime.Serialization;
	using global::System.Xml.Serialization;
	using global::SD.LLBLGen.Pro.ORMSupportClasses;
	using global::EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using global::EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using global::EvraTo.DataServices.Shared.Interfaces;
	using global::Microsoft.Practices.ServiceLocation;
	using global::System.Text;

	/// <summary>
	/// Entity class which represents the entity 'LedgerAutoCloseScheduleAuditEventType'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class LedgerAutoCloseScheduleAuditEventTypeEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing field for the one-to-many audit log collection; it stays null until the property
		/// getter creates it or a fetch, a deserialization or a save queue assigns it.
		/// </summary>
		private EntityCollection<LedgerAutoCloseScheduleAuditLogEntity> _ledgerAutoCloseScheduleAuditLogs;

		/// <summary>
		/// Type-level custom property tables, shared by every instance and filled once in the
		/// static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static LedgerAutoCloseScheduleAuditEventTypeEntity()
		{
			// Runs before any instance exists, so the static properties that read these tables
			// never see them unset.
			SetupCustomPropertyHashtables();
		}

		public LedgerAutoCloseScheduleAuditEventTypeEntity() : base("LedgerAutoCloseScheduleAuditEventTypeEntity")
		{
			// A new entity gets freshly created fields and no validator, and starts out as a new
			// record.
			InitClassEmpty(null, null);
			
		}

		/// <summary>CTor.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public LedgerAutoCloseScheduleAuditEventTypeEntity(IEntityFields2 fields) : base("LedgerAutoCloseScheduleAuditEventTypeEntity")
		{
			// Passing null fields here falls back to CreateFields in InitClassEmpty, so the result
			// matches the parameterless constructor.
			InitClassEmpty(null, fields);
				
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this LedgerAutoCloseScheduleAuditEventTypeEntity</param>
		public LedgerAutoCloseScheduleAuditEventTypeEntity(IValidator validator) : base("LedgerAutoCloseScheduleAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
				
		}
		
		/// <summary>CTor</summary>
		/// <param name="lceId"></param>
		public LedgerAutoCloseScheduleAuditEventTypeEntity(System.String lceId) : base("LedgerAutoCloseScheduleAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only after initialization, because assigning it before Fields exists
			// would have nowhere to store the value.
			this.LceId = lceId;
		}

		/// <summary>CTor</summary>
		/// <param name="lceId"></param>
		/// <param name="validator">The custom validator object for this LedgerAutoCloseScheduleAuditEventTypeEntity</param>
		public LedgerAutoCloseScheduleAuditEventTypeEntity(System.String lceId, IValidator validator) : base("LedgerAutoCloseScheduleAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.LceId = lceId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LedgerAutoCloseScheduleAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collection is not written in GetObjectData, so reading it
			// back here would fail; both sides must check the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key name must match the one used in GetObjectData exactly, or
				// deserialization cannot find the value.
				_ledgerAutoCloseScheduleAuditLogs = (EntityCollection<LedgerAutoCloseScheduleAuditLogEntity>)info.GetValue("_ledgerAutoCloseScheduleAuditLogs", typeof(EntityCollection<LedgerAutoCloseScheduleAuditLogEntity>));

				// Restores the entity's links to its field metadata after deserialization.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property .</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "LedgerAutoCloseScheduleAuditLogs":
					// A related log that is set by name is appended to the collection; the cast
					// throws if the entity is of another type.
					this.LedgerAutoCloseScheduleAuditLogs.Add((LedgerAutoCloseScheduleAuditLogEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook, so names this entity does not handle
					// still reach custom code.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a certain fieldName. Used by prefetch path generation. </summary>
		/// <param name="fieldName">Name of field which has to be used for getting relations for this entity </param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return LedgerAutoCloseScheduleAuditEventTypeEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "LedgerAutoCloseScheduleAuditLogs":
					// The logs are related through their LceId, which matches this entity's key.
					toReturn.Add(Relations.LedgerAutoCloseScheduleAuditLogEntityUsingLceId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the property specified takes part in a one-way relation.</summary>
		/// <param name="propertyName">The property name to check.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberToReturn = 0;
			switch(propertyName)
			{
				// This entity has no one-way relations, so the count stays zero and the answer
				// comes only from the base class.
				case "":
					break;
				default:
					break;
			}
			return numberToReturn > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field, which forms part of the foreign key in 'this' entity, to set the related entity for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "LedgerAutoCloseScheduleAuditLogs":
					this.LedgerAutoCloseScheduleAuditLogs.Add((LedgerAutoCloseScheduleAuditLogEntity)relatedEntity);
					break;
				default:
					// Unknown field names are ignored without error.
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of field, which forms part of the foreign key in 'this' entity, to unset the related entity for</param>
		/// <param name="signalRelatedEntityManyToOne">Whether or not to signal the related entity manytoone.</param> 
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "LedgerAutoCloseScheduleAuditLogs":
					base.PerformRelatedEntityRemoval(this.LedgerAutoCloseScheduleAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where the changes of a firing event could possibly have impact on the current object. Examples: for SalesOrderLine, the possibly affected SalesOrders. For Employee: the possible Locations.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// Left empty because this entity has no many-to-one side it depends on.
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities where the current entity can have impact on.</summary>
		/// <returns>Collection with all entities which are depending on the current entity, the user is currently working with.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a collection of all 'member' entity collections, collections where this entity has a pointer to 1:n related entities of that collection.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.LedgerAutoCloseScheduleAuditLogs);
			return toReturn;
		}
		
		/// <summary>Adds the member data of this entity to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null instead of an empty collection, or when the entity is marked for
				// deletion, so that no log rows are serialized for a deleted type.
				info.AddValue("_ledgerAutoCloseScheduleAuditLogs", ((_ledgerAutoCloseScheduleAuditLogs!=null) && (_ledgerAutoCloseScheduleAuditLogs.Count>0) && !this.MarkedForDeletion)?_ledgerAutoCloseScheduleAuditLogs:null);

			}
			
			// The base class data must be added in every case, including the Fast path.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, aggregated into a collection.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new LedgerAutoCloseScheduleAuditEventTypeRelations().GetAllRelations();
		}
				
		/// <summary>Gets the relationdata for the relation of this entity with 'LedgerAutoCloseScheduleAuditLog' </summary>
		public virtual IRelationPredicateBucket GetRelationInfoLedgerAutoCloseScheduleAuditLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Gives a filter for the log rows whose LceId equals this key. If the key is null, the
			// filter compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(LedgerAutoCloseScheduleAuditLogFields.LceId, null, ComparisonOperator.Equal, this.LceId));

			return toReturn;
		}

		/// <summary>Creates a new Entity Factory, which will contain all meta-data needed for creating a new entity of the type represented by this instance.<remarks>Framework use only.</remarks></summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LedgerAutoCloseScheduleAuditEventTypeEntityFactory)); 
		}

		/// <summary>Adds the member entity collections queue with all member entity collections, so they can be saved.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2 > collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The position in the queue matters. GetFromMemberEntityCollectionsQueue dequeues in
			// the same order the base class and this class enqueue, so the enqueue and dequeue
			// calls must stay paired in this order.
			collectionsQueue.Enqueue(_ledgerAutoCloseScheduleAuditLogs);
		}
		
		/// <summary> Gets the datafrom the queue, after the save has been finished.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2 > collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This cast assumes the queue item is the log collection or null that was enqueued at
			// the matching position.
			_ledgerAutoCloseScheduleAuditLogs = (EntityCollection<LedgerAutoCloseScheduleAuditLogEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether this entity has populated member entity collections </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even when it is empty.
			toReturn |= (_ledgerAutoCloseScheduleAuditLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates new member entity collections for the two-way related entities, so they can be pre fetched in the queue</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2 > collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag from requiredQueue per collection. A collection is created only when
			// the flag is true; otherwise null takes its place, so the queue positions stay in
			// line.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<LedgerAutoCloseScheduleAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LedgerAutoCloseScheduleAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary of the related entities to which this entity currently has references. Used for relation management.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The collection may still be null here if it was never accessed.
			toReturn.Add("LedgerAutoCloseScheduleAuditLogs", _ledgerAutoCloseScheduleAuditLogs);
			return toReturn;
		}

			
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		#region Static Class Constructor

        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			// Every field gets an empty table of its own, so lookups by field name never miss for
			// the seven fields listed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldCustomProperties = null;
			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LceCreatedBy", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LceCreatedOn", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LceId", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LceName", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LceUpdatedBy", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LceUpdatedOn", fieldCustomProperties);
			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldCustomProperties);

        }
		#endregion		
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this LedgerAutoCloseScheduleAuditEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Caller-supplied fields take precedence; CreateFields is used only when none are
			// supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after the fields and validator are set, so injected code
			// can rely on them.
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations object of this entity.</summary>
		public static LedgerAutoCloseScheduleAuditEventTypeRelations Relations
		{
			// Each call returns a new relations object, so nothing is shared between callers.
			get	{ return new LedgerAutoCloseScheduleAuditEventTypeRelations(); }
		}

		/// <summary>Returns the custom properties hashtable for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
				
		/// <summary>Returns the prefetch path definition for prefetch path 'LedgerAutoCloseScheduleAuditLogs'.</summary>
		public static IPrefetchPathElement2 PrefetchPathLedgerAutoCloseScheduleAuditLogs
		{
			// Uses the first and only relation for this field, which joins the logs on LceId, and
			// marks the path as one-to-many.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<LedgerAutoCloseScheduleAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LedgerAutoCloseScheduleAuditLogEntityFactory)))), (IEntityRelation)GetRelationsForField("LedgerAutoCloseScheduleAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LedgerAutoCloseScheduleAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LedgerAutoCloseScheduleAuditLogEntity, 0, null, null, null, null, "LedgerAutoCloseScheduleAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>CustomProperties of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return LedgerAutoCloseScheduleAuditEventTypeEntity.CustomProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable for the fields of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>FieldsCustomProperties of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return LedgerAutoCloseScheduleAuditEventTypeEntity.FieldsCustomProperties;}
		}

		/// <summary> Represents the field 'LceCreatedBy'<br/><br/></summary>
		public virtual System.String LceCreatedBy
		{
			// The true flag and the non-nullable casts here differ from the nullable date and guid
			// fields, which pass false.
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceCreatedBy, true); }
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceCreatedBy, value); }
		}

		/// <summary> Represents the field 'LceCreatedOn'<br/><br/></summary>
		public virtual Nullable<System.DateTime> LceCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceCreatedOn, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceCreatedOn, value); }
		}

		/// <summary> Represents the field 'LceId'<br/><br/></summary>
		public virtual System.String LceId
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceId, true); }
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceId, value); }
		}

		/// <summary> Represents the field 'LceName'<br/><br/></summary>
		public virtual System.String LceName
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceName, true); }
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceName, value); }
		}

		/// <summary> Represents the field 'LceUpdatedBy'<br/><br/></summary>
		public virtual System.String LceUpdatedBy
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceUpdatedBy, true); }
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceUpdatedBy, value); }
		}

		/// <summary> Represents the field 'LceUpdatedOn'<br/><br/></summary>
		public virtual Nullable<System.DateTime> LceUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceUpdatedOn, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceUpdatedOn, value); }
		}

		/// <summary> Represents the field 'Rowguid'<br/><br/></summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.Rowguid, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the collection of related entities of type 'LedgerAutoCloseScheduleAuditLogEntity' which are related to this entity via a 1:n relation.<br/><br/></summary>
		[TypeContainedAttribute(typeof(LedgerAutoCloseScheduleAuditLogEntity))]
		public virtual EntityCollection<LedgerAutoCloseScheduleAuditLogEntity> LedgerAutoCloseScheduleAuditLogs
		{
			// Creates the collection lazily on the first read, so this getter never returns null.
			// The string argument is the name of the back-reference on the log entity.
			get { return GetOrCreateEntityCollection<LedgerAutoCloseScheduleAuditLogEntity, LedgerAutoCloseScheduleAuditLogEntityFactory>("LedgerAutoCloseScheduleAuditEventType", true, false, ref _ledgerAutoCloseScheduleAuditLogs); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets whether or not this entity is a subtype of another entity. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity, as a value of the enum 'EntityType'. This value is used within the framework throughout.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LedgerAutoCloseScheduleAuditEventTypeEntity; }
		}
		#endregion

		#region Custom Entity Methods
		/// <summary> OnInitialized is called after the entity has been fully constructed and initialized. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		

		#endregion
	}
}

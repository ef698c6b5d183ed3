namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FnfundReqMemoNoteType'.
	/// </summary>
	[System.Serializable]
	public class FnfundReqMemoNoteTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqMemoEntity> _fnfundReqMemos;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private bool _isValid;
		
		#region Statics
		
		static FnfundReqMemoNoteTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary>
		/// CTor
		/// </summary>
		public FnfundReqMemoNoteTypeEntity():base("FnfundReqMemoNoteTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnfundReqMemoNoteTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("FnfundReqMemoNoteTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object instance for this entity.</param>
		public FnfundReqMemoNoteTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FnfundReqMemoNoteTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="fntId">PK value for FnfundReqMemoNoteType which data should be fetched into this FnfundReqMemoNoteType object</param>
		public FnfundReqMemoNoteTypeEntity(System.String fntId):base("FnfundReqMemoNoteTypeEntity")
		{
			InitClassEmpty(null, null);
			this.FntId = fntId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="fntId">PK value for FnfundReqMemoNoteType which data should be fetched into this FnfundReqMemoNoteType object</param>
		/// <param name="validator">The custom validator object instance for this entity.</param>
		public FnfundReqMemoNoteTypeEntity(System.String fntId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FnfundReqMemoNoteTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.FntId = fntId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FnfundReqMemoNoteTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_fnfundReqMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqMemoEntity>)info.GetValue("_fnfundReqMemos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqMemoEntity>));

				// __LLBLGENPRO_USER_CODE_REGION_START CustomDeserializationConstructorCode

				// __LLBLGENPRO_USER_CODE_REGION_END
				
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}			
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method is used by the FetchRelatedEntitiesInHierarchy() methods</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnfundReqMemos":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<FnfundReqMemoEntity>)(this.FnfundReqMemos)).Add((FnfundReqMemoEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a list of all the relations which can be navigated for the field of the type specified, which are relations to other entities</summary>
		/// <param name="fieldName">The fieldname.</param>
		/// <returns>found relation objects for the fieldname specified.</returns>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMException">Thrown when the fieldname specified doesn't represent a compound field which has fields of an entity type.</exception>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FnfundReqMemoNoteTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets a list of all the relations which can be navigated for the field of the type specified, which are relations to other entities</summary>
		/// <param name="fieldName">The fieldname.</param>
		/// <returns>found relation objects for the fieldname specified.</returns>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMException">Thrown when the fieldname specified doesn't represent a compound field which has fields of an entity type.</exception>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "FnfundReqMemos":
					toReturn.Add(Relations.FnfundReqMemoEntityUsingFntId);
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks if for the relation of the type specified there are pending re-apply actions after entity changes for this entity
		/// </summary>
		/// <param name="propertyName">Name of the property denoting the relation to check</param>
		/// <returns>true if a reapply is needed, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which to set the related entity</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnfundReqMemos":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<FnfundReqMemoEntity>)(this.FnfundReqMemos)).Add((FnfundReqMemoEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field for which to unset the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnfundReqMemos":
					base.PerformRelatedEntityRemoval(this.FnfundReqMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Gets the dependent related entities for one-to-one relations, which are depending on the entities they're related to.
		/// </summary>
		/// <returns>List with entities this entity is depending on using one-to-one relations</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Gets the dependent related entities for one-to-one relations, which are depending on this entity.
		/// </summary>
		/// <returns>List with entities which are depending on this entity using one-to-one relations.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entity collections stored as member variables in this entity. 
		/// </summary>
		/// <returns>List with all the entity collections in member variables</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.FnfundReqMemos);			
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_fnfundReqMemos", ((_fnfundReqMemos != null) && (_fnfundReqMemos.Count > 0) && !this.MarkedForDeletion) ? _fnfundReqMemos : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FnfundReqMemoNoteTypeEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnfundReqMemoNoteTypeRelations().GetAllRelations();
		}
		
#if !CF
		/// <summary>Gets the info for a relation with a single PK</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnfundReqMemos()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.FnfundReqMemoFields.FntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FntId));
			return bucket;
		}
#endif
		
	/// <summary> Creates a new IEntityFactory2 object for this entity type.</summary>
	/// <returns></returns>
	protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
	{
		return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.FnfundReqMemoNoteTypeEntityFactory));
	}
	
		/// <summary>Adds to collectionsQueue all the member entity collections which have to be persisted, so during the save action the collections are saved results in proper
		/// FK field updates in related entities in the graph.</summary>
		/// <param name="collectionsQueue">The collections queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._fnfundReqMemos);
		}

		/// <summary>Gets from collectionsQueue all member entity collections with data. This method is used for deserialization of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._fnfundReqMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqMemoEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has any member collections with one or more entities fetched into them.</summary>
		/// <returns>true if one or more collections have data</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._fnfundReqMemos != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates for all member entity collection variables a queue</summary>
		/// <param name="collectionsQueue">Collection queue.</param>
		/// <param name="requiredQueue">A queue with booleans which point out if a queue element at a given position is required. The 
		/// order of the elements in the queue is the same as the order in which the collections were added to the queue using AddToMemberEntityCollectionsQueue()</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqMemoEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnfundReqMemoEntityFactory))) : null));
		}

		/// <summary>Gets the related entity data, stored in the related entity variables of this instance, for all related entities of type 'FnfundReqMemos'. These related entities are stored in member variables.</summary>
		/// <returns>A dictionary with the related entity data per navigator name.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("FnfundReqMemos", this._fnfundReqMemos);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            this.PerformDependencyInjection();
            // __LLBLGENPRO_USER_CODE_REGION_END
            OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FntCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FntCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FntId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FntMessage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FntName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FntReplyRequested", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FntUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FntUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfundReqMemoNoteTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

            // __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Core property for accessing the relation collection 'EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnfundReqMemoNoteTypeRelations'.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnfundReqMemoNoteTypeRelations Relations 
		{
			get
			{
				return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnfundReqMemoNoteTypeRelations();
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the FnfundReqMemos for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnfundReqMemos
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqMemoEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnfundReqMemoEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnfundReqMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqMemoNoteTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqMemoEntity, 0, null, null, null, null, "FnfundReqMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>CustomPropertyHashtable for this Entity instance. This hashtable is created when the first instance of this entity is generated.
		/// This method will always return the current Hashtable, even if during init. However for thread-safety, using this property
		/// during CustomInit is not recommended.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return FnfundReqMemoNoteTypeEntity.CustomProperties; } }
	
		/// <summary>CustomMessageHashtable for this Entity instance. This hashtable is created when the first instance of this entity is generated.
		/// This method will always return the current Hashtable, even if during init. However for thread-safety, using this property
		/// during CustomInit is not recommended.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		
		/// <summary>CustomPropertyHashtable per field for this Entity instance. Returns per fieldname the CustomPropertyHashtable. This hashtable is created when
		/// the first instance of this entity is generated. This method will always return the current Hashtable, even if during init.
		/// However for thread-safety, using this property during CustomInit is not recommended.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FnfundReqMemoNoteTypeEntity.FieldsCustomProperties;} }
#endregion

		#region Class Property Declarations
		/// <summary>The FntCreatedBy property of the Entity FnfundReqMemoNoteType</summary>
		public virtual System.String FntCreatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntCreatedBy, true); }
			set	{ SetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntCreatedBy, value); }
		}

		/// <summary>The FntCreatedOn property of the Entity FnfundReqMemoNoteType</summary>
		public virtual System.DateTime FntCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntCreatedOn, true); }
			set	{ SetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntCreatedOn, value); }
		}

		/// <summary>The FntId property of the Entity FnfundReqMemoNoteType</summary>
		public virtual System.String FntId
		{
			get { return (System.String)GetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntId, true); }
			set	{ SetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntId, value); }
		}

		/// <summary>The FntMessage property of the Entity FnfundReqMemoNoteType</summary>
		public virtual System.Nullable<System.Int32> FntMessage
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntMessage, false); }
			set	{ SetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntMessage, value); }
		}

		/// <summary>The FntName property of the Entity FnfundReqMemoNoteType</summary>
		public virtual System.String FntName
		{
			get { return (System.String)GetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntName, true); }
			set	{ SetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntName, value); }
		}

		/// <summary>The FntReplyRequested property of the Entity FnfundReqMemoNoteType</summary>
		public virtual System.Nullable<System.Int32> FntReplyRequested
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntReplyRequested, false); }
			set	{ SetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntReplyRequested, value); }
		}

		/// <summary>The FntUpdatedBy property of the Entity FnfundReqMemoNoteType</summary>
		public virtual System.String FntUpdatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntUpdatedBy, true); }
			set	{ SetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntUpdatedBy, value); }
		}

		/// <summary>The FntUpdatedOn property of the Entity FnfundReqMemoNoteType</summary>
		public virtual System.DateTime FntUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntUpdatedOn, true); }
			set	{ SetValue((int)FnfundReqMemoNoteTypeFieldIndex.FntUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity FnfundReqMemoNoteType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnfundReqMemoNoteTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundReqMemoNoteTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FnfundReqMemoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FnfundReqMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqMemoEntity> FnfundReqMemos
		{
			get { return GetOrCreateEntityCollection<FnfundReqMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnfundReqMemoEntityFactory>("FnfundReqMemoNoteType", true, false, ref _fnfundReqMemos); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqMemoNoteTypeEntity; }
		}
		#endregion
		
	#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

        public static class MemberNames
        {
            public static readonly string FnfundReqMemos = "FnfundReqMemos";
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #region Entity Validation

        public event System.EventHandler ValidationChanged;

        /// <summary>
        /// A read-only bool value which is false if the Entity has IDictionaryDataErrorInfo per Field errors, otherwise ? true. Subscribe to the ValidationChanged event to stay informed of changes to IsValidEntity through revalidation.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Performs validation on each of the fields of the Entity and returns true if there were no errors.
        /// </summary>
        /// <returns>
        /// True - if all fields are valid; else otherwise.
        /// </returns>
        /// <remarks>
        /// Each validation failure is set to the relevant field error with SetEntityFieldError, and raises a PropertyChanged event.
        /// </remarks>
        public bool ValidateThis()
        {

            // Apply each of the validations, which will post errors per field to the DataErrorInfo class  
            // so we can use ValidateThis() to find fields in error  
            foreach (System.Collections.Generic.KeyValuePair<string, System.Func<string>> validation in this._validationRules)
            {
                string applyRuleResult = validation.Value();
                if (!string.IsNullOrEmpty(applyRuleResult))
                {
                    SetEntityFieldError(validation.Key, applyRuleResult, false);
                    OnPropertyChanged(validation.Key);
                }
            }
            IsValidEntity = (base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        #endregion
        #region Auditing

        /// <summary>
        /// Provides for Auditing the generic Entity
        /// </summary>
        private void SetAuditFields()
        {
            EvraTo.DataServices.Shared.Interfaces.IContextUserService userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (string name in Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (name.EndsWith("CreatedBy"))
                    {
                        if (userContext.GetCurrentUser().UserId != null)
                        {
                            Fields[name].CurrentValue = userContext.GetCurrentUser().UserId;
                        }
                    }
                    if (name.EndsWith("CreatedOn"))
                    {
                        Fields[name].CurrentValue = System.DateTime.Now;
                    }
                }
                if (name.EndsWith("UpdatedBy"))
                {
                    if (userContext.GetCurrentUser().UserId != null)
                    {
                        Fields[name].CurrentValue = userContext.GetCurrentUser().UserId;
                    }
                }
                if (name.EndsWith("UpdatedOn"))
                {
                    Fields[name].CurrentValue = System.DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Use with caution - set to true if you are in a transaction and want to set your own audit fields
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion
        #region ORM Overrides

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Do auditing
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validate this
            if (!ValidateThis())
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (System.Collections.Generic.KeyValuePair<string, string> fieldErrorMessagesPair in base.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(System.Environment.NewLine);
                        sb.Append(fieldErrorMessagesPair.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", System.Environment.NewLine, sb.ToString()), this);
            }
            // Create Primary Key if new
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (pkg.IsEvraToStandardIdentifier(this))
                            {
                                string pk = pkg.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
        SetEntityFieldError(fieldname, result, false);
        OnPropertyChanged(fieldname);
    }
    // __LLBLGENPRO_USER_CODE_REGION_END
	#endregion
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Entity class which represents the entity 'VettingCategory'.<br/><br/></summary>
	[Serializable]
	public class VettingCategoryEntity : CommonEntityBase		
	{
		private EntityCollection<CompservEntity> _compservs;
		private EntityCollection<CompServStagingEntity> _compServStagings;
		private EntityCollection<UserVettingCategoryEntity> _userVettingCategories;
		private EntityCollection<VettingAttributeLookupEntity> _vettingAttributeLookups;
		private EntityCollection<VettingCategoryServiceEntity> _vettingCategoryServices;
		private EntityCollection<VettingCategorySignOffRoleEntity> _vettingCategorySignOffRoles;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors


		/// <summary>
		/// The static tables are filled once per AppDomain, before any instance is built, so the
		/// CustomProperties accessors never return null.
		/// </summary>
		static VettingCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}


		#endregion

		
		// __LLBLGENPRO_USER_CODE_REGION_START Validations
		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Initializes a new instance of the <see cref="VettingCategoryEntity"/> class.</summary>
		public VettingCategoryEntity():base("VettingCategoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VettingCategoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>

		public VettingCategoryEntity(IEntityFields2 fields):base("VettingCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VettingCategoryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VettingCategoryEntity</param>

		public VettingCategoryEntity(IValidator validator):base("VettingCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="VettingCategoryEntity"/> class.</summary>
		/// <param name="vcId">PK value for VettingCategory which data should be fetched into this VettingCategory object</param>

		public VettingCategoryEntity(System.String vcId):base("VettingCategoryEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key after initialization only marks which row to fetch. It loads nothing
			// by itself.
			this.VcId = vcId;
		}

		/// <summary>Initializes a new instance of the <see cref="VettingCategoryEntity"/> class.</summary>
		/// <param name="vcId">PK value for VettingCategory which data should be fetched into this VettingCategory object</param>
		/// <param name="validator">The custom validator object for this VettingCategoryEntity</param>
		public VettingCategoryEntity(System.String vcId, IValidator validator):base("VettingCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.VcId = vcId;
		}
		

		/// <summary>Protected constructor, for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VettingCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The collection members are read back only when the entity was not serialized in Fast
			// mode. The keys and their order must match GetObjectData exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._compservs = (EntityCollection<CompservEntity>)info.GetValue("_compservs", typeof(EntityCollection<CompservEntity>));
				this._compServStagings = (EntityCollection<CompServStagingEntity>)info.GetValue("_compServStagings", typeof(EntityCollection<CompServStagingEntity>));
				this._userVettingCategories = (EntityCollection<UserVettingCategoryEntity>)info.GetValue("_userVettingCategories", typeof(EntityCollection<UserVettingCategoryEntity>));
				this._vettingAttributeLookups = (EntityCollection<VettingAttributeLookupEntity>)info.GetValue("_vettingAttributeLookups", typeof(EntityCollection<VettingAttributeLookupEntity>));
				this._vettingCategoryServices = (EntityCollection<VettingCategoryServiceEntity>)info.GetValue("_vettingCategoryServices", typeof(EntityCollection<VettingCategoryServiceEntity>));
				this._vettingCategorySignOffRoles = (EntityCollection<VettingCategorySignOffRoleEntity>)info.GetValue("_vettingCategorySignOffRoles", typeof(EntityCollection<VettingCategorySignOffRoleEntity>));

				// Fixup has to run after the collections are restored so their links back to this
				// entity are rebuilt.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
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
				case "Compservs":
					this.Compservs.Add((CompservEntity)entity);
					break;
				case "CompServStagings":
					this.CompServStagings.Add((CompServStagingEntity)entity);
					break;
				case "UserVettingCategories":
					this.UserVettingCategories.Add((UserVettingCategoryEntity)entity);
					break;
				case "VettingAttributeLookups":
					this.VettingAttributeLookups.Add((VettingAttributeLookupEntity)entity);
					break;
				case "VettingCategoryServices":
					this.VettingCategoryServices.Add((VettingCategoryServiceEntity)entity);
					break;
				case "VettingCategorySignOffRoles":
					this.VettingCategorySignOffRoles.Add((VettingCategorySignOffRoleEntity)entity);
					break;
				default:
					// Names not mapped here are passed on to the partial hook so that extra
					// navigators can still be set by prefetch paths.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldname specified, which are of the type 'one to many'.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the requested RelationCollection</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified, which are of the type 'one to many'.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the requested RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Compservs":
					toReturn.Add(VettingCategoryEntity.Relations.CompservEntityUsingVcId);
					break;
				case "CompServStagings":
					toReturn.Add(VettingCategoryEntity.Relations.CompServStagingEntityUsingVcId);
					break;
				case "UserVettingCategories":
					toReturn.Add(VettingCategoryEntity.Relations.UserVettingCategoryEntityUsingVcId);
					break;
				case "VettingAttributeLookups":
					// Unlike the other relations, lookups link to this category through
					// DefaultCategoryId instead of VcId.
					toReturn.Add(VettingCategoryEntity.Relations.VettingAttributeLookupEntityUsingDefaultCategoryId);
					break;
				case "VettingCategoryServices":
					toReturn.Add(VettingCategoryEntity.Relations.VettingCategoryServiceEntityUsingVcId);
					break;
				case "VettingCategorySignOffRoles":
					toReturn.Add(VettingCategoryEntity.Relations.VettingCategorySignOffRoleEntityUsingVcId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
		/// <summary>Checks if the RelationCollections which represent one 2 one relations are ok before perform save/update</summary>
		/// <returns>True if OK, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var noError = 0;
			switch (propertyName)
			{
				case null:
					// noError is always 0 here, so this case always defers to the base check.
					return noError>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by SetRelatedEntity</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Compservs":
					this.Compservs.Add((CompservEntity)relatedEntity);
					break;
				case "CompServStagings":
					this.CompServStagings.Add((CompServStagingEntity)relatedEntity);
					break;
				case "UserVettingCategories":
					this.UserVettingCategories.Add((UserVettingCategoryEntity)relatedEntity);
					break;
				case "VettingAttributeLookups":
					this.VettingAttributeLookups.Add((VettingAttributeLookupEntity)relatedEntity);
					break;
				case "VettingCategoryServices":
					this.VettingCategoryServices.Add((VettingCategoryServiceEntity)relatedEntity);
					break;
				case "VettingCategorySignOffRoles":
					this.VettingCategorySignOffRoles.Add((VettingCategorySignOffRoleEntity)relatedEntity);
					break;
				// Unknown field names are ignored without an error.
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity specified, removing it from the collection mapped onto the field specified.</summary>
		/// <param name="relatedEntity">Related entity to remove.</param>
		/// <param name="fieldName">The name of the field mapping onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Signals the related entity (when true) that it has been removed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Compservs":
					this.PerformRelatedEntityRemoval(this.Compservs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompServStagings":
					this.PerformRelatedEntityRemoval(this.CompServStagings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserVettingCategories":
					this.PerformRelatedEntityRemoval(this.UserVettingCategories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VettingAttributeLookups":
					this.PerformRelatedEntityRemoval(this.VettingAttributeLookups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VettingCategoryServices":
					this.PerformRelatedEntityRemoval(this.VettingCategoryServices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VettingCategorySignOffRoles":
					this.PerformRelatedEntityRemoval(this.VettingCategorySignOffRoles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities referenced by properties in this instance, recursively.</summary>
		/// <returns>A list with all related entity objects in all properties of this instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returning empty lists means this entity reports no related entities for recursive
			// save or delete through these methods, even when its collections hold entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this current entity object, recursively.</summary>
		/// <returns>A list with all related entity objects in properties of this instance.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all directly related entity collections in this instance.</summary>
		/// <returns>A list with all related entity collection objects in properties of this instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Compservs);
			toReturn.Add(this.CompServStagings);
			toReturn.Add(this.UserVettingCategories);
			toReturn.Add(this.VettingAttributeLookups);
			toReturn.Add(this.VettingCategoryServices);
			toReturn.Add(this.VettingCategorySignOffRoles);
			return toReturn;
		}



		/// <summary>GetObjectData override which serializes the contents of this entity's members</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization that member is null, and the property
				// getter recreates it empty on first access.
				info.AddValue("_compservs", ((_compservs!=null) && (_compservs.Count>0) && !this.MarkedForDeletion)?_compservs:null);
				info.AddValue("_compServStagings", ((_compServStagings!=null) && (_compServStagings.Count>0) && !this.MarkedForDeletion)?_compServStagings:null);
				info.AddValue("_userVettingCategories", ((_userVettingCategories!=null) && (_userVettingCategories.Count>0) && !this.MarkedForDeletion)?_userVettingCategories:null);
				info.AddValue("_vettingAttributeLookups", ((_vettingAttributeLookups!=null) && (_vettingAttributeLookups.Count>0) && !this.MarkedForDeletion)?_vettingAttributeLookups:null);
				info.AddValue("_vettingCategoryServices", ((_vettingCategoryServices!=null) && (_vettingCategoryServices.Count>0) && !this.MarkedForDeletion)?_vettingCategoryServices:null);
				info.AddValue("_vettingCategorySignOffRoles", ((_vettingCategorySignOffRoles!=null) && (_vettingCategorySignOffRoles.Count>0) && !this.MarkedForDeletion)?_vettingCategorySignOffRoles:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity</summary>
		/// <returns>A list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VettingCategoryRelations().GetAllRelations();
		}



		/// <summary>Returns the relation information for the related Compservs</summary>
		/// <returns>IRelationPredicateBucket object which contains the filter for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompservs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When VcId is null on a new, unsaved entity, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompservFields.VcId, null, ComparisonOperator.Equal, this.VcId));
			return bucket;
		}

		/// <summary>Returns the relation information for the related CompServStagings</summary>
		/// <returns>IRelationPredicateBucket object which contains the filter for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompServStagings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompServStagingFields.VcId, null, ComparisonOperator.Equal, this.VcId));
			return bucket;
		}

		/// <summary>Returns the relation information for the related UserVettingCategories</summary>
		/// <returns>IRelationPredicateBucket object which contains the filter for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserVettingCategories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserVettingCategoryFields.VcId, null, ComparisonOperator.Equal, this.VcId));
			return bucket;
		}

		/// <summary>Returns the relation information for the related VettingAttributeLookups</summary>
		/// <returns>IRelationPredicateBucket object which contains the filter for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVettingAttributeLookups()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches lookups by DefaultCategoryId, for the same reason as the relation
			// above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VettingAttributeLookupFields.DefaultCategoryId, null, ComparisonOperator.Equal, this.VcId));
			return bucket;
		}

		/// <summary>Returns the relation information for the related VettingCategoryServices</summary>
		/// <returns>IRelationPredicateBucket object which contains the filter for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVettingCategoryServices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VettingCategoryServiceFields.VcId, null, ComparisonOperator.Equal, this.VcId));
			return bucket;
		}

		/// <summary>Returns the relation information for the related VettingCategorySignOffRoles</summary>
		/// <returns>IRelationPredicateBucket object which contains the filter for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVettingCategorySignOffRoles()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VettingCategorySignOffRoleFields.VcId, null, ComparisonOperator.Equal, this.VcId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VettingCategoryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (EntityCollection's).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. Each one reads its position by place, not by
			// name, so reordering one without the others assigns collections to the wrong members.
			collectionsQueue.Enqueue(this._compservs);
			collectionsQueue.Enqueue(this._compServStagings);
			collectionsQueue.Enqueue(this._userVettingCategories);
			collectionsQueue.Enqueue(this._vettingAttributeLookups);
			collectionsQueue.Enqueue(this._vettingCategoryServices);
			collectionsQueue.Enqueue(this._vettingCategorySignOffRoles);
		}

		/// <summary>Gets the member collections from the collections queue (EntityCollection's). As it gets the member collections from the queue, it will set the fields of this instance to point to the new collections.</summary>
		/// <param name="collectionsQueue">The new collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts rely on the queue order set in AddToMemberEntityCollectionsQueue. A
			// mismatch throws InvalidCastException.
			_compservs = (EntityCollection<CompservEntity>)collectionsQueue.Dequeue();
			_compServStagings = (EntityCollection<CompServStagingEntity>)collectionsQueue.Dequeue();
			_userVettingCategories = (EntityCollection<UserVettingCategoryEntity>)collectionsQueue.Dequeue();
			_vettingAttributeLookups = (EntityCollection<VettingAttributeLookupEntity>)collectionsQueue.Dequeue();
			_vettingCategoryServices = (EntityCollection<VettingCategoryServiceEntity>)collectionsQueue.Dequeue();
			_vettingCategorySignOffRoles = (EntityCollection<VettingCategorySignOffRoleEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A member counts as populated once the collection object exists, even when it is
			// empty.
			var toReturn = false;
			toReturn |= (_compservs != null);
			toReturn |= (_compServStagings != null);
			toReturn |= (_userVettingCategories != null);
			toReturn |= (_vettingAttributeLookups != null);
			toReturn |= (_vettingCategoryServices != null);
			toReturn |= (_vettingCategorySignOffRoles != null);

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections and adds them to a queue (EntityCollection's). </summary>
		/// <param name="collectionsQueue">Collections queue to add the collections to.</param>
		/// <param name="requiredQueue">Queue defining which collections to create.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue must hold one flag per collection, in this same order. If it runs out
			// early, Dequeue throws InvalidOperationException.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CompservEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompservEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CompServStagingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompServStagingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserVettingCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserVettingCategoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VettingAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VettingAttributeLookupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VettingCategoryServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VettingCategoryServiceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VettingCategorySignOffRoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VettingCategorySignOffRoleEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary of the related entity properties as IEntityCollection or IEntity references directly, which are already populated.</summary>
		/// <returns>dictionary which contains the currently set related entities for the navigator identifiers as defined on this type</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Compservs", _compservs);
			toReturn.Add("CompServStagings", _compServStagings);
			toReturn.Add("UserVettingCategories", _userVettingCategories);
			toReturn.Add("VettingAttributeLookups", _vettingAttributeLookups);
			toReturn.Add("VettingCategoryServices", _vettingCategoryServices);
			toReturn.Add("VettingCategorySignOffRoles", _vettingCategorySignOffRoles);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END	
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty dictionary. Field lookups by name then find an
			// entry even when no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CategoryName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcIsSupCategoryRequired", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VettingCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller passes fields, those are used as given; otherwise a new set is
			// built. This is how the fetch path can supply already-loaded fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
		
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VettingCategoryRelations Relations
		{
			// A new relations object is returned on every access, so callers should not rely on
			// reference equality between calls.
			get	{ return new VettingCategoryRelations(); }
		}

		/// <summary> CustomProperties of this entity. Mainly used by the FillEntityFields() method, to prefill the custom properties dictionary of the entityfields objects.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VettingCategory.Compservs - Compserv.VettingCategory (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCompservs
		{
			// Index 0 is safe because GetRelationsForField returns exactly one relation for each
			// of these names. An unknown name would return an empty collection and throw here.
			get { return new PrefetchPathElement2(new EntityCollection<CompservEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompservEntityFactory))), (IEntityRelation)GetRelationsForField("Compservs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompservEntity, 0, null, null, null, null, "Compservs", RelationType.OneToMany);}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VettingCategory.CompServStagings - CompServStaging.VettingCategory (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCompServStagings
		{
			get { return new PrefetchPathElement2(new EntityCollection<CompServStagingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompServStagingEntityFactory))), (IEntityRelation)GetRelationsForField("CompServStagings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompServStagingEntity, 0, null, null, null, null, "CompServStagings", RelationType.OneToMany);}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VettingCategory.UserVettingCategories - UserVettingCategory.VettingCategory (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserVettingCategories
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserVettingCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserVettingCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("UserVettingCategories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserVettingCategoryEntity, 0, null, null, null, null, "UserVettingCategories", RelationType.OneToMany);}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VettingCategory.VettingAttributeLookups - VettingAttributeLookup.DefaultCategory (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVettingAttributeLookups
		{
			get { return new PrefetchPathElement2(new EntityCollection<VettingAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VettingAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VettingAttributeLookups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingAttributeLookupEntity, 0, null, null, null, null, "VettingAttributeLookups", RelationType.OneToMany);}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VettingCategory.VettingCategoryServices - VettingCategoryService.VettingCategory (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVettingCategoryServices
		{
			get { return new PrefetchPathElement2(new EntityCollection<VettingCategoryServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VettingCategoryServiceEntityFactory))), (IEntityRelation)GetRelationsForField("VettingCategoryServices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategoryServiceEntity, 0, null, null, null, null, "VettingCategoryServices", RelationType.OneToMany);}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VettingCategory.VettingCategorySignOffRoles - VettingCategorySignOffRole.VettingCategory (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVettingCategorySignOffRoles
		{
			get { return new PrefetchPathElement2(new EntityCollection<VettingCategorySignOffRoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VettingCategorySignOffRoleEntityFactory))), (IEntityRelation)GetRelationsForField("VettingCategorySignOffRoles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategorySignOffRoleEntity, 0, null, null, null, null, "VettingCategorySignOffRoles", RelationType.OneToMany);}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> CustomProperties of the fields of this entity. Mainly used by the FillEntityFields() method, to prefill the custom properties dictionary of the entityfields objects. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable of property-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CategoryName property of the Entity VettingCategory<br/><br/></summary>
		/// <remarks> Mapped on:  table field: "VettingCategory.CategoryName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CategoryName
		{
			get { return (System.String) GetValue((int)VettingCategoryFieldIndex.CategoryName, true); }
			set	{ SetValue((int)VettingCategoryFieldIndex.CategoryName, value);}
		}

		/// <summary>The CreatedBy property of the Entity VettingCategory<br/><br/></summary>
		/// <remarks> Mapped on:  table field: "VettingCategory.CreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String) GetValue((int)VettingCategoryFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)VettingCategoryFieldIndex.CreatedBy, value);}
		}

		/// <summary>The CreatedOn property of the Entity VettingCategory<br/><br/></summary>
		/// <remarks> Mapped on:  table field: "VettingCategory.CreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get { return (System.Nullable<System.DateTime>) GetValue((int)VettingCategoryFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)VettingCategoryFieldIndex.CreatedOn, value);}
		}

		/// <summary>The IsDeleted property of the Entity VettingCategory<br/><br/></summary>
		/// <remarks> Mapped on:  table field: "VettingCategory.IsDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean) GetValue((int)VettingCategoryFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)VettingCategoryFieldIndex.IsDeleted, value);}
		}

		/// <summary>The Rowguid property of the Entity VettingCategory<br/><br/></summary>
		/// <remarks> Mapped on:  table field: "VettingCategory.rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid) GetValue((int)VettingCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VettingCategoryFieldIndex.Rowguid, value);}
		}

		/// <summary>The UpdatedBy property of the Entity VettingCategory<br/><br/></summary>
		/// <remarks> Mapped on:  table field: "VettingCategory.UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String) GetValue((int)VettingCategoryFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)VettingCategoryFieldIndex.UpdatedBy, value);}
		}

		/// <summary>The UpdatedOn property of the Entity VettingCategory<br/><br/></summary>
		/// <remarks> Mapped on:  table field: "VettingCategory.UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>) GetValue((int)VettingCategoryFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)VettingCategoryFieldIndex.UpdatedOn, value);}
		}

		/// <summary>The VcId property of the Entity VettingCategory<br/><br/></summary>
		/// <remarks> Mapped on:  table field: "VettingCategory.Vc_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VcId
		{
			get { return (System.String) GetValue((int)VettingCategoryFieldIndex.VcId, true); }
			set	{ SetValue((int)VettingCategoryFieldIndex.VcId, value);}
		}

		/// <summary>The VcIsSupCategoryRequired property of the Entity VettingCategory<br/><br/></summary>
		/// <remarks> Mapped on:  table field: "VettingCategory.VC_IsSupCategoryRequired"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> VcIsSupCategoryRequired
		{
			get { return (System.Nullable<System.Boolean>) GetValue((int)VettingCategoryFieldIndex.VcIsSupCategoryRequired, false); }
			set	{	SetValue((int)VettingCategoryFieldIndex.VcIsSupCategoryRequired, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompservEntity' which has a to-many relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CompservEntity))]
		public virtual EntityCollection<CompservEntity> Compservs
		{
			// The collection is created lazily on first access. This is why the serialization and
			// queue code must handle null members and cannot assume they exist.
			get	{ return GetOrCreateEntityCollection<CompservEntity, CompservEntityFactory>("VettingCategory", true, false, ref _compservs);}
		}

		/// <summary>Gets / sets related entity of type 'CompServStagingEntity' which has a to-many relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CompServStagingEntity))]
		public virtual EntityCollection<CompServStagingEntity> CompServStagings
		{
			get	{ return GetOrCreateEntityCollection<CompServStagingEntity, CompServStagingEntityFactory>("VettingCategory", true, false, ref _compServStagings);}
		}

		/// <summary>Gets / sets related entity of type 'UserVettingCategoryEntity' which has a to-many relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserVettingCategoryEntity))]
		public virtual EntityCollection<UserVettingCategoryEntity> UserVettingCategories
		{
			get	{ return GetOrCreateEntityCollection<UserVettingCategoryEntity, UserVettingCategoryEntityFactory>("VettingCategory", true, false, ref _userVettingCategories);}
		}

		/// <summary>Gets / sets related entity of type 'VettingAttributeLookupEntity' which has a to-many relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VettingAttributeLookupEntity))]
		public virtual EntityCollection<VettingAttributeLookupEntity> VettingAttributeLookups
		{
			get	{ return GetOrCreateEntityCollection<VettingAttributeLookupEntity, VettingAttributeLookupEntityFactory>("VettingCategory", true, false, ref _vettingAttributeLookups);}
		}

		/// <summary>Gets / sets related entity of type 'VettingCategoryServiceEntity' which has a to-many relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VettingCategoryServiceEntity))]
		public virtual EntityCollection<VettingCategoryServiceEntity> VettingCategoryServices
		{
			get	{ return GetOrCreateEntityCollection<VettingCategoryServiceEntity, VettingCategoryServiceEntityFactory>("VettingCategory", true, false, ref _vettingCategoryServices);}
		}

		/// <summary>Gets / sets related entity of type 'VettingCategorySignOffRoleEntity' which has a to-many relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VettingCategorySignOffRoleEntity))]
		public virtual EntityCollection<VettingCategorySignOffRoleEntity> VettingCategorySignOffRoles
		{
			get	{ return GetOrCreateEntityCollection<VettingCategorySignOffRoleEntity, VettingCategorySignOffRoleEntityFactory>("VettingCategory", true, false, ref _vettingCategorySignOffRoles);}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether the entity instance is a subType or not</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategoryEntity; }
		}
		#endregion
		
		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;

        private bool _isValid;
        /// <summary>
        /// Determines whether the instance is valid in its current state.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on an actual change, so calling ValidateThis again with the
                // same outcome raises nothing.
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
	        foreach (var rule in _validationRules)
	        {
		        // A rule returns null or an empty string to pass. Any other text becomes the error
		        // for the field named by the rule's key. When no rules are registered, the result
		        // depends only on the errors already recorded.
		        var result = rule.Value();
		        if (!string.IsNullOrEmpty(result))
		        {
			        SetEntityFieldError(rule.Key, result, false);
			        // Raising PropertyChanged for the field lets bound UI pick up the new error
			        // text.
			        OnPropertyChanged(rule.Key);
		        }
	        }
	        // The validity flag comes from every field error recorded on the entity, not just the
	        // ones found in this pass. An error set earlier, through SetRelatedEntityFieldError or
	        // elsewhere, keeps the entity invalid until it is cleared.
	        IsValidEntity = DataErrorInfoErrorsPerField==null || DataErrorInfoErrorsPerField.Count==0;
            return IsValidEntity;
        }
		
		/// <summary>
		/// Fields are matched by name suffix, so any field whose name ends with CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped, including prefixed names. Created fields
		/// are written only while the entity is new. Updated fields are written on every save, so a
		/// new row gets both.
		/// </summary>
		private void SetAuditFields()
        {
	        // This resolves through the global ServiceLocator, so a locator provider with
	        // IContextUserService registered must be set before any save. Otherwise the resolve
	        // throws and the save is aborted.
	        var userservice = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value is kept rather
                        // than overwritten with null.
                        if (userservice.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = userservice.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                            // DateTime.Now is local server time, not UTC. Readers comparing these
                            // stamps across machines must allow for the time zone.
                            Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (userservice.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = userservice.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                        Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

		public bool ByPassAutoAuditing { get; set; }
		
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing lets a caller keep audit values it set itself, for
			// example when copying rows. Validation still runs either way.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

            // Validation runs after the audit fields are stamped, so any rule that checks
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn sees the values that are about to be
            // saved, not the older ones.
            if (!ValidateThis())
            {
	            var messageBuilder = new StringBuilder();
	            if (DataErrorInfoErrorsPerField != null)
	            {
		            foreach (var error in DataErrorInfoErrorsPerField)
		            {
			            messageBuilder.Append(Environment.NewLine);
			            messageBuilder.Append(error.Value);
		            }
	            }
	            // Throwing here stops the save. The message lists one line per field error from
	            // DataErrorInfoErrorsPerField, each starting on a new line. When that dictionary
	            // is null, only the fixed heading is sent.
	            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messageBuilder.ToString(), this);
            }

            // A key is generated only for a new row with a single string primary key that is still
            // null. A caller-supplied key is never overwritten, and composite or non-string keys
            // are left to the database or the caller.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
	                if (PrimaryKeyFields[0].DataType == typeof(string))
	                {
		                if (PrimaryKeyFields[0].CurrentValue == null)
		                {
			                // IPrimaryKeyGenerator must also be registered with the
			                // ServiceLocator. It is resolved only when a key is actually needed.
			                var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
			                // The generator decides whether this entity uses the standard string
			                // key scheme. When it answers false, the key stays null and the save
			                // goes ahead without a generated key.
			                if (pkGenerator.IsEvraToStandardIdentifier(this))
			                {
				                var pk = pkGenerator.GeneratePrimaryKey(this);
				                PrimaryKeyFields[0].CurrentValue = pk;
			                }
		                }
	                }
                }
            }
		}

		
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets code outside the entity, such as checks on related rows, record a field
			// error that ValidateThis then counts toward validity.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		
		/// <summary>Names of the related entity members of this entity.</summary>		
		public static class MemberNames
		{
			// Extract the static strings to a separate class for referencing this class without cause initialization, and to avoid cross-reference
			public static readonly string Compservs = "Compservs";
			public static readonly string CompServStagings = "CompServStagings";
			public static readonly string UserVettingCategories = "UserVettingCategories";
			public static readonly string VettingAttributeLookups = "VettingAttributeLookups";
			public static readonly string VettingCategoryServices = "VettingCategoryServices";
			public static readonly string VettingCategorySignOffRoles = "VettingCategorySignOffRoles";
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}

using System;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountRequestStatus'.<br/><br/></summary>
	[Serializable]
	public class AccountRequestStatusEntity : CommonEntityBase
	{
		#region Events

		/// <summary>
		/// Raised when the validation state of the entity changes
		/// </summary>
		public event System.EventHandler ValidationChanged;

		#endregion

		#region Class Member Declarations

		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountRequestEntity> _accountRequests;

		/// <summary>
		/// These are static and shared by every instance, so any change made through
		/// CustomProperties affects all entities of this type.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#endregion

		/// <summary>Validation rules per field</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static AccountRequestStatusEntity()
		{
			// The static constructor fills the shared tables once per AppDomain, before any
			// instance reads CustomProperties.
			SetupCustomPropertyHashtables();
		}
		
		#region Basic Constructors
		/// <summary> CTor</summary>
		public AccountRequestStatusEntity() : base("AccountRequestStatusEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		public AccountRequestStatusEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("AccountRequestStatusEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this AccountRequestStatusEntity</param>
		public AccountRequestStatusEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("AccountRequestStatusEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="arsId">PK value for AccountRequestStatus which data should be fetched into this AccountRequestStatus object</param>
		public AccountRequestStatusEntity(System.String arsId) : base("AccountRequestStatusEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization because Fields does not exist until
			// InitClassEmpty has run.
			ArsId = arsId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="arsId">PK value for AccountRequestStatus which data should be fetched into this AccountRequestStatus object</param>
		/// <param name="validator">The custom validator object for this AccountRequestStatusEntity</param>
		public AccountRequestStatusEntity(System.String arsId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("AccountRequestStatusEntity")
		{
			InitClassEmpty(validator, null);
			ArsId = arsId;
		}		

		/// <summary>Protected CTor for deserialization</summary>

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected AccountRequestStatusEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Only non-Fast serialization writes "_accountRequests", so it is only read back
				// in that mode. The key must match the one written in GetObjectData, or
				// deserialization throws.
				_accountRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountRequestEntity>)info.GetValue("_accountRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountRequestEntity>));

				// Runs after the member collection is restored so the base class can rewire field
				// info. Fast mode skips this path and restores collections through the member
				// collections queue instead.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Prefetch passes the property name. Only "AccountRequests" is handled here, and every
			// other name goes to the OnSetRelatedEntityProperty hook.
			switch(propertyName)
			{
				case "AccountRequests":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountRequestEntity>)(this.AccountRequests)).Add((AccountRequestEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the field name specified. For all relations is supported, both m:1 as well as 1:m and 1:1. Also, if the field name is empty, it will return all the relations of this entity.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations.</param>
		/// <returns>Collection of relation objects which contain all necessary information about the relations the field with the fieldname specified takes part in, empty if the named field isn't used in a relation of this entity.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, using the fieldname as the starting point to look at possible relations</summary>
		/// <param name="fieldName">Name of the field to look up relations for. Can be empty, in which case all relations are returned.</param>
		/// <returns>Collection of relation objects which contain all necessary information about the relations the field with the fieldname specified takes part in, empty if the named field isn't used in a relation of this entity.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// Unknown or empty names return an empty collection rather than throwing.
			switch(fieldName)
			{
				case "AccountRequests":
					toReturn.Add(Relations.AccountRequestEntityUsingArsId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// wil return true if the entity contains at least one one-way / single-sided relation. </summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation which is
		/// a single sided relation</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <exception cref="ORMException">If the passed in propertyname is null while the entity has no single sided relations, it will throw a 
		/// ORMException as this indicates a formatting error in a prefetch path of the query calling this method.</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so every name, null included, goes to the base
			// implementation.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations == 0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			return (numberOfOneWayRelations > 0);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto relation for which the related entity is to be set.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Any other field name is ignored without an error.
				case "AccountRequests":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountRequestEntity>)(this.AccountRequests)).Add((AccountRequestEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto relation for which the related entity is to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the previously related entity, otherwise it won't.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountRequests":
					// The base removal handles the collection. The flag decides whether the
					// removed request is told about its many-to-one side.
					base.PerformRelatedEntityRemoval(this.AccountRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Returns all related entities of this entity which depend on this entity, on which this entity depends on, by looking at the
		/// foreign key constraints defined in the model making up the inheritance hierarchy of this entity. This means that the returned collection
		/// will contain entity objects that have to be saved prior to saving this entity, have to be deleted after this entity is deleted, contain FK(s) pointing
		/// to the PK of this entity which aren't in a relation (instance) with this entity or will have their FK(s) set to NULL after this entity is deleted.
		/// This method is used by prefetch path logic</summary>
		/// <returns>A list with all found dependent entities of this entity instane, sorted on dependency link type</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns all related entities of this entity which are depending on this entity, on which other entities are depending,
		/// by looking at the foreign key constraints defined in the model making up the inheritance hierarchy of this entity
		/// This means that the returned collection will contain entity objects that depend on this entity and should be saved before or after this entity is saved and should / should not be deleted
		/// if this entity is deleted. In other words; it returns all entities that depend on this entity object. This method is used by prefetch path logic.</summary>
		/// <returns>A list with all found depending entities of this entity instance, sorted on dependency link type</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns a list of all member entity collections of this entity. This method is used by model refresh logic and should return all member
		/// entity collections which can contain entities related (indirectly) to this entity.</summary>
		/// <returns>List with member entity collections</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Reading AccountRequests creates the collection if needed, so the list never holds
			// null.
			toReturn.Add(this.AccountRequests);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After a round trip, "no related requests" and "not loaded" look
				// the same.
				info.AddValue("_accountRequests", ((_accountRequests != null) && (_accountRequests.Count > 0) && !this.MarkedForDeletion) ? _accountRequests : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccountRequestStatusRelations().GetAllRelations();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty table. The names must match the field names the base
			// class looks up.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection 
		/// to fetch the related entities of this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		/// <remarks>Only useful for 1:n related entity retrieval</remarks>		
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccountRequests()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches AccountRequest rows whose ArsId equals this entity's ArsId. With a null
			// ArsId the predicate compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountRequestFields.ArsId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ArsId));
			
			return bucket;
		}
		
		/// <summary>Returns a new IEntityFactory implementation for the entity of this type.</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountRequestStatusEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base members are enqueued first and this collection last.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or each collection is read into the wrong member.
			collectionsQueue.Enqueue(_accountRequests);
		}

		/// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position that AddToMemberEntityCollectionsQueue used. The cast
			// throws if the order of the queues ever differs.
			_accountRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountRequestEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections (so they don't have to be read in). Only useful if base is false</summary>
		/// <returns>true if the entity has any member collections with a population count higher than 0, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This is true as soon as the collection object exists, even when it holds zero
			// entities. An untouched entity falls through to the base check.
			toReturn |= (_accountRequests != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue,
			System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each member collection, after the base
			// class has taken its own. True builds an empty collection and false enqueues null,
			// which keeps the positions of the two queues aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountRequestEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountRequestEntityFactory))) : null);
		}

		/// <summary>Gets the related data (entities of type Joined with the reference key(s)) for the entity as a dictionary, with as key the property name
		/// and as value the value. Used by serialization.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("AccountRequests", _accountRequests);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Methods

		/// <summary>
		/// Initialize Class Instance
		/// </summary>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// OnInitializing runs before the fields exist, and OnInitialized runs after fields,
			// validator and members are all set.
			OnInitializing();
			// A null fields argument means a fresh field set for this entity type.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		
		#endregion

		#region Custom Entity code

		public static class MemberNames
		{
			public static readonly string AccountRequests = "AccountRequests";
		}

		#region Class Property Declarations
		/// <summary>Gets Relations instance of this entity class. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccountRequestStatusRelations Relations
		{
			// Every get builds a new relations object, so callers cannot share state through it.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccountRequestStatusRelations(); }
		}
	
		/// <summary>Returns the custom properties hashtable for this entity</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Prefetch path element for PrefetchPathAccountRequests which can be used to specify a prefetch path in a linq query</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAccountRequests
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountRequestEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountRequestEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("AccountRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountRequestStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountRequestEntity, 0, null, null, null, null, "AccountRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets the custom properties hashtable of this entity instance</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AccountRequestStatusEntity.CustomProperties; }
		}

		/// <summary>Returns the custom properties hashtable per field for this entity</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties hashtable per field of this entity instance</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AccountRequestStatusEntity.FieldsCustomProperties; }
		}

		/// <summary>The ArsCreatedBy property of the Entity AccountRequestStatus</summary>
		public virtual System.String ArsCreatedBy
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.ArsCreatedBy, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.ArsCreatedBy, value); }
		}

		/// <summary>The ArsCreatedOn property of the Entity AccountRequestStatus</summary>
		public virtual System.DateTime ArsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.ArsCreatedOn, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.ArsCreatedOn, value); }
		}

		/// <summary>The ArsId property of the Entity AccountRequestStatus</summary>
		public virtual System.String ArsId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.ArsId, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.ArsId, value); }
		}

		/// <summary>The ArsStatus property of the Entity AccountRequestStatus</summary>
		public virtual System.String ArsStatus
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.ArsStatus, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.ArsStatus, value); }
		}

		/// <summary>The ArsUpdatedBy property of the Entity AccountRequestStatus</summary>
		public virtual System.String ArsUpdatedBy
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.ArsUpdatedBy, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.ArsUpdatedBy, value); }
		}

		/// <summary>The ArsUpdatedOn property of the Entity AccountRequestStatus</summary>
		public virtual System.DateTime ArsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.ArsUpdatedOn, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.ArsUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity AccountRequestStatus</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.AccountRequestStatusFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'AccountRequestEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AccountRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountRequestEntity> AccountRequests
		{
			// The collection is created on first access, so this getter never returns null. The
			// string argument is passed exactly as written.
			get { return GetOrCreateEntityCollection<AccountRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountRequestEntityFactory>("AccountRequestStatu", true, false, ref _accountRequests); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountRequestStatusEntity; }
		}
		
		#endregion

		#endregion
		
		#region Included code

		#region IsValid / ValidationChanged / ValidateThis

		/// <summary>
		/// Indicates if the entity is valid.
		/// </summary>
		public bool IsValidEntity { 
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// Raised only on a real change of state. Setting the same value twice raises
					// nothing.
					ValidationChanged?.Invoke(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Call this function to validate the entity in code.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach(var kvp in _validationRules)
			{
				// Every rule runs, even after one fails, so all field errors are collected before
				// the result is decided.
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added, never cleared, in this loop. A rule that returns null
					// or an empty string leaves any existing error on that key as it was.
					this.SetEntityFieldError(kvp.Key,result,false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// The entity counts as valid only when no field has a recorded error. Errors that were
			// set earlier, for example through SetRelatedEntityFieldError, also count here, not
			// just those from this run.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion


		private void SetAuditFields()
		{
			// The service is resolved from the global ServiceLocator on every save, so a locator
			// provider must be set before the first save, or this throws.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// The Created* fields are written only while the entity is new. Saving an existing
				// entity keeps its original creator and creation time.
				if (this.IsNew)
				{
					// Fields are matched by name suffix, so any field ending in "CreatedBy" is
					// set, here ArsCreatedBy.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at its current value rather than writing
						// null.
						if (contextUser.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC.
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// The Updated* fields are written on every save, including the first. A new entity
				// therefore gets matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Allows caller to bypass the code in the OnBeforeEntitySave method to set the auditing properties. Note: Code overide used rather than base class so that the code in the entity can still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; } = false;

		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before validation so rules see the final creator, editor and
			// timestamps. Key generation comes after validation, so an invalid entity never takes
			// a generated key.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, any audit values the caller has assigned are saved
			// unchanged.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			if(!ValidateThis())
			{
				//initialize our string builder
				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				//this block of code basically says if exceptions and collection isn't null and contains errors, add them
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorsPerField in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(errorsPerField.Value);
					}
				}

				// Throwing here aborts the save. The message lists one error per line, in the
				// order of the dictionary's entries.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(),this);
			}


			// A key is generated only for a new entity with a single string primary key whose
			// current value is null. An empty string is not null and is kept as given.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						//do we have a key value already
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//do we need to generate our unique id
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it says no, the key stays null and the save continues
							// with it.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var theValue = pkGenerator.GeneratePrimaryKey(this);
								// Written straight into the key field, so a key assigned through
								// ArsId or the constructor always takes precedence over a
								// generated one.
								this.PrimaryKeyFields[0].CurrentValue = theValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Allows caller to set the error info on the entity that is displayed on the UI. Mainly useful of validatino error has to be generated after the entity has been created, e.g. after a database
		/// call from an entity's instance method that was not a partial class extension
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This also raises PropertyChanged for the field, so bound UI shows the error at once.
			// The error also makes the next ValidateThis, and so the next save, fail.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}

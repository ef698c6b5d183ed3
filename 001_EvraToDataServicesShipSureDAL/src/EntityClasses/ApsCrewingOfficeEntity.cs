namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Entity class which represents the entity 'ApsCrewingOffice'.<br/><br/></summary>
	[Serializable]
	public class ApsCrewingOfficeEntity : CommonEntityBase
	{
		private EntityCollection<ApsCrewingOfficeAccountEntity> _apsCrewingOfficeAccounts;
		private EntityCollection<ApsFundRequestEntity> _apsFundRequests;
		private EntityCollection<ApsVesselGroupEntity> _apsVesselGroups;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Defines constants mapped to the field names of the ApsCrewingOffice's FieldInfo objects.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApsCrewingOfficeAccounts</summary>
			public static readonly string ApsCrewingOfficeAccounts = "ApsCrewingOfficeAccounts";
			/// <summary>Member name ApsFundRequests</summary>
			public static readonly string ApsFundRequests = "ApsFundRequests";
			/// <summary>Member name ApsVesselGroups</summary>
			public static readonly string ApsVesselGroups = "ApsVesselGroups";
		}

		/// <summary>
		/// The static tables are built once per type. Every custom-property dictionary starts
		/// empty; only the field names are registered.
		/// </summary>
		static ApsCrewingOfficeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ApsCrewingOfficeEntity():base("ApsCrewingOfficeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsCrewingOfficeEntity(IEntityFields2 fields):base("ApsCrewingOfficeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsCrewingOfficeEntity</param>
		public ApsCrewingOfficeEntity(IValidator validator):base("ApsCrewingOfficeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="afcId">PK value for ApsCrewingOffice which data should be fetched into this ApsCrewingOffice object</param>
		public ApsCrewingOfficeEntity(System.String afcId):base("ApsCrewingOfficeEntity")
		{
			// This only assigns the key value. Nothing is fetched here; a later fetch must use it.
			InitClassEmpty(null, null);
			this.AfcId = afcId;
		}

		/// <summary> CTor</summary>
		/// <param name="afcId">PK value for ApsCrewingOffice which data should be fetched into this ApsCrewingOffice object</param>
		/// <param name="validator">The custom validator object for this ApsCrewingOfficeEntity</param>
		public ApsCrewingOfficeEntity(System.String afcId, IValidator validator):base("ApsCrewingOfficeEntity")
		{
			InitClassEmpty(validator, null);
			this.AfcId = afcId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ApsCrewingOfficeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the collections are restored through the member-collection
			// queue methods instead of through SerializationInfo. These reads must match the names
			// written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsCrewingOfficeAccounts = (EntityCollection<ApsCrewingOfficeAccountEntity>)info.GetValue("_apsCrewingOfficeAccounts", typeof(EntityCollection<ApsCrewingOfficeAccountEntity>));
				_apsFundRequests = (EntityCollection<ApsFundRequestEntity>)info.GetValue("_apsFundRequests", typeof(EntityCollection<ApsFundRequestEntity>));
				_apsVesselGroups = (EntityCollection<ApsVesselGroupEntity>)info.GetValue("_apsVesselGroups", typeof(EntityCollection<ApsVesselGroupEntity>));

				// Must run after the three collections are assigned, so that field info is
				// re-linked on a complete object.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case strings must match MemberNames and the names used in GetRelationsForField.
			// An unknown name goes to the OnSetRelatedEntityProperty hook rather than being
			// ignored.
			switch(propertyName)
			{
				case "ApsCrewingOfficeAccounts":		
					this.ApsCrewingOfficeAccounts.Add((ApsCrewingOfficeAccountEntity)entity);
					break;
				case "ApsFundRequests":		
					this.ApsFundRequests.Add((ApsFundRequestEntity)entity);
					break;
				case "ApsVesselGroups":		
					this.ApsVesselGroups.Add((ApsVesselGroupEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the RelationCollection for the field specified</summary>
		/// <param name="fieldName">Name of the field to get the RelationCollection for</param>
		/// <returns>RelationCollection for the related entity to this entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsCrewingOfficeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the RelationCollection for the field specified</summary>
		/// <param name="fieldName">Name of the field to get the RelationCollection for</param>
		/// <returns>RelationCollection for the related entity to this entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsCrewingOfficeAccounts":
					toReturn.Add(Relations.ApsCrewingOfficeAccountEntityUsingAfcIdCrewingOffice);
					break;
				case "ApsFundRequests":
					toReturn.Add(Relations.ApsFundRequestEntityUsingAfcIdApsCrewingOffice);
					break;
				case "ApsVesselGroups":
					toReturn.Add(Relations.ApsVesselGroupEntityUsingAfcIdApsCrewingOffice);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Checks if for the property with the property name specified a contained entity is available.</summary>
		/// <param name="propertyName">Get the contained entity in property with name propertyName</param>
		/// <returns>true if an contained entity is available, false otherwise</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are defined here, so the check always falls through to the base
			// implementation.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property</param>
		/// <remarks>Used for adding entities to iteratively created related objects.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsCrewingOfficeAccounts":
					this.ApsCrewingOfficeAccounts.Add((ApsCrewingOfficeAccountEntity)relatedEntity);
					break;
				case "ApsFundRequests":
					this.ApsFundRequests.Add((ApsFundRequestEntity)relatedEntity);
					break;
				case "ApsVesselGroups":
					this.ApsVesselGroups.Add((ApsVesselGroupEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will also remove the current entity from the property on the other side.</param>
		/// <remarks>Used for removing entities to iteratively created related objects. For example, code like
		/// A.ManyToOneRelation.Add(b), adds b to A, sets the property manytoone property on B to A, that's done in this method. Furthermore, it
		/// signals the 'A' object that a related entity has been removed, which will mark the ManyToOneRelation as dirty/out-of-sync.
		/// 
		/// </remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsCrewingOfficeAccounts":
					base.PerformRelatedEntityRemoval(this.ApsCrewingOfficeAccounts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsFundRequests":
					base.PerformRelatedEntityRemoval(this.ApsFundRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsVesselGroups":
					base.PerformRelatedEntityRemoval(this.ApsVesselGroups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a relationship to, which should be saved after this one is saved.</summary>
		/// <returns>IEntity instances</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Both dependency lists are empty because this entity has only one-to-many collections
			// and no many-to-one references. The collections are handed over through
			// GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity has a relationship to, which should be saved before this one is saved due to referential integrity rules.</summary>
		/// <returns>IEntity instances</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, the entities which are or might be directly related to this entity.</summary>
		/// <returns>IEntityCollection instances</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading these properties creates any collection that does not exist yet, so after
			// this call all three are non-null.
			toReturn.Add(this.ApsCrewingOfficeAccounts);
			toReturn.Add(this.ApsFundRequests);
			toReturn.Add(this.ApsVesselGroups);
			return toReturn;
		}

		/// <summary> Gets the xml representation of this entity.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, SerializationFormatter=true)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// An empty collection, or any collection on an entity marked for deletion, is written
			// as null. After a round trip such a field is null, and the property getter creates a
			// new empty collection when it is next read.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_apsCrewingOfficeAccounts", ((_apsCrewingOfficeAccounts!=null) && (_apsCrewingOfficeAccounts.Count>0) && !this.MarkedForDeletion?_apsCrewingOfficeAccounts:null));
				info.AddValue("_apsFundRequests", ((_apsFundRequests!=null) && (_apsFundRequests.Count>0) && !this.MarkedForDeletion?_apsFundRequests:null));
				info.AddValue("_apsVesselGroups", ((_apsVesselGroups!=null) && (_apsVesselGroups.Count>0) && !this.MarkedForDeletion?_apsVesselGroups:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
				
			base.GetObjectData(info, context);
		}


		/// <summary>Returns an instance of a Relations class which has all relations the ApsCrewingOffice instance has with other entities.</summary>
		/// <returns>Relations object</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsCrewingOfficeRelations().GetAllRelations();
		}



		/// <summary>Gets the bucket object with information about the relation with collection on property ApsCrewingOfficeAccounts</summary>
		/// <returns>Bucket with Information about related entity. Check the value of RelatedData. Is null if the relation isn't set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewingOfficeAccounts()
		{
			var bucket = new RelationPredicateBucket();
			// The filter uses the current AfcId. On a new entity whose key has not yet been
			// generated, AfcId is null, and the bucket will not match the rows that would later
			// belong to this office.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsCrewingOfficeAccountFields.AfcIdCrewingOffice, null, ComparisonOperator.Equal, this.AfcId));
			return bucket;
		}

		/// <summary>Gets the bucket object with information about the relation with collection on property ApsFundRequests</summary>
		/// <returns>Bucket with Information about related entity. Check the value of RelatedData. Is null if the relation isn't set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsFundRequests()
        {
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsFundRequestFields.AfcIdApsCrewingOffice, null, ComparisonOperator.Equal, this.AfcId));
			return bucket;
		}

		/// <summary>Gets the bucket object with information about the relation with collection on property ApsVesselGroups</summary>
		/// <returns>Bucket with Information about related entity. Check the value of RelatedData. Is null if the relation isn't set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsVesselGroups()
        {
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsVesselGroupFields.AfcIdApsCrewingOffice, null, ComparisonOperator.Equal, this.AfcId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewingOfficeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used for deserialization of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must stay identical to the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. Because
			// the casts there are by position, any reorder puts the wrong collection in a field or
			// makes a cast fail.
			collectionsQueue.Enqueue(_apsCrewingOfficeAccounts);
			collectionsQueue.Enqueue(_apsFundRequests);
			collectionsQueue.Enqueue(_apsVesselGroups);
		}

		/// <summary>Gets the member collections from the collections queue. Used for deserialization of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_apsCrewingOfficeAccounts = (EntityCollection<ApsCrewingOfficeAccountEntity>) collectionsQueue.Dequeue();
			_apsFundRequests = (EntityCollection<ApsFundRequestEntity>) collectionsQueue.Dequeue();
			_apsVesselGroups = (EntityCollection<ApsVesselGroupEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has had any of its related entity collections loaded with entities</summary>
		/// <returns>True if there are any populated related entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated as soon as it has been created, even when it is
			// empty. Reading a collection property is enough to create it.
			toReturn |= (_apsCrewingOfficeAccounts != null);
			toReturn |= (_apsFundRequests != null);
			toReturn |= (_apsVesselGroups != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new instances of member entity collections and enqueues them. Used for deserialization of this entity.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes one required flag per collection, in the same account, fund request, vessel
			// group order. A false flag enqueues null, which leaves that collection to be created
			// on demand.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsCrewingOfficeAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewingOfficeAccountEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsFundRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsFundRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsVesselGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselGroupEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. The name of the member variable has to be equal to the value of a member-variable name in MemberNames. (so no referential sub-member variables)</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("ApsCrewingOfficeAccounts", _apsCrewingOfficeAccounts);
			toReturn.Add("ApsFundRequests", _apsFundRequests);
			toReturn.Add("ApsVesselGroups", _apsVesselGroups);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDependencyInjection
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the IInstanceProvider interface.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcCompanyAddress", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcCrewingOfficeFullName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcCrewingOfficeName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcEmailAddress", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcHdmfPagiBigNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcMcrPhilHealthNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcOfficeCity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcOfficeCountry", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcOfficeStateProvince", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcPayrollInChargeName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcPostalCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcSsSocialSecurityNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcTelephoneNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcTinTaxIdNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsCrewingOfficeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as they are instead of creating a new set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary>Returns the RelationCollection to navigate from an instance of this entity to fetch the related entities to the specified fieldName. 
		/// Available field names with RelationCollections are:<br/><br/>
		/// - ApsCrewingOfficeAccounts<br/>
		/// - ApsFundRequests<br/>
		/// - ApsVesselGroups<br/>
		/// </summary>
		/// <value>RelationCollection with the relations of this entity to the entity targeted by the fieldname</value>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsCrewingOfficeRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsCrewingOfficeRelations(); } }

		/// <summary>Returns the custom properties for this entity.</summary>
		/// <value>Property Hashtable with the custom property settings for this entity.</value>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get {return _customProperties;}}

		/// <summary>Returns IPrefetchPathElement2 for property ApsCrewingOfficeAccounts</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewingOfficeAccounts
			{
			// The [0] index relies on GetRelationsForField returning exactly one relation for this
			// name. If the name is misspelled, the collection is empty and this throws.
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewingOfficeAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewingOfficeAccountEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewingOfficeAccounts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewingOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewingOfficeAccountEntity, 0, null, null, null, null, "ApsCrewingOfficeAccounts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } 
		}

		/// <summary>Returns IPrefetchPathElement2 for property ApsFundRequests</summary>
		public static IPrefetchPathElement2 PrefetchPathApsFundRequests
			{
			get { return new PrefetchPathElement2(new EntityCollection<ApsFundRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsFundRequestEntityFactory))), (IEntityRelation)GetRelationsForField("ApsFundRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewingOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestEntity, 0, null, null, null, null, "ApsFundRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } 
		}

		/// <summary>Returns IPrefetchPathElement2 for property ApsVesselGroups</summary>
		public static IPrefetchPathElement2 PrefetchPathApsVesselGroups
			{
			get { return new PrefetchPathElement2(new EntityCollection<ApsVesselGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselGroupEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselGroups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewingOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselGroupEntity, 0, null, null, null, null, "ApsVesselGroups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } 
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>Property Hashtable with the custom property settings for this type of entity.</value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Returns the custom properties for the fields of this entity.</summary>
		/// <value>A Hashtable (name as key) with a property hashtable (name as key) as value, containing all the custom properties for the fields of this entity, grouped per field.</value>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <value>A Hashtable (name as key) with a property hashtable (name as key) as value, containing all the custom properties for the fields of this type of entity, grouped per field.</value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The AfcActive property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): BIT, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.Boolean AfcActive
		{
			// Getters cast the stored value straight to the non-nullable type even though the
			// column allows null. This relies on the ORM's GetValue handling of null, since the
			// true argument asks it to return the type's default value rather than null.
			get { return (System.Boolean)GetValue((int)ApsCrewingOfficeFieldIndex.AfcActive, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcActive, value);}
		}

		/// <summary>The AfcCancelled property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): BIT, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.Boolean AfcCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsCrewingOfficeFieldIndex.AfcCancelled, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcCancelled, value);}
		}

		/// <summary>The AfcCompanyAddress property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_COMPANY_ADDRESS".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcCompanyAddress
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcCompanyAddress, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcCompanyAddress, value);}
		}

		/// <summary>The AfcCreatedBy property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcCreatedBy
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcCreatedBy, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcCreatedBy, value);}
		}

		/// <summary>The AfcCreatedOn property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.DateTime AfcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsCrewingOfficeFieldIndex.AfcCreatedOn, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcCreatedOn, value);}
		}

		/// <summary>The AfcCrewingOfficeFullName property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_CREWING_OFFICE_FULL_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcCrewingOfficeFullName
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcCrewingOfficeFullName, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcCrewingOfficeFullName, value);}
		}

		/// <summary>The AfcCrewingOfficeName property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_CREWING_OFFICE_NAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcCrewingOfficeName
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcCrewingOfficeName, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcCrewingOfficeName, value);}
		}

		/// <summary>The AfcEmailAddress property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_EMAIL_ADDRESS".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcEmailAddress
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcEmailAddress, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcEmailAddress, value);}
		}

		/// <summary>The AfcHdmfPagiBigNo property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_HDMF_PAGI_BIG_NO".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcHdmfPagiBigNo
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcHdmfPagiBigNo, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcHdmfPagiBigNo, value);}
		}

		/// <summary>The AfcId property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, Yes, No</remarks>
		public virtual System.String AfcId
		{
			// AfcId is the only non-nullable column and the sole primary-key field.
			// OnBeforeEntitySave's key generation depends on that single string key.
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcId, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcId, value);}
		}

		/// <summary>The AfcMcrPhilHealthNo property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_MCR_PHIL_HEALTH_NO".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcMcrPhilHealthNo
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcMcrPhilHealthNo, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcMcrPhilHealthNo, value);}
		}

		/// <summary>The AfcOfficeCity property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_OFFICE_CITY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcOfficeCity
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcOfficeCity, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcOfficeCity, value);}
		}

		/// <summary>The AfcOfficeCountry property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_OFFICE_COUNTRY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcOfficeCountry
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcOfficeCountry, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcOfficeCountry, value);}
		}

		/// <summary>The AfcOfficeStateProvince property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_OFFICE_STATE_PROVINCE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcOfficeStateProvince
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcOfficeStateProvince, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcOfficeStateProvince, value);}
		}

		/// <summary>The AfcPayrollInChargeName property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_PAYROLL_IN_CHARGE_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcPayrollInChargeName
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcPayrollInChargeName, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcPayrollInChargeName, value);}
		}

		/// <summary>The AfcPostalCode property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_POSTAL_CODE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcPostalCode
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcPostalCode, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcPostalCode, value);}
		}

		/// <summary>The AfcSsSocialSecurityNo property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_SS_SOCIAL_SECURITY_NO".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcSsSocialSecurityNo
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcSsSocialSecurityNo, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcSsSocialSecurityNo, value);}
		}

		/// <summary>The AfcTelephoneNo property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_TELEPHONE_NO".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcTelephoneNo
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcTelephoneNo, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcTelephoneNo, value);}
		}

		/// <summary>The AfcTinTaxIdNo property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_TIN_TAX_ID_NO".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcTinTaxIdNo
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcTinTaxIdNo, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcTinTaxIdNo, value);}
		}

		/// <summary>The AfcUpdatedBy property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfcUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.AfcUpdatedBy, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcUpdatedBy, value);}
		}

		/// <summary>The AfcUpdatedOn property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."AFC_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.DateTime AfcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsCrewingOfficeFieldIndex.AfcUpdatedOn, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.AfcUpdatedOn, value);}
		}

		/// <summary>The CoyId property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."COY_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeFieldIndex.CoyId, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.CoyId, value);}
		}

		/// <summary>The Rowguid property of the Entity ApsCrewingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsCrewingOffice"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsCrewingOfficeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsCrewingOfficeFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'ApsCrewingOfficeAccountEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsCrewingOfficeAccountEntity))]
		public virtual EntityCollection<ApsCrewingOfficeAccountEntity> ApsCrewingOfficeAccounts
		{
			// Collections are created lazily on first read. The string passed to
			// GetOrCreateEntityCollection names the property on the related entity that points
			// back to this office.
			get { return GetOrCreateEntityCollection<ApsCrewingOfficeAccountEntity, ApsCrewingOfficeAccountEntityFactory>("ApsCrewingOffice", true, false, ref _apsCrewingOfficeAccounts); }
		}

		/// <summary>Gets / sets related entity of type 'ApsFundRequestEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsFundRequestEntity))]
		public virtual EntityCollection<ApsFundRequestEntity> ApsFundRequests
		{
			get { return GetOrCreateEntityCollection<ApsFundRequestEntity, ApsFundRequestEntityFactory>("ApsCrewingOffice", true, false, ref _apsFundRequests); }
		}

		/// <summary>Gets / sets related entity of type 'ApsVesselGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsVesselGroupEntity))]
		public virtual EntityCollection<ApsVesselGroupEntity> ApsVesselGroups
		{
			get { return GetOrCreateEntityCollection<ApsVesselGroupEntity, ApsVesselGroupEntityFactory>("ApsCrewingOffice", true, false, ref _apsVesselGroups); }
		}

		/// <summary>Gets the inheritance type indicator of this entity in the inheritance hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		
		/// <summary>Gets a value indicating whether this Entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType{ get { return false;} }

		/// <summary>Gets the type of this entity or the type of the Entity which is the root of the inheritance hierarchy in which this entity type is present. Typically,
		/// code like the following is used to collect all typed views for this hierarchy: LLBLGenProRootEntityTypeValue.ToEnum() as ApsCrewingOfficeEntityInheritanceTypes</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewingOfficeEntity; } }
		#endregion
		
		/// <summary>Called when the entity is initialized. Main point to add fields to the infrastructure which aren't available through normal means.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START InitialActionCode
			// __LLBLGENPRO_USER_CODE_REGION_END	
		}

		#region Custom validation related Code
    	/// <summary>
    	/// Maps a field name to a rule that returns an error message. Nothing shown adds rules, so
    	/// with an empty map ValidateThis depends only on errors recorded elsewhere.
    	/// </summary>
    	private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		private bool _isValid = false;
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets a flag indicating whether the entity is valid.
		/// </summary>
		public bool IsValidEntity { 
			get {
				return _isValid;
			}
			// ValidationChanged fires only when the value actually flips. Assigning the same value
			// again raises nothing.
			set {
				if (_isValid != value) {
					_isValid = value;
					
					if (ValidationChanged != null) {
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>
		/// Runs every registered rule in turn. A rule that returns null or an empty string means
		/// the field passes. Each failing rule records an error under its key and raises
		/// PropertyChanged for that key. Passing rules do not clear earlier errors, so the overall
		/// result also reflects any errors already stored for other reasons.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var error = item.Value();

				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(item.Key, error, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Valid means no field errors are stored at all, whichever step recorded them.
			IsValidEntity = ((base.DataErrorInfoErrorsPerField == null) || (base.DataErrorInfoErrorsPerField.Count == 0));


			return IsValidEntity;
		}

		/// <summary>
		/// Lets outside code, for example the checks on related entities, record an error against
		/// one of this entity's fields. Because the error is stored, it makes the next
		/// ValidateThis, and therefore the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		
		#region Custom Entity Core Extension & Behavior

		/// <summary>
		/// Fields are matched by name suffix, not by exact name. That is how AfcCreatedBy,
		/// AfcCreatedOn, AfcUpdatedBy and AfcUpdatedOn are picked up, and any future field whose
		/// name ends the same way is stamped too.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save. This makes saving depend on a
			// registered IContextUserService; if none is registered, the lookup fails before any
			// field is stamped.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2)this.Fields).GetFieldNames())
			{

				// The Created stamps are written only while the entity is new. The Updated stamps
				// below are written on every save, inserts included. A new row therefore gets both
				// Created and Updated set to the current user and time.
				if (IsNew)
				{
					//These are only applicable for new Entities

					//These are for CreatedBy, CreatedOn fields
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By field keeps whatever value
						// it already held rather than being set to null.
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn are
						// read in separate calls, so on a new row they can differ by a few ticks.
						Fields[field].CurrentValue = System.DateTime.Now;
					}
				}
				
				if (field.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = System.DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Runs in a fixed order before every save: fill audit stamps, then validate, then generate
		/// a key. Stamps come first so that validation rules see the values that will be written.
		/// Validation comes before key generation, so an invalid entity throws before a key is
		/// assigned to it.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// values exactly as the caller set them. Validation and key generation still run
			// either way.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// ValidateThis returns false whenever any field error is stored, including errors set
			// earlier through SetRelatedEntityFieldError. In that case the save is aborted with
			// ORMEntityValidationException, so nothing is written for this entity.
			if (!ValidateThis())
			{
				var errorMessage = new System.Text.StringBuilder();

				// DataErrorInfoErrorsPerField can be null when no error was ever recorded. The
				// exception message then carries only the fixed header text.
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach(var pair in base.DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(System.Environment.NewLine);
						errorMessage.Append(pair.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + 
						System.Environment.NewLine  + errorMessage.ToString(), this);

				
			}


			// A key is generated only for a new entity with a single string primary key that is
			// still null. An AfcId set by the caller, including an empty string, is kept as is and
			// is never overwritten.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();


							// The generator decides which entities it handles. If it declines this
							// one, AfcId stays null and the save goes on with no key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = primaryKey;

							}

						}
					}					
				}
			}
		}
		#endregion

	}
}

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Gender'.<br/><br/>
	/// 	
	/// </summary>
	[System.Serializable]
	public class GenderEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity> _crewNextOfKins;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END 
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static GenderEntity()
		{
			// The static dictionaries are built once per type and shared by every GenderEntity
			// instance. Changes to them affect all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public GenderEntity():base("GenderEntity")
		{
			InitClassEmpty(null, null);
		}
        readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. This authorative persistence specification is cloned for this entity. The fields are owned by the clone and will be disposed of when the clone is disposed.</param>
		public GenderEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("GenderEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this GenderEntity</param>
		public GenderEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("GenderEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="crgId">PK value for Gender which data should be fetched into this Gender object</param>
		public GenderEntity(System.String crgId):base("GenderEntity")
		{
			InitClassEmpty(null, null);
			// CrgId is assigned after InitClassEmpty because the fields collection only exists
			// once initialisation has run.
			CrgId = crgId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="crgId">PK value for Gender which data should be fetched into this Gender object</param>
		/// <param name="validator">The custom validator object for this GenderEntity</param>
		public GenderEntity(System.String crgId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("GenderEntity")
		{
			InitClassEmpty(validator, null);
			// Same ordering as the single-argument key constructor, with a custom validator
			// attached first.
			CrgId = crgId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected GenderEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Only the non-Fast optimization path writes these keys in GetObjectData. Reading them
			// here must use the same condition and the same key names, or deserialization fails on
			// a missing entry.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewNextOfKins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>)info.GetValue("_crewNextOfKins", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>));
				_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewNextOfKins":
					this.CrewNextOfKins.Add((CrewNextOfKinEntity)entity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				default:
					// Names other than the two collections go to the overridable hook instead of
					// being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of the field with the string fieldName for a fieldcollection</summary>
		/// <param name="fieldName">Name of the field in the fieldcollection for which to get the relations.</param>
		/// <returns>IEntityRelation objects</returns>
		/// <notes>This function is used for accessing the relations collection based on a fieldname. This name is used by Linq.</notes>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
	  		SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewNextOfKins":
					toReturn.Add(Relations.CrewNextOfKinEntityUsingNokGender);
					break;
				case "CrewPersonalDetails":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwGender);
					break;
				// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays 0 and the
					// result depends only on the base class.
					return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewNextOfKins":
					this.CrewNextOfKins.Add((CrewNextOfKinEntity)relatedEntity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				default:
					// Unknown field names are silently ignored here, unlike
					// SetRelatedEntityProperty, which forwards them.
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity.</param>
		/// <param name="fieldName">Name of the field the related entity is mapped on.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewNextOfKins":
					// Removal goes through the base helper. The flag decides whether the removed
					// child is told it no longer points at this gender.
					base.PerformRelatedEntityRemoval(this.CrewNextOfKins, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where the 'parent' Entity property objects are set to this entity object (1:1 only)</summary>
		/// <returns>List of entities, otherwise an empty list</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
	  		System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections where the related entities have a FK to this entity (1:n and m:n only)</summary>
		/// <returns>List of entity collections, otherwise an empty list</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
	  		System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. (1:n and m:n only)</summary>
		/// <returns>List of entity collections, otherwise an empty list</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Reading the properties creates empty collections if they are not loaded, so this
			// list never holds null.
			toReturn.Add(this.CrewNextOfKins);
			toReturn.Add(this.CrewPersonalDetails);
			return toReturn;
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalM2MMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#region Custom Serialize code
		/// <summary>Method called from the GetObjectData method to enable additional custom code to be executed prior to the default serialize code.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectDataPreProcess(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreSerialize
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Method called from the GetObjectData method to enable additional custom code to be executed after the default serialize code.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectDataPostProcess(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PostSerialize 
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

		/// <summary>Gets the object data for serialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After a round trip the field is then null rather than an empty
				// collection, and the property getter recreates it on first access.
				info.AddValue("_crewNextOfKins", ((_crewNextOfKins!=null) && (_crewNextOfKins.Count>0) && (this.MarkedForDeletion == false))? _crewNextOfKins:null);
				info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails!=null) && (_crewPersonalDetails.Count>0) && (this.MarkedForDeletion == false))? _crewPersonalDetails:null);
			}
			base.GetObjectData(info, context);
		}
		#endregion
		
		/// <summary>Returns all IEntityRelation objects which relate this entity (has to be specialized in by inheriting classes)</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a new GenderRelations object, so the returned list is not shared.
			return (System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>)(new EvraTo.DataServices.ShipSure.DAL.RelationClasses.GenderRelations().GetAllRelations());
		}
		
		/// <summary>Gets all related data objects, by their name. This is used by general data-bound code.
		/// This method does not fetch the related data, it only returns references to the already loaded data objects.
		/// Only available related data entities are returned, this means data objects which are referenced by Entity instance
		/// member variables.</summary>
		/// <returns>Hashtable with loaded related entities and collections, keyed by name</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// This reads the backing fields directly, so unloaded collections appear as null
			// instead of being created.
			toReturn.Add("CrewNextOfKins", _crewNextOfKins);
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			return toReturn;
		}
		
		/// <summary>Returns a new IBucket object for the relation the property which fieldName is specified in represents. This method 
		/// will determine which relation is meant by the fieldname specified and will return a new IBucket object with all relations
		/// represented by that relationobject. This method is only useful for prefetch path elements so they can determine which get's
		/// fetched.</summary>
		/// <returns>IBucket to use or empty bucket if no relations were found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewNextOfKins()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The bucket filters child rows by this entity's current CrgId. On a new entity whose
			// key has not been generated, that value is null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewNextOfKinFields.NokGender, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrgId));
			return bucket;
		}
		
		/// <summary>Returns a new IBucket object for the relation the property which fieldName is specified in represents. This method 
		/// will determine which relation is meant by the fieldname specified and will return a new IBucket object with all relations
		/// represented by that relationobject. This method is only useful for prefetch path elements so they can determine which get's
		/// fetched.</summary>
		/// <returns>IBucket to use or empty bucket if no relations were found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters personal-detail rows whose CrwGender equals this entity's CrgId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwGender, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrgId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, not from a new instance per call.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GenderEntityFactory));
		}
		
		/// <summary> Adds the member collections to the collection queue (m:1 and 1:1 relations). Used by DataAccessAdapter.SaveEntity to be able to save an entire
		/// graph downwards so inheritance hierarchies and referenced sub entities are saved as well. </summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null collections are enqueued too, so each entity always takes exactly two slots
			// after the base class's slots. The matching Get and Create methods depend on that
			// count.
			collectionsQueue.Enqueue(_crewNextOfKins);
			collectionsQueue.Enqueue(_crewPersonalDetails);
		}
		
		/// <summary> Gets the member collections from the collection queue (m:1 and 1:1 relations). Used by DataAccessAdapter.SaveEntity to be able to save an entire
		/// graph downwards so inheritance hierarchies and referenced sub entities are saved as well.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must mirror the enqueue order in AddToMemberEntityCollectionsQueue.
			// Swapping these two lines would put a CrewPersonalDetail collection into
			// _crewNextOfKins, and the cast would throw.
			_crewNextOfKins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>)collectionsQueue.Dequeue();
			_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member collections (m:1 and 1:1 relations)</summary>
		/// <returns>true if there are populated member collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated even when it is empty, as long as it has been
			// created.
			toReturn |= (_crewNextOfKins != null);
			toReturn |= (_crewPersonalDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue, queue which is filled with the necessary subtype collections.</summary>
		/// <param name="collectionsQueue">The collections queue to fill with member collections.</param>
		/// <param name="requiredQueue">The required queue to fill to determine which are necessary from the member collections.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The requiredQueue flags are consumed in the same order that
			// AddToMemberEntityCollectionsQueue enqueues collections: base members first, then
			// next-of-kin, then personal details. A true flag yields an empty collection and a
			// false flag yields null, so every slot stays aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewNextOfKinEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))) : null);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the user code region and
			// OnInitClassMembersComplete, so both can use injected members.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GenderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists, so overrides of it must not read field
			// values.
			OnInitializing();

			// When no fields object is passed, a fresh set is created, so the entity starts out
			// new and empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each mapped field gets an empty per-field property dictionary, so lookups by these
			// five names never miss.
			_fieldsCustomProperties.Add("CrgDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Returns a new, empty strong type instance of the RelationCollection this type of entity uses.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.GenderRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.GenderRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>WARNING: The keys of the Dictionary specified should be considered read-only and should not be changed at all.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Returns prefetch path elements so related entities can be prefetched in a multi-path fetch.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewNextOfKins
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for
			// "CrewNextOfKins". An unknown name would return an empty collection and throw here.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewNextOfKinEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewNextOfKins")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GenderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity, 0, null, null, null, null, "CrewNextOfKins", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary> Returns prefetch path elements so related entities can be prefetched in a multi-path fetch.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetails
		{
			// As above, [0] relies on "CrewPersonalDetails" mapping to exactly one relation.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GenderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field for this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CrgDescription property of the Entity Gender<br/><br/></summary>
		/// <remarks> Mapped onto the database table field: "Gender"."CrgDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/></remarks>
		public virtual System.String CrgDescription
		{
			get { return (System.String)GetValue((int)GenderFieldIndex.CrgDescription, true); }
			set	{ SetValue((int)GenderFieldIndex.CrgDescription, value); }
		}

		/// <summary> The CrgId property of the Entity Gender<br/><br/></summary>
		/// <remarks> Mapped onto the database table field: "Gender"."CrgId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/></remarks>
		public virtual System.String CrgId
		{
			get { return (System.String)GetValue((int)GenderFieldIndex.CrgId, true); }
			set	{ SetValue((int)GenderFieldIndex.CrgId, value); }
		}

		/// <summary> The CrgUpdatedBy property of the Entity Gender<br/><br/></summary>
		/// <remarks> Mapped onto the database table field: "Gender"."CrgUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/></remarks>
		public virtual System.String CrgUpdatedBy
		{
			get { return (System.String)GetValue((int)GenderFieldIndex.CrgUpdatedBy, true); }
			set	{ SetValue((int)GenderFieldIndex.CrgUpdatedBy, value); }
		}

		/// <summary> The CrgUpdatedOn property of the Entity Gender<br/><br/></summary>
		/// <remarks> Mapped onto the database table field: "Gender"."CrgUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/></remarks>
		public virtual System.DateTime CrgUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)GenderFieldIndex.CrgUpdatedOn, true); }
			set	{ SetValue((int)GenderFieldIndex.CrgUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity Gender<br/><br/></summary>
		/// <remarks> Mapped onto the database table field: "Gender"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GenderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GenderFieldIndex.Rowguid, value); }
		}
		/// <summary> Retrieves the related entity of type 'CrewNextOfKinEntity', using a relation of type 1:n<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewNextOfKinEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity> CrewNextOfKins { get { return GetOrCreateEntityCollection<CrewNextOfKinEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewNextOfKinEntityFactory>("Gender", true, false, ref _crewNextOfKins); } }

		/// <summary> Retrieves the related entity of type 'CrewPersonalDetailEntity', using a relation of type 1:n<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails { get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("Gender", true, false, ref _crewPersonalDetails); } }
		#endregion
		
		#region Custom Entity code

		#endregion
		#region AdditionalEntityInterfaces


		/// <summary>Gets the hierarchy type of this entity in the inheritance structure</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		/// <summary>Gets whether this entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the entity</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GenderEntity; }
		}
		
		#endregion
		
		#region Included code

		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START Initialize
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event System.EventHandler ValidationChanged;
		/// <summary>
		/// Gets or sets a value indicating whether [is valid entity].
		/// </summary>
		/// <value>
		///   <c>true</c> if [is valid entity]; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the flag actually flips. Repeated validations
				// with the same outcome raise no event.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}
		private bool _isValid;

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the value passes. Passing
			// rules do not clear errors recorded earlier on that field.
			foreach (System.Collections.Generic.KeyValuePair<string, System.Func<string>> kvp in _validationRules)
			{
				string result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The final false argument is passed through unchanged to the base class.
					// OnPropertyChanged is then raised so bound UI refreshes the error display for
					// that field.
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity comes from every field error currently recorded, not only from errors
			// raised in this pass. An error set earlier through SetRelatedEntityFieldError still
			// makes the entity invalid here.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A container
			// without an IContextUserService registration makes the save throw, unless
			// ByPassAutoAuditing is set.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix. For this entity only CrgUpdatedBy and
			// CrgUpdatedOn match, so the CreatedBy and CreatedOn branches find nothing to set
			// here.
			foreach (string field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept. A new
						// entity then needs CrgUpdatedBy set by the caller, because the column is
						// not nullable. It holds at most 7 characters.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[field].CurrentValue = System.DateTime.Now;
					}
				}
				// The update stamp is applied on every save, new or existing, so CrgUpdatedOn
				// always reflects the latest save.
				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException"></exception>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// With ByPassAutoAuditing set, the caller must fill CrgUpdatedBy and CrgUpdatedOn,
			// because both columns are not nullable.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamp, so any rule sees the freshly set CrgUpdatedBy
			// and CrgUpdatedOn values. If validation fails, the exception stops the save before a
			// primary key is generated.
			if (!ValidateThis())
			{
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(kvp.Value);
					}			
				}
				// Each field's error message is placed on its own line after the header sentence.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one string primary key field
			// whose value is still null. A key the caller assigned, such as through the crgId
			// constructor, is never replaced.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator alone decides whether this entity uses the standard
							// identifier. If it does not, CrgId stays null and the save proceeds
							// without a key value. CrgId is Char(2), so any generated key has to
							// fit two characters.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string generatedKey = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        // This records an error coming from a related entity against the named field. It then
	        // counts toward IsValidEntity on the next ValidateThis.
	        SetEntityFieldError(fieldname, result, false);
	        OnPropertyChanged(fieldname);
	    }
		#endregion
		#region Custom code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
        #endregion
        
        #region Included Code
        /// <summary>Models a list of strings of all the members that are defined on this type.</summary>
        public static class MemberNames
        {
            /// <summary>Member name CrewNextOfKins</summary>
            public static readonly string CrewNextOfKins = "CrewNextOfKins";
            /// <summary>Member name CrewPersonalDetails</summary>
            public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
        }
        #endregion
	}
}

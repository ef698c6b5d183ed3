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
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'CrewExperienceMatrixType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewExperienceMatrixTypeEntity : CommonEntityBase
{
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity> _crewRequiredCombinedExperiences;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity> _vesselCrewConfigurations;
	private static Dictionary<string, string> _customProperties;
	private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	private	bool	_isValid;


	/// <summary> Static CTor for setting up custom property hashtables. </summary>
	static CrewExperienceMatrixTypeEntity()
	{
		// Runs once per type, so all instances share these dictionaries; a change made through one
		// instance shows in every other.
		SetupCustomPropertyHashtables();
	}
	public static class MemberNames
	{
		/// <summary>Member name CrewRequiredCombinedExperiences</summary>
		public static readonly string CrewRequiredCombinedExperiences = "CrewRequiredCombinedExperiences";
		/// <summary>Member name VesselCrewConfigurations</summary>
		public static readonly string VesselCrewConfigurations = "VesselCrewConfigurations";
	}


	public CrewExperienceMatrixTypeEntity() : base("CrewExperienceMatrixTypeEntity")
	{
		InitClassEmpty(null, null);
	}

	/// <summary> CTor</summary>
	/// <remarks>For framework usage.</remarks>
	/// <param name="fields">Fields object to set as the fields for this entity.</param>
	public CrewExperienceMatrixTypeEntity(IEntityFields2 fields) : base("CrewExperienceMatrixTypeEntity")
	{
		InitClassEmpty(null, fields);
	}
	
	/// <summary> CTor</summary>
	/// <param name="validator">The custom validator object for this CrewExperienceMatrixTypeEntity</param>
	public CrewExperienceMatrixTypeEntity(IValidator validator) : base("CrewExperienceMatrixTypeEntity")
	{
		InitClassEmpty(validator, null);
	}
	
	/// <summary> CTor</summary>
	/// <param name="mteId">PK value for CrewExperienceMatrixType which data should be fetched into this CrewExperienceMatrixType object</param>
	public CrewExperienceMatrixTypeEntity(System.String mteId) : base("CrewExperienceMatrixTypeEntity")
	{
		InitClassEmpty(null, null);
		// Setting only the key does not fetch anything; the entity stays new until an adapter
		// fills it.
		MteId = mteId;
	}

	/// <summary> CTor</summary>
	/// <param name="mteId">PK value for CrewExperienceMatrixType which data should be fetched into this CrewExperienceMatrixType object</param>
	/// <param name="validator">The custom validator object for this CrewExperienceMatrixTypeEntity</param>
	public CrewExperienceMatrixTypeEntity(System.String mteId, IValidator validator) : base("CrewExperienceMatrixTypeEntity")
	{
		InitClassEmpty(validator, null);
		MteId = mteId;
	}

	/// <summary>Protected CTor for deserialization</summary>
	#pragma warning disable 1591
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="info")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="context")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected CrewExperienceMatrixTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		// Must mirror GetObjectData: with Fast optimization neither side reads or writes the two
		// collections, and reading a name that was never written would throw.
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			_crewRequiredCombinedExperiences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>)info.GetValue("_crewRequiredCombinedExperiences", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>));
			_vesselCrewConfigurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>)info.GetValue("_vesselCrewConfigurations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>));
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
	}
	#pragma warning restore 1591

	/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is "Parent", the related entity is assigned to the 'Parent' property. </summary>
	/// <param name="propertyName">Name of the property.</param>
	/// <param name="entity">Related entity.</param>
	protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
	{
		switch(propertyName)
		{
			case "CrewRequiredCombinedExperiences":
				// The cast throws InvalidCastException if the entity has the wrong type; adding it
				// also sets the child's foreign key back to this entity.
				this.CrewRequiredCombinedExperiences.Add((CrewRequiredCombinedExperienceEntity)entity);
				break;
			case "VesselCrewConfigurations":
				this.VesselCrewConfigurations.Add((VesselCrewConfigurationEntity)entity);
				break;
			default:
				// Names this entity does not know go to the partial hook, unlike SetRelatedEntity,
				// which ignores them.
				this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
		}
	}
	
	/// <summary>Gets the relations of this entity with a particular fieldname. This method is used for convenience to aid in the creation of DynamicQuery instances in this namespace.</summary>
	/// <param name="fieldName">Name of the field for which to retrieve the related relations.</param>
	/// <returns>Found relations, otherwise an empty collection</returns>
	protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
	{
		return GetRelationsForField(fieldName);
	}

	internal static RelationCollection GetRelationsForField(string fieldName)
	{
		var toReturn = new RelationCollection();
		switch (fieldName)
		{
			case "CrewRequiredCombinedExperiences":
				// Each field maps to exactly one relation; the PrefetchPath properties read index
				// [0], so an unknown name gives an empty collection and that indexing would throw.
				toReturn.Add(CrewExperienceMatrixTypeEntity.Relations.CrewRequiredCombinedExperienceEntityUsingMteId);
				break;
			case "VesselCrewConfigurations":
				toReturn.Add(CrewExperienceMatrixTypeEntity.Relations.VesselCrewConfigurationEntityUsingMteId);
				break;
		}

		return toReturn;
	}

	/// <summary> CheckOneWayRelations gets called before a delete action on this entity. This method will check if one-way relations which could not be persisted are not referenced by those entities to be deleted anymore. </summary>
	/// <param name="propertyName">Name of the property.</param>
	protected override bool CheckOneWayRelations(string propertyName)
	{
		// There are no one-way relations, so the count stays zero and the base class always
		// decides.
		int numberOfCorrectlyReferencedEntities = 0; // none so far.

		switch(propertyName)
		{
			default:
				break;
		}
		
		// Only 0 is allowed to be correctly referenced, otherwise the action should be set to None or Cascade.
		return numberOfCorrectlyReferencedEntities > 0 ? true : base.CheckOneWayRelations(propertyName);
	}

	/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is "Parent", the related entity is assigned to the 'Parent' property. </summary>
	/// <param name="relatedEntity">Related entity.</param>
	/// <param name="fieldName">Name of the property.</param>
	protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
	{
		switch(fieldName)
		{
			case "CrewRequiredCombinedExperiences":
				this.CrewRequiredCombinedExperiences.Add((CrewRequiredCombinedExperienceEntity)relatedEntity);
				break;
			case "VesselCrewConfigurations":
				this.VesselCrewConfigurations.Add((VesselCrewConfigurationEntity)relatedEntity);
				break;
			default:
				break;
		}
	}

	/// <summary> Unsets the related entity property to the entity specified. If the propertyname specified is "Parent", the related entity is assigned to the 'Parent' property.</summary>
	/// <param name="relatedEntity">Related entity.</param>
	/// <param name="fieldName">Name of the property.</param>
	/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
	protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
	{
		switch(fieldName)
		{
			case "CrewRequiredCombinedExperiences":
				base.PerformRelatedEntityRemoval(this.CrewRequiredCombinedExperiences, relatedEntity, signalRelatedEntityManyToOne);
				break;
			case "VesselCrewConfigurations":
				base.PerformRelatedEntityRemoval(this.VesselCrewConfigurations, relatedEntity, signalRelatedEntityManyToOne);
				break;
			default:
				break;
		}
	}

	/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity</summary>
	/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity </returns>
	protected override List<IEntity2> GetDependingRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();

		return toReturn;
	}


	/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on</summary>
	/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity </returns>
	protected override List<IEntity2> GetDependentRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();

		return toReturn;
	}
	

	/// <summary> Gets a List of all entity collections stored as member variables in this entity. </summary>
	/// <returns>Collection with 0 or more IEntityCollection2 objects</returns>
	protected override List<IEntityCollection2> GetMemberEntityCollections()
	{
		List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
		toReturn.Add(CrewRequiredCombinedExperiences);
		toReturn.Add(VesselCrewConfigurations);

		return toReturn;
	}

	/// <summary>Performs the serialization process for this object. </summary>
	/// <remarks>This method should only be called by the ISerializable implementation of this object, or by one of its deriving classes.</remarks>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="context")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	#pragma warning disable 1591
	protected override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			// An empty collection, or any collection on an entity marked for deletion, is written
			// as null; after deserializing, the property getter creates an empty collection again
			// on first access.
			info.AddValue("_crewRequiredCombinedExperiences", ((_crewRequiredCombinedExperiences!=null) && (_crewRequiredCombinedExperiences.Count>0) && !this.MarkedForDeletion?_crewRequiredCombinedExperiences:null));
			info.AddValue("_vesselCrewConfigurations", ((_vesselCrewConfigurations!=null) && (_vesselCrewConfigurations.Count>0) && !this.MarkedForDeletion?_vesselCrewConfigurations:null));
		}

		base.GetObjectData(info, context);
	}
	#pragma warning restore 1591

	/// <summary>Returns all relations of this entity. </summary>
	/// <returns></returns>
	protected override List<IEntityRelation> GetAllRelations()
	{
		return new CrewExperienceMatrixTypeRelations().GetAllRelations();
	}

	/// <summary>Creates a new PredicateExpression based on a single relation. The contents is meant whether the CrewRequiredCombinedExperience entity instances related to the current entity should be deleted. Used by ExecuteMultiDelete() in the DataAccessAdapter, which needs a relation parameter for determining the fields / entity instances affected by the delete action.</summary>
	/// <returns>A ready to use IRelationPredicateBucket instance</returns>
	public virtual IRelationPredicateBucket GetRelationInfoCrewRequiredCombinedExperiences()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// Matches child rows on MteId only; if this entity's MteId is still null, the predicate
		// compares against null.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRequiredCombinedExperienceFields.MteId, null, ComparisonOperator.Equal, this.MteId));
		return bucket;
	}
	

	/// <summary>Creates a new PredicateExpression based on a single relation. The contents is meant whether the VesselCrewConfiguration entity instances related to the current entity should be deleted. Used by ExecuteMultiDelete() in the DataAccessAdapter, which needs a relation parameter for determining the fields / entity instances affected by the delete action.</summary>
	/// <returns>A ready to use IRelationPredicateBucket instance</returns>
	public virtual IRelationPredicateBucket GetRelationInfoVesselCrewConfigurations()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCrewConfigurationFields.MteId, null, ComparisonOperator.Equal, this.MteId));
		return bucket;
	}
	

	
	/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type</summary>
	protected override IEntityFactory2 CreateEntityFactory()
	{
		return EntityFactoryCache2.GetEntityFactory(typeof(CrewExperienceMatrixTypeEntityFactory));
	}

	/// <summary>Adds the member collections to the collections queue for saving.</summary>
	/// <param name="collectionsQueue">Collections queue.</param>
	protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
		// __LLBLGENPRO_USER_CODE_REGION_END
		base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		// Enqueue order here, the dequeue order in GetFromMemberEntityCollectionsQueue and the
		// order in CreateMemberEntityCollectionsQueue must all match
		// (CrewRequiredCombinedExperiences first, then VesselCrewConfigurations), or the casts get
		// the wrong collection.
		collectionsQueue.Enqueue(_crewRequiredCombinedExperiences);
		collectionsQueue.Enqueue(_vesselCrewConfigurations);
	}


	/// <summary>Gets the member collections from the collection queue after a save action. The first X items are obtained, where X = GetMemberEntityCollections().Count</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
		// __LLBLGENPRO_USER_CODE_REGION_END
		base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		// The base class dequeues its items first, so these two calls take the next two slots in
		// the same order they were enqueued.
		_crewRequiredCombinedExperiences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>)collectionsQueue.Dequeue();
		_vesselCrewConfigurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>)collectionsQueue.Dequeue();
	}


	/// <summary>Determines whether this entity has populated member collections </summary>
	/// <returns></returns>
	protected override bool HasPopulatedMemberEntityCollections()
	{
		bool toReturn = false;
		// A collection counts as populated once it exists, even if it is empty, because the
		// getters create it lazily.
		toReturn |= (_crewRequiredCombinedExperiences!=null);
		toReturn |= (_vesselCrewConfigurations!=null);
		return toReturn || base.HasPopulatedMemberEntityCollections();
	}

	/// <summary> Creates the member entity collections queue. Used for saving this entity and related queued entity collections</summary>
	/// <param name="collectionsQueue">Collections queue.</param>
	/// <param name="requiredQueue">List of boolean values, which indicate whether the collection has to be present in the QueuedEntityCollections</param>
	protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
	{
		base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		// Each requiredQueue flag matches one collection in this same order; when the flag is
		// false, null takes the slot so later positions stay aligned.
		collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequiredCombinedExperienceEntityFactory))) : null);
		collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCrewConfigurationEntityFactory))) : null);
	}

	/// <summary> Gets the related data of this entity. Key is a property name of an entity related to this one, value is the related entity or collection itself.
	/// Used by DataAccessAdapter.RefetchEntityUsingForeignValues</summary>
	protected override Dictionary<string, object> GetRelatedData()
	{
		Dictionary<string, object> toReturn = new Dictionary<string, object>();
		#pragma warning disable 612,618
		toReturn.Add("CrewRequiredCombinedExperiences", _crewRequiredCombinedExperiences);
		toReturn.Add("VesselCrewConfigurations", _vesselCrewConfigurations);
		#pragma warning restore 612, 618

		return toReturn;
	}


	/// <summary> Initializes the class members</summary>
	private void InitClassMembers()
	{
		PerformDependencyInjection();
		OnInitClassMembersComplete();
	}
	
	/// <summary> Method which initializes all Hashtables with customproperties and field custom properties.</summary>
	private static void SetupCustomPropertyHashtables()
	{
		_customProperties = new Dictionary<string, string>();
		_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		Dictionary<string, string> fieldHashtable;
		
		// Each field gets its own empty dictionary; Add throws if a name is listed twice.
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MteActive", fieldHashtable);

		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MteCreatedBy", fieldHashtable);

		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MteCreatedOn", fieldHashtable);

		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MteDefault", fieldHashtable);

		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MteId", fieldHashtable);

		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MteInternal", fieldHashtable);

		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MteName", fieldHashtable);

		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MteUpdatedBy", fieldHashtable);

		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MteUpdatedOn", fieldHashtable);

		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
	}

	/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
	/// <param name="validator">The validator object for this CrewExperienceMatrixTypeEntity</param>
	/// <param name="fields">Fields of this entity</param>
	private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
	{
#pragma warning disable 0162

		OnInitializing();
		// Passed-in fields are used as given, which lets the framework load fetched data;
		// otherwise fresh default fields are created and the entity is new.
		this.Fields = fields ?? CreateFields();
		this.Validator = validator;
		InitClassMembers();
		// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

		// __LLBLGENPRO_USER_CODE_REGION_END
		OnInitialized();
#pragma warning restore 0162
	}


	#region Custom Methods

	/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
	public static CrewExperienceMatrixTypeRelations Relations
	{
		// A new relations object is built on every access, so keep it in a local when using it
		// repeatedly.
		get	{ return new CrewExperienceMatrixTypeRelations(); }
	}

	/// <summary> The custom properties for this entity type.</summary>
	public static Dictionary<string, string> CustomProperties
	{
		get { return _customProperties; }
	}
	
	/// <summary> Returns a prefetch path element which can be used by a new query with this CrewExperienceMatrixTypeEntity fetch CrewRequiredCombinedExperienceEntity objects</summary>
	public static IPrefetchPathElement2 PrefetchPathCrewRequiredCombinedExperiences
	{
		get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequiredCombinedExperienceEntityFactory))),
			(IEntityRelation)GetRelationsForField("CrewRequiredCombinedExperiences")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExperienceMatrixTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequiredCombinedExperienceEntity, 0, null, null, null, null, "CrewRequiredCombinedExperiences", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
	}
	
	/// <summary> Returns a prefetch path element which can be used by a new query with this CrewExperienceMatrixTypeEntity fetch VesselCrewConfigurationEntity objects</summary>
	public static IPrefetchPathElement2 PrefetchPathVesselCrewConfigurations
	{
		get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCrewConfigurationEntityFactory))),
			(IEntityRelation)GetRelationsForField("VesselCrewConfigurations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExperienceMatrixTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCrewConfigurationEntity, 0, null, null, null, null, "VesselCrewConfigurations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
	}
	
	/// <summary> CustomProperties of this entity type</summary>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, string> CustomPropertiesOfType
	{
		get { return CrewExperienceMatrixTypeEntity.CustomProperties;}
	}

	/// <summary> FieldsCustomProperties of this entity type</summary>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
	{
		get { return _fieldsCustomProperties; }
	}
	
	/// <summary> FieldsCustomProperties of this entity type</summary>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
	{
		get { return CrewExperienceMatrixTypeEntity.FieldsCustomProperties;}
	}
	
	/// <summary> The MteActive property of the Entity CrewExperienceMatrixType<br/><br/></summary>
	public virtual System.Boolean MteActive
	{
		get { return (System.Boolean)GetValue((int)CrewExperienceMatrixTypeFieldIndex.MteActive, true); }
		set	{ SetValue((int)CrewExperienceMatrixTypeFieldIndex.MteActive, value); }
	}
	
	/// <summary> The MteCreatedBy property of the Entity CrewExperienceMatrixType<br/><br/></summary>
	public virtual System.String MteCreatedBy
	{
		get { return (System.String)GetValue((int)CrewExperienceMatrixTypeFieldIndex.MteCreatedBy, true); }
		set	{ SetValue((int)CrewExperienceMatrixTypeFieldIndex.MteCreatedBy, value); }
	}
	
	/// <summary> The MteCreatedOn property of the Entity CrewExperienceMatrixType<br/><br/></summary>
	public virtual System.DateTime MteCreatedOn
	{
		get { return (System.DateTime)GetValue((int)CrewExperienceMatrixTypeFieldIndex.MteCreatedOn, true); }
		set	{ SetValue((int)CrewExperienceMatrixTypeFieldIndex.MteCreatedOn, value); }
	}
	
	/// <summary> The MteDefault property of the Entity CrewExperienceMatrixType<br/><br/></summary>
	public virtual System.Boolean MteDefault
	{
		get { return (System.Boolean)GetValue((int)CrewExperienceMatrixTypeFieldIndex.MteDefault, true); }
		set	{ SetValue((int)CrewExperienceMatrixTypeFieldIndex.MteDefault, value); }
	}
	
	/// <summary> The MteId property of the Entity CrewExperienceMatrixType<br/><br/></summary>
	public virtual System.String MteId
	{
		get { return (System.String)GetValue((int)CrewExperienceMatrixTypeFieldIndex.MteId, true); }
		set	{ SetValue((int)CrewExperienceMatrixTypeFieldIndex.MteId, value); }
	}
	
	/// <summary> The MteInternal property of the Entity CrewExperienceMatrixType<br/><br/></summary>
	public virtual System.Boolean MteInternal
	{
		get { return (System.Boolean)GetValue((int)CrewExperienceMatrixTypeFieldIndex.MteInternal, true); }
		set	{ SetValue((int)CrewExperienceMatrixTypeFieldIndex.MteInternal, value); }
	}
	
	/// <summary> The MteName property of the Entity CrewExperienceMatrixType<br/><br/></summary>
	public virtual System.String MteName
	{
		get { return (System.String)GetValue((int)CrewExperienceMatrixTypeFieldIndex.MteName, true); }
		set	{ SetValue((int)CrewExperienceMatrixTypeFieldIndex.MteName, value); }
	}
	
	/// <summary> The MteUpdatedBy property of the Entity CrewExperienceMatrixType<br/><br/></summary>
	public virtual System.String MteUpdatedBy
	{
		get { return (System.String)GetValue((int)CrewExperienceMatrixTypeFieldIndex.MteUpdatedBy, true); }
		set	{ SetValue((int)CrewExperienceMatrixTypeFieldIndex.MteUpdatedBy, value); }
	}
	
	/// <summary> The MteUpdatedOn property of the Entity CrewExperienceMatrixType<br/><br/></summary>
	public virtual System.DateTime MteUpdatedOn
	{
		get { return (System.DateTime)GetValue((int)CrewExperienceMatrixTypeFieldIndex.MteUpdatedOn, true); }
		set	{ SetValue((int)CrewExperienceMatrixTypeFieldIndex.MteUpdatedOn, value); }
	}
	
	/// <summary> The Rowguid property of the Entity CrewExperienceMatrixType<br/><br/></summary>
	public virtual System.Guid Rowguid
	{
		get { return (System.Guid)GetValue((int)CrewExperienceMatrixTypeFieldIndex.Rowguid, true); }
		set	{ SetValue((int)CrewExperienceMatrixTypeFieldIndex.Rowguid, value); }
	}
	
	/// <summary> Gets / sets related entity of type 'CrewRequiredCombinedExperienceEntity' which has to be added to the 
	/// internal list of related entities and sets the foreign key fields of the added entity accordingly. As well it takes care 
	/// of the inverse relationship, by setting the inverse foreign key fields and inverse entity reference(s) / collection(s). 
	/// If this entity is new, the collection will be filled when this entity will be saved / added to the datasource.</summary>
	[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewRequiredCombinedExperienceEntity))]
	public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity> CrewRequiredCombinedExperiences
	{
		// Created lazily on first access and kept in the backing field, so reading this property
		// is enough to make HasPopulatedMemberEntityCollections return true.
		get	{ return GetOrCreateEntityCollection<CrewRequiredCombinedExperienceEntity, CrewRequiredCombinedExperienceEntityFactory>("CrewExperienceMatrixType", true, false, ref _crewRequiredCombinedExperiences); }
	}
	
	/// <summary> Gets / sets related entity of type 'VesselCrewConfigurationEntity' which has to be added to the 
	/// internal list of related entities and sets the foreign key fields of the added entity accordingly. As well it takes care 
	/// of the inverse relationship, by setting the inverse foreign key fields and inverse entity reference(s) / collection(s). 
	/// If this entity is new, the collection will be filled when this entity will be saved / added to the datasource.</summary>
	[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselCrewConfigurationEntity))]
	public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity> VesselCrewConfigurations
	{
		get	{ return GetOrCreateEntityCollection<VesselCrewConfigurationEntity, VesselCrewConfigurationEntityFactory>("CrewExperienceMatrixType", true, false, ref _vesselCrewConfigurations); }
	}
	
	/// <summary> Gets a value indicating whether this instance is sub type.</summary>
	/// <value><c>true</c> if this instance is sub type; otherwise, <c>false</c>.</value>
	protected override bool LLBLGenProIsSubType
	{
		get { return false;}
	}

	/// <summary> Gets a the inheritance hierarchy type of this entity.</summary>
	/// <value>The inheritance hierarchy type value of this entity.</value>
	protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
	{
		get{ return InheritanceHierarchyType.None; }
	}

	/// <summary> Gets the type of the entity, using the entity type enum. </summary>
	/// <value>The type of the entity.</value>
	[Browsable(false), XmlIgnore]
	protected override int LLBLGenProEntityTypeValue
	{
		get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExperienceMatrixTypeEntity; }
	}
	#endregion

	/// <summary>Called when all initialization is done. Use this method to perform final initialization actions.</summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}


	#region Custom Validation

	/// <summary>
	/// Be aware that setting this property to true will cause revalidation of the entity.
	///	Restores the whole entity to default validation in case the pre-validation had errors.
	/// </summary>
	public bool IsValidEntity
	{
		get
		{
			return this._isValid;
		}

		set
		{
			// ValidationChanged fires only when the value really changes, so setting the same
			// value twice raises no event.
			if (this._isValid != value)
			{				
				  this._isValid = value;
				if (this.ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}				
			}
		}
	}

	/// <summary>
	/// Validation rules per fieldname
	/// </summary>
	private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
    /// <summary>
    /// Returns if the current entity is valid
    /// </summary>
    /// <returns> true of the entity is valid  else  false </returns>
    public bool ValidateThis()
    {
        // Every rule runs even after one fails, so all failing fields get an error in the same
        // pass; a null or empty result means the field passed.
        foreach (var rule in _validationRules)
        {
            string result = rule.Value.Invoke();
            if (!string.IsNullOrEmpty(result))
            {
                // The last argument is false, the same as in SetRelatedEntityFieldError.
                SetEntityFieldError(rule.Key, result, false); // SetError method calls an OnPropertyChanged say that something has changed to the Fields
                OnPropertyChanged(rule.Key);
            }
        }
        // The result comes from the whole error dictionary, not just this run's rules, so errors
        // set through SetRelatedEntityFieldError also make the entity invalid.
        IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
        return IsValidEntity;
    }

	#endregion

	#region Custom Auditing

	private void SetAuditFields()
	{
		// Resolved through the global service locator on every save, so a locator with
		// IContextUserService registered must be set up before any entity of this type is saved;
		// otherwise the lookup throws before any audit field is written.
		var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

		// Loop through fields to find Audit Fields.
		foreach (string fieldName in this.Fields.GetFieldNames())
		{
			// Check for CreatedOn, CreatedBy fields only if the entity is new.
			if (this.IsNew)
			{
				// Set CreatedBy
				if (fieldName.EndsWith("CreatedBy"))
				{
					// GetCurrentUser() is called again for the assignment, so the user is looked
					// up twice per field; when UserId is null the CreatedBy value already on the
					// entity is left as it was.
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				// Set CreatedOn
				if (fieldName.EndsWith("CreatedOn"))
				{
					// Local server time from DateTime.Now, not UTC, so CreatedOn and UpdatedOn
					// carry the clock and time zone of the machine doing the save.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

			// Set UpdatedBy
			if (fieldName.EndsWith("UpdatedBy"))
			{
				// UpdatedBy is written on every save, new or existing; a null UserId keeps the
				// previous value rather than clearing it.
				if (userService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
			}

			// Set UpdatedOn
			if (fieldName.EndsWith("UpdatedOn"))
			{
				// For a new entity CreatedOn and UpdatedOn are set in the same pass but by
				// separate DateTime.Now calls, so they can differ by a few ticks.
				this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
	}
	#endregion

	public bool ByPassAutoAuditing { get; set; }
		
	/// <summary>
	/// Order matters: audit fields are filled first so validation sees them, validation then runs
	/// and throws on failure, and only a valid new entity gets a generated key, so a failed save
	/// consumes no key.
	/// </summary>
	protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();
		// Setting ByPassAutoAuditing keeps whatever audit values the caller put on the entity, for
		// example when copying rows that already carry their own audit data.
		if (!ByPassAutoAuditing)
		{
			SetAuditFields();
		}

		// ValidateThis runs every rule each time; field errors from earlier calls stay in
		// DataErrorInfoErrorsPerField until something clears them, so an old error still blocks
		// this save.
		if (!ValidateThis())
		{
			var sb = new System.Text.StringBuilder();

			// Each message goes on its own line after the header; the field names are left out,
			// only the error texts are listed.
			if (DataErrorInfoErrorsPerField != null)
			{
				foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
				{
					sb.Append(Environment.NewLine);
					sb.Append(pair.Value);
				}
			}

			// Throwing here stops the save before the key is generated and before anything reaches
			// the database.
			throw new ORMEntityValidationException(
				"An attempt to save invalid data was identified. Please review the following errors - " +
				Environment.NewLine + sb.ToString(), this);
		}

		// If Primary Key is String, then check to see if it is new and cannot be null'd.

		if (this.IsNew)
		{
			// Only a single-column string key is generated; a composite key, or a key the caller
			// has already set, is saved as given.
			if (this.PrimaryKeyFields.Count == 1)
			{
				// Only a null value triggers generation; an empty string counts as set and is
				// saved unchanged.
				if ((this.PrimaryKeyFields[0].DataType == typeof (string)) && (this.PrimaryKeyFields[0].CurrentValue == null))
				{
					var generator =
						Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// See if this entity uses the EvraTo Standard Identifier.
					if (generator.IsEvraToStandardIdentifier(this))
					{
						// Generate a primary key.
						var newId = generator.GeneratePrimaryKey(this);
						// If the generator says this entity does not use the standard identifier,
						// the key stays null and the save goes on with it.
						this.PrimaryKeyFields[0].CurrentValue = newId;
					}

				}
			}
		}
	}
    
	/// <summary>
	/// Lets outside code, such as checks across related entities, record an error on this entity;
	/// it then fails ValidateThis and the next save.
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		SetEntityFieldError(fieldname, result, false); // SetError method calls an OnPropertyChanged say that something has changed to the Fields
		OnPropertyChanged(fieldname);
	}

	public event EventHandler ValidationChanged;
		}
}

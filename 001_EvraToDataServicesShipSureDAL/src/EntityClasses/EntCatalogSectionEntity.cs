using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EntCatalogSection'.</summary>
	[Serializable()]
	public partial class EntCatalogSectionEntity : CommonEntityBase
	{
		#region Static CTor for setting up custom property hashtables

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static EntCatalogSectionEntity() { SetupCustomPropertyHashtables(); }

		#endregion

		/// <summary>
		/// Holds the result of the last ValidateThis call; it starts false, so a new entity reports
		/// invalid until validated.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field passes. Nothing in these files adds a rule, so with no rules ValidateThis only
		/// looks at errors already set on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Member Declarations
		/// <summary>
		/// Sub-collections are created lazily by their property getters, so null here means the
		/// collection was never touched or fetched, which is not the same as empty.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity> _entcatalogItems;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSectionEntity> _entcatalogSections;
		private EntCatalogHeaderEntity _entCatalogHeader;
		/// <summary>
		/// Parent section of this section, reached through EcsParentId. It is null for a top-level
		/// section or when the parent was not fetched.
		/// </summary>
		private EntCatalogSectionEntity _entcatalogSection;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion


		/// <summary> CTor</summary>
		public EntCatalogSectionEntity() : base("EntCatalogSectionEntity")
		{
			// Every public constructor goes through InitClassEmpty, so fields, validator and
			// dependency injection are set up the same way before any key is assigned.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EntCatalogSectionEntity(IEntityFields2 fields) : base("EntCatalogSectionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntCatalogSectionEntity</param>
		public EntCatalogSectionEntity(IValidator validator) : base("EntCatalogSectionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor.</summary>
		/// <param name="ecsId">PK value for EntCatalogSection which data should be fetched into this EntCatalogSection object</param>
		public EntCatalogSectionEntity(System.String ecsId) : base("EntCatalogSectionEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; no fetch happens here, so the other fields stay at their
			// defaults until an adapter fills them.
			this.EcsId = ecsId;
		}

		/// <summary> CTor.</summary>
		/// <param name="ecsId">PK value for EntCatalogSection which data should be fetched into this EntCatalogSection object</param>
		/// <param name="validator">The custom validator object for this EntCatalogSectionEntity</param>
		public EntCatalogSectionEntity(System.String ecsId, IValidator validator) : base("EntCatalogSectionEntity")
		{
			InitClassEmpty(validator, null);
			this.EcsId = ecsId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntCatalogSectionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// The field initializer does not run on this path, so the rule dictionary is created
			// again here. Without it the dictionary would be null after deserialization and
			// ValidateThis would throw.
			_validationRules = new Dictionary<string, Func<string>>();

			// In Fast mode the base class restores the related graph itself, so the members are
			// read here only in the other modes. The keys must match the ones written in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_entcatalogItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>)info.GetValue("_entcatalogItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>));
				_entcatalogSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSectionEntity>)info.GetValue("_entcatalogSections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSectionEntity>));
				_entCatalogHeader = (EntCatalogHeaderEntity)info.GetValue("_entCatalogHeader", typeof(EntCatalogHeaderEntity));
				if(_entCatalogHeader!=null)
				{
					// Subscribing again lets this entity react when the restored header is saved,
					// because event subscriptions are not carried through serialization.
					_entCatalogHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_entcatalogSection = (EntCatalogSectionEntity)info.GetValue("_entcatalogSection", typeof(EntCatalogSectionEntity));
				if(_entcatalogSection!=null)
				{
					_entcatalogSection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Called only after both navigators are restored, so the base fix-up sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the desync setup when a property is set which points to another entity using a 1:1 relation, and the relation has FK(s) in this entity.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed by hand, the matching navigator is dropped so it
			// cannot point at an entity the key no longer names. The related side is told, but the
			// field just set is not reset.
			switch((EntCatalogSectionFieldIndex)fieldIndex)
			{
				case EntCatalogSectionFieldIndex.EchId:
					DesetupSyncEntCatalogHeader(true, false);
					break;
				case EntCatalogSectionFieldIndex.EcsParentId:
					DesetupSyncEntcatalogSection(true, false);
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets a related entity property to the entity specified. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set the related entity property to.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The prefetch logic calls this with property names, so these strings must match the
			// navigator property names exactly. Names not listed go to the partial
			// OnSetRelatedEntityProperty hook.
			switch(propertyName)
			{
				case "EntCatalogHeader":
					this.EntCatalogHeader = (EntCatalogHeaderEntity)entity;
					break;
				case "EntcatalogSection":
					this.EntcatalogSection = (EntCatalogSectionEntity)entity;
					break;
				case "EntcatalogItems":
					// For collections the entity is appended rather than replacing anything, so a
					// prefetch that repeats could add duplicates unless the collection filters
					// them.
					this.EntcatalogItems.Add((EntCatalogItemEntity)entity);
					break;
				case "EntcatalogSections":
					this.EntcatalogSections.Add((EntCatalogSectionEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
			}
		}

		/// <summary>Gets the relations for a field of a fetched prefetch path element of this entity. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations of the field specified.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for a field of a fetched prefetch path element of this entity. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations of the field specified.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection. Callers that index [0], such as
			// the prefetch path properties, rely on each known name adding exactly one relation.
			switch(fieldName)
			{
				case "EntCatalogHeader":
					toReturn.Add(Relations.EntCatalogHeaderEntityUsingEchId);
					break;
				case "EntcatalogSection":
					// This is a self-relation: the parent's EcsId is matched to this row's
					// EcsParentId.
					toReturn.Add(Relations.EntCatalogSectionEntityUsingEcsIdEcsParentId);
					break;
				case "EntcatalogItems":
					toReturn.Add(Relations.EntCatalogItemEntityUsingEcsId);
					break;
				case "EntcatalogSections":
					toReturn.Add(Relations.EntCatalogSectionEntityUsingEcsParentId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will
		/// check if any of the relations avail is a one way relation. </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity maps no one-way relations, so the count stays 0 and every name falls
			// through to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default: if(numberOfOneWayRelations>0) { return true; } break;
			}

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to NULL, to remove the relationship. Also takes care of the switching the relation if it's a 1:1</summary>
		/// <param name="relatedEntity">IEntityCore to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapping onto related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EntCatalogHeader":
					SetupSyncEntCatalogHeader(relatedEntity);
					break;
				case "EntcatalogSection":
					SetupSyncEntcatalogSection(relatedEntity);
					break;
				case "EntcatalogItems":
					this.EntcatalogItems.Add((EntCatalogItemEntity)relatedEntity);
					break;
				case "EntcatalogSections":
					this.EntcatalogSections.Add((EntCatalogSectionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to NULL, to remove the relationship. Also takes care of the switching the relation if it's a 1:1</summary>
		/// <param name="relatedEntity">IEntityCore to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapping onto related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EntCatalogHeader":
					// Here the related side is not signalled, because the caller is already
					// removing this entity from it. The FK field is reset so the row no longer
					// points at that entity.
					DesetupSyncEntCatalogHeader(false, true);
					break;
				case "EntcatalogSection":
					DesetupSyncEntcatalogSection(false, true);
					break;
				case "EntcatalogItems":
					base.PerformRelatedEntityRemoval(this.EntcatalogItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntcatalogSections":
					base.PerformRelatedEntityRemoval(this.EntcatalogSections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references made from this entity to other entities using field references (so using RelationType.ManyToOne relations).</summary>
		/// <remarks>Only usefull for entity types which don't support field fetch to determine which entities are referenced by the entity instance.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Stays empty because all many-to-one references are reported by
			// GetDependentRelatedEntities instead.
			List<IEntity2> toReturn = new List<IEntity2>();  
			return toReturn;
		}

		/// <summary>Gets a list of all directly referenced entities (entities this entity references using field references (so using RelationType.ManyToOne relations)).</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both the header and the parent are returned so they are saved before this section,
			// whose foreign keys depend on their keys.
			if(_entCatalogHeader!=null)
			{
				toReturn.Add(_entCatalogHeader);
			}
			if(_entcatalogSection!=null)
			{
				toReturn.Add(_entcatalogSection);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EntcatalogItems);
			toReturn.Add(this.EntcatalogSections);

			return toReturn;
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Only useful for entity types which don't support dynamic fields</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
            get { return EntCatalogSectionEntity.CustomProperties; }
        }

		/// <summary> Gets the custom properties for the type of this entity instance and all its fields. The first dimension of the served dictionary contains the field
		/// name the custom properties belong to. If the string.Empty value is specified, it will contain the properties which belong to this entity type instance. The
		/// 2nd dimension contains the name:value pairs of the custom properties</summary>
		/// <remarks>Only useful for entity types which don't support dynamic fields</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
            get { return EntCatalogSectionEntity.FieldsCustomProperties; }
        }
		
		/// <summary>Performs the serialization of the data of this object. Can be used by inheriting classes to store more data</summary>
		/// <param name="info">The serialization info to add the data to.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections are written only when they have items, and nothing related is
				// written for an entity marked for deletion. An empty collection comes back as
				// null and is recreated lazily on first access.
				info.AddValue("_entcatalogItems", ((_entcatalogItems!=null) && (_entcatalogItems.Count>0) && !this.MarkedForDeletion)?_entcatalogItems:null);
				info.AddValue("_entcatalogSections", ((_entcatalogSections!=null) && (_entcatalogSections.Count>0) && !this.MarkedForDeletion)?_entcatalogSections:null);
				info.AddValue("_entCatalogHeader", (!this.MarkedForDeletion?_entCatalogHeader:null));
				info.AddValue("_entcatalogSection", (!this.MarkedForDeletion?_entcatalogSection:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the EntCatalogSectionEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EntCatalogSectionRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'EntCatalogItem' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogItemFields.EcsId, null, ComparisonOperator.Equal, this.EcsId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related sub-sections of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogSections()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Child sections are those whose EcsParentId equals this EcsId. If EcsId is null the
			// predicate compares against null, so a new, unsaved section matches no children by
			// key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSectionFields.EcsParentId, null, ComparisonOperator.Equal, this.EcsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'EntCatalogHeader' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEntCatalogHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchId, null, ComparisonOperator.Equal, this.EchId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the parent section of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Looks up the parent by this section's EcsParentId. For a top-level section that
			// value is null, so the compare is against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSectionFields.EcsId, null, ComparisonOperator.Equal, this.EcsParentId));
			return bucket;
		}


		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogSectionEntityFactory));
		}

		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of the enqueues must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: items
			// first, then sections.
			collectionsQueue.Enqueue(_entcatalogItems);
			collectionsQueue.Enqueue(_entcatalogSections);
		}
		
		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_entcatalogItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>)collectionsQueue.Dequeue();
			_entcatalogSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSectionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has populated member entity collections.</summary>
		/// <returns>
		///	<br />True if a member entity collection is already populated, otherwise false.
		/// </returns>
		/// <remarks>No recursion allowed into member collections</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// "Populated" here means only that the collection was created, not that it holds any
			// entities.
			toReturn |= _entcatalogItems != null;
			toReturn |= _entcatalogSections != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, used for fetch queries</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">bool queue which contains a value indicating whether a queue have to be created for a fetch query</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection, in the same
			// items-then-sections order. A false flag enqueues null so the queue positions stay
			// aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogSectionEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary with the relations of this entity which are available as navigator properties, with name as the key of the property (efficient fetch)</summary>
		/// <returns>Dictionary with the name of the property as the key, and the related IEntityCore as the value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EntCatalogHeader", _entCatalogHeader);
			toReturn.Add("EntcatalogSection", _entcatalogSection);
			toReturn.Add("EntcatalogItems", _entcatalogItems);
			toReturn.Add("EntcatalogSections", _entcatalogSections);
			return toReturn;
		}

				
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the OnInitClassMembersComplete hook, so the hook
			// can use injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type andentity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() 
        {
            // Runs once from the static constructor. Every field gets an empty dictionary, so
            // looking up any known field name never fails, even though no custom properties are
            // defined.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcsDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcsParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Custom Methods

		/// <summary>Desets the ManyToOne related entity of type 'EntCatalogHeader' which is related to this entity via the relation 'EntCatalogHeader_.EchId - EntCatalogSection.EchId (m:1)'</summary>
		/// <param name="signalRelatedEntity">If set to TRUE then it will set an inverse reference on the related entity's property which points to this entity through the relation indicated by propertyReference back to this entity</param>
		/// <param name="resetFKFields">if true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEntCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// Runs before the reference is cleared, so the base class can still unhook events from
			// the old header. The index array names EchId as the FK field to reset.
			base.PerformDesetupSyncRelatedEntity( _entCatalogHeader, new PropertyChangedEventHandler( OnEntCatalogHeaderPropertyChanged ), "EntCatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSectionRelations.EntCatalogHeaderEntityUsingEchIdStatic, true, signalRelatedEntity, "EntcatalogSections", resetFKFields, new int[] { (int)EntCatalogSectionFieldIndex.EchId } );		
			_entCatalogHeader = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>The update of the referencing fields to the related entity isn't done with this method, use fields PK/Ref when you want the referencing fields be set.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncEntCatalogHeader(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, which avoids detaching and
			// re-attaching events. The old header is detached and signalled first, so it drops
			// this section from its collection before the new one is attached.
			if(_entCatalogHeader!=relatedEntity)
			{		
				DesetupSyncEntCatalogHeader(true, true);
				_entCatalogHeader = (EntCatalogHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _entCatalogHeader, new PropertyChangedEventHandler( OnEntCatalogHeaderPropertyChanged ), "EntCatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSectionRelations.EntCatalogHeaderEntityUsingEchIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property changed events of a related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data</param>
		private void OnEntCatalogHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Desets the ManyToOne related entity of type 'EntCatalogSection' which is related to this entity via the relation 'EntCatalogSection_.EcsId - EntCatalogSection.EcsParentId (m:1)'</summary>
		/// <param name="signalRelatedEntity">If set to TRUE then it will set an inverse reference on the related entity's property which points to this entity through the relation indicated by propertyReference back to this entity</param>
		/// <param name="resetFKFields">if true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEntcatalogSection(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _entcatalogSection, new PropertyChangedEventHandler( OnEntcatalogSectionPropertyChanged ), "EntcatalogSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSectionRelations.EntCatalogSectionEntityUsingEcsIdEcsParentIdStatic, true, signalRelatedEntity, "EntcatalogSections", resetFKFields, new int[] { (int)EntCatalogSectionFieldIndex.EcsParentId } );		
			_entcatalogSection = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>The update of the referencing fields to the related entity isn't done with this method, use fields PK/Ref when you want the referencing fields be set.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncEntcatalogSection(IEntityCore relatedEntity)
		{
			if(_entcatalogSection!=relatedEntity)
			{		
				// Same swap order as for the header. For the parent section, the old parent's
				// EntcatalogSections collection loses this entity.
				DesetupSyncEntcatalogSection(true, true);
				_entcatalogSection = (EntCatalogSectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _entcatalogSection, new PropertyChangedEventHandler( OnEntcatalogSectionPropertyChanged ), "EntcatalogSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSectionRelations.EntCatalogSectionEntityUsingEcsIdEcsParentIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property changed events of a related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data</param>
		private void OnEntcatalogSectionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntCatalogSectionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A passed-in fields object is used as is; otherwise fresh, empty fields are created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EntCatalogSectionRelations Relations
		{
			// Each access builds a new relations object, so cache the result when it is used in a
			// loop.
			get	{ return new EntCatalogSectionRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntCatalogItem' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntcatalogItems
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for
			// "EntcatalogItems"; a rename in one place breaks the other with an index error.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogItemEntityFactory))), (IEntityRelation)GetRelationsForField("EntcatalogItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogItemEntity, 0, null, null, null, null, "EntcatalogItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related sub-sections of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntcatalogSections
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogSectionEntityFactory))), (IEntityRelation)GetRelationsForField("EntcatalogSections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSectionEntity, 0, null, null, null, null, "EntcatalogSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'EntCatalogHeader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntCatalogHeader
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("EntCatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogHeaderEntity, 0, null, null, null, null, "EntCatalogHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the parent section of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntcatalogSection
		{
			// The source and target entity types are both section, because parent and child share
			// one table.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogSectionEntityFactory))), (IEntityRelation)GetRelationsForField("EntcatalogSection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSectionEntity, 0, null, null, null, null, "EntcatalogSection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The EchId property of the Entity EntCatalogSection</summary>
		public virtual System.String EchId
		{
			get { return (System.String)GetValue((int)EntCatalogSectionFieldIndex.EchId, true); }
			set	{ SetValue((int)EntCatalogSectionFieldIndex.EchId, value); }
		}

		/// <summary> The EcsCreatedBy property of the Entity EntCatalogSection</summary>
		public virtual System.String EcsCreatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogSectionFieldIndex.EcsCreatedBy, true); }
			set	{ SetValue((int)EntCatalogSectionFieldIndex.EcsCreatedBy, value); }
		}

		/// <summary> The EcsCreatedOn property of the Entity EntCatalogSection</summary>
		public virtual System.DateTime EcsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogSectionFieldIndex.EcsCreatedOn, true); }
			set	{ SetValue((int)EntCatalogSectionFieldIndex.EcsCreatedOn, value); }
		}

		/// <summary> The EcsDeleted property of the Entity EntCatalogSection</summary>
		public virtual System.Boolean EcsDeleted
		{
			get { return (System.Boolean)GetValue((int)EntCatalogSectionFieldIndex.EcsDeleted, true); }
			set	{ SetValue((int)EntCatalogSectionFieldIndex.EcsDeleted, value); }
		}

		/// <summary> The EcsDescription property of the Entity EntCatalogSection</summary>
		public virtual System.String EcsDescription
		{
			get { return (System.String)GetValue((int)EntCatalogSectionFieldIndex.EcsDescription, true); }
			set	{ SetValue((int)EntCatalogSectionFieldIndex.EcsDescription, value); }
		}

		/// <summary> The EcsId property of the Entity EntCatalogSection</summary>
		public virtual System.String EcsId
		{
			get { return (System.String)GetValue((int)EntCatalogSectionFieldIndex.EcsId, true); }
			set	{ SetValue((int)EntCatalogSectionFieldIndex.EcsId, value); }
		}

		/// <summary> The EcsParentId property of the Entity EntCatalogSection</summary>
		public virtual System.String EcsParentId
		{
			get { return (System.String)GetValue((int)EntCatalogSectionFieldIndex.EcsParentId, true); }
			set	{ SetValue((int)EntCatalogSectionFieldIndex.EcsParentId, value); }
		}

		/// <summary> The EcsUpdatedBy property of the Entity EntCatalogSection</summary>
		public virtual System.String EcsUpdatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogSectionFieldIndex.EcsUpdatedBy, true); }
			set	{ SetValue((int)EntCatalogSectionFieldIndex.EcsUpdatedBy, value); }
		}

		/// <summary> The EcsUpdatedOn property of the Entity EntCatalogSection</summary>
		public virtual System.DateTime EcsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogSectionFieldIndex.EcsUpdatedOn, true); }
			set	{ SetValue((int)EntCatalogSectionFieldIndex.EcsUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity EntCatalogSection</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntCatalogSectionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntCatalogSectionFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EntCatalogItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EntCatalogItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity> EntcatalogItems
		{
			// "EntcatalogSection" is the name of the navigator on each item that points back at
			// this section; the collection uses it to keep both sides in sync.
			get { return GetOrCreateEntityCollection<EntCatalogItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogItemEntityFactory>("EntcatalogSection", true, false, ref _entcatalogItems);	}
		}

		/// <summary> Gets the EntityCollection with the related sub-sections which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EntCatalogSectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSectionEntity> EntcatalogSections
		{
			// Each child section is linked back through its EntcatalogSection navigator, the same
			// name as the parent property of this class.
			get { return GetOrCreateEntityCollection<EntCatalogSectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogSectionEntityFactory>("EntcatalogSection", true, false, ref _entcatalogSections);	}
		}

		/// <summary> Gets / sets related entity of type 'EntCatalogHeaderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EntCatalogHeaderEntity EntCatalogHeader
		{
			get	{ return _entCatalogHeader; }
			set
			{
				// During deserialization the plain setup is used, so the other side is not
				// signalled while its graph may still be half restored.
				if(this.IsDeserializing)
				{
					SetupSyncEntCatalogHeader(value);
				}
				else
				{
					// Outside deserialization the base class updates the FK field and this
					// section's entry in the header's EntcatalogSections collection.
					SetSingleRelatedEntityNavigator(value, "EntcatalogSections", "EntCatalogHeader", _entCatalogHeader, true); 
				}
			}
		}

		/// <summary> Gets / sets the parent section of this entity, which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EntCatalogSectionEntity EntcatalogSection
		{
			get	{ return _entcatalogSection; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEntcatalogSection(value);
				}
				else
				{
					// Setting a parent also adds this section to the parent's EntcatalogSections
					// collection. Nothing here stops a section from being made its own ancestor.
					SetSingleRelatedEntityNavigator(value, "EntcatalogSections", "EntcatalogSection", _entcatalogSection, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSectionEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}

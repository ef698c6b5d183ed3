using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Posactivitytype'.<br/><br/></summary>
	[Serializable]
	public class PosactivitytypeEntity : CommonEntityBase
	{
		private EntityCollection<InspectionEntity> _inspections;
		private EntityCollection<PoslistEntity> _poslists;
		private EntityCollection<PosSeaBreakEntity> _posSeaBreaks;
		private EntityCollection<PosseapassageEntity> _posseapassages;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false, so a new entity reports itself invalid until ValidateThis has run, even if
		/// it has no errors.
		/// </summary>
		private bool _isValid = false;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PosactivitytypeEntity()
		{
			// The dictionaries must exist before any instance reads the custom properties, so they
			// are built once in the static constructor.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. It starts empty and is filled per instance. Each entry is run by
		/// ValidateThis before every save.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PosactivitytypeRelations Relations { get { return new PosactivitytypeRelations(); } }


		/// <summary>Returns a hashtable with custom properties which apply to this entity.</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;}}




		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities from the Posactivitytype entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspections
		{
			// Index 0 is used because GetRelationsForField returns exactly one relation for each
			// known navigator name. An unknown name would give an empty collection, and the
			// indexer would throw.
			get { return new PrefetchPathElement2(new EntityCollection<InspectionEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory))), (IEntityRelation)GetRelationsForField("Inspections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosactivitytypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}					
		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities from the Posactivitytype entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPoslists
		{
			get { return new PrefetchPathElement2(new EntityCollection<PoslistEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PoslistEntityFactory))), (IEntityRelation)GetRelationsForField("Poslists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosactivitytypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "Poslists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}					
		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities from the Posactivitytype entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosSeaBreaks
		{
			get { return new PrefetchPathElement2(new EntityCollection<PosSeaBreakEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PosSeaBreakEntityFactory))), (IEntityRelation)GetRelationsForField("PosSeaBreaks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosactivitytypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosSeaBreakEntity, 0, null, null, null, null, "PosSeaBreaks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}					
		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities from the Posactivitytype entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosseapassages
		{
			get { return new PrefetchPathElement2(new EntityCollection<PosseapassageEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))), (IEntityRelation)GetRelationsForField("Posseapassages")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosactivitytypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>CTor</summary>
		public PosactivitytypeEntity():base("PosactivitytypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosactivitytypeEntity(IEntityFields2 fields):base("PosactivitytypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PosactivitytypeEntity</param>
		public PosactivitytypeEntity(IValidator validator):base("PosactivitytypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="plaId">PK value for Posactivitytype which data should be fetched into this Posactivitytype object</param>
		public PosactivitytypeEntity(System.String plaId):base("PosactivitytypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting PlaId here only fills the key field. Nothing is fetched from the database
			// until an adapter fetch uses it. On save the key is kept because it is no longer
			// null.
			this.PlaId = plaId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="plaId">PK value for Posactivitytype which data should be fetched into this Posactivitytype object</param>
		/// <param name="validator">The custom validator object for this PosactivitytypeEntity</param>
		public PosactivitytypeEntity(System.String plaId, IValidator validator):base("PosactivitytypeEntity")
		{
			InitClassEmpty(validator, null);
			this.PlaId = plaId;
		}

		/// <summary>CTor. Used for deserialization purposed, please don't use it directly.</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context for the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosactivitytypeEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// In Fast optimization mode the framework serializes the collections itself. These
			// named entries are written by GetObjectData only in the other mode, so reading them
			// must use the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_inspections = (EntityCollection<InspectionEntity>)info.GetValue("_inspections", typeof(EntityCollection<InspectionEntity>));
				_poslists = (EntityCollection<PoslistEntity>)info.GetValue("_poslists", typeof(EntityCollection<PoslistEntity>));
				_posSeaBreaks = (EntityCollection<PosSeaBreakEntity>)info.GetValue("_posSeaBreaks", typeof(EntityCollection<PosSeaBreakEntity>));
				_posseapassages = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages", typeof(EntityCollection<PosseapassageEntity>));
			
				// Bootstrap FieldInfoProvider references
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Inspections":
					this.Inspections.Add((InspectionEntity)entity);
					break;
				case "Poslists":
					this.Poslists.Add((PoslistEntity)entity);
					break;
				case "PosSeaBreaks":
					this.PosSeaBreaks.Add((PosSeaBreakEntity)entity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)entity);
					break;
				default:
					{
						// Names other than the four navigators are passed to the partial hook, so
						// extensions can handle their own properties.
						OnSetRelatedEntityProperty(propertyName, entity);
						break;
					}
			}
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
		/// <summary>Gets the relations collection for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Unknown names fall through and return an empty collection rather than throwing.
			switch(fieldName)
			{
				case "Inspections":
					toReturn.Add(PosactivitytypeEntity.Relations.InspectionEntityUsingPlaId);
					break;
				case "Poslists":
					toReturn.Add(PosactivitytypeEntity.Relations.PoslistEntityUsingPlaId);
					break;
				case "PosSeaBreaks":
					toReturn.Add(PosactivitytypeEntity.Relations.PosSeaBreakEntityUsingPlaId);
					break;
				case "Posseapassages":
					toReturn.Add(PosactivitytypeEntity.Relations.PosseapassageEntityUsingPlaId);
					break;
				default:
					break;
			};
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which should represent the relation to check for being single-sided. If null, the method will return
		/// true if the entity has any single-sided relation</param>
		/// <returns>True if the relation is single sided / one way (so the opposite relation is not present), false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// no one way relations are available here, base will check for those.
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Inspections":
					this.Inspections.Add((InspectionEntity)relatedEntity);
					break;
				case "Poslists":
					this.Poslists.Add((PoslistEntity)relatedEntity);
					break;
				case "PosSeaBreaks":
					this.PosSeaBreaks.Add((PosSeaBreakEntity)relatedEntity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if present</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Inspections":
					base.PerformRelatedEntityRemoval(this.Inspections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Poslists":
					base.PerformRelatedEntityRemoval(this.Poslists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosSeaBreaks":
					base.PerformRelatedEntityRemoval(this.PosSeaBreaks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages":
					base.PerformRelatedEntityRemoval(this.Posseapassages, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities this entity has a relation to, which are depending on this object. So where the foreign keys
		/// are defined in the related entities. These entities are Saved when this entity is saved.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because every relation here is one-to-many, with the foreign key PlaId held in
			// the related tables. These related entities are reached through
			// GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a relation to, which are depended on this object. So where the foreign keys
		/// are defined in this entity. These entities are Saved before this entity is saved.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// No foreign keys are held by this entity, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. These entity collections will have to be
		/// processed, that is, all Requires- dependencies of entities in those collections will have to be met. Not all dependencies have to be met, only
		/// those entities which are directly related to this entity.</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Inspections);
			toReturn.Add(this.Poslists);
			toReturn.Add(this.PosSeaBreaks);
			toReturn.Add(this.Posseapassages);

			return toReturn;
		}


		/// <summary>Serializes only the required information for the object manually, which allows a new instance of this object to replace the object, having
		/// only the required information for the actual solution. This is optimized for serialization-performance when doing remoting, Windows Messaging and for ASP.NET session bags.</summary>
		/// <param name="info">The info object to serialize the object to</param>
		/// <param name="context">The context for the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it has items and the entity is not marked for
				// deletion. Otherwise null is written, which the deserializing constructor reads
				// back as a null field. The getter then recreates an empty collection on first
				// access.
				info.AddValue("_inspections", ((_inspections!=null) && (_inspections.Count>0) && !this.MarkedForDeletion)?_inspections:null);
				info.AddValue("_poslists", ((_poslists!=null) && (_poslists.Count>0) && !this.MarkedForDeletion)?_poslists:null);
				info.AddValue("_posSeaBreaks", ((_posSeaBreaks!=null) && (_posSeaBreaks.Count>0) && !this.MarkedForDeletion)?_posSeaBreaks:null);
				info.AddValue("_posseapassages", ((_posseapassages!=null) && (_posseapassages.Count>0) && !this.MarkedForDeletion)?_posseapassages:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity. Used by DAO classes. </summary>
		/// <returns>A list with all relations this entity has.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on every call. The Relations property likewise
			// returns a fresh instance each time.
			return new PosactivitytypeRelations().GetAllRelations();
		}
									
		/// <summary>Creates a predicate bucket which filters the related Inspection entities on the PlaId of this entity.</summary>
		/// <returns>The predicate bucket to fetch the related entities with.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspections()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// Filters on the current PlaId. When PlaId is still null on a new entity, the
			// predicate compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.PlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PlaId));
			return bucket;
		}			
		/// <summary>Creates a predicate bucket which filters the related Poslist entities on the PlaId of this entity.</summary>
		/// <returns>The predicate bucket to fetch the related entities with.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPoslists()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PlaId));
			return bucket;
		}			
		/// <summary>Creates a predicate bucket which filters the related PosSeaBreak entities on the PlaId of this entity.</summary>
		/// <returns>The predicate bucket to fetch the related entities with.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosSeaBreaks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.PlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PlaId));
			return bucket;
		}			
		/// <summary>Creates a predicate bucket which filters the related Posseapassage entities on the PlaId of this entity.</summary>
		/// <returns>The predicate bucket to fetch the related entities with.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosseapassages()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.PlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PlaId));
			return bucket;
		}

		/// <summary>Creates a new entity factory. Method is used by subclasses of this class to create the a factory object when they overrule the getter of the EntityFactory 
		/// property. This method is also used for overruling the Get(Multi)Dao methods.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosactivitytypeEntityFactory));
		}

		/// <summary>Adds the member collections queue with all (member) entity collections of this entity. This method is used for recursive collection
		/// of all (member) entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base type enqueues its collections first and dequeues them first as well, so
			// this call must stay ahead of the four enqueues.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_inspections);
			collectionsQueue.Enqueue(_poslists);
			collectionsQueue.Enqueue(_posSeaBreaks);
			collectionsQueue.Enqueue(_posseapassages);
		}
		
		/// <summary>Gets the member entity collections queue from the queue specified. This method is used for recusive collection of all member
		/// collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the order in AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: Inspections, Poslists, PosSeaBreaks,
			// Posseapassages. A mismatch would cast a collection to the wrong type and throw.
			_inspections = (EntityCollection<InspectionEntity>)collectionsQueue.Dequeue();
			_poslists = (EntityCollection<PoslistEntity>)collectionsQueue.Dequeue();
			_posSeaBreaks = (EntityCollection<PosSeaBreakEntity>)collectionsQueue.Dequeue();
			_posseapassages = (EntityCollection<PosseapassageEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections. Only entity collections reachable from this entity are inspected.</summary>
		/// <returns>
		/// 	<br>True if this entity has (child) entities in his member collections.</br>
		/// 	<br>False if the child entity collections are empty.</br>
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This counts a collection as populated once it has been created, even if it is empty.
			// Reading any navigator property creates its collection, so after that the method
			// returns true.
			bool toReturn=false;
			toReturn |= (_inspections != null);
			toReturn |= (_poslists != null);
			toReturn |= (_posSeaBreaks != null);
			toReturn |= (_posseapassages != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Populates the queue with all new empty (member) entity collections. This method is used for recursive creation of member
		/// collections when the member entity graph gets fetched.</summary>
		/// <param name="collectionsQueue">Queue with new collections.</param>
		/// <param name="requiredQueue">Queue with booleans to determine for each collection if its required or just optional for the graph.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One boolean is consumed per collection, in the same fixed order. A false value
			// queues null so the positions still line up with the dequeue side.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PoslistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PoslistEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosSeaBreakEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosSeaBreakEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with objects related to this entity, defined by the property name used to navigate to these entities. With this metod,
		/// it's possible to query over the graph which is present in memory after a fetch of entities using 'ExcludeIncludedFields' (sparse populated entity).
		/// This method will fetch the objects which are already there in their field value. Will also succeed for only once-related objects, as the related entity
		/// is contained in a field. Objects which aren't already fetched are returned as empty references.</summary>
		/// <returns>Dictionary with name and related objects, for objects which are projected / contained in this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Inspections", _inspections);
			toReturn.Add("Poslists", _poslists);
			toReturn.Add("PosSeaBreaks", _posSeaBreaks);
			toReturn.Add("Posseapassages", _posseapassages);
			return toReturn;
		}

		/// <summary>Initializes the class members.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the initialization-complete hook, so code in the
			// hook can rely on injected members.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so later lookups by field name succeed. A
			// field added to the entity without an entry here would fail such a lookup.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaEquipmentMandatory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaIdStartEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaIsRequiredForCorrection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaIsSpevent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaParam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaShowDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaSp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaViewName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosactivitytypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as given, which lets the deserialization and
			// projection paths keep their values. Otherwise new empty fields are created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Posactivitytype.Inspections - (Posactivitytype.PlaId - Inspection.PlaId)'</summary>
		[TypeContainedAttribute(typeof(InspectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> Inspections
		{
			// The collection is created on first access, which is why the fields may be null until
			// then. The string passed in is the name of the navigator on the related side that
			// points back to this entity.
			get	{ return GetOrCreateEntityCollection<InspectionEntity, InspectionEntityFactory>("Posactivitytype", true, false, ref _inspections);	}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'Posactivitytype.Poslists - (Posactivitytype.PlaId - Poslist.PlaId)'</summary>
		[TypeContainedAttribute(typeof(PoslistEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity> Poslists
		{
			get	{ return GetOrCreateEntityCollection<PoslistEntity, PoslistEntityFactory>("Posactivitytype", true, false, ref _poslists);	}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'Posactivitytype.PosSeaBreaks - (Posactivitytype.PlaId - PosSeaBreak.PlaId)'</summary>
		[TypeContainedAttribute(typeof(PosSeaBreakEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaBreakEntity> PosSeaBreaks
		{
			get	{ return GetOrCreateEntityCollection<PosSeaBreakEntity, PosSeaBreakEntityFactory>("Posactivitytype", true, false, ref _posSeaBreaks);	}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'Posactivitytype.Posseapassages - (Posactivitytype.PlaId - Posseapassage.PlaId)'</summary>
		[TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> Posseapassages
		{
			get	{ return GetOrCreateEntityCollection<PosseapassageEntity, PosseapassageEntityFactory>("Posactivitytype", true, false, ref _posseapassages);	}
		}

		/// <summary>Returns the custom properties defined for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns the field custom properties defined for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the field custom properties defined for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties; } 
		}

		/// <summary>The PlaEquipmentMandatory property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaEquipmentMandatory".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Not readonly.</remarks>
		public virtual System.Nullable<System.Boolean> PlaEquipmentMandatory
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosactivitytypeFieldIndex.PlaEquipmentMandatory, false); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaEquipmentMandatory, value); }
		}
		/// <summary>The PlaId property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String PlaId
		{
			get { return (System.String)GetValue((int)PosactivitytypeFieldIndex.PlaId, true); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaId, value); }
		}
		/// <summary>The PlaIdParent property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaIdParent".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Not readonly.</remarks>
		public virtual System.String PlaIdParent
		{
			get { return (System.String)GetValue((int)PosactivitytypeFieldIndex.PlaIdParent, true); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaIdParent, value); }
		}
		/// <summary>The PlaIdStartEvent property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaIdStartEvent".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Not readonly.</remarks>
		public virtual System.String PlaIdStartEvent
		{
			get { return (System.String)GetValue((int)PosactivitytypeFieldIndex.PlaIdStartEvent, true); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaIdStartEvent, value); }
		}
		/// <summary>The PlaIsRequiredForCorrection property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaIsRequiredForCorrection".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Not readonly.</remarks>
		public virtual System.Nullable<System.Boolean> PlaIsRequiredForCorrection
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosactivitytypeFieldIndex.PlaIsRequiredForCorrection, false); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaIsRequiredForCorrection, value); }
		}
		/// <summary>The PlaIsSpevent property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaIsSpevent".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Not readonly.</remarks>
		public virtual System.Nullable<System.Boolean> PlaIsSpevent
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosactivitytypeFieldIndex.PlaIsSpevent, false); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaIsSpevent, value); }
		}
		/// <summary>The PlaName property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Not readonly.</remarks>
		public virtual System.String PlaName
		{
			get { return (System.String)GetValue((int)PosactivitytypeFieldIndex.PlaName, true); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaName, value); }
		}
		/// <summary>The PlaParam1 property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaParam1".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Not readonly.</remarks>
		public virtual System.String PlaParam1
		{
			get { return (System.String)GetValue((int)PosactivitytypeFieldIndex.PlaParam1, true); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaParam1, value); }
		}
		/// <summary>The PlaShowDistance property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaShowDistance".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Not readonly.</remarks>
		public virtual System.Nullable<System.Boolean> PlaShowDistance
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosactivitytypeFieldIndex.PlaShowDistance, false); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaShowDistance, value); }
		}
		/// <summary>The PlaSp property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaSp".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Not readonly.</remarks>
		public virtual System.String PlaSp
		{
			get { return (System.String)GetValue((int)PosactivitytypeFieldIndex.PlaSp, true); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaSp, value); }
		}
		/// <summary>The PlaType property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaType".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Not readonly.</remarks>
		public virtual System.String PlaType
		{
			get { return (System.String)GetValue((int)PosactivitytypeFieldIndex.PlaType, true); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaType, value); }
		}
		/// <summary>The PlaUpdatedBy property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Not readonly.</remarks>
		public virtual System.String PlaUpdatedBy
		{
			get { return (System.String)GetValue((int)PosactivitytypeFieldIndex.PlaUpdatedBy, true); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaUpdatedBy, value); }
		}
		/// <summary>The PlaUpdatedOn property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime PlaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PosactivitytypeFieldIndex.PlaUpdatedOn, true); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaUpdatedOn, value); }
		}
		/// <summary>The PlaViewName property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."plaViewName".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, Not readonly.</remarks>
		public virtual System.String PlaViewName
		{
			get { return (System.String)GetValue((int)PosactivitytypeFieldIndex.PlaViewName, true); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.PlaViewName, value); }
		}
		/// <summary>The Rowguid property of the Entity Posactivitytype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posactivitytype"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosactivitytypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosactivitytypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Returns the hierarchy type of this entity instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Determines whether this instance is a subtype of another entity in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the EntityType enum value, which represents this entity in the hierarchy it is in, and
		/// has been previously defined using the TargetPerEntityHierarchyEntityTypeValue property of the field in the designer..</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosactivitytypeEntity; }
		}

		/// <summary> Code which gets called when the entity is initialized (so on construction and set up via .Fields etc.)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Raised by IsValidEntity whenever validity flips in either direction, including through
		/// ValidateThis.
		/// </summary>
		public event EventHandler ValidationChanged;


		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually changes. Repeated validations with
				// the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Only rules that return a non-empty message touch the error store. A rule returning
			// null or an empty string does not clear an earlier error for its key, so ValidateThis
			// never turns an invalid entity valid on its own.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule key is used as the field name. The message is attached to that
					// field and a property change is raised for it, so bound UI refreshes its
					// error display.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is derived from the whole per-field error store, not only from this run of
			// the rules. An error set earlier, and not cleared since, keeps the entity invalid
			// even when every rule now returns an empty string. A null store counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// The method stamps audit columns by name suffix, not by fixed field, so the same code
		/// works for any entity. In this entity only PlaUpdatedBy and PlaUpdatedOn match. No field
		/// ends in CreatedBy or CreatedOn, so the IsNew branch sets nothing here.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than writing
						// null. GetCurrentUser is called again for the assignment, so the user
						// seen by the check and the value written come from separate calls.
						if (contextUserService.GetCurrentUser().UserId != null)						
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// The Updated checks sit outside the IsNew block, so they run on both inserts and
				// updates.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)					
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// DateTime.Now is local server time, not UTC. PlaUpdatedOn is not nullable,
					// and because it is always stamped unless auditing is bypassed, callers do not
					// have to set it.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so that any logic it holds sees the entity before the audit
			// fields and the generated key are applied.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing lets a caller keep audit values it has set itself, for
			// example when copying records. Validation and key generation still run either way.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}			
			// Validation runs after the audit stamp so that rules see the audit values that will
			// actually be written. With an empty rule dictionary the result depends only on errors
			// already recorded against fields, for example through SetRelatedEntityFieldError.
			if(!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var s in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(s.Value);
					}
				}
				// Throwing here aborts the save after the audit fields have already been
				// overwritten, so a rejected entity keeps the new UpdatedBy and UpdatedOn values
				// in memory. The message joins every per-field error, one per line, and passes
				// this entity so callers can inspect its errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			
			// Key generation happens only for new entities, and only after validation has passed.
			// A rule that requires PlaId therefore sees it still null on first save.
			if (this.IsNew)
			{
				//Check if there is a single primary key that is a string
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// An explicit key set by the caller, including through the string
						// constructors, is left alone. Only a null value triggers generation. An
						// empty string is not null and is kept as given.
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator and the context user service are resolved through the
							// global service locator on every save. A locator that is not
							// configured, or has no registration, makes the save throw before
							// anything is written.
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it declines, the key stays null and the save
							// goes ahead without a generated value.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var result = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = result;
							}									
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets a caller, such as validation of a related entity, put an error on one of this
		/// entity's fields. Because ValidateThis also counts these errors, a save fails until they
		/// are cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        #region Nested type: MemberNames

        public static class MemberNames
        {
            /// <summary>Member name Inspections</summary>
            public static readonly string Inspections = "Inspections";
            /// <summary>Member name Poslists</summary>
            public static readonly string Poslists = "Poslists";
            /// <summary>Member name PosSeaBreaks</summary>
            public static readonly string PosSeaBreaks = "PosSeaBreaks";
            /// <summary>Member name Posseapassages</summary>
            public static readonly string Posseapassages = "Posseapassages";
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsContributionsSet'.<br/><br/></summary>
	[Serializable]
	public class ApsContributionsSetEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> _apsContributionItems;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselContributionSetEntity> _apsVesselContributionSets;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ApsContributionsSetEntity()
		{
			// Runs once per type, before any instance exists; the custom property dictionaries are
			// static and shared by all instances.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public ApsContributionsSetEntity()
			: base("ApsContributionsSetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its internal fields object. Useful for entity inheritance.</param>
		public ApsContributionsSetEntity(IEntityFields2 fields)
			: base("ApsContributionsSetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsContributionsSetEntity</param>
		public ApsContributionsSetEntity(IValidator validator)
			: base("ApsContributionsSetEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="acsId">PK value for ApsContributionsSet which data should be fetched into this ApsContributionsSet object</param>
		public ApsContributionsSetEntity(System.String acsId):base("ApsContributionsSetEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched here, so the entity stays new until a
			// fetch fills it.
			AcsId = acsId;
		}

		/// <summary> CTor</summary>
		/// <param name="acsId">PK value for ApsContributionsSet which data should be fetched into this ApsContributionsSet object</param>
		/// <param name="validator">The custom validator object for this ApsContributionsSetEntity</param>
		public ApsContributionsSetEntity(System.String acsId, IValidator validator):base("ApsContributionsSetEntity")
		{
			InitClassEmpty(validator, null);
			AcsId = acsId;
		}

		/// <summary>Protected constructor, for (UN)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsContributionsSetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the collections are not read here; the names read must
			// match the keys written in GetObjectData, or GetValue throws.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsContributionItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)info.GetValue("_apsContributionItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>));
				_apsVesselContributionSets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselContributionSetEntity>)info.GetValue("_apsVesselContributionSets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselContributionSetEntity>));

				// Runs only after both collections are restored, so the fixup sees the related
				// entities already in place.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Property names here must match the navigator names used by prefetch paths; an
			// unknown name goes to the OnSetRelatedEntityProperty hook instead of being dropped.
			switch(propertyName)
			{
				case "ApsContributionItems":
					this.ApsContributionItems.Add((ApsContributionItemEntity)entity);
					break;
				case "ApsVesselContributionSets":
					this.ApsVesselContributionSets.Add((ApsVesselContributionSetEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field to get the relation information for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsContributionsSetEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field to get the relation information for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not an error.
			switch(fieldName)
			{
				case "ApsContributionItems":
					toReturn.Add(Relations.ApsContributionItemEntityUsingAcsIdContributionSet);
					break;
				case "ApsVesselContributionSets":
					toReturn.Add(Relations.ApsVesselContributionSetEntityUsingAcsId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Returns true if the current object has at least one related entity set which has to be persisted to the database</summary>
		/// <param name="propertyName">The name of the one to one relatetion property. If propertyName is null (or string.Empty) the method will indicate if a save is required for all the related one to one entities</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfEntitiesSet = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist on this entity, so the answer comes only from the base
			// class.
			return numberOfEntitiesSet > 0 || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Related entity to add to this entity</param>
		/// <param name="fieldName">Name of the field in the entity's fields collection containing the value which is mapped onto the PK field in the related entity. By specifying different field names, different relations can be selected.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsContributionItems":
					this.ApsContributionItems.Add((ApsContributionItemEntity)relatedEntity);
					break;
				case "ApsVesselContributionSets":
					this.ApsVesselContributionSets.Add((ApsVesselContributionSetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity to that collection.</summary>
		/// <param name="relatedEntity">Related entity to remove from this entity</param>
		/// <param name="fieldName">Name of the field in the entity's fields collection containing the value which is mapped onto the PK field in the related entity. By specifying different field names, different relations can be selected.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines if the corresponding many-to-one on the related entity should be signaled as dirty</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsContributionItems":
					base.PerformRelatedEntityRemoval(this.ApsContributionItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsVesselContributionSets":
					base.PerformRelatedEntityRemoval(this.ApsVesselContributionSets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all related entities this entity depends on. This method is used for recursive graph processing methods. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no many-to-one navigators it depends on; only the two
			// one-to-many collections exist.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities stored as member variables in this entity. This method is used for recursive graph processing methods.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive graph processing methods. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ApsContributionItems);
			toReturn.Add(this.ApsVesselContributionSets);
			return toReturn;
		}

		/// <summary>Performs the serialization of this entity object. It doesn't serialize Dirty member variables or varibles which aren't directly related to this entity, e.g. FK targets.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections are written only when non-null, non-empty and the entity is not
				// marked for deletion; otherwise null is stored under the key, so the
				// deserializing constructor still finds both keys and gets null back.
				info.AddValue("_apsContributionItems", ((_apsContributionItems!=null) && (_apsContributionItems.Count>0) && !this.MarkedForDeletion)?_apsContributionItems:null);
				info.AddValue("_apsVesselContributionSets", ((_apsVesselContributionSets!=null) && (_apsVesselContributionSets.Count>0) && !this.MarkedForDeletion)?_apsVesselContributionSets:null);
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the ApsContributionsSetEntity.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsContributionsSetRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are required to fetch the entity collection this entity has a reference to with the name 'ApsContributionItems'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsContributionItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters child items whose AcsIdContributionSet equals this AcsId; with a null AcsId
			// the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionItemFields.AcsIdContributionSet, null, ComparisonOperator.Equal, this.AcsId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are required to fetch the entity collection this entity has a reference to with the name 'ApsVesselContributionSets'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsVesselContributionSets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same as the items filter, on the vessel set's AcsId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselContributionSetFields.AcsId, null, ComparisonOperator.Equal, this.AcsId));
			return bucket;
		}




		/// <summary>Creates a new entity factory of this entity's type.</summary>
		/// <returns>a new IEntityFactory2 which is able to create entities of this entity's type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsContributionsSetEntityFactory));
		}

		/// <summary>Adds the underlying datacontainers of the entity belonging to the entity collections referenced by this entity to the queue passed in. This method is used by recursive graph processing methods.</summary>
		/// <param name="collectionsQueue">Queue to add the referenced datacontainers to, in a recursive manner</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: items
			// first, then vessel sets. Swapping one side only would cast the wrong collection type
			// and throw.
			collectionsQueue.Enqueue(_apsContributionItems);
			collectionsQueue.Enqueue(_apsVesselContributionSets);
		}

		/// <summary>Gets from the queue passed in the underlying entity members. This method is used by graph processing methods.</summary>
		/// <param name="collectionsQueue">Queue to get the referenced datacontainers from, in a recursive manner</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order AddToMemberEntityCollectionsQueue enqueued, after the
			// base class has taken its own entries first.
			_apsContributionItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)collectionsQueue.Dequeue();
			_apsVesselContributionSets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselContributionSetEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has referenced entities and therefore should use recursion to save all entity graphs in the graph. </summary>
		/// <returns>true if referenced are available and graph save processing should recurse through those. otherwise false, indicating only the datacontainer tree should be recursed to look for dirty values</returns>
		/// <remarks>Only called for the sync call SaveGraph without relations array specified. This method should consider all related entity fields and skip all relations, or all relations marked as protected</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated as soon as it has been created, even if empty;
			// reading the ApsContributionItems or ApsVesselContributionSets property creates it,
			// so merely reading it turns graph recursion on.
			toReturn |= _apsContributionItems != null;
			toReturn |= _apsVesselContributionSets != null;
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Determines and creates the member entity collections which navigators reside in this entity and which are dependent entities, and which are required when all recursively traversed entities should be saved, used for server side saving of recursive hierarchies with all the important data created during the execution available. </summary>
		/// <param name="collectionsQueue">queue to place the references created in</param>
		/// <param name="requiredQueue">queue with boolean values indicating which entity collection reference collection creations are required.</param>
		/// <remarks>The entity graph save mechanism for synced entity save uses this method to create and place the required member entity collections in the queue. By passing along the computed 'required' queue, it is guaranteed that the same queue is now filled with the references needed</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each call consumes exactly one flag from requiredQueue, in the same
			// items-then-vessel-sets order; a null is still enqueued when not required so
			// positions stay aligned for the dequeue side.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsContributionItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselContributionSetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselContributionSetEntityFactory))) : null);
		}

		/// <summary>Gets a hashtable with the related data, key is the property name in this class, value the object to assign (or add in case of a collection). Used by prefetch path logic.</summary>
		/// <returns>A Dictionary&lt;string, object> instance</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsContributionItems", _apsContributionItems);
			toReturn.Add("ApsVesselContributionSets", _apsVesselContributionSets);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsContributionsSetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A passed fields object is used as is, for entity inheritance; only when it is null
			// are fresh fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcsContributionSetName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcsNote", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatIdNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


		/// <summary>Returns a new ApsContributionsSetRelations instance, which holds the relations of this entity type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsContributionsSetRelations Relations
		{
			// Returns a new relations object on each read; callers should not expect the same
			// instance.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsContributionsSetRelations(); }
		}



		#region Custom Property Hashtables
		/// <summary>Dictionary with custom properties for this type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Dictionary with per fieldname a collection of custom properties</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion


		#region Custom Entity Collection Behavior
		#region Class Property Declarations

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsContributionItemEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionItems
		{
			// Indexing [0] relies on GetRelationsForField returning one relation for this name; a
			// renamed case would make it throw.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsContributionItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionsSetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, 0, null, null, null, null, "ApsContributionItems", RelationType.OneToMany); }
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsVesselContributionSetEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsVesselContributionSets
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselContributionSetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselContributionSetEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselContributionSets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionsSetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselContributionSetEntity, 0, null, null, null, null, "ApsVesselContributionSets", RelationType.OneToMany); }
		}


		/// <summary>CustomProperties of the entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsContributionsSetEntity.CustomProperties;}
		}

		/// <summary>FieldsCustomProperties per field of the entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsContributionsSetEntity.FieldsCustomProperties;}
		}

		/// <summary>The AcsActive property of the Entity ApsContributionsSet<br/><br/></summary>
		public virtual System.Boolean AcsActive
		{
			get { return (System.Boolean)GetValue((int)ApsContributionsSetFieldIndex.AcsActive, true); }
			set	{ SetValue((int)ApsContributionsSetFieldIndex.AcsActive, value); }
		}
		/// <summary>The AcsCancelled property of the Entity ApsContributionsSet<br/><br/></summary>
		public virtual System.Boolean AcsCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsContributionsSetFieldIndex.AcsCancelled, true); }
			set	{ SetValue((int)ApsContributionsSetFieldIndex.AcsCancelled, value); }
		}
		/// <summary>The AcsContributionSetName property of the Entity ApsContributionsSet<br/><br/></summary>
		public virtual System.String AcsContributionSetName
		{
			get { return (System.String)GetValue((int)ApsContributionsSetFieldIndex.AcsContributionSetName, true); }
			set	{ SetValue((int)ApsContributionsSetFieldIndex.AcsContributionSetName, value); }
		}
		/// <summary>The AcsCreatedBy property of the Entity ApsContributionsSet<br/><br/></summary>
		public virtual System.String AcsCreatedBy
		{
			get { return (System.String)GetValue((int)ApsContributionsSetFieldIndex.AcsCreatedBy, true); }
			set	{ SetValue((int)ApsContributionsSetFieldIndex.AcsCreatedBy, value); }
		}
		/// <summary>The AcsCreatedOn property of the Entity ApsContributionsSet<br/><br/></summary>
		public virtual Nullable<System.DateTime> AcsCreatedOn
		{
			// Only AcsCreatedOn is nullable; the getter passes false so a database null comes back
			// as null rather than a default.
			get { return (Nullable<System.DateTime>)GetValue((int)ApsContributionsSetFieldIndex.AcsCreatedOn, false); }
			set	{ SetValue((int)ApsContributionsSetFieldIndex.AcsCreatedOn, value); }
		}
		/// <summary>The AcsId property of the Entity ApsContributionsSet<br/><br/></summary>
		public virtual System.String AcsId
		{
			get { return (System.String)GetValue((int)ApsContributionsSetFieldIndex.AcsId, true); }
			set	{ SetValue((int)ApsContributionsSetFieldIndex.AcsId, value); }
		}
		/// <summary>The AcsNote property of the Entity ApsContributionsSet<br/><br/></summary>
		public virtual System.String AcsNote
		{
			get { return (System.String)GetValue((int)ApsContributionsSetFieldIndex.AcsNote, true); }
			set	{ SetValue((int)ApsContributionsSetFieldIndex.AcsNote, value); }
		}
		/// <summary>The AcsUpdatedBy property of the Entity ApsContributionsSet<br/><br/></summary>
		public virtual System.String AcsUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsContributionsSetFieldIndex.AcsUpdatedBy, true); }
			set	{ SetValue((int)ApsContributionsSetFieldIndex.AcsUpdatedBy, value); }
		}
		/// <summary>The AcsUpdatedOn property of the Entity ApsContributionsSet<br/><br/></summary>
		public virtual System.DateTime AcsUpdatedOn
		{
			// Non-nullable, so a null stored value is read through the default-value path the
			// getter enables with true.
			get { return (System.DateTime)GetValue((int)ApsContributionsSetFieldIndex.AcsUpdatedOn, true); }
			set	{ SetValue((int)ApsContributionsSetFieldIndex.AcsUpdatedOn, value); }
		}
		/// <summary>The NatIdNationality property of the Entity ApsContributionsSet<br/><br/></summary>
		public virtual System.String NatIdNationality
		{
			get { return (System.String)GetValue((int)ApsContributionsSetFieldIndex.NatIdNationality, true); }
			set	{ SetValue((int)ApsContributionsSetFieldIndex.NatIdNationality, value); }
		}
		/// <summary>The Rowguid property of the Entity ApsContributionsSet<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsContributionsSetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsContributionsSetFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets (or creates, if not yet available) the EntityCollection&lt;ApsContributionItemEntity&gt; object, for the navigator with name: 'ApsContributionItems'
		/// and referenced Entity ApsContributionItem.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsContributionItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> ApsContributionItems
		{
			// Creates the collection on first read and stores it in the field, which then counts
			// as populated for graph saves.
			get	{ return GetOrCreateEntityCollection<ApsContributionItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsContributionItemEntityFactory>("ApsContributionsSet", true, false, ref _apsContributionItems); }
		}


		/// <summary>Gets (or creates, if not yet available) the EntityCollection&lt;ApsVesselContributionSetEntity&gt; object, for the navigator with name: 'ApsVesselContributionSets'
		/// and referenced Entity ApsVesselContributionSet.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselContributionSetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselContributionSetEntity> ApsVesselContributionSets
		{
			get	{ return GetOrCreateEntityCollection<ApsVesselContributionSetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselContributionSetEntityFactory>("ApsContributionsSet", true, false, ref _apsVesselContributionSets); }
		}

		/// <summary> Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets if the this object is a subtype in an inheritancy structure.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }}
		/// <summary> Gets the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionsSetEntity; } }
		#endregion

		#region Included Code

		#endregion


		/// <summary>Method which is called at the end of the initialization of this entity class. Use this to customize the entity on construction.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}





		#region IValidatable members

		/// <summary> Occurs when the validation state has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Contains indexed collection of validation delegates</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Indicates if this entity is valid, meaning it passes all validation rules.</summary>
		/// <remarks> Should be used for properties inclusion.</remarks>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Raises ValidationChanged only when the value actually flips, so repeated
				// validation with the same outcome sends no event.
				if (_isValid == value) return;

				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Perform validation on sll indexed validation rules</summary>
		/// <returns>True - success, False - validation failed</returns>
		public bool ValidateThis()
		{
			// A rule that returns null or empty passes; any other text becomes the error for the
			// field named by the rule's key. Rules never clear earlier errors here.
			foreach (KeyValuePair<string, Func<string>> item in _validationRules)
			{
				string result = item.Value();

				if (string.IsNullOrEmpty(result)) continue;

				SetEntityFieldError(item.Key, result, false);
				OnPropertyChanged(item.Key);
			}
			// Validity is judged on every field error recorded on the entity, not only on those
			// set in the loop above, so errors added earlier through SetRelatedEntityFieldError
			// also make this false.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion


		#region Save Helper Methods
		/// <summary>
		/// Sets the audit fields with current user and current date time.
		/// </summary>
		private void SetAuditFields()
		{
			var serviceLocator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Matches fields by name suffix, so on this entity AcsCreatedBy, AcsCreatedOn,
			// AcsUpdatedBy and AcsUpdatedOn are stamped.
			foreach(var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new; Updated fields are
				// stamped on every save, including the first.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By field keeps its previous
						// value rather than being set to null.
						if (serviceLocator.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = serviceLocator.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local time via DateTime.Now, not UTC; the Created and Updated
						// stamps in one save can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (serviceLocator.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = serviceLocator.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// Use this property to indicate if the service will update the auditing fields for UpdatedBy and UpdatedDate.
		/// If this is true, these values will not be modified by this service.. Typically used when audiing is punted to the database. 
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion				
		#region Class Override Method - OnBeforeEntitySave
		/// <summary>
		/// Called before an entity save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, no Created or Updated field is touched, so whatever
			// values the caller placed are saved as they are.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamp, so rules see the stamped user and time
			// values.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
				foreach (var keyvaluepair in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(keyvaluepair.Value);
					}
				}

				// Throwing here stops the save; the message lists each field error on its own line
				// after the heading.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}", this);
			}
			// A key is generated only for a new entity with a single string primary key still
			// null, and only if the generator accepts this entity; a preset AcsId is kept.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newValue = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newValue;
							}
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Method to support adding field errors; intended for use in OnBeforeEntitySave() or OnBeforeEntityDelete()
		/// for performing more sophisticated relationship validation.
		/// </summary>
		/// <param name="fieldname">String: fieldname will typically be from Fields.TargetFieldnameInEntity, i.e. the fieldname within this object which corresponds to the TargetField of the relationship. e.g. relationship.TargetFieldnameInEntity</param>
		/// <param name="result">String: Result of the validation.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error and raises PropertyChanged so bound views refresh; the next
			// ValidateThis will then report the entity invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Inner class to be used as the entity name inside the constants that contain field names
		/// </summary>
		public static class MemberNames
		{
					/// <summary>
					/// Names must stay equal to the navigator property names and the switch cases
					/// above.
					/// </summary>
					public static readonly string ApsContributionItems = "ApsContributionItems";
		public static readonly string ApsVesselContributionSets = "ApsVesselContributionSets";
		}
		#endregion
	}
}

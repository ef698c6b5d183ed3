using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EntPurchOrderReceiptFeedback'.<br/><br/></summary>
	[Serializable]
	public class EntPurchOrderReceiptFeedbackEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity> _entPurchOrderReceiptFeedbackRatings;
		private PurchAttributeLookupEntity _purchAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
#region Class Constructors
		/// <summary>
		/// The custom property tables are shared by all instances and are filled once, before first
		/// use.
		/// </summary>
		static EntPurchOrderReceiptFeedbackEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Rules are keyed by field name, so there can be only one rule per field. This dictionary
		/// is not serialized; it is recreated empty after deserialization.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public EntPurchOrderReceiptFeedbackEntity() : base("EntPurchOrderReceiptFeedbackEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EntPurchOrderReceiptFeedbackEntity(IEntityFields2 fields) : base("EntPurchOrderReceiptFeedbackEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntPurchOrderReceiptFeedbackEntity</param>
		public EntPurchOrderReceiptFeedbackEntity(IValidator validator) : base("EntPurchOrderReceiptFeedbackEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="orfId">PK value for EntPurchOrderReceiptFeedback which data should be fetched into this EntPurchOrderReceiptFeedback object</param>
		public EntPurchOrderReceiptFeedbackEntity(System.String orfId) : base("EntPurchOrderReceiptFeedbackEntity")
		{
			InitClassEmpty(null, null);
			// Only the PK is set. Data is not fetched here; the entity stays new until it is
			// loaded.
			this.OrfId = orfId;
		}

		/// <summary> CTor</summary>
		/// <param name="orfId">PK value for EntPurchOrderReceiptFeedback which data should be fetched into this EntPurchOrderReceiptFeedback object</param>
		/// <param name="validator">The custom validator object for this EntPurchOrderReceiptFeedbackEntity</param>
		public EntPurchOrderReceiptFeedbackEntity(System.String orfId, IValidator validator) : base("EntPurchOrderReceiptFeedbackEntity")
		{
			InitClassEmpty(validator, null);
			this.OrfId = orfId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntPurchOrderReceiptFeedbackEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rules registered before serialization are lost here, so the deserialized entity
			// starts with none.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related rating collection and lookup entity are not
			// restored here, and no fixup runs. Related data then travels through the base fast
			// path or not at all.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_entPurchOrderReceiptFeedbackRatings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity>)info.GetValue("_entPurchOrderReceiptFeedbackRatings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity>));
				_purchAttributeLookup = (PurchAttributeLookupEntity)info.GetValue("_purchAttributeLookup", typeof(PurchAttributeLookupEntity));
				if(_purchAttributeLookup!=null)
				{
					// The AfterSave handler is reattached because event subscriptions do not
					// survive serialization.
					_purchAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after both related members have been restored, so the base class
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity could be updated, so it will be synched. 
		/// Which entity to sync is found through the supplied fieldIndex.</summary>
		/// <param name="fieldIndex">Field which has been changed</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((EntPurchOrderReceiptFeedbackFieldIndex)fieldIndex)
			{
				case EntPurchOrderReceiptFeedbackFieldIndex.PatIdOrderType:
					// When PatIdOrderType changes directly, the cached lookup no longer matches
					// it. It is unlinked here without resetting the FK, so the new value is kept.
					DesetupSyncPurchAttributeLookup(true, false);
					break;

				default:
					break;
			}
			// Process base type specific stuff after the switch.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PurchAttributeLookup":
					this.PurchAttributeLookup = (PurchAttributeLookupEntity)entity;
					break;
				case "EntPurchOrderReceiptFeedbackRatings":
					this.EntPurchOrderReceiptFeedbackRatings.Add((EntPurchOrderReceiptFeedbackRatingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations an entity of this type has for the field fieldName. Used by the prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field mapped onto the member to get the relation object for.</param>
		/// <returns>Empty reference if the property is a value type, otherwise an IEntityRelation implementation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations an entity of this type has for the field fieldName. Used by the prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field mapped onto the member to get the relation object for.</param>
		/// <returns>Empty reference if the property is a value type, otherwise an IEntityRelation implementation.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PurchAttributeLookup":
					toReturn.Add(Relations.PurchAttributeLookupEntityUsingPatIdOrderType);
					break;
				case "EntPurchOrderReceiptFeedbackRatings":
					toReturn.Add(Relations.EntPurchOrderReceiptFeedbackRatingEntityUsingOrfId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapped by property propertyname is a one way / single sided relation. If the passed in
		/// propertyname is null, all one way / single sided relations are skipped during processing, which means that all
		/// relations which are one sided / one way are considered an FK side, which can cascade into deletes. </summary>
		/// <param name="propertyName">Name of the property mapped onto the relation which has to be examined, or String.Empty if the entity has only one relation.
		/// When propertyname is null or empty, the call is forwarded to the base class in the inheritance hierarchy, if there is any</param>
		/// <returns>true if the relation is one-way/single sided (so the relation is available only in one direction, not bidirectional) </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFalses=0;
			switch(propertyName)
			{
				// No one-way relations are defined here, so numberOfFalses stays 0 and the answer
				// always comes from the base class.
				case null:
					break;
			}

			// the propertyname wasn't recognized. 
			return (numberOfFalses>0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the sync logic for member 'relatedEntity' named 'fieldName'. It will setup the eventhandler so the entity is informed of updates in
		/// the related entity and will setup the foreign key fields so updates of the relatedentity will be synched into the entity's fields</summary>
		/// <param name="relatedEntity">Entity to set the related entity of.</param>
		/// <param name="fieldName">Name which relation property should be set by the entity passed in</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PurchAttributeLookup":
					SetupSyncPurchAttributeLookup(relatedEntity);
					break;
				case "EntPurchOrderReceiptFeedbackRatings":
					this.EntPurchOrderReceiptFeedbackRatings.Add((EntPurchOrderReceiptFeedbackRatingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the sync logic for member 'relatedEntity' named 'fieldName'</summary>
		/// <param name="relatedEntity">Entity to unset the related entity of.</param>
		/// <param name="fieldName">Name of the field in the relatedEntity which point to this entity</param>
		/// <param name="signalRelatedEntityManyToOne">When fieldName points to a 1:1 relatedEntity, the relatedEntity's many-to-one field referencing this instance has to be unset as well, so property navigator and pk/fk field sync logic is executed</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PurchAttributeLookup":
					// When the lookup itself is removed, the FK field is reset as well, but the
					// lookup is not signalled back, because the removal started there.
					DesetupSyncPurchAttributeLookup(false, true);
					break;
				case "EntPurchOrderReceiptFeedbackRatings":
					base.PerformRelatedEntityRemoval(EntPurchOrderReceiptFeedbackRatings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced to by this entity which depend on this entity. (e.g. if this entity contains a value in field X which points to an entity E, and entity E is created
		/// for this purpose, E is returned). This method does so recursively, so entities which are depending on that dependee are collected as well. If an entity is found more than once, only
		/// the last one is kept in the list. This is to make sure that in an entity hierarchy, entities are saved themselves, before entities referencing them are saved (and soon to be dependee). </summary>
		/// <returns>List of all entities this entity depends on (recursively), so the entire tree of entities this entity depends on is returned</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no related entity is created for this one to depend on.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing to by this entity entity which depend on this entity, meaning that they have a non-optional reference to this entity. (e.g. if this entity contains 
		/// a value in field X which points to an entity E, and entity E is created for this purpose, E is returned). This method does not do this recursively, so only direct references are returned. 
		/// Function is used for save and delete operations.</summary> 
		/// <returns>List of all entities this entity depends on, and are non-optional.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The lookup is returned here because this entity holds the FK to it, so the lookup
			// must be saved first.
			if(_purchAttributeLookup!=null)
			{
				toReturn.Add(_purchAttributeLookup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as a member variable in this entity. </summary>
		/// <returns>List with all entity collections referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(EntPurchOrderReceiptFeedbackRatings);
			return toReturn;
		}
		


		/// <summary>Designed for runtime usage, do not call otherwise than for serialization of objects. Adds the related member collections and entities
		/// to the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty rating collection, or any entity marked for deletion, is written as
				// null. After deserialization that member is null rather than an empty collection.
				info.AddValue("_entPurchOrderReceiptFeedbackRatings", ((_entPurchOrderReceiptFeedbackRatings!=null) && (_entPurchOrderReceiptFeedbackRatings.Count>0) && !this.MarkedForDeletion)?_entPurchOrderReceiptFeedbackRatings:null);
				// The lookup entity is dropped when this entity is marked for deletion.
				info.AddValue("_purchAttributeLookup", (!this.MarkedForDeletion?_purchAttributeLookup:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets a list of all EntityRelation objects that this entity needs to have populated on a recursive delete</summary>
		/// <returns>A list of all the recursive delete relations of the direct entity associates of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EntPurchOrderReceiptFeedbackRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicates to filter related entities on for
		/// the relation EntPurchOrderReceiptFeedback 1:n EntPurchOrderReceiptFeedbackRating (one to many).</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchOrderReceiptFeedbackRatings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters ratings by this entity's current OrfId. On a new entity whose key has
			// not been generated yet, OrfId is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchOrderReceiptFeedbackRatingFields.OrfId, null, ComparisonOperator.Equal, this.OrfId));

			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicates to filter related entities on for
		/// the relation PurchAttributeLookup n:1 EntPurchOrderReceiptFeedback (many to one).</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters by the current PatIdOrderType, so it may disagree with a cached lookup
			// until the two are synced again.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchAttributeLookupFields.PatId, null, ComparisonOperator.Equal, this.PatIdOrderType));

			return bucket;
		}
		
		/// <summary>Creates the entity factory for this type of entity. </summary>
		/// <returns>the IEntityFactory2 of this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntPurchOrderReceiptFeedbackEntityFactory));
		}
		

		/// <summary> Adds the member collections to the collections queue (EntPurchOrderReceiptFeedbackRatings).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This queue is kept in step with GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. The base entries come first, then the rating
			// collection, and any reordering misaligns the dequeue.
			collectionsQueue.Enqueue(_entPurchOrderReceiptFeedbackRatings);
		}

		/// <summary> Gets the member collections from the collections queue (EntPurchOrderReceiptFeedbackRatings).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_entPurchOrderReceiptFeedbackRatings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections (EntPurchOrderReceiptFeedbackRatings).</summary>
		/// <returns>True if this entity has any populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasMemberCollections = false;
			// This counts as populated whenever the collection exists, even when it is empty.
			hasMemberCollections |= (_entPurchOrderReceiptFeedbackRatings != null);
			return hasMemberCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a new member entity collection queue and sets it in the out parameter collectionsQueue. Used by the fetch logic for prefetch.</summary>
		/// <param name="collectionsQueue">The filled queue with populated member entity collections</param>
		/// <param name="requiredQueue">The required member entity collections in a bit array, where each entry corresponds with all field indexes available. If true, the member collection has to be created and added to the queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A rating collection is created only when the prefetch marks it as required.
			// Otherwise null is queued to keep the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntPurchOrderReceiptFeedbackRatingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in related member entity collections and entities and returns them</summary>
		/// <returns>A dictionary with fieldname - related object/collection mappings</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PurchAttributeLookup", _purchAttributeLookup);
			toReturn.Add("EntPurchOrderReceiptFeedbackRatings", _entPurchOrderReceiptFeedbackRatings);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty name-value table, so a lookup by any field name succeeds
			// but returns no entries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrfAcceptUserInput", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrfActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrfCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrfCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrfFeedbackTypeDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrfIsRating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrfUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrfUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatIdOrderType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _purchAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The lookup is unlinked through the PatIdOrderType field, and the reverse navigator
			// on the lookup is EntPurchOrderReceiptFeedbacks. The member is cleared afterwards
			// whatever the flags are.
			base.PerformDesetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchOrderReceiptFeedbackRelations.PurchAttributeLookupEntityUsingPatIdOrderTypeStatic, true, signalRelatedEntity, "EntPurchOrderReceiptFeedbacks", resetFKFields, new int[] { (int)EntPurchOrderReceiptFeedbackFieldIndex.PatIdOrderType } );
			_purchAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _purchAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Any other value first unlinks the old
			// lookup, resetting its FK, and then links the new one.
			if(_purchAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPurchAttributeLookup(true, true);
				_purchAttributeLookup = (PurchAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchOrderReceiptFeedbackRelations.PurchAttributeLookupEntityUsingPatIdOrderTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the property name</param>
		private void OnPurchAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No lookup property is mirrored into this entity, so change notifications are
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntPurchOrderReceiptFeedbackEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields is null, a fresh field set is created, so every constructor leaves the
			// entity with fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
	

			OnInitialized();
		}

		/// <summary>
		/// Our implementation of the static relations object exposed like all the others through this object. </summary>
		public static EntPurchOrderReceiptFeedbackRelations Relations
		{
			// A new relations object is returned on every read.
			get { return new EntPurchOrderReceiptFeedbackRelations(); }
		}

		/// <summary>
		/// The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the related entity of type 'EntPurchOrderReceiptFeedbackRatingEntity' to return the entity of the related entity to prefetch. </summary>
		public static IPrefetchPathElement2 PrefetchPathEntPurchOrderReceiptFeedbackRatings
		{
			// The relation is taken from GetRelationsForField, which returns exactly one entry for
			// this name. Index 0 relies on that.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntPurchOrderReceiptFeedbackRatingEntityFactory))), (IEntityRelation)GetRelationsForField("EntPurchOrderReceiptFeedbackRatings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchOrderReceiptFeedbackEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchOrderReceiptFeedbackRatingEntity, 0, null, null, null, null, "EntPurchOrderReceiptFeedbackRatings", RelationType.OneToMany);} }

		/// <summary> Gets the related entity of type 'PurchAttributeLookupEntity' to return the entity of the related entity to prefetch. </summary>
		public static IPrefetchPathElement2 PrefetchPathPurchAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PurchAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchOrderReceiptFeedbackEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, 0, null, null, null, null, "PurchAttributeLookup", RelationType.ManyToOne);} }

		/// <summary>
		/// The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EntPurchOrderReceiptFeedbackEntity.CustomProperties;}
		}

		/// <summary>
		/// The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
        /// The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EntPurchOrderReceiptFeedbackEntity.FieldsCustomProperties;}
		}

		/// <summary> The OrfAcceptUserInput property of the Entity EntPurchOrderReceiptFeedback<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PURCH_ORDER_RECEIPT_FEEDBACK"."ORF_ACCEPT_USER_INPUT".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean OrfAcceptUserInput
		{
			get { return (System.Boolean)GetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfAcceptUserInput, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfAcceptUserInput, value); }
		}

		/// <summary> The OrfActive property of the Entity EntPurchOrderReceiptFeedback<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PURCH_ORDER_RECEIPT_FEEDBACK"."ORF_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean OrfActive
		{
			get { return (System.Boolean)GetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfActive, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfActive, value); }
		}

		/// <summary> The OrfCreatedBy property of the Entity EntPurchOrderReceiptFeedback<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PURCH_ORDER_RECEIPT_FEEDBACK"."ORF_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OrfCreatedBy
		{
			get { return (System.String)GetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfCreatedBy, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfCreatedBy, value); }
		}

		/// <summary> The OrfCreatedOn property of the Entity EntPurchOrderReceiptFeedback<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PURCH_ORDER_RECEIPT_FEEDBACK"."ORF_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime OrfCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfCreatedOn, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfCreatedOn, value); }
		}

		/// <summary> The OrfFeedbackTypeDesc property of the Entity EntPurchOrderReceiptFeedback<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PURCH_ORDER_RECEIPT_FEEDBACK"."ORF_FEEDBACK_TYPE_DESC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 400.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OrfFeedbackTypeDesc
		{
			get { return (System.String)GetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfFeedbackTypeDesc, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfFeedbackTypeDesc, value); }
		}

		/// <summary> The OrfId property of the Entity EntPurchOrderReceiptFeedback<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PURCH_ORDER_RECEIPT_FEEDBACK"."ORF_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 13.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String OrfId
		{
			get { return (System.String)GetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfId, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfId, value); }
		}

		/// <summary> The OrfIsRating property of the Entity EntPurchOrderReceiptFeedback<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PURCH_ORDER_RECEIPT_FEEDBACK"."ORF_IS_RATING".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean OrfIsRating
		{
			get { return (System.Boolean)GetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfIsRating, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfIsRating, value); }
		}

		/// <summary> The OrfUpdatedBy property of the Entity EntPurchOrderReceiptFeedback<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PURCH_ORDER_RECEIPT_FEEDBACK"."ORF_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OrfUpdatedBy
		{
			get { return (System.String)GetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfUpdatedBy, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfUpdatedBy, value); }
		}

		/// <summary> The OrfUpdatedOn property of the Entity EntPurchOrderReceiptFeedback<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PURCH_ORDER_RECEIPT_FEEDBACK"."ORF_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime OrfUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfUpdatedOn, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.OrfUpdatedOn, value); }
		}

		/// <summary> The PatIdOrderType property of the Entity EntPurchOrderReceiptFeedback<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PURCH_ORDER_RECEIPT_FEEDBACK"."PAT_ID_ORDER_TYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PatIdOrderType
		{
			get { return (System.String)GetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.PatIdOrderType, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.PatIdOrderType, value); }
		}

		/// <summary> The Rowguid property of the Entity EntPurchOrderReceiptFeedback<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PURCH_ORDER_RECEIPT_FEEDBACK"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets related entity of type 'EntPurchOrderReceiptFeedbackRatingEntity' which has to be handled as a collection. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchOrderReceiptFeedbackRatingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity> EntPurchOrderReceiptFeedbackRatings
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<EntPurchOrderReceiptFeedbackRatingEntity, EntPurchOrderReceiptFeedbackRatingEntityFactory>("EntPurchOrderReceiptFeedback", true, false, ref _entPurchOrderReceiptFeedbackRatings); }
		}

		/// <summary> Gets / sets related entity of type 'PurchAttributeLookupEntity' which has to be handled as an entity. It's a 1:1 or m:1 related entity. </summary>
		[Browsable(false)]			
		public virtual PurchAttributeLookupEntity PurchAttributeLookup
		{
			get { return _purchAttributeLookup; }
			set
			{
				// While deserializing, only the sync logic is set up. The navigator path, which
				// would notify the other side, is skipped because that side is still being
				// rebuilt.
				if(base.IsDeserializing)
				{
					// no set action, just perform the set logic
					SetupSyncPurchAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, assigning null unlinks the lookup.
					SetSingleRelatedEntityNavigator(value, "EntPurchOrderReceiptFeedbacks", "PurchAttributeLookup", _purchAttributeLookup, true);
				}
			}
		}

		/// <summary>Returns true if this is an Entity which represents a subtype of another entity in a 
		/// InheritanceHierarchyType.TargetPerEntity hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this is an Entity which represents a sub-type of another entity in a 
		/// hierarchy which supports sub-types.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchOrderReceiptFeedbackEntity; }
		}
			
		#region Custom Entity code

		/// <summary>
		/// Raises the Initialized event which is signalled when the initialization phase is over. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event System.EventHandler ValidationChanged;
		private bool _isValid;

		/// <summary>
		/// This is set by ValidateThis. Until the first validation it reads false.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually changes. Setting the same
				// value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Every registered rule runs. Each rule returns an error text, or null or empty when it
		/// passes. A non-empty result is recorded against the field named by the rule's key, and a
		/// change notification is raised for that field. The overall result then depends only on
		/// whether any per-field errors are present, which may include errors set earlier through
		/// SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			//manual logic
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				// Each rule is called as it is enumerated. A rule that throws stops validation and
				// the save.
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				} 
			}

			// generated logic
			// ask the framework to run thru all the fields and perform validations. 
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedOn, CreatedBy,
		/// UpdatedOn or UpdatedBy is stamped. Here that means the Orf audit fields. Created fields
		/// are stamped only while the entity is new. Updated fields are stamped on every save,
		/// including the first.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through ServiceLocator.Current on every call, so a
			// locator has to be configured before any save. If it is not, this throws.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// apply the created on and created by fields. 
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedOn"))
					{
					// DateTime.Now is local time, and the created and updated stamps are read
					// separately, so the two values can differ by a few ticks.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
					} 
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is left
						// unchanged rather than cleared.
						if (userContext.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
					}
				}

				// apply the update on and update by fields. 
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// GetCurrentUser is called twice: once for the null check and once for the
					// value.
					if (userContext.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>
		/// Flag to indicate whether to skip the automated behaviour for setting audit fields.
		/// This flag enables you to manually control and set the audit fields yourself. 
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save. The order matters: audit stamps are set first so validation sees
		/// them, and the key is generated only once validation has passed. A failed validation
		/// throws and no key is ever assigned.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller has to fill the created and updated fields
			// itself. Those columns are not nullable.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// ValidateThis also refreshes IsValidEntity, so ValidationChanged can fire during a
			// save. When it returns false, every per-field error message is joined into the
			// exception text, one per line.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when validation fails, so the
				// message can end up holding only the fixed prefix.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(kvp.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// following is to prespecify the primary keys that could be going to the database else the key is created in the database layer. 
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// A key is generated only for a new entity that has exactly one
							// primary key field, where that field is a string and is still null.
							// Any value already set, including an empty string, is kept as it is.
							// If the generator does not treat this entity as a standard
							// identifier, the key is left null.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string id = keyGenerator.GeneratePrimaryKey(this);
								// OrfId maps to an NVarChar of length 13, so the generated key has
								// to fit in 13 characters.
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}

			}
		}

		/// <summary>
		/// This method sets some logic on how the data error info handles the custome validation.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error against a field, for example one found while validating a related
			// entity, and raises a change notification for it. ValidateThis will then report the
			// entity as invalid for as long as that error is still recorded.
			SetEntityFieldError(fieldname,result,false);
			OnPropertyChanged(fieldname);
		}
		#endregion 

		/// <summary>
		/// Class, which contains all element names of the members in this entity. Mainly (only) used by outside entities which have this entity as 
		/// target of a prefetchpath object. 
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member initialization for PurchAttributeLookup</summary>
			public static readonly string PurchAttributeLookup = "PurchAttributeLookup";

			/// <summary>Member initialization for EntPurchOrderReceiptFeedbackRatings</summary>
			public static readonly string EntPurchOrderReceiptFeedbackRatings = "EntPurchOrderReceiptFeedbackRatings";

		}
	}
}

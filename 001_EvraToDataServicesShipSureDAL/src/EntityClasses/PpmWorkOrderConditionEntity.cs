using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmWorkOrderCondition'.<br/><br/></summary>
	[Serializable]
	public class PpmWorkOrderConditionEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity> _defectReportWorkOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity> _defectReportWorkOrders1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders_;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PpmWorkOrderConditionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderConditionEntity"/> class.</summary>
		public PpmWorkOrderConditionEntity() : base("PpmWorkOrderConditionEntity")
		{
			// Every constructor goes through InitClassEmpty, so dependency injection and the
			// initialization hooks always run before any field is set.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderConditionEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmWorkOrderConditionEntity(IEntityFields2 fields) : base("PpmWorkOrderConditionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderConditionEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PpmWorkOrderConditionEntity</param>
		public PpmWorkOrderConditionEntity(IValidator validator) : base("PpmWorkOrderConditionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderConditionEntity"/> class.</summary>
		/// <param name="pwcId">PK value for PpmWorkOrderCondition which data should be fetched into this PpmWorkOrderCondition object</param>
		public PpmWorkOrderConditionEntity(System.String pwcId) : base("PpmWorkOrderConditionEntity")
		{
			InitClassEmpty(null, null);
			// PwcId is assigned only after the fields exist, and a non-null key here means
			// OnBeforeEntitySave will not generate one.
			this.PwcId = pwcId;
		}

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderConditionEntity"/> class.</summary>
		/// <param name="pwcId">PK value for PpmWorkOrderCondition which data should be fetched into this PpmWorkOrderCondition object</param>
		/// <param name="validator">The custom validator object for this PpmWorkOrderConditionEntity</param>
		public PpmWorkOrderConditionEntity(System.String pwcId, IValidator validator) : base("PpmWorkOrderConditionEntity")
		{
			InitClassEmpty(validator, null);
			this.PwcId = pwcId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmWorkOrderConditionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The four collection names read here must match the keys written in GetObjectData. In
			// Fast mode neither side touches them, so both sides must make the same Optimization
			// check or the stream will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>)info.GetValue("_defectReportWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>));
				_defectReportWorkOrders1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>)info.GetValue("_defectReportWorkOrders1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>));
				_hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>));
				_hotelDefectReportWorkOrders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>));
				// Runs only after all four collections are restored, so the fixup sees the full
				// graph. In Fast mode it is skipped here and left to the base deserialization
				// path.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding. Only usable when the object is not an EntityCollection.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names not handled here fall through to OnSetRelatedEntityProperty. SetRelatedEntity
			// below instead ignores unknown names silently.
			switch(propertyName)
			{
				case "DefectReportWorkOrders":
					// The cast throws InvalidCastException if the entity's type does not match the
					// collection for this property name.
					this.DefectReportWorkOrders.Add((DefectReportWorkOrderEntity)entity);
					break;
				case "DefectReportWorkOrders1":
					this.DefectReportWorkOrders1.Add((DefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectReportWorkOrders_":
					this.HotelDefectReportWorkOrders_.Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return PpmWorkOrderConditionEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null. Callers that index [0]
			// therefore depend on passing one of the four names below.
			RelationCollection relations = new RelationCollection();
			switch (fieldName)
			{
				case "DefectReportWorkOrders":
					// DefectReportWorkOrders follows the PwcAfterId foreign key and
					// DefectReportWorkOrders1 follows PwcBeforeId. The numeric suffix is the only
					// thing that tells the before and after sides apart.
					relations.Add(Relations.DefectReportWorkOrderEntityUsingPwcAfterId);
					break;
				case "DefectReportWorkOrders1":
					relations.Add(Relations.DefectReportWorkOrderEntityUsingPwcBeforeId);
					break;
				case "HotelDefectReportWorkOrders":
					// The hotel pair follows the same split: the plain name is PwcAfterId and the
					// trailing underscore is PwcBeforeId.
					relations.Add(Relations.HotelDefectReportWorkOrderEntityUsingPwcAfterId);
					break;
				case "HotelDefectReportWorkOrders_":
					relations.Add(Relations.HotelDefectReportWorkOrderEntityUsingPwcBeforeId);
					break;
			}

			return relations;
		}



		/// <summary>Checks the one way relations for some relevancy. Used by SelfServicing implementation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if a one way collection of entities on this entity define some relevancy for this entity in the current context (which is based on direct property set), otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsToTravel = 0;
			switch (propertyName)
			{
				case null:
					// numberOfRelationsToTravel is never incremented, so the result always comes
					// from the base check.
					return (numberOfRelationsToTravel > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectReportWorkOrders":
					this.DefectReportWorkOrders.Add((DefectReportWorkOrderEntity)relatedEntity);
					break;
				case "DefectReportWorkOrders1":
					this.DefectReportWorkOrders1.Add((DefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders_":
					this.HotelDefectReportWorkOrders_.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
			}
		}

	/// <summary>Unsets the related entity property to the entity specified.</summary>
	/// <param name="relatedEntity">Entity to unset as an related entity</param>
	/// <param name="fieldName">Name of the field.</param>
	/// <param name="signalRelatedEntityManyToOne">defines if the OnRelatedEntityNotifyOtherSideSet method is to be executed for many to one relations</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectReportWorkOrders":
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectReportWorkOrders1":
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrders1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectReportWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectReportWorkOrders_":
					base.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders_, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
		/// <summary>Returns a new List with all not-null FK entities of this instance. This is a helper method for the EntityBase.DesignTimeCleanUpUnusedEntities() method, because some entities work with contextbound entities instead of real references to other entities.</summary>
		/// <returns>Flat list of all FK related entities</returns>
	    protected override List<IEntity2> GetDependingRelatedEntities()
		{
            // Both this list and the next are always empty, because this entity holds no foreign
            // keys and no single-entity references.
            List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Returns a new List with all FK entities which point to 'this'. This is a helper method for the EntityBase.DesignTimeCleanUpUnusedEntities() method, because some entities work with contextbound entities instead of real references to other entities.</summary>
		/// <returns>Flat list of all entities which have 1:N relations with this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a List of all member entity references. Used for recursively saving this object.</summary>
		/// <returns><see type="List"/> of type <see cref="IEntityCollection2"/> with referenced entities.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The order of this list determines the order in which the member collections are
			// handed out for recursive save.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(DefectReportWorkOrders);
			toReturn.Add(DefectReportWorkOrders1);
			toReturn.Add(HotelDefectReportWorkOrders);
			toReturn.Add(HotelDefectReportWorkOrders_);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This check mirrors the deserialization constructor. Writing these keys under Fast
			// optimization would leave values the constructor never reads.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null instead of the collection when it is null, empty, or this entity is
				// marked for deletion. So an empty collection comes back as null after a round
				// trip and is lazily recreated on next access.
				info.AddValue("_defectReportWorkOrders", ((_defectReportWorkOrders!=null) && (_defectReportWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrders:null);
				info.AddValue("_defectReportWorkOrders1", ((_defectReportWorkOrders1!=null) && (_defectReportWorkOrders1.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrders1:null);
				info.AddValue("_hotelDefectReportWorkOrders", ((_hotelDefectReportWorkOrders!=null) && (_hotelDefectReportWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectReportWorkOrders:null);
				info.AddValue("_hotelDefectReportWorkOrders_", ((_hotelDefectReportWorkOrders_!=null) && (_hotelDefectReportWorkOrders_.Count>0) && !this.MarkedForDeletion)?_hotelDefectReportWorkOrders_:null);
			}
			// Base data is written after the member collections. The deserialization constructor
			// reads the base first through base(info, context), which key-based SerializationInfo
			// allows.
			base.GetObjectData(info, context);
		}






		/// <summary>Gets all relations of this entity with others, as an array of IEntityRelation objects.</summary>
		/// <remarks>(Read-Only property)</remarks>
		/// <returns>An array of all relations this entity has with other entities, returned as IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderConditionRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, by their member name. This method is used for the self servicing.</summary>
		/// <remarks>(Read-Only property)</remarks>
		/// <returns>An array of all relevant data element objects, returned as DataRelatedEntity-derived objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectReportWorkOrders", _defectReportWorkOrders);
			toReturn.Add("DefectReportWorkOrders1", _defectReportWorkOrders1);
			toReturn.Add("HotelDefectReportWorkOrders", _hotelDefectReportWorkOrders);
			toReturn.Add("HotelDefectReportWorkOrders_", _hotelDefectReportWorkOrders_);
			return toReturn;
		}



		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on PwcAfterId to match the relation behind DefectReportWorkOrders. If PwcId
			// is still null, such as on a new entity before save, the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectReportWorkOrderFields.PwcAfterId, null, ComparisonOperator.Equal, this.PwcId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrders1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses PwcBeforeId, the same key as the DefectReportWorkOrders1 relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectReportWorkOrderFields.PwcBeforeId, null, ComparisonOperator.Equal, this.PwcId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses PwcAfterId, the same key as the HotelDefectReportWorkOrders relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectReportWorkOrderFields.PwcAfterId, null, ComparisonOperator.Equal, this.PwcId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses PwcBeforeId, the same key as the HotelDefectReportWorkOrders_ relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectReportWorkOrderFields.PwcBeforeId, null, ComparisonOperator.Equal, this.PwcId));
			return bucket;
		}



		/// <summary>Creates the entity factory for this entity.</summary>
		/// <returns>The entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderConditionEntityFactory));
		}
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base enqueues its own collections first, so this entity's four follow them in
			// the shared queue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. A swap would cast a DefectReportWorkOrder
			// collection into a HotelDefectReportWorkOrder field and fail at runtime.
			collectionsQueue.Enqueue(_defectReportWorkOrders);
			collectionsQueue.Enqueue(_defectReportWorkOrders1);
			collectionsQueue.Enqueue(_hotelDefectReportWorkOrders);
			collectionsQueue.Enqueue(_hotelDefectReportWorkOrders_);
		}
		/// <summary>Gets from queue member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base must dequeue its share before this entity takes the next four entries, in
			// the same order they were enqueued.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_defectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			_defectReportWorkOrders1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			_hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			_hotelDefectReportWorkOrders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity has populated member collections.</summary>
		/// <returns>Returns true if this entity has populated member collections, false if not.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool output = false;
			// Counts a collection as populated if it exists at all, even when it is empty.
			output |= _defectReportWorkOrders != null;
			output |= _defectReportWorkOrders1 != null;
			output |= _hotelDefectReportWorkOrders != null;
			output |= _hotelDefectReportWorkOrders_ != null;
			return output || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates entities from queue member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each Dequeue from requiredQueue decides one collection, in the same order as the
			// other queue methods. False enqueues null so the positions stay aligned.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))) : null);
		}





		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmWorkOrderConditionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh field set. A supplied one is used as given,
			// without being copied.
			this.Fields = fields??CreateFields();
			Validator = validator;
			// Runs after Fields and Validator are assigned, so injected members can already read
			// both.
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderConditionRelations Relations
		{
			// Returns a new relations object on every access, so callers should not rely on
			// reference identity between calls.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderConditionRelations(); }
		}


		/// <summary>Retrieves the custom (freeform) properties of this PpmWorkOrderConditionEntity</summary>
		/// <returns>a Dictionary instance containing the custom properties (key-value pairs)</returns>
		/// <remarks>Custom properties are initially provided to allow you to store values related to peer objects, but not directly
		/// linked to the entity. Example is time-tracking information, like a DateTime value. </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}





		/// <summary>Gets the prefetch path element for the DefectReportWorkOrders property</summary>
		/// <remarks>This Prefetch Path element can be added to other prefetch paths to allow fetching in a 1:n relation of this entity with entity of type: DefectReportWorkOrderEntity</remarks>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrders
		{
			// Indexing [0] works because GetRelationsForField adds exactly one relation for this
			// name. Renaming the case label without updating this string would throw here.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderConditionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path element for the DefectReportWorkOrders1 property</summary>
		/// <remarks>This Prefetch Path element can be added to other prefetch paths to allow fetching in a 1:n relation of this entity with entity of type: DefectReportWorkOrderEntity</remarks>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrders1
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrders1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderConditionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrders1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path element for the HotelDefectReportWorkOrders property</summary>
		/// <remarks>This Prefetch Path element can be added to other prefetch paths to allow fetching in a 1:n relation of this entity with entity of type: HotelDefectReportWorkOrderEntity</remarks>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderConditionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch path element for the HotelDefectReportWorkOrders_ property</summary>
		/// <remarks>This Prefetch Path element can be added to other prefetch paths to allow fetching in a 1:n relation of this entity with entity of type: HotelDefectReportWorkOrderEntity</remarks>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders_
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderConditionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Retrieves the custom (freeform) properties of this PpmWorkOrderConditionEntity</summary>
		/// <returns>a Dictionary instance containing freeform properties (key-value pairs)</returns>
		/// <remarks>Custom properties are initially provided to allow you to store values related to peer objects, but not directly
		/// linked to the entity. Example is time-tracking information, like a DateTime field. </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmWorkOrderConditionEntity.CustomProperties;}
		}

		/// <summary>Retrieves the custom (freeform) properties per field of this PpmWorkOrderConditionEntity</summary>
		/// <returns>Dictionary instance with, per field name, the freeform properties set for the field.</returns>
		/// <remarks>Custom properties are initially provided to allow you to store values related to peer objects, but not directly
		/// linked to the entity. Each field can have its own collection of key-value pairs.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Retrieves the custom (freeform) properties per field of this PpmWorkOrderConditionEntity</summary>
		/// <returns>Dictionary instance with, per field name, the freeform properties set for the field.</returns>
		/// <remarks>Custom properties are initially provided to allow you to store values related to peer objects, but not directly
		/// linked to the entity. Each field can have its own collection of key-value pairs.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmWorkOrderConditionEntity.FieldsCustomProperties;}
		}

		/// <summary>The PwcDeleted property of the Entity PpmWorkOrderCondition</summary>
		public virtual System.Boolean PwcDeleted
		{
			get { return (System.Boolean)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The PwcDescription property of the Entity PpmWorkOrderCondition</summary>
		public virtual System.String PwcDescription
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The PwcId property of the Entity PpmWorkOrderCondition</summary>
		public virtual System.String PwcId
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The PwcUpdatedBy property of the Entity PpmWorkOrderCondition</summary>
		public virtual System.String PwcUpdatedBy
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The PwcUpdatedOn property of the Entity PpmWorkOrderCondition</summary>
		public virtual System.DateTime PwcUpdatedOn
		{
			get { return (System.DateTime)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmWorkOrderCondition</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary>Gets the DefectReportWorkOrders collection</summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity> DefectReportWorkOrders
		{
			// The role name string identifies the reverse navigator on
			// DefectReportWorkOrderEntity. It must stay distinct from the one used for
			// DefectReportWorkOrders1, because both collections hold the same entity type.
			get { return this.GetOrCreateEntityCollection<DefectReportWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderEntityFactory>("PpmWorkOrderCondition", true, false, ref _defectReportWorkOrders); }
		}

		/// <summary>Gets the DefectReportWorkOrders1 collection</summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity> DefectReportWorkOrders1
		{
			get { return this.GetOrCreateEntityCollection<DefectReportWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderEntityFactory>("PpmWorkOrderCondition1", true, false, ref _defectReportWorkOrders1); }
		}

		/// <summary>Gets the HotelDefectReportWorkOrders collection</summary>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders
		{
			// The role names for the hotel collections name the foreign key directly, unlike the
			// numbered names used for the defect-report pair.
			get { return this.GetOrCreateEntityCollection<HotelDefectReportWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory>("PpmWorkOrderConditionPwcAfterId", true, false, ref _hotelDefectReportWorkOrders); }
		}

		/// <summary>Gets the HotelDefectReportWorkOrders_ collection</summary>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders_
		{
			get { return this.GetOrCreateEntityCollection<HotelDefectReportWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory>("PpmWorkOrderConditionPwcBeforeId", true, false, ref _hotelDefectReportWorkOrders_); }
		}




		/// <summary>Gets the inheritance hierarchy type for this entity class.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this Entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderConditionEntity; }
		}

		#region Included code


		#region LLBLGenProSpecific Methods

		/// <summary>Called when [initialized].</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Class Member Declarations

		/// <summary>
		/// Fires when value of <see cref="IsValidEntity " /> changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Flag signifying if the entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually changes value. Repeated
				// validation with the same outcome raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty); 
					}
				}
			}
		}

		#endregion

		#region Validation Rules

		/// <summary>
		/// Runs the validation rules and records their errors on the entity fields.
		/// </summary>
		/// <returns>True if no field errors are present, otherwise false.</returns>
		public bool ValidateThis()
		{
			// Rules only add errors; this method never clears existing field errors. An error set
			// earlier, including one from SetRelatedEntityFieldError, keeps the entity invalid
			// until something else removes it.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				// A null or empty string from a rule means the rule passed.
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// A missing error dictionary counts the same as an empty one, meaning valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		private void SetAuditFields()
		{
			// The service is resolved on every save, so ServiceLocator.Current must be configured
			// before any entity is saved.
			var userservice = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<
				EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, not by position. On this entity that matches
			// PwcUpdatedBy and PwcUpdatedOn. No field ends in CreatedBy or CreatedOn, so the IsNew
			// branch stamps nothing here.
			foreach (var field in this.Fields.GetFieldNames())
			{
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the existing value in place instead of overwriting
                        // it with null.
                        if (userservice.GetCurrentUser().UserId != null )
                        {
                            this.Fields[field].CurrentValue = userservice.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
			    if (field.EndsWith("UpdatedBy"))
			    {
			        if (userservice.GetCurrentUser().UserId != null )
			        {
			            this.Fields[field].CurrentValue = userservice.GetCurrentUser().UserId;
			        }
			    }
                if (field.EndsWith("UpdatedOn"))
                {
                    // Updated fields are stamped on every save, whether the entity is new or
                    // existing.
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
			}
		}

		/// <summary>
		/// Disables automatic audit field update mechanism if true
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so any rule on the audit fields sees the stamped
			// values.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs before key generation, so an invalid new entity throws without
			// consuming a generated key.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed message.
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			if (this.IsNew)
			{				
				// A key is generated only for a new entity with a single string primary key that
				// is still null. A PwcId set through the constructor or the property is kept as it
				// is.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<
                                EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides per entity whether it assigns the key. If it
							// declines, the null key is left in place.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								var result = pkGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Manually set an error to be handled during Validation
		/// </summary>
		public void SetRelatedEntityFieldError(String fieldname, String result)
		{
			// The error is recorded immediately, but IsValidEntity is recomputed only at the next
			// ValidateThis. That happens on save, where the error then blocks it.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Custom Property Hashtable Setup
        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Runs once from the static constructor, so these dictionaries are shared by every
            // instance. Changes made through CustomProperties or FieldsCustomProperties are seen
            // process-wide.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            // Each field gets its own empty dictionary, so a lookup by any of these six field
            // names never misses.
            _fieldsCustomProperties.Add("PwcDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PwcDescription", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PwcId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PwcUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PwcUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		#endregion

		/// <summary>
		///		Contains the string constants to be used when databinding an
		///		attribute. Use this applied with DataSourceAttribute
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
		///		Member name DefectReportWorkOrders
		/// </summary>
			public static readonly string DefectReportWorkOrders = "DefectReportWorkOrders";
			/// <summary>
		///		Member name DefectReportWorkOrders1
		/// </summary>
			public static readonly string DefectReportWorkOrders1 = "DefectReportWorkOrders1";
			/// <summary>
		///		Member name HotelDefectReportWorkOrders
		/// </summary>
			public static readonly string HotelDefectReportWorkOrders = "HotelDefectReportWorkOrders";
			/// <summary>
		///		Member name HotelDefectReportWorkOrders_
		/// </summary>
			public static readonly string HotelDefectReportWorkOrders_ = "HotelDefectReportWorkOrders_";
		}
	}
}

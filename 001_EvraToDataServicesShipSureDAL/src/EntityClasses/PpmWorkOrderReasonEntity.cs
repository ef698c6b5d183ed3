using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmWorkOrderReason'.<br/><br/></summary>
	[Serializable]
	public partial class PpmWorkOrderReasonEntity : CommonEntityBase
	{
		private EntityCollection<DefectReportWorkOrderEntity> _defectReportWorkOrders;
		private EntityCollection<DefectWorkOrderRescheduledEntity> _defectWorkOrderRescheduleds;
		private EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders;
		private EntityCollection<HotelDefectWorkOrderRescheduledEntity> _hotelDefectWorkOrderRescheduleds;
		private EntityCollection<PpmWorkOrderRescheduledEntity> _ppmWorkOrderRescheduleds;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static PpmWorkOrderReasonEntity()
		{
			// The static constructor fills both custom-property tables once per type. Every field
			// gets an empty per-field dictionary, so looking up a listed field name never misses.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion


		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderReasonEntity"/> class.</summary>
		public PpmWorkOrderReasonEntity() : base("PpmWorkOrderReasonEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderReasonEntity"/> class using the passed in Fields object.</summary>
		/// <param name="fields">Fields object to use</param>
		public PpmWorkOrderReasonEntity(IEntityFields2 fields) : base("PpmWorkOrderReasonEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderReasonEntity"/> class using the passed in validator.</summary>
		/// <param name="validator">Validator object for this entity</param>
		public PpmWorkOrderReasonEntity(IValidator validator) : base("PpmWorkOrderReasonEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderReasonEntity"/> class using the passed in PwrId</summary>
		/// <param name="pwrId">PK value for PpmWorkOrderReason which data should be fetched into this PpmWorkOrderReason object</param>
		public PpmWorkOrderReasonEntity(System.String pwrId) : base("PpmWorkOrderReasonEntity")
		{
			// Setting PwrId after initialization marks the key as supplied. Because of that, key
			// generation in OnBeforeEntitySave skips this instance.
			InitClassEmpty(null, null);
			this.PwrId = pwrId;
		}

		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderReasonEntity"/> class using the passed in PwrId</summary>
		/// <param name="pwrId">PK value for PpmWorkOrderReason which data should be fetched into this PpmWorkOrderReason object</param>
		/// <param name="validator">The custom validator object for this PpmWorkOrderReasonEntity</param>
		public PpmWorkOrderReasonEntity(System.String pwrId, IValidator validator) : base("PpmWorkOrderReasonEntity")
		{
			InitClassEmpty(validator, null);
			this.PwrId = pwrId;
		}

		/// <summary> Protected constructor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmWorkOrderReasonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The collections are read back only under non-Fast optimization. This must mirror
			// GetObjectData, which writes them only under the same condition. If the two checks
			// ever differ, deserialization looks for keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._defectReportWorkOrders = (EntityCollection<DefectReportWorkOrderEntity>)info.GetValue("_defectReportWorkOrders", typeof(EntityCollection<DefectReportWorkOrderEntity>));
				this._defectWorkOrderRescheduleds = (EntityCollection<DefectWorkOrderRescheduledEntity>)info.GetValue("_defectWorkOrderRescheduleds", typeof(EntityCollection<DefectWorkOrderRescheduledEntity>));
				this._hotelDefectReportWorkOrders = (EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders", typeof(EntityCollection<HotelDefectReportWorkOrderEntity>));
				this._hotelDefectWorkOrderRescheduleds = (EntityCollection<HotelDefectWorkOrderRescheduledEntity>)info.GetValue("_hotelDefectWorkOrderRescheduleds", typeof(EntityCollection<HotelDefectWorkOrderRescheduledEntity>));
				this._ppmWorkOrderRescheduleds = (EntityCollection<PpmWorkOrderRescheduledEntity>)info.GetValue("_ppmWorkOrderRescheduleds", typeof(EntityCollection<PpmWorkOrderRescheduledEntity>));
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DefectReportWorkOrders":
					this.DefectReportWorkOrders.Add((DefectReportWorkOrderEntity)entity);
					break;
				case "DefectWorkOrderRescheduleds":
					this.DefectWorkOrderRescheduleds.Add((DefectWorkOrderRescheduledEntity)entity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					this.HotelDefectWorkOrderRescheduleds.Add((HotelDefectWorkOrderRescheduledEntity)entity);
					break;
				case "PpmWorkOrderRescheduleds":
					this.PpmWorkOrderRescheduleds.Add((PpmWorkOrderRescheduledEntity)entity);
					break;
				// Property names not handled here go to the partial hook. In SetRelatedEntity
				// below, unknown field names are ignored instead.
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for the field with the fieldname specified. This method is used by set property methods for referential integrity checks.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relations for the field named.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmWorkOrderReasonEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "DefectReportWorkOrders":
					relations.Add(PpmWorkOrderReasonEntity.Relations.DefectReportWorkOrderEntityUsingPwrId);
					break;
				case "DefectWorkOrderRescheduleds":
					relations.Add(PpmWorkOrderReasonEntity.Relations.DefectWorkOrderRescheduledEntityUsingPwrId);
					break;
				case "HotelDefectReportWorkOrders":
					relations.Add(PpmWorkOrderReasonEntity.Relations.HotelDefectReportWorkOrderEntityUsingPwrId);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					relations.Add(PpmWorkOrderReasonEntity.Relations.HotelDefectWorkOrderRescheduledEntityUsingPwrId);
					break;
				case "PpmWorkOrderRescheduleds":
					relations.Add(PpmWorkOrderReasonEntity.Relations.PpmWorkOrderRescheduledEntityUsingPwrId);
					break;
				// An unknown field name returns an empty collection. The prefetch paths index
				// element 0 of this result, so they rely on the five names matched here.
				default:
					break;
			}
			return relations;
		}

		/// <summary> Checks if for the relation the fieldname specified from this entity to the entity type of the propertyname specified, one-way entity retrieval logic should be applied.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared for this entity, so the decision always falls
			// through to the base class.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectReportWorkOrders":
					this.DefectReportWorkOrders.Add((DefectReportWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrderRescheduleds":
					this.DefectWorkOrderRescheduleds.Add((DefectWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					this.HotelDefectWorkOrderRescheduleds.Add((HotelDefectWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "PpmWorkOrderRescheduleds":
					this.PpmWorkOrderRescheduleds.Add((PpmWorkOrderRescheduledEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectReportWorkOrders":
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderRescheduleds":
					base.PerformRelatedEntityRemoval(this.DefectWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectReportWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmWorkOrderRescheduleds":
					base.PerformRelatedEntityRemoval(this.PpmWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this instance references through a many-to-one relation.</summary>
		/// <returns>List of all referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which depend on this instance.</summary>
		/// <returns>List of all depending entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this instance.</summary>
		/// <returns>List of all entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.DefectReportWorkOrders);
			toReturn.Add(this.DefectWorkOrderRescheduleds);
			toReturn.Add(this.HotelDefectReportWorkOrders);
			toReturn.Add(this.HotelDefectWorkOrderRescheduleds);
			toReturn.Add(this.PpmWorkOrderRescheduleds);
			return toReturn;
		}

		#region Custom Serialization code
		/// <summary> Gets the object data to serialize.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{		
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. On the reading side the collection then stays null and is
				// created empty the next time its property is read.
				info.AddValue("_defectReportWorkOrders", ((this._defectReportWorkOrders!=null) && (this._defectReportWorkOrders.Count>0) && !this.MarkedForDeletion) ? this._defectReportWorkOrders : null);
				info.AddValue("_defectWorkOrderRescheduleds", ((this._defectWorkOrderRescheduleds!=null) && (this._defectWorkOrderRescheduleds.Count>0) && !this.MarkedForDeletion) ? this._defectWorkOrderRescheduleds : null);
				info.AddValue("_hotelDefectReportWorkOrders", ((this._hotelDefectReportWorkOrders!=null) && (this._hotelDefectReportWorkOrders.Count>0) && !this.MarkedForDeletion) ? this._hotelDefectReportWorkOrders : null);
				info.AddValue("_hotelDefectWorkOrderRescheduleds", ((this._hotelDefectWorkOrderRescheduleds!=null) && (this._hotelDefectWorkOrderRescheduleds.Count>0) && !this.MarkedForDeletion) ? this._hotelDefectWorkOrderRescheduleds : null);
				info.AddValue("_ppmWorkOrderRescheduleds", ((this._ppmWorkOrderRescheduleds!=null) && (this._ppmWorkOrderRescheduleds.Count>0) && !this.MarkedForDeletion) ? this._ppmWorkOrderRescheduleds : null);

			}

			base.GetObjectData(info, context);
		}
		
		/// <summary> Returns all the relations in which this entity takes part.</summary>
		/// <returns>a list of <see cref="IEntityRelation"></see> instances</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmWorkOrderReasonRelations().GetAllRelations();
		}

		/// <summary> Creates the related data list which will be serialized.</summary>
		/// <returns>The related entity data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectReportWorkOrders", _defectReportWorkOrders);
			toReturn.Add("DefectWorkOrderRescheduleds", _defectWorkOrderRescheduleds);
			toReturn.Add("HotelDefectReportWorkOrders", _hotelDefectReportWorkOrders);
			toReturn.Add("HotelDefectWorkOrderRescheduleds", _hotelDefectWorkOrderRescheduleds);
			toReturn.Add("PpmWorkOrderRescheduleds", _ppmWorkOrderRescheduleds);
			return toReturn;
		}
		#endregion

		#region IRelationPredicateBucketGeneratorMethods

		/// <summary>Gets the relation info specified by the passed in filter, to retrieve all related entities using RelationType.OneToMany. It will throw a runtime exception on one-way relations (which can't be traveled).</summary>
		/// <returns>IRelationPredicateBucket with filled in RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current PwrId. If PwrId is still null because the
			// entity is new and its key has not yet been generated, the bucket carries a null
			// comparison value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)DefectReportWorkOrderFields.PwrId, null, ComparisonOperator.Equal, this.PwrId));
			return bucket;
		}
		
		/// <summary>Gets the relation info specified by the passed in filter, to retrieve all related entities using RelationType.OneToMany. It will throw a runtime exception on one-way relations (which can't be traveled).</summary>
		/// <returns>IRelationPredicateBucket with filled in RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrderRescheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)DefectWorkOrderRescheduledFields.PwrId, null, ComparisonOperator.Equal, this.PwrId));
			return bucket;
		}
		
		/// <summary>Gets the relation info specified by the passed in filter, to retrieve all related entities using RelationType.OneToMany. It will throw a runtime exception on one-way relations (which can't be traveled).</summary>
		/// <returns>IRelationPredicateBucket with filled in RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)HotelDefectReportWorkOrderFields.PwrId, null, ComparisonOperator.Equal, this.PwrId));
			return bucket;
		}
		
		/// <summary>Gets the relation info specified by the passed in filter, to retrieve all related entities using RelationType.OneToMany. It will throw a runtime exception on one-way relations (which can't be traveled).</summary>
		/// <returns>IRelationPredicateBucket with filled in RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrderRescheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)HotelDefectWorkOrderRescheduledFields.PwrId, null, ComparisonOperator.Equal, this.PwrId));
			return bucket;
		}
		
		/// <summary>Gets the relation info specified by the passed in filter, to retrieve all related entities using RelationType.OneToMany. It will throw a runtime exception on one-way relations (which can't be traveled).</summary>
		/// <returns>IRelationPredicateBucket with filled in RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderRescheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)PpmWorkOrderRescheduledFields.PwrId, null, ComparisonOperator.Equal, this.PwrId));
			return bucket;
		}
		#endregion

		/// <summary> Gets the factory for this entity type.</summary>
		/// <returns>The entity factory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderReasonEntityFactory));
		}

		/// <summary> Adds itself and contained member entity collections to the queue.</summary>
		/// <param name="collectionsQueue">The queue to add member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._defectReportWorkOrders);
			collectionsQueue.Enqueue(this._defectWorkOrderRescheduleds);
			collectionsQueue.Enqueue(this._hotelDefectReportWorkOrders);
			collectionsQueue.Enqueue(this._hotelDefectWorkOrderRescheduleds);
			collectionsQueue.Enqueue(this._ppmWorkOrderRescheduleds);
		}

		/// <summary> Dequeues new versions of instances of this class from a queue and copies its fields to itself, and its member collection queue.</summary>
		/// <param name="collectionsQueue">The queue to get the new member collection versions from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue, each after the base call. Otherwise the
			// casts fail or the collections end up swapped.
			this._defectReportWorkOrders = (EntityCollection<DefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			this._defectWorkOrderRescheduleds = (EntityCollection<DefectWorkOrderRescheduledEntity>)collectionsQueue.Dequeue();
			this._hotelDefectReportWorkOrders = (EntityCollection<HotelDefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			this._hotelDefectWorkOrderRescheduleds = (EntityCollection<HotelDefectWorkOrderRescheduledEntity>)collectionsQueue.Dequeue();
			this._ppmWorkOrderRescheduleds = (EntityCollection<PpmWorkOrderRescheduledEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has some populated member entity collections</summary>
		/// <returns>true if there are populated collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even if it is
			// empty. Simply reading a collection property therefore makes this return true.
			toReturn |= (this._defectReportWorkOrders != null);
			toReturn |= (this._defectWorkOrderRescheduleds != null);
			toReturn |= (this._hotelDefectReportWorkOrders != null);
			toReturn |= (this._hotelDefectWorkOrderRescheduleds != null);
			toReturn |= (this._ppmWorkOrderRescheduleds != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides whether a fresh, empty collection or a
			// null is queued for the collection in that position. The five flags are consumed in
			// the same fixed order used everywhere else.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRescheduledEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderRescheduledEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory))) : null);
		}

		/// <summary>Initializes all class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrApplicableForResc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrOverrideRescheduleRule", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrParam", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes this entity instance with the specified fields and validator.</summary>
		/// <param name="validator">The custom validator object for this PpmWorkOrderReasonEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as they are. Otherwise a fresh field set is
			// created before the validator and members are set up.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		///<summary>The Relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmWorkOrderReasonRelations Relations
		{
			// Each read returns a new relations object. Callers that need it repeatedly can keep a
			// local copy.
			get {return new PpmWorkOrderReasonRelations();}
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectReportWorkOrder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrders
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrderRescheduled' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderRescheduleds
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderRescheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderRescheduledEntity, 0, null, null, null, null, "DefectWorkOrderRescheduleds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectReportWorkOrder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders
		{
			get { return new PrefetchPathElement2(new EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectWorkOrderRescheduled' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrderRescheduleds
		{
			get { return new PrefetchPathElement2(new EntityCollection<HotelDefectWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrderRescheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderRescheduledEntity, 0, null, null, null, null, "HotelDefectWorkOrderRescheduleds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmWorkOrderRescheduled' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderRescheduleds
		{
			get { return new PrefetchPathElement2(new EntityCollection<PpmWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderRescheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, 0, null, null, null, null, "PpmWorkOrderRescheduleds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false),XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PpmWorkOrderReasonEntity.CustomProperties; } }

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false),XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PpmWorkOrderReasonEntity.FieldsCustomProperties; } }

		/// <summary> The PwrApplicableForResc property of the Entity PpmWorkOrderReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmWorkOrderReason"."PwrApplicableForResc".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is identity): true, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> PwrApplicableForResc
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmWorkOrderReasonFieldIndex.PwrApplicableForResc, false); }
			set	{ SetValue((int)PpmWorkOrderReasonFieldIndex.PwrApplicableForResc, value); }
		}

		/// <summary> The PwrDeleted property of the Entity PpmWorkOrderReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmWorkOrderReason"."PwrDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is identity): false, false<br/>
		/// Property behavior characteristics (is nullable): false<br/>
		/// </remarks>
		public virtual System.Boolean PwrDeleted
		{
			// PwrDeleted is a non-nullable flag. Nothing in this class filters out rows where it
			// is set.
			get { return (System.Boolean)GetValue((int)PpmWorkOrderReasonFieldIndex.PwrDeleted, true); }
			set	{ SetValue((int)PpmWorkOrderReasonFieldIndex.PwrDeleted, value); }
		}

		/// <summary> The PwrDescription property of the Entity PpmWorkOrderReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmWorkOrderReason"."PwrDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is identity): false, false<br/>
		/// Property behavior characteristics (is nullable): false<br/>
		/// </remarks>
		public virtual System.String PwrDescription
		{
			get { return (System.String)GetValue((int)PpmWorkOrderReasonFieldIndex.PwrDescription, true); }
			set	{ SetValue((int)PpmWorkOrderReasonFieldIndex.PwrDescription, value); }
		}

		/// <summary> The PwrId property of the Entity PpmWorkOrderReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmWorkOrderReason"."PwrId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is identity): false, false<br/>
		/// Property behavior characteristics (is nullable): false<br/>
		/// </remarks>
		public virtual System.String PwrId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderReasonFieldIndex.PwrId, true); }
			set	{ SetValue((int)PpmWorkOrderReasonFieldIndex.PwrId, value); }
		}

		/// <summary> The PwrOverrideRescheduleRule property of the Entity PpmWorkOrderReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmWorkOrderReason"."PwrOverrideRescheduleRule".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is identity): true, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> PwrOverrideRescheduleRule
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmWorkOrderReasonFieldIndex.PwrOverrideRescheduleRule, false); }
			set	{ SetValue((int)PpmWorkOrderReasonFieldIndex.PwrOverrideRescheduleRule, value); }
		}

		/// <summary> The PwrParam property of the Entity PpmWorkOrderReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmWorkOrderReason"."PwrParam".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is identity): true, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.String PwrParam
		{
			get { return (System.String)GetValue((int)PpmWorkOrderReasonFieldIndex.PwrParam, true); }
			set	{ SetValue((int)PpmWorkOrderReasonFieldIndex.PwrParam, value); }
		}

		/// <summary> The PwrUpdatedBy property of the Entity PpmWorkOrderReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmWorkOrderReason"."PwrUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is identity): true, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.String PwrUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmWorkOrderReasonFieldIndex.PwrUpdatedBy, true); }
			set	{ SetValue((int)PpmWorkOrderReasonFieldIndex.PwrUpdatedBy, value); }
		}

		/// <summary> The PwrUpdatedOn property of the Entity PpmWorkOrderReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmWorkOrderReason"."PwrUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is identity): false, false<br/>
		/// Property behavior characteristics (is nullable): false<br/>
		/// </remarks>
		public virtual System.DateTime PwrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmWorkOrderReasonFieldIndex.PwrUpdatedOn, true); }
			set	{ SetValue((int)PpmWorkOrderReasonFieldIndex.PwrUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmWorkOrderReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmWorkOrderReason"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is identity): false, false<br/>
		/// Property behavior characteristics (is nullable): false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmWorkOrderReasonFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmWorkOrderReasonFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the DefectReportWorkOrders collection</summary>
		/// <remarks>This property uses relationships which are not exposed on the database for performance reasons.
		/// A set of methods is available to get these related entities with a relation set manually, see the IRelationPredicateBucket class for more info.
		/// <br/><br/>Relation used: a one to many relation </remarks>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderEntity))]
		public virtual EntityCollection<DefectReportWorkOrderEntity> DefectReportWorkOrders
		{
			// The collection is created lazily on first read and then reused. Reading it from
			// GetMemberEntityCollections or SetRelatedEntity creates it too.
			get { return GetOrCreateEntityCollection<DefectReportWorkOrderEntity, DefectReportWorkOrderEntityFactory>("PpmWorkOrderReason", true, false, ref _defectReportWorkOrders); }
		}
		/// <summary> Gets the DefectWorkOrderRescheduleds collection</summary>
		/// <remarks>This property uses relationships which are not exposed on the database for performance reasons.
		/// A set of methods is available to get these related entities with a relation set manually, see the IRelationPredicateBucket class for more info.
		/// <br/><br/>Relation used: a one to many relation </remarks>
		[TypeContainedAttribute(typeof(DefectWorkOrderRescheduledEntity))]
		public virtual EntityCollection<DefectWorkOrderRescheduledEntity> DefectWorkOrderRescheduleds
		{
			get { return GetOrCreateEntityCollection<DefectWorkOrderRescheduledEntity, DefectWorkOrderRescheduledEntityFactory>("PpmWorkOrderReason", true, false, ref _defectWorkOrderRescheduleds); }
		}
		/// <summary> Gets the HotelDefectReportWorkOrders collection</summary>
		/// <remarks>This property uses relationships which are not exposed on the database for performance reasons.
		/// A set of methods is available to get these related entities with a relation set manually, see the IRelationPredicateBucket class for more info.
		/// <br/><br/>Relation used: a one to many relation </remarks>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderEntity))]
		public virtual EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders
		{
			get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderEntity, HotelDefectReportWorkOrderEntityFactory>("PpmWorkOrderReason", true, false, ref _hotelDefectReportWorkOrders); }
		}
		/// <summary> Gets the HotelDefectWorkOrderRescheduleds collection</summary>
		/// <remarks>This property uses relationships which are not exposed on the database for performance reasons.
		/// A set of methods is available to get these related entities with a relation set manually, see the IRelationPredicateBucket class for more info.
		/// <br/><br/>Relation used: a one to many relation </remarks>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderRescheduledEntity))]
		public virtual EntityCollection<HotelDefectWorkOrderRescheduledEntity> HotelDefectWorkOrderRescheduleds
		{
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderRescheduledEntity, HotelDefectWorkOrderRescheduledEntityFactory>("PpmWorkOrderReason", true, false, ref _hotelDefectWorkOrderRescheduleds); }
		}
		/// <summary> Gets the PpmWorkOrderRescheduleds collection</summary>
		/// <remarks>This property uses relationships which are not exposed on the database for performance reasons.
		/// A set of methods is available to get these related entities with a relation set manually, see the IRelationPredicateBucket class for more info.
		/// <br/><br/>Relation used: a one to many relation </remarks>
		[TypeContainedAttribute(typeof(PpmWorkOrderRescheduledEntity))]
		public virtual EntityCollection<PpmWorkOrderRescheduledEntity> PpmWorkOrderRescheduleds
		{
			get { return GetOrCreateEntityCollection<PpmWorkOrderRescheduledEntity, PpmWorkOrderRescheduledEntityFactory>("PpmWorkOrderReason", true, false, ref _ppmWorkOrderRescheduleds); }
		}

		/// <summary> Indicates what kind of entity inheritance this entity uses</summary>
		/// <remarks>See <see cref="InheritanceHierarchyType"/> for more details.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Indicates if this entity is a subtype</summary>
		/// <remarks>For remoting purposes/limited knowledge scenario's it's sometimes necessary to be able to tell if an entity is a
		/// subtype without a reference to the actual typed instance in memory. </remarks>
		protected override bool LLBLGenProIsSubType { get { return false;}}


		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		/// <remarks> If InheritanceHierarchyType is None, this property returns always the value of the constant EntityType field</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)ShipSure.DAL.EntityType.PpmWorkOrderReasonEntity; } }

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Code in file "EntityClassCode`PropertyChanged`PropertyChanging_C#.cs"

		private bool _isValid;

		#region Events

		/// <summary> Event raised immediately after the value of <see cref="IsValidEntity"/> change </summary>
		public event EventHandler ValidationChanged;

		#endregion

		#region Properties

		/// <summary> Indicates whether this entity is valid (i.e. if there are no validation errors in <see cref="CommonEntityBase.DataErrorInfoErrorsPerField"/>) </summary>
		/// <value> <c>true</c> if valid; otherwise, <c>false</c> </value>
		public bool IsValidEntity
		{
			set
			{
				// ValidationChanged fires only on an actual change of value. Setting the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
			get
			{
				return _isValid;
			}
		}

		#endregion
		#region Validation

		/// <summary> Performs data validation on the current <see cref="PpmWorkOrderReasonEntity"/> instance </summary>
		public bool ValidateThis()
		{
			// The rule dictionary starts empty and nothing in this class adds to it. With no rules
			// registered, validity depends only on errors already recorded.
			foreach (var validationRule in _validationRules)
			{
				string validationRes = validationRule.Value();
				if (!string.IsNullOrEmpty(validationRes))
				{
					//map it
					SetEntityFieldError(validationRule.Key, validationRes, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// The entity is valid only when no field errors remain. This includes errors set
			// earlier through SetRelatedEntityFieldError or by other code, not just the rules run
			// in this pass. A rule that returns null or an empty string counts as passed.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region Save Hooks

		/// <summary> Called before the actual save action has been executed</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves PwrUpdatedBy and PwrUpdatedOn as the
			// caller set them. This includes the default DateTime value on a new entity whose
			// PwrUpdatedOn was never assigned.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are set, so the rules see the final UpdatedBy
			// and UpdatedOn values. Key generation runs only once validation has passed, so an
			// invalid entity never consumes a generated key.
			if (!ValidateThis())
			{
				//Entity is invalid, prevent save
				var errorsBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errs in DataErrorInfoErrorsPerField)
					{
						errorsBuilder.Append(Environment.NewLine);
						errorsBuilder.Append(errs.Value);
					}
				}
				// Throwing here aborts the save. The message joins every per-field error, one per
				// line, after a fixed header.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + errorsBuilder, this);
			}

			if (IsNew)
			{
				// Primary keys are generated only for a new entity with a single string key field
				// whose value is still null. A key already set through the PwrId constructor or
				// property is kept as it is. A composite or non-string key is never generated here
				// and must be supplied by the caller.
				if (PrimaryKeyFields.Count == 1) //this construct can be improved (we assume this type of primary keys can only have one field!)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						//see if the primary key field is null
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses the standard
							// identifier scheme. If it answers false, the key stays null and the
							// save proceeds with no key assigned.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string retrievedKey = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = retrievedKey;
							}
						}
					}
				}
			}
		}

		#region AutoAudit Members
		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix, not by declared field. For this entity the
			// fields that match are PwrUpdatedBy and PwrUpdatedOn, since no field here ends in
			// CreatedBy or CreatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					//Created
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing UpdatedBy value untouched instead of
						// clearing it. The current user is looked up again for each matching
						// field.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC. Any comparison against
						// these stamps has to use the same clock.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				//Updated
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets flag that bypasses the auto auditing.
		/// </summary>
		/// <value><c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		/// <summary>
		/// Sets error in the <see cref="CommonEntityBase.SetEntityFieldError"/> dictionary
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result of the validation step</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Field errors are not flagged for the user interface by this call; the
			// property-changed notification is raised separately after the error is set.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#endregion

		#region Included code

		#endregion
		/// <summary>
		/// Contains the names used for the collections in the LLBLGen Pro EntityClasses. 
		/// This is used to prevent magic strings in OnPropertyChanged and other calls into LLBLGen Pro
		/// </summary>
		public static class MemberNames
		{
			/// <summary> Member name DefectReportWorkOrders</summary>
			public static readonly string DefectReportWorkOrders = "DefectReportWorkOrders";
			/// <summary> Member name DefectWorkOrderRescheduleds</summary>
			public static readonly string DefectWorkOrderRescheduleds = "DefectWorkOrderRescheduleds";
			/// <summary> Member name HotelDefectReportWorkOrders</summary>
			public static readonly string HotelDefectReportWorkOrders = "HotelDefectReportWorkOrders";
			/// <summary> Member name HotelDefectWorkOrderRescheduleds</summary>
			public static readonly string HotelDefectWorkOrderRescheduleds = "HotelDefectWorkOrderRescheduleds";
			/// <summary> Member name PpmWorkOrderRescheduleds</summary>
			public static readonly string PpmWorkOrderRescheduleds = "PpmWorkOrderRescheduleds";
		}
	}
}

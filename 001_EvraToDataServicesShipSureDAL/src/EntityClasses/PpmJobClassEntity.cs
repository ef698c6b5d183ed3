using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmJobClass'.</summary>
	[Serializable]
	public class PpmJobClassEntity : CommonEntityBase
	{
		private EntityCollection<HotelDefectJobEntity> _hotelDefectJobs;
		private EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EntityCollection<PpmCbmTaskEntity> _ppmCbmTasks;
		private EntityCollection<PpmjobEntity> _ppmjobs;
		private EntityCollection<PMSLibraryJobEntity> _pMSLibraryJobs;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pMSLibraryScheduleTasks;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
			
		/// <summary>
		/// Runs once per AppDomain before first use, so every instance shares the same custom
		/// property dictionaries.
		/// </summary>
		static PpmJobClassEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public PpmJobClassEntity():base("PpmJobClassEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmJobClassEntity(IEntityFields2 fields):base("PpmJobClassEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmJobClassEntity</param>
		public PpmJobClassEntity(IValidator validator):base("PpmJobClassEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pjcId">PrimaryKey field 'PjcId' of PpmJobClass. </param>
		public PpmJobClassEntity(System.String pjcId):base("PpmJobClassEntity")
		{
			// PjcId is assigned after initialisation because the fields object only exists once
			// InitClassEmpty has run.
			InitClassEmpty(null, null);
			this.PjcId = pjcId;
		}
		/// <summary> CTor</summary>
		/// <param name="pjcId">PrimaryKey field 'PjcId' of PpmJobClass. </param>
		/// <param name="validator">The custom validator object for this PpmJobClassEntity</param>
		public PpmJobClassEntity(System.String pjcId, IValidator validator):base("PpmJobClassEntity")
		{
			InitClassEmpty(validator, null);
			this.PjcId = pjcId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmJobClassEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must mirror GetObjectData: in Fast mode the collections were not written, so
			// reading them here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._hotelDefectJobs = (EntityCollection<HotelDefectJobEntity>)info.GetValue("_hotelDefectJobs", typeof(EntityCollection<HotelDefectJobEntity>));
				this._hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EntityCollection<HotelDefectWorkOrderEntity>));
				this._ppmCbmTasks = (EntityCollection<PpmCbmTaskEntity>)info.GetValue("_ppmCbmTasks", typeof(EntityCollection<PpmCbmTaskEntity>));
				this._ppmjobs = (EntityCollection<PpmjobEntity>)info.GetValue("_ppmjobs", typeof(EntityCollection<PpmjobEntity>));
				this._pMSLibraryJobs = (EntityCollection<PMSLibraryJobEntity>)info.GetValue("_pMSLibraryJobs", typeof(EntityCollection<PMSLibraryJobEntity>));
				this._pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pMSLibraryScheduleTasks", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
			
				// Fixup runs only after every collection field has been restored, because it
				// relies on them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>
		/// Unknown names go to the partial hook OnSetRelatedEntityProperty, so extra related
		/// properties can be added without editing this switch.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "HotelDefectJobs":
					this.HotelDefectJobs.Add((HotelDefectJobEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "PpmCbmTasks":
					this.PpmCbmTasks.Add((PpmCbmTaskEntity)entity);
					break;
				case "Ppmjobs":
					this.Ppmjobs.Add((PpmjobEntity)entity);
					break;
				case "PMSLibraryJobs":
					this.PMSLibraryJobs.Add((PMSLibraryJobEntity)entity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
			default:
				OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations collection which represent a possible relation the fieldName passed in can have. This means, all relations can be represented by the parameter fieldName</summary>
		/// <param name="fieldName">Name of the field for which its possible related entities have to be retrieved</param>
		/// <returns>SortableRelationCollection with all relations fieldName has</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets all relations the PpmJobClassEntity has, as SortableRelationCollection. This means, all relations an entity can have, regardless if the current entity has a relation with a related entity.</summary>
		/// <returns>RelationCollection with all relations the PpmJobClassEntity has</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null; callers that index [0]
			// must pass one of the six names.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "HotelDefectJobs":
					relations.Add(PpmJobClassEntity.Relations.HotelDefectJobEntityUsingPjcId);
					break;
				case "HotelDefectWorkOrders":
					relations.Add(PpmJobClassEntity.Relations.HotelDefectWorkOrderEntityUsingPjcId);
					break;
				case "PpmCbmTasks":
					relations.Add(PpmJobClassEntity.Relations.PpmCbmTaskEntityUsingPjcId);
					break;
				case "Ppmjobs":
					relations.Add(PpmJobClassEntity.Relations.PpmjobEntityUsingPjcId);
					break;
				case "PMSLibraryJobs":
					relations.Add(PpmJobClassEntity.Relations.PMSLibraryJobEntityUsingPjcId);
					break;
				case "PMSLibraryScheduleTasks":
					relations.Add(PpmJobClassEntity.Relations.PMSLibraryScheduleTaskEntityUsingPjcId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Determines whether there is any filled in FK field in one-way relations for this entity</summary>
		/// <param name="propertyName">if not null or empty, skip check for this relation </param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName )
		{
			// This entity has no one-way relations, so the count stays zero and the answer always
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
					case null:
						return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null));
					default:
						return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the micro type related entity on the internal property of the parameter relatedEntity.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field which the entity relates onto</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored silently here, unlike SetRelatedEntityProperty,
			// which forwards them to a hook.
			switch(fieldName)
			{
				case "HotelDefectJobs":
					this.HotelDefectJobs.Add((HotelDefectJobEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "PpmCbmTasks":
					this.PpmCbmTasks.Add((PpmCbmTaskEntity)relatedEntity);
					break;
				case "Ppmjobs":
					this.Ppmjobs.Add((PpmjobEntity)relatedEntity);
					break;
				case "PMSLibraryJobs":
					this.PMSLibraryJobs.Add((PMSLibraryJobEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property with name propertyName, if the related entities internal property relatedEntityFieldName matches with
		/// fieldName.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field which the entity relates onto</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the related entity, otherwise it will omit this. </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "HotelDefectJobs":
					base.PerformRelatedEntityRemoval(this.HotelDefectJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmCbmTasks":
					base.PerformRelatedEntityRemoval(this.PpmCbmTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ppmjobs":
					base.PerformRelatedEntityRemoval(this.Ppmjobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryJobs":
					base.PerformRelatedEntityRemoval(this.PMSLibraryJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTasks":
					base.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a depending relation with which are dependent on the current entity. Deletion of the current entity will result in the loss of the dependent entities on these relations</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty: no related entity is removed together with this one on
			// delete.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity has a depedent relation with, i.e. entities pointed to by the FK fields in this entity</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The list is always empty because this entity holds no foreign key fields that point
			// to other entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the collection of EntityCollections this entity has, there are only related entities in this collection.</summary>
		/// <returns>List of IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.HotelDefectJobs);
			toReturn.Add(this.HotelDefectWorkOrders);
			toReturn.Add(this.PpmCbmTasks);
			toReturn.Add(this.Ppmjobs);
			toReturn.Add(this.PMSLibraryJobs);
			toReturn.Add(this.PMSLibraryScheduleTasks);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast serialization mode the collections are left out here; the base class then
			// handles the related data.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, and so is every collection once the
				// entity is marked for deletion. After a round trip such a collection is therefore
				// null and is recreated empty on first access.
				info.AddValue("_hotelDefectJobs", ((_hotelDefectJobs!=null) && (_hotelDefectJobs.Count>0) && !this.MarkedForDeletion)?_hotelDefectJobs:null);
				info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders!=null) && (_hotelDefectWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders:null);
				info.AddValue("_ppmCbmTasks", ((_ppmCbmTasks!=null) && (_ppmCbmTasks.Count>0) && !this.MarkedForDeletion)?_ppmCbmTasks:null);
				info.AddValue("_ppmjobs", ((_ppmjobs!=null) && (_ppmjobs.Count>0) && !this.MarkedForDeletion)?_ppmjobs:null);
				info.AddValue("_pMSLibraryJobs", ((_pMSLibraryJobs!=null) && (_pMSLibraryJobs.Count>0) && !this.MarkedForDeletion)?_pMSLibraryJobs:null);
				info.AddValue("_pMSLibraryScheduleTasks", ((_pMSLibraryScheduleTasks!=null) && (_pMSLibraryScheduleTasks.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTasks:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmJobClassRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectJob' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectJobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PjcId, so it must be called after the key is set. A null
			// PjcId would give a predicate that is compared with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectJobFields.PjcId, null, ComparisonOperator.Equal, this.PjcId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.PjcId, null, ComparisonOperator.Equal, this.PjcId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmCbmTask' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskFields.PjcId, null, ComparisonOperator.Equal, this.PjcId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Ppmjob' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmjobFields.PjcId, null, ComparisonOperator.Equal, this.PjcId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PMSLibraryJob' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryJobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobFields.PjcId, null, ComparisonOperator.Equal, this.PjcId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PMSLibraryScheduleTask' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.PjcId, null, ComparisonOperator.Equal, this.PjcId));
			return bucket;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the completion hook so injected members are available inside
			// OnInitClassMembersComplete.
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		
		/// <summary>Adds the member collections of this entity to the collectionsQueue, so they will be seen as dependent entities</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class's collections go first in the queue, so this class's six follow them
			// in the same position on both sides.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_hotelDefectJobs);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders);
			collectionsQueue.Enqueue(_ppmCbmTasks);
			collectionsQueue.Enqueue(_ppmjobs);
			collectionsQueue.Enqueue(_pMSLibraryJobs);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTasks);
		}
		
		/// <summary>Gets the member collections of this entity from the collectionsQueue so they will be seen as dependent entities</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base collections are dequeued first to match AddToMemberEntityCollectionsQueue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_hotelDefectJobs = (EntityCollection<HotelDefectJobEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_ppmCbmTasks = (EntityCollection<PpmCbmTaskEntity>)collectionsQueue.Dequeue();
			_ppmjobs = (EntityCollection<PpmjobEntity>)collectionsQueue.Dequeue();
			_pMSLibraryJobs = (EntityCollection<PMSLibraryJobEntity>)collectionsQueue.Dequeue();
			_pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
		}
				
		/// <summary>Determines whether this entity has 1 or more member entity collections with items.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any collection that has been created counts, even an empty one, because only null is
			// tested, not Count.
			bool toReturn = false;
			toReturn |= _hotelDefectJobs != null;
			toReturn |= _hotelDefectWorkOrders != null;
			toReturn |= _ppmCbmTasks != null;
			toReturn |= _ppmjobs != null;
			toReturn |= _pMSLibraryJobs != null;
			toReturn |= _pMSLibraryScheduleTasks != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections of this entity for the Queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">A queue which specifies the need for instantiating that collection</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// requiredQueue holds one flag per collection in the same order; a false flag yields a
			// null slot rather than an empty collection.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmCbmTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))) : null);
		}

		/// <summary> Gets a dictionary which has all non-recursive field values of this entity. This is used by DataAccessAdapter.RefetchEntityUsingUniqueConstraint(). The dictionary
		/// is keyed on fieldname, and the value is the value of the field. When fields are added with a related entity, they are ignored.</summary>
		/// <returns>Dictionary with field values</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null entries are kept for collections never touched, so every one of the six keys is
			// always present.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("HotelDefectJobs", _hotelDefectJobs);
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			toReturn.Add("PpmCbmTasks", _ppmCbmTasks);
			toReturn.Add("Ppmjobs", _ppmjobs);
			toReturn.Add("PMSLibraryJobs", _pMSLibraryJobs);
			toReturn.Add("PMSLibraryScheduleTasks", _pMSLibraryScheduleTasks);
			return toReturn;
		}
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmJobClassEntityFactory));
		}
	
		/// <summary>Empties the internal variables of type Collection/EntityCollection</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, because dependency injection and
			// the completion hook may read them.
			OnInitializing();

			// A null fields argument creates a fresh set; a supplied set is used as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary; no custom properties are defined for the
			// entity or its fields.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcApplicableForHmm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcApplicableForSt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcApplicableForSwo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcAttachmentRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcSparesRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmJobClassRelations Relations
		{
			// A new relations object is built on each access, so cache it in a local variable
			// inside loops.
			get	{ return new PpmJobClassRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains all relations needed to walk this path</summary>
		/// <returns>IPrefetchPathElement object, ready for prefetch path spec building.</returns>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectJobs
		{
			// Index 0 is valid because GetRelationsForField adds exactly one relation for this
			// name.
			get { return new PrefetchPathElement2(new EntityCollection<HotelDefectJobEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectJobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, 0, null, null, null, null, "HotelDefectJobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains all relations needed to walk this path</summary>
		/// <returns>IPrefetchPathElement object, ready for prefetch path spec building.</returns>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			get { return new PrefetchPathElement2(new EntityCollection<HotelDefectWorkOrderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains all relations needed to walk this path</summary>
		/// <returns>IPrefetchPathElement object, ready for prefetch path spec building.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTasks
		{
			get { return new PrefetchPathElement2(new EntityCollection<PpmCbmTaskEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains all relations needed to walk this path</summary>
		/// <returns>IPrefetchPathElement object, ready for prefetch path spec building.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmjobs
		{
			get { return new PrefetchPathElement2(new EntityCollection<PpmjobEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains all relations needed to walk this path</summary>
		/// <returns>IPrefetchPathElement object, ready for prefetch path spec building.</returns>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJobs
		{
			get { return new PrefetchPathElement2(new EntityCollection<PMSLibraryJobEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, 0, null, null, null, null, "PMSLibraryJobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains all relations needed to walk this path</summary>
		/// <returns>IPrefetchPathElement object, ready for prefetch path spec building.</returns>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTasks
		{
			get { return new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of field: PjcApplicableForHmm<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobClass"."PjcApplicableForHmm"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.Boolean PjcApplicableForHmm
		{
			// Not-nullable columns read with a default when unset, whereas nullable columns such
			// as PjcApplicableForSt pass false and can return null.
			get { return (System.Boolean)GetValue((int)PpmJobClassFieldIndex.PjcApplicableForHmm, true); }
			set	{ SetValue((int)PpmJobClassFieldIndex.PjcApplicableForHmm, value); }
		}

		/// <summary> Gets / sets the value of field: PjcApplicableForSt<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobClass"."PjcApplicableForST"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> PjcApplicableForSt
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmJobClassFieldIndex.PjcApplicableForSt, false); }
			set	{ SetValue((int)PpmJobClassFieldIndex.PjcApplicableForSt, value); }
		}

		/// <summary> Gets / sets the value of field: PjcApplicableForSwo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobClass"."PjcApplicableForSWO"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> PjcApplicableForSwo
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmJobClassFieldIndex.PjcApplicableForSwo, false); }
			set	{ SetValue((int)PpmJobClassFieldIndex.PjcApplicableForSwo, value); }
		}

		/// <summary> Gets / sets the value of field: PjcAttachmentRequired<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobClass"."PjcAttachmentRequired"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> PjcAttachmentRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmJobClassFieldIndex.PjcAttachmentRequired, false); }
			set	{ SetValue((int)PpmJobClassFieldIndex.PjcAttachmentRequired, value); }
		}

		/// <summary> Gets / sets the value of field: PjcDeleted<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobClass"."PjcDeleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.Boolean PjcDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmJobClassFieldIndex.PjcDeleted, true); }
			set	{ SetValue((int)PpmJobClassFieldIndex.PjcDeleted, value); }
		}

		/// <summary> Gets / sets the value of field: PjcDescription<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobClass"."PjcDescription"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.String PjcDescription
		{
			get { return (System.String)GetValue((int)PpmJobClassFieldIndex.PjcDescription, true); }
			set	{ SetValue((int)PpmJobClassFieldIndex.PjcDescription, value); }
		}

		/// <summary> Gets / sets the value of field: PjcId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobClass"."PjcId"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.String PjcId
		{
			// PjcId is CHAR(5), so generated or supplied keys must fit five characters; the
			// database may pad shorter values with spaces.
			get { return (System.String)GetValue((int)PpmJobClassFieldIndex.PjcId, true); }
			set	{ SetValue((int)PpmJobClassFieldIndex.PjcId, value); }
		}

		/// <summary> Gets / sets the value of field: PjcShortCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobClass"."PjcShortCode"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.String PjcShortCode
		{
			// PjcShortCode is CHAR(3), so values longer than three characters will not fit the
			// column.
			get { return (System.String)GetValue((int)PpmJobClassFieldIndex.PjcShortCode, true); }
			set	{ SetValue((int)PpmJobClassFieldIndex.PjcShortCode, value); }
		}

		/// <summary> Gets / sets the value of field: PjcSparesRequired<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobClass"."PjcSparesRequired"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> PjcSparesRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmJobClassFieldIndex.PjcSparesRequired, false); }
			set	{ SetValue((int)PpmJobClassFieldIndex.PjcSparesRequired, value); }
		}

		/// <summary> Gets / sets the value of field: PjcUpdatedBy<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobClass"."PjcUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.String PjcUpdatedBy
		{
			// PjcUpdatedBy is NVARCHAR(36) and not nullable, so a save needs a stamped or supplied
			// value.
			get { return (System.String)GetValue((int)PpmJobClassFieldIndex.PjcUpdatedBy, true); }
			set	{ SetValue((int)PpmJobClassFieldIndex.PjcUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of field: PjcUpdatedOn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobClass"."PjcUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.DateTime PjcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmJobClassFieldIndex.PjcUpdatedOn, true); }
			set	{ SetValue((int)PpmJobClassFieldIndex.PjcUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of field: rowguid<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobClass"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmJobClassFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmJobClassFieldIndex.Rowguid, value); }
		}
		
		/// <summary> Gets the EntityCollection&lt;HotelDefectJobEntity&gt; collection.</summary>
		/// <remarks>Contained Type's FriendlyName for entities of this collection type: 'HotelDefectJob'.</remarks>
		[TypeContainedAttribute(typeof(HotelDefectJobEntity))]
		public virtual EntityCollection<HotelDefectJobEntity> HotelDefectJobs
		{
			// The collection is created on first access, so reading this property makes the field
			// non-null and affects HasPopulatedMemberEntityCollections and serialization.
			get { return GetOrCreateEntityCollection<HotelDefectJobEntity, HotelDefectJobEntityFactory>("PpmJobClass", true, false, ref _hotelDefectJobs); }
		}
		
		/// <summary> Gets the EntityCollection&lt;HotelDefectWorkOrderEntity&gt; collection.</summary>
		/// <remarks>Contained Type's FriendlyName for entities of this collection type: 'HotelDefectWorkOrder'.</remarks>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, HotelDefectWorkOrderEntityFactory>("PpmJobClass", true, false, ref _hotelDefectWorkOrders); }
		}
		
		/// <summary> Gets the EntityCollection&lt;PpmCbmTaskEntity&gt; collection.</summary>
		/// <remarks>Contained Type's FriendlyName for entities of this collection type: 'PpmCbmTask'.</remarks>
		[TypeContainedAttribute(typeof(PpmCbmTaskEntity))]
		public virtual EntityCollection<PpmCbmTaskEntity> PpmCbmTasks
		{
			get { return GetOrCreateEntityCollection<PpmCbmTaskEntity, PpmCbmTaskEntityFactory>("PpmJobClass", true, false, ref _ppmCbmTasks); }
		}
		
		/// <summary> Gets the EntityCollection&lt;PpmjobEntity&gt; collection.</summary>
		/// <remarks>Contained Type's FriendlyName for entities of this collection type: 'Ppmjob'.</remarks>
		[TypeContainedAttribute(typeof(PpmjobEntity))]
		public virtual EntityCollection<PpmjobEntity> Ppmjobs
		{
			get { return GetOrCreateEntityCollection<PpmjobEntity, PpmjobEntityFactory>("PpmJobClass", true, false, ref _ppmjobs); }
		}
		
		/// <summary> Gets the EntityCollection&lt;PMSLibraryJobEntity&gt; collection.</summary>
		/// <remarks>Contained Type's FriendlyName for entities of this collection type: 'PMSLibraryJob'.</remarks>
		[TypeContainedAttribute(typeof(PMSLibraryJobEntity))]
		public virtual EntityCollection<PMSLibraryJobEntity> PMSLibraryJobs
		{
			get { return GetOrCreateEntityCollection<PMSLibraryJobEntity, PMSLibraryJobEntityFactory>("PpmJobClass", true, false, ref _pMSLibraryJobs); }
		}
		
		/// <summary> Gets the EntityCollection&lt;PMSLibraryScheduleTaskEntity&gt; collection.</summary>
		/// <remarks>Contained Type's FriendlyName for entities of this collection type: 'PMSLibraryScheduleTask'.</remarks>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTasks
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, PMSLibraryScheduleTaskEntityFactory>("PpmJobClass", true, false, ref _pMSLibraryScheduleTasks); }
		}

		/// <summary> Indicates which inheritance type this instance has</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether the entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>Represents the enum value for the entity type which this entity represents.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity; }
		}
		#endregion
		
		#region Custom Entity code

		/// <summary>
		/// Override kept as an extension point; it adds nothing beyond the base call.
		/// </summary>
		protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validation with the same
				// outcome raises nothing.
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

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Runs the validation on all rules defined
		/// </summary>
		/// <returns>True if all rules passed, False if one more failed</returns>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from every recorded field error, not only those added by the loop
			// above, so errors set through SetRelatedEntityFieldError also make the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so this method stamps any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn. For this entity that means PjcUpdatedBy and
		/// PjcUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new, so an update never
				// overwrites them.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its previous value
						// instead of being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now is stored, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// Updated stamps are written on every save, new or existing, unless
				// ByPassAutoAuditing is set.
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields, and the caller must fill
		/// PjcUpdatedBy and PjcUpdatedOn itself because both columns are not nullable.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Initialisations before the entity is saved - is automatically called from the DataAccessAdapter during a save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so any rule that checks PjcUpdatedBy or
			// PjcUpdatedOn sees the values about to be saved rather than the old ones.
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws, which stops the save before a primary key is generated,
			// so a rejected new entity keeps a null key.
			if (!ValidateThis())
			{
				// Each field's error text goes on its own line after the fixed header, for example
				// "header", a newline, then "Description is required".
				var fullMsg = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var row in DataErrorInfoErrorsPerField)
					{
						fullMsg.Append(Environment.NewLine);
						fullMsg.Append(row.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + fullMsg, this);
			}

			if (IsNew)
			{
				// Key generation applies only to a single-column key; composite keys are always
				// left as the caller set them.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						//This is a PK which is a string type - we check whether it is null, and only then allow generation.
						//This way users can still generate their own 'business values' as PK using the function GetPrimaryKeyValue
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var identifierGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides per entity whether the standard identifier
							// scheme applies; when it declines, the key stays null and the save
							// goes ahead without one.
							if (identifierGenerator.IsEvraToStandardIdentifier(this))
							{
								string newId = identifierGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
					//int PK's should be left alone as this would then force a restart whenever a new object is created which is not saved.  It will rather be best for users to reload an object after a save 
				}
			}
		}

		/// <summary>
		/// This records an error that came from outside this entity's own rules; ValidateThis then
		/// counts it when it decides IsValidEntity.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion

		#region MemberNames
		/// <summary>Statically enlisted names of the members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name HotelDefectJobs</summary>
			public static readonly string HotelDefectJobs = "HotelDefectJobs";
			/// <summary>Member name HotelDefectWorkOrders</summary>
			public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
			/// <summary>Member name PpmCbmTasks</summary>
			public static readonly string PpmCbmTasks = "PpmCbmTasks";
			/// <summary>Member name Ppmjobs</summary>
			public static readonly string Ppmjobs = "Ppmjobs";
			/// <summary>Member name PMSLibraryJobs</summary>
			public static readonly string PMSLibraryJobs = "PMSLibraryJobs";
			/// <summary>Member name PMSLibraryScheduleTasks</summary>
			public static readonly string PMSLibraryScheduleTasks = "PMSLibraryScheduleTasks";
		}
		#endregion
	}
}

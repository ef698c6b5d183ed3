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
	/// <summary>Entity class which represents the entity 'CrewOptimiserRequest'.<br/><br/></summary>
	[Serializable()]
	public partial class CrewOptimiserRequestEntity : CommonEntityBase
	{
		private EntityCollection<CrewOptimiserLockedObjectEntity> _crewOptimiserLockedObjects;
		private EntityCollection<CrewOptimiserRequestLogEntity> _crewOptimiserRequestLogs;
		private EntityCollection<CrewOptimiserResponseEntity> _crewOptimiserResponses;
		private CrewOptimiserRequestStatusEntity _crewOptimiserRequestStatu;
		private UserDetailEntity _userDetail;
		private VesselUserEntity _vesselUser;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name CrewOptimiserRequestStatu</summary>
			public static readonly string CrewOptimiserRequestStatu = "CrewOptimiserRequestStatu";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name VesselUser</summary>
			public static readonly string VesselUser = "VesselUser";
			/// <summary>Member name CrewOptimiserLockedObjects</summary>
			public static readonly string CrewOptimiserLockedObjects = "CrewOptimiserLockedObjects";
			/// <summary>Member name CrewOptimiserRequestLogs</summary>
			public static readonly string CrewOptimiserRequestLogs = "CrewOptimiserRequestLogs";
			/// <summary>Member name CrewOptimiserResponses</summary>
			public static readonly string CrewOptimiserResponses = "CrewOptimiserResponses";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrewOptimiserRequestEntity()
		{
			// The dictionaries are static and shared by all instances; they are filled once,
			// before the first instance is created.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="CrewOptimiserRequestEntity"/> class.</summary>
		public CrewOptimiserRequestEntity():base("CrewOptimiserRequestEntity")
		{
			// All constructors go through InitClassEmpty, so the fields, validator and dependency
			// injection are set up the same way every time.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewOptimiserRequestEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewOptimiserRequestEntity(IEntityFields2 fields):base("CrewOptimiserRequestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewOptimiserRequestEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewOptimiserRequestEntity</param>
		public CrewOptimiserRequestEntity(IValidator validator):base("CrewOptimiserRequestEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewOptimiserRequestEntity"/> class.</summary>
		/// <param name="orqId">PK value for CrewOptimiserRequest which data should be fetched into this CrewOptimiserRequest object</param>
		public CrewOptimiserRequestEntity(System.String orqId):base("CrewOptimiserRequestEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after InitClassEmpty, because Fields does not exist before that call.
			// This only sets the key; nothing is fetched here.
			this.OrqId = orqId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewOptimiserRequestEntity"/> class.</summary>
		/// <param name="orqId">PK value for CrewOptimiserRequest which data should be fetched into this CrewOptimiserRequest object</param>
		/// <param name="validator">The custom validator object for this CrewOptimiserRequestEntity</param>
		public CrewOptimiserRequestEntity(System.String orqId, IValidator validator):base("CrewOptimiserRequestEntity")
		{
			InitClassEmpty(validator, null);
			// Same as the single-argument key constructor, but with a custom validator installed
			// first.
			this.OrqId = orqId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewOptimiserRequestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Starts with an empty rule set. GetObjectData never writes the rules, so rules added
			// before serialization do not travel with the entity and have to be registered again
			// after it is rebuilt.
			_validationRules = new Dictionary<string, Func<string>>();

			// Under Fast optimization the base class carries the related entities, so nothing is
			// read here. The keys read below must match, one for one, the keys GetObjectData
			// writes under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewOptimiserLockedObjects = (EntityCollection<CrewOptimiserLockedObjectEntity>)info.GetValue("_crewOptimiserLockedObjects", typeof(EntityCollection<CrewOptimiserLockedObjectEntity>));
				_crewOptimiserRequestLogs = (EntityCollection<CrewOptimiserRequestLogEntity>)info.GetValue("_crewOptimiserRequestLogs", typeof(EntityCollection<CrewOptimiserRequestLogEntity>));
				_crewOptimiserResponses = (EntityCollection<CrewOptimiserResponseEntity>)info.GetValue("_crewOptimiserResponses", typeof(EntityCollection<CrewOptimiserResponseEntity>));
				_crewOptimiserRequestStatu = (CrewOptimiserRequestStatusEntity)info.GetValue("_crewOptimiserRequestStatu", typeof(CrewOptimiserRequestStatusEntity));
				if(_crewOptimiserRequestStatu!=null)
				{
					// Serialization drops event handlers, so the AfterSave subscription on each
					// restored m:1 entity is attached again here. Without it, saving the related
					// entity would no longer notify this one.
					_crewOptimiserRequestStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only once every member collection and reference above has been restored, so
				// the fixup sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been set. Is used internally, but can also be used from outside the objects when more complex
		/// property set scenario's are required.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
	
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// UserDetail and VesselUser are both keyed on UsrId, so changing UsrId must break the
			// link to both of them, not just one.
			switch((CrewOptimiserRequestFieldIndex)fieldIndex)
			{
				case CrewOptimiserRequestFieldIndex.OrsId:
					DesetupSyncCrewOptimiserRequestStatu(true, false);
					break;
				case CrewOptimiserRequestFieldIndex.UsrId:
					// The first argument signals the old related entity to drop this one. The
					// second is false because the FK field has just been given its new value by
					// the caller and must not be reset.
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewOptimiserRequestStatu":
					// The cast throws InvalidCastException when the entity passed in is of another
					// type.
					this.CrewOptimiserRequestStatu = (CrewOptimiserRequestStatusEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				case "CrewOptimiserLockedObjects":
					// Collection names add to the existing list instead of replacing it; adding
					// the same entity twice is left to the collection.
					this.CrewOptimiserLockedObjects.Add((CrewOptimiserLockedObjectEntity)entity);
					break;
				case "CrewOptimiserRequestLogs":
					this.CrewOptimiserRequestLogs.Add((CrewOptimiserRequestLogEntity)entity);
					break;
				case "CrewOptimiserResponses":
					this.CrewOptimiserResponses.Add((CrewOptimiserResponseEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook, so extra related properties
					// can be added without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field name for which to retrieve the relations for this entity</param>
		/// <returns>A collection of relations which form the relation between this entity and the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for the field with the fieldname specified, without considering inheritance / subtype info of this entity.
		/// This method is used by the GetRelationsForField method which takes inheritance into account, and might not be used elsewhere.</summary>
		/// <param name="fieldName">Name of the field name for which to retrieve the relations for this entity</param>
		/// <returns>A collection of relations which form the relation between this entity and the field specified.</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
		 	RelationCollection relations=new RelationCollection();
			// An unknown field name returns an empty relation collection, not null.
			switch(fieldName)
			{
				case "CrewOptimiserRequestStatu":
					relations.Add(CrewOptimiserRequestEntity.Relations.CrewOptimiserRequestStatusEntityUsingOrsId);
					break;
				case "UserDetail":
					relations.Add(CrewOptimiserRequestEntity.Relations.UserDetailEntityUsingUsrId);
					break;
				case "VesselUser":
					relations.Add(CrewOptimiserRequestEntity.Relations.VesselUserEntityUsingUsrId);
					break;
				case "CrewOptimiserLockedObjects":
					relations.Add(CrewOptimiserRequestEntity.Relations.CrewOptimiserLockedObjectEntityUsingOrqId);
					break;
				case "CrewOptimiserRequestLogs":
					relations.Add(CrewOptimiserRequestEntity.Relations.CrewOptimiserRequestLogEntityUsingOrqId);
					break;
				case "CrewOptimiserResponses":
					relations.Add(CrewOptimiserRequestEntity.Relations.CrewOptimiserResponseEntityUsingOrqId);
					break;
				// An unmatched name yields an empty collection.
				default:
					break;
			}

			return relations;
		}
				

		/// <summary>Check whether one-way relationships are bidirectional relationships. If, so do not treat them as
		/// bidirectional any more, as we do not want to show hierarchies throug a related entity save, as a save action through
		/// the related entity is not intended.</summary>
		/// <param name="propertyName">Name of the related property for which a check has to be done.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so the count stays 0 and the
			// result always comes from the base class, including when propertyName is null.
			int numberOfFieldRelations = 0;
			if(propertyName == null)
			{
				return (numberOfFieldRelations > 0) || base.CheckOneWayRelations(null);
			}
		 	return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the passed in IEntity2 implementing instance to the property with name or fieldname fieldName</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the property or field the entity has to be set in.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRequestStatu":
					SetupSyncCrewOptimiserRequestStatu(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				case "CrewOptimiserLockedObjects":
					this.CrewOptimiserLockedObjects.Add((CrewOptimiserLockedObjectEntity)relatedEntity);
					break;
				case "CrewOptimiserRequestLogs":
					this.CrewOptimiserRequestLogs.Add((CrewOptimiserRequestLogEntity)relatedEntity);
					break;
				case "CrewOptimiserResponses":
					this.CrewOptimiserResponses.Add((CrewOptimiserResponseEntity)relatedEntity);
					break;
				// An unknown field name is ignored silently.
				default:	
					break;
			}
		}

		/// <summary>Unsets the internally referenced related entity, if set and if it's a 1:n relation. In that case it will set it to null,
		/// otherwise it forwards the call to the base class.</summary>
		/// <param name="relatedEntity">Instance to unset.</param>
		/// <param name="fieldName">Name of the property or field to unset the instance in.</param>
		/// <param name="signalRelatedEntityManyToOne">when set, and an1:1 or m:1 is found, it will subsequently call the same method on the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRequestStatu":
					DesetupSyncCrewOptimiserRequestStatu(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				case "CrewOptimiserLockedObjects":
					// signalRelatedEntityManyToOne is passed on so the removed child can also
					// clear its own reference back to this request.
					PerformRelatedEntityRemoval(this.CrewOptimiserLockedObjects, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewOptimiserRequestLogs":
					PerformRelatedEntityRemoval(this.CrewOptimiserRequestLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewOptimiserResponses":
					PerformRelatedEntityRemoval(this.CrewOptimiserResponses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// An unknown field name is ignored silently.
				default:	
					break;
			}
		}

		/// <summary>Gets a collection of all entities referenced by this entity which depend on this entity. I.e. for each entity x
		/// in this collection holds that if x is saved while its transaction is rolled back, this entity can't be saved.
		/// They have to be saved after the obejcts on which they depend are saved. This method should only be called within the context of a transaction</summary>
		/// <returns>Collection of dependent entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity depends on this one for save ordering. The 1:n children are
			// reached through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all entities referencing this entity which have to be saved first before this entity is allowed to be saved without throwing an FK violation.
		/// I.e. for each entity x in this collection holds that if x is saving in the same transaction as this entity, x has to be saved after this entity, otherwise
		/// this entity can't be saved.
		/// They have to be saved before the object they depend on can be saved. This method should only be called within the context of a transaction</summary>
		/// <returns>Collection of 1:1 and m:1 related entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// These are the m:1 targets behind OrsId and UsrId. They go into the save queue ahead
			// of this entity, so their keys exist before the FK values here are written.
			if(_crewOptimiserRequestStatu!=null)
			{
				toReturn.Add(_crewOptimiserRequestStatu);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_vesselUser!=null)
			{
				toReturn.Add(_vesselUser);
			}

			return toReturn;
		}

		/// <summary>Gets a collection of all collections this entity has references to. I.e. for each collection x in this collection holds that
		/// this entity is used inside x. This means this entity can't be deleted if x is not empty.</summary>
		/// <returns>Collection of 1:n related entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// All three child collections are listed whether loaded or not; the getters create
			// empty ones on demand.
			toReturn.Add(this.CrewOptimiserLockedObjects);
			toReturn.Add(this.CrewOptimiserRequestLogs);
			toReturn.Add(this.CrewOptimiserResponses);

			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, is non-empty and the entity is not
				// marked for deletion. Otherwise null is written, and the getter recreates an
				// empty collection after deserialization.
				info.AddValue("_crewOptimiserLockedObjects", ((_crewOptimiserLockedObjects!=null) && (_crewOptimiserLockedObjects.Count>0) && !this.MarkedForDeletion)?_crewOptimiserLockedObjects:null);
				info.AddValue("_crewOptimiserRequestLogs", ((_crewOptimiserRequestLogs!=null) && (_crewOptimiserRequestLogs.Count>0) && !this.MarkedForDeletion)?_crewOptimiserRequestLogs:null);
				info.AddValue("_crewOptimiserResponses", ((_crewOptimiserResponses!=null) && (_crewOptimiserResponses.Count>0) && !this.MarkedForDeletion)?_crewOptimiserResponses:null);
				// References are dropped from the stream for an entity marked for deletion, so the
				// deleted entity does not drag its related graph along.
				info.AddValue("_crewOptimiserRequestStatu", (!this.MarkedForDeletion?_crewOptimiserRequestStatu:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
			}
	
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, including the relations of its subtypes, if any.</summary>
		/// <returns>A collection of all relations of this entity, its subtypes and subtypes of those subtypes.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewOptimiserRequestRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entities of type 'CrewOptimiserLockedObjects', using a pre-established relation.<br/><br/>
		/// Will contain all entities if this.IsNew or no sort information is specified, otherwise it will load a fresh copy from the db each time it's requested.</summary>
		/// <returns>Related entities of type 'CrewOptimiserLockedObjects' for this entity, using relation CrewOptimiserRequestEntityUsingOrqId.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserLockedObjects()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current OrqId. For a new entity whose key has not been assigned
			// yet, OrqId is null and the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserLockedObjectFields.OrqId, null, ComparisonOperator.Equal, this.OrqId));
		
		
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'CrewOptimiserRequestLogs', using a pre-established relation.<br/><br/>
		/// Will contain all entities if this.IsNew or no sort information is specified, otherwise it will load a fresh copy from the db each time it's requested.</summary>
		/// <returns>Related entities of type 'CrewOptimiserRequestLogs' for this entity, using relation CrewOptimiserRequestEntityUsingOrqId.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserRequestLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserRequestLogFields.OrqId, null, ComparisonOperator.Equal, this.OrqId));
		
		
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'CrewOptimiserResponses', using a pre-established relation.<br/><br/>
		/// Will contain all entities if this.IsNew or no sort information is specified, otherwise it will load a fresh copy from the db each time it's requested.</summary>
		/// <returns>Related entities of type 'CrewOptimiserResponses' for this entity, using relation CrewOptimiserRequestEntityUsingOrqId.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserResponses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserResponseFields.OrqId, null, ComparisonOperator.Equal, this.OrqId));
		
		
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'CrewOptimiserRequestStatus', using a pre-established relation.<br/><br/>
		/// Will contain all entities if this.IsNew or no sort information is specified, otherwise it will load a fresh copy from the db each time it's requested.</summary>
		/// <returns>A related entity of type 'CrewOptimiserRequestStatus' for this entity, using relation CrewOptimiserRequestEntityUsingOrsId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserRequestStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter follows the current OrsId, so it reflects a changed FK even before a
			// save.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserRequestStatusFields.OrsId, null, ComparisonOperator.Equal, this.OrsId));
		
		
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'UserDetail', using a pre-established relation.<br/><br/>
		/// Will contain all entities if this.IsNew or no sort information is specified, otherwise it will load a fresh copy from the db each time it's requested.</summary>
		/// <returns>A related entity of type 'UserDetail' for this entity, using relation CrewOptimiserRequestEntityUsingUsrId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// UserDetail and VesselUser are both filtered on this entity's UsrId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
		
		
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'VesselUser', using a pre-established relation.<br/><br/>
		/// Will contain all entities if this.IsNew or no sort information is specified, otherwise it will load a fresh copy from the db each time it's requested.</summary>
		/// <returns>A related entity of type 'VesselUser' for this entity, using relation CrewOptimiserRequestEntityUsingUsrId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
		
		
			return bucket;
		}

	
		/// <summary>Creates the entity factory associated with this entity type</summary>
		/// <returns>The entity factory associated with this entity type, which is by default the factory of to the entity belonging to the type of the object (GetType()), but can be overriden, for instance for self-servicing / ormprofiler support.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRequestEntityFactory));
		}
		
		/// <summary>Puts all member entity collections this entity has into the passed queue.</summary>
		/// <param name="collectionsQueue">The queue to put the collections into.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The three collections must be enqueued in the same order that
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue dequeue
			// them. The base entries come first in all three methods.
			collectionsQueue.Enqueue(_crewOptimiserLockedObjects);
			collectionsQueue.Enqueue(_crewOptimiserRequestLogs);
			collectionsQueue.Enqueue(_crewOptimiserResponses);
		}

		/// <summary>Gets a collection of member entity collections this entity has using the passed in queue, in the same ordering as the collections were put into the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order mirrors AddToMemberEntityCollectionsQueue; swapping two lines would
			// put a collection into the wrong field and fail the cast.
			_crewOptimiserLockedObjects = (EntityCollection<CrewOptimiserLockedObjectEntity>)collectionsQueue.Dequeue();
			_crewOptimiserRequestLogs = (EntityCollection<CrewOptimiserRequestLogEntity>)collectionsQueue.Dequeue();
			_crewOptimiserResponses = (EntityCollection<CrewOptimiserResponseEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are any populated member entity collections.</summary>
		/// <returns>True if at least one member entity collection has been populated, false if they're all empty and the entity uses the FetchUsingUniqueConstraints option.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even if it is empty; the lazy
			// getters below create it on first access.
			toReturn |=(_crewOptimiserLockedObjects!=null);
			toReturn |=(_crewOptimiserRequestLogs!=null);
			toReturn |=(_crewOptimiserResponses!=null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Only the required ones as indicated by the ones already enqueued are created.</summary>
		/// <param name="collectionsQueue">The queue to put the member entity collections into</param>
		/// <param name="requiredQueue">The queue containing bits whether the collections are required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// queue up all member entity collections as well which were actually required, so the fetch routine can check them off.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewOptimiserLockedObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserLockedObjectEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewOptimiserRequestLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRequestLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewOptimiserResponseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserResponseEntityFactory))) : null);
		}

		/// <summary>Populates all related entities of this entity, i.e. the directly referenced entities by this entity (so all m:1/1:1 related entities)</summary>
		/// <returns>List with all directly referenced entities, which are all entities which are referenced with a FK in their PK.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			toReturn.Add("CrewOptimiserRequestStatu", _crewOptimiserRequestStatu);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VesselUser", _vesselUser);
			toReturn.Add("CrewOptimiserLockedObjects", _crewOptimiserLockedObjects);
			toReturn.Add("CrewOptimiserRequestLogs", _crewOptimiserRequestLogs);
			toReturn.Add("CrewOptimiserResponses", _crewOptimiserResponses);
			return toReturn;
		}
	

		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty map. The key list has to stay in step with the
			// properties below when fields are added or renamed.
			_fieldsCustomProperties.Add("CorrelationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqBerthCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqCrewCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqExceptionDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqRequestDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqRequestFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqRequestNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqRequestParameters", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqRunType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqSlotCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqSolveId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqSolveType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqStatusUrl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqVesselCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _crewOptimiserRequestStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewOptimiserRequestStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array names the FK field, OrsId, that is cleared when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _crewOptimiserRequestStatu, new PropertyChangedEventHandler( OnCrewOptimiserRequestStatuPropertyChanged ), "CrewOptimiserRequestStatu", StaticCrewOptimiserRequestRelations.CrewOptimiserRequestStatusEntityUsingOrsIdStatic, true, signalRelatedEntity, "CrewOptimiserRequests", resetFKFields, new int[] { (int)CrewOptimiserRequestFieldIndex.OrsId } );
			_crewOptimiserRequestStatu = null;
		}

		/// <summary>setups the sync logic for member _crewOptimiserRequestStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewOptimiserRequestStatu(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Tearing the link down and building it
			// again would reset the FK field that the new link then has to restore.
			if(_crewOptimiserRequestStatu!=relatedEntity)
			{		
				// The old link is removed first and told to drop this entity, and OrsId is reset
				// before the new entity's key is synced in.
				DesetupSyncCrewOptimiserRequestStatu(true, true);
				_crewOptimiserRequestStatu = (CrewOptimiserRequestStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewOptimiserRequestStatu, new PropertyChangedEventHandler( OnCrewOptimiserRequestStatuPropertyChanged ), "CrewOptimiserRequestStatu", StaticCrewOptimiserRequestRelations.CrewOptimiserRequestStatusEntityUsingOrsIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewOptimiserRequestStatus. These events are subsequently forwarded</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters</param>
		private void OnCrewOptimiserRequestStatuPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the status entity is forwarded at present; every name falls through
			// to default.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clears UsrId when resetFKFields is true, which also changes the key VesselUser is
			// joined on.
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCrewOptimiserRequestRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "CrewOptimiserRequests", resetFKFields, new int[] { (int)CrewOptimiserRequestFieldIndex.UsrId } );
			_userDetail = null;
		}

		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				// The previous UserDetail is unlinked and signalled before the new one is
				// attached.
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCrewOptimiserRequestRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity UserDetail. These events are subsequently forwarded</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			// Shares UsrId with UserDetail, so clearing it here affects that relation as well.
			base.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticCrewOptimiserRequestRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "CrewOptimiserRequests", resetFKFields, new int[] { (int)CrewOptimiserRequestFieldIndex.UsrId } );
			_vesselUser = null;
		}

		/// <summary>setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser!=relatedEntity)
			{		
				// The previous VesselUser is unlinked and signalled before the new one is
				// attached.
				DesetupSyncVesselUser(true, true);
				_vesselUser = (VesselUserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticCrewOptimiserRequestRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity VesselUser. These events are subsequently forwarded</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters</param>
		private void OnVesselUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this CrewOptimiserRequestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// With null fields, a fresh field set is created from the entity's own definition.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so anything injected
			// can already use them.
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Gets the relations of the CrewOptimiserRequestEntity as a CrewOptimiserRequestRelations instance.</summary>
		public static CrewOptimiserRequestRelations Relations
		{
			// Every access builds a new relations object, so cache it locally in tight loops.
			get	{ return new CrewOptimiserRequestRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity, which is used in ORM profiler / designtime framework scenario's</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Static and shared, so changes made through this dictionary affect every instance.
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path for 'CrewOptimiserLockedObjects' to this entity. Used for prefetch path syntax.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserLockedObjects
		{ 
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for this
				// name. An unknown name returns an empty collection, and indexing it would throw.
				return new PrefetchPathElement2(new EntityCollection<CrewOptimiserLockedObjectEntity>((IEntityFactory2) EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserLockedObjectEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserLockedObjects")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserLockedObjectEntity, 0, null, null, null, null, "CrewOptimiserLockedObjects", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path for 'CrewOptimiserRequestLogs' to this entity. Used for prefetch path syntax.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserRequestLogs
		{ 
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CrewOptimiserRequestLogEntity>((IEntityFactory2) EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRequestLogEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserRequestLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestLogEntity, 0, null, null, null, null, "CrewOptimiserRequestLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path for 'CrewOptimiserResponses' to this entity. Used for prefetch path syntax.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserResponses
		{ 
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CrewOptimiserResponseEntity>((IEntityFactory2) EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserResponseEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserResponses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseEntity, 0, null, null, null, null, "CrewOptimiserResponses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path for 'CrewOptimiserRequestStatu' to this entity. Used for prefetch path syntax.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserRequestStatu
		{ 
			get
			{
				// The m:1 path is loaded into an untyped collection; the ManyToOne type tells the
				// fetcher to attach one entity, not a list.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRequestStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserRequestStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestStatusEntity, 0, null, null, null, null, "CrewOptimiserRequestStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the prefetch path for 'UserDetail' to this entity. Used for prefetch path syntax.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{ 
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the prefetch path for 'VesselUser' to this entity. Used for prefetch path syntax.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{ 
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CorrelationId property of the Entity CrewOptimiserRequest</summary>
		public virtual Nullable<System.Guid> CorrelationId
		{
			// The second GetValue argument is false for nullable fields, so a database null comes
			// back as null and not as a default value.
			get { return (Nullable<System.Guid>)GetValue((int)CrewOptimiserRequestFieldIndex.CorrelationId, false); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.CorrelationId, value); }
		}

		/// <summary>The OrqBerthCount property of the Entity CrewOptimiserRequest</summary>
		public virtual Nullable<System.Int32> OrqBerthCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewOptimiserRequestFieldIndex.OrqBerthCount, false); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqBerthCount, value); }
		}

		/// <summary>The OrqCreatedBy property of the Entity CrewOptimiserRequest</summary>
		public virtual System.String OrqCreatedBy
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestFieldIndex.OrqCreatedBy, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqCreatedBy, value); }
		}

		/// <summary>The OrqCreatedOn property of the Entity CrewOptimiserRequest</summary>
		public virtual System.DateTime OrqCreatedOn
		{
			// A non-nullable DateTime: reading it while the field is still null yields the type's
			// default value, not null.
			get { return (System.DateTime)GetValue((int)CrewOptimiserRequestFieldIndex.OrqCreatedOn, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqCreatedOn, value); }
		}

		/// <summary>The OrqCrewCount property of the Entity CrewOptimiserRequest</summary>
		public virtual Nullable<System.Int32> OrqCrewCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewOptimiserRequestFieldIndex.OrqCrewCount, false); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqCrewCount, value); }
		}

		/// <summary>The OrqExceptionDetail property of the Entity CrewOptimiserRequest</summary>
		public virtual System.String OrqExceptionDetail
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestFieldIndex.OrqExceptionDetail, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqExceptionDetail, value); }
		}

		/// <summary>The OrqId property of the Entity CrewOptimiserRequest</summary>
		public virtual System.String OrqId
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestFieldIndex.OrqId, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqId, value); }
		}

		/// <summary>The OrqRequestDate property of the Entity CrewOptimiserRequest</summary>
		public virtual System.DateTime OrqRequestDate
		{
			get { return (System.DateTime)GetValue((int)CrewOptimiserRequestFieldIndex.OrqRequestDate, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqRequestDate, value); }
		}

		/// <summary>The OrqRequestFileName property of the Entity CrewOptimiserRequest</summary>
		public virtual System.String OrqRequestFileName
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestFieldIndex.OrqRequestFileName, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqRequestFileName, value); }
		}

		/// <summary>The OrqRequestNumber property of the Entity CrewOptimiserRequest</summary>
		public virtual System.String OrqRequestNumber
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestFieldIndex.OrqRequestNumber, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqRequestNumber, value); }
		}

		/// <summary>The OrqRequestParameters property of the Entity CrewOptimiserRequest</summary>
		public virtual System.String OrqRequestParameters
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestFieldIndex.OrqRequestParameters, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqRequestParameters, value); }
		}

		/// <summary>The OrqRunType property of the Entity CrewOptimiserRequest</summary>
		public virtual Nullable<System.Int32> OrqRunType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewOptimiserRequestFieldIndex.OrqRunType, false); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqRunType, value); }
		}

		/// <summary>The OrqSlotCount property of the Entity CrewOptimiserRequest</summary>
		public virtual Nullable<System.Int32> OrqSlotCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewOptimiserRequestFieldIndex.OrqSlotCount, false); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqSlotCount, value); }
		}

		/// <summary>The OrqSolveId property of the Entity CrewOptimiserRequest</summary>
		public virtual System.String OrqSolveId
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestFieldIndex.OrqSolveId, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqSolveId, value); }
		}

		/// <summary>The OrqSolveType property of the Entity CrewOptimiserRequest</summary>
		public virtual Nullable<System.Int32> OrqSolveType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewOptimiserRequestFieldIndex.OrqSolveType, false); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqSolveType, value); }
		}

		/// <summary>The OrqStatusUrl property of the Entity CrewOptimiserRequest</summary>
		public virtual System.String OrqStatusUrl
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestFieldIndex.OrqStatusUrl, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqStatusUrl, value); }
		}

		/// <summary>The OrqUpdatedBy property of the Entity CrewOptimiserRequest</summary>
		public virtual System.String OrqUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestFieldIndex.OrqUpdatedBy, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqUpdatedBy, value); }
		}

		/// <summary>The OrqUpdatedOn property of the Entity CrewOptimiserRequest</summary>
		public virtual System.DateTime OrqUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewOptimiserRequestFieldIndex.OrqUpdatedOn, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqUpdatedOn, value); }
		}

		/// <summary>The OrqVesselCount property of the Entity CrewOptimiserRequest</summary>
		public virtual Nullable<System.Int32> OrqVesselCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewOptimiserRequestFieldIndex.OrqVesselCount, false); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrqVesselCount, value); }
		}

		/// <summary>The OrsId property of the Entity CrewOptimiserRequest</summary>
		public virtual System.String OrsId
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestFieldIndex.OrsId, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.OrsId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewOptimiserRequest</summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid has no default set here and is not filled by the save logic; it has to be
			// given a value elsewhere or come from the database.
			get { return (System.Guid)GetValue((int)CrewOptimiserRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.Rowguid, value); }
		}

		/// <summary>The SitId property of the Entity CrewOptimiserRequest</summary>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestFieldIndex.SitId, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.SitId, value); }
		}

		/// <summary>The UsrId property of the Entity CrewOptimiserRequest</summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestFieldIndex.UsrId, true); }
			set	{ SetValue((int)CrewOptimiserRequestFieldIndex.UsrId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewOptimiserLockedObjectEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewOptimiserLockedObjectEntity))]
		public virtual EntityCollection<CrewOptimiserLockedObjectEntity> CrewOptimiserLockedObjects
		{
			// Created on first access and bound to this entity through the CrewOptimiserRequest
			// navigator, so adding a child sets its OrqId link.
			get { return GetOrCreateEntityCollection<CrewOptimiserLockedObjectEntity, CrewOptimiserLockedObjectEntityFactory>("CrewOptimiserRequest", true, false, ref _crewOptimiserLockedObjects); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewOptimiserRequestLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewOptimiserRequestLogEntity))]
		public virtual EntityCollection<CrewOptimiserRequestLogEntity> CrewOptimiserRequestLogs
		{
			get { return GetOrCreateEntityCollection<CrewOptimiserRequestLogEntity, CrewOptimiserRequestLogEntityFactory>("CrewOptimiserRequest", true, false, ref _crewOptimiserRequestLogs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewOptimiserResponseEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewOptimiserResponseEntity))]
		public virtual EntityCollection<CrewOptimiserResponseEntity> CrewOptimiserResponses
		{
			get { return GetOrCreateEntityCollection<CrewOptimiserResponseEntity, CrewOptimiserResponseEntityFactory>("CrewOptimiserRequest", true, false, ref _crewOptimiserResponses); }
		}

		/// <summary> Gets / sets related entity of type 'CrewOptimiserRequestStatusEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewOptimiserRequestStatusEntity CrewOptimiserRequestStatu
		{
			get { return _crewOptimiserRequestStatu; }
			set
			{
				// While deserializing, the link is set up directly, without the navigator logic
				// that would alter the related entity's own collection; that side is restored from
				// the stream itself.
				if(this.IsDeserializing)
				{
					SetupSyncCrewOptimiserRequestStatu(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides consistent: it
					// removes this entity from the old status's CrewOptimiserRequests and adds it
					// to the new one's.
					SetSingleRelatedEntityNavigator(value, "CrewOptimiserRequests", "CrewOptimiserRequestStatu", _crewOptimiserRequestStatu, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					// Updates UsrId to match, which also affects the key VesselUser relies on.
					SetSingleRelatedEntityNavigator(value, "CrewOptimiserRequests", "UserDetail", _userDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselUserEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselUser(value);
				}
				else
				{
					// Assigning a VesselUser also rewrites UsrId, the same field that UserDetail
					// is joined on.
					SetSingleRelatedEntityNavigator(value, "CrewOptimiserRequests", "VesselUser", _vesselUser, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// The entity takes part in no inheritance hierarchy, so no subtype relations are
			// merged in GetAllRelations.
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}

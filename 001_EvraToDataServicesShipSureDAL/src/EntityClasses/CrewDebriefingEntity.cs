using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewDebriefing'.<br/><br/></summary>
	[Serializable]
	public class CrewDebriefingEntity : CommonEntityBase
	{
		private EntityCollection<CrewDebriefingActionEntity> _crewDebriefingActions;
		private EntityCollection<CrewDebriefingAnswerEntity> _crewDebriefingAnswers;
		private CrewAvailabilityNotificationEntity _crewAvailabilityNotification;
		private CrewContactHistoryEntity _crewContactHistory;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private UserTaskDetailEntity _userTaskDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewDebriefingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// The rule table starts empty and is never filled in the code shown, so ValidateThis only
		/// reflects errors that were set from outside.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewDebriefingEntity() : base("CrewDebriefingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be set as the fields of this entity instance.</param>
		public CrewDebriefingEntity(IEntityFields2 fields) : base("CrewDebriefingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewDebriefingEntity</param>
		public CrewDebriefingEntity(IValidator validator) : base("CrewDebriefingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cdbId">PK value for CrewDebriefing which data should be fetched into this CrewDebriefing object</param>
		public CrewDebriefingEntity(System.String cdbId) : base("CrewDebriefingEntity")
		{
			InitClassEmpty(null, null);
			CdbId = cdbId;
		}

		/// <summary> CTor</summary>
		/// <param name="cdbId">PK value for CrewDebriefing which data should be fetched into this CrewDebriefing object</param>
		/// <param name="validator">The custom validator object for this CrewDebriefingEntity</param>
		public CrewDebriefingEntity(System.String cdbId, IValidator validator) : base("CrewDebriefingEntity")
		{
			InitClassEmpty(validator, null);
			CdbId = cdbId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewDebriefingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on the deserialization path, so the rule table is
			// recreated here. Without this, ValidateThis would fail on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization, related entities and collections travel through the member
			// collections queue instead. These reads must then be skipped, and they must mirror
			// the names written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewDebriefingActions = (EntityCollection<CrewDebriefingActionEntity>)info.GetValue("_crewDebriefingActions", typeof(EntityCollection<CrewDebriefingActionEntity>));
				_crewDebriefingAnswers = (EntityCollection<CrewDebriefingAnswerEntity>)info.GetValue("_crewDebriefingAnswers", typeof(EntityCollection<CrewDebriefingAnswerEntity>));
				_crewAvailabilityNotification = (CrewAvailabilityNotificationEntity)info.GetValue("_crewAvailabilityNotification", typeof(CrewAvailabilityNotificationEntity));
				if(_crewAvailabilityNotification!=null)
				{
					// Event handlers are not serialized, so AfterSave is reattached to each
					// restored related entity.
					_crewAvailabilityNotification.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewContactHistory = (CrewContactHistoryEntity)info.GetValue("_crewContactHistory", typeof(CrewContactHistoryEntity));
				if(_crewContactHistory!=null)
				{
					_crewContactHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userTaskDetail = (UserTaskDetailEntity)info.GetValue("_userTaskDetail", typeof(UserTaskDetailEntity));
				if(_userTaskDetail!=null)
				{
					_userTaskDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after every navigator field is restored, so the framework sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value by hand detaches the matching related entity, so the
			// navigator cannot go on pointing at a record that no longer matches the key.
			switch((CrewDebriefingFieldIndex)fieldIndex)
			{
				case CrewDebriefingFieldIndex.CanId:
					// Passing true, false signals the old related entity but keeps the foreign key
					// that was just set. Resetting it would wipe the new value.
					DesetupSyncCrewAvailabilityNotification(true, false);
					break;
				case CrewDebriefingFieldIndex.CrcId:
					DesetupSyncCrewContactHistory(true, false);
					break;
				case CrewDebriefingFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewDebriefingFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewDebriefingFieldIndex.TskId:
					DesetupSyncUserTaskDetail(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as one
		/// of the NavigatorProperties of this entity, the entity's NavigatorProperties is used, otherwise the CustomProperties collection is used.</summary>
		/// <param name="propertyName">Name of the property. </param>
		/// <param name="entity">The entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAvailabilityNotification":
					CrewAvailabilityNotification = (CrewAvailabilityNotificationEntity)entity;
					break;
				case "CrewContactHistory":
					CrewContactHistory = (CrewContactHistoryEntity)entity;
					break;
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "UserTaskDetail":
					UserTaskDetail = (UserTaskDetailEntity)entity;
					break;
				case "CrewDebriefingActions":
					CrewDebriefingActions.Add((CrewDebriefingActionEntity)entity);
					break;
				case "CrewDebriefingAnswers":
					CrewDebriefingAnswers.Add((CrewDebriefingAnswerEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

 		/// <summary>Gets the relations this entity has for the field specified, of the type which this instance has.</summary>
 		/// <param name="fieldName">Name of the relation. </param>
 		/// <returns>RelationCollection with the relations for the field specified; empty if no relation is available for the specified field name.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the relation. </param>
		/// <returns>RelationCollection with the relations for the field specified; empty if no relation is available for the specified field name.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAvailabilityNotification":
					toReturn.Add(Relations.CrewAvailabilityNotificationEntityUsingCanId);
					break;
				case "CrewContactHistory":
					toReturn.Add(Relations.CrewContactHistoryEntityUsingCrcId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "UserTaskDetail":
					toReturn.Add(Relations.UserTaskDetailEntityUsingTskId);
					break;
				case "CrewDebriefingActions":
					toReturn.Add(Relations.CrewDebriefingActionEntityUsingCdbId);
					break;
				case "CrewDebriefingAnswers":
					toReturn.Add(Relations.CrewDebriefingAnswerEntityUsingCdbId);
					break;
				default:
					break;
			}
			return toReturn;
		}

				
		
		/// <summary>Determines whether this entity has a one way relation set with the specified target entity (the entity pointed to by the relation). If the
		/// entity has two two-way relations to the target entity, both are returned (if no name is specified). If name is specified, this one is used. If
		/// it doesn't match, false is returned.</summary>
		/// <param name="propertyName">The property name.</param>
		/// <returns>true if the relation to the target Entity is a one way relation from this entity, false if not.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The counter is always zero, so this always defers to the base class.
					return numberOfOneWayRelations> 0 ? true : base.CheckOneWayRelations(null);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as one
		/// of the NavigatorProperties of this entity, the entity's NavigatorProperties is used, otherwise the CustomProperties collection is used.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the property. </param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAvailabilityNotification":
					SetupSyncCrewAvailabilityNotification(relatedEntity);
					break;
				case "CrewContactHistory":
					SetupSyncCrewContactHistory(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "UserTaskDetail":
					SetupSyncUserTaskDetail(relatedEntity);
					break;
				case "CrewDebriefingActions":
					CrewDebriefingActions.Add((CrewDebriefingActionEntity)relatedEntity);
					break;
				case "CrewDebriefingAnswers":
					CrewDebriefingAnswers.Add((CrewDebriefingAnswerEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized as one
		/// of the NavigatorProperties of this entity, the entity's NavigatorProperties is used, otherwise the CustomProperties collection is used.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the property. </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAvailabilityNotification":
					// When unsetting comes from the related side, the foreign key is reset but
					// that side is not signaled back, which avoids a loop.
					DesetupSyncCrewAvailabilityNotification(false, true);
					break;
				case "CrewContactHistory":
					DesetupSyncCrewContactHistory(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "UserTaskDetail":
					DesetupSyncUserTaskDetail(false, true);
					break;
				case "CrewDebriefingActions":
					base.PerformRelatedEntityRemoval(CrewDebriefingActions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDebriefingAnswers":
					base.PerformRelatedEntityRemoval(CrewDebriefingAnswers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity which depend on this entity, meaning entities in this list can only be saved
		/// when this entity is saved. </summary>
		/// <returns>List of all entities referenced by this entity which depend on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities referenced by this entity which this entity depends on, meaning entities in this list have to be saved
		/// before this entity can be saved. </summary>
		/// <returns>List of all entities referenced by this entity which this entity depends on. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAvailabilityNotification!=null)
			{
				toReturn.Add(_crewAvailabilityNotification);
			}
			if(_crewContactHistory!=null)
			{
				toReturn.Add(_crewContactHistory);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_userTaskDetail!=null)
			{
				toReturn.Add(_userTaskDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This list is used to determine the potential
		/// dependency of this entity on other entities, especially in the area of deleting this entity (entity delete is not cascading in this
		/// O/R mapper) </summary>
		/// <returns>Collection with 0 or more IEntityCollection objects, referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewDebriefingActions);
			toReturn.Add(CrewDebriefingAnswers);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and the whole graph of an entity marked for deletion, are
				// sent as null to keep the payload small. On the receiving side they read back as
				// null and are created lazily on first access.
				info.AddValue("_crewDebriefingActions", ((_crewDebriefingActions!=null) && (_crewDebriefingActions.Count>0) && !this.MarkedForDeletion)?_crewDebriefingActions:null);
				info.AddValue("_crewDebriefingAnswers", ((_crewDebriefingAnswers!=null) && (_crewDebriefingAnswers.Count>0) && !this.MarkedForDeletion)?_crewDebriefingAnswers:null);
				info.AddValue("_crewAvailabilityNotification", (!this.MarkedForDeletion?_crewAvailabilityNotification:null));
				info.AddValue("_crewContactHistory", (!this.MarkedForDeletion?_crewContactHistory:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_userTaskDetail", (!this.MarkedForDeletion?_userTaskDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewDebriefingRelations().GetAllRelations();
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'CrewDebriefingAction'.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDebriefingActions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDebriefingActionFields.CdbId, null, ComparisonOperator.Equal, this.CdbId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'CrewDebriefingAnswer'.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDebriefingAnswers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDebriefingAnswerFields.CdbId, null, ComparisonOperator.Equal, this.CdbId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewAvailabilityNotification'.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAvailabilityNotification()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter matches the notification's Id column against CanId, and a null CanId
			// gives a filter on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAvailabilityNotificationFields.Id, null, ComparisonOperator.Equal, this.CanId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewContactHistory'.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactHistoryFields.CrcId, null, ComparisonOperator.Equal, this.CrcId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewPersonalDetail'.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewServiceDetail'.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'UserTaskDetail'.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The task detail is matched on its Id column, not on a column named TskId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDetailFields.Id, null, ComparisonOperator.Equal, this.TskId));
			return bucket;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingEntityFactory));
		}
	

		/// <summary>Adds the member collections queue from super type (if any) to the collectionsQueue provided, so they will participate in the
		/// serialization process.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewDebriefingActions);
			collectionsQueue.Enqueue(_crewDebriefingAnswers);
		}

		/// <summary>Gets from the collectionsQueue the collections for the member collections and sets the local references to them.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewDebriefingActions = (EntityCollection<CrewDebriefingActionEntity>) collectionsQueue.Dequeue();
			_crewDebriefingAnswers = (EntityCollection<CrewDebriefingAnswerEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has populated member collections.</summary>
		/// <returns>true if the member collections have to be considered populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was created but left empty still counts as populated. Only null
			// counts as absent.
			toReturn |= (_crewDebriefingActions != null);
			toReturn |= (_crewDebriefingAnswers != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The order of dequeues here must match the enqueue order in
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue: actions
			// first, then answers.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDebriefingActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingActionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDebriefingAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingAnswerEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects of this entity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAvailabilityNotification", _crewAvailabilityNotification);
			toReturn.Add("CrewContactHistory", _crewContactHistory);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("UserTaskDetail", _userTaskDetail);
			toReturn.Add("CrewDebriefingActions", _crewDebriefingActions);
			toReturn.Add("CrewDebriefingAnswers", _crewDebriefingAnswers);
			return toReturn;
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Static method for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbContactedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbContactedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbStatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbStatusUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbStatusUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TskId", fieldHashtable);
		}
		


		/// <summary>Removes the sync logic for member _crewAvailabilityNotification</summary>
		private void DesetupSyncCrewAvailabilityNotification(bool signalRelatedEntity, bool resetFKFields)
		{
			// This detaches from the CrewDebriefings collection on the notification side and
			// clears the field, even when the field was already null.
			base.PerformDesetupSyncRelatedEntity( _crewAvailabilityNotification, new PropertyChangedEventHandler( OnCrewAvailabilityNotificationPropertyChanged ), "CrewAvailabilityNotification", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingRelations.CrewAvailabilityNotificationEntityUsingCanIdStatic, true, signalRelatedEntity, "CrewDebriefings", resetFKFields, new int[] { (int)CrewDebriefingFieldIndex.CanId } );
			_crewAvailabilityNotification = null;
		}
		
		/// <summary>setups the sync logic for member _crewAvailabilityNotification</summary>
		private void SetupSyncCrewAvailabilityNotification(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which keeps the handlers from being
			// attached twice.
			if(_crewAvailabilityNotification==relatedEntity)
			{
				return;
			}
			// The previous entity is detached and signaled first, with its foreign key reset,
			// before the new one is attached and its key copied in.
			DesetupSyncCrewAvailabilityNotification(true, true);
			_crewAvailabilityNotification = (CrewAvailabilityNotificationEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewAvailabilityNotification, new PropertyChangedEventHandler( OnCrewAvailabilityNotificationPropertyChanged ), "CrewAvailabilityNotification", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingRelations.CrewAvailabilityNotificationEntityUsingCanIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity _crewAvailabilityNotification</summary>
		private void OnCrewAvailabilityNotificationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
				break;
			}
		}

		/// <summary>Removes the sync logic for member _crewContactHistory</summary>
		private void DesetupSyncCrewContactHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewContactHistory, new PropertyChangedEventHandler( OnCrewContactHistoryPropertyChanged ), "CrewContactHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingRelations.CrewContactHistoryEntityUsingCrcIdStatic, true, signalRelatedEntity, "CrewDebriefings", resetFKFields, new int[] { (int)CrewDebriefingFieldIndex.CrcId } );
			_crewContactHistory = null;
		}
		
		/// <summary>setups the sync logic for member _crewContactHistory</summary>
		private void SetupSyncCrewContactHistory(IEntityCore relatedEntity)
		{
			if(_crewContactHistory==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewContactHistory(true, true);
			_crewContactHistory = (CrewContactHistoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewContactHistory, new PropertyChangedEventHandler( OnCrewContactHistoryPropertyChanged ), "CrewContactHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingRelations.CrewContactHistoryEntityUsingCrcIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity _crewContactHistory</summary>
		private void OnCrewContactHistoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
				break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewDebriefings", resetFKFields, new int[] { (int)CrewDebriefingFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity _crewPersonalDetail</summary>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
				break;
			}
		}

		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewDebriefings", resetFKFields, new int[] { (int)CrewDebriefingFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewServiceDetail(true, true);
			_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity _crewServiceDetail</summary>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
				break;
			}
		}

		/// <summary>Removes the sync logic for member _userTaskDetail</summary>
		private void DesetupSyncUserTaskDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingRelations.UserTaskDetailEntityUsingTskIdStatic, true, signalRelatedEntity, "CrewDebriefings", resetFKFields, new int[] { (int)CrewDebriefingFieldIndex.TskId } );
			_userTaskDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userTaskDetail</summary>
		private void SetupSyncUserTaskDetail(IEntityCore relatedEntity)
		{
			if(_userTaskDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncUserTaskDetail(true, true);
			_userTaskDetail = (UserTaskDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingRelations.UserTaskDetailEntityUsingTskIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity _userTaskDetail</summary>
		private void OnUserTaskDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
				break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewDebriefingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Only when none are given is an empty field
			// set created.
			Fields = fields ?? CreateFields();

			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Creates a new instance of the RelationFactory class which is the factory used to obtain PredicateExpression instances
		/// which represent a filter on a related table in an RDBMS</summary>
		public static CrewDebriefingRelations Relations
		{
			// Each access builds a new relations object, so callers should not expect the same
			// instance to come back.
			get { return new CrewDebriefingRelations();}
		}



		/// <summary>Returns the custom properties hashtable, used by the base class, by the EntityPropertyDescriptors and by the factory of our entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary> Gets the Prefetch Path Element which contains the fetch logic to fetch a related a set related to the parent entity through a 1:n relationset.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDebriefingActions
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection<CrewDebriefingActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingActionEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewDebriefingActions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingActionEntity, 0, null, null, null, null, "CrewDebriefingActions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Gets the Prefetch Path Element which contains the fetch logic to fetch a related a set related to the parent entity through a 1:n relationset.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDebriefingAnswers
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection<CrewDebriefingAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingAnswerEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewDebriefingAnswers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingAnswerEntity, 0, null, null, null, null, "CrewDebriefingAnswers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Gets the Prefetch Path Element which contains the fetch logic to fetch a related CrewAvailabilityNotification entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAvailabilityNotification
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAvailabilityNotificationEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewAvailabilityNotification")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAvailabilityNotificationEntity, 0, null, null, null, null, "CrewAvailabilityNotification", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Prefetch Path Element which contains the fetch logic to fetch a related CrewContactHistory entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContactHistory
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactHistoryEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewContactHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, 0, null, null, null, null, "CrewContactHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Prefetch Path Element which contains the fetch logic to fetch a related CrewPersonalDetail entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Prefetch Path Element which contains the fetch logic to fetch a related CrewServiceDetail entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Prefetch Path Element which contains the fetch logic to fetch a related UserTaskDetail entity</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("UserTaskDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, 0, null, null, null, null, "UserTaskDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Returns the custom properties hashtable, used by the base class, by the EntityPropertyDescriptors and by the factory of our entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable per field, used by the base class, by the EntityPropertyDescriptors and by the factory of our entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable per field, used by the base class, by the EntityPropertyDescriptors and by the factory of our entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CanId property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.String CanId
		{
			get { return (System.String)GetValue((int)CrewDebriefingFieldIndex.CanId, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CanId, value); }
		}
		
		/// <summary>The CdbCancelled property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CdbCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewDebriefingFieldIndex.CdbCancelled, false); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CdbCancelled, value); }
		}
		
		/// <summary>The CdbComments property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.String CdbComments
		{
			get { return (System.String)GetValue((int)CrewDebriefingFieldIndex.CdbComments, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CdbComments, value); }
		}
		
		/// <summary>The CdbContactedBy property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.String CdbContactedBy
		{
			get { return (System.String)GetValue((int)CrewDebriefingFieldIndex.CdbContactedBy, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CdbContactedBy, value); }
		}
		
		/// <summary>The CdbContactedOn property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CdbContactedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDebriefingFieldIndex.CdbContactedOn, false); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CdbContactedOn, value); }
		}
		
		/// <summary>The CdbCreatedBy property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.String CdbCreatedBy
		{
			get { return (System.String)GetValue((int)CrewDebriefingFieldIndex.CdbCreatedBy, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CdbCreatedBy, value); }
		}
		
		/// <summary>The CdbCreatedOn property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.DateTime CdbCreatedOn
		{
			// This cast fails if the field value is null, as it may be on a new entity before the
			// audit fill sets CdbCreatedOn.
			get { return (System.DateTime)GetValue((int)CrewDebriefingFieldIndex.CdbCreatedOn, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CdbCreatedOn, value); }
		}
		
		/// <summary>The CdbId property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.String CdbId
		{
			get { return (System.String)GetValue((int)CrewDebriefingFieldIndex.CdbId, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CdbId, value); }
		}
		
		/// <summary>The CdbStatusId property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.Nullable<System.Int32> CdbStatusId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewDebriefingFieldIndex.CdbStatusId, false); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CdbStatusId, value); }
		}
		
		/// <summary>The CdbStatusUpdatedBy property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.String CdbStatusUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewDebriefingFieldIndex.CdbStatusUpdatedBy, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CdbStatusUpdatedBy, value); }
		}
		
		/// <summary>The CdbStatusUpdatedOn property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CdbStatusUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDebriefingFieldIndex.CdbStatusUpdatedOn, false); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CdbStatusUpdatedOn, value); }
		}
		
		/// <summary>The CdbUpdatedBy property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.String CdbUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewDebriefingFieldIndex.CdbUpdatedBy, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CdbUpdatedBy, value); }
		}
		
		/// <summary>The CdbUpdatedOn property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.DateTime CdbUpdatedOn
		{
			// The same rule applies as for CdbCreatedOn: a null value here makes the cast fail.
			get { return (System.DateTime)GetValue((int)CrewDebriefingFieldIndex.CdbUpdatedOn, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CdbUpdatedOn, value); }
		}
		
		/// <summary>The CrcId property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.String CrcId
		{
			get { return (System.String)GetValue((int)CrewDebriefingFieldIndex.CrcId, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CrcId, value); }
		}
		
		/// <summary>The CrwId property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewDebriefingFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.CrwId, value); }
		}
		
		/// <summary>The Rowguid property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is cast to a non-nullable Guid, so reading it while it is unset fails.
			get { return (System.Guid)GetValue((int)CrewDebriefingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.Rowguid, value); }
		}
		
		/// <summary>The SetId property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewDebriefingFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.SetId, value); }
		}
		
		/// <summary>The TskId property of the Entity CrewDebriefing<br/><br/></summary>
		public virtual System.String TskId
		{
			get { return (System.String)GetValue((int)CrewDebriefingFieldIndex.TskId, true); }
			set	{ SetValue((int)CrewDebriefingFieldIndex.TskId, value); }
		}
		
		/// <summary>Gets the EntityCollection with the related entities of type 'CrewDebriefingActionEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(CrewDebriefingActionEntity))]
		public virtual EntityCollection<CrewDebriefingActionEntity> CrewDebriefingActions
		{
			// The collection is created on first access, so this never returns null. It is empty
			// until fetched or filled.
			get { return GetOrCreateEntityCollection<CrewDebriefingActionEntity, CrewDebriefingActionEntityFactory>("CrewDebriefing", true, false, ref _crewDebriefingActions); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewDebriefingAnswerEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(CrewDebriefingAnswerEntity))]
		public virtual EntityCollection<CrewDebriefingAnswerEntity> CrewDebriefingAnswers
		{
			get { return GetOrCreateEntityCollection<CrewDebriefingAnswerEntity, CrewDebriefingAnswerEntityFactory>("CrewDebriefing", true, false, ref _crewDebriefingAnswers); }
		}

		/// <summary>Gets / sets related entity of type 'CrewAvailabilityNotificationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewAvailabilityNotificationEntity CrewAvailabilityNotification
		{
			get { return _crewAvailabilityNotification; }
			// During deserialization the navigator is wired directly, without notifying the other
			// side. At any other time the framework keeps both ends and CanId in step.
			set { if(IsDeserializing) { SetupSyncCrewAvailabilityNotification(value); } else {
				// The framework handles the old value: it is removed from that record's
				// CrewDebriefings collection, and the new value is added.
				SetSingleRelatedEntityNavigator(value, "CrewDebriefings", "CrewAvailabilityNotification", _crewAvailabilityNotification, true); }} 
		}
		
		/// <summary>Gets / sets related entity of type 'CrewContactHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewContactHistoryEntity CrewContactHistory
		{
			get { return _crewContactHistory; }
			set { if(IsDeserializing) { SetupSyncCrewContactHistory(value); } else {
				SetSingleRelatedEntityNavigator(value, "CrewDebriefings", "CrewContactHistory", _crewContactHistory, true); }} 
		}
		
		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set { if(IsDeserializing) { SetupSyncCrewPersonalDetail(value); } else {
				SetSingleRelatedEntityNavigator(value, "CrewDebriefings", "CrewPersonalDetail", _crewPersonalDetail, true); }} 
		}
		
		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set { if(IsDeserializing) { SetupSyncCrewServiceDetail(value); } else {
				SetSingleRelatedEntityNavigator(value, "CrewDebriefings", "CrewServiceDetail", _crewServiceDetail, true); }} 
		}
		
		/// <summary>Gets / sets related entity of type 'UserTaskDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual UserTaskDetailEntity UserTaskDetail
		{
			get { return _userTaskDetail; }
			set { if(IsDeserializing) { SetupSyncUserTaskDetail(value); } else {
				SetSingleRelatedEntityNavigator(value, "CrewDebriefings", "UserTaskDetail", _userTaskDetail, true); }} 
		}
		
		/// <summary>Gets the inheritance hierarchy type this instance is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is the subtype of another entity. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the Entity Type for this instance. Used for entity type determination inside the factories.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity; }
		}

		/// <summary>Performs the post initialization cleanup (required for framework process)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of the entity changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>The <see cref="IsValidEntity" /> property indicates whether the entity is valid or not</summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged fires only on a real change, so repeated validations that give
				// the same result raise no event.
				if (_isValid == value)
					return;
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// perform the validation rules
		/// </summary>
		public bool ValidateThis()
		{
			// Rules run in dictionary order. A rule that returns null or empty passes, and any
			// other text becomes the error for the field named by its key.
			foreach (KeyValuePair<string, Func<string>> ValidationRule in _validationRules)
			{
				var result = ValidationRule.Value();
				if (String.IsNullOrEmpty(result)) continue;
				// Errors are only added here and are never cleared. An error set by an earlier
				// call, or through SetRelatedEntityFieldError, therefore still makes the entity
				// invalid.
				SetEntityFieldError(ValidationRule.Key, result, false);
				OnPropertyChanged(ValidationRule.Key);
			}

			// set the validity of the entity based on whether we have any DataErrorInfo validation messages generated
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#region AuditFill

		/// <summary>
		/// Automatically set the audit fields of the entity
		/// </summary>
		private void SetAuditFields()
		{
			// The user service comes from the global ServiceLocator, so ServiceLocator.Current
			// must be configured before any save, or this line fails.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are filled only while the entity is new. On later saves they keep
				// their stored values, while Updated fields are overwritten on every save.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user id is null, the existing By value is left
						// untouched rather than cleared.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, and it is read again for
						// each field. So CreatedOn and UpdatedOn on one save can differ by a few
						// ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the audit fields are not filled automatically before the entity is saved
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region Validations
		/// <summary>
		/// Fires just before any entity gets saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, and only after it does this entity's own audit, validation
			// and key logic run.
			base.OnBeforeEntitySave();
			// In Entity Save allow calls to auditfill
			// and call the validate method
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// Validation runs after the audit fill, so rules see the filled audit values, and it
			// runs before key generation, so a record that fails validation never consumes a
			// generated key. Any rule that returns a non-empty string blocks the save with an
			// ORMEntityValidationException.
			if (!ValidateThis())
			{
				var errorFieldMessages = new System.Text.StringBuilder();
				// Each field's error text goes on its own line under the fixed heading, so the
				// exception message lists every failing field.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errorFieldMessages.Append(Environment.NewLine);
						errorFieldMessages.Append(item.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					errorFieldMessages.ToString(), this);
			}
			// A key is assigned only to a new entity whose single primary key field is a string
			// and still null. A caller that sets CdbId beforehand keeps that value, and an empty
			// string counts as set because only null is tested.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String)
						)
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. When it does not, the key stays null and the save goes
							// on without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								// The key is written after validation, so no validation rule can
								// depend on CdbId being filled for a new record.
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets the error associated with the property and causes the GUI to be updated</summary>
		/// <param name="fieldname">The field or property name for which the error is to be set</param>
		/// <param name="result">Text for the error to be displayed</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Member names class for commonly used members. To be used for example in validation routines.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAvailabilityNotification</summary>
			public static readonly string CrewAvailabilityNotification = "CrewAvailabilityNotification";
			/// <summary>Member name CrewContactHistory</summary>
			public static readonly string CrewContactHistory = "CrewContactHistory";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name UserTaskDetail</summary>
			public static readonly string UserTaskDetail = "UserTaskDetail";
			/// <summary>Member name CrewDebriefingActions</summary>
			public static readonly string CrewDebriefingActions = "CrewDebriefingActions";
			/// <summary>Member name CrewDebriefingAnswers</summary>
			public static readonly string CrewDebriefingAnswers = "CrewDebriefingAnswers";
		}
	}
}

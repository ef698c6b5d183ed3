using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using System.Linq;
using System.Text;

using Microsoft.Practices.ServiceLocation;

using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'UserTaskDocMaster'.<br/><br/></summary>
	[Serializable]
	public class UserTaskDocMasterEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// Keyed by field name, so each field holds at most one rule. This dictionary is not
		/// serialized; the deserialization constructor recreates it empty, so any rules registered
		/// before serialization are lost.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();
	
		private EntityCollection<UserTaskDocAdditionalDataEntity> _userTaskDocAdditionalDatas;
		private CrewDocumentTypeEntity _crewDocumentType;
		private UserTaskTypeEntity _userTaskType;
		private UserTaskValidationEntity _userTaskValidation;
		private static Dictionary<string, string>  _customProperties;
		private static Dictionary<string, Dictionary<string, string>>  _fieldsCustomProperties;

		/// <summary> Initializes the <see cref="UserTaskDocMasterEntity"/> class.</summary>
		static UserTaskDocMasterEntity()
		{
			// Runs once per type; the property tables are shared by all instances.
			SetupCustomPropertyHashtables();
		}
	    /// <summary>
	    /// Starts false, so IsValidEntity reports invalid until ValidateThis has run at least once.
	    /// </summary>
	    private bool _isValid;

		/// <summary>Initializes a new instance of the <see cref="UserTaskDocMasterEntity"/> class.</summary>
		public UserTaskDocMasterEntity():base("UserTaskDocMasterEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskDocMasterEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserTaskDocMasterEntity(IEntityFields2 fields):base("UserTaskDocMasterEntity")
		{
			InitClassEmpty(null, fields);
		}

				
		/// <summary>Initializes a new instance of the <see cref="UserTaskDocMasterEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this UserTaskDocMasterEntity</param>
		public UserTaskDocMasterEntity(IValidator validator):base("UserTaskDocMasterEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="UserTaskDocMasterEntity"/> class.</summary>
		/// <param name="id">PK value for UserTaskDocMaster which data should be fetched into this UserTaskDocMaster object</param>
		public UserTaskDocMasterEntity(System.String id):base("UserTaskDocMasterEntity")
		{
			InitClassEmpty(null, null);
			// Setting Id only marks which row is meant; no data is loaded until a fetch is done
			// with this instance.
			this.Id = id;
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskDocMasterEntity"/> class.</summary>
		/// <param name="id">PK value for UserTaskDocMaster which data should be fetched into this UserTaskDocMaster object</param>
		/// <param name="validator">The custom validator object for this UserTaskDocMasterEntity</param>
		public UserTaskDocMasterEntity(System.String id, IValidator validator):base("UserTaskDocMasterEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskDocMasterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this constructor path, so the dictionary is
			// created here. Without it ValidateThis would throw on a deserialized entity.
			this._validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written to the stream by
			// GetObjectData, so there is nothing to read back here. The two branches must stay in
			// step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userTaskDocAdditionalDatas = (EntityCollection<UserTaskDocAdditionalDataEntity>)info.GetValue("_userTaskDocAdditionalDatas", typeof(EntityCollection<UserTaskDocAdditionalDataEntity>));
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType!=null)
				{
					// Hooks AfterSave again because event handlers are not serialized. Without it,
					// FK values produced when the related entity is saved would not flow back to
					// this entity after a round trip.
					_crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userTaskType = (UserTaskTypeEntity)info.GetValue("_userTaskType", typeof(UserTaskTypeEntity));
				if(_userTaskType!=null)
				{
					_userTaskType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userTaskValidation = (UserTaskValidationEntity)info.GetValue("_userTaskValidation", typeof(UserTaskValidationEntity));
				if(_userTaskValidation!=null)
				{
					_userTaskValidation.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after all related members have been restored, so the fixup sees the
				// complete graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field value is changed.</summary>
		/// <param name="fieldIndex">The fields index.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a FK field detaches the matching related entity so the reference cannot
			// contradict the new key. The related side is signalled, but the FK field is not
			// reset, since it already holds the value just set.
			switch((UserTaskDocMasterFieldIndex)fieldIndex)
			{
				case UserTaskDocMasterFieldIndex.DocId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				case UserTaskDocMasterFieldIndex.UserTaskTypeId:
					DesetupSyncUserTaskType(true, false);
					break;
				case UserTaskDocMasterFieldIndex.UserTaskValidationId:
					DesetupSyncUserTaskValidation(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "UserTaskType":
					this.UserTaskType = (UserTaskTypeEntity)entity;
					break;
				case "UserTaskValidation":
					this.UserTaskValidation = (UserTaskValidationEntity)entity;
					break;
				case "UserTaskDocAdditionalDatas":
					this.UserTaskDocAdditionalDatas.Add((UserTaskDocAdditionalDataEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for refetching related entities into this entity</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for refetching related entities into this entity</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDocumentType":
					toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocId);
					break;
				case "UserTaskType":
					toReturn.Add(Relations.UserTaskTypeEntityUsingUserTaskTypeId);
					break;
				case "UserTaskValidation":
					toReturn.Add(Relations.UserTaskValidationEntityUsingUserTaskValidationId);
					break;
				case "UserTaskDocAdditionalDatas":
					toReturn.Add(Relations.UserTaskDocAdditionalDataEntityUsingUserTaskDocMasterId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the entity has a one-way relation of the type specified with a certain field name. One way relations can be any of the following:
		/// OneToMany, ManyToOne, OneToOne. Relations which are always one-way: ManyToMany (multiple paths) </summary>
		/// <param name="propertyName">The property name to test the one-way relation for. If null, it will return whether the entity has ANY one-way relation of the type specified</param>
		/// <returns>true if the entity has a one-way relation set for the field specified</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so the count stays zero and
			// the answer comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets a related entity property to the entity specified. Used by synchronization and by EntityCollection.Add</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "UserTaskType":
					SetupSyncUserTaskType(relatedEntity);
					break;
				case "UserTaskValidation":
					SetupSyncUserTaskValidation(relatedEntity);
					break;
				case "UserTaskDocAdditionalDatas":
					this.UserTaskDocAdditionalDatas.Add((UserTaskDocAdditionalDataEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity property to the entity specified. Used by synchronization and by EntityCollection.Remove</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will!</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocumentType":
					// When the related side removes the link, the FK field is reset as well, so
					// this side is not signalled again. Signalling back would cause a loop.
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "UserTaskType":
					DesetupSyncUserTaskType(false, true);
					break;
				case "UserTaskValidation":
					DesetupSyncUserTaskValidation(false, true);
					break;
				case "UserTaskDocAdditionalDatas":
					PerformRelatedEntityRemoval(this.UserTaskDocAdditionalDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, contained in this Entity and downwards the hierarchy, depending on currently loaded additional/related entities. Private, only called by get. 
		/// The IEntityCore objects collected by this method are persisted in a specific way, before the IEntity2 object in the Graph collection is persisted. 
		/// </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity for its key through a single reference; the child
			// items are handled through the member collection instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of related entities, contained in this Entity and downwards the hierarchy, depending on currently loaded additional/related entities. Private, only called by get</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three many-to-one parents are returned here so they are saved before this
			// entity, letting their keys be copied into DocId, UserTaskTypeId and
			// UserTaskValidationId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}
			if(_userTaskType!=null)
			{
				toReturn.Add(_userTaskType);
			}
			if(_userTaskValidation!=null)
			{
				toReturn.Add(_userTaskValidation);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections, contained in this Entity and downwards the hierarchy, depending on currently loaded additional/related entities. Private, only called
		/// by GetGraph(s)</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Children in this collection are saved after this entity, once its Id exists for
			// their UserTaskDocMasterId.
			toReturn.Add(UserTaskDocAdditionalDatas);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null to keep the stream small. Entities marked
				// for deletion send no related data, so a deleted entity cannot pull its graph
				// back in on the other side.
				info.AddValue("_userTaskDocAdditionalDatas", ((_userTaskDocAdditionalDatas!=null) && (_userTaskDocAdditionalDatas.Count>0) && !this.MarkedForDeletion)?_userTaskDocAdditionalDatas:null);
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
				info.AddValue("_userTaskType", (!this.MarkedForDeletion?_userTaskType:null));
				info.AddValue("_userTaskValidation", (!this.MarkedForDeletion?_userTaskValidation:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserTaskDocMasterRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'UserTaskDocAdditionalData' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDocAdditionalDatas()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches children on this entity's Id. While Id is still null on an unsaved entity,
			// this compares against null and so fetches nothing useful.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDocAdditionalDataFields.UserTaskDocMasterId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewDocumentType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserTaskType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskTypeFields.Id, null, ComparisonOperator.Equal, this.UserTaskTypeId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserTaskValidation' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskValidation()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskValidationFields.Id, null, ComparisonOperator.Equal, this.UserTaskValidationId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDocMasterEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base entries go first. GetFromMemberEntityCollectionsQueue dequeues in the same
			// order, so the two overrides must stay in step.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._userTaskDocAdditionalDatas);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._userTaskDocAdditionalDatas = (EntityCollection<UserTaskDocAdditionalDataEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Any collection object counts as populated, even an empty one, because the test is
			// only that it is not null.
			toReturn |=(this._userTaskDocAdditionalDatas != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per collection. The collection is created
			// only when the flag is true; otherwise null is queued to keep the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserTaskDocAdditionalDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDocAdditionalDataEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("UserTaskType", _userTaskType);
			toReturn.Add("UserTaskValidation", _userTaskValidation);
			toReturn.Add("UserTaskDocAdditionalDatas", _userTaskDocAdditionalDatas);
			return toReturn;
		}
		
		#region Custom Property Hashtable Setup

		/// <summary> Initializes all hashtables with custom field attributes, used by the MyGeneration templates</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserTaskTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserTaskValidationId", fieldHashtable);
		}
		#endregion


		/// <summary>Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDocMasterRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "UserTaskDocMasters", resetFKFields, new int[] { (int)UserTaskDocMasterFieldIndex.DocId } );
			_crewDocumentType = null;
		}
		
		/// <summary>setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Without this guard, detaching first
			// would clear the FK and the reference and then reattach them, raising needless change
			// events.
			if(_crewDocumentType==relatedEntity)
			{
				return;
			}
			// Unsync current
			DesetupSyncCrewDocumentType(true, true);
			_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDocMasterRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from the related 'CrewDocumentType' entity. This handler will update the fk fields on this entity, which point to that
		/// related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the property which changed and its new value.</param>
		private void OnCrewDocumentTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity is copied into this one, so changes to it leave
			// the FK fields here untouched.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userTaskType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserTaskType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userTaskType, new PropertyChangedEventHandler( OnUserTaskTypePropertyChanged ), "UserTaskType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDocMasterRelations.UserTaskTypeEntityUsingUserTaskTypeIdStatic, true, signalRelatedEntity, "UserTaskDocMasters", resetFKFields, new int[] { (int)UserTaskDocMasterFieldIndex.UserTaskTypeId } );
			_userTaskType = null;
		}
		
		/// <summary>setups the sync logic for member _userTaskType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskType(IEntityCore relatedEntity)
		{
			if(_userTaskType==relatedEntity)
			{
				return;
			}
			// Unsync current
			DesetupSyncUserTaskType(true, true);
			_userTaskType = (UserTaskTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userTaskType, new PropertyChangedEventHandler( OnUserTaskTypePropertyChanged ), "UserTaskType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDocMasterRelations.UserTaskTypeEntityUsingUserTaskTypeIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from the related 'UserTaskType' entity. This handler will update the fk fields on this entity, which point to that
		/// related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the property which changed and its new value.</param>
		private void OnUserTaskTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userTaskValidation</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserTaskValidation(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userTaskValidation, new PropertyChangedEventHandler( OnUserTaskValidationPropertyChanged ), "UserTaskValidation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDocMasterRelations.UserTaskValidationEntityUsingUserTaskValidationIdStatic, true, signalRelatedEntity, "UserTaskDocMasters", resetFKFields, new int[] { (int)UserTaskDocMasterFieldIndex.UserTaskValidationId } );
			_userTaskValidation = null;
		}
		
		/// <summary>setups the sync logic for member _userTaskValidation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskValidation(IEntityCore relatedEntity)
		{
			if(_userTaskValidation==relatedEntity)
			{
				return;
			}
			// Unsync current
			DesetupSyncUserTaskValidation(true, true);
			_userTaskValidation = (UserTaskValidationEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userTaskValidation, new PropertyChangedEventHandler( OnUserTaskValidationPropertyChanged ), "UserTaskValidation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDocMasterRelations.UserTaskValidationEntityUsingUserTaskValidationIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from the related 'UserTaskValidation' entity. This handler will update the fk fields on this entity, which point to that
		/// related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the property which changed and its new value.</param>
		private void OnUserTaskValidationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserTaskDocMasterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as given; otherwise a fresh set is created.
			// A validator given to a constructor is attached before the members are initialized.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Entity methods

		/// <summary> Required entities need a custom ValidationChanged event that is driven by the IsValidEntity state of this entity. </summary>
		public event EventHandler ValidationChanged;

		/// <summary> Whether or not this entity contains valid data. Is set to false initially then updated to the current state whenever <see cref="ValidateThis"/> is called </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change of state, so repeated
				// validations with the same outcome raise no event.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Iterates the validation rule list and updates any field that breaks the rule.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var results = validationRule.Value();
				if (string.IsNullOrEmpty(results)) continue;

				SetEntityFieldError(validationRule.Key, results, false);
				OnPropertyChanged(validationRule.Key);
			}
			// Validity is taken from all recorded field errors, not only from the rules just run.
			// Errors set through SetRelatedEntityFieldError or by the base class also make the
			// entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by matching the end of each field name, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set. Created fields are set only while
		/// the entity is new; Updated fields are set on every save, including the first insert.
		/// </summary>
		private void SetAuditFields()
		{
		   // The current-user service is resolved through the global service locator on every
		   // save, so a locator with IContextUserService registered must be configured before any
		   // save.
		   var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach(var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// When the current user has no UserId, CreatedBy keeps whatever value it
					// already had instead of being cleared.
					if (fieldName.EndsWith("CreatedBy") && (contextUserService.GetCurrentUser().UserId != null))
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn each
						// read the clock separately, so on an insert the two can differ by a few
						// ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Like CreatedBy, UpdatedBy is left unchanged when there is no current UserId.
				if (fieldName.EndsWith("UpdatedBy") && (contextUserService.GetCurrentUser().UserId != null))
				{
					this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary> 
		/// This option bypasses any auto auditing for this entity, because sometimes the process using this API wants control of this information. 
		/// The DAL expects you to TAKE CONTROL OF THE AUDIT INFORMATION! if you bypass this auditing.
		/// <param name="bypass">if set to <c>true</c> [bypass].</param>
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

	    protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, nothing here stamps the audit columns. CreatedBy,
			// CreatedOn and UpdatedBy are not nullable, so the caller must fill them on a new
			// entity before saving.
			if (!ByPassAutoAuditing) 
                SetAuditFields();

			// Validation runs after the audit fields are stamped, so rules that check CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values about to be written. When
			// ValidateThis returns false the save is aborted by the exception below, and no
			// primary key is generated for an invalid new entity.
			if (!ValidateThis())
			{
				var bundledErrorMessages = new StringBuilder();
							
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in this.DataErrorInfoErrorsPerField)
					{
						bundledErrorMessages.Append(Environment.NewLine);
						bundledErrorMessages.Append(fieldError.Value);
					}
				}

				// All field errors are joined, one per line, into the exception message. The
				// entity is passed along so the caller can inspect the per-field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + bundledErrorMessages, this);
			}
			
			// Key generation runs last, only for new entities, and only after validation passed. A
			// failed save therefore never uses up an identifier from the generator.
			if (this.IsNew)
			{
				// Only a single-column string primary key qualifies. Composite keys and non-string
				// keys are left exactly as the caller set them.
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    // A key the caller already supplied is never overwritten. Only a null key is
                    // filled in, and an empty string counts as supplied.
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var identifierGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						// The generator decides whether this entity follows its standard
						// identifier scheme. If it declines, the key stays null and goes to the
						// database as null.
						if (identifierGenerator.IsEvraToStandardIdentifier(this))
						{
							var identifier = identifierGenerator.GeneratePrimaryKey(this);
							// The Id column is NVarChar(15), so a generated key longer than 15
							// characters would be rejected when the row is written.
							this.PrimaryKeyFields[0].CurrentValue = identifier;
						}
					}
				}
			}
		}

	    /// <summary>
	    /// Lets code outside the entity record an error against a field, for example one coming
	    /// from a related entity. The error is counted by the next ValidateThis, and the
	    /// property-changed event lets bound views show it.
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Custom Entity Property Members

		/// <summary>Gets the custom properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the fields custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the LLBLGen Pro runtime context</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static UserTaskDocMasterRelations Relations
		{
			// A fresh relations object is built on every access, so callers should keep the result
			// when they use it repeatedly.
			get	{ return new UserTaskDocMasterRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskDocAdditionalDataEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDocAdditionalDatas
		{
			// Indexing the relations with [0] relies on GetRelationsForField returning exactly one
			// relation for this name. A renamed field would return an empty collection and throw
			// here.
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<UserTaskDocAdditionalDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDocAdditionalDataEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskDocAdditionalDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocAdditionalDataEntity, 0, null, null, null, null, "UserTaskDocAdditionalDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewDocumentTypeEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskTypeEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTypeEntity, 0, null, null, null, null, "UserTaskType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskValidationEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskValidation
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskValidationEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskValidation")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskValidationEntity, 0, null, null, null, null, "UserTaskValidation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The Active property of the Entity UserTaskDocMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskDocMaster"."Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)UserTaskDocMasterFieldIndex.Active, true); }
			set	{ SetValue((int)UserTaskDocMasterFieldIndex.Active, value); }
		}

		/// <summary>The CreatedBy property of the Entity UserTaskDocMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskDocMaster"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)UserTaskDocMasterFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)UserTaskDocMasterFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity UserTaskDocMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskDocMaster"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskDocMasterFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)UserTaskDocMasterFieldIndex.CreatedOn, value); }
		}

		/// <summary>The DocId property of the Entity UserTaskDocMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskDocMaster"."DocId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)UserTaskDocMasterFieldIndex.DocId, true); }
			set	{ SetValue((int)UserTaskDocMasterFieldIndex.DocId, value); }
		}

		/// <summary>The Id property of the Entity UserTaskDocMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskDocMaster"."Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)UserTaskDocMasterFieldIndex.Id, true); }
			set	{ SetValue((int)UserTaskDocMasterFieldIndex.Id, value); }
		}

		/// <summary>The Rowguid property of the Entity UserTaskDocMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskDocMaster"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskDocMasterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserTaskDocMasterFieldIndex.Rowguid, value); }
		}

		/// <summary>The UpdatedBy property of the Entity UserTaskDocMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskDocMaster"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)UserTaskDocMasterFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)UserTaskDocMasterFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity UserTaskDocMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskDocMaster"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)UserTaskDocMasterFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)UserTaskDocMasterFieldIndex.UpdatedOn, value); }
		}

		/// <summary>The UserTaskTypeId property of the Entity UserTaskDocMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskDocMaster"."UserTaskTypeId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UserTaskTypeId
		{
			get { return (System.String)GetValue((int)UserTaskDocMasterFieldIndex.UserTaskTypeId, true); }
			set	{ SetValue((int)UserTaskDocMasterFieldIndex.UserTaskTypeId, value); }
		}

		/// <summary>The UserTaskValidationId property of the Entity UserTaskDocMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskDocMaster"."UserTaskValidationId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UserTaskValidationId
		{
			get { return (System.String)GetValue((int)UserTaskDocMasterFieldIndex.UserTaskValidationId, true); }
			set	{ SetValue((int)UserTaskDocMasterFieldIndex.UserTaskValidationId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'UserTaskDocAdditionalDataEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new (empty) collection is returned. If you need the related collection to be populated, either retrieve this entity using the GetMultiUsingPrimaryKey routine, or use the prefetch path "UserTaskDocAdditionalDatas"</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(UserTaskDocAdditionalDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocAdditionalDataEntity> UserTaskDocAdditionalDatas
		{
			// The getter creates an empty collection on first access, so it never returns null.
			// Reading it also makes HasPopulatedMemberEntityCollections report true.
			get { return GetOrCreateEntityCollection<UserTaskDocAdditionalDataEntity, UserTaskDocAdditionalDataEntityFactory>(@"UserTaskDocMaster", true, false, ref _userTaskDocAdditionalDatas); }
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			set
			{
				// During deserialization the sync is wired directly, because the navigator logic
				// would treat graph restoration as a user change and signal the related entity.
				if(base.IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both ends in sync: it updates
					// the DocId FK and the related entity's UserTaskDocMasters collection.
					SetSingleRelatedEntityNavigator(value, "UserTaskDocMasters", "CrewDocumentType", _crewDocumentType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserTaskTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual UserTaskTypeEntity UserTaskType
		{
			get { return _userTaskType; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncUserTaskType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskDocMasters", "UserTaskType", _userTaskType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserTaskValidationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual UserTaskValidationEntity UserTaskValidation
		{
			get { return _userTaskValidation; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncUserTaskValidation(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskDocMasters", "UserTaskValidation", _userTaskValidation, true);
				}
			}
		}

		#region Included Code
		/// <summary>
		/// This is useful to name and specify the members of this entity
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewDocumentType = "CrewDocumentType";
			public static readonly string UserTaskType = "UserTaskType";
			public static readonly string UserTaskValidation = "UserTaskValidation";
			public static readonly string UserTaskDocAdditionalDatas = "UserTaskDocAdditionalDatas";
		}
		#endregion
	

		#region Custom Entity Property Members
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocMasterEntity; }
		}

		#endregion

		#region Custom Entity Methods

        /// <summary>
        /// Method called from the constructor (and Clone) to set up the class after all member variables have been initialized with their empty state
        /// </summary>
        private void InitClassMembers()
        {
			PerformDependencyInjection();

			OnInitClassMembersComplete();
	    }

		/// <summary>
		/// Method called when the entity instance has been initialized. (initial construction, clear or clone) All members are already set up.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion		
	
	}
}

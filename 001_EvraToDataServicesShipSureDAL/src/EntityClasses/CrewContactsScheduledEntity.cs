using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;



using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewContactsScheduled'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]

	public class CrewContactsScheduledEntity : CommonEntityBase
	{
		private CrewContactHistoryEntity _crewContactHistory;
		private CrewContactReasonEntity _crewContactReason;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private UserDetailEntity _userDetail;
		private UserDetailEntity _userDetailAssignedUser;
		private UserOfficeDetailEntity _userOfficeDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		public bool IsScheduledOverdue { get; set; }








		#region Class Constructors
		static CrewContactsScheduledEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewContactsScheduledEntity"/> class.
		/// </summary>
		public CrewContactsScheduledEntity()
			: base("CrewContactsScheduledEntity")
		{
			this.InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewContactsScheduledEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewContactsScheduledEntity(IEntityFields2 fields)
			: base("CrewContactsScheduledEntity")
		{
			this.InitClassEmpty(null, fields);
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewContactsScheduledEntity"/> class.
		///  </summary>
		/// <param name="validator">The custom validator object for this CrewContactsScheduledEntity</param>
		public CrewContactsScheduledEntity(IValidator validator)
			: base("CrewContactsScheduledEntity")
		{
			this.InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewContactsScheduledEntity"/> class.
		/// </summary>
		/// <param name="cckId"></param>
		public CrewContactsScheduledEntity(System.String cckId)
			: base("CrewContactsScheduledEntity")
		{
			this.InitClassEmpty(null, null);
			this.CckId = cckId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewContactsScheduledEntity"/> class.
		/// </summary>
		/// <param name="cckId"></param>
		/// <param name="validator">The custom validator object for this CrewContactsScheduledEntity</param>
		public CrewContactsScheduledEntity(System.String cckId, IValidator validator)
			: base("CrewContactsScheduledEntity")
		{
			this.InitClassEmpty(validator, null);
			this.CckId = cckId;
		}

		/// <summary>
		/// Private constructor, for (de)serialization purposes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewContactsScheduledEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				_crewContactHistory = (CrewContactHistoryEntity)info.GetValue("_crewContactHistory", typeof(CrewContactHistoryEntity));
				if(_crewContactHistory!=null)
				{
					_crewContactHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewContactReason = (CrewContactReasonEntity)info.GetValue("_crewContactReason", typeof(CrewContactReasonEntity));
				if(_crewContactReason!=null)
				{
					_crewContactReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailAssignedUser = (UserDetailEntity)info.GetValue("_userDetailAssignedUser", typeof(UserDetailEntity));
				if(_userDetailAssignedUser!=null)
				{
					_userDetailAssignedUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userOfficeDetail = (UserOfficeDetailEntity)info.GetValue("_userOfficeDetail", typeof(UserOfficeDetailEntity));
				if(_userOfficeDetail!=null)
				{
					_userOfficeDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs desync setup required when a field has changed on which a relation from this entity to another
		/// is based on and which was declared on a fieldIndex below PredicateExpressionRelatedFieldStartIndex, meaning the field value is a
		/// 1:1 sync of a field in a related entity, or the relation is a FK to PK relation
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewContactsScheduledFieldIndex)fieldIndex)
			{
				case CrewContactsScheduledFieldIndex.CckAssignedUsrId:
					DesetupSyncUserDetailAssignedUser(true, false);
					break;
				case CrewContactsScheduledFieldIndex.CckUserRequested:
					DesetupSyncUserDetail(true, false);
					break;
				case CrewContactsScheduledFieldIndex.CcrId:
					DesetupSyncCrewContactReason(true, false);
					break;
				case CrewContactsScheduledFieldIndex.CmoId:
					DesetupSyncUserOfficeDetail(true, false);
					break;
				case CrewContactsScheduledFieldIndex.CrcId:
					DesetupSyncCrewContactHistory(true, false);
					break;
				case CrewContactsScheduledFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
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
				case "CrewContactHistory":
					this.CrewContactHistory = (CrewContactHistoryEntity)entity;
					break;
				case "CrewContactReason":
					this.CrewContactReason = (CrewContactReasonEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "UserDetailAssignedUser":
					this.UserDetailAssignedUser = (UserDetailEntity)entity;
					break;
				case "UserOfficeDetail":
					this.UserOfficeDetail = (UserOfficeDetailEntity)entity;
					break;
				default:

					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has defined for the navigatorType specified. </summary>
		/// <param name="fieldName">Name of the navigator.</param>
		/// <returns>the relations for the field, using the instance's actual type</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has defined for the navigator specified. Used by prefetch path code.</summary>
		/// <param name="fieldName">Name of the navigator.</param>
		/// <returns>the relations for the field</returns>
		/// <remarks>Used by the prefetch path code</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContactHistory":
					toReturn.Add(CrewContactsScheduledEntity.Relations.CrewContactHistoryEntityUsingCrcId);
					break;
				case "CrewContactReason":
					toReturn.Add(CrewContactsScheduledEntity.Relations.CrewContactReasonEntityUsingCcrId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(CrewContactsScheduledEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "UserDetail":
					toReturn.Add(CrewContactsScheduledEntity.Relations.UserDetailEntityUsingCckUserRequested);
					break;
				case "UserDetailAssignedUser":
					toReturn.Add(CrewContactsScheduledEntity.Relations.UserDetailEntityUsingCckAssignedUsrId);
					break;
				case "UserOfficeDetail":
					toReturn.Add(CrewContactsScheduledEntity.Relations.UserOfficeDetailEntityUsingCmoId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Determines whether this entity has a one to one relation of the type specified with the entity held by the property directly. Used by CommitChanges.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the entity has a SingleEntityContainer relation for the property specified</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null)));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field to set in this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) 
		{
			switch(fieldName)
			{
				case "CrewContactHistory":
					this.SetupSyncCrewContactHistory(relatedEntity);
					break;
				case "CrewContactReason":
					this.SetupSyncCrewContactReason(relatedEntity);
					break;
				case "CrewPersonalDetail":
					this.SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "UserDetail":
					this.SetupSyncUserDetail(relatedEntity);
					break;
				case "UserDetailAssignedUser":
					this.SetupSyncUserDetailAssignedUser(relatedEntity);
					break;
				case "UserOfficeDetail":
					this.SetupSyncUserOfficeDetail(relatedEntity);
					break;
				default:
					
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <remarks>Used by Prefetch Path logic</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContactHistory":
					DesetupSyncCrewContactHistory(false, true);
					break;
				case "CrewContactReason":
					DesetupSyncCrewContactReason(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "UserDetailAssignedUser":
					DesetupSyncUserDetailAssignedUser(false, true);
					break;
				case "UserOfficeDetail":
					DesetupSyncUserOfficeDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity references stored as field based entity properties. Only returns those which are not null.</summary>
		/// <returns>A List with references to all underlying EntityCore implementations directly referenced by field based entity properties in this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a List of all entity refs to all related entities of type 'EntityCore'.
		/// </summary>
		/// <returns>
		/// A list of all related entity references of type EntityCore
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewContactHistory!=null)
			{
				toReturn.Add(_crewContactHistory);
			}
			if(_crewContactReason!=null)
			{
				toReturn.Add(_crewContactReason);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_userDetailAssignedUser!=null)
			{
				toReturn.Add(_userDetailAssignedUser);
			}
			if(_userOfficeDetail!=null)
			{
				toReturn.Add(_userOfficeDetail);
			}
			return toReturn;
		}

		/// <summary> Gets a List of all entity collections stored as member variables. </summary>
		/// <returns> A List with references to all EntityCollections which are stored in a member variable. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization of the related entities.</summary>
		/// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewContactHistory", (!this.MarkedForDeletion?_crewContactHistory:null));
				info.AddValue("_crewContactReason", (!this.MarkedForDeletion?_crewContactReason:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_userDetailAssignedUser", (!this.MarkedForDeletion?_userDetailAssignedUser:null));
				info.AddValue("_userOfficeDetail", (!this.MarkedForDeletion?_userOfficeDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets a List of all entity relation objects which are specified as actually used in the user's model. </summary>
		/// <returns> A List with references to all IEntityRelation implementations which are specified as actively used in the model. </returns> 
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContactsScheduledRelations().GetAllRelations();
		}

		/// <summary>Gets the related entities of type 'CrewContactHistory' using the relation the relation 'CrewContactsScheduleds' using the related entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactHistoryFields.CrcId, null, ComparisonOperator.Equal, this.CrcId));
		
			return bucket;
		}

		/// <summary>Gets the related entities of type 'CrewContactReason' using the relation the relation 'CrewContactsScheduleds' using the related entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactReasonFields.CcrId, null, ComparisonOperator.Equal, this.CcrId));
		
			return bucket;
		}

		/// <summary>Gets the related entities of type 'CrewPersonalDetail' using the relation the relation 'CrewContactsScheduleds' using the related entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}

		/// <summary>Gets the related entities of type 'UserDetail' using the relation the relation 'CrewContactsScheduleds' using the related entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.CckUserRequested));
		
			return bucket;
		}

		/// <summary>Gets the related entities of type 'UserDetailAssignedUser' using the relation the relation 'CrewContactsScheduledsAssignedUser' using the related entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailAssignedUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.CckAssignedUsrId));
		
			return bucket;
		}

		/// <summary>Gets the related entities of type 'UserOfficeDetail' using the relation the relation 'CrewContactsScheduleds' using the related entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserOfficeDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserOfficeDetailFields.SitId, null, ComparisonOperator.Equal, this.CmoId));
		
			return bucket;
		}


		/// <summary> Creates a new IEntityFactory2 instance which is capable of producing instances of EntityBase subclasses</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContactsScheduledEntityFactory));
		}


		/// <summary>Adds this entity's member entity collections to the collection queue passed</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		/// <remarks>Used by the graph traverser</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the collection queue passed the member entity collections and adds them to the member variables of the entity.</summary>
		/// <param name="collectionsQueue">Queue which contains the collections to set.</param>
		/// <remarks>Used by the graph traverser</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if the entity has at least one member entity collection populated with entities, otherwise false</returns>
		/// <remarks>Used by the graph traverser</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return ((false) || base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>Creates an entity collection based on its state. If the state is ZeroEntities, it will create an empty collection
		/// of the type required to collect this member.</summary>
		/// <param name="collectionsQueue">The queue with entity collections</param>
		/// <param name="requiredQueue">The entity collection's states as a boolean queue. Each queue item will indicate whether the
		/// matching item in the collectionsQueue must be processed (true) or is already processed (false)</param>
		/// <remarks>Used by the graph traverser</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets the dictionary of related data. Only used for dependent entities, e.g., a OrderEntity needs data from its related Customer and Employee entity</summary>
		/// <returns>Filled Dictionary for related data or null if there are no dependent entities</returns>
		/// <remarks>Used by the graph traverser</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContactHistory", _crewContactHistory);
			toReturn.Add("CrewContactReason", _crewContactReason);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("UserDetailAssignedUser", _userDetailAssignedUser);
			toReturn.Add("UserOfficeDetail", _userOfficeDetail);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("AplId", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("ApplicationId", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CckAssignedUsrId", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CckCancelled", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CckDate", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CckId", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CckNotes", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CckUpdatedBy", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CckUpdatedOn", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CckUserRequested", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CcrId", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CctId", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CmoId", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CrcId", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("CrwId", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			   fieldHashtable = new Dictionary<string, string>();
			   _fieldsCustomProperties.Add("SetId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewContactHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewContactHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewContactHistory, new PropertyChangedEventHandler(OnCrewContactHistoryPropertyChanged), "CrewContactHistory", StaticCrewContactsScheduledRelations.CrewContactHistoryEntityUsingCrcIdStatic, true, signalRelatedEntity, "CrewContactsScheduleds", resetFKFields, new int[] { (int)CrewContactsScheduledFieldIndex.CrcId } );		
			_crewContactHistory = null;
		}
		
		/// <summary>setups the sync logic for member _crewContactHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContactHistory(IEntityCore relatedEntity)
		{
			if(_crewContactHistory!=relatedEntity)
			{		
				DesetupSyncCrewContactHistory(true, true);
				_crewContactHistory = (CrewContactHistoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewContactHistory, new PropertyChangedEventHandler( OnCrewContactHistoryPropertyChanged ), "CrewContactHistory", StaticCrewContactsScheduledRelations.CrewContactHistoryEntityUsingCrcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity 'CrewContactHistory'.
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewContactHistoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewContactReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewContactReason(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewContactReason, new PropertyChangedEventHandler(OnCrewContactReasonPropertyChanged), "CrewContactReason", StaticCrewContactsScheduledRelations.CrewContactReasonEntityUsingCcrIdStatic, true, signalRelatedEntity, "CrewContactsScheduleds", resetFKFields, new int[] { (int)CrewContactsScheduledFieldIndex.CcrId } );		
			_crewContactReason = null;
		}
		
		/// <summary>setups the sync logic for member _crewContactReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContactReason(IEntityCore relatedEntity)
		{
			if(_crewContactReason!=relatedEntity)
			{		
				DesetupSyncCrewContactReason(true, true);
				_crewContactReason = (CrewContactReasonEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewContactReason, new PropertyChangedEventHandler( OnCrewContactReasonPropertyChanged ), "CrewContactReason", StaticCrewContactsScheduledRelations.CrewContactReasonEntityUsingCcrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity 'CrewContactReason'.
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewContactReasonPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", StaticCrewContactsScheduledRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewContactsScheduleds", resetFKFields, new int[] { (int)CrewContactsScheduledFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewContactsScheduledRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity 'CrewPersonalDetail'.
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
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
			this.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticCrewContactsScheduledRelations.UserDetailEntityUsingCckUserRequestedStatic, true, signalRelatedEntity, "CrewContactsScheduleds", resetFKFields, new int[] { (int)CrewContactsScheduledFieldIndex.CckUserRequested } );		
			_userDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCrewContactsScheduledRelations.UserDetailEntityUsingCckUserRequestedStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity 'UserDetail'.
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetailAssignedUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailAssignedUser(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_userDetailAssignedUser, new PropertyChangedEventHandler(OnUserDetailAssignedUserPropertyChanged), "UserDetailAssignedUser", StaticCrewContactsScheduledRelations.UserDetailEntityUsingCckAssignedUsrIdStatic, true, signalRelatedEntity, "CrewContactsScheduledsAssignedUser", resetFKFields, new int[] { (int)CrewContactsScheduledFieldIndex.CckAssignedUsrId } );		
			_userDetailAssignedUser = null;
		}
		
		/// <summary>setups the sync logic for member _userDetailAssignedUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailAssignedUser(IEntityCore relatedEntity)
		{
			if(_userDetailAssignedUser!=relatedEntity)
			{		
				DesetupSyncUserDetailAssignedUser(true, true);
				_userDetailAssignedUser = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetailAssignedUser, new PropertyChangedEventHandler( OnUserDetailAssignedUserPropertyChanged ), "UserDetailAssignedUser", StaticCrewContactsScheduledRelations.UserDetailEntityUsingCckAssignedUsrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity 'UserDetailAssignedUser'.
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnUserDetailAssignedUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userOfficeDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserOfficeDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_userOfficeDetail, new PropertyChangedEventHandler(OnUserOfficeDetailPropertyChanged), "UserOfficeDetail", StaticCrewContactsScheduledRelations.UserOfficeDetailEntityUsingCmoIdStatic, true, signalRelatedEntity, "CrewContactsScheduleds", resetFKFields, new int[] { (int)CrewContactsScheduledFieldIndex.CmoId } );		
			_userOfficeDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userOfficeDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserOfficeDetail(IEntityCore relatedEntity)
		{
			if(_userOfficeDetail!=relatedEntity)
			{		
				DesetupSyncUserOfficeDetail(true, true);
				_userOfficeDetail = (UserOfficeDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userOfficeDetail, new PropertyChangedEventHandler( OnUserOfficeDetailPropertyChanged ), "UserOfficeDetail", StaticCrewContactsScheduledRelations.UserOfficeDetailEntityUsingCmoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity 'UserOfficeDetail'.
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnUserOfficeDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContactsScheduledEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();

			this.OnInitialized();
		}

#region Class Property Declarations
		/// <summary> Initializes the Relations property of this instance.</summary>
		/// <returns>Relations property of this instance. </returns>
		public static CrewContactsScheduledRelations Relations
		{
			get	{ return new CrewContactsScheduledRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary> Gets the PrefetchPathElement2 object, referenced by the 'CrewContactHistory'
		/// relation, so it can be used as part of a prefetch path.</summary>
		/// <returns>Used PrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewContactHistory
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContactHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactsScheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, 0, null, null, null, null, "CrewContactHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 object, referenced by the 'CrewContactReason'
		/// relation, so it can be used as part of a prefetch path.</summary>
		/// <returns>Used PrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewContactReason
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactReasonEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContactReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactsScheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactReasonEntity, 0, null, null, null, null, "CrewContactReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 object, referenced by the 'CrewPersonalDetail'
		/// relation, so it can be used as part of a prefetch path.</summary>
		/// <returns>Used PrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactsScheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 object, referenced by the 'UserDetail'
		/// relation, so it can be used as part of a prefetch path.</summary>
		/// <returns>Used PrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactsScheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 object, referenced by the 'UserDetailAssignedUser'
		/// relation, so it can be used as part of a prefetch path.</summary>
		/// <returns>Used PrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetailAssignedUser
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetailAssignedUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactsScheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailAssignedUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 object, referenced by the 'UserOfficeDetail'
		/// relation, so it can be used as part of a prefetch path.</summary>
		/// <returns>Used PrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserOfficeDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserOfficeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserOfficeDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactsScheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, 0, null, null, null, null, "UserOfficeDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the custom properties hashtable for the type of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CrewContactsScheduledEntity.CustomProperties; }
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties hashtable per field for the type of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return CrewContactsScheduledEntity.FieldsCustomProperties;}
		}

		/// <summary> The AplId property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."APL_ID"<br/>
		/// Character string; Length: 32; </remarks>
		public virtual System.String AplId
		{
			get { return (System.String)GetValue((int)CrewContactsScheduledFieldIndex.AplId, true); }
			set { SetValue((int)CrewContactsScheduledFieldIndex.AplId, value); }
		}

		/// <summary> The ApplicationId property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."ApplicationId"<br/>
		/// Uniqueidentifier; Length: 0; </remarks>
		public virtual Nullable<System.Guid> ApplicationId
		{
			get { return (Nullable<System.Guid>)GetValue((int)CrewContactsScheduledFieldIndex.ApplicationId, false); }
			set { SetValue((int)CrewContactsScheduledFieldIndex.ApplicationId, value); }
		}

		/// <summary> The CckAssignedUsrId property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CCK_AssignedUsrId"<br/>
		/// Character string; Length: 32; </remarks>
		public virtual System.String CckAssignedUsrId
		{
			get { return (System.String)GetValue((int)CrewContactsScheduledFieldIndex.CckAssignedUsrId, true); }
			set	{ SetValue((int)CrewContactsScheduledFieldIndex.CckAssignedUsrId, value); }
		}

		/// <summary> The CckCancelled property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CCK_Cancelled"<br/>
		/// True 1, False 0.; Length: 0; </remarks>
		public virtual System.Boolean CckCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewContactsScheduledFieldIndex.CckCancelled, true); }
			set	{ SetValue((int)CrewContactsScheduledFieldIndex.CckCancelled, value); }
		}

		/// <summary> The CckDate property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CCK_Date"<br/>
		/// datetime; Length: 0; </remarks>
		public virtual System.DateTime CckDate
		{
			get { return (System.DateTime)GetValue((int)CrewContactsScheduledFieldIndex.CckDate, true); }
			set	{ SetValue((int)CrewContactsScheduledFieldIndex.CckDate, value); }
		}

		/// <summary> The CckId property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CCK_ID"<br/>
		/// Character string; Length: 32; </remarks>
		public virtual System.String CckId
		{
			get { return (System.String)GetValue((int)CrewContactsScheduledFieldIndex.CckId, true); }
			set { SetValue((int)CrewContactsScheduledFieldIndex.CckId, value); }
		}

		/// <summary> The CckNotes property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CCK_Notes"<br/>
		/// Character string; Length: 500; </remarks>
		public virtual System.String CckNotes
		{
			get { return (System.String)GetValue((int)CrewContactsScheduledFieldIndex.CckNotes, true); }
			set	{ SetValue((int)CrewContactsScheduledFieldIndex.CckNotes, value); }
		}

		/// <summary> The CckUpdatedBy property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CCK_Updated By"<br/>
		/// Character string; Length: 32; </remarks>
		public virtual System.String CckUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContactsScheduledFieldIndex.CckUpdatedBy, true); }
			set	{ SetValue((int)CrewContactsScheduledFieldIndex.CckUpdatedBy, value); }
		}

		/// <summary> The CckUpdatedOn property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CCK_Updated On"<br/>
		/// datetime; Length: 0; </remarks>
		public virtual System.DateTime CckUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContactsScheduledFieldIndex.CckUpdatedOn, true); }
			set	{ SetValue((int)CrewContactsScheduledFieldIndex.CckUpdatedOn, value); }
		}

		/// <summary> The CckUserRequested property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CCK_UserRequested"<br/>
		/// Character string; Length: 32; </remarks>
		public virtual System.String CckUserRequested
		{
			get { return (System.String)GetValue((int)CrewContactsScheduledFieldIndex.CckUserRequested, true); }
			set	{ SetValue((int)CrewContactsScheduledFieldIndex.CckUserRequested, value); }
		}

		/// <summary> The CcrId property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CCR_ID"<br/>
		/// Character string; Length: 32; </remarks>
		public virtual System.String CcrId
		{
			get { return (System.String)GetValue((int)CrewContactsScheduledFieldIndex.CcrId, true); }
			set	{ SetValue((int)CrewContactsScheduledFieldIndex.CcrId, value); }
		}

		/// <summary> The CctId property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CCT_ID"<br/>
		/// Character string; Length: 32; </remarks>
		public virtual System.String CctId
		{
			get { return (System.String)GetValue((int)CrewContactsScheduledFieldIndex.CctId, true); }
			set { SetValue((int)CrewContactsScheduledFieldIndex.CctId, value); }
		}

		/// <summary> The CmoId property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CMO_ID"<br/>
		/// Character string; Length: 32; </remarks>
		public virtual System.String CmoId
		{
			get { return (System.String)GetValue((int)CrewContactsScheduledFieldIndex.CmoId, true); }
			set { SetValue((int)CrewContactsScheduledFieldIndex.CmoId, value); }
		}

		/// <summary> The CrcId property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CRC_ID"<br/>
		/// Character string; Length: 32; </remarks>
		public virtual System.String CrcId
		{
			get { return (System.String)GetValue((int)CrewContactsScheduledFieldIndex.CrcId, true); }
			set { SetValue((int)CrewContactsScheduledFieldIndex.CrcId, value); }
		}

		/// <summary> The CrwId property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."CRW_ID"<br/>
		/// Character string; Length: 32; </remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewContactsScheduledFieldIndex.CrwId, true); }
			set { SetValue((int)CrewContactsScheduledFieldIndex.CrwId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."rowguid"<br/>
		/// Uniqueidentifier; Length: 0; </remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)CrewContactsScheduledFieldIndex.Rowguid, false); }
			set { SetValue((int)CrewContactsScheduledFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetId property of the Entity CrewContactsScheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_CONTACTS_SCHEDULED"."SET_ID"<br/>
		/// Character string; Length: 32; </remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewContactsScheduledFieldIndex.SetId, true); }
			// The type initializer builds one empty custom-property map per field name. These
			// names must match the field names in the fields definition.
			set { SetValue((int)CrewContactsScheduledFieldIndex.SetId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewContactHistoryEntity' which has to be set using a fetch action earlier. If not set, it
		/// will return null.</summary>
		[Browsable(false)]
		public virtual CrewContactHistoryEntity CrewContactHistory
		{
			get { return _crewContactHistory; }
			set
			{
				// While deserializing, sync is wired directly. This avoids the navigator logic,
				// which would also update the reverse collection.
				if(this.IsDeserializing)
				{
					SetupSyncCrewContactHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactsScheduleds", "CrewContactHistory", _crewContactHistory, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewContactReasonEntity' which has to be set using a fetch action earlier. If not set, it
		/// will return null.</summary>
		[Browsable(false)]
		public virtual CrewContactReasonEntity CrewContactReason
		{
			get { return _crewContactReason; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewContactReason(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactsScheduleds", "CrewContactReason", _crewContactReason, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If not set, it
		/// will return null.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactsScheduleds", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If not set, it
		/// will return null.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			// Related entities are restored only when the serializer is not in Fast mode, which
			// mirrors the same check in GetObjectData. Each restored entity is re-subscribed to
			// AfterSave so this entity is notified when it is saved.
			get { return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactsScheduleds", "UserDetail", _userDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If not set, it
		/// will return null.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetailAssignedUser
		{
			get { return _userDetailAssignedUser; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetailAssignedUser(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactsScheduledsAssignedUser", "UserDetailAssignedUser", _userDetailAssignedUser, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserOfficeDetailEntity' which has to be set using a fetch action earlier. If not set, it
		/// will return null.</summary>
		[Browsable(false)]
		public virtual UserOfficeDetailEntity UserOfficeDetail
		{
			get { return _userOfficeDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					// Changing a foreign key field detaches only the matching related entity. The
					// flags signal the related side but keep the foreign key value the caller just
					// set.
					SetupSyncUserOfficeDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactsScheduleds", "UserOfficeDetail", _userOfficeDetail, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating if the entity this entity represents is a subtype in an inheritance structure.</summary>
		/// <remarks>As this entity is not in a hierarchy of type TargetPerEntity, this property will always return false</remarks>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary> Gets the type of the actual entity, it is used by the generic DAO to produce the actually useful systemtype for reflection
		/// Generated code.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactsScheduledEntity; }
		}

#endregion
		#region Entity Validation code

		/// <summary>
		/// Rules are keyed by the field index enum name. Assigning by key means calling this again
		/// replaces the rules instead of duplicating them.
		/// </summary>
		private void CreateValidationRules()
		{
			// This rule reads CckDate but always returns an empty message, so it never produces an
			// error.
			_validationRules[CrewContactsScheduledFieldIndex.CckDate.ToString()] = () =>
			{
				var message = string.Empty;
				var data = CckDate;
				return message;
			};

			_validationRules[CrewContactsScheduledFieldIndex.CcrId.ToString()] = () =>
			{
				var message = string.Empty;
				// A null, empty or whitespace-only reason id fails. For example, "   " is
				// rejected.
				if (string.IsNullOrWhiteSpace(CcrId))
				{
					message = "Contact reason cannot be blank";
				}

				return message;
			};

			_validationRules[CrewContactsScheduledFieldIndex.CckNotes.ToString()] = () =>
			{
				var message = string.Empty;
				// Null or whitespace notes pass. The 500 limit matches the length of the CCK_Notes
				// column. For example, a 501-character note is rejected, while one of exactly 500
				// characters passes.
				if (!string.IsNullOrWhiteSpace(CckNotes) && CckNotes.Length > 500)
				{
					message = "Notes should not contain more than 500 characters";
				}

				return message;
			};
		}

		/// <summary>
		/// Rules are built only after base initialization has set up the fields, because each rule
		/// reads property values when it runs, not when it is created.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			CreateValidationRules();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// The field starts false, so IsValidEntity reads false until ValidateThis runs, even on an
		/// entity with no errors.
		/// </summary>
		private bool _isValid = false;

		public bool IsValidEntity { 
			get { return _isValid; } 
			set {
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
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


		public bool ValidateThis()
		{
			// Rules run in the order they were added to the dictionary. A rule that returns an
			// empty string clears any earlier error on that field.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule key is the field index name, such as "CcrId", so each error is
					// attached to the property of the same name. OnPropertyChanged lets bound UI
					// pick up the new error text.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The entity counts as valid only when the base per-field error store is null or
			// empty. Errors set through SetRelatedEntityFieldError on a field without a rule
			// still count.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Audit fields are found by suffix across every field name. Here "CckUpdatedBy" matches
		/// "UpdatedBy" and "CckUpdatedOn" matches "UpdatedOn". This entity has no field ending in
		/// "CreatedBy" or "CreatedOn", so the IsNew branch stamps nothing here.
		/// </summary>
		private void SetAuditFields()
		{
			// This resolves through the global ServiceLocator, so saving fails if no
			// IContextUserService is registered.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// A null propertyName asks about all relations. This entity adds none, so the
				// answer comes from the base.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user id is null, the user field keeps its previous value
						// instead of being cleared. The timestamp fields are always overwritten.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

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

		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// The save order is: base handling, then audit stamping unless bypassed, then validation,
		/// then key generation. Because key generation comes after validation, an entity that fails
		/// validation never receives a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the audit fields keep whatever values the caller
			// assigned.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
            // Validation runs after audit stamping, so rules see the stamped values. Any rule
            // message that is not empty fails the save. The exception lists every per-field error
            // on its own line, including errors set earlier through SetRelatedEntityFieldError,
            // not only the ones raised by this run.
            if (!ValidateThis())
			{
				StringBuilder stringBuilder = new StringBuilder();

				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> errorData in base.DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(System.Environment.NewLine);
						stringBuilder.Append(errorData.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
				                                       System.Environment.NewLine + stringBuilder, this);
			}

			// A primary key is filled in only for a new entity whose single key field is a string
			// and still null. Composite keys, non-string keys and keys that are already set are
			// left as they are.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType== typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// This resolves through the global ServiceLocator, so saving a new
							// entity with a null string key fails if no IPrimaryKeyGenerator is
							// registered.
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead with it.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var num = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = num;
							}
						}
					}
				}
			}
		}
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);

		}
#endregion

		/// <summary>All names of fields mapped onto a relation.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewContactHistory</summary>
			public static readonly string CrewContactHistory = "CrewContactHistory";
			/// <summary>Member name CrewContactReason</summary>
			public static readonly string CrewContactReason = "CrewContactReason";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name UserDetailAssignedUser</summary>
			public static readonly string UserDetailAssignedUser = "UserDetailAssignedUser";
			/// <summary>Member name UserOfficeDetail</summary>
			public static readonly string UserOfficeDetail = "UserOfficeDetail";
		}
	}
}

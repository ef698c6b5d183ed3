namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserTaskDetail'.<br/><br/></summary>
	[global::System.Serializable]
	public class UserTaskDetailEntity : CommonEntityBase
	{
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactHistoryEntity> _crewContactHistories;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity> _crewDebriefings;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity> _cRWDocVerificationTrackers;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocumentTrackerEntity> _userTaskDocumentTrackers;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskHistoryEntity> _userTaskHistories;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskAdditionalDataEntity> _userTaskAdditionalDatas;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity> _userTaskRecipients;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskResponseDataEntity> _userTaskResponseDatas;
		private CrewDocumentEntity _crewDocument;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewPoolEntity _crewPool;
		private CrewServiceDetailEntity _crewServiceDetail;

		/// <summary>
		/// This holds per-instance validation rules, keyed by field name, each returning an error
		/// message or null/empty when the field is valid. Only ValidateThis reads it. An empty
		/// dictionary means validity depends only on errors already recorded.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>
		/// This is shared by all instances and filled once by the static constructor. Changes
		/// through CustomProperties affect every UserTaskDetailEntity.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Initializes the class members</summary>
		static UserTaskDetailEntity()
		{
			// This runs once per AppDomain, before first use, so the static dictionaries are never
			// null for instance code.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="UserTaskDetailEntity"/> class.</summary>
		public UserTaskDetailEntity()
			: base("UserTaskDetailEntity")
		{
			// InitClassEmpty must run before any field access because it creates the Fields
			// object.
			InitClassEmpty(null, null);
		}
		/// <summary> Initializes a new instance of the <see cref="UserTaskDetailEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserTaskDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("UserTaskDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="UserTaskDetailEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IValidator object.</summary>
		/// <param name="validator">The custom validator object for this UserTaskDetailEntity</param>
		public UserTaskDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("UserTaskDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				/// <summary> Initializes a new instance of the <see cref="UserTaskDetailEntity"/> class using an identifier.</summary>
		/// <param name="id">PK value for UserTaskDetail which data should be fetched into this UserTaskDetail object</param>
		public UserTaskDetailEntity(global::System.String id)
			: base("UserTaskDetailEntity")
		{
			this.InitClassEmpty(null, null);
			// Setting Id only stores the key value. No fetch happens here; the entity is still new
			// until fetched.
			this.Id = id;
		}
		/// <summary> Initializes a new instance of the <see cref="UserTaskDetailEntity"/> class using an identifier and a validator object</summary>
		/// <param name="id">PK value for UserTaskDetail which data should be fetched into this UserTaskDetail object</param>
		/// <param name="validator">The custom validator object for this UserTaskDetailEntity</param>
		public UserTaskDetailEntity(global::System.String id, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("UserTaskDetailEntity")
		{
			this.InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Private constructor, for use by the (N)serialization system (formatter) only.</summary>
		/// <param name="info">Serialization info object which contains the serialized entity.</param>
		/// <param name="context">Streaming context (ignored and unused).</param>		  
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected UserTaskDetailEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This is a field initialiser, but deserialization skips normal constructors, so the
			// dictionary must be created here. Without it ValidateThis would throw on a
			// deserialized entity.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Under Fast serialization the related collections and entities are not read here, so
			// they must have been written the same way. This branch must match the one in
			// GetObjectData or deserialization reads keys that were never written.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._crewContactHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactHistoryEntity>)info.GetValue("_crewContactHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactHistoryEntity>));
				this._crewDebriefings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>)info.GetValue("_crewDebriefings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>));
				this._cRWDocVerificationTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>)info.GetValue("_cRWDocVerificationTrackers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>));
				this._userTaskDocumentTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocumentTrackerEntity>)info.GetValue("_userTaskDocumentTrackers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocumentTrackerEntity>));
				this._userTaskHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskHistoryEntity>)info.GetValue("_userTaskHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskHistoryEntity>));
				this._userTaskAdditionalDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskAdditionalDataEntity>)info.GetValue("_userTaskAdditionalDatas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskAdditionalDataEntity>));
				this._userTaskRecipients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>)info.GetValue("_userTaskRecipients", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>));
				this._userTaskResponseDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskResponseDataEntity>)info.GetValue("_userTaskResponseDatas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskResponseDataEntity>));
				this._crewDocument = (CrewDocumentEntity)info.GetValue("_crewDocument", typeof(CrewDocumentEntity));
				// A null reference was either absent or written as null because the entity was
				// marked for deletion. Only a present reference is wired up.
				if(this._crewDocument!=null)
				{
					// Re-attaching AfterSave restores the notification that a normal setup would
					// have added, so saving the related entity is still reported to this entity
					// after a round trip.
					this._crewDocument.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				this._crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(this._crewPersonalDetail!=null)
				{
					this._crewPersonalDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				this._crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(this._crewPool!=null)
				{
					this._crewPool.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				this._crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(this._crewServiceDetail!=null)
				{
					this._crewServiceDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				// Fixup must run after all members are restored, so field info is rebuilt against
				// the complete graph.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the cached related entity, so the object
			// reference never disagrees with the new key value. The other entity is signalled, but
			// the key just set is not reset.
			switch((UserTaskDetailFieldIndex)fieldIndex)
			{
				case UserTaskDetailFieldIndex.AffectedCrewId:
					// The arguments are (true, false): signal the related entity, but keep the
					// foreign key value the caller just assigned.
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case UserTaskDetailFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				case UserTaskDetailFieldIndex.CrdId:
					DesetupSyncCrewDocument(true, false);
					break;
				case UserTaskDetailFieldIndex.ServiceRecordId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// An unknown property name goes to the OnSetRelatedEntityProperty hook and is not
			// ignored.
			switch(propertyName)
			{
				case "CrewDocument":
					this.CrewDocument = (CrewDocumentEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewContactHistories":
					// For a collection the entity is appended, not replacing the existing items.
					// Prefetching twice can therefore add the same row twice.
					this.CrewContactHistories.Add((CrewContactHistoryEntity)entity);
					break;
				case "CrewDebriefings":
					this.CrewDebriefings.Add((CrewDebriefingEntity)entity);
					break;
				case "CRWDocVerificationTrackers":
					this.CRWDocVerificationTrackers.Add((CRWDocVerificationTrackerEntity)entity);
					break;
				case "UserTaskDocumentTrackers":
					this.UserTaskDocumentTrackers.Add((UserTaskDocumentTrackerEntity)entity);
					break;
				case "UserTaskHistories":
					this.UserTaskHistories.Add((UserTaskHistoryEntity)entity);
					break;
				case "UserTaskAdditionalDatas":
					this.UserTaskAdditionalDatas.Add((UserTaskAdditionalDataEntity)entity);
					break;
				case "UserTaskRecipients":
					this.UserTaskRecipients.Add((UserTaskRecipientEntity)entity);
					break;
				case "UserTaskResponseDatas":
					this.UserTaskResponseDatas.Add((UserTaskResponseDataEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations to resolve for the field of this type with the name specified.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserTaskDetailEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations to resolve to fetch the related entity for the property with the name specified, which is mapped on the field with the fieldname specified, so the entity can be used in prefetch paths or for the fetching of entity properties</summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name yields an empty collection, not an exception. Indexing [0] on
			// it would throw.
			switch(fieldName)
			{
				case "CrewDocument":
					toReturn.Add(Relations.CrewDocumentEntityUsingCrdId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingAffectedCrewId);
					break;
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingServiceRecordId);
					break;
				case "CrewContactHistories":
					toReturn.Add(Relations.CrewContactHistoryEntityUsingTskId);
					break;
				case "CrewDebriefings":
					toReturn.Add(Relations.CrewDebriefingEntityUsingTskId);
					break;
				case "CRWDocVerificationTrackers":
					toReturn.Add(Relations.CRWDocVerificationTrackerEntityUsingTskId);
					break;
				case "UserTaskDocumentTrackers":
					toReturn.Add(Relations.UserTaskDocumentTrackerEntityUsingTskId);
					break;
				case "UserTaskHistories":
					toReturn.Add(Relations.UserTaskHistoryEntityUsingTskId);
					break;
				case "UserTaskAdditionalDatas":
					toReturn.Add(Relations.UserTaskAdditionalDataEntityUsingTaskId);
					break;
				case "UserTaskRecipients":
					toReturn.Add(Relations.UserTaskRecipientEntityUsingTaskId);
					break;
				case "UserTaskResponseDatas":
					toReturn.Add(Relations.UserTaskResponseDataEntityUsingTaskId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Gets a value indicating whether the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
				/// <summary>Returns true if the relation for the fieldname specified is a one way relation, which means that this entity is related to another entity using this relation, but the other related entity isn't related back to this entity.</summary>
		/// <remarks> Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The count is always zero here, so the answer for null comes only from the
					// base.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocument":
					SetupSyncCrewDocument(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewContactHistories":
					this.CrewContactHistories.Add((CrewContactHistoryEntity)relatedEntity);
					break;
				case "CrewDebriefings":
					this.CrewDebriefings.Add((CrewDebriefingEntity)relatedEntity);
					break;
				case "CRWDocVerificationTrackers":
					this.CRWDocVerificationTrackers.Add((CRWDocVerificationTrackerEntity)relatedEntity);
					break;
				case "UserTaskDocumentTrackers":
					this.UserTaskDocumentTrackers.Add((UserTaskDocumentTrackerEntity)relatedEntity);
					break;
				case "UserTaskHistories":
					this.UserTaskHistories.Add((UserTaskHistoryEntity)relatedEntity);
					break;
				case "UserTaskAdditionalDatas":
					this.UserTaskAdditionalDatas.Add((UserTaskAdditionalDataEntity)relatedEntity);
					break;
				case "UserTaskRecipients":
					this.UserTaskRecipients.Add((UserTaskRecipientEntity)relatedEntity);
					break;
				case "UserTaskResponseDatas":
					this.UserTaskResponseDatas.Add((UserTaskResponseDataEntity)relatedEntity);
					break;
			}
		}
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocument":
					// The arguments are (false, true): the related side started the removal, so it
					// is not signalled back, and the foreign key is reset.
					DesetupSyncCrewDocument(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewContactHistories":
					this.PerformRelatedEntityRemoval(this.CrewContactHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDebriefings":
					this.PerformRelatedEntityRemoval(this.CrewDebriefings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWDocVerificationTrackers":
					this.PerformRelatedEntityRemoval(this.CRWDocVerificationTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskDocumentTrackers":
					this.PerformRelatedEntityRemoval(this.UserTaskDocumentTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskHistories":
					this.PerformRelatedEntityRemoval(this.UserTaskHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskAdditionalDatas":
					this.PerformRelatedEntityRemoval(this.UserTaskAdditionalDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskRecipients":
					this.PerformRelatedEntityRemoval(this.UserTaskRecipients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskResponseDatas":
					this.PerformRelatedEntityRemoval(this.UserTaskResponseDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity references which point to another entity (so where the current entity is the source and FK is at target) and which are dependent on the current entity, so which should be saved before the current entity is saved.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one through a reference held here. The one-to-many
			// collections are handled by the framework through GetMemberEntityCollections.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entity references which point to the current entity (so where the current entity is the target and FK is at source) and which are dependent on the current entity, so which should be saved after the current entity is saved.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The four many-to-one targets are returned here so they are saved before this entity.
			// Their keys are then available for AffectedCrewId, CplId, CrdId and ServiceRecordId.
			if(this._crewDocument!=null)
			{
				toReturn.Add(this._crewDocument);
			}
			if(this._crewPersonalDetail!=null)
			{
				toReturn.Add(this._crewPersonalDetail);
			}
			if(this._crewPool!=null)
			{
				toReturn.Add(this._crewPool);
			}
			if(this._crewServiceDetail!=null)
			{
				toReturn.Add(this._crewServiceDetail);
			}
			return toReturn;
		}

		/// <summary>Gets all related entity collections, stored in member variables of this entity.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// These getters create any missing collection, so calling this method gives this
			// entity all eight collections.
			toReturn.Add(this.CrewContactHistories);
			toReturn.Add(this.CrewDebriefings);
			toReturn.Add(this.CRWDocVerificationTrackers);
			toReturn.Add(this.UserTaskDocumentTrackers);
			toReturn.Add(this.UserTaskHistories);
			toReturn.Add(this.UserTaskAdditionalDatas);
			toReturn.Add(this.UserTaskRecipients);
			toReturn.Add(this.UserTaskResponseDatas);
			return toReturn;
		}

		/// <summary>GetObjectInfo, for serialization, serializes all FIELD members, related entity collections and referenced entities. Override to include more data in the serialization.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection is written as null to keep the payload small. The property
				// getter recreates it on first access after deserialization. Everything is written
				// as null when this entity is marked for deletion, so its related graph is not
				// carried along.
				info.AddValue("_crewContactHistories", ((this._crewContactHistories!=null) && ((this._crewContactHistories.Count>0) && !this.MarkedForDeletion))?this._crewContactHistories:null);
				info.AddValue("_crewDebriefings", ((this._crewDebriefings!=null) && ((this._crewDebriefings.Count>0) && !this.MarkedForDeletion))?this._crewDebriefings:null);
				info.AddValue("_cRWDocVerificationTrackers", ((this._cRWDocVerificationTrackers!=null) && ((this._cRWDocVerificationTrackers.Count>0) && !this.MarkedForDeletion))?this._cRWDocVerificationTrackers:null);
				info.AddValue("_userTaskDocumentTrackers", ((this._userTaskDocumentTrackers!=null) && ((this._userTaskDocumentTrackers.Count>0) && !this.MarkedForDeletion))?this._userTaskDocumentTrackers:null);
				info.AddValue("_userTaskHistories", ((this._userTaskHistories!=null) && ((this._userTaskHistories.Count>0) && !this.MarkedForDeletion))?this._userTaskHistories:null);
				info.AddValue("_userTaskAdditionalDatas", ((this._userTaskAdditionalDatas!=null) && ((this._userTaskAdditionalDatas.Count>0) && !this.MarkedForDeletion))?this._userTaskAdditionalDatas:null);
				info.AddValue("_userTaskRecipients", ((this._userTaskRecipients!=null) && ((this._userTaskRecipients.Count>0) && !this.MarkedForDeletion))?this._userTaskRecipients:null);
				info.AddValue("_userTaskResponseDatas", ((this._userTaskResponseDatas!=null) && ((this._userTaskResponseDatas.Count>0) && !this.MarkedForDeletion))?this._userTaskResponseDatas:null);
				// Single related entities are dropped from the stream when this entity is marked
				// for deletion, the same as the collections.
				info.AddValue("_crewDocument", (!this.MarkedForDeletion?this._crewDocument:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?this._crewPersonalDetail:null));
				info.AddValue("_crewPool", (!this.MarkedForDeletion?this._crewPool:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?this._crewServiceDetail:null));
			}
			// The base writes the fields themselves after the members are added, whichever
			// serialization mode is in use.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the EntityRelations this Entity has, so all relations with other entities, and in what role this entity takes part in these relations: as source or target.</summary>
		/// <remarks>Creates a new collection on every call</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserTaskDetailRelations().GetAllRelations();
		}

		/// <summary> Gets the relation info for the related datasource, related using fields from this entity. Only valid for 1:x related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewContactHistories()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches children on TskId equal to this Id. With a null Id the bucket compares
			// against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactHistoryFields.TskId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary> Gets the relation info for the related datasource, related using fields from this entity. Only valid for 1:x related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDebriefings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDebriefingFields.TskId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary> Gets the relation info for the related datasource, related using fields from this entity. Only valid for 1:x related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCRWDocVerificationTrackers()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWDocVerificationTrackerFields.TskId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary> Gets the relation info for the related datasource, related using fields from this entity. Only valid for 1:x related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserTaskDocumentTrackers()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDocumentTrackerFields.TskId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary> Gets the relation info for the related datasource, related using fields from this entity. Only valid for 1:x related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserTaskHistories()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskHistoryFields.TskId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary> Gets the relation info for the related datasource, related using fields from this entity. Only valid for 1:x related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserTaskAdditionalDatas()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The additional data, recipient and response relations use TaskId rather than TskId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskAdditionalDataFields.TaskId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary> Gets the relation info for the related datasource, related using fields from this entity. Only valid for 1:x related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserTaskRecipients()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskRecipientFields.TaskId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary> Gets the relation info for the related datasource, related using fields from this entity. Only valid for 1:x related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserTaskResponseDatas()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskResponseDataFields.TaskId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary> Gets the relation info for the related datasource, related using fields from this entity. Only valid for 1:x related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDocument()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentFields.CrdId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrdId));
			return bucket;
		}

		/// <summary> Gets the relation info for the related datasource, related using fields from this entity. Only valid for 1:x related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The crew personal detail is matched on CrwId against this entity's AffectedCrewId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AffectedCrewId));
			return bucket;
		}

		/// <summary> Gets the relation info for the related datasource, related using fields from this entity. Only valid for 1:x related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary> Gets the relation info for the related datasource, related using fields from this entity. Only valid for 1:x related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The service detail is matched on SetId against ServiceRecordId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ServiceRecordId));
			return bucket;
		}

		/// <summary>Creates a new Entity factory. </summary>
		/// <returns>EntityFactory instance to create new Entity objects.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDetailEntityFactory));
		}
	
		/// <summary> Adds the member collections to the managed collections queue for transactional featurettes. Is used by derived classes, base calls are not necessary.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. A
			// mismatch would put a collection into the wrong field and fail the cast.
			collectionsQueue.Enqueue(this._crewContactHistories);
			collectionsQueue.Enqueue(this._crewDebriefings);
			collectionsQueue.Enqueue(this._cRWDocVerificationTrackers);
			collectionsQueue.Enqueue(this._userTaskDocumentTrackers);
			collectionsQueue.Enqueue(this._userTaskHistories);
			collectionsQueue.Enqueue(this._userTaskAdditionalDatas);
			collectionsQueue.Enqueue(this._userTaskRecipients);
			collectionsQueue.Enqueue(this._userTaskResponseDatas);
		}

		/// <summary> Gets the member collections from the managed collections queue for transactional featurettes. Is used by derived classes, base calls are not necessary.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue in exactly the order enqueued: the base entries first, then the eight
			// collections in declaration order.
			this._crewContactHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactHistoryEntity>)collectionsQueue.Dequeue();
			this._crewDebriefings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>)collectionsQueue.Dequeue();
			this._cRWDocVerificationTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>)collectionsQueue.Dequeue();
			this._userTaskDocumentTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocumentTrackerEntity>)collectionsQueue.Dequeue();
			this._userTaskHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskHistoryEntity>)collectionsQueue.Dequeue();
			this._userTaskAdditionalDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskAdditionalDataEntity>)collectionsQueue.Dequeue();
			this._userTaskRecipients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>)collectionsQueue.Dequeue();
			this._userTaskResponseDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskResponseDataEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasCollections = false;
			// A collection counts as populated when it has been created, even if it is empty.
			hasCollections |= this._crewContactHistories != null;
			hasCollections |= this._crewDebriefings != null;
			hasCollections |= this._cRWDocVerificationTrackers != null;
			hasCollections |= this._userTaskDocumentTrackers != null;
			hasCollections |= this._userTaskHistories != null;
			hasCollections |= this._userTaskAdditionalDatas != null;
			hasCollections |= this._userTaskRecipients != null;
			hasCollections |= this._userTaskResponseDatas != null;
			return hasCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections queue for transactional featurettes. Is used by derived classes, base calls are not necessary.</summary>
		/// <param name="requiredQueue">Whatever collections are required to either be there (true) or null (false)</param>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection in the same order. False leaves that collection
			// null so it is created lazily later.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactHistoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDebriefingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWDocVerificationTrackerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocumentTrackerEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDocumentTrackerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskHistoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskAdditionalDataEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskAdditionalDataEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskRecipientEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskResponseDataEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskResponseDataEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in the fields of this entity. Used for entity persistence framework. Don't use this method to traverse and save an object graph.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Null values are included for members not yet loaded. Every key is always present.
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewDocument", _crewDocument);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewContactHistories", _crewContactHistories);
			toReturn.Add("CrewDebriefings", _crewDebriefings);
			toReturn.Add("CRWDocVerificationTrackers", _cRWDocVerificationTrackers);
			toReturn.Add("UserTaskDocumentTrackers", _userTaskDocumentTrackers);
			toReturn.Add("UserTaskHistories", _userTaskHistories);
			toReturn.Add("UserTaskAdditionalDatas", _userTaskAdditionalDatas);
			toReturn.Add("UserTaskRecipients", _userTaskRecipients);
			toReturn.Add("UserTaskResponseDatas", _userTaskResponseDatas);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection happens after Fields and Validator are set, so injected code sees a fully
			// initialised entity.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Every field gets its own empty dictionary, so lookups by field name always succeed
			// for these names.
			_fieldsCustomProperties.Add("AffectedCrewId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeleteAfterUtc", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DueDateUtc", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsCancelled", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OutcomeDocumentGroupTypeId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OutcomeDocumentName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OutcomeDocumentTypeId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OutcomeType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PriorityId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ResponseDataTypeId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceRecordId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaskCanBeMarkedAsCompleteByUser", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TskOwnerId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TskParentTskId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypeId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UtcId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesselId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewDocument</summary>
		private void DesetupSyncCrewDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler instance passed here must be built from the same method used at setup so
			// the delegate compares equal and is removed. The member is cleared afterwards
			// whatever the base did.
			this.PerformDesetupSyncRelatedEntity( _crewDocument, new System.ComponentModel.PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDetailRelations.CrewDocumentEntityUsingCrdIdStatic, true, signalRelatedEntity, "UserTaskDetails", resetFKFields, new int[] { (int)UserTaskDetailFieldIndex.CrdId } );
			_crewDocument = null;
		}
		
		/// <summary>setups the sync logic for member _crewDocument</summary>
		private void SetupSyncCrewDocument(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// This uses a reference comparison. Assigning the same instance again does nothing,
			// and no event handlers are doubled.
			if(_crewDocument!=relatedEntity)
			{		
				// The previous related entity is detached and its key reset before the new one is
				// attached, so the old one stops holding this entity.
				DesetupSyncCrewDocument(true, true);
				_crewDocument = (CrewDocumentEntity)relatedEntity;
				// Setup attaches the property-changed handler and syncs CrdId from the related
				// entity. The empty array means no extra fields are synced.
				this.PerformSetupSyncRelatedEntity( _crewDocument, new System.ComponentModel.PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDetailRelations.CrewDocumentEntityUsingCrdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewDocument. These events are raised using RaisePropertyChanged on related entities. Usually used for entity framework / UI binding usage</summary>
		private void OnCrewDocumentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No related property change needs handling yet. New cases can react to specific
			// property names.
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDetailRelations.CrewPersonalDetailEntityUsingAffectedCrewIdStatic, true, signalRelatedEntity, "UserTaskDetails", resetFKFields, new int[] { (int)UserTaskDetailFieldIndex.AffectedCrewId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		private void SetupSyncCrewPersonalDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDetailRelations.CrewPersonalDetailEntityUsingAffectedCrewIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewPersonalDetail. These events are raised using RaisePropertyChanged on related entities. Usually used for entity framework / UI binding usage</summary>
		private void OnCrewPersonalDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewPool</summary>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPool, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDetailRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "UserTaskDetails", resetFKFields, new int[] { (int)UserTaskDetailFieldIndex.CplId } );
			_crewPool = null;
		}
		
		/// <summary>setups the sync logic for member _crewPool</summary>
		private void SetupSyncCrewPool(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewPool!=relatedEntity)
			{		
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPool, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDetailRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewPool. These events are raised using RaisePropertyChanged on related entities. Usually used for entity framework / UI binding usage</summary>
		private void OnCrewPoolPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new System.ComponentModel.PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDetailRelations.CrewServiceDetailEntityUsingServiceRecordIdStatic, true, signalRelatedEntity, "UserTaskDetails", resetFKFields, new int[] { (int)UserTaskDetailFieldIndex.ServiceRecordId } );
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		private void SetupSyncCrewServiceDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{		
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewServiceDetail, new System.ComponentModel.PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDetailRelations.CrewServiceDetailEntityUsingServiceRecordIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewServiceDetail. These events are raised using RaisePropertyChanged on related entities. Usually used for entity framework / UI binding usage</summary>
		private void OnCrewServiceDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserTaskDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given. Otherwise fresh fields are created with all
			// values unset.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed; it means no custom validator.
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		#endregion

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserTaskDetailRelations Relations
		{
			// A new relations object is created on every access, so callers that use it repeatedly
			// should keep a reference.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserTaskDetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewContactHistory' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewContactHistories
		{
			// Index 0 is valid because GetRelationsForField adds exactly one relation for each of
			// these names.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactHistoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactHistoryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewContactHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, 0, null, null, null, null, "CrewContactHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewDebriefing' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewDebriefings
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDebriefingEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewDebriefings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity, 0, null, null, null, null, "CrewDebriefings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWDocVerificationTracker' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWDocVerificationTrackers
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWDocVerificationTrackerEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWDocVerificationTrackers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWDocVerificationTrackerEntity, 0, null, null, null, null, "CRWDocVerificationTrackers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskDocumentTracker' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserTaskDocumentTrackers
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocumentTrackerEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDocumentTrackerEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("UserTaskDocumentTrackers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocumentTrackerEntity, 0, null, null, null, null, "UserTaskDocumentTrackers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskHistory' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserTaskHistories
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskHistoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskHistoryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("UserTaskHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskHistoryEntity, 0, null, null, null, null, "UserTaskHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskAdditionalData' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserTaskAdditionalDatas
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskAdditionalDataEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskAdditionalDataEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("UserTaskAdditionalDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskAdditionalDataEntity, 0, null, null, null, null, "UserTaskAdditionalDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskRecipient' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserTaskRecipients
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskRecipientEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("UserTaskRecipients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, 0, null, null, null, null, "UserTaskRecipients", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskResponseData' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserTaskResponseDatas
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskResponseDataEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskResponseDataEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("UserTaskResponseDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskResponseDataEntity, 0, null, null, null, null, "UserTaskResponseDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewDocument' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewDocument
		{
			// For a many-to-one element the collection only holds the fetched CrewDocument before
			// it is assigned to this entity.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, 0, null, null, null, null, "CrewDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewPersonalDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewPool' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPool
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewServiceDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AffectedCrewId property of the Entity UserTaskDetail</summary>
		public virtual System.String AffectedCrewId
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.AffectedCrewId, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.AffectedCrewId, value); }
		}

		/// <summary> The CplId property of the Entity UserTaskDetail</summary>
		public virtual System.String CplId
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.CplId, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.CplId, value); }
		}

		/// <summary> The CrdId property of the Entity UserTaskDetail</summary>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.CrdId, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.CrdId, value); }
		}

		/// <summary> The CreatedBy property of the Entity UserTaskDetail</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity UserTaskDetail</summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskDetailFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.CreatedOn, value); }
		}

		/// <summary> The DeleteAfterUtc property of the Entity UserTaskDetail</summary>
		public virtual System.Nullable<System.DateTime> DeleteAfterUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)UserTaskDetailFieldIndex.DeleteAfterUtc, false); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.DeleteAfterUtc, value); }
		}

		/// <summary> The DueDateUtc property of the Entity UserTaskDetail</summary>
		public virtual System.Nullable<System.DateTime> DueDateUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)UserTaskDetailFieldIndex.DueDateUtc, false); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.DueDateUtc, value); }
		}

		/// <summary> The Id property of the Entity UserTaskDetail</summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.Id, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.Id, value); }
		}

		/// <summary> The IsCancelled property of the Entity UserTaskDetail</summary>
		public virtual System.Boolean IsCancelled
		{
			get { return (System.Boolean)GetValue((int)UserTaskDetailFieldIndex.IsCancelled, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.IsCancelled, value); }
		}

		/// <summary> The OutcomeDocumentGroupTypeId property of the Entity UserTaskDetail</summary>
		public virtual System.String OutcomeDocumentGroupTypeId
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.OutcomeDocumentGroupTypeId, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.OutcomeDocumentGroupTypeId, value); }
		}

		/// <summary> The OutcomeDocumentName property of the Entity UserTaskDetail</summary>
		public virtual System.String OutcomeDocumentName
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.OutcomeDocumentName, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.OutcomeDocumentName, value); }
		}

		/// <summary> The OutcomeDocumentTypeId property of the Entity UserTaskDetail</summary>
		public virtual System.String OutcomeDocumentTypeId
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.OutcomeDocumentTypeId, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.OutcomeDocumentTypeId, value); }
		}

		/// <summary> The OutcomeType property of the Entity UserTaskDetail</summary>
		public virtual System.Int32 OutcomeType
		{
			get { return (System.Int32)GetValue((int)UserTaskDetailFieldIndex.OutcomeType, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.OutcomeType, value); }
		}

		/// <summary> The PriorityId property of the Entity UserTaskDetail</summary>
		public virtual System.Int32 PriorityId
		{
			get { return (System.Int32)GetValue((int)UserTaskDetailFieldIndex.PriorityId, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.PriorityId, value); }
		}

		/// <summary> The ResponseDataTypeId property of the Entity UserTaskDetail</summary>
		public virtual System.Nullable<System.Int32> ResponseDataTypeId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)UserTaskDetailFieldIndex.ResponseDataTypeId, false); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.ResponseDataTypeId, value); }
		}

		/// <summary> The Rowguid property of the Entity UserTaskDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> The ServiceRecordId property of the Entity UserTaskDetail</summary>
		public virtual System.String ServiceRecordId
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.ServiceRecordId, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.ServiceRecordId, value); }
		}

		/// <summary> The TaskCanBeMarkedAsCompleteByUser property of the Entity UserTaskDetail</summary>
		public virtual System.Boolean TaskCanBeMarkedAsCompleteByUser
		{
			get { return (System.Boolean)GetValue((int)UserTaskDetailFieldIndex.TaskCanBeMarkedAsCompleteByUser, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.TaskCanBeMarkedAsCompleteByUser, value); }
		}

		/// <summary> The Title property of the Entity UserTaskDetail</summary>
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.Title, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.Title, value); }
		}

		/// <summary> The TskOwnerId property of the Entity UserTaskDetail</summary>
		public virtual System.String TskOwnerId
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.TskOwnerId, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.TskOwnerId, value); }
		}

		/// <summary> The TskParentTskId property of the Entity UserTaskDetail</summary>
		public virtual System.String TskParentTskId
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.TskParentTskId, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.TskParentTskId, value); }
		}

		/// <summary> The TypeId property of the Entity UserTaskDetail</summary>
		public virtual System.Int32 TypeId
		{
			get { return (System.Int32)GetValue((int)UserTaskDetailFieldIndex.TypeId, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.TypeId, value); }
		}

		/// <summary> The UpdatedBy property of the Entity UserTaskDetail</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity UserTaskDetail</summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskDetailFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.UpdatedOn, value); }
		}

		/// <summary> The UtcId property of the Entity UserTaskDetail</summary>
		public virtual System.String UtcId
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.UtcId, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.UtcId, value); }
		}

		/// <summary> The VesselId property of the Entity UserTaskDetail</summary>
		public virtual System.String VesselId
		{
			get { return (System.String)GetValue((int)UserTaskDetailFieldIndex.VesselId, true); }
			set	{ SetValue((int)UserTaskDetailFieldIndex.VesselId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewContactHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewContactHistoryEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactHistoryEntity> CrewContactHistories
		{
			// The collection is created on first access and stored in the field, so the getter
			// never returns null.
			get { return GetOrCreateEntityCollection<CrewContactHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactHistoryEntityFactory>("UserTaskDetail", true, false, ref _crewContactHistories); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewDebriefingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewDebriefingEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity> CrewDebriefings
		{
			get { return GetOrCreateEntityCollection<CrewDebriefingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDebriefingEntityFactory>("UserTaskDetail", true, false, ref _crewDebriefings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWDocVerificationTrackerEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWDocVerificationTrackerEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity> CRWDocVerificationTrackers
		{
			get { return GetOrCreateEntityCollection<CRWDocVerificationTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWDocVerificationTrackerEntityFactory>("UserTaskDetail", true, false, ref _cRWDocVerificationTrackers); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserTaskDocumentTrackerEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserTaskDocumentTrackerEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDocumentTrackerEntity> UserTaskDocumentTrackers
		{
			get { return GetOrCreateEntityCollection<UserTaskDocumentTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDocumentTrackerEntityFactory>("UserTaskDetail", true, false, ref _userTaskDocumentTrackers); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserTaskHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserTaskHistoryEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskHistoryEntity> UserTaskHistories
		{
			get { return GetOrCreateEntityCollection<UserTaskHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskHistoryEntityFactory>("UserTaskDetail", true, false, ref _userTaskHistories); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserTaskAdditionalDataEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserTaskAdditionalDataEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskAdditionalDataEntity> UserTaskAdditionalDatas
		{
			get { return GetOrCreateEntityCollection<UserTaskAdditionalDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskAdditionalDataEntityFactory>("UserTaskDetail", true, false, ref _userTaskAdditionalDatas); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserTaskRecipientEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserTaskRecipientEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity> UserTaskRecipients
		{
			get { return GetOrCreateEntityCollection<UserTaskRecipientEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskRecipientEntityFactory>("UserTaskDetail", true, false, ref _userTaskRecipients); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserTaskResponseDataEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserTaskResponseDataEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskResponseDataEntity> UserTaskResponseDatas
		{
			get { return GetOrCreateEntityCollection<UserTaskResponseDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskResponseDataEntityFactory>("UserTaskDetail", true, false, ref _userTaskResponseDatas); }
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewDocumentEntity CrewDocument
		{
			get { return _crewDocument; }
			set
			{
				// During deserialization the navigator logic is bypassed because the related side
				// may not be fully restored yet. Only local sync is set up.
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocument(value);
				}
				else
				{
					// Outside deserialization, assigning here also updates the related entity's
					// UserTaskDetails side and the CrdId foreign key.
					SetSingleRelatedEntityNavigator(value, "UserTaskDetails", "CrewDocument", _crewDocument, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "UserTaskDetails", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get { return _crewPool; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskDetails", "CrewPool", _crewPool, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskDetails", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity; }
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Raised when the validity of this entity changes.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary> Gets or sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually flips, not on every validation.
				if(_isValid != value)
				{
					_isValid = value;
					// Handlers are read from the field at call time. A handler removed
					// concurrently between the check and the call can still be invoked.
					if(ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> Runs the validation rules of this entity and records the errors found.</summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order. A later rule for the same key replaces an earlier
			// error only if SetEntityFieldError overwrites; every rule is evaluated, with no early
			// exit.
			foreach(var rule in _validationRules)
			{
				string result = rule.Value();
				// A rule passes by returning null or an empty string. Any other text is stored as
				// that field's error.
				if(!string.IsNullOrEmpty(result))
				{
					// The rule's key is used as the field name for the error, so each key must
					// match a field or property name for bound UIs to show it. The false argument
					// is passed through unchanged to SetEntityFieldError.
					this.SetEntityFieldError(rule.Key, result, false);
					// This raises a change notification for the field so data-binding consumers
					// re-read its error state.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// This counts every field error recorded on the entity, not only the ones found in
			// this run. Errors set earlier through SetRelatedEntityFieldError also make the entity
			// invalid, because ValidateThis never clears existing errors.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary> Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on every save that is
			// not bypassed, so a provider must be registered. The current user is looked up again
			// for each audit field it fills.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, not exact name. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Creation fields are stamped only on insert. On update they keep their stored
				// values.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, CreatedBy keeps whatever value it
						// already had, which may be null.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// This stamps the server's local time, not UTC, unlike the DueDateUtc and
						// DeleteAfterUtc fields.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				// Update fields are stamped on both insert and update, so a new row starts with
				// UpdatedBy and UpdatedOn equal to the creation values.
				if(fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null UserId leaves UpdatedBy unchanged.
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					// This uses local time, the same as CreatedOn. On insert the two values come
					// from separate DateTime.Now calls and can differ by a few ticks.
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary> Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is already in place before auditing
			// and validation.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves all four audit fields exactly as the
			// caller set them. For example, an import can keep the original creation time.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamp, so rules see the stamped CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn values. A failure throws before the primary key
			// is generated, so a rejected new entity keeps a null Id.
			if(!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when validation failed, so the
				// message may carry only the prefix.
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(var fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				// The message lists each recorded field error on its own line after the fixed
				// prefix. The exception carries this entity so callers can inspect its field
				// errors.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
			}
			// Existing entities keep their key; a key is generated only on insert.
			if(this.IsNew)
			{
				var primaryKeyFields = ((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields;
				// A key is generated only for a single-column string primary key that is still
				// null. Example: a new entity built with the parameterless constructor has Id ==
				// null, so it gets a generated key. One built with UserTaskDetailEntity("ABC")
				// keeps "ABC". Composite or non-string keys are never touched.
				if(primaryKeyFields.Count == 1 && primaryKeyFields[0].DataType == typeof(string) && primaryKeyFields[0].CurrentValue == null)
				{
					// This is resolved from the global service locator on each new save, so a
					// ServiceLocator provider must be configured before any new entity is saved.
					var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses the standard identifier
					// scheme. When it does not, the key stays null and the insert proceeds without
					// one.
					if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						primaryKeyFields[0].CurrentValue = primaryKeyGenerator.GeneratePrimaryKey(this);
					}
				}
			}
		}

		/// <summary> Records an error for the field specified and raises a property changed event for it.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Use this to attach an error from outside the rule set. It counts toward the next
			// ValidateThis result and so can block a save.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewDocument</summary>
			public static readonly string CrewDocument = "CrewDocument";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewPool</summary>
			public static readonly string CrewPool = "CrewPool";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name CrewContactHistories</summary>
			public static readonly string CrewContactHistories = "CrewContactHistories";
			/// <summary>Member name CrewDebriefings</summary>
			public static readonly string CrewDebriefings = "CrewDebriefings";
			/// <summary>Member name CRWDocVerificationTrackers</summary>
			public static readonly string CRWDocVerificationTrackers = "CRWDocVerificationTrackers";
			/// <summary>Member name UserTaskDocumentTrackers</summary>
			public static readonly string UserTaskDocumentTrackers = "UserTaskDocumentTrackers";
			/// <summary>Member name UserTaskHistories</summary>
			public static readonly string UserTaskHistories = "UserTaskHistories";
			/// <summary>Member name UserTaskAdditionalDatas</summary>
			public static readonly string UserTaskAdditionalDatas = "UserTaskAdditionalDatas";
			/// <summary>Member name UserTaskRecipients</summary>
			public static readonly string UserTaskRecipients = "UserTaskRecipients";
			/// <summary>Member name UserTaskResponseDatas</summary>
			public static readonly string UserTaskResponseDatas = "UserTaskResponseDatas";
		}
	}
}

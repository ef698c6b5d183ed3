namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'CRWRecruitmentTracking'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class CrwrecruitmentTrackingEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules
								  = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary>The relation object holding the relation between the 'CrwrecruitmentTrackingEntity' and the 'CrewPlanningHistoryEntity' relations</summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity> _crewPlanningHistories;
		/// <summary>The relation object holding the relation between the 'CrwrecruitmentTrackingEntity' and the 'CrewPersonalDetailEntity' relations</summary>
		private CrewPersonalDetailEntity _crewPersonalDetail;
		/// <summary>The relation object holding the relation between the 'CrwrecruitmentTrackingEntity' and the 'CrewPoolEntity' relations</summary>
		private CrewPoolEntity _crewPool;
		/// <summary>The relation object holding the relation between the 'CrwrecruitmentTrackingEntity' and the 'CrewServiceDetailEntity' relations</summary>
		private CrewServiceDetailEntity _crewServiceDetail;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrwrecruitmentTrackingEntity()
		{
			// This runs once per AppDomain, before any instance exists. The custom property tables
			// are static and shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrwrecruitmentTrackingEntity() : base("CrwrecruitmentTrackingEntity")
		{
			// The key is not set here; it stays null until it is assigned or generated during
			// save.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwrecruitmentTrackingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CrwrecruitmentTrackingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwrecruitmentTrackingEntity</param>
		public CrwrecruitmentTrackingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrwrecruitmentTrackingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="rchId">PK value for CrwrecruitmentTracking which data should be fetched into this CrwrecruitmentTracking object</param>
		public CrwrecruitmentTrackingEntity(System.String rchId) : base("CrwrecruitmentTrackingEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch. No data is loaded by this
			// constructor.
			this.RchId = rchId;
		}

		/// <summary> CTor</summary>
		/// <param name="rchId">PK value for CrwrecruitmentTracking which data should be fetched into this CrwrecruitmentTracking object</param>
		/// <param name="validator">The custom validator object for this CrwrecruitmentTrackingEntity</param>
		public CrwrecruitmentTrackingEntity(System.String rchId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrwrecruitmentTrackingEntity")
		{
			InitClassEmpty(validator, null);
			this.RchId = rchId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrwrecruitmentTrackingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// Under Fast serialization optimization the related entities are not read here. This
			// must mirror GetObjectData exactly: both sides check the same flag, so the names read
			// must match the names written.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewPlanningHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity>)info.GetValue("_crewPlanningHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// After deserialization the AfterSave handler has to be attached again,
					// because event subscriptions are not carried through serialization. Without
					// it, saving the related entity would no longer sync its key back into this
					// entity.
					_crewPersonalDetail.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					_crewPool.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all related references are restored, so field info can be
				// rebuilt against a fully populated entity.
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity, so the navigator
			// no longer points at an entity whose key differs. The false argument keeps the newly
			// set foreign key value instead of resetting it.
			switch((CrwrecruitmentTrackingFieldIndex)fieldIndex)
			{
				case CrwrecruitmentTrackingFieldIndex.CplIdRecruiter:
					// CplIdRecruiter is the foreign key to CrewPool. RecruiterId is a separate
					// field and is not part of any relation here.
					DesetupSyncCrewPool(true, false);
					break;
				case CrwrecruitmentTrackingFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrwrecruitmentTrackingFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a valid
		/// navigator property (or many-to-many relation collection) it will set the related entity found to the entity specified.
		/// <br/><br/>Not recognized navigators are:<br/>Collections<br/>
		/// This method is used by methods like set_RelatedEntity/2.
		/// <br/>The entity will always be set, and the relatedEntity will always hold a valid value, even it it's
		/// solely used for collections. It does not create a relation between the two, this is just used to set the references.
		///</summary>
		/// <remarks>For internal use.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ArgumentException">When the propertyname is unknown</exception>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewPool":
					CrewPool = (CrewPoolEntity)entity;
					break;
				case "CrewServiceDetail":
					CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewPlanningHistories":
					// The collection navigator adds to the existing collection instead of
					// replacing it, so calling this twice adds the entity twice.
					this.CrewPlanningHistories.Add((CrewPlanningHistoryEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook instead of throwing.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity, with the field name specified matching the field the relation maps onto in the other entity.
		/// This method is used by methods like GetRelationsForField(fieldname) and SetRelatedEntity(entity, fieldname).
		/// Not all Relations are returned, some which are less useful are 1:1 or obsolete.</summary>
		/// <returns>A valid RelationCollection instance</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Relations are looked up statically by field name. An unknown name returns an empty
			// collection, not an error.
			return GetRelationsForField(fieldName);
		}

		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplIdRecruiter);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "CrewPlanningHistories":
					toReturn.Add(Relations.CrewPlanningHistoryEntityUsingRchId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations for circular issues</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
				
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer comes
					// from the base class alone.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <remarks>For internal use.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which touches the other entity.</param>
		/// <exception cref="ArgumentException">When the propertyname is unknown</exception>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewPlanningHistories":
					this.CrewPlanningHistories.Add((CrewPlanningHistoryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized as a valid
		/// navigator property (or many-to-many relation collection) it will set the related entity found to null.
		/// <br/><br/>
		/// This method is used by methods like UnsetRelatedEntity.
		/// <br/>The entity will always be unset if the navigator is single-sided.
		/// </summary>
		/// <remarks>For internal use.</remarks>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which touches the other entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		/// <exception cref="ArgumentException">When the propertyname is unknown</exception>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Unlinking also resets the foreign key field (resetFKFields true), but the
					// related entity is not signalled back.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewPlanningHistories":
					// The collection side removes the child through the framework, which may also
					// notify the child's many-to-one side, depending on the flag.
					this.PerformRelatedEntityRemoval(this.CrewPlanningHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities referenced by this entity (entities which are the target of M:1 or 1:1 relations)</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// The list is empty because this entity has no one-to-one relation whose foreign key
			// sits in another entity.
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity which are depending on this entity (1:1 or M:1 where the other is the PK side).
		/// These entities will be saved before this entity. </summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Entities on the primary key side are returned here, so they are saved before this
			// entity and their keys exist when this row's foreign keys are written.
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			
			if(_crewPersonalDetail!=null) { toReturn.Add(_crewPersonalDetail); }
			if(_crewPool!=null) { toReturn.Add(_crewPool); }
			if(_crewServiceDetail!=null) { toReturn.Add(_crewServiceDetail); }
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity which are depending on this entity (1:m or 1:1 with FK in related entity).
		/// These entities will be saved after this entity. </summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The planning history collection is saved after this entity, because its rows
			// reference RchId.
			toReturn.Add(this.CrewPlanningHistories);
			return toReturn;
		}

		/// <summary>Performs the serialization process.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection is written as null to keep the payload small. Nothing
				// related is written for an entity marked for deletion.
				info.AddValue("_crewPlanningHistories", ((_crewPlanningHistories!=null) && (_crewPlanningHistories.Count>0) && !this.MarkedForDeletion)?_crewPlanningHistories:null);
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrwrecruitmentTrackingEntity type</summary>
		/// <returns>a list of all relations</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwrecruitmentTrackingRelations().GetAllRelations();
		}

		/// <summary>Returns an IRelationPredicateBucket object which holds the complete RelationPredicateExpression which can be used to create a related entity
		/// collection directly. </summary>
		/// <returns>IRelationPredicateBucket with the predicate expression set up to filter a related entity collection (related to 'entity')</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPlanningHistories()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// This filters on this entity's current RchId. On a new entity whose key has not been
			// generated yet, the comparison is against null and matches no stored rows.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningHistoryFields.RchId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RchId));
			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which holds the complete RelationPredicateExpression which can be used to create a related entity
		/// collection directly. </summary>
		/// <returns>IRelationPredicateBucket with the predicate expression set up to filter a related entity collection (related to 'entity')</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which holds the complete RelationPredicateExpression which can be used to create a related entity
		/// collection directly. </summary>
		/// <returns>IRelationPredicateBucket with the predicate expression set up to filter a related entity collection (related to 'entity')</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The pool is matched on CplId against CplIdRecruiter, not on RecruiterId.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CplIdRecruiter));
			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which holds the complete RelationPredicateExpression which can be used to create a related entity
		/// collection directly. </summary>
		/// <returns>IRelationPredicateBucket with the predicate expression set up to filter a related entity collection (related to 'entity')</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary> Creates a new IEntityFactory object which is the factory for entities related to this entity. </summary>
		/// <returns>A new IEntityFactory instance.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory is served from the shared cache, not built fresh on each call.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwrecruitmentTrackingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: base
			// collections first, then this one.
			collectionsQueue.Enqueue(_crewPlanningHistories);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue follows the base class, in the same order the enqueue used; putting it
			// ahead of the base call would take the wrong collection.
			_crewPlanningHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated (related) entities.</summary>
		/// <returns>true if this instance has populated entities; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even when it holds no
			// entities.
			toReturn |= _crewPlanningHistories!=null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates entity collections required</summary>
		/// <param name="collectionsQueue">queue to add collections to</param>
		/// <param name="requiredQueue">queue to enqueue flags which indicate that the corresponding collection was required by someone else</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection, in the same order. A null
			// is queued when the collection is not required, so later dequeues stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningHistoryEntityFactory))) : null);
		}


		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewPlanningHistories", _crewPlanningHistories);
			return toReturn;
		}
		/// <summary>Initializes the class members. Should be called in the constructor of the entity </summary>
		/// <remarks>Should only be called in constructors</remarks>
		private void InitClassMembers()
		{
			// Dependency injection runs before user init code, so injected members are available
			// inside it.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field gets an empty property table, so a lookup by any field name
			// succeeds instead of throwing KeyNotFoundException. A field added to the entity needs
			// its own entry here too.
			_fieldsCustomProperties.Add("CplIdRecruiter", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RchCancelled", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RchCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RchCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RchEndDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RchId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RchJoinedDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RchStartDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RchStatus", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RchStatusChangedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RchUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RchUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecruiterId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}

		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwrecruitmentTrackingRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrwrecruitmentTrackings", resetFKFields, new int[] { (int)CrwrecruitmentTrackingFieldIndex.CrwId } );
			// The field is cleared after the framework call, which still needs the old reference
			// to detach its handler.
			_crewPersonalDetail = null;
		}
		
		private void SetupSyncCrewPersonalDetail(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old entity is detached first
			// (signalling it and resetting the foreign key), so it does not keep a stale handler
			// or back-reference.
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwrecruitmentTrackingRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of related entities. Is the callback for related entities when they fire their PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPool, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwrecruitmentTrackingRelations.CrewPoolEntityUsingCplIdRecruiterStatic, true, signalRelatedEntity, "CrwrecruitmentTrackings", resetFKFields, new int[] { (int)CrwrecruitmentTrackingFieldIndex.CplIdRecruiter } );
			_crewPool = null;
		}
		
		private void SetupSyncCrewPool(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Same rule as for CrewPersonalDetail: same instance is ignored, and a different one
			// is first fully detached.
			if(_crewPool!=relatedEntity)
			{
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPool, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwrecruitmentTrackingRelations.CrewPoolEntityUsingCplIdRecruiterStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of related entities. Is the callback for related entities when they fire their PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnCrewPoolPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwrecruitmentTrackingRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrwrecruitmentTrackings", resetFKFields, new int[] { (int)CrwrecruitmentTrackingFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
		
		private void SetupSyncCrewServiceDetail(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Same rule as the other navigators: the previous entity is detached before the new
			// one is wired up.
			if(_crewServiceDetail!=relatedEntity)
			{
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewServiceDetail, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwrecruitmentTrackingRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of related entities. Is the callback for related entities when they fire their PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwrecruitmentTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by a caller are used as they are. Otherwise fresh fields are
			// created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			
			// Members are set up after Fields and Validator are assigned, because dependency
			// injection and the completion hook may read either.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		#region Class Property Declarations
		/// <summary>Gets the Relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwrecruitmentTrackingRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwrecruitmentTrackingRelations();}	}
		/// <summary> Gets the custom properties hashtable per field (key is field name, value is Dictionary (key:property name, value: property value)) </summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;} }
		/// <summary> Gets the prefetch path to this entity for the path specified</summary>
		/// <returns>ready to use prefetch path</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPlanningHistories { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningHistoryEntityFactory))),(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPlanningHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwrecruitmentTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, 0, null, null, null, null, "CrewPlanningHistories", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary> Gets the prefetch path to this entity for the path specified</summary>
		/// <returns>ready to use prefetch path</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetail { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))),(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwrecruitmentTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Gets the prefetch path to this entity for the path specified</summary>
		/// <returns>ready to use prefetch path</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPool { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))),(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwrecruitmentTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Gets the prefetch path to this entity for the path specified</summary>
		/// <returns>ready to use prefetch path</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewServiceDetail { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))),(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwrecruitmentTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Gets the custom properties hashtable for this element</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }
		/// <summary> Gets the custom properties hashtable per field (key is field name, value is Dictionary (key:property name, value: property value)) </summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }
		/// <summary> Gets the custom properties hashtable per field (key is field name, value is Dictionary (key:property name, value: property value)) </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }
		/// <summary> The CplIdRecruiter property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."CplId_Recruiter".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CplIdRecruiter
		{
			get { return (System.String)GetValue((int)CrwrecruitmentTrackingFieldIndex.CplIdRecruiter, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.CplIdRecruiter, value); }
		}

		/// <summary> The CrwId property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."CRW_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrwrecruitmentTrackingFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.CrwId, value); }
		}

		/// <summary> The RchCancelled property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."RCH_Cancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Boolean RchCancelled
		{
			// The cast assumes a non-null value; the true flag asks for the type default when the
			// column is null, so a null database bit reads as false.
			get { return (System.Boolean)GetValue((int)CrwrecruitmentTrackingFieldIndex.RchCancelled, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.RchCancelled, value); }
		}

		/// <summary> The RchCreatedBy property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."RCH_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RchCreatedBy
		{
			get { return (System.String)GetValue((int)CrwrecruitmentTrackingFieldIndex.RchCreatedBy, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.RchCreatedBy, value); }
		}

		/// <summary> The RchCreatedOn property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."RCH_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime RchCreatedOn
		{
			// A null column reads as the DateTime default rather than null, because this property
			// is not nullable.
			get { return (System.DateTime)GetValue((int)CrwrecruitmentTrackingFieldIndex.RchCreatedOn, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.RchCreatedOn, value); }
		}

		/// <summary> The RchEndDate property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."RCH_EndDate".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> RchEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwrecruitmentTrackingFieldIndex.RchEndDate, false); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.RchEndDate, value); }
		}

		/// <summary> The RchId property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."RCH_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String RchId
		{
			get { return (System.String)GetValue((int)CrwrecruitmentTrackingFieldIndex.RchId, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.RchId, value); }
		}

		/// <summary> The RchJoinedDate property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."RCH_JoinedDate".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> RchJoinedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwrecruitmentTrackingFieldIndex.RchJoinedDate, false); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.RchJoinedDate, value); }
		}

		/// <summary> The RchStartDate property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."RCH_StartDate".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime RchStartDate
		{
			// RchStartDate is not nullable on the entity while its column is, so a null column is
			// read as the type default.
			get { return (System.DateTime)GetValue((int)CrwrecruitmentTrackingFieldIndex.RchStartDate, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.RchStartDate, value); }
		}

		/// <summary> The RchStatus property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."RCH_Status".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> RchStatus
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwrecruitmentTrackingFieldIndex.RchStatus, false); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.RchStatus, value); }
		}

		/// <summary> The RchStatusChangedOn property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."RCH_StatusChangedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime RchStatusChangedOn
		{
			get { return (System.DateTime)GetValue((int)CrwrecruitmentTrackingFieldIndex.RchStatusChangedOn, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.RchStatusChangedOn, value); }
		}

		/// <summary> The RchUpdatedBy property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."RCH_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RchUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwrecruitmentTrackingFieldIndex.RchUpdatedBy, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.RchUpdatedBy, value); }
		}

		/// <summary> The RchUpdatedOn property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."RCH_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime RchUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwrecruitmentTrackingFieldIndex.RchUpdatedOn, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.RchUpdatedOn, value); }
		}

		/// <summary> The RecruiterId property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."RecruiterID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RecruiterId
		{
			get { return (System.String)GetValue((int)CrwrecruitmentTrackingFieldIndex.RecruiterId, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.RecruiterId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Guid Rowguid
		{
			// A null rowguid reads as Guid.Empty.
			get { return (System.Guid)GetValue((int)CrwrecruitmentTrackingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetId property of the Entity CrwrecruitmentTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWRecruitmentTracking"."SET_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrwrecruitmentTrackingFieldIndex.SetId, true); }
			set	{ SetValue((int)CrwrecruitmentTrackingFieldIndex.SetId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPlanningHistoryEntity' which has to be added to the internal collection 'CrewPlanningHistories'. <br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(CrewPlanningHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity> CrewPlanningHistories
		{
			// The collection is created lazily on first access. Reading this property therefore
			// makes HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<CrewPlanningHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningHistoryEntityFactory>("CrwrecruitmentTracking", true, false, ref _crewPlanningHistories); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be added to the internal property 'CrewPersonalDetail'. <br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			// During deserialization the entity is linked directly, without the navigator logic,
			// so the other side's collection is not changed while the object graph is still being
			// rebuilt.
			set { if(this.IsDeserializing) { SetupSyncCrewPersonalDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CrwrecruitmentTrackings", "CrewPersonalDetail", _crewPersonalDetail, true); } }
		}
		/// <summary> Gets / sets related entity of type 'CrewPoolEntity' which has to be added to the internal property 'CrewPool'. <br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get { return _crewPool; }
			set { if(this.IsDeserializing) { SetupSyncCrewPool(value); } else { SetSingleRelatedEntityNavigator(value, "CrwrecruitmentTrackings", "CrewPool", _crewPool, true); } }
		}
		/// <summary> Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be added to the internal property 'CrewServiceDetail'. <br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set { if(this.IsDeserializing) { SetupSyncCrewServiceDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CrwrecruitmentTrackings", "CrewServiceDetail", _crewServiceDetail, true); } }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwrecruitmentTrackingEntity; } }
		#endregion		

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Called after initialized with defaults or constructed and set with values</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event global::System.EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether the last validation found no errors. Raises ValidationChanged when it changes.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes, so repeated validations
				// with the same outcome stay silent.
				if (_isValid == value) return ;
				_isValid = value;
				// The field is already updated when handlers run, so they see the new value
				// through IsValidEntity.
				if (ValidationChanged != null) ValidationChanged(this, global::System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// Performs the validation on "this".
		/// For this to have any effect you must set the
		/// validation rules to the property specific enumerables.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule is keyed by a field name and returns an error message for that field.
			// Rules run in dictionary order, and all of them run even after one fails, so every
			// error is collected in one pass.
			foreach (var property in _validationRules)
			{
				var result = property.Value();
				// A rule returning null or an empty string counts as a pass. A passing rule never
				// clears an error it set on an earlier run; this loop only adds errors.
				if (string.IsNullOrEmpty(result)) continue;
				SetEntityFieldError(property.Key, result, false);
				OnPropertyChanged(property.Key);
			}
			// The result reflects every error stored on the entity, not just those set by the
			// rules above. An error set earlier through SetRelatedEntityFieldError or by the
			// framework still makes the entity invalid here, even when every rule passes. With no
			// rules and no stored errors the entity is valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || (DataErrorInfoErrorsPerField.Count == 0));
			return IsValidEntity;
		}

		/// <summary>
		/// Standard auditing stamp for records.
		/// </summary>
		private void SetAuditFields()
		{
            // The user service is resolved on every save, so a service locator must be configured
            // before any audited save. Without one, ServiceLocator.Current fails and the save does
            // not go ahead.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            var fieldNames = Fields.GetFieldNames();
			// Audit fields are matched by name suffix, not by a fixed field index. On this entity
			// that means RchCreatedBy, RchCreatedOn, RchUpdatedBy and RchUpdatedOn. Renaming a
			// field so it no longer ends with one of these suffixes silently stops it from being
			// stamped.
			foreach (var fieldName in fieldNames)
			{
					// The Created fields are stamped only on the first save of a new entity.
					// Updated fields are stamped on every save, so a new record gets matching
					// created and updated values.
					if (IsNew)
					{
						if (fieldName.EndsWith("CreatedBy"))
						{
                            // A null user id leaves the existing CreatedBy value untouched instead
                            // of overwriting it with null.
                            if (userService.GetCurrentUser().UserId != null)
                                Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
						if (fieldName.EndsWith("CreatedOn"))
						{
							// This stamp uses local server time (DateTime.Now), not UTC. Each call
							// to Now is separate, so CreatedOn and UpdatedOn may differ by a few
							// ticks on the same save.
							Fields[fieldName].CurrentValue = global::System.DateTime.Now;
						}
					}
					if (fieldName.EndsWith("UpdatedBy"))
					{
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("UpdatedOn"))
					{
						Fields[fieldName].CurrentValue = global::System.DateTime.Now;
					}
				
			}
		}

		/// <summary>
		/// In some circumstances it may be desirable to not set the audit fields
		/// for saving an entity. In this case set this to true.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When the bypass is set, neither the created nor the updated fields are touched.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit stamp, so rules can see the stamped values. A
			// failure throws before any key is generated, so a rejected new entity never uses up a
			// generated key.
			if (!ValidateThis())
			{
				global::System.Text.StringBuilder mes = new global::System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						mes.Append(global::System.Environment.NewLine);
						mes.Append(error.Value);
					}
				}
				// Each field error message is placed on its own line after the header. Field names
				// are not included, only the messages.
				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - "
					+global::System.Environment.NewLine
					+ mes.ToString(), this);
			}

			// A key is generated only for a new entity whose primary key is a single string field
			// that is still null. A composite key, a non-string key or a key the caller has
			// already set is left alone. The generator then decides whether this entity uses the
			// standard identifier format; if it does not, the key stays null and the save goes
			// ahead without one.
			if (IsNew)
				if (PrimaryKeyFields.Count == 1)
					if (PrimaryKeyFields[0].DataType == typeof(string))
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is actually needed, so
							// saves of existing entities or entities with a preset key do not need
							// it registered.
							var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (gen.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = gen.GeneratePrimaryKey(this);
                                // The generated key is written straight into the primary key field
                                // before the insert. Rows in CrewPlanningHistories saved
                                // afterwards can then take this RchId.
                                PrimaryKeyFields[0].CurrentValue = newKey; 
                            }								
						}
		}

		/// <summary>
		/// Set errors in the validator for UI display. This is used when the validator is only
		/// being used for secondary validation of data in addition to that taken from
		/// automatic FK checking etc.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewPool</summary>
			public static readonly string CrewPool = "CrewPool";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name CrewPlanningHistories</summary>
			public static readonly string CrewPlanningHistories = "CrewPlanningHistories";
		}
	}
}

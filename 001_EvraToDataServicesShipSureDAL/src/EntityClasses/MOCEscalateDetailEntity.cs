using System;
using System.ComponentModel;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MOCEscalateDetail'.<br/><br/></summary>
	[System.Serializable]
	public class MOCEscalateDetailEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity> _mOCEscalationTaskDetails;
		private MocAttributeLookupEntity _mocAttributeLookup;
		private MocAttributeLookupEntity _mocAttributeLookup1;
		private MocDetailEntity _mocDetail;
		private VesselEntity _vessel;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts empty; rules must be added for ValidateThis to do more than report
		/// already-recorded field errors.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static MOCEscalateDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MOCEscalateDetailEntity():base("MOCEscalateDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MOCEscalateDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MOCEscalateDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="MOCEscalateDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this MOCEscalateDetailEntity</param>
		public MOCEscalateDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MOCEscalateDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="medId">PK value for MOCEscalateDetail which data should be fetched into this MOCEscalateDetail object</param>
		public MOCEscalateDetailEntity(System.String medId):base("MOCEscalateDetailEntity")
		{
			InitClassEmpty(null, null);
			this.MedId = medId;			
		}
		
		/// <summary> CTor</summary>
		/// <param name="medId">PK value for MOCEscalateDetail which data should be fetched into this MOCEscalateDetail object</param>
		/// <param name="validator">The custom validator object for this MOCEscalateDetailEntity</param>
		public MOCEscalateDetailEntity(System.String medId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MOCEscalateDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.MedId = medId;			
		}

		/// <summary> Protected CTor, for (de)serialization initialization or cloning initialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected MOCEscalateDetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Recreated on deserialization because the field initializer does not run on this
			// constructor path and rules are not serialized.
			this._validationRules = new System.Collections.Generic.Dictionary<string,System.Func<string>>();
			// In Fast serialization mode the related entities are not read here, so this
			// constructor restores only the base state.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_mOCEscalationTaskDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>)info.GetValue("_mOCEscalationTaskDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>));
				_mocAttributeLookup = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup!=null)
				{
					// Reattaching AfterSave on each deserialized related entity restores the link
					// that lets this entity refresh its foreign key after the related entity is
					// saved.
					_mocAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_mocAttributeLookup1 = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup1", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup1!=null)
				{
					_mocAttributeLookup1.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_mocDetail = (MocDetailEntity)info.GetValue("_mocDetail", typeof(MocDetailEntity));
				if(_mocDetail!=null)
				{
					_mocDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// Must run after all related members are restored so the base can rebuild its
				// field state against them.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field detaches the matching related entity without resetting
			// the field again, so the new key value is kept and the stale object is dropped.
			switch((MOCEscalateDetailFieldIndex)fieldIndex)
			{
				case MOCEscalateDetailFieldIndex.MoaId:
					DesetupSyncMocAttributeLookup(true, false);
					break;
				case MOCEscalateDetailFieldIndex.MoaIdEscalationType:
					DesetupSyncMocAttributeLookup1(true, false);
					break;
				case MOCEscalateDetailFieldIndex.ModId:
					DesetupSyncMocDetail(true, false);
					break;
				case MOCEscalateDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				// Fields that are not foreign keys fall through to the base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MocAttributeLookup":
					this.MocAttributeLookup = (MocAttributeLookupEntity)entity;
					break;
				case "MocAttributeLookup1":
					this.MocAttributeLookup1 = (MocAttributeLookupEntity)entity;
					break;
				case "MocDetail":
					this.MocDetail = (MocDetailEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "MOCEscalationTaskDetails":
					// Prefetch adds to the collection instead of replacing it, so repeated fetches
					// append items.
					this.MOCEscalationTaskDetails.Add((MOCEscalationTaskDetailEntity)entity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a certain entityType. If propertyname is null or is String.Empty it will return the relations for the entitytype specified.</summary>
		/// <param name="fieldName">Name of the fieldname to get the relations for.</param>
		/// <returns>IEntityRelation objects.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		
		/// <summary>Gets all relations of this entity.</summary>
		/// <param name="fieldName">Name of the fieldname to get the relations for.</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "MocAttributeLookup":
					toReturn.Add(Relations.MocAttributeLookupEntityUsingMoaId);
					break;
				case "MocAttributeLookup1":
					toReturn.Add(Relations.MocAttributeLookupEntityUsingMoaIdEscalationType);
					break;
				case "MocDetail":
					toReturn.Add(Relations.MocDetailEntityUsingModId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "MOCEscalationTaskDetails":
					toReturn.Add(Relations.MOCEscalationTaskDetailEntityUsingMedId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the relations specified and returns true if the relations exists, which means that it is not allowed to delete this entity. The name of the relation is the propertyname in this class</summary>
		/// <param name="propertyName">Name of the relation to check the existence for.</param>
		/// <returns>True if the relation has to be checked on the database, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundRelations = 0;
			switch(propertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START DeleteRestrictionCheck
					// no relations: no check required.
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeleteRestrictionCheckAdditional
			// __LLBLGENPRO_USER_CODE_REGION_END
			return (numberOfFoundRelations>0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of field which is mapped onto the related entity.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					SetupSyncMocAttributeLookup(relatedEntity);
					break;
				case "MocAttributeLookup1":
					SetupSyncMocAttributeLookup1(relatedEntity);
					break;
				case "MocDetail":
					SetupSyncMocDetail(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "MOCEscalationTaskDetails":
					this.MOCEscalationTaskDetails.Add((MOCEscalationTaskDetailEntity)relatedEntity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the property for.</param>
		/// <param name="fieldName">Name of field which is mapped onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					// Unsetting resets the foreign-key field but does not signal back, because the
					// related side started the removal.
					DesetupSyncMocAttributeLookup(false, true);
					break;
				case "MocAttributeLookup1":
					DesetupSyncMocAttributeLookup1(false, true);
					break;
				case "MocDetail":
					DesetupSyncMocDetail(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "MOCEscalationTaskDetails":
					base.PerformRelatedEntityRemoval(this.MOCEscalationTaskDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets a list of all entities, contained in the member variables of this entity, related to this entity.
		/// They will be solely used to perform depth-first deletion, which means that all entites returned by this method will be tried to
		/// be deleted first in recursive manner, before this entity is attempted to be deleted. Aggregates are not considered for deletion and are therefore not returned.
		/// <br/>
		/// The type of each returned entity is a subclass of EntityBase.
		/// </summary>
		/// <returns>List of related entities which have a m:1 or 1:1 target relation with this entity. Will be used for delete operations on related entities</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, contained in the member variables of this entity, related to this entity.
		/// They will be solely used to perform depth-first save, which means that all entites returned by this method will have their
		/// SaveUsingAdapter() method invoked before the SaveUsingAdapter() of this instance is called. Aggregates are not considered for saving and are therefore not returned.
		/// <br/>
		/// The type of each returned entity is a subclass of EntityBase.
		/// </summary>
		/// <returns>List of related entities which have a m:1 or 1:1 target relation with this entity. Will be used for save operations on related entities</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_mocAttributeLookup!=null)
			{
				toReturn.Add(_mocAttributeLookup);
			}
			if(_mocAttributeLookup1!=null)
			{
				toReturn.Add(_mocAttributeLookup1);
			}
			if(_mocDetail!=null)
			{
				toReturn.Add(_mocDetail);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <remarks> For custom functionality you can override this method in the partial entity class</remarks>
		/// <returns> List of all EntityCollections with the entity in it, which are referenced by this entity. </returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.MOCEscalationTaskDetails);
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary> Gets the object data for serialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty task-detail collection is written as null, and entities marked for
				// deletion drop all related data, so the receiving side sees no relations for
				// them.
				info.AddValue("_mOCEscalationTaskDetails", ((_mOCEscalationTaskDetails!=null) && (_mOCEscalationTaskDetails.Count>0) && !this.MarkedForDeletion) ? _mOCEscalationTaskDetails : null);
				info.AddValue("_mocAttributeLookup", (!this.MarkedForDeletion?_mocAttributeLookup:null));
				info.AddValue("_mocAttributeLookup1", (!this.MarkedForDeletion?_mocAttributeLookup1:null));
				info.AddValue("_mocDetail", (!this.MarkedForDeletion?_mocDetail:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			
			// Base data is always written, even in Fast mode, after the related members.
			base.GetObjectData(info, context);
		}

		/// <inheritdoc />
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MOCEscalateDetailRelations().GetAllRelations();
		}
				
		/// <summary>Returns a new predicate bucket to fetch the related entities of 'MOCEscalationTaskDetails'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMOCEscalationTaskDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches task details on this entity's MedId; with a null MedId the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MOCEscalationTaskDetailFields.MedId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MedId));
			return bucket;
		}
		
		/// <summary>Returns a new predicate bucket to fetch the related entity of 'MocAttributeLookup'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MoaId));
			return bucket;
		}
		
		/// <summary>Returns a new predicate bucket to fetch the related entity of 'MocAttributeLookup1'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocAttributeLookup1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// MocAttributeLookup1 is the same lookup type as MocAttributeLookup but joined through
			// MoaIdEscalationType instead of MoaId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MoaIdEscalationType));
			return bucket;
		}
		
		/// <summary>Returns a new predicate bucket to fetch the related entity of 'MocDetail'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ModId));
			return bucket;
		}
		
		/// <summary>Returns a new predicate bucket to fetch the related entity of 'Vessel'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity, the collections related and referenced to by this entity</summary>
		/// <returns>A newly initialized EntityFactoryBase class' instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MOCEscalateDetailEntityFactory));
		}
		
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the create order in
			// CreateMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(_mOCEscalationTaskDetails);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_mOCEscalationTaskDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>)collectionsQueue.Dequeue();
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>
		/// 	<br/>
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Reports populated when the collection object exists, even if it holds no items.
			toReturn |= this._mOCEscalationTaskDetails != null;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn ||  base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A null is queued when the collection is not required, keeping positions aligned with
			// the other queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MOCEscalationTaskDetailEntityFactory))) : null);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the related entities for fields.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("MocAttributeLookup", _mocAttributeLookup);
			toReturn.Add("MocAttributeLookup1", _mocAttributeLookup1);
			toReturn.Add("MocDetail", _mocDetail);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("MOCEscalationTaskDetails", _mOCEscalationTaskDetails);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedApprovedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedComment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedEscalateReason", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdEscalationType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrIdEscalateTo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _mocAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name here is "MOCEscalateDetails", while MocAttributeLookup1
			// uses "MOCEscalateDetail"; each must match the property on the lookup entity for its
			// own relation.
			base.PerformDesetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalateDetailRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, signalRelatedEntity, "MOCEscalateDetails", resetFKFields, new int[] { (int)MOCEscalateDetailFieldIndex.MoaId } );		
			_mocAttributeLookup = null;
		}
		
		/// <summary> Sets the sync logic for member _mocAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so handlers are not attached twice.
			if(_mocAttributeLookup!=relatedEntity)
			{		
				// The old entity is detached and its foreign-key field reset before the new one is
				// attached, so the key then follows the new entity.
				DesetupSyncMocAttributeLookup(true, true);
				_mocAttributeLookup = (MocAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalateDetailRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events on the related entity called MocAttributeLookup. These events are always forwarded by the entity containing the property, as the property changed could change the state of this entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnMocAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _mocAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocAttributeLookup1, new PropertyChangedEventHandler( OnMocAttributeLookup1PropertyChanged ), "MocAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalateDetailRelations.MocAttributeLookupEntityUsingMoaIdEscalationTypeStatic, true, signalRelatedEntity, "MOCEscalateDetail", resetFKFields, new int[] { (int)MOCEscalateDetailFieldIndex.MoaIdEscalationType } );		
			_mocAttributeLookup1 = null;
		}
		
		/// <summary> Sets the sync logic for member _mocAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAttributeLookup1(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_mocAttributeLookup1!=relatedEntity)
			{		
				DesetupSyncMocAttributeLookup1(true, true);
				_mocAttributeLookup1 = (MocAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mocAttributeLookup1, new PropertyChangedEventHandler( OnMocAttributeLookup1PropertyChanged ), "MocAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalateDetailRelations.MocAttributeLookupEntityUsingMoaIdEscalationTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events on the related entity called MocAttributeLookup1. These events are always forwarded by the entity containing the property, as the property changed could change the state of this entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnMocAttributeLookup1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _mocDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalateDetailRelations.MocDetailEntityUsingModIdStatic, true, signalRelatedEntity, "MOCEscalateDetails", resetFKFields, new int[] { (int)MOCEscalateDetailFieldIndex.ModId } );		
			_mocDetail = null;
		}
		
		/// <summary> Sets the sync logic for member _mocDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_mocDetail!=relatedEntity)
			{		
				DesetupSyncMocDetail(true, true);
				_mocDetail = (MocDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalateDetailRelations.MocDetailEntityUsingModIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events on the related entity called MocDetail. These events are always forwarded by the entity containing the property, as the property changed could change the state of this entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnMocDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalateDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "MOCEscalateDetails", resetFKFields, new int[] { (int)MOCEscalateDetailFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> Sets the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalateDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events on the related entity called Vessel. These events are always forwarded by the entity containing the property, as the property changed could change the state of this entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MOCEscalateDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; otherwise a fresh field set is created, which
			// makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Returns an <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection"/> containing all the relations this entity type has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MOCEscalateDetailRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MOCEscalateDetailRelations(); }
		}
				
		/// <summary>Returns hashtable which contains the entity field custom property hashtables, stored by entityfieldname. </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Prefetch path element generator for path MOCEscalationTaskDetails</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMOCEscalationTaskDetails
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MOCEscalationTaskDetailEntityFactory))),	(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MOCEscalationTaskDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalateDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalationTaskDetailEntity, 0, null, null, null, null, "MOCEscalationTaskDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch path element generator for path MocAttributeLookup</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocAttributeLookup
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocAttributeLookupEntityFactory))),	(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalateDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Prefetch path element generator for path MocAttributeLookup1</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocAttributeLookup1
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocAttributeLookupEntityFactory))),	(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalateDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Prefetch path element generator for path MocDetail</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocDetail
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocDetailEntityFactory))),	(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalateDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Prefetch path element generator for path Vessel</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))),	(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalateDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties hashtable per field of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the MedApprovedOn field.</summary>
		public virtual System.Nullable<System.DateTime> MedApprovedOn
		{ 
			get { return (System.Nullable<System.DateTime>)GetValue((int)MOCEscalateDetailFieldIndex.MedApprovedOn, false); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.MedApprovedOn, value); }
		}


		/// <summary>Gets / sets the value of the MedComment field.</summary>
		public virtual System.String MedComment
		{ 
			get { return (System.String)GetValue((int)MOCEscalateDetailFieldIndex.MedComment, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.MedComment, value); }
		}


		/// <summary>Gets / sets the value of the MedCreatedBy field.</summary>
		public virtual System.String MedCreatedBy
		{ 
			get { return (System.String)GetValue((int)MOCEscalateDetailFieldIndex.MedCreatedBy, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.MedCreatedBy, value); }
		}


		/// <summary>Gets / sets the value of the MedCreatedOn field.</summary>
		public virtual System.DateTime MedCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)MOCEscalateDetailFieldIndex.MedCreatedOn, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.MedCreatedOn, value); }
		}


		/// <summary>Gets / sets the value of the MedDeleted field.</summary>
		public virtual System.Boolean MedDeleted
		{ 
			get { return (System.Boolean)GetValue((int)MOCEscalateDetailFieldIndex.MedDeleted, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.MedDeleted, value); }
		}


		/// <summary>Gets / sets the value of the MedEscalateReason field.</summary>
		public virtual System.String MedEscalateReason
		{ 
			get { return (System.String)GetValue((int)MOCEscalateDetailFieldIndex.MedEscalateReason, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.MedEscalateReason, value); }
		}


		/// <summary>Gets / sets the value of the MedId field.</summary>
		public virtual System.String MedId
		{ 
			get { return (System.String)GetValue((int)MOCEscalateDetailFieldIndex.MedId, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.MedId, value); }
		}


		/// <summary>Gets / sets the value of the MedUpdatedBy field.</summary>
		public virtual System.String MedUpdatedBy
		{ 
			get { return (System.String)GetValue((int)MOCEscalateDetailFieldIndex.MedUpdatedBy, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.MedUpdatedBy, value); }
		}


		/// <summary>Gets / sets the value of the MedUpdatedOn field.</summary>
		public virtual System.DateTime MedUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)MOCEscalateDetailFieldIndex.MedUpdatedOn, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.MedUpdatedOn, value); }
		}


		/// <summary>Gets / sets the value of the MoaId field.</summary>
		public virtual System.String MoaId
		{ 
			get { return (System.String)GetValue((int)MOCEscalateDetailFieldIndex.MoaId, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.MoaId, value); }
		}


		/// <summary>Gets / sets the value of the MoaIdEscalationType field.</summary>
		public virtual System.String MoaIdEscalationType
		{ 
			get { return (System.String)GetValue((int)MOCEscalateDetailFieldIndex.MoaIdEscalationType, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.MoaIdEscalationType, value); }
		}


		/// <summary>Gets / sets the value of the ModId field.</summary>
		public virtual System.String ModId
		{ 
			get { return (System.String)GetValue((int)MOCEscalateDetailFieldIndex.ModId, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.ModId, value); }
		}


		/// <summary>Gets / sets the value of the RoleIdentifier field.</summary>
		public virtual System.String RoleIdentifier
		{ 
			get { return (System.String)GetValue((int)MOCEscalateDetailFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.RoleIdentifier, value); }
		}


		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)MOCEscalateDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets / sets the value of the UsrIdEscalateTo field.</summary>
		public virtual System.String UsrIdEscalateTo
		{ 
			get { return (System.String)GetValue((int)MOCEscalateDetailFieldIndex.UsrIdEscalateTo, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.UsrIdEscalateTo, value); }
		}


		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{ 
			get { return (System.String)GetValue((int)MOCEscalateDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)MOCEscalateDetailFieldIndex.VesId, value); }
		}


		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.MOCEscalationTaskDetailEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] instance referenced by this entity, using the relation MOCEscalateDetailEntity.MOCEscalationTaskDetailEntityUsingMedId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MOCEscalationTaskDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity> MOCEscalationTaskDetails
		{
			// Creates the collection on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get	{ return GetOrCreateEntityCollection<MOCEscalationTaskDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MOCEscalationTaskDetailEntityFactory>("MOCEscalateDetail", true, false, ref _mOCEscalationTaskDetails); }
		}

		/// <summary> Gets / sets related entity of type 'MocAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup
		{
			get => _mocAttributeLookup;
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would notify the other side before it is fully restored.
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step and updates
					// the MoaId foreign key.
					SetSingleRelatedEntityNavigator(value, "MOCEscalateDetails", "MocAttributeLookup", _mocAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'MocAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup1
		{
			get => _mocAttributeLookup1;
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookup1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MOCEscalateDetail", "MocAttributeLookup1", _mocAttributeLookup1, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'MocDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MocDetailEntity MocDetail
		{
			get => _mocDetail;
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MOCEscalateDetails", "MocDetail", _mocDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get => _vessel;
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MOCEscalateDetails", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Returns true if this entity is in an inheritance hierarchy which requires the use of the column EntityType. These type of entities
		/// are doing some custom column value mapping to apply the entity instance to a target entity inheriting from the related target entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy which requires the use of 'column mapping' with another related entity of this hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
	
		/// <summary>Returns the value of the EntityType field. This is the value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType which is mapped onto this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalateDetailEntity;}
		}

		/// <summary>
		/// Method called from the constructor to initialize the class.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change of value, so repeated validations with the
				// same outcome raise no events.
				if (_isValid == value)
					return;

				_isValid = value;
				if(ValidationChanged != null)
					this.ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message as a field error; rules
		/// returning null or empty add nothing.
		/// </summary>
		public bool ValidateThis()
		{
			// Existing field errors are not cleared here, so an error set earlier still counts
			// towards validity on this run.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					// Raising PropertyChanged for the field lets bound UI pick up the new error.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged on all recorded field errors, not only those from this pass, so
			// an entity with no rules is valid only when no errors were set elsewhere.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// This method set the Auditing fields of the entity.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				// Created* fields are written only for new entities, so an update never moves the
				// creation stamp; Updated* fields are written on every save, including the first.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing By value is kept rather
						// than being cleared to null.
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, so CreatedOn and UpdatedOn
						// follow the server's time zone.
						this.Fields[field].CurrentValue = DateTime.Now;
					}


				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook order matters: audit fields are stamped first, so validation sees the final
		/// audit values, and the primary key is generated only after validation passes, so an
		/// invalid entity never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set ByPassAutoAuditing to keep caller-supplied
			// CreatedBy/CreatedOn/UpdatedBy/UpdatedOn values; otherwise they are overwritten on
			// every save.
			if (this.ByPassAutoAuditing == false)
				SetAuditFields();

			// A failed validation aborts the save by throwing, so nothing after this point runs
			// for invalid data and no key is assigned.
			if (!ValidateThis())
			{
				var builder = new System.Text.StringBuilder();
				// The error list can be null even when ValidateThis returned false only if the
				// base class reports errors another way; guarding here keeps the exception message
				// buildable in either case.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(error.Value);
					}
				}
				// The message joins one line per field error, e.g. two field errors give the
				// header line followed by two lines, each starting on a new line.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
			}

			// Keys are generated only for new rows; existing rows keep their stored key even if it
			// is a string.
			if (IsNew)
			{
				// Only a single-column string key is filled in; composite keys or non-string keys
				// are left for the caller or the database to supply.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						// A key the caller already set is never replaced, so constructing with a
						// medId keeps that value.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator =  Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it handles this identifier;
							// when it declines, the key stays null and the save proceeds with it.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var value = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity attach an error to a field; it counts against validity on
		/// the next ValidateThis and so blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Contains the names of related entities that are named "MemberNames". Used to obtain the names of private imposed properties on the entity. These properties also need to be set, in order to maintain valid entity state</summary>
		public static class MemberNames
		{
			/// <summary>Member name MocAttributeLookup</summary>
			public static readonly string MocAttributeLookup = "MocAttributeLookup";
			/// <summary>Member name MocAttributeLookup1</summary>
			public static readonly string MocAttributeLookup1 = "MocAttributeLookup1";
			/// <summary>Member name MocDetail</summary>
			public static readonly string MocDetail = "MocDetail";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name MOCEscalationTaskDetails</summary>
			public static readonly string MOCEscalationTaskDetails = "MOCEscalationTaskDetails";
		}
	}
}

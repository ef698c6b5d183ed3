using System;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnOCRRecovery'.<br/><br/></summary>
	[System.Serializable]
	public class FnOcrRecoveryEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnocrrecoveryJournalMappingEntity> _fnocrrecoveryJournalMappings;

		private AccountMasterEntity _accountMaster;
		private FNAttributeLookupEntity _fNAttributeLookup;
		private CrewMovementTypeEntity _crewMovementType;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private CrewServiceDetailEntity _crewServiceDetail;

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Initializes the <see cref="FnOcrRecoveryEntity"/> class</summary>
		static FnOcrRecoveryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="FnOcrRecoveryEntity"/> class.</summary>
		public FnOcrRecoveryEntity() : base("FnOcrRecoveryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FnOcrRecoveryEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object.</summary>
		/// <param name="fields">Fields object.</param>
		public FnOcrRecoveryEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("FnOcrRecoveryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="FnOcrRecoveryEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IValidator object.</summary>
		/// <param name="validator">The validator.</param>
		public FnOcrRecoveryEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FnOcrRecoveryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FnOcrRecoveryEntity"/> class using the specification for the entity's primary key.</summary>
		/// <param name="fcrId">PK value for FnOCRRecovery which data should be fetched into this FnOCRRecovery object</param>
		public FnOcrRecoveryEntity(System.String fcrId) : base("FnOcrRecoveryEntity")
		{
			InitClassEmpty(null, null);
			FcrId = fcrId;
		}

		/// <summary> Initializes a new instance of the <see cref="FnOcrRecoveryEntity"/> class using the specification for the entity's primary key.</summary>
		/// <param name="fcrId">PK value for FnOCRRecovery which data should be fetched into this FnOCRRecovery object</param>
		/// <param name="validator">The custom validator object for this FnOcrRecoveryEntity</param>
		public FnOcrRecoveryEntity(System.String fcrId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FnOcrRecoveryEntity")
		{
			InitClassEmpty(validator, null);
			FcrId = fcrId;
		}

		/// <inheritdoc />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FnOcrRecoveryEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// With Fast serialization optimization the related entities are not written into the
			// stream, so they are restored only in the other modes, mirroring GetObjectData.
			if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_fnocrrecoveryJournalMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnocrrecoveryJournalMappingEntity>)info.GetValue("_fnocrrecoveryJournalMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnocrrecoveryJournalMappingEntity>));

				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// The AfterSave handler is re-attached by hand because event subscriptions are
					// not carried through serialization.
					_accountMaster.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					_fNAttributeLookup.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_crewMovementType = (CrewMovementTypeEntity)info.GetValue("_crewMovementType", typeof(CrewMovementTypeEntity));
				if(_crewMovementType!=null)
				{
					_crewMovementType.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				// Field info is re-linked only after every related member has been restored.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to automatically update related fields</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity, so the navigator
			// never points to a row the key no longer names; the key value itself is kept.
			switch((FnOcrRecoveryFieldIndex)fieldIndex)
			{
				case FnOcrRecoveryFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case FnOcrRecoveryFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case FnOcrRecoveryFieldIndex.FcrAction:
					DesetupSyncFNAttributeLookup(true, false);
					break;
				case FnOcrRecoveryFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case FnOcrRecoveryFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case FnOcrRecoveryFieldIndex.StsId:
					DesetupSyncCrewMovementType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property inside this entity, where the passed in related entity reflects the entity this entity is related to, in an m:1 or 1:1 relation.</summary>
		/// <param name="propertyName">Name of the property in this class which has to be set to the related entity.</param>
		/// <param name="entity">Entity which is in many-to-one relation with this entity (this entity is the many side), or is in one-to-one relation with this entity (this entity is the subType side)</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					AccountMaster = (AccountMasterEntity)entity;
					break;
				case "FNAttributeLookup":
					FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				case "CrewMovementType":
					CrewMovementType = (CrewMovementTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewServiceDetail":
					CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "FnocrrecoveryJournalMappings":
					this.FnocrrecoveryJournalMappings.Add((FnocrrecoveryJournalMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity of the passed in fieldName, with the related entity</summary>
		/// <param name="fieldName">Name of the field's relation to get the value from</param>
		/// <returns>IEntityRelation instance if fieldName has a relation mapped, null otherwise.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations of this entity of the passed in fieldName, with the related entity</summary>
		/// <param name="fieldName">Name of the field's relation to get the value from</param>
		/// <returns>IEntityRelation instance if fieldName has a relation mapped, null otherwise.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "FNAttributeLookup":
					toReturn.Add(Relations.FNAttributeLookupEntityUsingFcrAction);
					break;
				case "CrewMovementType":
					toReturn.Add(Relations.CrewMovementTypeEntityUsingStsId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "FnocrrecoveryJournalMappings":
					toReturn.Add(Relations.FnocrrecoveryJournalMappingEntityUsingFcrId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Returns true if the passed in propertyname should be ignored when checking for empty properties using the method CheckIfOnlyFieldsOfPropertyAreSet</summary>
		/// <param name="propertyName">Name of the property in this class to check whether it should be ignored.</param>
		/// <returns>true if the propertyname should be ignored, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the internal member to the right related type for the relatedEntity if the relatedEntity is of a type derived from this Entity.</summary>
		/// <param name="relatedEntity">Related entity, a derived type of this entity type.</param>
		/// <param name="fieldName">Name of the field which contains the relation to fetch the type from. </param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				case "CrewMovementType":
					SetupSyncCrewMovementType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "FnocrrecoveryJournalMappings":
					this.FnocrrecoveryJournalMappings.Add((FnocrrecoveryJournalMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the internal member of the passed in relation to the right related type for the relatedEntity.</summary>
		/// <param name="relatedEntity">Related entity, a derived type of this entity type.</param>
		/// <param name="fieldName">Name of the field which contains the relation to fetch the type from. </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it will notify the instance of the other type that the relation has been removed. It will not unset the relation on that class, however.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "FNAttributeLookup":
					DesetupSyncFNAttributeLookup(false, true);
					break;
				case "CrewMovementType":
					DesetupSyncCrewMovementType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "FnocrrecoveryJournalMappings":
					base.PerformRelatedEntityRemoval(this.FnocrrecoveryJournalMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities it depends on (entities this entity has a relation with and the relation is a m:1 or 1:1 where this entity is on the m-side)</summary>
		/// <returns>List with SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities it is depending on (entities which have a relation with this entity and the relation is 1:1 or 1:n, where this entity is the 'one')</summary>
		/// <returns>List with SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_accountMaster != null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_fNAttributeLookup != null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			if(_crewMovementType != null)
			{
				toReturn.Add(_crewMovementType);
			}
			if(_crewPersonalDetail != null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank != null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewServiceDetail != null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.FnocrrecoveryJournalMappings);
			return toReturn;
		}

		/// <inheritdoc />
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null to keep the stream small.
				info.AddValue("_fnocrrecoveryJournalMappings", ((_fnocrrecoveryJournalMappings!=null) && (_fnocrrecoveryJournalMappings.Count>0) && !this.MarkedForDeletion)?_fnocrrecoveryJournalMappings:null);
				// Related entities of an entity marked for deletion are not serialized.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
				info.AddValue("_crewMovementType", (!this.MarkedForDeletion?_crewMovementType:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));

			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns an array with the relations necessary, in the right order for an optimized delete action</summary>
		/// <returns>Filled array with IEntityRelation instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnOcrRecoveryRelations().GetAllRelations();
		}

		/// <summary>Gets all relations of this entity with a entity of the passed in entity name</summary>
		/// <returns>Relations collection with all relations of this entity to a certain entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnocrrecoveryJournalMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses the current FcrId, so on a new entity whose key is not yet generated
			// it matches rows with a null key.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnocrrecoveryJournalMappingFields.FcrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FcrId));
			return bucket;
		}
		
		/// <summary>Gets all relations of this entity with a entity of the passed in entity name</summary>
		/// <returns>Relations collection with all relations of this entity to a certain entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));
			return bucket;
		}
		
		/// <summary>Gets all relations of this entity with a entity of the passed in entity name</summary>
		/// <returns>Relations collection with all relations of this entity to a certain entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNAttributeLookupFields.FnlId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FcrAction));
			return bucket;
		}
		
		/// <summary>Gets all relations of this entity with a entity of the passed in entity name</summary>
		/// <returns>Relations collection with all relations of this entity to a certain entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewMovementType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMovementTypeFields.StsId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.StsId));
			return bucket;
		}
		
		/// <summary>Gets all relations of this entity with a entity of the passed in entity name</summary>
		/// <returns>Relations collection with all relations of this entity to a certain entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		
		/// <summary>Gets all relations of this entity with a entity of the passed in entity name</summary>
		/// <returns>Relations collection with all relations of this entity to a certain entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}
		
		/// <summary>Gets all relations of this entity with a entity of the passed in entity name</summary>
		/// <returns>Relations collection with all relations of this entity to a certain entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnOcrRecoveryEntityFactory));
		}

		/// <summary>Adds the member entity collections to collectionsQueue, so they are prefetched breadth-first in one level of the prefetch action.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the work to be done</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fnocrrecoveryJournalMappings);
		}

		/// <summary>Gets the member entity collections from collectionsQueue. They are returned by EntityCollection instance, are of the right type and not yet sorted or filtered.</summary>
		/// <param name="collectionsQueue">Queue to deque the member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fnocrrecoveryJournalMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnocrrecoveryJournalMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if the member entity collections have populated entity collections</summary>
		/// <returns>true if this entity has fetched member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when it is empty.
			toReturn |= (_fnocrrecoveryJournalMappings != null);
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates a list with collections to prefetch by this entity. The required flags for the collections to prefetch are also passed into this routine.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the work to be done</param>
		/// <param name="requiredQueue">Queue to enqueue the Required flags for the collections to prefetch</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is dequeued per member collection, and collections are enqueued in
			// the same order here, in AddToMemberEntityCollectionsQueue and in
			// GetFromMemberEntityCollectionsQueue; adding a collection means keeping all three in
			// step.
			collectionsQueue.Enqueue(requiredQueue.Dequeue()==true ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnocrrecoveryJournalMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnocrrecoveryJournalMappingEntityFactory))) : null);
		}

		/// <summary> Creates the related entities dictionary.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			toReturn.Add("CrewMovementType", _crewMovementType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("FnocrrecoveryJournalMappings", _fnocrrecoveryJournalMappings);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Inject dependencies
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuoShortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwPid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrAction", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrAuxGen1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrAuxGen2", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrAuxGen3", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrDateEnteredRpa", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrGroup", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrHfmc1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrHfmc3", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrIsConsumed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrNationality", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrObvalidated", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrOriginalVesselData", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrProcessingOutcome", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrProcessingStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrProcessOneTime", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrRank", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrRecoveryType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrRecoveryValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrSeasonal", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrServiceDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrVesselAux", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsUsedInAutoConsume", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_accountMaster, new System.ComponentModel.PropertyChangedEventHandler(OnAccountMasterPropertyChanged), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnOcrRecoveryRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "FnOcrRecoveries", resetFKFields, new int[] { (int)FnOcrRecoveryFieldIndex.AccId });
			_accountMaster = null;
		}

		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reference comparison; assigning the same instance again does nothing, while a
			// different instance first detaches the old one and clears its key field.
			if(_accountMaster!=relatedEntity)
			{
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_accountMaster, new System.ComponentModel.PropertyChangedEventHandler(OnAccountMasterPropertyChanged), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnOcrRecoveryRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Event handler registered by this entity for the PropertyChanged event  of the related entity AccountMaster</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnAccountMasterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _fNAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_fNAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler(OnFNAttributeLookupPropertyChanged), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnOcrRecoveryRelations.FNAttributeLookupEntityUsingFcrActionStatic, true, signalRelatedEntity, "FnOcrRecoveries", resetFKFields, new int[] { (int)FnOcrRecoveryFieldIndex.FcrAction } );
			_fNAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_fNAttributeLookup!=relatedEntity)
			{
				DesetupSyncFNAttributeLookup(true, true);
				_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_fNAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler(OnFNAttributeLookupPropertyChanged), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnOcrRecoveryRelations.FNAttributeLookupEntityUsingFcrActionStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Event handler registered by this entity for the PropertyChanged event  of the related entity FNAttributeLookup</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnFNAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewMovementType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMovementType(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_crewMovementType, new System.ComponentModel.PropertyChangedEventHandler(OnCrewMovementTypePropertyChanged), "CrewMovementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnOcrRecoveryRelations.CrewMovementTypeEntityUsingStsIdStatic, true, signalRelatedEntity, "FnOcrRecoveries", resetFKFields, new int[] { (int)FnOcrRecoveryFieldIndex.StsId } );
			_crewMovementType = null;
		}

		/// <summary> setups the sync logic for member _crewMovementType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMovementType(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewMovementType!=relatedEntity)
			{
				DesetupSyncCrewMovementType(true, true);
				_crewMovementType = (CrewMovementTypeEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_crewMovementType, new System.ComponentModel.PropertyChangedEventHandler(OnCrewMovementTypePropertyChanged), "CrewMovementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnOcrRecoveryRelations.CrewMovementTypeEntityUsingStsIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Event handler registered by this entity for the PropertyChanged event  of the related entity CrewMovementType</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewMovementTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new System.ComponentModel.PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnOcrRecoveryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "FnOcrRecoveries", resetFKFields, new int[] { (int)FnOcrRecoveryFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_crewPersonalDetail, new System.ComponentModel.PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnOcrRecoveryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Event handler registered by this entity for the PropertyChanged event  of the related entity CrewPersonalDetail</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_crewRank, new System.ComponentModel.PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnOcrRecoveryRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "FnOcrRecoveries", resetFKFields, new int[] { (int)FnOcrRecoveryFieldIndex.RnkId } );
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_crewRank, new System.ComponentModel.PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnOcrRecoveryRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Event handler registered by this entity for the PropertyChanged event  of the related entity CrewRank</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_crewServiceDetail, new System.ComponentModel.PropertyChangedEventHandler(OnCrewServiceDetailPropertyChanged), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnOcrRecoveryRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "FnOcrRecoveries", resetFKFields, new int[] { (int)FnOcrRecoveryFieldIndex.SetId } );
			_crewServiceDetail = null;
		}

		/// <summary> setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_crewServiceDetail, new System.ComponentModel.PropertyChangedEventHandler(OnCrewServiceDetailPropertyChanged), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnOcrRecoveryRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Event handler registered by this entity for the PropertyChanged event  of the related entity CrewServiceDetail</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnOcrRecoveryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

	
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnOcrRecoveryRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnOcrRecoveryRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Used by dataaccess logic.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnOCRRecoveryJournalMapping' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) containing the information necessary to prefetch the related entities of type 'FnOCRRecoveryJournalMapping' </returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnocrrecoveryJournalMappings
		{
			// The element uses the single relation GetRelationsForField returns for this name, so
			// the switch there must keep a case for it.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnocrrecoveryJournalMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnocrrecoveryJournalMappingEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnocrrecoveryJournalMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnocrrecoveryJournalMappingEntity, 0, null, null, null, null, "FnocrrecoveryJournalMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) containing the information necessary to prefetch the related entities of type 'AccountMaster' </returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNAttributeLookup' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) containing the information necessary to prefetch the related entities of type 'FNAttributeLookup' </returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNAttributeLookup
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMovementType' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) containing the information necessary to prefetch the related entities of type 'CrewMovementType' </returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewMovementType
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMovementTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewMovementType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, 0, null, null, null, null, "CrewMovementType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) containing the information necessary to prefetch the related entities of type 'CrewPersonalDetail' </returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) containing the information necessary to prefetch the related entities of type 'CrewRank' </returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) containing the information necessary to prefetch the related entities of type 'CrewServiceDetail' </returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Mapped onto base class property because base class (common class) should not contain mapped properties an so can't be bound to objects.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
	
		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		/// <remarks>Used by dataaccess logic</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		/// <remarks>Mapped onto base class property because base class (common class) should not contain mapped properties an so can't be bound to objects.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The AccId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."AccId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.AccId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.AccId, value);}
		}

		/// <summary>The AuoShortCode property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."AuoShortCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AuoShortCode
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.AuoShortCode, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.AuoShortCode, value);}
		}

		/// <summary>The CmpId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.CmpId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.CmpId, value);}
		}

		/// <summary>The CoyId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.CoyId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.CoyId, value);}
		}

		/// <summary>The CrwId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.CrwId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.CrwId, value);}
		}

		/// <summary>The CrwPid property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."CrwPid".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwPid
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.CrwPid, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.CrwPid, value);}
		}

		/// <summary>The CurId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."CurId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.CurId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.CurId, value);}
		}

		/// <summary>The FcrAction property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrAction".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrAction
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrAction, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrAction, value);}
		}

		/// <summary>The FcrAuxGen1 property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrAuxGen1".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrAuxGen1
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrAuxGen1, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrAuxGen1, value);}
		}

		/// <summary>The FcrAuxGen2 property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrAuxGen2".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrAuxGen2
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrAuxGen2, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrAuxGen2, value);}
		}

		/// <summary>The FcrAuxGen3 property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrAuxGen3".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrAuxGen3
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrAuxGen3, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrAuxGen3, value);}
		}

		/// <summary>The FcrCreatedBy property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FcrCreatedBy
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrCreatedBy, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrCreatedBy, value);}
		}

		/// <summary>The FcrCreatedOn property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime FcrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnOcrRecoveryFieldIndex.FcrCreatedOn, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrCreatedOn, value);}
		}

		/// <summary>The FcrDateEnteredRpa property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrDateEnteredRpa".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> FcrDateEnteredRpa
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnOcrRecoveryFieldIndex.FcrDateEnteredRpa, false); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrDateEnteredRpa, value);}
		}

		/// <summary>The FcrGroup property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrGroup".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrGroup
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrGroup, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrGroup, value);}
		}

		/// <summary>The FcrHfmc1 property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrHfmc1".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrHfmc1
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrHfmc1, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrHfmc1, value);}
		}

		/// <summary>The FcrHfmc3 property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrHfmc3".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrHfmc3
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrHfmc3, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrHfmc3, value);}
		}

		/// <summary>The FcrId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String FcrId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrId, value);}
		}

		/// <summary>The FcrIsConsumed property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrIsConsumed".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> FcrIsConsumed
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnOcrRecoveryFieldIndex.FcrIsConsumed, false); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrIsConsumed, value);}
		}

		/// <summary>The FcrIsDeleted property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> FcrIsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnOcrRecoveryFieldIndex.FcrIsDeleted, false); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrIsDeleted, value);}
		}

		/// <summary>The FcrNationality property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrNationality".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrNationality
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrNationality, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrNationality, value);}
		}

		/// <summary>The FcrObvalidated property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrOBValidated".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> FcrObvalidated
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnOcrRecoveryFieldIndex.FcrObvalidated, false); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrObvalidated, value);}
		}

		/// <summary>The FcrOriginalVesselData property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrOriginalVesselData".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 300.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrOriginalVesselData
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrOriginalVesselData, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrOriginalVesselData, value);}
		}

		/// <summary>The FcrProcessingOutcome property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrProcessingOutcome".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrProcessingOutcome
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrProcessingOutcome, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrProcessingOutcome, value);}
		}

		/// <summary>The FcrProcessingStatus property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrProcessingStatus".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Nullable<System.Int32> FcrProcessingStatus
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)FnOcrRecoveryFieldIndex.FcrProcessingStatus, false); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrProcessingStatus, value);}
		}

		/// <summary>The FcrProcessOneTime property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrProcessOneTime".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> FcrProcessOneTime
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnOcrRecoveryFieldIndex.FcrProcessOneTime, false); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrProcessOneTime, value);}
		}

		/// <summary>The FcrRank property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrRank".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrRank
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrRank, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrRank, value);}
		}

		/// <summary>The FcrRecoveryType property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrRecoveryType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrRecoveryType
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrRecoveryType, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrRecoveryType, value);}
		}

		/// <summary>The FcrRecoveryValue property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrRecoveryValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> FcrRecoveryValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnOcrRecoveryFieldIndex.FcrRecoveryValue, false); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrRecoveryValue, value);}
		}

		/// <summary>The FcrSeasonal property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrSeasonal".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrSeasonal
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrSeasonal, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrSeasonal, value);}
		}

		/// <summary>The FcrServiceDate property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrServiceDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> FcrServiceDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnOcrRecoveryFieldIndex.FcrServiceDate, false); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrServiceDate, value);}
		}

		/// <summary>The FcrUpdatedBy property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrUpdatedBy
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrUpdatedBy, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrUpdatedBy, value);}
		}

		/// <summary>The FcrUpdatedOn property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime FcrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnOcrRecoveryFieldIndex.FcrUpdatedOn, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrUpdatedOn, value);}
		}

		/// <summary>The FcrVesselAux property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."FcrVesselAux".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FcrVesselAux
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.FcrVesselAux, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.FcrVesselAux, value);}
		}

		/// <summary>The GltId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."GltId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String GltId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.GltId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.GltId, value);}
		}

		/// <summary>The IdrId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."IdrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IdrId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.IdrId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.IdrId, value);}
		}

		/// <summary>The IndId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."IndId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IndId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.IndId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.IndId, value);}
		}

		/// <summary>The InhId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."InhId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InhId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.InhId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.InhId, value);}
		}

		/// <summary>The InvId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."InvId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.InvId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.InvId, value);}
		}

		/// <summary>The IsUsedInAutoConsume property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."IsUsedInAutoConsume".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> IsUsedInAutoConsume
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnOcrRecoveryFieldIndex.IsUsedInAutoConsume, false); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.IsUsedInAutoConsume, value);}
		}

		/// <summary>The RnkId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.RnkId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.RnkId, value);}
		}

		/// <summary>The Rowguid property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnOcrRecoveryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.Rowguid, value);}
		}

		/// <summary>The SetId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."SetId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.SetId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.SetId, value);}
		}

		/// <summary>The StsId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."StsId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String StsId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.StsId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.StsId, value);}
		}

		/// <summary>The VesId property of the Entity FnOcrRecovery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOCRRecovery"."VesId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryFieldIndex.VesId, true); }
			set	{ SetValue((int)FnOcrRecoveryFieldIndex.VesId, value);}
		}

		/// <summary>Gets / sets related entity of type 'FnocrrecoveryJournalMappingEntity' which has to be handled as a collection of type 'FnocrrecoveryJournalMappingEntity'. Though the Framework supports it, the set functionality isn't available for a 1:N related entity. Use the 'Add' functionality of the related entity collection to add an entity of type 'FnocrrecoveryJournalMappingEntity' to the FnocrrecoveryJournalMappings</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnocrrecoveryJournalMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnocrrecoveryJournalMappingEntity> FnocrrecoveryJournalMappings
		{
			// The collection is created lazily on first read, so reading this property is never
			// null but always allocates.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnocrrecoveryJournalMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnocrrecoveryJournalMappingEntityFactory >(
						"FnOcrRecovery", true, false, ref _fnocrrecoveryJournalMappings);	}
		}

		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has to be handled as an entity-reference. A 1:1 relation is handled as an n:1 relation. To get the contained sub-Entity with its specific fields, you have to use the ReferencedEntity property. This property is not available in case of 1:N relations.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// While deserializing, sync is set up directly, bypassing the navigator that would
				// otherwise also notify the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnOcrRecoveries", "AccountMaster", _accountMaster, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FNAttributeLookupEntity' which has to be handled as an entity-reference. A 1:1 relation is handled as an n:1 relation. To get the contained sub-Entity with its specific fields, you have to use the ReferencedEntity property. This property is not available in case of 1:N relations.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get { return _fNAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFNAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnOcrRecoveries", "FNAttributeLookup", _fNAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewMovementTypeEntity' which has to be handled as an entity-reference. A 1:1 relation is handled as an n:1 relation. To get the contained sub-Entity with its specific fields, you have to use the ReferencedEntity property. This property is not available in case of 1:N relations.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMovementTypeEntity CrewMovementType
		{
			get { return _crewMovementType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewMovementType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnOcrRecoveries", "CrewMovementType", _crewMovementType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be handled as an entity-reference. A 1:1 relation is handled as an n:1 relation. To get the contained sub-Entity with its specific fields, you have to use the ReferencedEntity property. This property is not available in case of 1:N relations.</summary>
		[System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "FnOcrRecoveries", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be handled as an entity-reference. A 1:1 relation is handled as an n:1 relation. To get the contained sub-Entity with its specific fields, you have to use the ReferencedEntity property. This property is not available in case of 1:N relations.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnOcrRecoveries", "CrewRank", _crewRank, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be handled as an entity-reference. A 1:1 relation is handled as an n:1 relation. To get the contained sub-Entity with its specific fields, you have to use the ReferencedEntity property. This property is not available in case of 1:N relations.</summary>
		[System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "FnOcrRecoveries", "CrewServiceDetail", _crewServiceDetail, true);
				}
			}
		}




			
		/// <summary> This property always returns NoInheritance</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Always returns false</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary> Returns the value of the EntityType property of this object.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity; } }

		/// <summary>Called after the new instance of this type is initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>
		/// Indicates whether the entity has passed validation checks 
		/// and can therefore be saved.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change, so repeated validation with the same
				// outcome raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Occurs when validation status has changed, indicating whether an 
		/// entity is in a valid state.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Performs custom validation by iterating through the validation rules
		/// defined in the data model and invoking them.
		/// Sets errors against relevant fields, where applicable.
		/// </summary>
		/// <returns>
		/// True if validation passed and it is safe to save, otherwise false.
		/// </returns>
		public bool ValidateThis()
		{
			// Rules only ever add errors; nothing here clears an error once its rule passes, so a
			// stale error stays until the base class or a caller removes it.
			foreach (var rule in _validationRules)
			{
				// A rule signals failure by returning a non-empty message; null or empty means the
				// field passed.
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					// The rule's key is used as the field name, so it must match a field name
					// exactly for the error to attach to the right field.
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged lets bound views re-query the error for this field.
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from every field error on the entity, not just those the rules
			// raised in this pass, so an error set earlier through SetRelatedEntityFieldError or
			// by the base class also blocks the save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped, not only the four audit columns of this table.
		/// </summary>
		private void SetAuditFields()
		{
			// Set the CreatedBy and CreatedOn and UpdatedBy and UpdatedOn fields
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService =
							Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{

				// Creation fields are stamped only on insert; on update they keep their stored
				// values.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the By fields keep whatever value they
						// had, which for a new entity may leave the non-nullable FcrCreatedBy
						// empty.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time, not UTC, is written into the On fields.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set Auditing fields ON by default as we always need them
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Performs custom validation before any save operation is performed
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				// Set the Audit fields
				SetAuditFields();
			}

			// Before we save we validate the incoming entity
			// An attempt to save invalid data should always result in an exception being thrown
			if (!ValidateThis())
			{
				var messageBuilder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in this.DataErrorInfoErrorsPerField)
					{
						messageBuilder.Append(Environment.NewLine);
						messageBuilder.Append(kvp.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messageBuilder.ToString(), this);
			}

			// Set any missing primary keys that are strings, but only if we are creating new entries
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key is generated only when the single string primary key is still null
						// on a new entity; an empty string counts as set and is saved as given,
						// and composite or non-string keys are never touched.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// if the naming standard is not respected this returns false, this ok and we go back to the developer to fix.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity record an error against a field; this error then counts in
		/// the next ValidateThis and blocks the save until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Member names class, which is static and is populated with the member names of this class. Is meant for cases where code needs to reference a fieldname for example for the Get() method. It will result in compilation errors if a field / property is renamed.</summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name FNAttributeLookup</summary>
			public static readonly string FNAttributeLookup = "FNAttributeLookup";
			/// <summary>Member name CrewMovementType</summary>
			public static readonly string CrewMovementType = "CrewMovementType";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name FnocrrecoveryJournalMappings</summary>
			public static readonly string FnocrrecoveryJournalMappings = "FnocrrecoveryJournalMappings";
		}
	}
}

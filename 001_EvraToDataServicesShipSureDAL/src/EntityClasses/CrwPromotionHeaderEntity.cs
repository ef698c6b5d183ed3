using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <inheritdoc />
	[System.Serializable]
	public partial class CrwPromotionHeaderEntity : CommonEntityBase
	{
		/// <summary>
		/// Holds the promotion memos that reference this header through CprId. It stays null until
		/// the CrwPromotionMemos getter creates it or deserialization supplies it.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionMemoEntity> _crwPromotionMemos;
		private CrewInterviewDetailEntity _crewInterviewDetail;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		/// <summary>
		/// Second link to CrewRankEntity, through CrwRnkId. _crewRank goes through
		/// CprPromotionRank, so the two must not be swapped.
		/// </summary>
		private CrewRankEntity _crewRank_;
		/// <summary>
		/// Static, so every instance shares it. It is filled once by the static constructor.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructor

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.
		/// </summary>
		static CrwPromotionHeaderEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}

				/// <summary>
		/// The validation rules that are used by the entity.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules =  new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public CrwPromotionHeaderEntity():base("CrwPromotionHeaderEntity")
		{
			// Every constructor goes through InitClassEmpty, so Fields is always set before any
			// property is read or written.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwPromotionHeaderEntity(IEntityFields2 fields):base("CrwPromotionHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwPromotionHeaderEntity</param>
		public CrwPromotionHeaderEntity(IValidator validator):base("CrwPromotionHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cprId">PK value for CrwPromotionHeader which data should be fetched into this CrwPromotionHeader object</param>
		public CrwPromotionHeaderEntity(System.String cprId):base("CrwPromotionHeaderEntity")
		{
			InitClassEmpty(null, null);
			// Set after InitClassEmpty because SetValue needs the Fields object to exist. This
			// only places the key in the field. Nothing in this class fetches the row.
			CprId = cprId;
		}

		/// <summary> CTor</summary>
		/// <param name="cprId">PK value for CrwPromotionHeader which data should be fetched into this CrwPromotionHeader object</param>
		/// <param name="validator">The custom validator object for this CrwPromotionHeaderEntity</param>
		public CrwPromotionHeaderEntity(System.String cprId, IValidator validator):base("CrwPromotionHeaderEntity")
		{
			InitClassEmpty(validator, null);
			CprId = cprId;
		}

		/// <summary>CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrwPromotionHeaderEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This constructor does not run the field initializer chain used by the other
			// constructors, so the rules dictionary is created here. Without it ValidateThis would
			// fail on a null collection.
			_validationRules =  new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// In Fast optimization mode the related entities are not stored under these names, so
			// they are read only in the other modes. GetObjectData writes them under the same
			// condition.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The value may be null, because GetObjectData writes null when the collection is
				// empty or the entity is marked for deletion.
				_crwPromotionMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionMemoEntity>)info.GetValue("_crwPromotionMemos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionMemoEntity>));
				_crewInterviewDetail = (CrewInterviewDetailEntity)info.GetValue("_crewInterviewDetail", typeof(CrewInterviewDetailEntity));
				if(_crewInterviewDetail!=null)
				{
					// Hooks the AfterSave handler back up, since handlers are not carried through
					// serialization.
					_crewInterviewDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewRank_ = (CrewRankEntity)info.GetValue("_crewRank_", typeof(CrewRankEntity));
				if(_crewRank_!=null)
				{
					_crewRank_.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				
				// Runs after all related references are restored, so the fix-up sees the full
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and type subtypes for custom properties. These are used to show extra properties for the generated form editors.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// One empty dictionary per field name. A field added to the entity needs an entry
			// here, or lookups by that name in FieldsCustomProperties fail.
			_fieldsCustomProperties.Add("CprApprovalDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprApprover", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprAssessmentDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprAssessmentStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprAssessor", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprCrewExcluded", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprEngineType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprEngineTypeExp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprExcludedRemarks", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprInitiatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprInitiatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprNextAssessmentDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprPromotionRank", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprRejectionReason", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprRejectionReasonNotes", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprReviewEnd", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprReviewStart", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprSeaTimeExp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprStcwavailable", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprVesselType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprVesselTypeExp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwRnkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Overriden Methods
		
		/// <summary>Performs the desync setup when a FK field value is changed. It will disconnect the referenced entity, if any.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field directly cuts the link to the matching related entity, so a
			// stale object cannot push its key back. CprPromotionRank maps to CrewRank, and
			// CrwRnkId maps to CrewRank_.
			switch((CrwPromotionHeaderFieldIndex)fieldIndex)
			{
				case CrwPromotionHeaderFieldIndex.CprPromotionRank:
					// The arguments are true and false: the related entity is told about the
					// change, but the FK field just set is not reset.
					DesetupSyncCrewRank(true, false);
					break;
				case CrwPromotionHeaderFieldIndex.CriId:
					DesetupSyncCrewInterviewDetail(true, false);
					break;
				case CrwPromotionHeaderFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrwPromotionHeaderFieldIndex.CrwRnkId:
					DesetupSyncCrewRank_(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to the specified value. Used by the hierarchy for related field updates. DON'T USE. Use the regular Property setters</summary>
		/// <param name="propertyName">The fieldname of the field which is mapped onto the entity the related entity should be set to.</param>
		/// <param name="entity">The entity which is mapped onto the field identified by propertyName, which has to be set. Can be null.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewInterviewDetail":
					this.CrewInterviewDetail = (CrewInterviewDetailEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRank_":
					this.CrewRank_ = (CrewRankEntity)entity;
					break;
				case "CrwPromotionMemos":
					// For the collection navigator, the entity is added to the memos rather than
					// replacing them.
					this.CrwPromotionMemos.Add((CrwPromotionMemoEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for a field mapped onto a type of this entity, or onto a subtype of this entity in an inheritance hierarchy</summary>
		/// <param name="fieldName">Name of the field of which to get the relations of when the field maps onto this entity or a subtype of this entity.</param>
		/// <returns>The relations for the field; empty if the field isn't a related entity field.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>
		/// Keys are navigator property names, not field names. An unknown name gives an empty
		/// collection, never null.
		/// </summary>
		internal static new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewInterviewDetail":
					toReturn.Add(Relations.CrewInterviewDetailEntityUsingCriId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingCprPromotionRank);
					break;
				case "CrewRank_":
					toReturn.Add(Relations.CrewRankEntityUsingCrwRnkId);
					break;
				case "CrwPromotionMemos":
					toReturn.Add(Relations.CrwPromotionMemoEntityUsingCprId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>
		/// Check the one way relations for the specified property and reset the current entity if needed.
		/// </summary>
		/// <param name="propertyName">The relation property for which to check the state.</param>
		/// <returns>True if the entity was reset, otherwise false.</returns>
		protected override bool CheckOneWayRelations( string propertyName )
		{
			int numberOfEntitiesResetForThisEntity = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here, so the counter stays 0 and the
					// result comes only from the base class.
					return numberOfEntitiesResetForThisEntity > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which related entity the entity to set is.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewInterviewDetail":
					SetupSyncCrewInterviewDetail(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRank_":
					SetupSyncCrewRank_(relatedEntity);
					break;
				case "CrwPromotionMemos":
					this.CrwPromotionMemos.Add((CrwPromotionMemoEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which related entity is to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">When set to true it will update FK field which is mapped onto the PK field of the related entity. For example, unsetting
		/// a related Order entity from a Customer instance will set the FK field CustomerId of the related entity to null.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewInterviewDetail":
					// The arguments are false and true: the related entity started this unset, so
					// it is not signalled back, and the FK field is cleared.
					DesetupSyncCrewInterviewDetail(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewRank_":
					DesetupSyncCrewRank_(false, true);
					break;
				case "CrwPromotionMemos":
					this.PerformRelatedEntityRemoval(this.CrwPromotionMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines which entities are directly dependent on this entity (entity is an FK target in a relation with these entities). </summary>
		/// <returns>A list of the related entities which are directly dependent on this entity.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: nothing in this class lists entities that hold an FK to this one. The
			// memos are handled as a member collection instead.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary> Determines which related entities this entity depends on (entity has an FK to these entities).</summary>
		/// <returns>A list of the related entities this entity depends on.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists the referenced entities so that they can be saved before this one and their
			// keys can fill its FK fields.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_crewInterviewDetail!=null)
			{
				toReturn.Add(_crewInterviewDetail);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewRank_!=null)
			{
				toReturn.Add(_crewRank_);
			}
			return toReturn;
		}

		/// <summary>Returns a List of member EntityCollection objects of this entity</summary>
		/// <returns>a List</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			toReturn.Add(CrwPromotionMemos);
			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity, unless the entity is marked for deletion.</summary>
		/// <param name="info">The info to store the data in.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Writes null for an empty collection or a deleted entity to keep the payload
				// small. The deserialization constructor reads that null as "not loaded".
				info.AddValue("_crwPromotionMemos", ((_crwPromotionMemos!=null) && (_crwPromotionMemos.Count>0) && !this.MarkedForDeletion) ? _crwPromotionMemos : null);
				info.AddValue("_crewInterviewDetail", (!this.MarkedForDeletion ? _crewInterviewDetail : null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion ? _crewPersonalDetail : null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion ? _crewRank : null));
				info.AddValue("_crewRank_", (!this.MarkedForDeletion ? _crewRank_ : null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets the all relations of this entity. </summary>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwPromotionHeaderRelations().GetAllRelations();
		}

						/// <summary>Gets the relation info which specifies how to get from CrwPromotionHeaderEntity to CrwPromotionMemoEntity over the relation(s) of type 1:n.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwPromotionMemos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(
				new FieldCompareValuePredicate(CrwPromotionMemoFields.CprId, null, ComparisonOperator.Equal, CprId));
			return bucket;
		}
				/// <summary>Gets the relation info which specifies how to get from CrwPromotionHeaderEntity to CrewInterviewDetailEntity over the relation(s) of type n:1.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewInterviewDetail()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewInterviewDetailFields.CriId, null, ComparisonOperator.Equal, CriId));
			return bucket;
		}
				/// <summary>Gets the relation info which specifies how to get from CrwPromotionHeaderEntity to CrewPersonalDetailEntity over the relation(s) of type n:1.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, CrwId));
			return bucket;
		}
				/// <summary>Gets the relation info which specifies how to get from CrwPromotionHeaderEntity to CrewRankEntity over the relation(s) of type n:1.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, CprPromotionRank));
			return bucket;
		}
				/// <summary>Gets the relation info which specifies how to get from CrwPromotionHeaderEntity to CrewRankEntity_ over the relation(s) of type n:1.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank_()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, CrwRnkId));
			return bucket;
		}
		
		/// <summary>Creates a new entity factory to produce new entities of the target entity type. This factory can be used to produce more efficient code, so we advise to use this method instead of fetching the factory using the entity.
		/// The EntityFactoryCache as present on the entity will fetch the entity factory once, so there's no need to cache the factory manually.</summary>
		/// <returns>A new entity factory, which produces entities of the target entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The cache keeps one factory per type, so this call does not build a new factory each
			// time.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwPromotionHeaderEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the collectionsQueue</summary>
		/// <param name="collectionsQueue">The collections queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue in GetFromMemberEntityCollectionsQueue, or
			// the collections land in the wrong fields.
			collectionsQueue.Enqueue(_crwPromotionMemos);
		}
		
		/// <summary>Gets the member collections of this entity from the collectionsQueue</summary>
		/// <param name="collectionsQueue">The collections queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crwPromotionMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionMemoEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member collections in the entity</summary>
		/// <returns>true if there are populated collections in the entity, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts as populated once the collection object exists, even when it holds no
			// entities.
			toReturn = toReturn || (_crwPromotionMemos != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes one flag from requiredQueue for each collection. When the flag is false,
			// null is enqueued in that slot so the queue order stays intact.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwPromotionMemoEntityFactory))) : null);
		}

		/// <summary>Gets the related data of this entity, stored in related entity collections and single-entity properties, and returns it as a dictionary</summary>
		/// <returns>A dictionary with the related entities and entity collections of this entity. The key is the name of the property the related data is in.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewInterviewDetail", _crewInterviewDetail);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewRank_", _crewRank_);
			toReturn.Add("CrwPromotionMemos", _crwPromotionMemos);
			return toReturn;
		}

		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#endregion

		#region Custom Methods

		/// <summary>Removes the sync logic for member _crewInterviewDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity. Not available for all referenced entities.</param>
		private void DesetupSyncCrewInterviewDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The index array names CriId as the FK field to clear when resetFKFields is true.
			PerformDesetupSyncRelatedEntity( _crewInterviewDetail, new PropertyChangedEventHandler( OnCrewInterviewDetailPropertyChanged ), "CrewInterviewDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwPromotionHeaderRelations.CrewInterviewDetailEntityUsingCriIdStatic, true, signalRelatedEntity, "CrwPromotionHeaders", resetFKFields, new int[] { (int)CrwPromotionHeaderFieldIndex.CriId } );
			// Cleared after the desync call, which needs the old reference to unhook its handler.
			_crewInterviewDetail = null;
		}

		/// <summary>setups the sync logic for member _crewInterviewDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewInterviewDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids a pointless desync and
			// resync.
			if(_crewInterviewDetail!=relatedEntity)
			{		
				// The old entity is unhooked first so it cannot keep this header in its
				// CrwPromotionHeaders list.
				DesetupSyncCrewInterviewDetail(true, true);
				_crewInterviewDetail = (CrewInterviewDetailEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _crewInterviewDetail, new PropertyChangedEventHandler( OnCrewInterviewDetailPropertyChanged ), "CrewInterviewDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwPromotionHeaderRelations.CrewInterviewDetailEntityUsingCriIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewInterviewDetail.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event argument.</param>
		private void OnCrewInterviewDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				// No property of the related entity is copied into this one, so every change is
				// ignored.
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity. Not available for all referenced entities.</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwPromotionHeaderRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrwPromotionHeaders", resetFKFields, new int[] { (int)CrwPromotionHeaderFieldIndex.CrwId } );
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
				PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwPromotionHeaderRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewPersonalDetail.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event argument.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity. Not available for all referenced entities.</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwPromotionHeaderRelations.CrewRankEntityUsingCprPromotionRankStatic, true, signalRelatedEntity, "CrwPromotionHeaders", resetFKFields, new int[] { (int)CrwPromotionHeaderFieldIndex.CprPromotionRank } );
			_crewRank = null;
		}

		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwPromotionHeaderRelations.CrewRankEntityUsingCprPromotionRankStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewRank.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event argument.</param>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRank_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity. Not available for all referenced entities.</param>
		private void DesetupSyncCrewRank_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Uses the reverse navigator name "CrwPromotionHeaders_", not the one used by
			// CrewRank. It must match the name on CrewRankEntity.
			PerformDesetupSyncRelatedEntity( _crewRank_, new PropertyChangedEventHandler( OnCrewRank_PropertyChanged ), "CrewRank_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwPromotionHeaderRelations.CrewRankEntityUsingCrwRnkIdStatic, true, signalRelatedEntity, "CrwPromotionHeaders_", resetFKFields, new int[] { (int)CrwPromotionHeaderFieldIndex.CrwRnkId } );
			_crewRank_ = null;
		}

		/// <summary>setups the sync logic for member _crewRank_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank_(IEntityCore relatedEntity)
		{
			if(_crewRank_!=relatedEntity)
			{		
				DesetupSyncCrewRank_(true, true);
				_crewRank_ = (CrewRankEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _crewRank_, new PropertyChangedEventHandler( OnCrewRank_PropertyChanged ), "CrewRank_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwPromotionHeaderRelations.CrewRankEntityUsingCrwRnkIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewRank_.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event argument.</param>
		private void OnCrewRank_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwPromotionHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as given. Only when it is null are new
			// fields created.
			this.Fields = fields ?? CreateFields();
			// Validator may be null. ValidateThis uses _validationRules and does not use this
			// Validator.
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}




		#endregion
	}
}

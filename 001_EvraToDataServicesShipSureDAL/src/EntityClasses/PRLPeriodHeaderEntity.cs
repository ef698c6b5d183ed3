using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLPeriodHeader'.<br/><br/></summary>
	[Serializable]
	public class PRLPeriodHeaderEntity : CommonEntityBase	
    {
		private EntityCollection<PrlPeriodExtraCrewTranHeaderEntity> _prlPeriodExtraCrewTranHeaders;
		private EntityCollection<PrlperiodHeaderAccumulatorEntity> _prlperiodHeaderAccumulators;
		private EntityCollection<PRLPeriodTran2Entity> _pRLPeriodTran2s;
		private EntityCollection<PRLPeriodTranHeaderEntity> _pRLPeriodTranHeaders;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private PRLPeriodEntity _pRLPeriod;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
						
		private bool _isValid;

		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Class Constructors

		static PRLPeriodHeaderEntity()
		{
			// Runs once per type, so the custom property tables are shared by all instances; each
			// field gets its own empty table.
			SetupCustomPropertyHashtables();
		}


		/// <summary>Initializes a new instance of the <see cref="PRLPeriodHeaderEntity"/> class.</summary>
		public PRLPeriodHeaderEntity() : base("PRLPeriodHeaderEntity")
		{
			InitClassEmpty(null, null);

			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodHeaderEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPeriodHeaderEntity(IEntityFields2 fields) : base("PRLPeriodHeaderEntity")
		{
			InitClassEmpty(null, fields);

			// __LLBLGENPRO_USER_CODE_REGION_START CustomConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodHeaderEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PRLPeriodHeaderEntity</param>
		public PRLPeriodHeaderEntity(IValidator validator) : base("PRLPeriodHeaderEntity")
		{
			InitClassEmpty(validator, null);

			// __LLBLGENPRO_USER_CODE_REGION_START CustomConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodHeaderEntity"/> class.</summary>
		/// <param name="pphId">PK value for PRLPeriodHeader which data should be fetched into this PRLPeriodHeader object</param>
		public PRLPeriodHeaderEntity(System.String pphId) : base("PRLPeriodHeaderEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; the other fields stay at their defaults until a fetch fills
			// them.
			PphId = pphId;

			// __LLBLGENPRO_USER_CODE_REGION_START CustomConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodHeaderEntity"/> class.</summary>
		/// <param name="pphId">PK value for PRLPeriodHeader which data should be fetched into this PRLPeriodHeader object</param>
		/// <param name="validator">The custom validator object for this PRLPeriodHeaderEntity</param>
		public PRLPeriodHeaderEntity(System.String pphId, IValidator validator) : base("PRLPeriodHeaderEntity")
		{
			InitClassEmpty(validator, null);
			PphId = pphId;

			// __LLBLGENPRO_USER_CODE_REGION_START CustomConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodHeaderEntity"/> class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLPeriodHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule table is readonly and initialized at declaration, but deserialization skips
			// field initializers, so it is created again here to avoid a null table in
			// ValidateThis.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are only written into the stream when optimization is not Fast, so
			// they are only read back under the same setting. Both ends must use the same mode, or
			// the read looks for values that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_prlPeriodExtraCrewTranHeaders = (EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>)info.GetValue("_prlPeriodExtraCrewTranHeaders", typeof(EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>));
				_prlperiodHeaderAccumulators = (EntityCollection<PrlperiodHeaderAccumulatorEntity>)info.GetValue("_prlperiodHeaderAccumulators", typeof(EntityCollection<PrlperiodHeaderAccumulatorEntity>));
				_pRLPeriodTran2s = (EntityCollection<PRLPeriodTran2Entity>)info.GetValue("_pRLPeriodTran2s", typeof(EntityCollection<PRLPeriodTran2Entity>));
				_pRLPeriodTranHeaders = (EntityCollection<PRLPeriodTranHeaderEntity>)info.GetValue("_pRLPeriodTranHeaders", typeof(EntityCollection<PRLPeriodTranHeaderEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				// A related entity restored from the stream is hooked to OnEntityAfterSave again,
				// because event subscriptions are not carried over by serialization.
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriod = (PRLPeriodEntity)info.GetValue("_pRLPeriod", typeof(PRLPeriodEntity));
				if(_pRLPeriod!=null)
				{
					_pRLPeriod.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after all related members are restored, so the fixup sees the full
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">One of the FieldIndex values, only FK fields which are changed will result in a call to this method.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PRLPeriodHeaderFieldIndex)fieldIndex)
			{
				// A change to CrwId detaches the loaded CrewPersonalDetail, so the navigator never
				// points at a crew member that no longer matches the key. The false argument
				// leaves the key just set as it is.
				case PRLPeriodHeaderFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				// Same rule for PayId and the PRLPeriod navigator.
				case PRLPeriodHeaderFieldIndex.PayId:
					DesetupSyncPRLPeriod(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>		
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "PRLPeriod":
					this.PRLPeriod = (PRLPeriodEntity)entity;
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					this.PrlPeriodExtraCrewTranHeaders.Add((PrlPeriodExtraCrewTranHeaderEntity)entity);
					break;
				case "PrlperiodHeaderAccumulators":
					this.PrlperiodHeaderAccumulators.Add((PrlperiodHeaderAccumulatorEntity)entity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)entity);
					break;
				case "PRLPeriodTranHeaders":
					this.PRLPeriodTranHeaders.Add((PRLPeriodTranHeaderEntity)entity);
					break;
				default:
					// Unknown property names go to the extension hook rather than throwing.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
			
		/// <summary>Gets the relations which the field specified is mapped on.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PRLPeriodHeaderEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the IRelationCollection which contain the relations the fieldname specified has with other entities.</summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "PRLPeriod":
					toReturn.Add(Relations.PRLPeriodEntityUsingPayId);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					toReturn.Add(Relations.PrlPeriodExtraCrewTranHeaderEntityUsingPphId);
					break;
				case "PrlperiodHeaderAccumulators":
					toReturn.Add(Relations.PrlperiodHeaderAccumulatorEntityUsingPphId);
					break;
				case "PRLPeriodTran2s":
					toReturn.Add(Relations.PRLPeriodTran2EntityUsingPphId);
					break;
				case "PRLPeriodTranHeaders":
					toReturn.Add(Relations.PRLPeriodTranHeaderEntityUsingPphId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the relation mapped by the property specified is a one-way relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// No one-way relations are defined here, so the answer comes only from the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity to the property or navigator specified</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "PRLPeriod":
					SetupSyncPRLPeriod(relatedEntity);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					this.PrlPeriodExtraCrewTranHeaders.Add((PrlPeriodExtraCrewTranHeaderEntity)relatedEntity);
					break;
				case "PrlperiodHeaderAccumulators":
					this.PrlperiodHeaderAccumulators.Add((PrlperiodHeaderAccumulatorEntity)relatedEntity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)relatedEntity);
					break;
				case "PRLPeriodTranHeaders":
					this.PRLPeriodTranHeaders.Add((PRLPeriodTranHeaderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the property or navigator specified.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Called when the other side removes this entity; the FK field is reset but
					// the other side is not signalled again, which avoids a loop back into it.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "PRLPeriod":
					DesetupSyncPRLPeriod(false, true);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					base.PerformRelatedEntityRemoval(this.PrlPeriodExtraCrewTranHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlperiodHeaderAccumulators":
					base.PerformRelatedEntityRemoval(this.PrlperiodHeaderAccumulators, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTran2s":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTran2s, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTranHeaders":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTranHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which depend on this entity through a one-to-one relation. These entities will be persisted after this entity gets persisted.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No one-to-one dependants, so nothing is saved after this entity through this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all related entities this entity depends on. These entities will be persisted before this entity gets persisted.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Crew member and period are persisted before this header because its CrwId and PayId
			// must refer to saved rows. Only navigators that are set are included.
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_pRLPeriod!=null)
			{
				toReturn.Add(_pRLPeriod);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PrlPeriodExtraCrewTranHeaders);
			toReturn.Add(PrlperiodHeaderAccumulators);
			toReturn.Add(PRLPeriodTran2s);
			toReturn.Add(PRLPeriodTranHeaders);
			return toReturn;
		}
		#region Custom Serialization code

		/// <summary>Gets the object data to serialize.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections are serialized only when non-empty, and nothing related is written
				// for an entity marked for deletion, which keeps the stream small and stops
				// deleted graphs from coming back. On the reading side an omitted collection comes
				// back null and is recreated on first access.
				info.AddValue("_prlPeriodExtraCrewTranHeaders", ((_prlPeriodExtraCrewTranHeaders!=null) && (_prlPeriodExtraCrewTranHeaders.Count>0) && !this.MarkedForDeletion ? _prlPeriodExtraCrewTranHeaders : null));
				info.AddValue("_prlperiodHeaderAccumulators", ((_prlperiodHeaderAccumulators!=null) && (_prlperiodHeaderAccumulators.Count>0) && !this.MarkedForDeletion ? _prlperiodHeaderAccumulators : null));
				info.AddValue("_pRLPeriodTran2s", ((_pRLPeriodTran2s!=null) && (_pRLPeriodTran2s.Count>0) && !this.MarkedForDeletion ? _pRLPeriodTran2s : null));
				info.AddValue("_pRLPeriodTranHeaders", ((_pRLPeriodTranHeaders!=null) && (_pRLPeriodTranHeaders.Count>0) && !this.MarkedForDeletion ? _pRLPeriodTranHeaders : null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_pRLPeriod", (!this.MarkedForDeletion?_pRLPeriod:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// Base data is written in both modes, after the related members, so base fields go
			// into the stream even when Fast mode skips the members above.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Gets all relations of the PRLPeriodHeaderEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPeriodHeaderRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'PrlPeriodExtraCrewTranHeader' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodExtraCrewTranHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate uses the current PphId, so a bucket built before a key is assigned
			// matches on a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodExtraCrewTranHeaderFields.PphId, null, ComparisonOperator.Equal, this.PphId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'PrlperiodHeaderAccumulator' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlperiodHeaderAccumulators()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlperiodHeaderAccumulatorFields.PphId, null, ComparisonOperator.Equal, this.PphId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'PRLPeriodTran2' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTran2s()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTran2Fields.PphId, null, ComparisonOperator.Equal, this.PphId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'PRLPeriodTranHeader' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranHeaderFields.PphId, null, ComparisonOperator.Equal, this.PphId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'CrewPersonalDetail' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches on this header's CrwId, giving at most one crew member.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'PRLPeriod' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriod()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodFields.PayId, null, ComparisonOperator.Equal, this.PayId));

			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating instances of the entity this factory is related to.</summary>
		/// <returns>Ready to use IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodHeaderEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue (recursive).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the Dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue; reordering one without the others assigns
			// collections to the wrong members.
			collectionsQueue.Enqueue(_prlPeriodExtraCrewTranHeaders);
			collectionsQueue.Enqueue(_prlperiodHeaderAccumulators);
			collectionsQueue.Enqueue(_pRLPeriodTran2s);
			collectionsQueue.Enqueue(_pRLPeriodTranHeaders);
		}
		
		/// <summary>Gets the member collections from the collections queue (recursive).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the four collections were enqueued; the casts fail if the
			// order differs.
			_prlPeriodExtraCrewTranHeaders = (EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>) collectionsQueue.Dequeue();
			_prlperiodHeaderAccumulators = (EntityCollection<PrlperiodHeaderAccumulatorEntity>) collectionsQueue.Dequeue();
			_pRLPeriodTran2s = (EntityCollection<PRLPeriodTran2Entity>) collectionsQueue.Dequeue();
			_pRLPeriodTranHeaders = (EntityCollection<PRLPeriodTranHeaderEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections (recursive).</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True once any collection has been created, even an empty one, since only null is
			// checked.
			toReturn |= (_prlPeriodExtraCrewTranHeaders != null);
			toReturn |= (_prlperiodHeaderAccumulators != null);
			toReturn |= (_pRLPeriodTran2s != null);
			toReturn |= (_pRLPeriodTranHeaders != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue (recursive).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is taken per collection in the fixed member order; a false flag
			// yields null, so the member stays unset until first accessed.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodExtraCrewTranHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlperiodHeaderAccumulatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlperiodHeaderAccumulatorEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranHeaderEntityFactory))) : null);
		}
		
		/// <summary>Gets the related entities which are directly related to this entity, keyed by the name of their member.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("PRLPeriod", _pRLPeriod);
			toReturn.Add("PrlPeriodExtraCrewTranHeaders", _prlPeriodExtraCrewTranHeaders);
			toReturn.Add("PrlperiodHeaderAccumulators", _prlperiodHeaderAccumulators);
			toReturn.Add("PRLPeriodTran2s", _pRLPeriodTran2s);
			toReturn.Add("PRLPeriodTranHeaders", _pRLPeriodTranHeaders);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphClosingBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphIsExtraCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphIsLeaver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphOpeningBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodHeaderRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "PRLPeriodHeaders", resetFKFields, new int[] { (int)PRLPeriodHeaderFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids detaching and then
			// reattaching the same entity and resetting CrwId along the way.
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			// The old crew member is detached first, with the other side told and CrwId reset, so
			// the entity never stays in the collections of two crew members.
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodHeaderRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of the related entity of type 'CrewPersonalDetail'. These events are used for documenting purposes by the Validator.</summary>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pRLPeriod</summary>
		private void DesetupSyncPRLPeriod(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLPeriod, new PropertyChangedEventHandler( OnPRLPeriodPropertyChanged ), "PRLPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodHeaderRelations.PRLPeriodEntityUsingPayIdStatic, true, signalRelatedEntity, "PRLPeriodHeaders", resetFKFields, new int[] { (int)PRLPeriodHeaderFieldIndex.PayId } );
			_pRLPeriod = null;
		}
		
		/// <summary> setups the sync logic for member _pRLPeriod</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriod(IEntityCore relatedEntity)
		{
			// Same instance again is a no-op, so PayId is not reset needlessly.
			if(_pRLPeriod==relatedEntity)
			{
				return;
			}
			// Detaches the previous period, signalling it and resetting PayId, before the new one
			// is attached.
			DesetupSyncPRLPeriod(true, true);
			_pRLPeriod = (PRLPeriodEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pRLPeriod, new PropertyChangedEventHandler( OnPRLPeriodPropertyChanged ), "PRLPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodHeaderRelations.PRLPeriodEntityUsingPayIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of the related entity of type 'PRLPeriod'. These events are used for documenting purposes by the Validator.</summary>
		private void OnPRLPeriodPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPeriodHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; otherwise a fresh field set is created, which is
			// what makes the entity start as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so anything injected
			// sees them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		
		/// <summary>The relations object holding all relations of this entity with other entity classes. </summary>
		public static PRLPeriodHeaderRelations Relations
		{
			// A new relations object on every access; callers should not rely on getting the same
			// instance back.
			get	{ return new PRLPeriodHeaderRelations(); }
		}

		/// <summary>Hashtable with custom properties for this EntityType. The key is the propertyname, the value the custom property value</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entities of type 'PrlPeriodExtraCrewTranHeader'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodExtraCrewTranHeaders
		{
			// Index 0 is valid because GetRelationsForField adds exactly one relation for each of
			// these names; an unknown name would give an empty collection and fail here.
			get	{ return new PrefetchPathElement2(new EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodExtraCrewTranHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPeriodExtraCrewTranHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewTranHeaderEntity, 0, null, null, null, null, "PrlPeriodExtraCrewTranHeaders", RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entities of type 'PrlperiodHeaderAccumulator'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlperiodHeaderAccumulators
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PrlperiodHeaderAccumulatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlperiodHeaderAccumulatorEntityFactory))), (IEntityRelation)GetRelationsForField("PrlperiodHeaderAccumulators")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlperiodHeaderAccumulatorEntity, 0, null, null, null, null, "PrlperiodHeaderAccumulators", RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entities of type 'PRLPeriodTran2'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTran2s
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTran2s")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, 0, null, null, null, null, "PRLPeriodTran2s", RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entities of type 'PRLPeriodTranHeader'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranHeaders
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PRLPeriodTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTranHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, 0, null, null, null, null, "PRLPeriodTranHeaders", RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'CrewPersonalDetail'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'PRLPeriod'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriod
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriod")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, 0, null, null, null, null, "PRLPeriod", RelationType.ManyToOne); }
		}
				

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned is readonly. Modifications to this hashtable are not persisted.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLPeriodHeaderEntity.CustomProperties;}
		}

		/// <summary>Hashtable with hashtables which represent the custom properties per field. The key in that hashtable is the property name. Key in FieldsCustomProperties hashtable is fieldname.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned is readonly. Modifications to this hashtable are not persisted.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLPeriodHeaderEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the CrwId field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)PRLPeriodHeaderFieldIndex.CrwId, true); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.CrwId, value); }
		}
		
		/// <summary>Gets or sets the PayId field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."PayId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PayId
		{
			get { return (System.String)GetValue((int)PRLPeriodHeaderFieldIndex.PayId, true); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.PayId, value); }
		}
		
		/// <summary>Gets or sets the PphCancelled field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."PphCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PphCancelled
		{
			get { return (System.Boolean)GetValue((int)PRLPeriodHeaderFieldIndex.PphCancelled, true); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.PphCancelled, value); }
		}
		
		/// <summary>Gets or sets the PphClosingBalance field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."PphClosingBalance".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 5, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> PphClosingBalance
		{
			// Nullable field, so the getter returns null rather than a type default when no value
			// is set.
			get { return (System.Nullable<System.Decimal>)GetValue((int)PRLPeriodHeaderFieldIndex.PphClosingBalance, false); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.PphClosingBalance, value); }
		}
		
		/// <summary>Gets or sets the PphCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."PphCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PphCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodHeaderFieldIndex.PphCreatedBy, true); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.PphCreatedBy, value); }
		}
		
		/// <summary>Gets or sets the PphCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."PphCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PphCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodHeaderFieldIndex.PphCreatedOn, true); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.PphCreatedOn, value); }
		}
		
		/// <summary>Gets or sets the PphId field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."PphId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 21.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PphId
		{
			get { return (System.String)GetValue((int)PRLPeriodHeaderFieldIndex.PphId, true); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.PphId, value); }
		}
		
		/// <summary>Gets or sets the PphIsExtraCrew field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."PphIsExtraCrew".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PphIsExtraCrew
		{
			get { return (System.Boolean)GetValue((int)PRLPeriodHeaderFieldIndex.PphIsExtraCrew, true); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.PphIsExtraCrew, value); }
		}
		
		/// <summary>Gets or sets the PphIsLeaver field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."PphIsLeaver".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> PphIsLeaver
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLPeriodHeaderFieldIndex.PphIsLeaver, false); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.PphIsLeaver, value); }
		}
		
		/// <summary>Gets or sets the PphOpeningBalance field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."PphOpeningBalance".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 5, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> PphOpeningBalance
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PRLPeriodHeaderFieldIndex.PphOpeningBalance, false); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.PphOpeningBalance, value); }
		}
		
		/// <summary>Gets or sets the PphRemarks field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."PphRemarks".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PphRemarks
		{
			get { return (System.String)GetValue((int)PRLPeriodHeaderFieldIndex.PphRemarks, true); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.PphRemarks, value); }
		}
		
		/// <summary>Gets or sets the PphUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."PphUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PphUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodHeaderFieldIndex.PphUpdatedBy, true); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.PphUpdatedBy, value); }
		}
		
		/// <summary>Gets or sets the PphUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."PphUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PphUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodHeaderFieldIndex.PphUpdatedOn, true); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.PphUpdatedOn, value); }
		}
		
		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodHeader"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPeriodHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPeriodHeaderFieldIndex.Rowguid, value); }
		}
		

		/// <summary>Gets the EntityCollection with the related entities of type 'PrlPeriodExtraCrewTranHeaderEntity'</summary>
		[TypeContainedAttribute(typeof(PrlPeriodExtraCrewTranHeaderEntity))]
		public virtual EntityCollection<PrlPeriodExtraCrewTranHeaderEntity> PrlPeriodExtraCrewTranHeaders
		{
			get { return GetOrCreateEntityCollection<PrlPeriodExtraCrewTranHeaderEntity, PrlPeriodExtraCrewTranHeaderEntityFactory>("PRLPeriodHeader", true, false, ref _prlPeriodExtraCrewTranHeaders); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrlperiodHeaderAccumulatorEntity'</summary>
		[TypeContainedAttribute(typeof(PrlperiodHeaderAccumulatorEntity))]
		public virtual EntityCollection<PrlperiodHeaderAccumulatorEntity> PrlperiodHeaderAccumulators
		{
			get { return GetOrCreateEntityCollection<PrlperiodHeaderAccumulatorEntity, PrlperiodHeaderAccumulatorEntityFactory>("PRLPeriodHeader", true, false, ref _prlperiodHeaderAccumulators); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLPeriodTran2Entity'</summary>
		[TypeContainedAttribute(typeof(PRLPeriodTran2Entity))]
		public virtual EntityCollection<PRLPeriodTran2Entity> PRLPeriodTran2s
		{
			get { return GetOrCreateEntityCollection<PRLPeriodTran2Entity, PRLPeriodTran2EntityFactory>("PRLPeriodHeader", true, false, ref _pRLPeriodTran2s); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLPeriodTranHeaderEntity'</summary>
		[TypeContainedAttribute(typeof(PRLPeriodTranHeaderEntity))]
		public virtual EntityCollection<PRLPeriodTranHeaderEntity> PRLPeriodTranHeaders
		{
			get { return GetOrCreateEntityCollection<PRLPeriodTranHeaderEntity, PRLPeriodTranHeaderEntityFactory>("PRLPeriodHeader", true, false, ref _pRLPeriodTranHeaders); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity'. This property will not be fetched from the database automatically. You can set this property to a new value, including null.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			// While deserializing, the sync is set up directly, without signalling the other side,
			// because the restored graph already holds both ends. Otherwise the base navigator
			// also updates the inverse PRLPeriodHeaders collection.
			set { if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PRLPeriodHeaders", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}}
		}

		/// <summary>Gets / sets related entity of type 'PRLPeriodEntity'. This property will not be fetched from the database automatically. You can set this property to a new value, including null.</summary>
		[Browsable(false)]
		public virtual PRLPeriodEntity PRLPeriod
		{
			get	{ return _pRLPeriod; }
			// Same split as CrewPersonalDetail: a direct setup during deserialization and a full
			// two-sided update otherwise.
			set { if(base.IsDeserializing)
				{
					SetupSyncPRLPeriod(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PRLPeriodHeaders", "PRLPeriod", _pRLPeriod, true); 
				}}
		}


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodHeaderEntity; }
		}
		
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;		
		/// <summary>
		/// Gets whether this entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the validity flag actually changes, so repeated
				// validations with the same result raise nothing.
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
			// The rule table starts empty in every constructor shown, so with no rules added this
			// loop does nothing and validity depends only on existing field errors.
			foreach (var validationRule in _validationRules)
			{
				var validationResult = validationRule.Value();
				if (!String.IsNullOrEmpty(validationResult))
				{
					// A failing rule records its message on the field named by the rule key and
					// raises a change notification for that field, so bound views see the error.
					// Rules that pass do not clear an earlier error on their field.
					SetEntityFieldError(validationRule.Key, validationResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			// Validation result is recomputed from the full per-field error map, not only the
			// rules just run, so an error set earlier through SetRelatedEntityFieldError or by the
			// base class also makes the entity invalid. A null or empty map means valid.
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so a locator
			// must be configured before any save of this entity, even one that bypasses nothing
			// else.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Renaming a field to or from those endings changes
			// this behaviour.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so later saves leave
				// the original creation stamp alone. Updated fields are written on every save,
				// including the first.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id the by-field is left unchanged rather
						// than cleared, so a new entity keeps its default value there. The
						// timestamps are always written.
						if (currentUserService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now is stored, not UTC, so values depend
						// on the host's time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// Optional parameter on Save of the entity. Defaults to False. 
		/// True will mean that there will be no auditing performed on Save process.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all audit stamping, so the created and updated
			// fields keep whatever the caller set; validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamps are written, so rules see the final audit
			// values. A failed check throws and the save is abandoned before any key is generated.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}

				// The message lists each field error on its own line, so the thrown exception
				// carries every failure at once rather than only the first.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}
			// Key generation applies only to new entities with a single string primary key that is
			// still null. A key set by the caller is kept. Composite or non-string keys are never
			// touched here.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolved from the service locator only when a key is really needed,
							// so saves of existing entities do not depend on the generator being
							// registered.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier form; if it says no, the key stays null and the save goes
							// on with whatever the database supplies.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			// Lets callers record an error from a related entity on a field of this one; it counts
			// in the next ValidateThis and the save check.
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name PRLPeriod</summary>
			public static readonly string PRLPeriod = "PRLPeriod";
			/// <summary>Member name PrlPeriodExtraCrewTranHeaders</summary>
			public static readonly string PrlPeriodExtraCrewTranHeaders = "PrlPeriodExtraCrewTranHeaders";
			/// <summary>Member name PrlperiodHeaderAccumulators</summary>
			public static readonly string PrlperiodHeaderAccumulators = "PrlperiodHeaderAccumulators";
			/// <summary>Member name PRLPeriodTran2s</summary>
			public static readonly string PRLPeriodTran2s = "PRLPeriodTran2s";
			/// <summary>Member name PRLPeriodTranHeaders</summary>
			public static readonly string PRLPeriodTranHeaders = "PRLPeriodTranHeaders";
		}
	}
}

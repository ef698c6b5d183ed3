namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	using SD.LLBLGen.Pro.ORMSupportClasses; 
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;

	/// <summary>
	/// Entity class which represents the entity 'RiskAssessmentHazards'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class RiskAssessmentHazardsEntity : CommonEntityBase
	{
		/// <summary>
		/// Rules keyed by field name; each returns an error text, or null or empty when the field
		/// passes. No rule is added in this file, so until one is, ValidateThis only reflects
		/// errors already set on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private EntityCollection<JsaBookmarkEntity> _jsaBookmarks;
		private EntityCollection<JsaHazardEntity> _jsaHazards;
		private EntityCollection<MocBookmarkEntity> _mocBookmarks;
		private EntityCollection<MocHazardEntity> _mocHazards;
		private EntityCollection<RiskAssessmentVesselBookmarkEntity> _riskAssessmentVesselBookmarks;
		private EntityCollection<RiskAssessmentVesselReviewEntity> _riskAssessmentVesselReviews;
		private RiskAssessmentVesselEntity _riskAssessmentVessel;
		/// <summary>
		/// Static and shared by every instance, built once by the static constructor; entity-level
		/// properties stay empty, and each field gets its own empty table.
		/// </summary>
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		
/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static RiskAssessmentHazardsEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when read through an instance.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public RiskAssessmentHazardsEntity():base("RiskAssessmentHazardsEntity")
		{
			// A new entity gets freshly created fields when none are supplied, and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RiskAssessmentHazardsEntity(IEntityFields2 fields):base("RiskAssessmentHazardsEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RiskAssessmentHazardsEntity</param>
		public RiskAssessmentHazardsEntity(IValidator validator):base("RiskAssessmentHazardsEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="rahId">PK value for RiskAssessmentHazards which data should be fetched into this RiskAssessmentHazards object</param>
		public RiskAssessmentHazardsEntity(System.String rahId):base("RiskAssessmentHazardsEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation, because InitClassEmpty replaces the fields and
			// would otherwise drop the value.
			this.RahId = rahId;
		}

		/// <summary> CTor</summary>
		/// <param name="rahId">PK value for RiskAssessmentHazards which data should be fetched into this RiskAssessmentHazards object</param>
		/// <param name="validator">The custom validator object for this RiskAssessmentHazardsEntity</param>
		public RiskAssessmentHazardsEntity(System.String rahId, IValidator validator):base("RiskAssessmentHazardsEntity")
		{
			InitClassEmpty(validator, null);
			this.RahId = rahId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RiskAssessmentHazardsEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// Field initialisers do not run on this path, so the rules dictionary is rebuilt here;
			// without it ValidateThis would throw on a deserialised entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimisation the related data travels through the member collection queues
			// instead, so these named values are only read in the other modes. The names must
			// match those written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jsaBookmarks = (EntityCollection<JsaBookmarkEntity>)info.GetValue("_jsaBookmarks", typeof(EntityCollection<JsaBookmarkEntity>));
				_jsaHazards = (EntityCollection<JsaHazardEntity>)info.GetValue("_jsaHazards", typeof(EntityCollection<JsaHazardEntity>));
				_mocBookmarks = (EntityCollection<MocBookmarkEntity>)info.GetValue("_mocBookmarks", typeof(EntityCollection<MocBookmarkEntity>));
				_mocHazards = (EntityCollection<MocHazardEntity>)info.GetValue("_mocHazards", typeof(EntityCollection<MocHazardEntity>));
				_riskAssessmentVesselBookmarks = (EntityCollection<RiskAssessmentVesselBookmarkEntity>)info.GetValue("_riskAssessmentVesselBookmarks", typeof(EntityCollection<RiskAssessmentVesselBookmarkEntity>));
				_riskAssessmentVesselReviews = (EntityCollection<RiskAssessmentVesselReviewEntity>)info.GetValue("_riskAssessmentVesselReviews", typeof(EntityCollection<RiskAssessmentVesselReviewEntity>));
				_riskAssessmentVessel = (RiskAssessmentVesselEntity)info.GetValue("_riskAssessmentVessel", typeof(RiskAssessmentVesselEntity));
				// The vessel comes back as null when the entity was marked for deletion at
				// serialisation time, so the handler is only hooked when one is present.
				if(_riskAssessmentVessel!=null)
				{
					_riskAssessmentVessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Reattaches field metadata that is not carried in the stream; it must run after
				// the members are restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The FK field index which changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RiskAssessmentHazardsFieldIndex)fieldIndex)
			{
				// Changing RavId by hand breaks the link to the loaded vessel. The vessel is not
				// told, and the field keeps its new value.
				case RiskAssessmentHazardsFieldIndex.RavId:
					DesetupSyncRiskAssessmentVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ORMSetRelatedEntityProcessingException">Thrown when the propertyName is unknown in the context of this entity type.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// The single vessel reference is assigned, while every collection case appends, so
				// one prefetched child at a time accumulates.
				case "RiskAssessmentVessel":
					this.RiskAssessmentVessel = (RiskAssessmentVesselEntity)entity;
					break;
				case "JsaBookmarks":
					this.JsaBookmarks.Add((JsaBookmarkEntity)entity);
					break;
				case "JsaHazards":
					this.JsaHazards.Add((JsaHazardEntity)entity);
					break;
				case "MocBookmarks":
					this.MocBookmarks.Add((MocBookmarkEntity)entity);
					break;
				case "MocHazards":
					this.MocHazards.Add((MocHazardEntity)entity);
					break;
				case "RiskAssessmentVesselBookmarks":
					this.RiskAssessmentVesselBookmarks.Add((RiskAssessmentVesselBookmarkEntity)entity);
					break;
				case "RiskAssessmentVesselReviews":
					this.RiskAssessmentVesselReviews.Add((RiskAssessmentVesselReviewEntity)entity);
					break;
				// Unknown names go to the partial hook, which is where the documented exception
				// for an unknown property comes from.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a list of relations which are defined on this entity for the fieldname specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation objects which form the queryable relations for the fieldname specified by fieldname.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Each name maps to exactly one relation, and the prefetch paths read element zero. An
		/// unknown name gives an empty collection, and indexing it then fails.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "RiskAssessmentVessel":
					// This is the only relation keyed on this entity's RavId; every collection
					// relation is keyed on RahId.
					toReturn.Add(Relations.RiskAssessmentVesselEntityUsingRavId);
					break;
				case "JsaBookmarks":
					toReturn.Add(Relations.JsaBookmarkEntityUsingRahId);
					break;
				case "JsaHazards":
					toReturn.Add(Relations.JsaHazardEntityUsingRahId);
					break;
				case "MocBookmarks":
					toReturn.Add(Relations.MocBookmarkEntityUsingRahId);
					break;
				case "MocHazards":
					toReturn.Add(Relations.MocHazardEntityUsingRahId);
					break;
				case "RiskAssessmentVesselBookmarks":
					toReturn.Add(Relations.RiskAssessmentVesselBookmarkEntityUsingRahId);
					break;
				case "RiskAssessmentVesselReviews":
					toReturn.Add(Relations.RiskAssessmentVesselReviewEntityUsingRahId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Determines whether the relations the entity has to other entities are one way relations</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">The propertyname.</param>
		/// <returns>true if the relations to the related entities are one way, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared, so every name falls through to the base answer
			// and the final return true is never reached.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations==0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			return true;
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RiskAssessmentVessel":
					// The vessel goes through sync setup so that FK syncing and change tracking
					// are wired up; the collections only need the child added.
					SetupSyncRiskAssessmentVessel(relatedEntity);
					break;
				case "JsaBookmarks":
					this.JsaBookmarks.Add((JsaBookmarkEntity)relatedEntity);
					break;
				case "JsaHazards":
					this.JsaHazards.Add((JsaHazardEntity)relatedEntity);
					break;
				case "MocBookmarks":
					this.MocBookmarks.Add((MocBookmarkEntity)relatedEntity);
					break;
				case "MocHazards":
					this.MocHazards.Add((MocHazardEntity)relatedEntity);
					break;
				case "RiskAssessmentVesselBookmarks":
					this.RiskAssessmentVesselBookmarks.Add((RiskAssessmentVesselBookmarkEntity)relatedEntity);
					break;
				case "RiskAssessmentVesselReviews":
					this.RiskAssessmentVesselReviews.Add((RiskAssessmentVesselReviewEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property which relation name is specified.</summary>
		/// <param name="relatedEntity">The related entity which is currently related to this entity and which is to be removed from the relation.</param>
		/// <param name="fieldName">Name of the field which identifies the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RiskAssessmentVessel":
					// The vessel is not signalled back, but the RavId field is reset here, the
					// reverse of the flags used when RavId itself changes.
					DesetupSyncRiskAssessmentVessel(false, true);
					break;
				case "JsaBookmarks":
					this.PerformRelatedEntityRemoval(this.JsaBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaHazards":
					this.PerformRelatedEntityRemoval(this.JsaHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocBookmarks":
					this.PerformRelatedEntityRemoval(this.MocBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocHazards":
					this.PerformRelatedEntityRemoval(this.MocHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RiskAssessmentVesselBookmarks":
					this.PerformRelatedEntityRemoval(this.RiskAssessmentVesselBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RiskAssessmentVesselReviews":
					this.PerformRelatedEntityRemoval(this.RiskAssessmentVesselReviews, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
				

		/// <summary>Gets a list of all entities which this entity references, so where this FK fields point to.</summary>
		/// <returns>List with referenced entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty, because the related records reference this entity by RahId rather than the
			// other way round.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a list of all entities which reference this entity, so where the related entity's PK fields point to.</summary>
		/// <returns>List with referencing entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel must be saved first so that its RavId exists before this entity is
			// written.
			if(_riskAssessmentVessel!=null)
			{
				toReturn.Add(_riskAssessmentVessel);
			}
			return toReturn;
		}
		


		/// <summary>Gets a list of all entity collections which store related entities to this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(JsaBookmarks);
			toReturn.Add(JsaHazards);
			toReturn.Add(MocBookmarks);
			toReturn.Add(MocHazards);
			toReturn.Add(RiskAssessmentVesselBookmarks);
			toReturn.Add(RiskAssessmentVesselReviews);
			return toReturn;
		}

		/// <summary>Adds the related entities of this entity to the serialization data, unless the entity is marked for deletion.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty or absent collections, and anything on an entity marked for deletion, are
				// written as null. This keeps the payload small, and the deserialising constructor
				// accepts null.
				info.AddValue("_jsaBookmarks", ((_jsaBookmarks!=null) && (_jsaBookmarks.Count>0) && !this.MarkedForDeletion)?_jsaBookmarks:null);
				info.AddValue("_jsaHazards", ((_jsaHazards!=null) && (_jsaHazards.Count>0) && !this.MarkedForDeletion)?_jsaHazards:null);
				info.AddValue("_mocBookmarks", ((_mocBookmarks!=null) && (_mocBookmarks.Count>0) && !this.MarkedForDeletion)?_mocBookmarks:null);
				info.AddValue("_mocHazards", ((_mocHazards!=null) && (_mocHazards.Count>0) && !this.MarkedForDeletion)?_mocHazards:null);
				info.AddValue("_riskAssessmentVesselBookmarks", ((_riskAssessmentVesselBookmarks!=null) && (_riskAssessmentVesselBookmarks.Count>0) && !this.MarkedForDeletion)?_riskAssessmentVesselBookmarks:null);
				info.AddValue("_riskAssessmentVesselReviews", ((_riskAssessmentVesselReviews!=null) && (_riskAssessmentVesselReviews.Count>0) && !this.MarkedForDeletion)?_riskAssessmentVesselReviews:null);
				info.AddValue("_riskAssessmentVessel", (!this.MarkedForDeletion?_riskAssessmentVessel:null));
			}
			// Must run after the members are added, in both optimisation modes, so the base fields
			// are always written.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the RiskAssessmentHazardsEntity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RiskAssessmentHazardsRelations().GetAllRelations();
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection happens before the completion hook, so the hook can use
			// anything injected.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>
		/// Creates the relation info container for the fieldname specified. Property is e.g. 'Customer'. 
		/// Name is used in the functions like GetRelationInfoCustomer, GetRelationInfoEmployees and is one of the names specified in 
		/// the relationMappings used.
		/// </summary>
		/// <returns>A ready to use RelationInfo object for the specified field</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaBookmarks()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			// Matches children by the current RahId value. On a new entity without a key yet the
			// bucket compares against null, so it should be built after the key is set.
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(JsaBookmarkFields.RahId, null, ComparisonOperator.Equal, this.RahId));		
			return relationInfo;
		}

		/// <summary>
		/// Creates the relation info container for the fieldname specified. Property is e.g. 'Customer'. 
		/// Name is used in the functions like GetRelationInfoCustomer, GetRelationInfoEmployees and is one of the names specified in 
		/// the relationMappings used.
		/// </summary>
		/// <returns>A ready to use RelationInfo object for the specified field</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaHazards()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(JsaHazardFields.RahId, null, ComparisonOperator.Equal, this.RahId));		
			return relationInfo;
		}

		/// <summary>
		/// Creates the relation info container for the fieldname specified. Property is e.g. 'Customer'. 
		/// Name is used in the functions like GetRelationInfoCustomer, GetRelationInfoEmployees and is one of the names specified in 
		/// the relationMappings used.
		/// </summary>
		/// <returns>A ready to use RelationInfo object for the specified field</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocBookmarks()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(MocBookmarkFields.RahId, null, ComparisonOperator.Equal, this.RahId));		
			return relationInfo;
		}

		/// <summary>
		/// Creates the relation info container for the fieldname specified. Property is e.g. 'Customer'. 
		/// Name is used in the functions like GetRelationInfoCustomer, GetRelationInfoEmployees and is one of the names specified in 
		/// the relationMappings used.
		/// </summary>
		/// <returns>A ready to use RelationInfo object for the specified field</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocHazards()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(MocHazardFields.RahId, null, ComparisonOperator.Equal, this.RahId));		
			return relationInfo;
		}

		/// <summary>
		/// Creates the relation info container for the fieldname specified. Property is e.g. 'Customer'. 
		/// Name is used in the functions like GetRelationInfoCustomer, GetRelationInfoEmployees and is one of the names specified in 
		/// the relationMappings used.
		/// </summary>
		/// <returns>A ready to use RelationInfo object for the specified field</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVesselBookmarks()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselBookmarkFields.RahId, null, ComparisonOperator.Equal, this.RahId));		
			return relationInfo;
		}

		/// <summary>
		/// Creates the relation info container for the fieldname specified. Property is e.g. 'Customer'. 
		/// Name is used in the functions like GetRelationInfoCustomer, GetRelationInfoEmployees and is one of the names specified in 
		/// the relationMappings used.
		/// </summary>
		/// <returns>A ready to use RelationInfo object for the specified field</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVesselReviews()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselReviewFields.RahId, null, ComparisonOperator.Equal, this.RahId));		
			return relationInfo;
		}

		/// <summary>
		/// Creates the relation info container for the fieldname specified. Property is e.g. 'Customer'. 
		/// Name is used in the functions like GetRelationInfoCustomer, GetRelationInfoEmployees and is one of the names specified in 
		/// the relationMappings used.
		/// </summary>
		/// <returns>A ready to use RelationInfo object for the specified field</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVessel()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			// Uses this entity's RavId, not its own key, because the vessel is the parent side.
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselFields.RavId, null, ComparisonOperator.Equal, this.RavId));		
			return relationInfo;
		}
		

		/// <summary>Creates a new entity factory</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is cached and shared, not built per call.
			return EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentHazardsEntityFactory));
		}


		/// <summary>Adds the member entity collection queue with the entity collection it manages, for deserialization purposes</summary>
		/// <param name="collectionsQueue">The queue to add the entity collection to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order here must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue exactly, after the base entries. Inserting one
			// collection in a single place misaligns all the later casts.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null collections are enqueued too, so each slot keeps its position.
			collectionsQueue.Enqueue(_jsaBookmarks);
			collectionsQueue.Enqueue(_jsaHazards);
			collectionsQueue.Enqueue(_mocBookmarks);
			collectionsQueue.Enqueue(_mocHazards);
			collectionsQueue.Enqueue(_riskAssessmentVesselBookmarks);
			collectionsQueue.Enqueue(_riskAssessmentVesselReviews);
		}

		/// <summary>Gets from the queue the member entity collection queue with the entity collection it manages, for deserialization purposes</summary>
		/// <param name="collectionsQueue">The queue to get the entity collection from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the order of AddToMemberEntityCollectionsQueue. A mismatch throws
			// InvalidCastException, or binds the wrong collection when the types match.
			_jsaBookmarks = (EntityCollection<JsaBookmarkEntity>)collectionsQueue.Dequeue();
			_jsaHazards = (EntityCollection<JsaHazardEntity>)collectionsQueue.Dequeue();
			_mocBookmarks = (EntityCollection<MocBookmarkEntity>)collectionsQueue.Dequeue();
			_mocHazards = (EntityCollection<MocHazardEntity>)collectionsQueue.Dequeue();
			_riskAssessmentVesselBookmarks = (EntityCollection<RiskAssessmentVesselBookmarkEntity>)collectionsQueue.Dequeue();
			_riskAssessmentVesselReviews = (EntityCollection<RiskAssessmentVesselReviewEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Only checks that a collection has been created, not that it holds anything, so an
			// empty one that was once accessed still counts.
			toReturn |= _jsaBookmarks != null;
			toReturn |= _jsaHazards != null;
			toReturn |= _mocBookmarks != null;
			toReturn |= _mocHazards != null;
			toReturn |= _riskAssessmentVesselBookmarks != null;
			toReturn |= _riskAssessmentVesselReviews != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new member entity collections queue based on the inited member collections</summary>
		/// <param name="collectionsQueue">The queue to add the entity collections to</param>
		/// <param name="requiredQueue">Queue with booleans which indicate whether there are member collections which are not default filtering</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag per collection, dequeued in the same fixed order; false leaves that slot
			// null rather than creating an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaBookmarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocBookmarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RiskAssessmentVesselBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselBookmarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RiskAssessmentVesselReviewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselReviewEntityFactory))) : null);
		}

		/// <summary>Gets the related data of this entity, keyed by the name of the related member.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The keys here match the relation names used in SetRelatedEntityProperty and
			// MemberNames.
			toReturn.Add("RiskAssessmentVessel", _riskAssessmentVessel);
			toReturn.Add("JsaBookmarks", _jsaBookmarks);
			toReturn.Add("JsaHazards", _jsaHazards);
			toReturn.Add("MocBookmarks", _mocBookmarks);
			toReturn.Add("MocHazards", _mocHazards);
			toReturn.Add("RiskAssessmentVesselBookmarks", _riskAssessmentVesselBookmarks);
			toReturn.Add("RiskAssessmentVesselReviews", _riskAssessmentVesselReviews);
			return toReturn;
		}


		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an empty table, so a lookup by a known field name succeeds.
			// A name missing from this list makes a lookup throw KeyNotFoundException.
			_fieldsCustomProperties.Add("RahActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahConsequences", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahControls", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahInitialLikelihood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahInitialSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahLikelihood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}


		/// <summary> Desets the RiskAssessmentVesselEntity for the RiskAssessmentHazardsEntity. If signalRelatedEntity is true, it will call UnsetRelatedEntity on the related entity, to clear the relation to this object.</summary>
		/// <param name="signalRelatedEntity">flag indicating to call UnsetRelatedEntity on the related entity.</param>
		/// <param name="resetFKFields">flag indicating if the related entity's PK field was holding the same value as the FK field(s) on this entity. If not, field(s) will not be reset.</param>
		private void DesetupSyncRiskAssessmentVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the change handler and drops the vessel from the relation. The flags decide
			// whether the vessel is told and whether RavId is cleared.
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", StaticRiskAssessmentHazardsRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, signalRelatedEntity, "RiskAssessmentHazards", resetFKFields, new int[] { (int)RiskAssessmentHazardsFieldIndex.RavId } );		
			// Cleared even when the call above does nothing, so the reference never outlives the
			// sync.
			_riskAssessmentVessel = null;
		}
		
		/// <summary> setups the sync logic for member _riskAssessmentVessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentVessel(IEntityCore relatedEntity)
		{
			// The reference check avoids tearing down and rebuilding the same link, which would
			// raise needless change events and FK resets.
			if(_riskAssessmentVessel!=relatedEntity)
			{		
				// The old vessel is detached, and RavId reset, before the new one is attached, so
				// two parents are never tracked at once.
				DesetupSyncRiskAssessmentVessel(true, true);
				_riskAssessmentVessel = (RiskAssessmentVesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", StaticRiskAssessmentHazardsRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of related entities. Will set new values on related entities if available to enable proper syncing</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the name of the property which has changed on the sender.</param>
		private void OnRiskAssessmentVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the vessel is copied here, so the handler is attached only to track
			// the link.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RiskAssessmentHazardsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields must exist before the validator and members are set up, and
			// OnInitialized fires last on a complete entity.
			OnInitializing();
			// Supplied fields are used as given, not copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END


		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

		#region Included Code

		#endregion

		/// <summary>
		///     Raises the <see cref="E:Initialized" /> event.
		///     <br />
		///     This method also the hook to update calculated fields (marked with formula custom property) after an entity was initialized. Derived classes
		///     should override this method if you want to change the value for a calculated field right after initialization. Don't forget to call the base method.
		/// </summary>
		protected override void OnInitialized()
		{
			// Kept as an override point; a derived override must still call the base.
			base.OnInitialized();
		}
	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MocHazard'.<br/><br/></summary>
	[Serializable]
	public class MocHazardEntity : CommonEntityBase
		
	{
		private EntityCollection<MocBookmarkEntity> _mocBookmarks;
		private EntityCollection<MocFurtherControlMeasureEntity> _mocFurtherControlMeasures;
		private MocDetailEntity _mocDetail;
		private MocRiskAssessmentEntity _mocRiskAssessment;
		private RiskAssessmentActivityEntity _riskAssessmentActivity;
		private RiskAssessmentGeneralHazardsEntity _riskAssessmentGeneralHazard;
		private RiskAssessmentHazardsEntity _riskAssessmentHazard;
		private RiskAssessmentVesselEntity _riskAssessmentVessel;
		/// <summary>
		/// These are static, so they are shared by every instance and filled once by the static
		/// constructor. Each field's inner dictionary starts empty; the keys are the entity's field
		/// names.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Starts false. It only becomes true after ValidateThis runs with no recorded errors, or
		/// when a caller sets it.
		/// </summary>
		bool _isValid = false;


		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static MocHazardEntity()
		{
			// Runs before the first instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when an instance reads them.
			MocHazardEntity.SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Validation rules keyed by field name. Each function returns the error text for that
		/// field, or null or empty when it passes. ValidateThis iterates them in dictionary order.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary>CTor</summary>
		public MocHazardEntity():base("MocHazardEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MocHazardEntity(IEntityFields2 fields):base("MocHazardEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this MocHazardEntity</param>
		public MocHazardEntity(IValidator validator):base("MocHazardEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="MocHazardEntity"/> class.</summary>
		/// <param name="mohId">PK value for MocHazard which data should be fetched into this MocHazard object</param>
		public MocHazardEntity(System.String mohId):base("MocHazardEntity")
		{
			InitClassEmpty(null, null);
			// Only the primary key value is assigned; nothing is fetched here. The entity must
			// still be fetched through an adapter to load the row.
			this.MohId = mohId;
		}

		/// <summary>Initializes a new instance of the <see cref="MocHazardEntity"/> class.</summary>
		/// <param name="mohId">PK value for MocHazard which data should be fetched into this MocHazard object</param>
		/// <param name="validator">The custom validator object for this MocHazardEntity</param>
		public MocHazardEntity(System.String mohId, IValidator validator):base("MocHazardEntity")
		{
			InitClassEmpty(validator, null);
			this.MohId = mohId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MocHazardEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();


			// With Fast serialization optimisation the related entities are not written or read in
			// this class's fields (GetObjectData skips them too). Both sides must use the same
			// setting, or the stream read here will not match the one written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_mocBookmarks = (EntityCollection<MocBookmarkEntity>)info.GetValue("_mocBookmarks", typeof(EntityCollection<MocBookmarkEntity>));
				_mocFurtherControlMeasures = (EntityCollection<MocFurtherControlMeasureEntity>)info.GetValue("_mocFurtherControlMeasures", typeof(EntityCollection<MocFurtherControlMeasureEntity>));
				_mocDetail = (MocDetailEntity)info.GetValue("_mocDetail", typeof(MocDetailEntity));
				if(_mocDetail!=null)
				{
					// This constructor assigns the related-entity fields directly instead of going
					// through the setup-sync methods, so the AfterSave handler each related entity
					// needs is attached here by hand.
					_mocDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocRiskAssessment = (MocRiskAssessmentEntity)info.GetValue("_mocRiskAssessment", typeof(MocRiskAssessmentEntity));
				if(_mocRiskAssessment!=null)
				{
					_mocRiskAssessment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentActivity = (RiskAssessmentActivityEntity)info.GetValue("_riskAssessmentActivity", typeof(RiskAssessmentActivityEntity));
				if(_riskAssessmentActivity!=null)
				{
					_riskAssessmentActivity.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)info.GetValue("_riskAssessmentGeneralHazard", typeof(RiskAssessmentGeneralHazardsEntity));
				if(_riskAssessmentGeneralHazard!=null)
				{
					_riskAssessmentGeneralHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentHazard = (RiskAssessmentHazardsEntity)info.GetValue("_riskAssessmentHazard", typeof(RiskAssessmentHazardsEntity));
				if(_riskAssessmentHazard!=null)
				{
					_riskAssessmentHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentVessel = (RiskAssessmentVesselEntity)info.GetValue("_riskAssessmentVessel", typeof(RiskAssessmentVesselEntity));
				if(_riskAssessmentVessel!=null)
				{
					_riskAssessmentVessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Must run after every related member above has been restored, so the framework
				// sees the whole graph when it rebuilds field info and links.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}	
		}


		/// <summary>Performs the desync actions when a field has changed which was a PK field and where the field is a field used in a PK relation to a related entity.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// process the FK fields who are related to PK fields of other entities. 
			switch((MocHazardFieldIndex)fieldIndex)
			{
				// A foreign key field changed to a value that may no longer match the related
				// entity in memory, so that reference is dropped. resetFKFields is false so the
				// value just assigned is kept, and the related side is told to remove this hazard
				// from its collection.
				case MocHazardFieldIndex.ModId:
					this.DesetupSyncMocDetail(true, false);
					break;
				case MocHazardFieldIndex.MrkId:
					this.DesetupSyncMocRiskAssessment(true, false);
					break;
				case MocHazardFieldIndex.RagId:
					this.DesetupSyncRiskAssessmentActivity(true, false);
					break;
				case MocHazardFieldIndex.RahId:
					this.DesetupSyncRiskAssessmentHazard(true, false);
					break;
				case MocHazardFieldIndex.RavId:
					this.DesetupSyncRiskAssessmentVessel(true, false);
					break;
				case MocHazardFieldIndex.RghId:
					this.DesetupSyncRiskAssessmentGeneralHazard(true, false);
					break;
				default:
					// Fields that are not foreign keys to a related entity are left to the base
					// class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Single-entity names replace the current reference, while collection names append.
			// Calling this twice for the same child adds it twice.
			switch(propertyName)
			{
				case "MocDetail":
					this.MocDetail = (MocDetailEntity)entity;
					break;
				case "MocRiskAssessment":
					this.MocRiskAssessment = (MocRiskAssessmentEntity)entity;
					break;
				case "RiskAssessmentActivity":
					this.RiskAssessmentActivity = (RiskAssessmentActivityEntity)entity;
					break;
				case "RiskAssessmentGeneralHazard":
					this.RiskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)entity;
					break;
				case "RiskAssessmentHazard":
					this.RiskAssessmentHazard = (RiskAssessmentHazardsEntity)entity;
					break;
				case "RiskAssessmentVessel":
					this.RiskAssessmentVessel = (RiskAssessmentVesselEntity)entity;
					break;
				case "MocBookmarks":
					this.MocBookmarks.Add((MocBookmarkEntity)entity);
					break;
				case "MocFurtherControlMeasures":
					this.MocFurtherControlMeasures.Add((MocFurtherControlMeasureEntity)entity);
					break;
				default:
					// Names not known here go to the OnSetRelatedEntityProperty hook instead of
					// being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular postfix. Used for recursive prefetch paths</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return MocHazardEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets all relations of this entity with a particular postfix. Used for recursive prefetch paths</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MocDetail":
					toReturn.Add(MocHazardEntity.Relations.MocDetailEntityUsingModId);
					break;
				case "MocRiskAssessment":
					toReturn.Add(MocHazardEntity.Relations.MocRiskAssessmentEntityUsingMrkId);
					break;
				case "RiskAssessmentActivity":
					toReturn.Add(MocHazardEntity.Relations.RiskAssessmentActivityEntityUsingRagId);
					break;
				case "RiskAssessmentGeneralHazard":
					toReturn.Add(MocHazardEntity.Relations.RiskAssessmentGeneralHazardsEntityUsingRghId);
					break;
				case "RiskAssessmentHazard":
					toReturn.Add(MocHazardEntity.Relations.RiskAssessmentHazardsEntityUsingRahId);
					break;
				case "RiskAssessmentVessel":
					toReturn.Add(MocHazardEntity.Relations.RiskAssessmentVesselEntityUsingRavId);
					break;
				case "MocBookmarks":
					toReturn.Add(MocHazardEntity.Relations.MocBookmarkEntityUsingMohId);
					break;
				case "MocFurtherControlMeasures":
					toReturn.Add(MocHazardEntity.Relations.MocFurtherControlMeasureEntityUsingMohId);
					break;
			}
			// An unknown field name gives an empty collection, not null. Callers that index [0]
			// must pass one of the names listed above.
			return toReturn;
		}

		/// <summary>
		/// Checks the one way relations if any are violated, for example because a related entity is deleted and the relation has switched on cascade delete. (this overload forces the actual check to be performed)
		///</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfLocks = 0;
			switch(propertyName)
			{
				case null:
					// With a null property name the check is the base class's own one-way relation
					// check.
					return (numberOfLocks>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity of property name fieldName to null, or removes the entity from the collection.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocDetail":
					this.SetupSyncMocDetail(relatedEntity);
					break;
				case "MocRiskAssessment":
					this.SetupSyncMocRiskAssessment(relatedEntity);
					break;
				case "RiskAssessmentActivity":
					this.SetupSyncRiskAssessmentActivity(relatedEntity);
					break;
				case "RiskAssessmentGeneralHazard":
					this.SetupSyncRiskAssessmentGeneralHazard(relatedEntity);
					break;
				case "RiskAssessmentHazard":
					this.SetupSyncRiskAssessmentHazard(relatedEntity);
					break;
				case "RiskAssessmentVessel":
					this.SetupSyncRiskAssessmentVessel(relatedEntity);
					break;
				case "MocBookmarks":
					this.MocBookmarks.Add((MocBookmarkEntity)relatedEntity);
					break;
				case "MocFurtherControlMeasures":
					this.MocFurtherControlMeasures.Add((MocFurtherControlMeasureEntity)relatedEntity);
					break;
			}
		}


		/// <summary>Unsets the related entity of property name fieldName to null, or removes the entity from the collection. If the content of the field changes (so not a PK/FK field), the relation is removed from the active context, causing it to be updated in a future save action (if enabled)</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MocDetail":
					// The related side started the removal, so it is not signalled back, which
					// prevents a loop. resetFKFields is true, so the matching foreign key on this
					// hazard is cleared as well.
					this.DesetupSyncMocDetail(false, true);
					break;
				case "MocRiskAssessment":
					this.DesetupSyncMocRiskAssessment(false, true);
					break;
				case "RiskAssessmentActivity":
					this.DesetupSyncRiskAssessmentActivity(false, true);
					break;
				case "RiskAssessmentGeneralHazard":
					this.DesetupSyncRiskAssessmentGeneralHazard(false, true);
					break;
				case "RiskAssessmentHazard":
					this.DesetupSyncRiskAssessmentHazard(false, true);
					break;
				case "RiskAssessmentVessel":
					this.DesetupSyncRiskAssessmentVessel(false, true);
					break;
				case "MocBookmarks":
					// Removal from the collection may signal the child's many-to-one side, as
					// asked by the caller through signalRelatedEntityManyToOne.
					this.PerformRelatedEntityRemoval(this.MocBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocFurtherControlMeasures":
					this.PerformRelatedEntityRemoval(this.MocFurtherControlMeasures, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects all related entities, which are the entities this entity depends on (entities where this entity's FK fields point to)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all related entities, which are the entities which depend on this entity (entities which's FK fields point to this entity)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The six many-to-one parents are returned here. The framework uses this list to order
			// saves, and a null member is skipped.
			if(_mocDetail!=null)
			{
				toReturn.Add(_mocDetail);
			}
			if(_mocRiskAssessment!=null)
			{
				toReturn.Add(_mocRiskAssessment);
			}
			if(_riskAssessmentActivity!=null)
			{
				toReturn.Add(_riskAssessmentActivity);
			}
			if(_riskAssessmentGeneralHazard!=null)
			{
				toReturn.Add(_riskAssessmentGeneralHazard);
			}
			if(_riskAssessmentHazard!=null)
			{
				toReturn.Add(_riskAssessmentHazard);
			}
			if(_riskAssessmentVessel!=null)
			{
				toReturn.Add(_riskAssessmentVessel);
			}
			return toReturn;
		}

		/// <summary>Collects all related entity collections, which are collections of entities where entities which FK fields point to this entity</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Going through the properties instead of the fields creates an empty collection when
			// none exists, so the list always has two entries.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(MocBookmarks);
			toReturn.Add(MocFurtherControlMeasures);
			return toReturn;
		}
		
		/// <summary>Implementation of the GetObjectData function of the ISerializable interface.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections are written as null to keep the stream small. Readers must
				// therefore accept a null collection after deserialization; the MocBookmarks and
				// MocFurtherControlMeasures properties recreate one on first access.
				info.AddValue("_mocBookmarks", ((_mocBookmarks!=null) && (_mocBookmarks.Count>0) && !this.MarkedForDeletion)?_mocBookmarks:null);
				info.AddValue("_mocFurtherControlMeasures", ((_mocFurtherControlMeasures!=null) && (_mocFurtherControlMeasures.Count>0) && !this.MarkedForDeletion)?_mocFurtherControlMeasures:null);
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted hazard does not carry its graph along.
				info.AddValue("_mocDetail", (!this.MarkedForDeletion?_mocDetail:null));
				info.AddValue("_mocRiskAssessment", (!this.MarkedForDeletion?_mocRiskAssessment:null));
				info.AddValue("_riskAssessmentActivity", (!this.MarkedForDeletion?_riskAssessmentActivity:null));
				info.AddValue("_riskAssessmentGeneralHazard", (!this.MarkedForDeletion?_riskAssessmentGeneralHazard:null));
				info.AddValue("_riskAssessmentHazard", (!this.MarkedForDeletion?_riskAssessmentHazard:null));
				info.AddValue("_riskAssessmentVessel", (!this.MarkedForDeletion?_riskAssessmentVessel:null));
			}

			// The base class writes its own state after the members above; the deserialization
			// constructor reads it back through base(info, context).
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all the relations of this entity.</summary>		
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MocHazardRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A ready to use predicate expression based on a field in this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocBookmarks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses MohId as it is now. If MohId is still null (a new, unsaved hazard),
			// the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocBookmarkFields.MohId, null, ComparisonOperator.Equal, this.MohId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A ready to use predicate expression based on a field in this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocFurtherControlMeasures()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocFurtherControlMeasureFields.MohId, null, ComparisonOperator.Equal, this.MohId));
			return bucket;
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A ready to use predicate expression based on a field in this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current ModId, so it matches no MocDetail until that foreign key
			// is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A ready to use predicate expression based on a field in this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocRiskAssessment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocRiskAssessmentFields.MrkId, null, ComparisonOperator.Equal, this.MrkId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A ready to use predicate expression based on a field in this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentActivity()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentActivityFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A ready to use predicate expression based on a field in this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentGeneralHazard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentGeneralHazardsFields.RghId, null, ComparisonOperator.Equal, this.RghId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A ready to use predicate expression based on a field in this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentHazard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentHazardsFields.RahId, null, ComparisonOperator.Equal, this.RahId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A ready to use predicate expression based on a field in this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory));
		}
				
		/// <summary>Adds the member collections to the collection queue passed. Used by DAO classes.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Queue order is a contract. The base entries come first, then bookmarks, then further
			// control measures. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must use the same order, or collections are
			// assigned to the wrong members.
			collectionsQueue.Enqueue(this._mocBookmarks);
			collectionsQueue.Enqueue(this._mocFurtherControlMeasures);
		}

		/// <summary>Gets the member collections from the collection queue passed. Used by DAO classes.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order mirrors AddToMemberEntityCollectionsQueue, and the casts fail if
			// that order changes.
			_mocBookmarks = (EntityCollection<MocBookmarkEntity>)collectionsQueue.Dequeue();
			_mocFurtherControlMeasures = (EntityCollection<MocFurtherControlMeasureEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member collections.</summary>
		/// <remarks>Used by EntityFetcher.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists counts as populated even when it is empty.
			toReturn |= this._mocBookmarks != null;
			toReturn |= this._mocFurtherControlMeasures != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue for fetching this entity and its member collections.</summary>
		/// <remarks>Used by EntityFetcher.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed even when it is false. The null placeholder keeps the
			// positions lined up for the later dequeue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue()?new EntityCollection<MocBookmarkEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(MocBookmarkEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue()?new EntityCollection<MocFurtherControlMeasureEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(MocFurtherControlMeasureEntityFactory))):null);
		}
		
		/// <summary>Creates the related queues for fetching related data fully or per subtype of a complete hierarchy.</summary>
		/// <remarks>Used by EntityFetcher.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MocDetail", _mocDetail);
			toReturn.Add("MocRiskAssessment", _mocRiskAssessment);
			toReturn.Add("RiskAssessmentActivity", _riskAssessmentActivity);
			toReturn.Add("RiskAssessmentGeneralHazard", _riskAssessmentGeneralHazard);
			toReturn.Add("RiskAssessmentHazard", _riskAssessmentHazard);
			toReturn.Add("RiskAssessmentVessel", _riskAssessmentVessel);
			toReturn.Add("MocBookmarks", _mocBookmarks);
			toReturn.Add("MocFurtherControlMeasures", _mocFurtherControlMeasures);
			return toReturn;
		}		
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Adding a field to the entity means adding its name here too, or
			// FieldsCustomProperties will have no entry for it.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohConsequences", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohControls", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohInitialLikelihood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohInitialSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohIsAdditionalHazard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohLikelihood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RghId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}




		/// <summary>Removes the sync logic for member _mocDetail</summary>
		private void DesetupSyncMocDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocHazardRelations.MocDetailEntityUsingModIdStatic, true, signalRelatedEntity, "MocHazards", resetFKFields, new int[] { (int)MocHazardFieldIndex.ModId } );		
			// The reference is cleared only after the base call, which still needs the old
			// instance to unhook its event handler and update its collection.
			_mocDetail = null;
		}
		
		/// <summary>setups the sync logic for member _mocDetail</summary>
		private void SetupSyncMocDetail(IEntityCore relatedEntity)
		{
			// Assigning the instance already held returns early. Going through desetup would
			// otherwise clear the foreign key and raise change events for no change.
			if(_mocDetail==relatedEntity)
			{
				return;
			}
			// The old entity is detached, with its foreign key reset, before the new one is
			// attached. Reversing the order would leave this hazard in both entities' MocHazards
			// collections.
			DesetupSyncMocDetail(true, true);
			_mocDetail = (MocDetailEntity)relatedEntity;
			// An empty field list means no property of the related entity is copied back into this
			// one. That is also why the matching property-changed handler ignores every property.
			base.PerformSetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocHazardRelations.MocDetailEntityUsingModIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on _mocDetail</summary>
		private void OnMocDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Subscribed for every attached MocDetail but reacts to no property, since no related
			// fields are mirrored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mocRiskAssessment</summary>
		private void DesetupSyncMocRiskAssessment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocRiskAssessment, new PropertyChangedEventHandler( OnMocRiskAssessmentPropertyChanged ), "MocRiskAssessment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocHazardRelations.MocRiskAssessmentEntityUsingMrkIdStatic, true, signalRelatedEntity, "MocHazards", resetFKFields, new int[] { (int)MocHazardFieldIndex.MrkId } );		
			_mocRiskAssessment = null;
		}
		
		/// <summary>setups the sync logic for member _mocRiskAssessment</summary>
		private void SetupSyncMocRiskAssessment(IEntityCore relatedEntity)
		{
			if(_mocRiskAssessment==relatedEntity)
			{
				return;
			}
			DesetupSyncMocRiskAssessment(true, true);
			_mocRiskAssessment = (MocRiskAssessmentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocRiskAssessment, new PropertyChangedEventHandler( OnMocRiskAssessmentPropertyChanged ), "MocRiskAssessment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocHazardRelations.MocRiskAssessmentEntityUsingMrkIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on _mocRiskAssessment</summary>
		private void OnMocRiskAssessmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _riskAssessmentActivity</summary>
		private void DesetupSyncRiskAssessmentActivity(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocHazardRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, signalRelatedEntity, "MocHazards", resetFKFields, new int[] { (int)MocHazardFieldIndex.RagId } );		
			_riskAssessmentActivity = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentActivity</summary>
		private void SetupSyncRiskAssessmentActivity(IEntityCore relatedEntity)
		{
			if(_riskAssessmentActivity==relatedEntity)
			{
				return;
			}
			DesetupSyncRiskAssessmentActivity(true, true);
			_riskAssessmentActivity = (RiskAssessmentActivityEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocHazardRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on _riskAssessmentActivity</summary>
		private void OnRiskAssessmentActivityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _riskAssessmentGeneralHazard</summary>
		private void DesetupSyncRiskAssessmentGeneralHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentGeneralHazard, new PropertyChangedEventHandler( OnRiskAssessmentGeneralHazardPropertyChanged ), "RiskAssessmentGeneralHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocHazardRelations.RiskAssessmentGeneralHazardsEntityUsingRghIdStatic, true, signalRelatedEntity, "MocHazards", resetFKFields, new int[] { (int)MocHazardFieldIndex.RghId } );		
			_riskAssessmentGeneralHazard = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentGeneralHazard</summary>
		private void SetupSyncRiskAssessmentGeneralHazard(IEntityCore relatedEntity)
		{
			if(_riskAssessmentGeneralHazard==relatedEntity)
			{
				return;
			}
			DesetupSyncRiskAssessmentGeneralHazard(true, true);
			_riskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _riskAssessmentGeneralHazard, new PropertyChangedEventHandler( OnRiskAssessmentGeneralHazardPropertyChanged ), "RiskAssessmentGeneralHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocHazardRelations.RiskAssessmentGeneralHazardsEntityUsingRghIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on _riskAssessmentGeneralHazard</summary>
		private void OnRiskAssessmentGeneralHazardPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _riskAssessmentHazard</summary>
		private void DesetupSyncRiskAssessmentHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentHazard, new PropertyChangedEventHandler( OnRiskAssessmentHazardPropertyChanged ), "RiskAssessmentHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocHazardRelations.RiskAssessmentHazardsEntityUsingRahIdStatic, true, signalRelatedEntity, "MocHazards", resetFKFields, new int[] { (int)MocHazardFieldIndex.RahId } );		
			_riskAssessmentHazard = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentHazard</summary>
		private void SetupSyncRiskAssessmentHazard(IEntityCore relatedEntity)
		{
			if(_riskAssessmentHazard==relatedEntity)
			{
				return;
			}
			DesetupSyncRiskAssessmentHazard(true, true);
			_riskAssessmentHazard = (RiskAssessmentHazardsEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _riskAssessmentHazard, new PropertyChangedEventHandler( OnRiskAssessmentHazardPropertyChanged ), "RiskAssessmentHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocHazardRelations.RiskAssessmentHazardsEntityUsingRahIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on _riskAssessmentHazard</summary>
		private void OnRiskAssessmentHazardPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _riskAssessmentVessel</summary>
		private void DesetupSyncRiskAssessmentVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocHazardRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, signalRelatedEntity, "MocHazards", resetFKFields, new int[] { (int)MocHazardFieldIndex.RavId } );		
			_riskAssessmentVessel = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentVessel</summary>
		private void SetupSyncRiskAssessmentVessel(IEntityCore relatedEntity)
		{
			if(_riskAssessmentVessel==relatedEntity)
			{
				return;
			}
			DesetupSyncRiskAssessmentVessel(true, true);
			_riskAssessmentVessel = (RiskAssessmentVesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocHazardRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property changed events on _riskAssessmentVessel</summary>
		private void OnRiskAssessmentVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Performs the initialization for this entity instance. can be used by constructors. All members have to be initialized, this routine is responsible for that.</summary>
		/// <param name="validator">The IValidator implementation to use for this entity instance.</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh field set is created, so an entity built with the
			// parameterless constructor starts new with every field unset.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		
		/// <summary>Gets an instance of the RelationCollection for all relations of this entity</summary>
		public static MocHazardRelations Relations { get { return new MocHazardRelations(); } }

		/// <summary>Gets the custom properties hashtable per fieldname, which contains custom properties specified in the SD.Llblgen Pro designer</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> Gets the prefetch path to the MocBookmark which has a PK relation to this entity</summary>
		/// <remarks>Most of the time, you should use the RelationCollection objects which live on the Relations classes for specifying a prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathMocBookmarks
		{
			// [0] depends on GetRelationsForField returning exactly one relation for
			// "MocBookmarks". Renaming that case would make this property throw.
			get { return new PrefetchPathElement2(new EntityCollection<MocBookmarkEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(MocBookmarkEntityFactory))) , (IEntityRelation)GetRelationsForField("MocBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocBookmarkEntity, 0, null, null, null, null, "MocBookmarks", RelationType.OneToMany ); }
		}
		
		/// <summary> Gets the prefetch path to the MocFurtherControlMeasure which has a PK relation to this entity</summary>
		/// <remarks>Most of the time, you should use the RelationCollection objects which live on the Relations classes for specifying a prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathMocFurtherControlMeasures
		{
			get { return new PrefetchPathElement2(new EntityCollection<MocFurtherControlMeasureEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(MocFurtherControlMeasureEntityFactory))) , (IEntityRelation)GetRelationsForField("MocFurtherControlMeasures")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocFurtherControlMeasureEntity, 0, null, null, null, null, "MocFurtherControlMeasures", RelationType.OneToMany ); }
		}
		
		/// <summary> Gets the prefetch path to the MocDetail which has a PK relation to this entity</summary>
		/// <remarks>Most of the time, you should use the RelationCollection objects which live on the Relations classes for specifying a prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathMocDetail
		{
			// Many-to-one paths use the untyped EntityCollection, because at most one parent is
			// fetched for each hazard.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))) , (IEntityRelation)GetRelationsForField("MocDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetail", RelationType.ManyToOne ); }
		}

		/// <summary> Gets the prefetch path to the MocRiskAssessment which has a PK relation to this entity</summary>
		/// <remarks>Most of the time, you should use the RelationCollection objects which live on the Relations classes for specifying a prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathMocRiskAssessment
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocRiskAssessmentEntityFactory))) , (IEntityRelation)GetRelationsForField("MocRiskAssessment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocRiskAssessmentEntity, 0, null, null, null, null, "MocRiskAssessment", RelationType.ManyToOne ); }
		}

		/// <summary> Gets the prefetch path to the RiskAssessmentActivity which has a PK relation to this entity</summary>
		/// <remarks>Most of the time, you should use the RelationCollection objects which live on the Relations classes for specifying a prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentActivity
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentActivityEntityFactory))) , (IEntityRelation)GetRelationsForField("RiskAssessmentActivity")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, 0, null, null, null, null, "RiskAssessmentActivity", RelationType.ManyToOne ); }
		}

		/// <summary> Gets the prefetch path to the RiskAssessmentGeneralHazard which has a PK relation to this entity</summary>
		/// <remarks>Most of the time, you should use the RelationCollection objects which live on the Relations classes for specifying a prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentGeneralHazard
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGeneralHazardsEntityFactory))) , (IEntityRelation)GetRelationsForField("RiskAssessmentGeneralHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentGeneralHazardsEntity, 0, null, null, null, null, "RiskAssessmentGeneralHazard", RelationType.ManyToOne ); }
		}

		/// <summary> Gets the prefetch path to the RiskAssessmentHazard which has a PK relation to this entity</summary>
		/// <remarks>Most of the time, you should use the RelationCollection objects which live on the Relations classes for specifying a prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentHazard
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentHazardsEntityFactory))) , (IEntityRelation)GetRelationsForField("RiskAssessmentHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, 0, null, null, null, null, "RiskAssessmentHazard", RelationType.ManyToOne ); }
		}

		/// <summary> Gets the prefetch path to the RiskAssessmentVessel which has a PK relation to this entity</summary>
		/// <remarks>Most of the time, you should use the RelationCollection objects which live on the Relations classes for specifying a prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselEntityFactory))) , (IEntityRelation)GetRelationsForField("RiskAssessmentVessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, 0, null, null, null, null, "RiskAssessmentVessel", RelationType.ManyToOne ); }
		}

		/// <summary>Gets the custom properties hashtable of this entity instance, which contains custom properties as specified in the SD.Llblgen Pro designer.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary>Gets the custom properties hashtable per fieldname, which contains custom properties specified in the SD.Llblgen Pro designer</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable per fieldname, which contains custom properties specified in the SD.Llblgen Pro designer, for the entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The ModId property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."ModId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String ModId
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.ModId, true); }
			set	{ SetValue((int)MocHazardFieldIndex.ModId, value); }
		}

		/// <summary>The MohActive property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohActive"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> MohActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocHazardFieldIndex.MohActive, false); }
			set	{ SetValue((int)MocHazardFieldIndex.MohActive, value); }
		}

		/// <summary>The MohConsequences property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohConsequences"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String MohConsequences
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.MohConsequences, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohConsequences, value); }
		}

		/// <summary>The MohControls property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohControls"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String MohControls
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.MohControls, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohControls, value); }
		}

		/// <summary>The MohCreatedBy property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String MohCreatedBy
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.MohCreatedBy, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohCreatedBy, value); }
		}

		/// <summary>The MohCreatedOn property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime MohCreatedOn
		{
			// Non-nullable column; on a new entity saved with auditing bypassed, the caller must
			// set it.
			get { return (System.DateTime)GetValue((int)MocHazardFieldIndex.MohCreatedOn, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohCreatedOn, value); }
		}

		/// <summary>The MohDeleted property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> MohDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocHazardFieldIndex.MohDeleted, false); }
			set	{ SetValue((int)MocHazardFieldIndex.MohDeleted, value); }
		}

		/// <summary>The MohDescription property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohDescription"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String MohDescription
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.MohDescription, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohDescription, value); }
		}

		/// <summary>The MohId property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String MohId
		{
			// Char(20) is a fixed-length column, so a shorter key read back from the database
			// comes with trailing spaces.
			get { return (System.String)GetValue((int)MocHazardFieldIndex.MohId, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohId, value); }
		}

		/// <summary>The MohInitialLikelihood property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohInitialLikelihood"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String MohInitialLikelihood
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.MohInitialLikelihood, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohInitialLikelihood, value); }
		}

		/// <summary>The MohInitialSeverity property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohInitialSeverity"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String MohInitialSeverity
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.MohInitialSeverity, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohInitialSeverity, value); }
		}

		/// <summary>The MohIsAdditionalHazard property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohIsAdditionalHazard"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> MohIsAdditionalHazard
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocHazardFieldIndex.MohIsAdditionalHazard, false); }
			set	{ SetValue((int)MocHazardFieldIndex.MohIsAdditionalHazard, value); }
		}

		/// <summary>The MohLikelihood property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohLikelihood"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String MohLikelihood
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.MohLikelihood, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohLikelihood, value); }
		}

		/// <summary>The MohNo property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohNo"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Int32> MohNo
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MocHazardFieldIndex.MohNo, false); }
			set	{ SetValue((int)MocHazardFieldIndex.MohNo, value); }
		}

		/// <summary>The MohSeverity property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohSeverity"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String MohSeverity
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.MohSeverity, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohSeverity, value); }
		}

		/// <summary>The MohUpdatedBy property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MohUpdatedBy
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.MohUpdatedBy, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohUpdatedBy, value); }
		}

		/// <summary>The MohUpdatedOn property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime MohUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MocHazardFieldIndex.MohUpdatedOn, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohUpdatedOn, value); }
		}

		/// <summary>The MohUpdatedSite property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MohUpdatedSite"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String MohUpdatedSite
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.MohUpdatedSite, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MohUpdatedSite, value); }
		}

		/// <summary>The MrkId property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."MrkId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String MrkId
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.MrkId, true); }
			set	{ SetValue((int)MocHazardFieldIndex.MrkId, value); }
		}

		/// <summary>The RagId property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."RagId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String RagId
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.RagId, true); }
			set	{ SetValue((int)MocHazardFieldIndex.RagId, value); }
		}

		/// <summary>The RahId property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."RahId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String RahId
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.RahId, true); }
			set	{ SetValue((int)MocHazardFieldIndex.RahId, value); }
		}

		/// <summary>The RavId property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."RavId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String RavId
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.RavId, true); }
			set	{ SetValue((int)MocHazardFieldIndex.RavId, value); }
		}

		/// <summary>The RghId property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."RghId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String RghId
		{
			get { return (System.String)GetValue((int)MocHazardFieldIndex.RghId, true); }
			set	{ SetValue((int)MocHazardFieldIndex.RghId, value); }
		}

		/// <summary>The Rowguid property of the Entity MocHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocHazard"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// Non-nullable GUID column with no generation here, so it must get its value from the
			// caller or the database.
			get { return (System.Guid)GetValue((int)MocHazardFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MocHazardFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the related entities of type 'MocBookmarkEntity' which are related to this entity via a relation of type '1:n'. Using these properties will cause an implicit fetch of the related entities.</summary>
		[TypeContainedAttribute(typeof(MocBookmarkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocBookmarkEntity> MocBookmarks { get { return GetOrCreateEntityCollection<MocBookmarkEntity, MocBookmarkEntityFactory>("MocHazard", true, false, ref _mocBookmarks);	} }

		/// <summary>Gets the related entities of type 'MocFurtherControlMeasureEntity' which are related to this entity via a relation of type '1:n'. Using these properties will cause an implicit fetch of the related entities.</summary>
		[TypeContainedAttribute(typeof(MocFurtherControlMeasureEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocFurtherControlMeasureEntity> MocFurtherControlMeasures { get { return GetOrCreateEntityCollection<MocFurtherControlMeasureEntity, MocFurtherControlMeasureEntityFactory>("MocHazard", true, false, ref _mocFurtherControlMeasures);	} }

		/// <summary>Gets / sets related entity of type 'MocDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. This property should not be used in combination with DataBinding, use the related fields property instead.<br/></summary>
		[Browsable(false)]
		public virtual MocDetailEntity MocDetail
		{
			get
			{
				return _mocDetail;
			}
			set
			{
				// While deserializing, the link is rebuilt directly without signalling the other
				// side, because that side may not be fully restored yet.
				if(base.IsDeserializing)
				{
					this.SetupSyncMocDetail(value);
				}
				else
				{
					// Outside deserialization the navigator updates both ends: it sets or clears
					// the foreign key here and adds or removes this hazard in the related entity's
					// MocHazards collection.
					this.SetSingleRelatedEntityNavigator(value, "MocHazards", "MocDetail", _mocDetail, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'MocRiskAssessmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. This property should not be used in combination with DataBinding, use the related fields property instead.<br/></summary>
		[Browsable(false)]
		public virtual MocRiskAssessmentEntity MocRiskAssessment
		{
			get
			{
				return _mocRiskAssessment;
			}
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncMocRiskAssessment(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "MocHazards", "MocRiskAssessment", _mocRiskAssessment, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'RiskAssessmentActivityEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. This property should not be used in combination with DataBinding, use the related fields property instead.<br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentActivityEntity RiskAssessmentActivity
		{
			get
			{
				return _riskAssessmentActivity;
			}
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncRiskAssessmentActivity(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "MocHazards", "RiskAssessmentActivity", _riskAssessmentActivity, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'RiskAssessmentGeneralHazardsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. This property should not be used in combination with DataBinding, use the related fields property instead.<br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentGeneralHazardsEntity RiskAssessmentGeneralHazard
		{
			get
			{
				return _riskAssessmentGeneralHazard;
			}
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncRiskAssessmentGeneralHazard(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "MocHazards", "RiskAssessmentGeneralHazard", _riskAssessmentGeneralHazard, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'RiskAssessmentHazardsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. This property should not be used in combination with DataBinding, use the related fields property instead.<br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentHazardsEntity RiskAssessmentHazard
		{
			get
			{
				return _riskAssessmentHazard;
			}
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncRiskAssessmentHazard(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "MocHazards", "RiskAssessmentHazard", _riskAssessmentHazard, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'RiskAssessmentVesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. This property should not be used in combination with DataBinding, use the related fields property instead.<br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentVesselEntity RiskAssessmentVessel
		{
			get
			{
				return _riskAssessmentVessel;
			}
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncRiskAssessmentVessel(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "MocHazards", "RiskAssessmentVessel", _riskAssessmentVessel, true); 
				}
			}
		}
		/// <summary>Returns true if this entity is in an inheritance hierarchy and is the root entity of the hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			// This entity is not part of an inheritance hierarchy, so fetches never need a
			// discriminator.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is in an inheritance hierarchy and is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false;} 
		}
		
		/// <summary>Gets/sets whether this entity instance is a subtype or not.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity); } 
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		public event System.EventHandler ValidationChanged;
		public bool IsValidEntity 
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only when the value actually changes, so setting the same
				// value twice raises it once.
				if(_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}


		/// <summary>
		/// Runs every registered rule. A rule passes by returning null or an empty string; any
		/// other text becomes the error for the field named by the rule's key.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (result != null && result.Length > 0)
				{
					// Errors are only added here, never cleared. An error recorded earlier,
					// including one set through SetRelatedEntityFieldError, still counts against
					// validity after the rules run.
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the field lets bound views refresh their error
					// display for it.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is based on every recorded field error, not only the ones this method
			// added. With no errors at all (null or empty map) the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved from ServiceLocator.Current on every save that is not
			// bypassed, so the locator must be configured before the first such save.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, not by a fixed list. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, which covers MohCreatedBy,
			// MohCreatedOn, MohUpdatedBy and MohUpdatedOn.
			foreach (var name in Fields.GetFieldNames())
			{
				// Created fields
				if (IsNew)
				{
					// Created fields are set only while the entity is new, so saving an existing
					// row keeps its original creator and creation time.
					if (name.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId, the field is left as it was
						// rather than set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (name.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Both timestamps on a new row
						// are taken separately, so they can differ by a few ticks.
						Fields[name].CurrentValue = DateTime.Now;
					}
				}

				// Anything that is created should also be updated by default
				if (name.EndsWith("UpdatedBy"))
				{
					// Updated fields are stamped on every audited save, new or existing, so a
					// newly inserted row gets both created and updated values.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				// MohUpdatedOn is a non-nullable DateTime column, so this stamp is what gives it a
				// real value on audited saves.
				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Defaults to false, so every save stamps audit fields unless a caller turns this on for
		/// that instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook; the order of steps matters. Audit fields are stamped first so validation sees
		/// the stamped values. Validation runs next and throws on failure. A primary key is
		/// generated only after validation passes, so an invalid entity never takes a key from the
		/// generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// fields keep whatever values the caller set. They still go through validation below.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation aborts the save with ORMEntityValidationException and nothing is
			// written. The message lists each field's error on its own line, in the order
			// DataErrorInfoErrorsPerField enumerates them.
			if(!ValidateThis())
			{
				var validatorErrors = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField can be null when the failure came from a rule that
				// did not record a field error, so the null check keeps the message from failing
				// while it is being built.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var string1 in this.DataErrorInfoErrorsPerField)
					{
						validatorErrors.Append(System.Environment.NewLine);
						validatorErrors.Append(string1.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {System.Environment.NewLine}{validatorErrors.ToString()}", this);
			}

			// A key is generated only when all of these hold: the entity is new, there is exactly
			// one primary key field, that field is a string, it is still null, and the generator
			// accepts this entity. A MohId already set (for example through the mohId constructor)
			// is kept as it is.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from ServiceLocator.Current at save time,
							// so a locator provider must be configured before any new entity is
							// saved. Otherwise this call throws.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}

			}
		}
		
		/// <summary>
		/// Sets validation error.
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code record an error on a field of this entity, for example one found
			// on a related entity. It behaves like a failed rule: it stays until cleared elsewhere
			// and makes the next ValidateThis fail.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		/// <summary>
		/// Enumerates the member names as defined at the database level for easy, typo free, reflection based access to member names from
		/// the model's query API
		/// </summary>
		public static class MemberNames
		{
		
			/// <summary>
			/// Member name MocDetail
			/// </summary>
			public static readonly string MocDetail = "MocDetail";
			/// <summary>
			/// Member name MocRiskAssessment
			/// </summary>
			public static readonly string MocRiskAssessment = "MocRiskAssessment";
			/// <summary>
			/// Member name RiskAssessmentActivity
			/// </summary>
			public static readonly string RiskAssessmentActivity = "RiskAssessmentActivity";
			/// <summary>
			/// Member name RiskAssessmentGeneralHazard
			/// </summary>
			public static readonly string RiskAssessmentGeneralHazard = "RiskAssessmentGeneralHazard";
			/// <summary>
			/// Member name RiskAssessmentHazard
			/// </summary>
			public static readonly string RiskAssessmentHazard = "RiskAssessmentHazard";
			/// <summary>
			/// Member name RiskAssessmentVessel
			/// </summary>
			public static readonly string RiskAssessmentVessel = "RiskAssessmentVessel";
		
			/// <summary>
			/// Member name MocBookmarks
			/// </summary>
			public static readonly string MocBookmarks = "MocBookmarks";
			/// <summary>
			/// Member name MocFurtherControlMeasures
			/// </summary>
			public static readonly string MocFurtherControlMeasures = "MocFurtherControlMeasures";
		}
	}
}

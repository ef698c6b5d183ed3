using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PpmJobDescription'.<br /><br /></summary>
	[Serializable]
	public class PpmJobDescriptionEntity : CommonEntityBase
	{
		private EntityCollection<HotelDefectJobEntity> _hotelDefectJobs;
		private EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders;
		private EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EntityCollection<PpmjobEntity> _ppmjobs;
		private EntityCollection<WorkOrderEntity> _workOrder;
		private EntityCollection<PMSLibraryJobEntity> _pMSLibraryJobs;
		private PpmJobGuidelineTemplateEntity _ppmJobGuidelineTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PpmJobDescriptionEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Rule key is the field name the error attaches to; the value returns an error message, or
		/// null or empty when the check passes. The dictionary is re-created in the deserialization
		/// constructor because field initializers do not run there.
		/// </summary>
		private readonly Dictionary<string,Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public PpmJobDescriptionEntity():base("PpmJobDescriptionEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmJobDescriptionEntity(IEntityFields2 fields):base("PpmJobDescriptionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator implementation which should be used for validating the entity.</param>
		public PpmJobDescriptionEntity(IValidator validator):base("PpmJobDescriptionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pjdId">PK value for PpmJobDescription which data should be fetched into this PpmJobDescription object</param>
		public PpmJobDescriptionEntity(System.String pjdId):base("PpmJobDescriptionEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here. No fetch happens until an adapter loads the entity.
			this.PjdId = pjdId;
		}

		/// <summary> CTor</summary>
		/// <param name="pjdId">PK value for PpmJobDescription which data should be fetched into this PpmJobDescription object</param>
		/// <param name="validator">The custom validator implementation which should be used for validating the entity.</param>
		public PpmJobDescriptionEntity(System.String pjdId, IValidator validator):base("PpmJobDescriptionEntity")
		{
			InitClassEmpty(validator, null);
			this.PjdId = pjdId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmJobDescriptionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers are skipped on this path, so the rules dictionary must be created
			// here or ValidateThis would fail.
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_END
				_hotelDefectJobs = (EntityCollection<HotelDefectJobEntity>)info.GetValue("_hotelDefectJobs", typeof(EntityCollection<HotelDefectJobEntity>));
				_hotelDefectReportWorkOrders = (EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders", typeof(EntityCollection<HotelDefectReportWorkOrderEntity>));
				_hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EntityCollection<HotelDefectWorkOrderEntity>));
				_ppmjobs = (EntityCollection<PpmjobEntity>)info.GetValue("_ppmjobs", typeof(EntityCollection<PpmjobEntity>));
				_workOrder = (EntityCollection<WorkOrderEntity>)info.GetValue("_workOrder", typeof(EntityCollection<WorkOrderEntity>));
				_pMSLibraryJobs = (EntityCollection<PMSLibraryJobEntity>)info.GetValue("_pMSLibraryJobs", typeof(EntityCollection<PMSLibraryJobEntity>));

				// After the guideline template is restored, the AfterSave handler is re-attached,
				// since event subscriptions are not carried through serialization.
				_ppmJobGuidelineTemplate = (PpmJobGuidelineTemplateEntity)info.GetValue("_ppmJobGuidelineTemplate", typeof(PpmJobGuidelineTemplateEntity));
				if(_ppmJobGuidelineTemplate != null)
				{
					_ppmJobGuidelineTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor1
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Performs the desync setup when a FK field has been set. It will remove the current entity 
		/// reference, if present.</summary>
		/// <param name="fieldIndex">the FK field which indicates which referenced entity to desync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			PpmJobDescriptionFieldIndex fieldIndexAsEnum = (PpmJobDescriptionFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				// Changing PgtId drops the loaded guideline template object, so the reference
				// cannot point to a template other than the one named by the key.
				case PpmJobDescriptionFieldIndex.PgtId:
					DesetupSyncPpmJobGuidelineTemplate(true, false);
					break;
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmJobGuidelineTemplate":
					this.PpmJobGuidelineTemplate = (PpmJobGuidelineTemplateEntity)entity;
					break;
				case "HotelDefectJobs":
					this.HotelDefectJobs.Add((HotelDefectJobEntity)entity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "Ppmjobs":
					this.Ppmjobs.Add((PpmjobEntity)entity);
					break;
				case "WorkOrder":
					this.WorkOrder.Add((WorkOrderEntity)entity);
					break;
				case "PMSLibraryJobs":
					this.PMSLibraryJobs.Add((PMSLibraryJobEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which are applicable for the field specified. Essentially, it returns the relations the Entity this fieldso represents uses
		/// as a relation which represent FK1 &amp; PK2.</summary>
		/// <param name="fieldName">the name of the field to get the relations for.</param>
		/// <returns>Applicable relations or empty set</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names return an empty collection. Callers that index [0], such as the
			// prefetch path getters, rely on passing a known name.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PpmJobGuidelineTemplate":
					relations.Add(PpmJobDescriptionEntity.Relations.PpmJobGuidelineTemplateEntityUsingPgtId);
					break;
				case "HotelDefectJobs":
					relations.Add(PpmJobDescriptionEntity.Relations.HotelDefectJobEntityUsingPjdId);
					break;
				case "HotelDefectReportWorkOrders":
					relations.Add(PpmJobDescriptionEntity.Relations.HotelDefectReportWorkOrderEntityUsingPjdId);
					break;
				case "HotelDefectWorkOrders":
					relations.Add(PpmJobDescriptionEntity.Relations.HotelDefectWorkOrderEntityUsingPjdId);
					break;
				case "Ppmjobs":
					relations.Add(PpmJobDescriptionEntity.Relations.PpmjobEntityUsingPjdId);
					break;
				case "WorkOrder":
					relations.Add(PpmJobDescriptionEntity.Relations.WorkOrderEntityUsingPjdId);
					break;
				case "PMSLibraryJobs":
					relations.Add(PpmJobDescriptionEntity.Relations.PMSLibraryJobEntityUsingPjdId);
					break;
			}
			return relations;
		}
		
		/// <summary>Check whether the one-way relations which have to be checked are set.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Used by Adapter.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundOneWayRelations = 0;
			switch(propertyName)
			{
				// A null property name means all relations are checked. This entity has no one-way
				// relations of its own, so the count stays at zero and the base class decides.
				case null:
					return numberOfFoundOneWayRelations>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>
		/// Sets the internal member variable referenced by the navigator property specified with the variable specified.
		/// </summary>
		/// <param name="relatedEntity">IEntity of the type PpmJobGuidelineTemplateEntity</param>
		/// <param name="fieldName">The fieldname.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmJobGuidelineTemplate":
					SetupSyncPpmJobGuidelineTemplate(relatedEntity);
					break;
				case "HotelDefectJobs":
					this.HotelDefectJobs.Add((HotelDefectJobEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "Ppmjobs":
					this.Ppmjobs.Add((PpmjobEntity)relatedEntity);
					break;
				case "WorkOrder":
					this.WorkOrder.Add((WorkOrderEntity)relatedEntity);
					break;
				case "PMSLibraryJobs":
					this.PMSLibraryJobs.Add((PMSLibraryJobEntity)relatedEntity);
					break;
			}
		}

		/// <summary>
		/// Unsets the internal member variable referenced by the navigator property specified, which points to the entity specified by relatedEntity.
		/// </summary>
		/// <param name="relatedEntity">IEntity to unset as a relation of the type PpmJobGuidelineTemplateEntity</param>
		/// <param name="fieldName">The fieldname.</param>
		/// <param name="signalRelatedEntityManyToOne">Defines whether we're desyncing as requested by a related entity thats property is currently being set.
		/// <br/><br/>
		///	True -> The related entity is requesting the desync because it's property is being set. A request back is not necessary.<br/>
		/// False -> The related entity is requesting the desync for a reason which isn't its property being set. A request to the related entity is needed. <br/>
		/// Used in all *ManyToOne cases, when the referenced entity is asked to desync, it does so through this method.</param>
		/// <remarks>Will only unset the internal member variable if the entity passed matches the one in the member variable.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmJobGuidelineTemplate":
					// Desyncs the template without signalling back to it, because here the
					// template itself asked for the desync. The PgtId key is reset as well.
					DesetupSyncPpmJobGuidelineTemplate(false, true);
					break;
				case "HotelDefectJobs":
					base.PerformRelatedEntityRemoval(this.HotelDefectJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectReportWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ppmjobs":
					base.PerformRelatedEntityRemoval(this.Ppmjobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrder":
					base.PerformRelatedEntityRemoval(this.WorkOrder, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryJobs":
					base.PerformRelatedEntityRemoval(this.PMSLibraryJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Gets a list of all entities where there is a relation between the references entity and the containing entity. It also returns
		/// the related entity as 'dependent' in the list</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities where there is a relation between the referenced entity and the containing entity. It also returns
		/// the related entity as 'independent' in the list</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the guideline template is listed, since this entity holds the foreign key to it
			// and it must be saved first. Child collections are not included here.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmJobGuidelineTemplate!=null)
			{
				toReturn.Add(_ppmJobGuidelineTemplate);
			}

			return toReturn;
		}
		
		/// <summary>Gets a collection of all the EntityCollections this entity instance has.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.HotelDefectJobs);
			toReturn.Add(this.HotelDefectReportWorkOrders);
			toReturn.Add(this.HotelDefectWorkOrders);
			toReturn.Add(this.Ppmjobs);
			toReturn.Add(this.WorkOrder);
			toReturn.Add(this.PMSLibraryJobs);
			return toReturn;
		}

		/// <summary> ISerializable member. Adds the related entities and collections to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_END
				info.AddValue("_hotelDefectJobs", ((_hotelDefectJobs!=null) && (_hotelDefectJobs.Count>0) && !this.MarkedForDeletion) ? _hotelDefectJobs : null);
				info.AddValue("_hotelDefectReportWorkOrders", ((_hotelDefectReportWorkOrders!=null) && (_hotelDefectReportWorkOrders.Count>0) && !this.MarkedForDeletion) ? _hotelDefectReportWorkOrders : null);
				info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders!=null) && (_hotelDefectWorkOrders.Count>0) && !this.MarkedForDeletion) ? _hotelDefectWorkOrders : null);
				info.AddValue("_ppmjobs", ((_ppmjobs!=null) && (_ppmjobs.Count>0) && !this.MarkedForDeletion) ? _ppmjobs : null);
				info.AddValue("_workOrder", ((_workOrder!=null) && (_workOrder.Count>0) && !this.MarkedForDeletion) ? _workOrder : null);
				info.AddValue("_pMSLibraryJobs", ((_pMSLibraryJobs!=null) && (_pMSLibraryJobs.Count>0) && !this.MarkedForDeletion) ? _pMSLibraryJobs : null);
				info.AddValue("_ppmJobGuidelineTemplate", (!this.MarkedForDeletion?_ppmJobGuidelineTemplate:null));
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData1
			}
			// __LLBLGENPRO_USER_CODE_REGION_END			
			base.GetObjectData(info, context);
		}

		/// <summary>Return all the relations this PpmJobDescription instance has with the other entities.</summary>
		/// <returns>A list with relation objects</returns>
		protected override List<IEntityRelation> GetAllRelations() { return new PpmJobDescriptionRelations().GetAllRelations(); }
		
		/// <summary>Gets the relation info (Predicates) for the 1:n relation with the HotelDefectJob entity (One to Many)</summary>
		/// <returns>IRelationPredicateBucket with the HotelDefectJob entity related information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectJobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// A filter on child PjdId equal to this PjdId. If PjdId is still null on an unsaved
			// entity, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectJobFields.PjdId, null, ComparisonOperator.Equal, this.PjdId));
			return bucket;
		}
		
		/// <summary>Gets the relation info (Predicates) for the 1:n relation with the HotelDefectReportWorkOrder entity (One to Many)</summary>
		/// <returns>IRelationPredicateBucket with the HotelDefectReportWorkOrder entity related information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderFields.PjdId, null, ComparisonOperator.Equal, this.PjdId));
			return bucket;
		}
		
		/// <summary>Gets the relation info (Predicates) for the 1:n relation with the HotelDefectWorkOrder entity (One to Many)</summary>
		/// <returns>IRelationPredicateBucket with the HotelDefectWorkOrder entity related information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.PjdId, null, ComparisonOperator.Equal, this.PjdId));
			return bucket;
		}
		
		/// <summary>Gets the relation info (Predicates) for the 1:n relation with the Ppmjob entity (One to Many)</summary>
		/// <returns>IRelationPredicateBucket with the Ppmjob entity related information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmjobFields.PjdId, null, ComparisonOperator.Equal, this.PjdId));
			return bucket;
		}
		
		/// <summary>Gets the relation info (Predicates) for the 1:n relation with the WorkOrder entity (One to Many)</summary>
		/// <returns>IRelationPredicateBucket with the WorkOrder entity related information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.PjdId, null, ComparisonOperator.Equal, this.PjdId));
			return bucket;
		}
		
		/// <summary>Gets the relation info (Predicates) for the 1:n relation with the PMSLibraryJob entity (One to Many)</summary>
		/// <returns>IRelationPredicateBucket with the PMSLibraryJob entity related information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryJobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobFields.PjdId, null, ComparisonOperator.Equal, this.PjdId));
			return bucket;
		}
		
		/// <summary>Gets the relation info (Predicates) for the m:1 relation with the PpmJobGuidelineTemplate entity (Many to One)</summary>
		/// <returns>IRelationPredicateBucket with the PpmJobGuidelineTemplate entity related information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobGuidelineTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's PgtId. A null PgtId means no template is linked.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobGuidelineTemplateFields.PgtId, null, ComparisonOperator.Equal, this.PgtId));
			return bucket;
		}




		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>the entity factory to use by this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmJobDescriptionEntityFactory));
		}
		
		/// <summary>Adds the member collections which are available in this instance, which aren't initialized by default but have to be persisted, to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// add base class collections to the queue first
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This entity type doesn't inherit from another entity, but still can contain collections of other entities. Add them to the queue as well
			// (which is a queue so entity collections can be defined in a hierarchy) 
			collectionsQueue.Enqueue(this._hotelDefectJobs);
			collectionsQueue.Enqueue(this._hotelDefectReportWorkOrders);
			collectionsQueue.Enqueue(this._hotelDefectWorkOrders);
			collectionsQueue.Enqueue(this._ppmjobs);
			collectionsQueue.Enqueue(this._workOrder);
			collectionsQueue.Enqueue(this._pMSLibraryJobs);
		}
		
		/// <summary>Gets the member collections which have been offloaded to fetch their content asynchronous from the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// process base class collections first as they were added to the queue as first.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in exactly the order that AddToMemberEntityCollectionsQueue enqueued. Any
			// reordering casts the wrong collection and throws InvalidCastException.
			this._hotelDefectJobs = (EntityCollection<HotelDefectJobEntity>)collectionsQueue.Dequeue();
			this._hotelDefectReportWorkOrders = (EntityCollection<HotelDefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			this._hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			this._ppmjobs = (EntityCollection<PpmjobEntity>)collectionsQueue.Dequeue();
			this._workOrder = (EntityCollection<WorkOrderEntity>)collectionsQueue.Dequeue();
			this._pMSLibraryJobs = (EntityCollection<PMSLibraryJobEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether there are member collections which have been marked as dirty and have to be saved.</summary>
		/// <returns>false if there aren't any dirty collections for this entity, otherwise true</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasDirtyCollections = false;
			// determine this entity's dirty collections
			hasDirtyCollections |= this._hotelDefectJobs != null;
			hasDirtyCollections |= this._hotelDefectReportWorkOrders != null;
			hasDirtyCollections |= this._hotelDefectWorkOrders != null;
			hasDirtyCollections |= this._ppmjobs != null;
			hasDirtyCollections |= this._workOrder != null;
			hasDirtyCollections |= this._pMSLibraryJobs != null;
			// determine inherited dirty collections
			return hasDirtyCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections which are available but are still empty collections, to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue which knows whether a collection is required (bool value true in the queue when a collection is required)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in the same fixed order as the collections. When a
			// flag is false, null is queued so that positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))) : null);
		}


		/// <summary>Creates a dictionary of the related data in this object graph, keyed on the name of the property in this object's type the related object represents so it can be concluded
		/// from a property name what type of related entity is returned.
		/// </summary>
		/// <remarks>Used by serializer</remarks>
		/// <returns>Dictionary with key: name of property pointing to entity/collection and value the entity/collection object. Lists are assumed to contain 'order' and empty lists are skipped</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmJobGuidelineTemplate", _ppmJobGuidelineTemplate);
			toReturn.Add("HotelDefectJobs", _hotelDefectJobs);
			toReturn.Add("HotelDefectReportWorkOrders", _hotelDefectReportWorkOrders);
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			toReturn.Add("Ppmjobs", _ppmjobs);
			toReturn.Add("WorkOrder", _workOrder);
			toReturn.Add("PMSLibraryJobs", _pMSLibraryJobs);
			return toReturn;
		}

		/// <summary> Initializes all class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// All six field-level property tables start empty. They exist only so that lookups by
			// field name succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjdText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _ppmJobGuidelineTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobGuidelineTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and the back-reference on the template side,
			// which is named "PpmJobDescriptions". When resetFKFields is true, PgtId is also
			// cleared.
			base.PerformDesetupSyncRelatedEntity(_ppmJobGuidelineTemplate, new PropertyChangedEventHandler( OnPpmJobGuidelineTemplatePropertyChanged ), "PpmJobGuidelineTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmJobDescriptionRelations.PpmJobGuidelineTemplateEntityUsingPgtIdStatic, true, signalRelatedEntity, "PpmJobDescriptions", resetFKFields, new int[] { (int)PpmJobDescriptionFieldIndex.PgtId } );
			_ppmJobGuidelineTemplate = null;
		}

		/// <summary> setups the sync logic for member _ppmJobGuidelineTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmJobGuidelineTemplate(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the old template is desynced
			// first and its key is reset, and only then is the new one wired up.
			if(_ppmJobGuidelineTemplate!=relatedEntity)
			{		
				DesetupSyncPpmJobGuidelineTemplate(true, true);
				_ppmJobGuidelineTemplate = (PpmJobGuidelineTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmJobGuidelineTemplate, new PropertyChangedEventHandler( OnPpmJobGuidelineTemplatePropertyChanged ), "PpmJobGuidelineTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmJobDescriptionRelations.PpmJobGuidelineTemplateEntityUsingPgtIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which occurs when a property value of a related entity changed. Subclasses can override this method to do additional processing, but should call the base.</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPpmJobGuidelineTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class members</summary>
		/// <param name="validator">The validator object for this PpmJobDescriptionEntity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given, and fresh fields are created only when none are
			// supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Returns a new PpmJobDescriptionRelations instance with the relations the PpmJobDescription object has with other entities.</summary>
		public static PpmJobDescriptionRelations Relations
		{
			// Returns a new instance on every access, so callers should not compare the instances
			// by reference.
			get	{ return new PpmJobDescriptionRelations(); }
		}

		/// <summary>Returns the custom properties defined for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the prefetch path element for the "HotelDefectJobs" collection</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectJobs
		{
			get
			{
				// The prefetch path pulls each HotelDefectJob whose PjdId equals this entity's
				// PjdId, through the single relation returned for "HotelDefectJobs".
				return new PrefetchPathElement2(new EntityCollection<HotelDefectJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectJobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, 0, null, null, null, null, "HotelDefectJobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path element for the "HotelDefectReportWorkOrders" collection</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path element for the "HotelDefectWorkOrders" collection</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path element for the "Ppmjobs" collection</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmjobs
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path element for the "WorkOrder" collection</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrder
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path element for the "PMSLibraryJobs" collection</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJobs
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PMSLibraryJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, 0, null, null, null, null, "PMSLibraryJobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path element for the "PpmJobGuidelineTemplate" property.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobGuidelineTemplate
		{
			get
			{
				// Many-to-one path: it fetches the one template whose PgtId matches this entity's
				// PgtId.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobGuidelineTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobGuidelineTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobGuidelineTemplateEntity, 0, null, null, null, null, "PpmJobGuidelineTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Mapped on property: <see cref="PpmJobDescriptionEntity.CustomProperties"/></remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary>Returns the custom properties defined for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mapped on property <see cref="PpmJobDescriptionEntity.FieldsCustomProperties"/></remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The PgtId property of the Entity PpmJobDescription<br/><br/></summary>
		public virtual System.String PgtId
		{
			get { return (System.String)GetValue((int)PpmJobDescriptionFieldIndex.PgtId, true); }
			set	{ SetValue((int)PpmJobDescriptionFieldIndex.PgtId, value); }
		}

		/// <summary>The PjdId property of the Entity PpmJobDescription<br/><br/></summary>
		public virtual System.String PjdId
		{
			get { return (System.String)GetValue((int)PpmJobDescriptionFieldIndex.PjdId, true); }
			set	{ SetValue((int)PpmJobDescriptionFieldIndex.PjdId, value); }
		}

		/// <summary>The PjdText property of the Entity PpmJobDescription<br/><br/></summary>
		public virtual System.String PjdText
		{
			get { return (System.String)GetValue((int)PpmJobDescriptionFieldIndex.PjdText, true); }
			set	{ SetValue((int)PpmJobDescriptionFieldIndex.PjdText, value); }
		}

		/// <summary>The PjdUpdatedBy property of the Entity PpmJobDescription<br/><br/></summary>
		public virtual System.String PjdUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmJobDescriptionFieldIndex.PjdUpdatedBy, true); }
			set	{ SetValue((int)PpmJobDescriptionFieldIndex.PjdUpdatedBy, value); }
		}

		/// <summary>The PjdUpdatedOn property of the Entity PpmJobDescription<br/><br/></summary>
		public virtual System.DateTime PjdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmJobDescriptionFieldIndex.PjdUpdatedOn, true); }
			set	{ SetValue((int)PpmJobDescriptionFieldIndex.PjdUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmJobDescription<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmJobDescriptionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmJobDescriptionFieldIndex.Rowguid, value); }
		}

		/// <summary>Retrieves all related entities of type 'HotelDefectJobEntity' using a relation of type '1:n'</summary>
		/// <returns>A collection with the related entities</returns>
		[TypeContainedAttribute(typeof(HotelDefectJobEntity))]
		public virtual EntityCollection<HotelDefectJobEntity> HotelDefectJobs { get { return GetOrCreateEntityCollection<HotelDefectJobEntity, HotelDefectJobEntityFactory>("PpmJobDescription", true, false, ref _hotelDefectJobs);	}	}
		
		/// <summary>Retrieves all related entities of type 'HotelDefectReportWorkOrderEntity' using a relation of type '1:n'</summary>
		/// <returns>A collection with the related entities</returns>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderEntity))]
		public virtual EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders { get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderEntity, HotelDefectReportWorkOrderEntityFactory>("PpmJobDescription", true, false, ref _hotelDefectReportWorkOrders);	}	}
		
		/// <summary>Retrieves all related entities of type 'HotelDefectWorkOrderEntity' using a relation of type '1:n'</summary>
		/// <returns>A collection with the related entities</returns>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders { get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, HotelDefectWorkOrderEntityFactory>("PpmJobDescription", true, false, ref _hotelDefectWorkOrders);	}	}
		
		/// <summary>Retrieves all related entities of type 'PpmjobEntity' using a relation of type '1:n'</summary>
		/// <returns>A collection with the related entities</returns>
		[TypeContainedAttribute(typeof(PpmjobEntity))]
		public virtual EntityCollection<PpmjobEntity> Ppmjobs { get { return GetOrCreateEntityCollection<PpmjobEntity, PpmjobEntityFactory>("PpmJobDescription", true, false, ref _ppmjobs);	}	}
		
		/// <summary>Retrieves all related entities of type 'WorkOrderEntity' using a relation of type '1:n'</summary>
		/// <returns>A collection with the related entities</returns>
		[TypeContainedAttribute(typeof(WorkOrderEntity))]
		public virtual EntityCollection<WorkOrderEntity> WorkOrder { get { return GetOrCreateEntityCollection<WorkOrderEntity, WorkOrderEntityFactory>("PpmJobDescription", true, false, ref _workOrder);	}	}
		
		/// <summary>Retrieves all related entities of type 'PMSLibraryJobEntity' using a relation of type '1:n'</summary>
		/// <returns>A collection with the related entities</returns>
		[TypeContainedAttribute(typeof(PMSLibraryJobEntity))]
		public virtual EntityCollection<PMSLibraryJobEntity> PMSLibraryJobs { get { return GetOrCreateEntityCollection<PMSLibraryJobEntity, PMSLibraryJobEntityFactory>("PpmJobDescription", true, false, ref _pMSLibraryJobs);	}	}
		
		/// <summary>Gets / sets related entity of type 'PpmJobGuidelineTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmJobGuidelineTemplateEntity PpmJobGuidelineTemplate
		{
			get { return _ppmJobGuidelineTemplate; }
			// While deserializing, the template is wired directly, without the navigator logic.
			// This avoids touching related entities that may not be fully restored yet.
			set { if(this.IsDeserializing) { SetupSyncPpmJobGuidelineTemplate(value); } else { SetSingleRelatedEntityNavigator(value, "PpmJobDescriptions", "PpmJobGuidelineTemplate", _ppmJobGuidelineTemplate, true); } }
		}

		/// <summary>Returns the type when this entity instance is in a hierarchy or it doesn't have one, the type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this instance represents a subtype in an hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the 'entity name' field as used by the Dependency Injection container for resolving concrete type instances.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]	
		protected override System.Int32 LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.PpmJobDescriptionEntity; }
		}

		/// <summary>Called when a call to IEntity2.InitClassMembers() is made but all members are initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		
		///<summary>Occurs when the entity's validity state (IsValidEntity) changes.</summary>
		public event EventHandler ValidationChanged;
		
		///<summary>Gets or sets a boolean value which indicates whether the entity is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (null != ValidationChanged)
						this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Runs every registered rule. Any non-empty message is recorded as an error on the field
		/// named by the rule's key, and a change is raised for that property. Validity is then read
		/// from all recorded field errors, so errors recorded earlier through
		/// SetRelatedEntityFieldError also make the entity invalid. With no rules and no errors the
		/// entity counts as valid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var validationRules in _validationRules)
			{
				var result = validationRules.Value();
				// Rules that return null or an empty string mean the check passed. Those rules
				// record nothing, and they do not clear an error already recorded on that field.
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRules.Key, result, false);
					OnPropertyChanged(validationRules.Key);
				}
			}
			// Setting IsValidEntity raises ValidationChanged only when the value actually flips.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in "CreatedBy", "CreatedOn",
		/// "UpdatedBy" or "UpdatedOn" is touched. Created fields are set only while the entity is
		/// new, and updated fields are set on every save. A null current user id leaves the *By
		/// field unchanged, but the *On fields are always set to local DateTime.Now.
		/// </summary>
		private void SetAuditFields()
		{
			// The service locator must have an IContextUserService registered before any save.
			// Otherwise resolution fails and the save cannot go on.
			var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userContext.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;							
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local time, not UTC, so stored timestamps depend on the server's
						// time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;						
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}	
			}			
		}
		
		#region Auto Audit Toggle
		public bool ByPassAutoAuditing { get; set; }
		#endregion
		
		/// <summary>
		/// The order here matters. Audit stamping runs first, so validation rules see the stamped
		/// values. Validation then throws before any key is generated, so an invalid new entity
		/// never receives a primary key.
		/// </summary>
		protected override void OnBeforeEntitySave() 
		{
			base.OnBeforeEntitySave ();
			// Callers can set ByPassAutoAuditing to keep audit values they set themselves, for
			// example when copying records, instead of having them overwritten here.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation aborts the save by throwing ORMEntityValidationException. The
			// message lists each field error on its own line after the fixed prefix.
			if (!this.ValidateThis())
			{
				System.Text.StringBuilder stringbuilder = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when ValidateThis returned false.
				// In that case the message holds only the prefix.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						stringbuilder.Append(Environment.NewLine);
						stringbuilder.Append(item.Value);
					}
				}
				
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringbuilder.ToString(), this);
			}
			// A key is generated only for a new entity with a single string primary key that is
			// still null. An empty string counts as set and is kept. Composite or non-string keys
			// are left entirely to the caller or the database.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is actually needed, so
							// saves of existing rows do not depend on this registration.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether its standard key scheme
							// applies. When it says no, the key stays null and is passed to the
							// database as is.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var pk = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;								
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Lets outside code attach an error to a field of this entity. The error then counts in
		/// the next ValidateThis, even though no local rule produced it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Member names class. Can be used to gets the member name of a property in a refactor proof way
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmJobGuidelineTemplate</summary>
			public static readonly string PpmJobGuidelineTemplate = "PpmJobGuidelineTemplate";
			/// <summary>Member name HotelDefectJobs</summary>
			public static readonly string HotelDefectJobs = "HotelDefectJobs";
			/// <summary>Member name HotelDefectReportWorkOrders</summary>
			public static readonly string HotelDefectReportWorkOrders = "HotelDefectReportWorkOrders";
			/// <summary>Member name HotelDefectWorkOrders</summary>
			public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
			/// <summary>Member name Ppmjobs</summary>
			public static readonly string Ppmjobs = "Ppmjobs";
			/// <summary>Member name WorkOrder</summary>
			public static readonly string WorkOrder = "WorkOrder";
			/// <summary>Member name PMSLibraryJobs</summary>
			public static readonly string PMSLibraryJobs = "PMSLibraryJobs";
		}
	}
}

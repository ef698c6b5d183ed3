namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

    /// <summary>
    /// Entity class which represents the entity 'HotelDefectWorkOrder'.
    /// </summary>
    public partial class HotelDefectWorkOrderEntity : CommonEntityBase
    {
        /// <summary>
        /// Builds the filter for the related entity of type 'PpmJobClassEntity', using a relation of type 'm:1'
        /// </summary>
        /// <returns>Bucket with the filter to fetch the related entity of type 'PpmJobClassEntity'.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoPpmJobClass()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // The bucket holds a single equality filter on the current foreign key value. If PjcId
            // changes after the bucket is built, the bucket does not follow the change; call the
            // method again to get the new value.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobClassFields.PjcId, null, ComparisonOperator.Equal, this.PjcId));

            return bucket;
        }


        /// <summary>
        /// Builds the filter for the related entity of type 'PpmJobDescriptionEntity', using a relation of type 'm:1'
        /// </summary>
        /// <returns>Bucket with the filter to fetch the related entity of type 'PpmJobDescriptionEntity'.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoPpmJobDescription()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobDescriptionFields.PjdId, null, ComparisonOperator.Equal, this.PjdId));

            return bucket;
        }


        /// <summary>
        /// Builds the filter for the related entity of type 'PpmJobIntervalTypeEntity', using a relation of type 'm:1'
        /// </summary>
        /// <returns>Bucket with the filter to fetch the related entity of type 'PpmJobIntervalTypeEntity'.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // This foreign key is named PjiIdDueDateIntervalType, not PjiId, but it is compared
            // with the PjiId column of PpmJobIntervalType.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiIdDueDateIntervalType));

            return bucket;
        }


        /// <summary>
        /// Builds the filter for the related entity of type 'VesparticularEntity', using a relation of type 'm:1'
        /// </summary>
        /// <returns>Bucket with the filter to fetch the related entity of type 'VesparticularEntity'.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));

            return bucket;
        }


        /// <summary>
        /// Builds the filter for the related entity of type 'VesparticularEntity', using a relation of type 'm:1'
        /// </summary>
        /// <returns>Bucket with the filter to fetch the related entity of type 'VesparticularEntity'.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoVesparticular_()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // This is the second m:1 relation to Vesparticular. It is keyed on PmsPtrId instead of
            // PtrId, so it can fetch a different row from GetRelationInfoVesparticular.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PmsPtrId));

            return bucket;
        }


        /// <summary>
        /// Builds the filter for the related entity of type 'VesparticularEntity', using a relation of type 'm:1'
        /// </summary>
        /// <returns>Bucket with the filter to fetch the related entity of type 'VesparticularEntity'.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoVesparticularParent()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // This is the third Vesparticular relation, keyed on PtrIdParent. Each of the three
            // foreign keys is filtered separately, so all three can point to different rows.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrIdParent));

            return bucket;
        }


        /// <summary>
        /// Builds the filter for the related entity of type 'VesselEntity', using a relation of type 'm:1'
        /// </summary>
        /// <returns>Bucket with the filter to fetch the related entity of type 'VesselEntity'.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoVessel()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

            return bucket;
        }


        /// <summary>
        /// Builds the filter for the related entity of type 'VesselComponentEntity', using a relation of type 'm:1'
        /// </summary>
        /// <returns>Bucket with the filter to fetch the related entity of type 'VesselComponentEntity'.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // The component is matched on PgrId in both tables.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));

            return bucket;
        }


        /// <summary>
        /// Builds the filter for the related entity of type 'CrewPersonalDetailsTempEntity', using a relation of type '1:1'
        /// </summary>
        /// <returns>Bucket with the filter to fetch the related entity of type 'CrewPersonalDetailsTempEntity'.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // This matches CrwIdTp on both sides. The relation is 1:1, so at most one temp crew
            // record is expected.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));

            return bucket;
        }


        /// <summary>
        /// Builds the filter for the related entity of type 'HotelDefectWorkOrderEntity', using a relation of type '1:1'
        /// </summary>
        /// <returns>Bucket with the filter to fetch the related entity of type 'HotelDefectWorkOrderEntity'.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrder()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // This follows the self-reference outward: it matches the work order whose HdwId
            // equals this entity's HdwIdReference. If HdwIdReference is null, the filter compares
            // against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.HdwId, null, ComparisonOperator.Equal, this.HdwIdReference));

            return bucket;
        }


        /// <summary>
        /// Builds the filter for the related entity of type 'HotelDefectWorkOrderEntity', using a relation of type '1:1'
        /// </summary>
        /// <returns>Bucket with the filter to fetch the related entity of type 'HotelDefectWorkOrderEntity'.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // This follows the same self-reference in the other direction: it matches every work
            // order whose HdwIdReference equals this entity's HdwId. If a new entity has no HdwId
            // yet, the filter does not find saved rows pointing to it.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.HdwIdReference, null, ComparisonOperator.Equal, this.HdwId));

            return bucket;
        }




        /// <summary>
        /// Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.
        /// </summary>
        /// <returns>Ready to use IEntityFactory2 instance</returns>
        /// <remarks>This Factory instance isn't stored in the Entity!</remarks>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            // A new factory is not built for each call; it comes from the shared
            // EntityFactoryCache2 lookup, and this entity does not keep a reference to it.
            return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory));
        }


        /// <summary>
        /// Adds any member EntityCollections which should also be persisted to the queue. This is only called if the entity is dirty. Default
        /// implementation adds nothing.
        /// </summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // Each collection is enqueued in a fixed order: audit logs, crew lists, interval
            // values, mapped ranks, report work orders, spare parts, task breakdowns, comment
            // mappings, rescheduleds. GetFromMemberEntityCollectionsQueue and
            // CreateMemberEntityCollectionsQueue must use this same order and count, and the base
            // class's items come first in all three.
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            collectionsQueue.Enqueue(_hotelDefectAuditLogs);
            collectionsQueue.Enqueue(_hotelDefectCrewLists);
            collectionsQueue.Enqueue(_hotelDefectIntervalValues);
            collectionsQueue.Enqueue(_hotelDefectMappedRanks);
            collectionsQueue.Enqueue(_hotelDefectReportWorkOrders);
            collectionsQueue.Enqueue(_hotelDefectSpareParts);
            collectionsQueue.Enqueue(_hotelDefectTaskBreakDowns);
            collectionsQueue.Enqueue(_hotelDefectWorkorderCommentMappings);
            collectionsQueue.Enqueue(_hotelDefectWorkOrderRescheduleds);
        }
        
        /// <summary>
        /// Gets the member entity collections from the queue. This is only called if the entity is dirty. Has to be called in the same order as the 
        /// order determined by AddToMemberEntityCollectionsQueue. Default implementation reads nothing.
        /// </summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // The base class dequeues its own collections first, so the next Dequeue here returns
            // the first collection this class enqueued. Reading out of order or reading fewer
            // items would put the wrong collection into a field and make the cast fail.
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // The cast accepts a null entry, because CreateMemberEntityCollectionsQueue enqueues
            // null for any collection that is not required. That field then stays null after the
            // read.
            _hotelDefectAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAuditLogEntity>) collectionsQueue.Dequeue();
            _hotelDefectCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectCrewListEntity>) collectionsQueue.Dequeue();
            _hotelDefectIntervalValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectIntervalValueEntity>) collectionsQueue.Dequeue();
            _hotelDefectMappedRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectMappedRankEntity>) collectionsQueue.Dequeue();
            _hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderEntity>) collectionsQueue.Dequeue();
            _hotelDefectSpareParts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectSparePartEntity>) collectionsQueue.Dequeue();
            _hotelDefectTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectTaskBreakDownEntity>) collectionsQueue.Dequeue();
            _hotelDefectWorkorderCommentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkorderCommentMappingEntity>) collectionsQueue.Dequeue();
            _hotelDefectWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderRescheduledEntity>) collectionsQueue.Dequeue();
        }

        /// <summary>
        /// Determines whether this entity has entity collections which were populated. 
        /// </summary>
        /// <returns>True if the entity has populated collections, false otherwise. Base implementation always returns false</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            // A collection counts as populated once its field is not null, even if it holds no
            // entities. If every field here is null, the result depends only on the base class.
            bool toReturn = false;
            toReturn |= (_hotelDefectAuditLogs != null);
            toReturn |= (_hotelDefectCrewLists != null);
            toReturn |= (_hotelDefectIntervalValues != null);
            toReturn |= (_hotelDefectMappedRanks != null);
            toReturn |= (_hotelDefectReportWorkOrders != null);
            toReturn |= (_hotelDefectSpareParts != null);
            toReturn |= (_hotelDefectTaskBreakDowns != null);
            toReturn |= (_hotelDefectWorkorderCommentMappings != null);
            toReturn |= (_hotelDefectWorkOrderRescheduleds != null);
            // The base call is made only when none of this class's collections is set, because ||
            // stops early once toReturn is true.
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>
        /// Creates the member entity collections queue which will hold the to-be-persisted EntityCollections. Has to create queue with
        /// exactly the same amount of queues as AddToMemberEntityCollectionsQueue would add. Use GetRequiredQueueForSelfServicing to determine what to return.
        /// </summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue to determine which queues to return for the self-servicing collections of those queues
        /// The BitArray has to be created with exactly the same amount of queues as needed for self-servicing.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            // Each requiredQueue.Dequeue() is matched with exactly one Enqueue, in the same order
            // as AddToMemberEntityCollectionsQueue. If a flag is false, null goes in its slot, so
            // the slot count still matches what GetFromMemberEntityCollectionsQueue dequeues.
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAuditLogEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectCrewListEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectIntervalValueEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectMappedRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectMappedRankEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectSparePartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectSparePartEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectTaskBreakDownEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkorderCommentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkorderCommentMappingEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderRescheduledEntityFactory))) : null);
        }
    
        /// <summary>
        /// Gets the dictionary of the related entities iterated by this entity.
        /// </summary>
        /// <returns>Dictionary with fieldname as the key and the related entity object as the value for that fieldname.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            // The keys are related-entity names, and Dictionary.Add throws on a duplicate key, so
            // each name must be unique. This is why the three Vesparticular relations are keyed
            // "Vesparticular", "Vesparticular_" and "VesparticularParent". Values can be null when
            // the related object or collection is not loaded.
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
            toReturn.Add("CrewRankRnkIdApprover", _crewRankRnkIdApprover);
            toReturn.Add("CrewRankRnkIdAssignedTo", _crewRankRnkIdAssignedTo);
            toReturn.Add("CrewRankRnkIdResponsibleRank", _crewRankRnkIdResponsibleRank);
            toReturn.Add("DefectWorkOrder", _defectWorkOrder);
            toReturn.Add("Department", _department);
            toReturn.Add("HotelDefectAttributeLookupAdaIdPlannedFor", _hotelDefectAttributeLookupAdaIdPlannedFor);
            toReturn.Add("HotelDefectAttributeLookupHdaIdAssignedToType", _hotelDefectAttributeLookupHdaIdAssignedToType);
            toReturn.Add("HotelDefectAttributeLookupHdaIdPriorityType", _hotelDefectAttributeLookupHdaIdPriorityType);
            toReturn.Add("HotelDefectAttributeLookupHdaIdStatus", _hotelDefectAttributeLookupHdaIdStatus);
            toReturn.Add("HotelDefectAttributeLookupHdaIdType", _hotelDefectAttributeLookupHdaIdType);
            toReturn.Add("HotelDefectJob", _hotelDefectJob);
            toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
            toReturn.Add("PpmJobAttributeLookupJalIdJobIntervalType", _ppmJobAttributeLookupJalIdJobIntervalType);
            toReturn.Add("PpmJobAttributeLookupJalIdScheduleBasedOn", _ppmJobAttributeLookupJalIdScheduleBasedOn);
            toReturn.Add("PpmJobClass", _ppmJobClass);
            toReturn.Add("PpmJobDescription", _ppmJobDescription);
            toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
            toReturn.Add("Vesparticular", _vesparticular);
            toReturn.Add("Vesparticular_", _vesparticular_);
            toReturn.Add("VesparticularParent", _vesparticularParent);
            toReturn.Add("Vessel", _vessel);
            toReturn.Add("VesselComponent", _vesselComponent);
            toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
            // From here on the values are child collections rather than single related entities.
            toReturn.Add("HotelDefectAuditLogs", _hotelDefectAuditLogs);
            toReturn.Add("HotelDefectCrewLists", _hotelDefectCrewLists);
            toReturn.Add("HotelDefectIntervalValues", _hotelDefectIntervalValues);
            toReturn.Add("HotelDefectMappedRanks", _hotelDefectMappedRanks);
            toReturn.Add("HotelDefectReportWorkOrders", _hotelDefectReportWorkOrders);
            toReturn.Add("HotelDefectSpareParts", _hotelDefectSpareParts);
            toReturn.Add("HotelDefectTaskBreakDowns", _hotelDefectTaskBreakDowns);
            toReturn.Add("HotelDefectWorkorderCommentMappings", _hotelDefectWorkorderCommentMappings);
            toReturn.Add("HotelDefectWorkOrderRescheduleds", _hotelDefectWorkOrderRescheduleds);
            // "HotelDefectWorkOrder" is the single work order this one points to via
            // HdwIdReference. "HotelDefectWorkOrders" holds the work orders that point back to
            // this one.
            toReturn.Add("HotelDefectWorkOrder", _hotelDefectWorkOrder);
            toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
            return toReturn;
        }

        /// <summary>
        /// Initializes the class members
        /// </summary>
        private void InitClassMembers()
        {
            // Dependency injection runs before OnInitClassMembersComplete, so any partial-class
            // code hooked there can already use the injected members.
            PerformDependencyInjection();

            OnInitClassMembersComplete();
        }
    }
}

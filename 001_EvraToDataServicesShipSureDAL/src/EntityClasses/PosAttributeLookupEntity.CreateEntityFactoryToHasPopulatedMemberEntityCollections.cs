/*
 * Ties this lookup row to the many tables that point back at it through their own lookup-id
 * columns, for an LLBLGen Pro adapter-style entity. The GetRelationInfo methods each build a fresh
 * filter that matches one related table's foreign-key field against this entity's PlkId, so
 * callers can fetch those related rows. CreateEntityFactory hands the framework the factory it
 * uses to create instances of this entity. During a save, the framework passes one queue first to
 * AddToMemberEntityCollectionsQueue and later to GetFromMemberEntityCollectionsQueue, which must
 * handle the same fields in the same order. HasPopulatedMemberEntityCollections reports whether
 * any of those collection fields has been assigned.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System.Collections.Generic;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

    /// <summary>
    /// Entity class which represents the entity 'POSAttributeLookup'.<br /><br />
    /// 
    /// </summary>
    public partial class PosAttributeLookupEntity : CommonEntityBase
    {
        /// <summary>Returns a new IRelationPredicateBucket object which contains information on how to relate this Entity to another Entity instance over the relationtype mentioned.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoPoseventFuelCorrectionDataUnit()
        {
            // A new bucket is created on every call, so a caller can add its own predicates or
            // relations to it without affecting filters returned earlier or later.
            IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
            // The predicate compares the related table's PlkIdUnit column with the PlkId value
            // read at this moment; for example, with PlkId 42 the bucket filters
            // POSEventFuelCorrectionData to rows whose PlkIdUnit equals 42, and changing PlkId
            // afterwards does not alter a bucket already returned.
            bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(POSEventFuelCorrectionDataFields.PlkIdUnit, null, ComparisonOperator.Equal, this.PlkId));

            // Only a predicate is added and no relation entries, so the filter is a plain
            // condition on the related table's own column, with no join.
            return bucketToReturn;
        }

        /// <summary>Returns a new IRelationPredicateBucket object which contains information on how to relate this Entity to another Entity instance over the relationtype mentioned.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoPOSSeaBreakAttributeDatas()
        {
            IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
            // The match is on PlkIdFuelType, so only sea-break attribute rows whose fuel-type
            // reference is this lookup are selected; with PlkId 7 the condition is PlkIdFuelType =
            // 7.
            bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(POSSeaBreakAttributeDataFields.PlkIdFuelType, null, ComparisonOperator.Equal, this.PlkId));

            return bucketToReturn;
        }

        /// <summary>Returns a new IRelationPredicateBucket object which contains information on how to relate this Entity to another Entity instance over the relationtype mentioned.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoPOSSeaPassageExtraInfos()
        {
            IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
            // This filter works through the verification-response-status column of
            // POSSeaPassageExtraInfo and compares it with this entity's PlkId.
            bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(POSSeaPassageExtraInfoFields.PlkIdVerificationResponseStatus, null, ComparisonOperator.Equal, this.PlkId));

            return bucketToReturn;
        }

        /// <summary>Returns a new IRelationPredicateBucket object which contains information on how to relate this Entity to another Entity instance over the relationtype mentioned.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoPOSVesselFuelCorrectionTypeMappings()
        {
            IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
            // Matches mappings whose PlkIdCorrectionCategory equals this PlkId; other lookup-id
            // columns on that table are not considered.
            bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(POSVesselFuelCorrectionTypeMappingFields.PlkIdCorrectionCategory, null, ComparisonOperator.Equal, this.PlkId));

            return bucketToReturn;
        }

        /// <summary>Returns a new IRelationPredicateBucket object which contains information on how to relate this Entity to another Entity instance over the relationtype mentioned.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoPOSVesselPrimaryCharterDetails()
        {
            IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
            // Filters primary charter details on their PlkIdTcterm column, which must equal this
            // entity's PlkId.
            bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(POSVesselPrimaryCharterDetailFields.PlkIdTcterm, null, ComparisonOperator.Equal, this.PlkId));

            return bucketToReturn;
        }

        /// <summary>Returns a new IRelationPredicateBucket object which contains information on how to relate this Entity to another Entity instance over the relationtype mentioned.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoPOSVoyageOrderConsumptions()
        {
            IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
            // This filter also uses a column named PlkIdFuelType, but on
            // POSVoyageOrderConsumption, so it yields a filter for a different table than the
            // sea-break one above.
            bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(POSVoyageOrderConsumptionFields.PlkIdFuelType, null, ComparisonOperator.Equal, this.PlkId));

            return bucketToReturn;
        }

        /// <summary> CreateEntityFactory
        /// </summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            // The factory is looked up by its type in the framework's factory cache rather than
            // constructed here, so entities of this type can share a factory instance instead of
            // each creating one.
            return EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory));
        }

        /// <summary> Adds the member collections of this entity during the pre-save phase to the passed collectionsQueue. This method is called from the Save methods, and shouldn't be called by the user code itself.
        /// </summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // The base class enqueues its own collections first; because the queue is
            // first-in-first-out, they stay at the head and the base Get method must also run
            // first to take them off again.
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // Queue<T> accepts null, so a collection that was never fetched or created is enqueued
            // as null and comes back as null after the save.
            collectionsQueue.Enqueue(this._defectReportWorkOrders);
            collectionsQueue.Enqueue(this._defectWorkOrders);
            collectionsQueue.Enqueue(this._oilGradeTypes);
            collectionsQueue.Enqueue(this._noonComments);
            collectionsQueue.Enqueue(this._noonCommentCategoryReasons);
            collectionsQueue.Enqueue(this._posauditLogs);
            collectionsQueue.Enqueue(this._posBunkers);
            collectionsQueue.Enqueue(this._posCharterHistories);
            // _poslists and _poslistsSource hold the same element type, so swapping their order
            // here without doing the same in GetFromMemberEntityCollectionsQueue would raise no
            // error but would put each collection into the other field after a save.
            collectionsQueue.Enqueue(this._poslists);
            collectionsQueue.Enqueue(this._poslistsSource);
            collectionsQueue.Enqueue(this._posportevents);
            // Three consecutive fields here hold PosporteventEntity collections, so their relative
            // order is the only thing that sends each one back to the right field.
            collectionsQueue.Enqueue(this._posportevents_);
            collectionsQueue.Enqueue(this._posporteventsEventVerificationStatus);
            collectionsQueue.Enqueue(this._posPortEventAttributeDatas);
            collectionsQueue.Enqueue(this._posPortEventAttributeDatas1);
            collectionsQueue.Enqueue(this._posPortEventAttributeMappings);
            collectionsQueue.Enqueue(this._posPortEventAttributeMappings1);
            collectionsQueue.Enqueue(this._posportPlanningActivitiesCategory);
            collectionsQueue.Enqueue(this._posportPlanningActivitiesStatus);
            collectionsQueue.Enqueue(this._posSeaBreaks);
            collectionsQueue.Enqueue(this._posSeaBreaks_);
            collectionsQueue.Enqueue(this._posseapassages);
            collectionsQueue.Enqueue(this._posseapassagesRouteChangeReason);
            collectionsQueue.Enqueue(this._seaPassageNoonSynopses);
            collectionsQueue.Enqueue(this._seaPassageNoonSynopses_);
            collectionsQueue.Enqueue(this._vesselPerformanceTrials_);
            // From here on the fields follow a different naming pattern, but they take part in the
            // same positional contract as those above.
            collectionsQueue.Enqueue(this._pOSCargoDischargeLoadDetails);
            collectionsQueue.Enqueue(this._pOSCharterConsumptionHistories);
            collectionsQueue.Enqueue(this._poscorrectionCargoDischargeSetupCategory);
            collectionsQueue.Enqueue(this._poscorrectionCargoDischargeSetupType);
            collectionsQueue.Enqueue(this._pOSCorrectionCargoDischargeSetupAttributes);
            collectionsQueue.Enqueue(this._pOSDigitalNoonVerificationResponses);
            // The next five fields all hold POSEventFuelCorrectionAttributeEntity collections and
            // the four after them hold POSEventFuelCorrectionDataEntity collections, so order
            // within each group must match the dequeue side exactly.
            collectionsQueue.Enqueue(this._poseventFuelCorrectionAttributeCategory);
            collectionsQueue.Enqueue(this._poseventFuelCorrectionAttributesContainerConsumptionType);
            collectionsQueue.Enqueue(this._poseventFuelCorrectionAttributesCorrectionType);
            collectionsQueue.Enqueue(this._poseventFuelCorrectionAttributesFuelType);
            collectionsQueue.Enqueue(this._poseventFuelCorrectionAttributeUnit);
            collectionsQueue.Enqueue(this._poseventFuelCorrectionDataCorrectionType);
            collectionsQueue.Enqueue(this._poseventFuelCorrectionDataFuelType);
            collectionsQueue.Enqueue(this._poseventFuelCorrectionDataReason);
            collectionsQueue.Enqueue(this._poseventFuelCorrectionDataUnit);
            collectionsQueue.Enqueue(this._pOSSeaBreakAttributeDatas);
            collectionsQueue.Enqueue(this._pOSSeaPassageExtraInfos);
            collectionsQueue.Enqueue(this._pOSVesselFuelCorrectionTypeMappings);
            collectionsQueue.Enqueue(this._pOSVesselPrimaryCharterDetails);
            // After this call the queue holds 46 entries from this class behind whatever the base
            // class added; GetFromMemberEntityCollectionsQueue must remove exactly that many.
            collectionsQueue.Enqueue(this._pOSVoyageOrderConsumptions);
        }

        /// <summary> Gets the member collections from queue, for member entity collections during the post-save phase of a Save() action. This method is called from the Save methods, and shouldn't be called by the user code itself.
        /// </summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // Runs first so the base class takes back the entries it placed at the head of the
            // queue before this class reads its own.
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // Each Dequeue returns the next entry by position only; if the enqueue order differs
            // and the element types differ, the cast throws InvalidCastException, and a null entry
            // casts to null without error.
            this._defectReportWorkOrders = (EntityCollection<DefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
            this._defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)collectionsQueue.Dequeue();
            this._oilGradeTypes = (EntityCollection<OilGradeTypeEntity>)collectionsQueue.Dequeue();
            this._noonComments = (EntityCollection<NoonCommentEntity>)collectionsQueue.Dequeue();
            this._noonCommentCategoryReasons = (EntityCollection<NoonCommentCategoryReasonsEntity>)collectionsQueue.Dequeue();
            this._posauditLogs = (EntityCollection<PosAuditLogEntity>)collectionsQueue.Dequeue();
            this._posBunkers = (EntityCollection<PosBunkerEntity>)collectionsQueue.Dequeue();
            this._posCharterHistories = (EntityCollection<PosCharterHistoryEntity>)collectionsQueue.Dequeue();
            this._poslists = (EntityCollection<PoslistEntity>)collectionsQueue.Dequeue();
            // Same element type as the previous line, so only position decides which field
            // receives which collection.
            this._poslistsSource = (EntityCollection<PoslistEntity>)collectionsQueue.Dequeue();
            this._posportevents = (EntityCollection<PosporteventEntity>)collectionsQueue.Dequeue();
            // The third of the three PosporteventEntity collections, matching the order in which
            // they were enqueued.
            this._posportevents_ = (EntityCollection<PosporteventEntity>)collectionsQueue.Dequeue();
            this._posporteventsEventVerificationStatus = (EntityCollection<PosporteventEntity>)collectionsQueue.Dequeue();
            this._posPortEventAttributeDatas = (EntityCollection<PosPortEventAttributeDataEntity>)collectionsQueue.Dequeue();
            this._posPortEventAttributeDatas1 = (EntityCollection<PosPortEventAttributeDataEntity>)collectionsQueue.Dequeue();
            this._posPortEventAttributeMappings = (EntityCollection<PosPortEventAttributeMappingEntity>)collectionsQueue.Dequeue();
            this._posPortEventAttributeMappings1 = (EntityCollection<PosPortEventAttributeMappingEntity>)collectionsQueue.Dequeue();
            this._posportPlanningActivitiesCategory = (EntityCollection<POSPortPlanningActivityEntity>)collectionsQueue.Dequeue();
            this._posportPlanningActivitiesStatus = (EntityCollection<POSPortPlanningActivityEntity>)collectionsQueue.Dequeue();
            this._posSeaBreaks = (EntityCollection<PosSeaBreakEntity>)collectionsQueue.Dequeue();
            this._posSeaBreaks_ = (EntityCollection<PosSeaBreakEntity>)collectionsQueue.Dequeue();
            this._posseapassages = (EntityCollection<PosseapassageEntity>)collectionsQueue.Dequeue();
            this._posseapassagesRouteChangeReason = (EntityCollection<PosseapassageEntity>)collectionsQueue.Dequeue();
            this._seaPassageNoonSynopses = (EntityCollection<SeaPassageNoonSynopsisEntity>)collectionsQueue.Dequeue();
            this._seaPassageNoonSynopses_ = (EntityCollection<SeaPassageNoonSynopsisEntity>)collectionsQueue.Dequeue();
            this._vesselPerformanceTrials_ = (EntityCollection<VesselPerformanceTrialEntity>)collectionsQueue.Dequeue();
            this._pOSCargoDischargeLoadDetails = (EntityCollection<POSCargoDischargeLoadDetailEntity>)collectionsQueue.Dequeue();
            this._pOSCharterConsumptionHistories = (EntityCollection<POSCharterConsumptionHistoryEntity>)collectionsQueue.Dequeue();
            // _poscorrectionCargoDischargeSetupCategory and _poscorrectionCargoDischargeSetupType
            // share an element type and rely on matching position in both methods.
            this._poscorrectionCargoDischargeSetupCategory = (EntityCollection<POSCorrectionCargoDischargeSetupEntity>)collectionsQueue.Dequeue();
            this._poscorrectionCargoDischargeSetupType = (EntityCollection<POSCorrectionCargoDischargeSetupEntity>)collectionsQueue.Dequeue();
            this._pOSCorrectionCargoDischargeSetupAttributes = (EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>)collectionsQueue.Dequeue();
            this._pOSDigitalNoonVerificationResponses = (EntityCollection<POSDigitalNoonVerificationResponseEntity>)collectionsQueue.Dequeue();
            // Start of the five POSEventFuelCorrectionAttributeEntity fields; a mismatch inside
            // this group would not fail the cast.
            this._poseventFuelCorrectionAttributeCategory = (EntityCollection<POSEventFuelCorrectionAttributeEntity>)collectionsQueue.Dequeue();
            this._poseventFuelCorrectionAttributesContainerConsumptionType = (EntityCollection<POSEventFuelCorrectionAttributeEntity>)collectionsQueue.Dequeue();
            this._poseventFuelCorrectionAttributesCorrectionType = (EntityCollection<POSEventFuelCorrectionAttributeEntity>)collectionsQueue.Dequeue();
            this._poseventFuelCorrectionAttributesFuelType = (EntityCollection<POSEventFuelCorrectionAttributeEntity>)collectionsQueue.Dequeue();
            this._poseventFuelCorrectionAttributeUnit = (EntityCollection<POSEventFuelCorrectionAttributeEntity>)collectionsQueue.Dequeue();
            this._poseventFuelCorrectionDataCorrectionType = (EntityCollection<POSEventFuelCorrectionDataEntity>)collectionsQueue.Dequeue();
            this._poseventFuelCorrectionDataFuelType = (EntityCollection<POSEventFuelCorrectionDataEntity>)collectionsQueue.Dequeue();
            this._poseventFuelCorrectionDataReason = (EntityCollection<POSEventFuelCorrectionDataEntity>)collectionsQueue.Dequeue();
            // Last of the four POSEventFuelCorrectionDataEntity fields, paired with the enqueue of
            // _poseventFuelCorrectionDataUnit.
            this._poseventFuelCorrectionDataUnit = (EntityCollection<POSEventFuelCorrectionDataEntity>)collectionsQueue.Dequeue();
            this._pOSSeaBreakAttributeDatas = (EntityCollection<POSSeaBreakAttributeDataEntity>)collectionsQueue.Dequeue();
            this._pOSSeaPassageExtraInfos = (EntityCollection<POSSeaPassageExtraInfoEntity>)collectionsQueue.Dequeue();
            this._pOSVesselFuelCorrectionTypeMappings = (EntityCollection<POSVesselFuelCorrectionTypeMappingEntity>)collectionsQueue.Dequeue();
            this._pOSVesselPrimaryCharterDetails = (EntityCollection<POSVesselPrimaryCharterDetailEntity>)collectionsQueue.Dequeue();
            // This is the 46th dequeue from this class, the same count as the enqueues, so no
            // entries from this class remain in the queue.
            this._pOSVoyageOrderConsumptions = (EntityCollection<POSVoyageOrderConsumptionEntity>)collectionsQueue.Dequeue();
        }

        /// <summary> Determines whether this entity has populated member entity collections
        /// </summary>
        /// <returns>true if this instance has populated member entity collections otherwise false</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            // Starts false and becomes true once any field is found non-null; the OR-assignment
            // never turns it back to false.
            bool toReturn = false;
            // The test is for null only, so an assigned but empty collection still counts as
            // populated.
            toReturn |= this._defectReportWorkOrders != null;
            toReturn |= this._defectWorkOrders != null;
            toReturn |= this._oilGradeTypes != null;
            toReturn |= this._noonComments != null;
            toReturn |= this._noonCommentCategoryReasons != null;
            toReturn |= this._posauditLogs != null;
            toReturn |= this._posBunkers != null;
            toReturn |= this._posCharterHistories != null;
            toReturn |= this._poslists != null;
            toReturn |= this._poslistsSource != null;
            toReturn |= this._posportevents != null;
            toReturn |= this._posportevents_ != null;
            toReturn |= this._posporteventsEventVerificationStatus != null;
            toReturn |= this._posPortEventAttributeDatas != null;
            toReturn |= this._posPortEventAttributeDatas1 != null;
            toReturn |= this._posPortEventAttributeMappings != null;
            toReturn |= this._posPortEventAttributeMappings1 != null;
            toReturn |= this._posportPlanningActivitiesCategory != null;
            toReturn |= this._posportPlanningActivitiesStatus != null;
            toReturn |= this._posSeaBreaks != null;
            toReturn |= this._posSeaBreaks_ != null;
            toReturn |= this._posseapassages != null;
            toReturn |= this._posseapassagesRouteChangeReason != null;
            toReturn |= this._seaPassageNoonSynopses != null;
            toReturn |= this._seaPassageNoonSynopses_ != null;
            // Every one of the 46 fields is tested, with no early exit, so the result does not
            // depend on where in the list a populated field appears.
            toReturn |= this._vesselPerformanceTrials_ != null;
            toReturn |= this._pOSCargoDischargeLoadDetails != null;
            toReturn |= this._pOSCharterConsumptionHistories != null;
            toReturn |= this._poscorrectionCargoDischargeSetupCategory != null;
            toReturn |= this._poscorrectionCargoDischargeSetupType != null;
            toReturn |= this._pOSCorrectionCargoDischargeSetupAttributes != null;
            toReturn |= this._pOSDigitalNoonVerificationResponses != null;
            toReturn |= this._poseventFuelCorrectionAttributeCategory != null;
            toReturn |= this._poseventFuelCorrectionAttributesContainerConsumptionType != null;
            toReturn |= this._poseventFuelCorrectionAttributesCorrectionType != null;
            toReturn |= this._poseventFuelCorrectionAttributesFuelType != null;
            toReturn |= this._poseventFuelCorrectionAttributeUnit != null;
            toReturn |= this._poseventFuelCorrectionDataCorrectionType != null;
            toReturn |= this._poseventFuelCorrectionDataFuelType != null;
            toReturn |= this._poseventFuelCorrectionDataReason != null;
            toReturn |= this._poseventFuelCorrectionDataUnit != null;
            toReturn |= this._pOSSeaBreakAttributeDatas != null;
            toReturn |= this._pOSSeaPassageExtraInfos != null;
            toReturn |= this._pOSVesselFuelCorrectionTypeMappings != null;
            toReturn |= this._pOSVesselPrimaryCharterDetails != null;
            toReturn |= this._pOSVoyageOrderConsumptions != null;
            // Because || short-circuits, the base check runs only when none of this class's fields
            // is set; for example, if only _oilGradeTypes is assigned the method returns true
            // without calling the base method.
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }
    }
}

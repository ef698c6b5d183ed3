/*
 * Part of the LLBLGen Pro entity class CrewServiceDetailEntity. It gathers the entity's
 * one-to-many collections into a single list, writes those collections and the single related
 * entities into a SerializationInfo, and builds query filters. The serialization step reads the
 * private backing fields and the MarkedForDeletion flag, then hands off to the base class.
 * ConstructFilterForUCSetIdTransit builds its predicate from a current field value. Each
 * GetRelationInfo method builds a fresh bucket that matches one related entity type's SetId column
 * to this entity's SetId, and the doc comments state that these buckets are used by prefetch path
 * logic.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'CrewServiceDetail'.<br/><br/>
    /// 
    /// </summary>
    public partial class CrewServiceDetailEntity : CommonEntityBase
    {
        /// <summary>Returns all member entity collections as a list, so they can be called in 1 action, if possible</summary>
        protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
        {
            // A new list is built on every call, so a caller can add to it or remove from it
            // without changing what later calls return. It holds whatever each collection property
            // returns at the moment of the call.
            var toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
            // The collections are added in the same order as the keys written in GetObjectData. A
            // new one-to-many relation must be added both here and there, or the method that lacks
            // it will leave that collection out.
            toReturn.Add(FnOcrRecoveries);
            toReturn.Add(CloudEntityScannedForCrews);
            toReturn.Add(CrewAppraisals);
            toReturn.Add(CrewApprovalMemos);
            toReturn.Add(CrewAssignments);
            toReturn.Add(CrewAssignmentNotifications);
            toReturn.Add(CrewAttributeValues);
            toReturn.Add(CrewCentralisedRequests);
            toReturn.Add(CrewContractDetails);
            toReturn.Add(CrewContractServiceMaps);
            toReturn.Add(CrewDebriefings);
            toReturn.Add(CrewMedicalHistories);
            toReturn.Add(CrewMisconducts);
            toReturn.Add(CrewMobilisationCheckListHeaders);
            toReturn.Add(CrewOBCrewChangeLogs);
            toReturn.Add(CrewOptimiserResponseBerths);
            toReturn.Add(CrewPlanningHistories);
            toReturn.Add(CrewRequirements);
            toReturn.Add(CrewServiceDetailExtensions);
            toReturn.Add(CrewServiceEvents);
            toReturn.Add(CrewServiceNotes);
            toReturn.Add(CrewServiceTrackings);
            // CrewServiceTrackings, CrewServiceTrackings1 and CrewServiceTrackings2 are three
            // separate collection properties, each added on its own; two of them being present
            // does not replace the third.
            toReturn.Add(CrewServiceTrackings1);
            toReturn.Add(CrewServiceTrackings2);
            toReturn.Add(CrewTrainingNeeds);
            toReturn.Add(CrewTravelMains);
            toReturn.Add(CrewTravelTrackers);
            toReturn.Add(CrewWorkingLists);
            toReturn.Add(Crwntbrreasons);
            toReturn.Add(CrwrecruitmentTrackings);
            toReturn.Add(CrwRequirementCandidates);
            toReturn.Add(Crwwaivers);
            toReturn.Add(CRWOBTeamCrewDetails);
            toReturn.Add(JsaCrewLists);
            toReturn.Add(PRLLeaves);
            toReturn.Add(PRLPeriodCrewAllowanceDetails);
            toReturn.Add(PrlPeriodTimeSheets);
            toReturn.Add(PRLPeriodTranHeaders);
            toReturn.Add(UserTaskDetails);

            // The list always has 39 entries, one per collection property, however many items each
            // holds. Unlike GetObjectData, nothing is filtered out here for being empty or marked
            // for deletion.
            return toReturn;
        }




        /// <summary>Gets the data of this entity as a structure which can be used for serialization.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The serialization context.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // When the optimization setting is Fast, this whole block is skipped and only the base
            // class writes data. In any other mode, every collection and single related entity
            // below is added under a string key equal to its backing field name.
            if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
            {
                // A collection is written only if it exists, has at least one item, and this
                // entity is not marked for deletion; otherwise null is stored under the same key.
                // For example, an empty _fnOcrRecoveries with Count 0 is written as null, and so
                // is a filled one when MarkedForDeletion is true.
                info.AddValue("_fnOcrRecoveries", ((_fnOcrRecoveries!=null) && (_fnOcrRecoveries.Count>0) && !this.MarkedForDeletion ? _fnOcrRecoveries : null));
                info.AddValue("_cloudEntityScannedForCrews", ((_cloudEntityScannedForCrews!=null) && (_cloudEntityScannedForCrews.Count>0) && !this.MarkedForDeletion ? _cloudEntityScannedForCrews : null));
                info.AddValue("_crewAppraisals", ((_crewAppraisals!=null) && (_crewAppraisals.Count>0) && !this.MarkedForDeletion ? _crewAppraisals : null));
                info.AddValue("_crewApprovalMemos", ((_crewApprovalMemos!=null) && (_crewApprovalMemos.Count>0) && !this.MarkedForDeletion ? _crewApprovalMemos : null));
                info.AddValue("_crewAssignments", ((_crewAssignments!=null) && (_crewAssignments.Count>0) && !this.MarkedForDeletion ? _crewAssignments : null));
                info.AddValue("_crewAssignmentNotifications", ((_crewAssignmentNotifications!=null) && (_crewAssignmentNotifications.Count>0) && !this.MarkedForDeletion ? _crewAssignmentNotifications : null));
                info.AddValue("_crewAttributeValues", ((_crewAttributeValues!=null) && (_crewAttributeValues.Count>0) && !this.MarkedForDeletion ? _crewAttributeValues : null));
                info.AddValue("_crewCentralisedRequests", ((_crewCentralisedRequests!=null) && (_crewCentralisedRequests.Count>0) && !this.MarkedForDeletion ? _crewCentralisedRequests : null));
                info.AddValue("_crewContractDetails", ((_crewContractDetails!=null) && (_crewContractDetails.Count>0) && !this.MarkedForDeletion ? _crewContractDetails : null));
                info.AddValue("_crewContractServiceMaps", ((_crewContractServiceMaps!=null) && (_crewContractServiceMaps.Count>0) && !this.MarkedForDeletion ? _crewContractServiceMaps : null));
                info.AddValue("_crewDebriefings", ((_crewDebriefings!=null) && (_crewDebriefings.Count>0) && !this.MarkedForDeletion ? _crewDebriefings : null));
                info.AddValue("_crewMedicalHistories", ((_crewMedicalHistories!=null) && (_crewMedicalHistories.Count>0) && !this.MarkedForDeletion ? _crewMedicalHistories : null));
                info.AddValue("_crewMisconducts", ((_crewMisconducts!=null) && (_crewMisconducts.Count>0) && !this.MarkedForDeletion ? _crewMisconducts : null));
                info.AddValue("_crewMobilisationCheckListHeaders", ((_crewMobilisationCheckListHeaders!=null) && (_crewMobilisationCheckListHeaders.Count>0) && !this.MarkedForDeletion ? _crewMobilisationCheckListHeaders : null));
                info.AddValue("_crewOBCrewChangeLogs", ((_crewOBCrewChangeLogs!=null) && (_crewOBCrewChangeLogs.Count>0) && !this.MarkedForDeletion ? _crewOBCrewChangeLogs : null));
                info.AddValue("_crewOptimiserResponseBerths", ((_crewOptimiserResponseBerths!=null) && (_crewOptimiserResponseBerths.Count>0) && !this.MarkedForDeletion ? _crewOptimiserResponseBerths : null));
                info.AddValue("_crewPlanningHistories", ((_crewPlanningHistories!=null) && (_crewPlanningHistories.Count>0) && !this.MarkedForDeletion ? _crewPlanningHistories : null));
                info.AddValue("_crewRequirements", ((_crewRequirements!=null) && (_crewRequirements.Count>0) && !this.MarkedForDeletion ? _crewRequirements : null));
                info.AddValue("_crewServiceDetailExtensions", ((_crewServiceDetailExtensions!=null) && (_crewServiceDetailExtensions.Count>0) && !this.MarkedForDeletion ? _crewServiceDetailExtensions : null));
                info.AddValue("_crewServiceEvents", ((_crewServiceEvents!=null) && (_crewServiceEvents.Count>0) && !this.MarkedForDeletion ? _crewServiceEvents : null));
                info.AddValue("_crewServiceNotes", ((_crewServiceNotes!=null) && (_crewServiceNotes.Count>0) && !this.MarkedForDeletion ? _crewServiceNotes : null));
                info.AddValue("_crewServiceTrackings", ((_crewServiceTrackings!=null) && (_crewServiceTrackings.Count>0) && !this.MarkedForDeletion ? _crewServiceTrackings : null));
                info.AddValue("_crewServiceTrackings1", ((_crewServiceTrackings1!=null) && (_crewServiceTrackings1.Count>0) && !this.MarkedForDeletion ? _crewServiceTrackings1 : null));
                info.AddValue("_crewServiceTrackings2", ((_crewServiceTrackings2!=null) && (_crewServiceTrackings2.Count>0) && !this.MarkedForDeletion ? _crewServiceTrackings2 : null));
                info.AddValue("_crewTrainingNeeds", ((_crewTrainingNeeds!=null) && (_crewTrainingNeeds.Count>0) && !this.MarkedForDeletion ? _crewTrainingNeeds : null));
                info.AddValue("_crewTravelMains", ((_crewTravelMains!=null) && (_crewTravelMains.Count>0) && !this.MarkedForDeletion ? _crewTravelMains : null));
                info.AddValue("_crewTravelTrackers", ((_crewTravelTrackers!=null) && (_crewTravelTrackers.Count>0) && !this.MarkedForDeletion ? _crewTravelTrackers : null));
                info.AddValue("_crewWorkingLists", ((_crewWorkingLists!=null) && (_crewWorkingLists.Count>0) && !this.MarkedForDeletion ? _crewWorkingLists : null));
                info.AddValue("_crwntbrreasons", ((_crwntbrreasons!=null) && (_crwntbrreasons.Count>0) && !this.MarkedForDeletion ? _crwntbrreasons : null));
                info.AddValue("_crwrecruitmentTrackings", ((_crwrecruitmentTrackings!=null) && (_crwrecruitmentTrackings.Count>0) && !this.MarkedForDeletion ? _crwrecruitmentTrackings : null));
                info.AddValue("_crwRequirementCandidates", ((_crwRequirementCandidates!=null) && (_crwRequirementCandidates.Count>0) && !this.MarkedForDeletion ? _crwRequirementCandidates : null));
                info.AddValue("_crwwaivers", ((_crwwaivers!=null) && (_crwwaivers.Count>0) && !this.MarkedForDeletion ? _crwwaivers : null));
                info.AddValue("_cRWOBTeamCrewDetails", ((_cRWOBTeamCrewDetails!=null) && (_cRWOBTeamCrewDetails.Count>0) && !this.MarkedForDeletion ? _cRWOBTeamCrewDetails : null));
                info.AddValue("_jsaCrewLists", ((_jsaCrewLists!=null) && (_jsaCrewLists.Count>0) && !this.MarkedForDeletion ? _jsaCrewLists : null));
                info.AddValue("_pRLLeaves", ((_pRLLeaves!=null) && (_pRLLeaves.Count>0) && !this.MarkedForDeletion ? _pRLLeaves : null));
                info.AddValue("_pRLPeriodCrewAllowanceDetails", ((_pRLPeriodCrewAllowanceDetails!=null) && (_pRLPeriodCrewAllowanceDetails.Count>0) && !this.MarkedForDeletion ? _pRLPeriodCrewAllowanceDetails : null));
                info.AddValue("_prlPeriodTimeSheets", ((_prlPeriodTimeSheets!=null) && (_prlPeriodTimeSheets.Count>0) && !this.MarkedForDeletion ? _prlPeriodTimeSheets : null));
                info.AddValue("_pRLPeriodTranHeaders", ((_pRLPeriodTranHeaders!=null) && (_pRLPeriodTranHeaders.Count>0) && !this.MarkedForDeletion ? _pRLPeriodTranHeaders : null));
                info.AddValue("_userTaskDetails", ((_userTaskDetails!=null) && (_userTaskDetails.Count>0) && !this.MarkedForDeletion ? _userTaskDetails : null));
                // Single related entities get no count check. Each is written as it stands, and
                // that value may itself be null. It is replaced by null only when this entity is
                // marked for deletion, so a deleted entity carries no related data in either
                // group.
                info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
                info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
                info.AddValue("_companyCrewVesselClient", (!this.MarkedForDeletion?_companyCrewVesselClient:null));
                info.AddValue("_crewContractDetail", (!this.MarkedForDeletion?_crewContractDetail:null));
                info.AddValue("_crewLineupJoiner", (!this.MarkedForDeletion?_crewLineupJoiner:null));
                info.AddValue("_crewLineupLeaver", (!this.MarkedForDeletion?_crewLineupLeaver:null));
                info.AddValue("_crewMovementType", (!this.MarkedForDeletion?_crewMovementType:null));
                info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
                info.AddValue("_crewPersonalDetailReliever", (!this.MarkedForDeletion?_crewPersonalDetailReliever:null));
                info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
                info.AddValue("_crewRankBudgeted", (!this.MarkedForDeletion?_crewRankBudgeted:null));
                info.AddValue("_crewServiceContractType", (!this.MarkedForDeletion?_crewServiceContractType:null));
                info.AddValue("_crewSignOffType", (!this.MarkedForDeletion?_crewSignOffType:null));
                info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
                info.AddValue("_crwsrvCompany", (!this.MarkedForDeletion?_crwsrvCompany:null));
                info.AddValue("_portDisport", (!this.MarkedForDeletion?_portDisport:null));
                info.AddValue("_portLoadPort", (!this.MarkedForDeletion?_portLoadPort:null));
                info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
                info.AddValue("_vessel1", (!this.MarkedForDeletion?_vessel1:null));
                info.AddValue("_vesselManagementDetail", (!this.MarkedForDeletion?_vesselManagementDetail:null));
                info.AddValue("_vesselManagementOfficeType", (!this.MarkedForDeletion?_vesselManagementOfficeType:null));
                info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
                info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
                info.AddValue("_crewServiceDetailTransit", (!this.MarkedForDeletion?_crewServiceDetailTransit:null));
            }


            // The base call sits outside the if block and runs after the values above, so the base
            // class adds its data in every optimization mode, including Fast.
            base.GetObjectData(info, context);
        }



        /// <summary>Constructs the predicate expression which contains the predicate expressions to foreign/referential uniqueconstraints related to this entity instance.</summary>
        /// <returns>The filled predicate expression for figuring out if this instance is the target of another entity instance</returns>
        public SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression ConstructFilterForUCSetIdTransit()
        {
            // A new expression is built per call and holds one comparison, so a caller may extend
            // it without affecting later calls.
            var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
            // Compares the SetIdTransit field with the current value at field index 34 of this
            // entity. Because the current value is read, a change made in memory and not yet saved
            // is the one used in the filter.
            bucket.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetIdTransit == this.Fields.GetCurrentValue(34));
            return bucket;
        }


        /// <summary>Gets all relations of the CrewServiceDetailEntity as a list of IEntityRelation objects.</summary>
        /// <returns>A list of all relations this entity has, or an empty list in case the entity has no relations.</returns>
        protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {	return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewServiceDetailRelations().GetAllRelations();	}

        /// <summary>Retrieves the related entities of type 'FnOcrRecoveries' to this entity.</summary>
        /// <returns>A bucket containing the relation information to fetch the related entities.</returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnOcrRecoveries()
        {
            // The bucket gets no relation entries, only one predicate, because the related rows
            // are matched by a direct column comparison.
            var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Selects FnOcrRecovery rows whose SetId equals this entity's SetId; the null argument
            // supplies no extra persistence info for the field. For example, with this.SetId equal
            // to 42 the bucket selects every FnOcrRecovery row with SetId = 42. SetId is read when
            // the method is called, so a later change to SetId does not update a bucket built
            // earlier.
            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnOcrRecoveryFields.SetId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));

            // Each call returns its own bucket, so a caller may add predicates or relations to it.
            // The method is virtual, so a derived class can return a different bucket.
            return bucket;
        }


        /// <summary>Retrieves the related entities of type 'CloudEntityScannedForCrews' to this entity.</summary>
        /// <returns>A bucket containing the relation information to fetch the related entities.</returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCloudEntityScannedForCrews()
        {
            // A separate bucket is built from scratch here; it does not share state with the
            // FnOcrRecoveries bucket.
            var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Same SetId equality as above, against the SetId column of CloudEntityScannedForCrew.
            // With this.SetId of 42, it selects every such row whose SetId is 42.
            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CloudEntityScannedForCrewFields.SetId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));

            return bucket;
        }


        /// <summary>Retrieves the related entities of type 'CrewAppraisals' to this entity.</summary>
        /// <returns>A bucket containing the relation information to fetch the related entities.</returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisals()
        {
            var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Matches CrewAppraisal rows on SetId equal to this entity's SetId, which is read at
            // call time.
            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalFields.SetId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));

            return bucket;
        }


        /// <summary>Retrieves the related entities of type 'CrewApprovalMemos' to this entity.</summary>
        /// <returns>A bucket containing the relation information to fetch the related entities.</returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewApprovalMemos()
        {
            var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Matches CrewApprovalMemo rows whose SetId equals this entity's SetId; the operator
            // is Equal, so no range or partial match is made.
            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewApprovalMemoFields.SetId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));

            return bucket;
        }


        /// <summary>Retrieves the related entities of type 'CrewAssignments' to this entity.</summary>
        /// <returns>A bucket containing the relation information to fetch the related entities.</returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAssignments()
        {
            var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Matches CrewAssignment rows on SetId. Like the other buckets here, it carries
            // exactly one predicate and no relations until a caller adds them.
            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAssignmentFields.SetId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));

            return bucket;
        }


        /// <summary>Retrieves the related entities of type 'CrewAssignmentNotifications' to this entity.</summary>
        /// <returns>A bucket containing the relation information to fetch the related entities.</returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAssignmentNotifications()
        {
            var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Matches CrewAssignmentNotification rows whose SetId equals this entity's SetId.
            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAssignmentNotificationFields.SetId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));

            return bucket;
        }


        /// <summary>Retrieves the related entities of type 'CrewAttributeValues' to this entity.</summary>
        /// <returns>A bucket containing the relation information to fetch the related entities.</returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAttributeValues()
        {
            var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Matches CrewAttributeValue rows on SetId, following the same single-predicate form
            // as the other GetRelationInfo methods.
            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeValueFields.SetId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));

            return bucket;
        }


        /// <summary>Retrieves the related entities of type 'CrewCentralisedRequests' to this entity.</summary>
        /// <returns>A bucket containing the relation information to fetch the related entities.</returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewCentralisedRequests()
        {
            var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Matches CrewCentralisedRequest rows whose SetId equals this entity's SetId, taken
            // when the method runs.
            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCentralisedRequestFields.SetId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));

            return bucket;
        }


        /// <summary>Retrieves the related entities of type 'CrewContractDetails' to this entity.</summary>
        /// <returns>A bucket containing the relation information to fetch the related entities.</returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewContractDetails()
        {
            var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Matches CrewContractDetail rows on SetId. This bucket filters the collection side;
            // the single reference _crewContractDetail written in GetObjectData is not filtered by
            // it.
            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContractDetailFields.SetId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));

            return bucket;
        }


        /// <summary>Retrieves the related entities of type 'CrewContractServiceMaps' to this entity.</summary>
        /// <returns>A bucket containing the relation information to fetch the related entities.</returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewContractServiceMaps()
        {
            var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Matches CrewContractServiceMap rows whose SetId equals this entity's SetId. For
            // example, a SetId of 42 yields a filter selecting rows with SetId = 42.
            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContractServiceMapFields.SetId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));

            // The bucket is returned unchanged after its single predicate is added; any further
            // filtering is left to the caller.
            return bucket;
        }

    }
}

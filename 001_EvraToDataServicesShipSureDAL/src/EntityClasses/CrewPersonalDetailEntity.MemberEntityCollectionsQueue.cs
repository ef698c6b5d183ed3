/*
 * Restores the CrewPersonalDetail entity's related-entity collections from an LLBLGen collections
 * queue and reports whether any of those collections exist. GetFromMemberEntityCollectionsQueue
 * lets the base class take its own entries first, then dequeues one EntityCollection per field in
 * a fixed order, so the queue's contents must be laid out in exactly that sequence.
 * HasPopulatedMemberEntityCollections tests the same fields for null and asks the base class only
 * when none of them is set. Both methods are overrides, so the base class decides when they run;
 * the only state they touch is the collection fields they write and read.
 */
using System.Collections.Generic;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/></summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		/// <summary>Gets the member collections from the queue, after the base class has taken its own.</summary>
		/// <param name="collectionsQueue">The queue to take the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base call must come first. A Queue is first-in first-out, so the base class's
			// entries sit at the front and must be consumed before this class's first item is
			// reached. Moving this call after the dequeues would shift every assignment below by
			// the number of entries the base class takes.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each Dequeue removes exactly one item, and the cast fixes which collection type is
			// expected at that position. For example, if the base class takes two entries, the
			// third item in the queue is the one cast to EntityCollection<FnOcrRecoveryEntity>
			// here. An item of another type throws InvalidCastException, a null item casts to null
			// and leaves this field null, and an empty queue makes Dequeue throw
			// InvalidOperationException.
			this._fnOcrRecoveries = (EntityCollection<FnOcrRecoveryEntity>)collectionsQueue.Dequeue();
			this._apsContributions = (EntityCollection<ApsContributionEntity>)collectionsQueue.Dequeue();
			this._cloudEntityScannedForCrews = (EntityCollection<CloudEntityScannedForCrewEntity>)collectionsQueue.Dequeue();
			this._crewAbbyyResults = (EntityCollection<CrewAbbyyResultEntity>)collectionsQueue.Dequeue();
			this._crewAbbyySents = (EntityCollection<CrewAbbyySentEntity>)collectionsQueue.Dequeue();
			this._crewAddresses = (EntityCollection<CrewAddressEntity>)collectionsQueue.Dequeue();
			this._crewAllotments = (EntityCollection<CrewAllotmentEntity>)collectionsQueue.Dequeue();
			// Three consecutive entries share the CrewAppraisalEntity type, so only their position
			// tells them apart. Swapping any two of these lines would still compile and run
			// without error, but each collection would land in the wrong field.
			this._crewAppraisals = (EntityCollection<CrewAppraisalEntity>)collectionsQueue.Dequeue();
			this._crewAppraisals1 = (EntityCollection<CrewAppraisalEntity>)collectionsQueue.Dequeue();
			this._crewAppraisals2 = (EntityCollection<CrewAppraisalEntity>)collectionsQueue.Dequeue();
			this._crewApprovalMemos = (EntityCollection<CrewApprovalMemoEntity>)collectionsQueue.Dequeue();
			this._crewAssignments = (EntityCollection<CrewAssignmentEntity>)collectionsQueue.Dequeue();
			this._crewAssignmentNotifications = (EntityCollection<CrewAssignmentNotificationEntity>)collectionsQueue.Dequeue();
			this._crewAttributeValues = (EntityCollection<CrewAttributeValueEntity>)collectionsQueue.Dequeue();
			this._crwavailabilityNotifications = (EntityCollection<CrewAvailabilityNotificationEntity>)collectionsQueue.Dequeue();
			this._crwavailabilityNotificationHistories = (EntityCollection<CrewAvailabilityNotificationHistoryEntity>)collectionsQueue.Dequeue();
			this._crewCentralisedRequests = (EntityCollection<CrewCentralisedRequestEntity>)collectionsQueue.Dequeue();
			this._crewCompatibilities = (EntityCollection<CrewCompatibilityEntity>)collectionsQueue.Dequeue();
			this._crewContactDetails = (EntityCollection<CrewContactDetailEntity>)collectionsQueue.Dequeue();
			this._crewContactHistories = (EntityCollection<CrewContactHistoryEntity>)collectionsQueue.Dequeue();
			this._crewContactsScheduleds = (EntityCollection<CrewContactsScheduledEntity>)collectionsQueue.Dequeue();
			this._crewDebriefings = (EntityCollection<CrewDebriefingEntity>)collectionsQueue.Dequeue();
			this._crewDetailsChangeLogs = (EntityCollection<CrewDetailsChangeLogEntity>)collectionsQueue.Dequeue();
			this._crewDocsHistories = (EntityCollection<CrewDocsHistoryEntity>)collectionsQueue.Dequeue();
			this._crewDocuments = (EntityCollection<CrewDocumentEntity>)collectionsQueue.Dequeue();
			this._crewDocumentMarlins = (EntityCollection<CrewDocumentMarlinsEntity>)collectionsQueue.Dequeue();
			this._crewIncompatibleCompanies = (EntityCollection<CrewIncompatibleCompanyEntity>)collectionsQueue.Dequeue();
			// _crewIncompatibleCrews and _crewIncompatibleCrews1 are another same-typed pair. The
			// first of the two items goes to the field without a suffix and the next to the one
			// ending in 1.
			this._crewIncompatibleCrews = (EntityCollection<CrewIncompatibleCrewEntity>)collectionsQueue.Dequeue();
			this._crewIncompatibleCrews1 = (EntityCollection<CrewIncompatibleCrewEntity>)collectionsQueue.Dequeue();
			this._crewIncompatibleOffices = (EntityCollection<CrewIncompatibleOfficeEntity>)collectionsQueue.Dequeue();
			this._crewIncompatibleVessels = (EntityCollection<CrewIncompatibleVesselEntity>)collectionsQueue.Dequeue();
			this._crewIncompatibleVesselTypes = (EntityCollection<CrewIncompatibleVesselTypeEntity>)collectionsQueue.Dequeue();
			this._crewInterviewDetails = (EntityCollection<CrewInterviewDetailEntity>)collectionsQueue.Dequeue();
			this._crewMarketingContactPreferences = (EntityCollection<CrewMarketingContactPreferenceEntity>)collectionsQueue.Dequeue();
			this._crewMarketingServicePreferences = (EntityCollection<CrewMarketingServicePreferenceEntity>)collectionsQueue.Dequeue();
			this._crewMedicalHistories = (EntityCollection<CrewMedicalHistoryEntity>)collectionsQueue.Dequeue();
			this._crewMemos = (EntityCollection<CrewMemoEntity>)collectionsQueue.Dequeue();
			// Another same-typed pair. The two misconduct collections are told apart only by their
			// order in the queue.
			this._crewMisconducts = (EntityCollection<CrewMisconductEntity>)collectionsQueue.Dequeue();
			this._crewMisconducts1 = (EntityCollection<CrewMisconductEntity>)collectionsQueue.Dequeue();
			this._crewMobilisationCheckListHeaders = (EntityCollection<CrewMobilisationCheckListHeaderEntity>)collectionsQueue.Dequeue();
			this._crewPayrollCards = (EntityCollection<CrewPayrollCardEntity>)collectionsQueue.Dequeue();
			this._crewPersonalDetailsExtentions = (EntityCollection<CrewPersonalDetailsExtentionEntity>)collectionsQueue.Dequeue();
			this._crewPersonalEducationDetails = (EntityCollection<CrewPersonalEducationDetailEntity>)collectionsQueue.Dequeue();
			this._crewPersonalNotes = (EntityCollection<CrewPersonalNoteEntity>)collectionsQueue.Dequeue();
			this._crwplanningDatas = (EntityCollection<CrewPlanningDataEntity>)collectionsQueue.Dequeue();
			this._crewPlanningHistories = (EntityCollection<CrewPlanningHistoryEntity>)collectionsQueue.Dequeue();
			this._crewPlanRestrictHistories = (EntityCollection<CrewPlanRestrictHistoryEntity>)collectionsQueue.Dequeue();
			this._crewPolicyAccessKeys = (EntityCollection<CrewPolicyAccessKeyEntity>)collectionsQueue.Dequeue();
			this._crewPolicyAssignments = (EntityCollection<CrewPolicyAssignmentEntity>)collectionsQueue.Dequeue();
			this._crewPreviousExperiences = (EntityCollection<CrewPreviousExperienceEntity>)collectionsQueue.Dequeue();
			this._crewProcessedExperiences = (EntityCollection<CrewProcessedExperienceEntity>)collectionsQueue.Dequeue();
			this._crewRestrictedFleetMappings = (EntityCollection<CrewRestrictedFleetMappingEntity>)collectionsQueue.Dequeue();
			// _crewServiceDetails and _crewServiceDetailReliever both hold CrewServiceDetailEntity
			// items. The earlier queue position always goes to _crewServiceDetails.
			this._crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			this._crewServiceDetailReliever = (EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			this._crewServiceEvents = (EntityCollection<CrewServiceEventEntity>)collectionsQueue.Dequeue();
			this._crewServiceTrackings = (EntityCollection<CrewServiceTrackingEntity>)collectionsQueue.Dequeue();
			this._crewTrainingNeeds = (EntityCollection<CrewTrainingNeedEntity>)collectionsQueue.Dequeue();
			this._crewTravelMains = (EntityCollection<CrewTravelMainEntity>)collectionsQueue.Dequeue();
			this._crewTravelTrackers = (EntityCollection<CrewTravelTrackerEntity>)collectionsQueue.Dequeue();
			this._crewWorkingLists = (EntityCollection<CrewWorkingListEntity>)collectionsQueue.Dequeue();
			// If a cast or Dequeue fails part-way down, the fields above that line have already
			// been overwritten and the fields below it keep their previous values. The entity can
			// then hold a mix of restored and earlier collections.
			this._cRWAirportDetails = (EntityCollection<CRWAirportDetailEntity>)collectionsQueue.Dequeue();
			this._cRWCadetProgramDetails = (EntityCollection<CRWCadetProgramDetailEntity>)collectionsQueue.Dequeue();
			this._crwntbrreasons = (EntityCollection<CrwNTBRReasonEntity>)collectionsQueue.Dequeue();
			this._cRWPersonalDetailsForeigns = (EntityCollection<CRWPersonalDetailsForeignEntity>)collectionsQueue.Dequeue();
			this._crwPromotionHeaders = (EntityCollection<CrwPromotionHeaderEntity>)collectionsQueue.Dequeue();
			this._crwrecruitmentTrackings = (EntityCollection<CrwrecruitmentTrackingEntity>)collectionsQueue.Dequeue();
			this._crwRequirementCandidates = (EntityCollection<CrwRequirementCandidateEntity>)collectionsQueue.Dequeue();
			this._cRWSeafarerNotifications = (EntityCollection<CRWSeafarerNotificationEntity>)collectionsQueue.Dequeue();
			this._crwseagullCmpTests = (EntityCollection<CrwseagullCmpTestEntity>)collectionsQueue.Dequeue();
			this._crwwaivers = (EntityCollection<CrwwaiverEntity>)collectionsQueue.Dequeue();
			this._cRWOBAppraisals = (EntityCollection<CRWOBAppraisalEntity>)collectionsQueue.Dequeue();
			this._cRWOBAppraisalCommentsDetails = (EntityCollection<CRWOBAppraisalCommentsDetailEntity>)collectionsQueue.Dequeue();
			this._cRWOBCrewMidTermReviews = (EntityCollection<CRWOBCrewMidTermReviewEntity>)collectionsQueue.Dequeue();
			this._cRWOBCrewObjectivesHistories = (EntityCollection<CRWOBCrewObjectivesHistoryEntity>)collectionsQueue.Dequeue();
			this._cRWOBJoiningBriefs = (EntityCollection<CRWOBJoiningBriefEntity>)collectionsQueue.Dequeue();
			this._cRWOBTeamCrewDetails = (EntityCollection<CRWOBTeamCrewDetailEntity>)collectionsQueue.Dequeue();
			// The sequence is one flat list with no markers between groups. Adding a collection
			// anywhere means inserting it at the same position in the order the queue is filled,
			// or every later line reads the wrong item.
			this._vesDrillCampaignCrewLists = (EntityCollection<VesDrillCampaignCrewListEntity>)collectionsQueue.Dequeue();
			this._envmanAdvnotificationheaders = (EntityCollection<EnvmanAdvnotificationheaderEntity>)collectionsQueue.Dequeue();
			this._envmanInadportheaders = (EntityCollection<EnvmanInadportheaderEntity>)collectionsQueue.Dequeue();
			this._envmanOilheaders = (EntityCollection<EnvmanOilheaderEntity>)collectionsQueue.Dequeue();
			this._crewSafetyMoments = (EntityCollection<CrewSafetyMomentEntity>)collectionsQueue.Dequeue();
			this._hotelDefectCrewLists = (EntityCollection<HotelDefectCrewListEntity>)collectionsQueue.Dequeue();
			this._hotelDefectEquipmentServiceLogs = (EntityCollection<HotelDefectEquipmentServiceLogEntity>)collectionsQueue.Dequeue();
			this._hotelDefectTaskBreakDowns = (EntityCollection<HotelDefectTaskBreakDownEntity>)collectionsQueue.Dequeue();
			this._hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			this._jsaCrewLists = (EntityCollection<JsaCrewListEntity>)collectionsQueue.Dequeue();
			// _jsaJobDetails and _jsaJobDetailsWorkAuthority are the last same-typed pair. Like
			// the others, they are resolved purely by order.
			this._jsaJobDetails = (EntityCollection<JsaJobDetailEntity>)collectionsQueue.Dequeue();
			this._jsaJobDetailsWorkAuthority = (EntityCollection<JsaJobDetailEntity>)collectionsQueue.Dequeue();
			this._jsaTaskBreakDowns = (EntityCollection<JsaTaskBreakDownEntity>)collectionsQueue.Dequeue();
			this._mocCrewLists = (EntityCollection<MocCrewListEntity>)collectionsQueue.Dequeue();
			this._mocTaskBreakDowns = (EntityCollection<MocTaskBreakDownEntity>)collectionsQueue.Dequeue();
			this._prlCrewArs = (EntityCollection<PrlCrewArEntity>)collectionsQueue.Dequeue();
			this._pRLLeaves = (EntityCollection<PRLLeavesEntity>)collectionsQueue.Dequeue();
			this._pRLPeriodCrewAllowanceDetails = (EntityCollection<PRLPeriodCrewAllowanceDetailEntity>)collectionsQueue.Dequeue();
			this._prlPeriodExtraCrewTranHeaders = (EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>)collectionsQueue.Dequeue();
			this._pRLPeriodHeaders = (EntityCollection<PRLPeriodHeaderEntity>)collectionsQueue.Dequeue();
			this._pRLPeriodTranHeaders = (EntityCollection<PRLPeriodTranHeaderEntity>)collectionsQueue.Dequeue();
			this._pPMLandingFormDetails = (EntityCollection<PPMLandingFormDetailEntity>)collectionsQueue.Dequeue();
			this._riskAssessmentVesselChecklistCrews = (EntityCollection<RiskAssessmentVesselChecklistCrewEntity>)collectionsQueue.Dequeue();
			this._userTaskDetails = (EntityCollection<UserTaskDetailEntity>)collectionsQueue.Dequeue();
			this._inspections = (EntityCollection<InspectionEntity>)collectionsQueue.Dequeue();
			this._pOSPortPlanningActivities = (EntityCollection<POSPortPlanningActivityEntity>)collectionsQueue.Dequeue();
			this._pOSDigitalNoonVerificationResponses = (EntityCollection<POSDigitalNoonVerificationResponseEntity>)collectionsQueue.Dequeue();
			// This is the 104th and last dequeue for this class. Any items left in the queue after
			// it are not read here.
			this._workAndRestMasterLists = (EntityCollection<WorkAndRestMasterListEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity or its base has any populated member collections.</summary>
		/// <returns>true if at least one member collection is populated, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Starts false so that, when no field here is set, the answer comes entirely from the
			// base class.
			bool toReturn = false;
			// Each line ORs in one null test with the non-short-circuit |= operator, so all 104
			// fields are evaluated even after a match; the result is the same as stopping early. A
			// field counts as populated as soon as the collection object exists. An empty
			// collection that was created but never filled still makes the result true.
			toReturn |= (this._fnOcrRecoveries != null);
			toReturn |= (this._apsContributions != null);
			toReturn |= (this._cloudEntityScannedForCrews != null);
			toReturn |= (this._crewAbbyyResults != null);
			toReturn |= (this._crewAbbyySents != null);
			toReturn |= (this._crewAddresses != null);
			toReturn |= (this._crewAllotments != null);
			toReturn |= (this._crewAppraisals != null);
			toReturn |= (this._crewAppraisals1 != null);
			toReturn |= (this._crewAppraisals2 != null);
			toReturn |= (this._crewApprovalMemos != null);
			toReturn |= (this._crewAssignments != null);
			toReturn |= (this._crewAssignmentNotifications != null);
			toReturn |= (this._crewAttributeValues != null);
			toReturn |= (this._crwavailabilityNotifications != null);
			toReturn |= (this._crwavailabilityNotificationHistories != null);
			toReturn |= (this._crewCentralisedRequests != null);
			toReturn |= (this._crewCompatibilities != null);
			toReturn |= (this._crewContactDetails != null);
			toReturn |= (this._crewContactHistories != null);
			toReturn |= (this._crewContactsScheduleds != null);
			toReturn |= (this._crewDebriefings != null);
			toReturn |= (this._crewDetailsChangeLogs != null);
			toReturn |= (this._crewDocsHistories != null);
			toReturn |= (this._crewDocuments != null);
			toReturn |= (this._crewDocumentMarlins != null);
			toReturn |= (this._crewIncompatibleCompanies != null);
			toReturn |= (this._crewIncompatibleCrews != null);
			toReturn |= (this._crewIncompatibleCrews1 != null);
			toReturn |= (this._crewIncompatibleOffices != null);
			toReturn |= (this._crewIncompatibleVessels != null);
			toReturn |= (this._crewIncompatibleVesselTypes != null);
			toReturn |= (this._crewInterviewDetails != null);
			toReturn |= (this._crewMarketingContactPreferences != null);
			toReturn |= (this._crewMarketingServicePreferences != null);
			toReturn |= (this._crewMedicalHistories != null);
			toReturn |= (this._crewMemos != null);
			toReturn |= (this._crewMisconducts != null);
			toReturn |= (this._crewMisconducts1 != null);
			toReturn |= (this._crewMobilisationCheckListHeaders != null);
			toReturn |= (this._crewPayrollCards != null);
			toReturn |= (this._crewPersonalDetailsExtentions != null);
			toReturn |= (this._crewPersonalEducationDetails != null);
			toReturn |= (this._crewPersonalNotes != null);
			toReturn |= (this._crwplanningDatas != null);
			toReturn |= (this._crewPlanningHistories != null);
			toReturn |= (this._crewPlanRestrictHistories != null);
			toReturn |= (this._crewPolicyAccessKeys != null);
			toReturn |= (this._crewPolicyAssignments != null);
			toReturn |= (this._crewPreviousExperiences != null);
			toReturn |= (this._crewProcessedExperiences != null);
			toReturn |= (this._crewRestrictedFleetMappings != null);
			toReturn |= (this._crewServiceDetails != null);
			// Same-typed fields such as _crewServiceDetails and _crewServiceDetailReliever are
			// tested separately, so either one being non-null is enough.
			toReturn |= (this._crewServiceDetailReliever != null);
			toReturn |= (this._crewServiceEvents != null);
			toReturn |= (this._crewServiceTrackings != null);
			toReturn |= (this._crewTrainingNeeds != null);
			toReturn |= (this._crewTravelMains != null);
			toReturn |= (this._crewTravelTrackers != null);
			toReturn |= (this._crewWorkingLists != null);
			toReturn |= (this._cRWAirportDetails != null);
			toReturn |= (this._cRWCadetProgramDetails != null);
			toReturn |= (this._crwntbrreasons != null);
			toReturn |= (this._cRWPersonalDetailsForeigns != null);
			toReturn |= (this._crwPromotionHeaders != null);
			toReturn |= (this._crwrecruitmentTrackings != null);
			toReturn |= (this._crwRequirementCandidates != null);
			toReturn |= (this._cRWSeafarerNotifications != null);
			toReturn |= (this._crwseagullCmpTests != null);
			toReturn |= (this._crwwaivers != null);
			// Because OR does not depend on order, these checks can be reordered freely, unlike
			// the dequeue lines above. What matters is that every collection field is listed.
			toReturn |= (this._cRWOBAppraisals != null);
			toReturn |= (this._cRWOBAppraisalCommentsDetails != null);
			toReturn |= (this._cRWOBCrewMidTermReviews != null);
			toReturn |= (this._cRWOBCrewObjectivesHistories != null);
			toReturn |= (this._cRWOBJoiningBriefs != null);
			toReturn |= (this._cRWOBTeamCrewDetails != null);
			toReturn |= (this._vesDrillCampaignCrewLists != null);
			toReturn |= (this._envmanAdvnotificationheaders != null);
			toReturn |= (this._envmanInadportheaders != null);
			toReturn |= (this._envmanOilheaders != null);
			toReturn |= (this._crewSafetyMoments != null);
			toReturn |= (this._hotelDefectCrewLists != null);
			toReturn |= (this._hotelDefectEquipmentServiceLogs != null);
			toReturn |= (this._hotelDefectTaskBreakDowns != null);
			toReturn |= (this._hotelDefectWorkOrders != null);
			toReturn |= (this._jsaCrewLists != null);
			toReturn |= (this._jsaJobDetails != null);
			toReturn |= (this._jsaJobDetailsWorkAuthority != null);
			toReturn |= (this._jsaTaskBreakDowns != null);
			toReturn |= (this._mocCrewLists != null);
			toReturn |= (this._mocTaskBreakDowns != null);
			toReturn |= (this._prlCrewArs != null);
			toReturn |= (this._pRLLeaves != null);
			toReturn |= (this._pRLPeriodCrewAllowanceDetails != null);
			toReturn |= (this._prlPeriodExtraCrewTranHeaders != null);
			toReturn |= (this._pRLPeriodHeaders != null);
			toReturn |= (this._pRLPeriodTranHeaders != null);
			toReturn |= (this._pPMLandingFormDetails != null);
			toReturn |= (this._riskAssessmentVesselChecklistCrews != null);
			toReturn |= (this._userTaskDetails != null);
			toReturn |= (this._inspections != null);
			toReturn |= (this._pOSPortPlanningActivities != null);
			toReturn |= (this._pOSDigitalNoonVerificationResponses != null);
			// This is the last field check. Together with the lines above it, it covers the same
			// 104 fields that the queue method assigns.
			toReturn |= (this._workAndRestMasterLists != null);
			// The || short-circuits, so when any field here is non-null the base method is not
			// called at all. For example, with only _crewAddresses set the method returns true
			// without consulting the base class. With every field null, the answer is whatever the
			// base class reports.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	}
}

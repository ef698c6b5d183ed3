/*
 * Attaches a related entity to a CrewPersonalDetailEntity by navigator name, overriding the
 * SetRelatedEntity hook inherited through CommonEntityBase from the LLBLGen Pro runtime. A single
 * string switch sends each name down one of two paths. Single-valued relations go to a
 * per-navigator SetupSync method, which does the actual linking. Collection relations cast the
 * entity to that collection's element type and append it to the matching collection property. No
 * state is kept here beyond those properties, and the outcome depends only on the name passed in,
 * not on the order of calls.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/>
	/// 
	/// </summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		#region Events

        /// <summary>
		/// Sets the related entity and executes any user defined code which has to be executed after the related entity is set
		/// </summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// C# string switches match ordinal and case-sensitive, so fieldName must equal a
			// navigator name exactly, including case, digits and trailing underscores. There is no
			// default branch, so a name that matches no case, an empty string or null falls
			// through without error and leaves the entity unchanged. Only one case runs per call,
			// so the order of the cases has no effect on the result.
			switch(fieldName)
			{
				// Single-valued navigators start here and run through the Vessel case. Each one
				// hands relatedEntity uncast to its own SetupSync method, so any type checking or
				// null handling happens there and not in this switch.
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				// Company, Company1, Company2 and Company3 are separate navigators, each with its
				// own SetupSync method. A numeric suffix picks a different relation, so sending an
				// entity under the wrong suffix attaches it to the wrong relation without any
				// error.
				case "Company1":
					SetupSyncCompany1(relatedEntity);
					break;
				case "Company2":
					SetupSyncCompany2(relatedEntity);
					break;
				case "Company3":
					SetupSyncCompany3(relatedEntity);
					break;
				// These three Company-prefixed navigators are matched by their full names. Each
				// routes to its own dedicated sync method, kept apart from the numbered Company
				// cases above.
				case "CompanyCoordinatingOffice":
					SetupSyncCompanyCoordinatingOffice(relatedEntity);
					break;
				case "CompanyDirectEmployment":
					SetupSyncCompanyDirectEmployment(relatedEntity);
					break;
				case "CompanyThirdPartyAgent":
					SetupSyncCompanyThirdPartyAgent(relatedEntity);
					break;
				// Country, Country1 and Country2 follow the same rule as the Company variants: one
				// SetupSync method per navigator, chosen only by the exact suffix.
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "Country1":
					SetupSyncCountry1(relatedEntity);
					break;
				case "Country2":
					SetupSyncCountry2(relatedEntity);
					break;
				// The lowercase "b" in CrwboilerSuit1 is part of the navigator name and has to
				// appear exactly that way in fieldName.
				case "CrewTrainingMatrixTemplate":
					SetupSyncCrewTrainingMatrixTemplate(relatedEntity);
					break;
				case "CrwboilerSuit1":
					SetupSyncCrwboilerSuit1(relatedEntity);
					break;
				case "CrewCommunicationType":
					SetupSyncCrewCommunicationType(relatedEntity);
					break;
				case "CrewPlanningPool":
					SetupSyncCrewPlanningPool(relatedEntity);
					break;
				// CrewPool_, CrewPool__, CrewPool___ and CrewPool are four distinct strings that
				// differ only in their count of trailing underscores. For example, "CrewPool__"
				// with two underscores reaches only SetupSyncCrewPool__, never the one- or
				// three-underscore variant.
				case "CrewPool_":
					SetupSyncCrewPool_(relatedEntity);
					break;
				case "CrewPool__":
					SetupSyncCrewPool__(relatedEntity);
					break;
				case "CrewPool___":
					SetupSyncCrewPool___(relatedEntity);
					break;
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				// CrewRank, CrewRank1, CrewRank2 and CrewRankForPromotion each have their own sync
				// method, even though the names share a stem.
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRank1":
					SetupSyncCrewRank1(relatedEntity);
					break;
				case "CrewRank2":
					SetupSyncCrewRank2(relatedEntity);
					break;
				case "CrewRankForPromotion":
					SetupSyncCrewRankForPromotion(relatedEntity);
					break;
				case "Gender":
					SetupSyncGender(relatedEntity);
					break;
				// MaritalStatu, CrwMergeStatu and CrwReEmployStatu are matched by these exact
				// spellings, so a caller that passes the full word "Status" reaches no case.
				case "MaritalStatu":
					SetupSyncMaritalStatu(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				case "Title":
					SetupSyncTitle(relatedEntity);
					break;
				case "CrwMergeStatu":
					SetupSyncCrwMergeStatu(relatedEntity);
					break;
				case "CrwReEmployStatu":
					SetupSyncCrwReEmployStatu(relatedEntity);
					break;
				case "Fleet":
					SetupSyncFleet(relatedEntity);
					break;
				// Vessel is the last single-valued case in this run. Two more single-valued
				// navigators are handled at the very end of the switch.
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				// Collection navigators start here. Each explicit cast fixes the element type: if
				// relatedEntity is not of that type, the cast throws InvalidCastException before
				// Add is reached. A null relatedEntity passes the cast, and what happens next is
				// up to the collection's Add.
				case "FnOcrRecoveries":
					this.FnOcrRecoveries.Add((FnOcrRecoveryEntity)relatedEntity);
					break;
				// The explicit cast is the only type check on the collection path. An entity of a
				// sibling type sent under this name throws rather than being silently dropped.
				case "ApsContributions":
					this.ApsContributions.Add((ApsContributionEntity)relatedEntity);
					break;
				case "CloudEntityScannedForCrews":
					this.CloudEntityScannedForCrews.Add((CloudEntityScannedForCrewEntity)relatedEntity);
					break;
				case "CrewAbbyyResults":
					this.CrewAbbyyResults.Add((CrewAbbyyResultEntity)relatedEntity);
					break;
				case "CrewAbbyySents":
					this.CrewAbbyySents.Add((CrewAbbyySentEntity)relatedEntity);
					break;
				case "CrewAddresses":
					this.CrewAddresses.Add((CrewAddressEntity)relatedEntity);
					break;
				case "CrewAllotments":
					this.CrewAllotments.Add((CrewAllotmentEntity)relatedEntity);
					break;
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)relatedEntity);
					break;
				// CrewAppraisals, CrewAppraisals1 and CrewAppraisals2 all take
				// CrewAppraisalEntity. The entity's type cannot tell them apart, so the field name
				// alone decides which collection receives it.
				case "CrewAppraisals1":
					this.CrewAppraisals1.Add((CrewAppraisalEntity)relatedEntity);
					break;
				case "CrewAppraisals2":
					this.CrewAppraisals2.Add((CrewAppraisalEntity)relatedEntity);
					break;
				case "CrewApprovalMemos":
					this.CrewApprovalMemos.Add((CrewApprovalMemoEntity)relatedEntity);
					break;
				case "CrewAssignments":
					this.CrewAssignments.Add((CrewAssignmentEntity)relatedEntity);
					break;
				case "CrewAssignmentNotifications":
					this.CrewAssignmentNotifications.Add((CrewAssignmentNotificationEntity)relatedEntity);
					break;
				case "CrewAttributeValues":
					this.CrewAttributeValues.Add((CrewAttributeValueEntity)relatedEntity);
					break;
				// These two collection navigators are spelled with the "Crwavailability" prefix,
				// but their elements are CrewAvailabilityNotificationEntity and
				// CrewAvailabilityNotificationHistoryEntity. A name built from the entity type
				// name would not match.
				case "CrwavailabilityNotifications":
					this.CrwavailabilityNotifications.Add((CrewAvailabilityNotificationEntity)relatedEntity);
					break;
				case "CrwavailabilityNotificationHistories":
					this.CrwavailabilityNotificationHistories.Add((CrewAvailabilityNotificationHistoryEntity)relatedEntity);
					break;
				case "CrewCentralisedRequests":
					this.CrewCentralisedRequests.Add((CrewCentralisedRequestEntity)relatedEntity);
					break;
				case "CrewCompatibilities":
					this.CrewCompatibilities.Add((CrewCompatibilityEntity)relatedEntity);
					break;
				case "CrewContactDetails":
					this.CrewContactDetails.Add((CrewContactDetailEntity)relatedEntity);
					break;
				case "CrewContactHistories":
					this.CrewContactHistories.Add((CrewContactHistoryEntity)relatedEntity);
					break;
				case "CrewContactsScheduleds":
					this.CrewContactsScheduleds.Add((CrewContactsScheduledEntity)relatedEntity);
					break;
				case "CrewDebriefings":
					this.CrewDebriefings.Add((CrewDebriefingEntity)relatedEntity);
					break;
				case "CrewDetailsChangeLogs":
					this.CrewDetailsChangeLogs.Add((CrewDetailsChangeLogEntity)relatedEntity);
					break;
				case "CrewDocsHistories":
					this.CrewDocsHistories.Add((CrewDocsHistoryEntity)relatedEntity);
					break;
				case "CrewDocuments":
					this.CrewDocuments.Add((CrewDocumentEntity)relatedEntity);
					break;
				// The navigator is CrewDocumentMarlins while the cast target is
				// CrewDocumentMarlinsEntity, so the name and the type differ here.
				case "CrewDocumentMarlins":
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)relatedEntity);
					break;
				case "CrewIncompatibleCompanies":
					this.CrewIncompatibleCompanies.Add((CrewIncompatibleCompanyEntity)relatedEntity);
					break;
				case "CrewIncompatibleCrews":
					this.CrewIncompatibleCrews.Add((CrewIncompatibleCrewEntity)relatedEntity);
					break;
				// Like CrewIncompatibleCrews, this second collection holds
				// CrewIncompatibleCrewEntity. The digit suffix selects the collection.
				case "CrewIncompatibleCrews1":
					this.CrewIncompatibleCrews1.Add((CrewIncompatibleCrewEntity)relatedEntity);
					break;
				case "CrewIncompatibleOffices":
					this.CrewIncompatibleOffices.Add((CrewIncompatibleOfficeEntity)relatedEntity);
					break;
				case "CrewIncompatibleVessels":
					this.CrewIncompatibleVessels.Add((CrewIncompatibleVesselEntity)relatedEntity);
					break;
				case "CrewIncompatibleVesselTypes":
					this.CrewIncompatibleVesselTypes.Add((CrewIncompatibleVesselTypeEntity)relatedEntity);
					break;
				case "CrewInterviewDetails":
					this.CrewInterviewDetails.Add((CrewInterviewDetailEntity)relatedEntity);
					break;
				case "CrewMarketingContactPreferences":
					this.CrewMarketingContactPreferences.Add((CrewMarketingContactPreferenceEntity)relatedEntity);
					break;
				case "CrewMarketingServicePreferences":
					this.CrewMarketingServicePreferences.Add((CrewMarketingServicePreferenceEntity)relatedEntity);
					break;
				case "CrewMedicalHistories":
					this.CrewMedicalHistories.Add((CrewMedicalHistoryEntity)relatedEntity);
					break;
				case "CrewMemos":
					this.CrewMemos.Add((CrewMemoEntity)relatedEntity);
					break;
				case "CrewMisconducts":
					this.CrewMisconducts.Add((CrewMisconductEntity)relatedEntity);
					break;
				// CrewMisconducts and CrewMisconducts1 share CrewMisconductEntity, and only the
				// name decides where the entity lands.
				case "CrewMisconducts1":
					this.CrewMisconducts1.Add((CrewMisconductEntity)relatedEntity);
					break;
				case "CrewMobilisationCheckListHeaders":
					this.CrewMobilisationCheckListHeaders.Add((CrewMobilisationCheckListHeaderEntity)relatedEntity);
					break;
				case "CrewPayrollCards":
					this.CrewPayrollCards.Add((CrewPayrollCardEntity)relatedEntity);
					break;
				case "CrewPersonalDetailsExtentions":
					this.CrewPersonalDetailsExtentions.Add((CrewPersonalDetailsExtentionEntity)relatedEntity);
					break;
				case "CrewPersonalEducationDetails":
					this.CrewPersonalEducationDetails.Add((CrewPersonalEducationDetailEntity)relatedEntity);
					break;
				case "CrewPersonalNotes":
					this.CrewPersonalNotes.Add((CrewPersonalNoteEntity)relatedEntity);
					break;
				// CrwplanningDatas uses the "Crw" lowercase form while its element type is
				// CrewPlanningDataEntity.
				case "CrwplanningDatas":
					this.CrwplanningDatas.Add((CrewPlanningDataEntity)relatedEntity);
					break;
				case "CrewPlanningHistories":
					this.CrewPlanningHistories.Add((CrewPlanningHistoryEntity)relatedEntity);
					break;
				case "CrewPlanRestrictHistories":
					this.CrewPlanRestrictHistories.Add((CrewPlanRestrictHistoryEntity)relatedEntity);
					break;
				case "CrewPolicyAccessKeys":
					this.CrewPolicyAccessKeys.Add((CrewPolicyAccessKeyEntity)relatedEntity);
					break;
				case "CrewPolicyAssignments":
					this.CrewPolicyAssignments.Add((CrewPolicyAssignmentEntity)relatedEntity);
					break;
				case "CrewPreviousExperiences":
					this.CrewPreviousExperiences.Add((CrewPreviousExperienceEntity)relatedEntity);
					break;
				case "CrewProcessedExperiences":
					this.CrewProcessedExperiences.Add((CrewProcessedExperienceEntity)relatedEntity);
					break;
				case "CrewRestrictedFleetMappings":
					this.CrewRestrictedFleetMappings.Add((CrewRestrictedFleetMappingEntity)relatedEntity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				// CrewServiceDetailReliever is a second collection of CrewServiceDetailEntity next
				// to CrewServiceDetails. An entity added here goes only into this collection and
				// not into the other one.
				case "CrewServiceDetailReliever":
					this.CrewServiceDetailReliever.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "CrewServiceEvents":
					this.CrewServiceEvents.Add((CrewServiceEventEntity)relatedEntity);
					break;
				case "CrewServiceTrackings":
					this.CrewServiceTrackings.Add((CrewServiceTrackingEntity)relatedEntity);
					break;
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)relatedEntity);
					break;
				case "CrewTravelMains":
					this.CrewTravelMains.Add((CrewTravelMainEntity)relatedEntity);
					break;
				case "CrewTravelTrackers":
					this.CrewTravelTrackers.Add((CrewTravelTrackerEntity)relatedEntity);
					break;
				case "CrewWorkingLists":
					this.CrewWorkingLists.Add((CrewWorkingListEntity)relatedEntity);
					break;
				// Uppercase-prefixed names such as CRWAirportDetails and CRWOBAppraisals are
				// separate strings from Crw and Crew forms with the same stem, because matching is
				// case-sensitive.
				case "CRWAirportDetails":
					this.CRWAirportDetails.Add((CRWAirportDetailEntity)relatedEntity);
					break;
				case "CRWCadetProgramDetails":
					this.CRWCadetProgramDetails.Add((CRWCadetProgramDetailEntity)relatedEntity);
					break;
				// The navigator Crwntbrreasons is all lowercase after "Crw", while the cast target
				// is CrwNTBRReasonEntity.
				case "Crwntbrreasons":
					this.Crwntbrreasons.Add((CrwNTBRReasonEntity)relatedEntity);
					break;
				case "CRWPersonalDetailsForeigns":
					this.CRWPersonalDetailsForeigns.Add((CRWPersonalDetailsForeignEntity)relatedEntity);
					break;
				case "CrwPromotionHeaders":
					this.CrwPromotionHeaders.Add((CrwPromotionHeaderEntity)relatedEntity);
					break;
				case "CrwrecruitmentTrackings":
					this.CrwrecruitmentTrackings.Add((CrwrecruitmentTrackingEntity)relatedEntity);
					break;
				case "CrwRequirementCandidates":
					this.CrwRequirementCandidates.Add((CrwRequirementCandidateEntity)relatedEntity);
					break;
				case "CRWSeafarerNotifications":
					this.CRWSeafarerNotifications.Add((CRWSeafarerNotificationEntity)relatedEntity);
					break;
				case "CrwseagullCmpTests":
					this.CrwseagullCmpTests.Add((CrwseagullCmpTestEntity)relatedEntity);
					break;
				case "Crwwaivers":
					this.Crwwaivers.Add((CrwwaiverEntity)relatedEntity);
					break;
				case "CRWOBAppraisals":
					this.CRWOBAppraisals.Add((CRWOBAppraisalEntity)relatedEntity);
					break;
				case "CRWOBAppraisalCommentsDetails":
					this.CRWOBAppraisalCommentsDetails.Add((CRWOBAppraisalCommentsDetailEntity)relatedEntity);
					break;
				case "CRWOBCrewMidTermReviews":
					this.CRWOBCrewMidTermReviews.Add((CRWOBCrewMidTermReviewEntity)relatedEntity);
					break;
				case "CRWOBCrewObjectivesHistories":
					this.CRWOBCrewObjectivesHistories.Add((CRWOBCrewObjectivesHistoryEntity)relatedEntity);
					break;
				case "CRWOBJoiningBriefs":
					this.CRWOBJoiningBriefs.Add((CRWOBJoiningBriefEntity)relatedEntity);
					break;
				case "CRWOBTeamCrewDetails":
					this.CRWOBTeamCrewDetails.Add((CRWOBTeamCrewDetailEntity)relatedEntity);
					break;
				case "VesDrillCampaignCrewLists":
					this.VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)relatedEntity);
					break;
				case "EnvmanAdvnotificationheaders":
					this.EnvmanAdvnotificationheaders.Add((EnvmanAdvnotificationheaderEntity)relatedEntity);
					break;
				case "EnvmanInadportheaders":
					this.EnvmanInadportheaders.Add((EnvmanInadportheaderEntity)relatedEntity);
					break;
				case "EnvmanOilheaders":
					this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)relatedEntity);
					break;
				case "CrewSafetyMoments":
					this.CrewSafetyMoments.Add((CrewSafetyMomentEntity)relatedEntity);
					break;
				case "HotelDefectCrewLists":
					this.HotelDefectCrewLists.Add((HotelDefectCrewListEntity)relatedEntity);
					break;
				case "HotelDefectEquipmentServiceLogs":
					this.HotelDefectEquipmentServiceLogs.Add((HotelDefectEquipmentServiceLogEntity)relatedEntity);
					break;
				case "HotelDefectTaskBreakDowns":
					this.HotelDefectTaskBreakDowns.Add((HotelDefectTaskBreakDownEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "JsaCrewLists":
					this.JsaCrewLists.Add((JsaCrewListEntity)relatedEntity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)relatedEntity);
					break;
				// JsaJobDetailsWorkAuthority and JsaJobDetails both hold JsaJobDetailEntity. The
				// same instance sent under both names is added to each collection in turn.
				case "JsaJobDetailsWorkAuthority":
					this.JsaJobDetailsWorkAuthority.Add((JsaJobDetailEntity)relatedEntity);
					break;
				case "JsaTaskBreakDowns":
					this.JsaTaskBreakDowns.Add((JsaTaskBreakDownEntity)relatedEntity);
					break;
				case "MocCrewLists":
					this.MocCrewLists.Add((MocCrewListEntity)relatedEntity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)relatedEntity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)relatedEntity);
					break;
				// PRLLeaves casts to PRLLeavesEntity, whose type name keeps the plural.
				case "PRLLeaves":
					this.PRLLeaves.Add((PRLLeavesEntity)relatedEntity);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PRLPeriodCrewAllowanceDetails.Add((PRLPeriodCrewAllowanceDetailEntity)relatedEntity);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					this.PrlPeriodExtraCrewTranHeaders.Add((PrlPeriodExtraCrewTranHeaderEntity)relatedEntity);
					break;
				case "PRLPeriodHeaders":
					this.PRLPeriodHeaders.Add((PRLPeriodHeaderEntity)relatedEntity);
					break;
				case "PRLPeriodTranHeaders":
					this.PRLPeriodTranHeaders.Add((PRLPeriodTranHeaderEntity)relatedEntity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)relatedEntity);
					break;
				case "RiskAssessmentVesselChecklistCrews":
					this.RiskAssessmentVesselChecklistCrews.Add((RiskAssessmentVesselChecklistCrewEntity)relatedEntity);
					break;
				case "UserTaskDetails":
					this.UserTaskDetails.Add((UserTaskDetailEntity)relatedEntity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)relatedEntity);
					break;
				case "POSPortPlanningActivities":
					this.POSPortPlanningActivities.Add((POSPortPlanningActivityEntity)relatedEntity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)relatedEntity);
					break;
				case "WorkAndRestMasterLists":
					this.WorkAndRestMasterLists.Add((WorkAndRestMasterListEntity)relatedEntity);
					break;
				// CrewDocumentArchived and CrewProcessed come after the collection cases but take
				// the single-valued path. Like the cases at the top, they pass relatedEntity
				// uncast to their SetupSync methods.
				case "CrewDocumentArchived":
					SetupSyncCrewDocumentArchived(relatedEntity);
					break;
				// Because the switch is exact-match, these two trailing cases are reached only for
				// their own names, never as a fallback for other names.
				case "CrewProcessed":
					SetupSyncCrewProcessed(relatedEntity);
					break;
			}
		}
		#endregion

    }
}

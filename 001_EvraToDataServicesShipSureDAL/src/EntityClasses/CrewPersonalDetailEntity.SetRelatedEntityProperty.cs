/*
 * Attaches a related entity to a crew personal detail record when all the caller has is the
 * relation's name as a string. SetRelatedEntityProperty matches that name against a fixed set of
 * case labels, casts the entity to the matching entity type and stores it. Single-valued relations
 * replace the current reference through the property setter, while collection relations append one
 * item. Names that match no case go on to OnSetRelatedEntityProperty. GetRelationsForFieldOfType
 * forwards a field name to GetRelationsForField and returns its result unchanged.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetail'.<br /><br /></summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Method for setting the value of a private or non-public property. Used by the entity framework similar to the way EntityCore gets / sets
		/// private values
		/// </summary>
		/// <param name="propertyName">name of the property to set</param>
		/// <param name="entity">value to set</param>
		/// <remarks>If you're in need of a more specialized type property setter, you have to override this method.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// The switch compares strings exactly, so matching is case-sensitive and ignores
			// culture: "company" or "Company " matches no label and drops to the default branch.
			// Each case does one cast and then either an assignment or an Add. A cast to the wrong
			// entity type throws InvalidCastException before anything is stored, so the property
			// or collection is left as it was. Passing a null entity casts without error; for the
			// single-valued cases this sets the property to null.
			switch(propertyName)
			{
				// Single-valued relations assign through the public property rather than a backing
				// field, so any work the setter does also runs here. A second call with the same
				// name replaces the earlier reference instead of adding to it.
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				// Company, Company1, Company2, Company3, CompanyCoordinatingOffice,
				// CompanyDirectEmployment and CompanyThirdPartyAgent are separate properties that
				// all hold a CompanyEntity. The label alone chooses the target. For example,
				// "Company2" with entity C sets only Company2, and the other six stay untouched.
				case "Company1":
					this.Company1 = (CompanyEntity)entity;
					break;
				case "Company2":
					this.Company2 = (CompanyEntity)entity;
					break;
				case "Company3":
					this.Company3 = (CompanyEntity)entity;
					break;
				case "CompanyCoordinatingOffice":
					this.CompanyCoordinatingOffice = (CompanyEntity)entity;
					break;
				case "CompanyDirectEmployment":
					this.CompanyDirectEmployment = (CompanyEntity)entity;
					break;
				case "CompanyThirdPartyAgent":
					this.CompanyThirdPartyAgent = (CompanyEntity)entity;
					break;
				// Country, Country1 and Country2 all take a CountryEntity, and the name picks
				// which one is set. For example, "Country1" with entity X gives Country1 = X.
				// Passing a CompanyEntity under "Country" throws at the cast, and Country is not
				// changed.
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "Country1":
					this.Country1 = (CountryEntity)entity;
					break;
				case "Country2":
					this.Country2 = (CountryEntity)entity;
					break;
				case "CrewTrainingMatrixTemplate":
					this.CrewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)entity;
					break;
				// The label "CrwboilerSuit1" is spelled differently from the CrewBoilerSuitEntity
				// type it casts to. Callers must pass the property name exactly as written in the
				// label, not the type name.
				case "CrwboilerSuit1":
					this.CrwboilerSuit1 = (CrewBoilerSuitEntity)entity;
					break;
				case "CrewCommunicationType":
					this.CrewCommunicationType = (CrewCommunicationTypeEntity)entity;
					break;
				case "CrewPlanningPool":
					this.CrewPlanningPool = (CrewPlanningPoolEntity)entity;
					break;
				// CrewPool_, CrewPool__, CrewPool___ and CrewPool are four distinct properties of
				// type CrewPoolEntity, told apart only by their number of trailing underscores. A
				// name with the wrong count of underscores matches a different relation, or none
				// at all.
				case "CrewPool_":
					this.CrewPool_ = (CrewPoolEntity)entity;
					break;
				case "CrewPool__":
					this.CrewPool__ = (CrewPoolEntity)entity;
					break;
				case "CrewPool___":
					this.CrewPool___ = (CrewPoolEntity)entity;
					break;
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				// CrewRank, CrewRank1, CrewRank2 and CrewRankForPromotion all hold a
				// CrewRankEntity. Each label sets only its own property.
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRank1":
					this.CrewRank1 = (CrewRankEntity)entity;
					break;
				case "CrewRank2":
					this.CrewRank2 = (CrewRankEntity)entity;
					break;
				case "CrewRankForPromotion":
					this.CrewRankForPromotion = (CrewRankEntity)entity;
					break;
				case "Gender":
					this.Gender = (GenderEntity)entity;
					break;
				// The labels "MaritalStatu", "CrwMergeStatu" and "CrwReEmployStatu" end without a
				// final s, while the types they cast to end in Status. The string the caller
				// passes must use the label's spelling, or the call falls through to the default
				// branch.
				case "MaritalStatu":
					this.MaritalStatu = (MaritalStatusEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				case "Title":
					this.Title = (TitleEntity)entity;
					break;
				case "CrwMergeStatu":
					this.CrwMergeStatu = (CrwMergeStatusEntity)entity;
					break;
				case "CrwReEmployStatu":
					this.CrwReEmployStatu = (CrwReEmployStatusEntity)entity;
					break;
				case "Fleet":
					this.Fleet = (FleetEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				// From this case on, the label names a collection. The entity is appended with
				// Add, so repeated calls add more items rather than replacing one. No existing
				// item is removed or checked here.
				case "FnOcrRecoveries":
					this.FnOcrRecoveries.Add((FnOcrRecoveryEntity)entity);
					break;
				case "ApsContributions":
					this.ApsContributions.Add((ApsContributionEntity)entity);
					break;
				case "CloudEntityScannedForCrews":
					this.CloudEntityScannedForCrews.Add((CloudEntityScannedForCrewEntity)entity);
					break;
				case "CrewAbbyyResults":
					this.CrewAbbyyResults.Add((CrewAbbyyResultEntity)entity);
					break;
				case "CrewAbbyySents":
					this.CrewAbbyySents.Add((CrewAbbyySentEntity)entity);
					break;
				case "CrewAddresses":
					this.CrewAddresses.Add((CrewAddressEntity)entity);
					break;
				case "CrewAllotments":
					this.CrewAllotments.Add((CrewAllotmentEntity)entity);
					break;
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)entity);
					break;
				// CrewAppraisals, CrewAppraisals1 and CrewAppraisals2 are three separate
				// collections of CrewAppraisalEntity. The label decides which list receives the
				// item. An appraisal passed under "CrewAppraisals1" appears only in that list.
				case "CrewAppraisals1":
					this.CrewAppraisals1.Add((CrewAppraisalEntity)entity);
					break;
				case "CrewAppraisals2":
					this.CrewAppraisals2.Add((CrewAppraisalEntity)entity);
					break;
				case "CrewApprovalMemos":
					this.CrewApprovalMemos.Add((CrewApprovalMemoEntity)entity);
					break;
				case "CrewAssignments":
					this.CrewAssignments.Add((CrewAssignmentEntity)entity);
					break;
				case "CrewAssignmentNotifications":
					this.CrewAssignmentNotifications.Add((CrewAssignmentNotificationEntity)entity);
					break;
				case "CrewAttributeValues":
					this.CrewAttributeValues.Add((CrewAttributeValueEntity)entity);
					break;
				// The label and property begin with "Crwavailability", while the cast type begins
				// with CrewAvailability. Only the label's exact spelling reaches this collection.
				case "CrwavailabilityNotifications":
					this.CrwavailabilityNotifications.Add((CrewAvailabilityNotificationEntity)entity);
					break;
				case "CrwavailabilityNotificationHistories":
					this.CrwavailabilityNotificationHistories.Add((CrewAvailabilityNotificationHistoryEntity)entity);
					break;
				case "CrewCentralisedRequests":
					this.CrewCentralisedRequests.Add((CrewCentralisedRequestEntity)entity);
					break;
				case "CrewCompatibilities":
					this.CrewCompatibilities.Add((CrewCompatibilityEntity)entity);
					break;
				case "CrewContactDetails":
					this.CrewContactDetails.Add((CrewContactDetailEntity)entity);
					break;
				case "CrewContactHistories":
					this.CrewContactHistories.Add((CrewContactHistoryEntity)entity);
					break;
				case "CrewContactsScheduleds":
					this.CrewContactsScheduleds.Add((CrewContactsScheduledEntity)entity);
					break;
				case "CrewDebriefings":
					this.CrewDebriefings.Add((CrewDebriefingEntity)entity);
					break;
				case "CrewDetailsChangeLogs":
					this.CrewDetailsChangeLogs.Add((CrewDetailsChangeLogEntity)entity);
					break;
				case "CrewDocsHistories":
					this.CrewDocsHistories.Add((CrewDocsHistoryEntity)entity);
					break;
				case "CrewDocuments":
					this.CrewDocuments.Add((CrewDocumentEntity)entity);
					break;
				case "CrewDocumentMarlins":
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)entity);
					break;
				case "CrewIncompatibleCompanies":
					this.CrewIncompatibleCompanies.Add((CrewIncompatibleCompanyEntity)entity);
					break;
				// CrewIncompatibleCrews and CrewIncompatibleCrews1 both hold
				// CrewIncompatibleCrewEntity items in separate lists. The caller's name decides
				// which of the two receives the item.
				case "CrewIncompatibleCrews":
					this.CrewIncompatibleCrews.Add((CrewIncompatibleCrewEntity)entity);
					break;
				case "CrewIncompatibleCrews1":
					this.CrewIncompatibleCrews1.Add((CrewIncompatibleCrewEntity)entity);
					break;
				case "CrewIncompatibleOffices":
					this.CrewIncompatibleOffices.Add((CrewIncompatibleOfficeEntity)entity);
					break;
				case "CrewIncompatibleVessels":
					this.CrewIncompatibleVessels.Add((CrewIncompatibleVesselEntity)entity);
					break;
				case "CrewIncompatibleVesselTypes":
					this.CrewIncompatibleVesselTypes.Add((CrewIncompatibleVesselTypeEntity)entity);
					break;
				case "CrewInterviewDetails":
					this.CrewInterviewDetails.Add((CrewInterviewDetailEntity)entity);
					break;
				case "CrewMarketingContactPreferences":
					this.CrewMarketingContactPreferences.Add((CrewMarketingContactPreferenceEntity)entity);
					break;
				case "CrewMarketingServicePreferences":
					this.CrewMarketingServicePreferences.Add((CrewMarketingServicePreferenceEntity)entity);
					break;
				case "CrewMedicalHistories":
					this.CrewMedicalHistories.Add((CrewMedicalHistoryEntity)entity);
					break;
				case "CrewMemos":
					this.CrewMemos.Add((CrewMemoEntity)entity);
					break;
				case "CrewMisconducts":
					this.CrewMisconducts.Add((CrewMisconductEntity)entity);
					break;
				// CrewMisconducts1 is a second CrewMisconductEntity list, kept apart from
				// CrewMisconducts.
				case "CrewMisconducts1":
					this.CrewMisconducts1.Add((CrewMisconductEntity)entity);
					break;
				case "CrewMobilisationCheckListHeaders":
					this.CrewMobilisationCheckListHeaders.Add((CrewMobilisationCheckListHeaderEntity)entity);
					break;
				case "CrewPayrollCards":
					this.CrewPayrollCards.Add((CrewPayrollCardEntity)entity);
					break;
				// The spelling "Extentions" in both the label and the property must be matched
				// exactly by the caller.
				case "CrewPersonalDetailsExtentions":
					this.CrewPersonalDetailsExtentions.Add((CrewPersonalDetailsExtentionEntity)entity);
					break;
				case "CrewPersonalEducationDetails":
					this.CrewPersonalEducationDetails.Add((CrewPersonalEducationDetailEntity)entity);
					break;
				case "CrewPersonalNotes":
					this.CrewPersonalNotes.Add((CrewPersonalNoteEntity)entity);
					break;
				case "CrwplanningDatas":
					this.CrwplanningDatas.Add((CrewPlanningDataEntity)entity);
					break;
				case "CrewPlanningHistories":
					this.CrewPlanningHistories.Add((CrewPlanningHistoryEntity)entity);
					break;
				case "CrewPlanRestrictHistories":
					this.CrewPlanRestrictHistories.Add((CrewPlanRestrictHistoryEntity)entity);
					break;
				case "CrewPolicyAccessKeys":
					this.CrewPolicyAccessKeys.Add((CrewPolicyAccessKeyEntity)entity);
					break;
				case "CrewPolicyAssignments":
					this.CrewPolicyAssignments.Add((CrewPolicyAssignmentEntity)entity);
					break;
				case "CrewPreviousExperiences":
					this.CrewPreviousExperiences.Add((CrewPreviousExperienceEntity)entity);
					break;
				case "CrewProcessedExperiences":
					this.CrewProcessedExperiences.Add((CrewProcessedExperienceEntity)entity);
					break;
				case "CrewRestrictedFleetMappings":
					this.CrewRestrictedFleetMappings.Add((CrewRestrictedFleetMappingEntity)entity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
					break;
				// CrewServiceDetailReliever is a singular-looking name, but it is a collection. It
				// takes the same CrewServiceDetailEntity type as CrewServiceDetails, and an item
				// added under one name is not added to the other.
				case "CrewServiceDetailReliever":
					this.CrewServiceDetailReliever.Add((CrewServiceDetailEntity)entity);
					break;
				case "CrewServiceEvents":
					this.CrewServiceEvents.Add((CrewServiceEventEntity)entity);
					break;
				case "CrewServiceTrackings":
					this.CrewServiceTrackings.Add((CrewServiceTrackingEntity)entity);
					break;
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)entity);
					break;
				case "CrewTravelMains":
					this.CrewTravelMains.Add((CrewTravelMainEntity)entity);
					break;
				case "CrewTravelTrackers":
					this.CrewTravelTrackers.Add((CrewTravelTrackerEntity)entity);
					break;
				case "CrewWorkingLists":
					this.CrewWorkingLists.Add((CrewWorkingListEntity)entity);
					break;
				case "CRWAirportDetails":
					this.CRWAirportDetails.Add((CRWAirportDetailEntity)entity);
					break;
				case "CRWCadetProgramDetails":
					this.CRWCadetProgramDetails.Add((CRWCadetProgramDetailEntity)entity);
					break;
				// This label is all lowercase after "Crw", while the cast type is
				// CrwNTBRReasonEntity. Only the lowercase form given in the label matches.
				case "Crwntbrreasons":
					this.Crwntbrreasons.Add((CrwNTBRReasonEntity)entity);
					break;
				case "CRWPersonalDetailsForeigns":
					this.CRWPersonalDetailsForeigns.Add((CRWPersonalDetailsForeignEntity)entity);
					break;
				case "CrwPromotionHeaders":
					this.CrwPromotionHeaders.Add((CrwPromotionHeaderEntity)entity);
					break;
				case "CrwrecruitmentTrackings":
					this.CrwrecruitmentTrackings.Add((CrwrecruitmentTrackingEntity)entity);
					break;
				case "CrwRequirementCandidates":
					this.CrwRequirementCandidates.Add((CrwRequirementCandidateEntity)entity);
					break;
				case "CRWSeafarerNotifications":
					this.CRWSeafarerNotifications.Add((CRWSeafarerNotificationEntity)entity);
					break;
				case "CrwseagullCmpTests":
					this.CrwseagullCmpTests.Add((CrwseagullCmpTestEntity)entity);
					break;
				case "Crwwaivers":
					this.Crwwaivers.Add((CrwwaiverEntity)entity);
					break;
				case "CRWOBAppraisals":
					this.CRWOBAppraisals.Add((CRWOBAppraisalEntity)entity);
					break;
				case "CRWOBAppraisalCommentsDetails":
					this.CRWOBAppraisalCommentsDetails.Add((CRWOBAppraisalCommentsDetailEntity)entity);
					break;
				case "CRWOBCrewMidTermReviews":
					this.CRWOBCrewMidTermReviews.Add((CRWOBCrewMidTermReviewEntity)entity);
					break;
				case "CRWOBCrewObjectivesHistories":
					this.CRWOBCrewObjectivesHistories.Add((CRWOBCrewObjectivesHistoryEntity)entity);
					break;
				case "CRWOBJoiningBriefs":
					this.CRWOBJoiningBriefs.Add((CRWOBJoiningBriefEntity)entity);
					break;
				case "CRWOBTeamCrewDetails":
					this.CRWOBTeamCrewDetails.Add((CRWOBTeamCrewDetailEntity)entity);
					break;
				case "VesDrillCampaignCrewLists":
					this.VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)entity);
					break;
				case "EnvmanAdvnotificationheaders":
					this.EnvmanAdvnotificationheaders.Add((EnvmanAdvnotificationheaderEntity)entity);
					break;
				case "EnvmanInadportheaders":
					this.EnvmanInadportheaders.Add((EnvmanInadportheaderEntity)entity);
					break;
				case "EnvmanOilheaders":
					this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)entity);
					break;
				case "CrewSafetyMoments":
					this.CrewSafetyMoments.Add((CrewSafetyMomentEntity)entity);
					break;
				case "HotelDefectCrewLists":
					this.HotelDefectCrewLists.Add((HotelDefectCrewListEntity)entity);
					break;
				case "HotelDefectEquipmentServiceLogs":
					this.HotelDefectEquipmentServiceLogs.Add((HotelDefectEquipmentServiceLogEntity)entity);
					break;
				case "HotelDefectTaskBreakDowns":
					this.HotelDefectTaskBreakDowns.Add((HotelDefectTaskBreakDownEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "JsaCrewLists":
					this.JsaCrewLists.Add((JsaCrewListEntity)entity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)entity);
					break;
				// Both JsaJobDetails and JsaJobDetailsWorkAuthority collect JsaJobDetailEntity
				// items. The label alone decides which list gets the entity.
				case "JsaJobDetailsWorkAuthority":
					this.JsaJobDetailsWorkAuthority.Add((JsaJobDetailEntity)entity);
					break;
				case "JsaTaskBreakDowns":
					this.JsaTaskBreakDowns.Add((JsaTaskBreakDownEntity)entity);
					break;
				case "MocCrewLists":
					this.MocCrewLists.Add((MocCrewListEntity)entity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)entity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)entity);
					break;
				case "PRLLeaves":
					this.PRLLeaves.Add((PRLLeavesEntity)entity);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PRLPeriodCrewAllowanceDetails.Add((PRLPeriodCrewAllowanceDetailEntity)entity);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					this.PrlPeriodExtraCrewTranHeaders.Add((PrlPeriodExtraCrewTranHeaderEntity)entity);
					break;
				case "PRLPeriodHeaders":
					this.PRLPeriodHeaders.Add((PRLPeriodHeaderEntity)entity);
					break;
				case "PRLPeriodTranHeaders":
					this.PRLPeriodTranHeaders.Add((PRLPeriodTranHeaderEntity)entity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)entity);
					break;
				case "RiskAssessmentVesselChecklistCrews":
					this.RiskAssessmentVesselChecklistCrews.Add((RiskAssessmentVesselChecklistCrewEntity)entity);
					break;
				case "UserTaskDetails":
					this.UserTaskDetails.Add((UserTaskDetailEntity)entity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)entity);
					break;
				case "POSPortPlanningActivities":
					this.POSPortPlanningActivities.Add((POSPortPlanningActivityEntity)entity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)entity);
					break;
				case "WorkAndRestMasterLists":
					this.WorkAndRestMasterLists.Add((WorkAndRestMasterListEntity)entity);
					break;
				// These last two named cases follow the collection cases but are single-valued.
				// They replace CrewDocumentArchived or CrewProcessed through assignment instead of
				// calling Add, so a second call overwrites the first.
				case "CrewDocumentArchived":
					this.CrewDocumentArchived = (CrewDocumentArchivedEntity)entity;
					break;
				case "CrewProcessed":
					this.CrewProcessed = (CrewProcessedEntity)entity;
					break;
				// Any name not listed above, including wrong casing or spelling, is passed on
				// unchanged with the same entity to OnSetRelatedEntityProperty. This method itself
				// neither throws nor stores anything for such names.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>
		/// Gets the relations collection for the field with the fieldname specified.  
		///  
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation collection object or null if not found</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Forwards the field name unchanged and returns whatever GetRelationsForField gives
			// back. The summary above says that result is null when no relations exist for the
			// name.
			return GetRelationsForField(fieldName);
		}
	}
}

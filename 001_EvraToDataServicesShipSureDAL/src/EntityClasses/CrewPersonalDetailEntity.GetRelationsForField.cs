/*
 * Maps a navigation property name of the crew personal detail entity to the LLBLGen Pro relation
 * that joins it to a related entity, and overrides the one-way relation check.
 * GetRelationsForField builds a new RelationCollection on each call and adds at most one relation,
 * picked by an exact match on the name. An unknown name yields an empty collection, not an error.
 * CheckOneWayRelations keeps a local count of one-way relations that point back to this entity.
 * Because that count starts and stays at zero, each property name, null included, gets the base
 * class's answer.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/>
	/// 
	/// </summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Each call returns its own collection holding zero or one relation. For example,
		/// "Country2" yields one entry, CountryEntityUsingCrwSocSecOrig, and "Unknown" yields none.
		/// A caller that needs several relations must call once per name and merge the results
		/// itself. The method keeps no state between calls, so the order of calls does not matter.
		/// </summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// The collection is created fresh here rather than shared, so entries a caller adds to
			// one result never show up in another call's result.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// A C# string switch compares ordinally and is case-sensitive, so "company" does not
			// match "Company". A null fieldName matches no case and falls through to default,
			// which leaves the collection empty.
			switch(fieldName)
			{
				// Several keys ("Company", "Company1", "Company2", "Company3" and the named
				// Company variants) lead to the same target entity type. Each one uses a different
				// relation, named after a different field. The numeric suffix is the only way to
				// tell them apart, and it says nothing by itself about which field is used.
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCrwCrewManagementOff);
					break;
				case "Company1":
					toReturn.Add(Relations.CompanyEntityUsingCrwCrewSupplyOffice);
					break;
				case "Company2":
					toReturn.Add(Relations.CompanyEntityUsingCrwOwnerPool);
					break;
				case "Company3":
					toReturn.Add(Relations.CompanyEntityUsingCrwShipManagementOff);
					break;
				case "CompanyCoordinatingOffice":
					toReturn.Add(Relations.CompanyEntityUsingCrwSecondedOffice);
					break;
				case "CompanyDirectEmployment":
					toReturn.Add(Relations.CompanyEntityUsingCrwSourceId);
					break;
				case "CompanyThirdPartyAgent":
					toReturn.Add(Relations.CompanyEntityUsingCrw3rdPartyAgent);
					break;
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCrwTaxNoOrig);
					break;
				case "Country1":
					toReturn.Add(Relations.CountryEntityUsingCrwOriginCountry);
					break;
				case "Country2":
					toReturn.Add(Relations.CountryEntityUsingCrwSocSecOrig);
					break;
				case "CrewTrainingMatrixTemplate":
					toReturn.Add(Relations.CrewTrainingMatrixTemplateEntityUsingRecruitmentTmtId);
					break;
				case "CrwboilerSuit1":
					toReturn.Add(Relations.CrewBoilerSuitEntityUsingCrwBoilerSuit);
					break;
				case "CrewCommunicationType":
					toReturn.Add(Relations.CrewCommunicationTypeEntityUsingCctId);
					break;
				case "CrewPlanningPool":
					toReturn.Add(Relations.CrewPlanningPoolEntityUsingPopId);
					break;
				// These three keys differ only in how many trailing underscores they have.
				// "CrewPool_" selects the relation using CplIdPlan, "CrewPool__" the one using
				// CplIdCmp, and "CrewPool___" the one using CplIdRecruiter. A miscounted
				// underscore selects a different relation or none.
				case "CrewPool_":
					toReturn.Add(Relations.CrewPoolEntityUsingCplIdPlan);
					break;
				case "CrewPool__":
					toReturn.Add(Relations.CrewPoolEntityUsingCplIdCmp);
					break;
				case "CrewPool___":
					toReturn.Add(Relations.CrewPoolEntityUsingCplIdRecruiter);
					break;
				// The bare "CrewPool" key is separate from the underscored keys above and adds the
				// relation using CplId. Case order does not matter because each label is an exact,
				// distinct string.
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewRank1":
					toReturn.Add(Relations.CrewRankEntityUsingCrwAppraisalRequestedRank);
					break;
				case "CrewRank2":
					toReturn.Add(Relations.CrewRankEntityUsingCrwRequestedRank);
					break;
				case "CrewRankForPromotion":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdForPromotion);
					break;
				case "Gender":
					toReturn.Add(Relations.GenderEntityUsingCrwGender);
					break;
				// The key must be passed exactly as written, "MaritalStatu". Passing
				// "MaritalStatus", the spelling in the relation's own name, reaches default and
				// returns an empty collection. The same exact-spelling rule applies to
				// "CrwMergeStatu" and "CrwReEmployStatu" below.
				case "MaritalStatu":
					toReturn.Add(Relations.MaritalStatusEntityUsingCrwMarStatus);
					break;
				case "Nationality":
					toReturn.Add(Relations.NationalityEntityUsingNatId);
					break;
				case "Title":
					toReturn.Add(Relations.TitleEntityUsingCtiId);
					break;
				case "CrwMergeStatu":
					toReturn.Add(Relations.CrwMergeStatusEntityUsingCdsId);
					break;
				case "CrwReEmployStatu":
					toReturn.Add(Relations.CrwReEmployStatusEntityUsingCrsId);
					break;
				case "Fleet":
					toReturn.Add(Relations.FleetEntityUsingFltId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingCrwNextVesId);
					break;
				// From here on, most keys are plural and most of their relations are named with
				// UsingCrwId. The exceptions name a different field, so the relation name, not the
				// key's shape, shows which field takes part in the join.
				case "FnOcrRecoveries":
					toReturn.Add(Relations.FnOcrRecoveryEntityUsingCrwId);
					break;
				case "ApsContributions":
					toReturn.Add(Relations.ApsContributionEntityUsingCrwId);
					break;
				case "CloudEntityScannedForCrews":
					toReturn.Add(Relations.CloudEntityScannedForCrewEntityUsingCrwId);
					break;
				case "CrewAbbyyResults":
					toReturn.Add(Relations.CrewAbbyyResultEntityUsingCrwId);
					break;
				case "CrewAbbyySents":
					toReturn.Add(Relations.CrewAbbyySentEntityUsingCrwId);
					break;
				case "CrewAddresses":
					toReturn.Add(Relations.CrewAddressEntityUsingCrwId);
					break;
				case "CrewAllotments":
					toReturn.Add(Relations.CrewAllotmentEntityUsingCrwId);
					break;
				// Three keys lead to the same appraisal entity type through three fields:
				// AppMasterCrwId, AppOfficerCrwId and CrwId. Asking for "CrewAppraisals" alone
				// returns only the AppMasterCrwId relation.
				case "CrewAppraisals":
					toReturn.Add(Relations.CrewAppraisalEntityUsingAppMasterCrwId);
					break;
				case "CrewAppraisals1":
					toReturn.Add(Relations.CrewAppraisalEntityUsingAppOfficerCrwId);
					break;
				case "CrewAppraisals2":
					toReturn.Add(Relations.CrewAppraisalEntityUsingCrwId);
					break;
				case "CrewApprovalMemos":
					toReturn.Add(Relations.CrewApprovalMemoEntityUsingCrwId);
					break;
				case "CrewAssignments":
					toReturn.Add(Relations.CrewAssignmentEntityUsingCraAssignedCrewId);
					break;
				case "CrewAssignmentNotifications":
					toReturn.Add(Relations.CrewAssignmentNotificationEntityUsingCrewId);
					break;
				case "CrewAttributeValues":
					toReturn.Add(Relations.CrewAttributeValueEntityUsingCrwId);
					break;
				// The key's spelling ("Crwavailability…") differs from the relation's name
				// ("CrewAvailability…"). Lookups must use the key's spelling.
				case "CrwavailabilityNotifications":
					toReturn.Add(Relations.CrewAvailabilityNotificationEntityUsingCrwId);
					break;
				case "CrwavailabilityNotificationHistories":
					toReturn.Add(Relations.CrewAvailabilityNotificationHistoryEntityUsingCrwId);
					break;
				case "CrewCentralisedRequests":
					toReturn.Add(Relations.CrewCentralisedRequestEntityUsingCrwId);
					break;
				case "CrewCompatibilities":
					toReturn.Add(Relations.CrewCompatibilityEntityUsingCrwId);
					break;
				case "CrewContactDetails":
					toReturn.Add(Relations.CrewContactDetailEntityUsingCrwId);
					break;
				case "CrewContactHistories":
					toReturn.Add(Relations.CrewContactHistoryEntityUsingCrwId);
					break;
				case "CrewContactsScheduleds":
					toReturn.Add(Relations.CrewContactsScheduledEntityUsingCrwId);
					break;
				case "CrewDebriefings":
					toReturn.Add(Relations.CrewDebriefingEntityUsingCrwId);
					break;
				case "CrewDetailsChangeLogs":
					toReturn.Add(Relations.CrewDetailsChangeLogEntityUsingCrwId);
					break;
				case "CrewDocsHistories":
					toReturn.Add(Relations.CrewDocsHistoryEntityUsingCrwId);
					break;
				case "CrewDocuments":
					toReturn.Add(Relations.CrewDocumentEntityUsingCrwId);
					break;
				case "CrewDocumentMarlins":
					toReturn.Add(Relations.CrewDocumentMarlinsEntityUsingCrwId);
					break;
				case "CrewIncompatibleCompanies":
					toReturn.Add(Relations.CrewIncompatibleCompanyEntityUsingCrwId);
					break;
				// Here the suffix-free key uses CicIncompatibleCrewId, while
				// "CrewIncompatibleCrews1" uses CrwId. This is one more case where the suffix
				// gives no hint of which field is used.
				case "CrewIncompatibleCrews":
					toReturn.Add(Relations.CrewIncompatibleCrewEntityUsingCicIncompatibleCrewId);
					break;
				case "CrewIncompatibleCrews1":
					toReturn.Add(Relations.CrewIncompatibleCrewEntityUsingCrwId);
					break;
				case "CrewIncompatibleOffices":
					toReturn.Add(Relations.CrewIncompatibleOfficeEntityUsingCrwId);
					break;
				case "CrewIncompatibleVessels":
					toReturn.Add(Relations.CrewIncompatibleVesselEntityUsingCrwId);
					break;
				case "CrewIncompatibleVesselTypes":
					toReturn.Add(Relations.CrewIncompatibleVesselTypeEntityUsingCrwId);
					break;
				case "CrewInterviewDetails":
					toReturn.Add(Relations.CrewInterviewDetailEntityUsingCrwId);
					break;
				case "CrewMarketingContactPreferences":
					toReturn.Add(Relations.CrewMarketingContactPreferenceEntityUsingCrewId);
					break;
				case "CrewMarketingServicePreferences":
					toReturn.Add(Relations.CrewMarketingServicePreferenceEntityUsingCrewId);
					break;
				case "CrewMedicalHistories":
					toReturn.Add(Relations.CrewMedicalHistoryEntityUsingCrwId);
					break;
				case "CrewMemos":
					toReturn.Add(Relations.CrewMemoEntityUsingCrwId);
					break;
				case "CrewMisconducts":
					toReturn.Add(Relations.CrewMisconductEntityUsingCrwId);
					break;
				// "CrewMisconducts1" joins the same misconduct entity type as "CrewMisconducts",
				// but through MasterCrwId instead of CrwId.
				case "CrewMisconducts1":
					toReturn.Add(Relations.CrewMisconductEntityUsingMasterCrwId);
					break;
				case "CrewMobilisationCheckListHeaders":
					toReturn.Add(Relations.CrewMobilisationCheckListHeaderEntityUsingCrwId);
					break;
				case "CrewPayrollCards":
					toReturn.Add(Relations.CrewPayrollCardEntityUsingCrwId);
					break;
				case "CrewPersonalDetailsExtentions":
					toReturn.Add(Relations.CrewPersonalDetailsExtentionEntityUsingCrwId);
					break;
				case "CrewPersonalEducationDetails":
					toReturn.Add(Relations.CrewPersonalEducationDetailEntityUsingCrwId);
					break;
				case "CrewPersonalNotes":
					toReturn.Add(Relations.CrewPersonalNoteEntityUsingCrwId);
					break;
				case "CrwplanningDatas":
					toReturn.Add(Relations.CrewPlanningDataEntityUsingCrwId);
					break;
				case "CrewPlanningHistories":
					toReturn.Add(Relations.CrewPlanningHistoryEntityUsingCrwId);
					break;
				case "CrewPlanRestrictHistories":
					toReturn.Add(Relations.CrewPlanRestrictHistoryEntityUsingCrwId);
					break;
				case "CrewPolicyAccessKeys":
					toReturn.Add(Relations.CrewPolicyAccessKeyEntityUsingCrwId);
					break;
				case "CrewPolicyAssignments":
					toReturn.Add(Relations.CrewPolicyAssignmentEntityUsingCrwId);
					break;
				case "CrewPreviousExperiences":
					toReturn.Add(Relations.CrewPreviousExperienceEntityUsingCrwId);
					break;
				case "CrewProcessedExperiences":
					toReturn.Add(Relations.CrewProcessedExperienceEntityUsingCrwId);
					break;
				case "CrewRestrictedFleetMappings":
					toReturn.Add(Relations.CrewRestrictedFleetMappingEntityUsingCrwId);
					break;
				case "CrewServiceDetails":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingCrwId);
					break;
				// This key joins the same service detail entity type as "CrewServiceDetails"
				// through SetRelieverId instead of CrwId. The two keys therefore select different
				// rows for the same crew member.
				case "CrewServiceDetailReliever":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetRelieverId);
					break;
				case "CrewServiceEvents":
					toReturn.Add(Relations.CrewServiceEventEntityUsingCrwId);
					break;
				case "CrewServiceTrackings":
					toReturn.Add(Relations.CrewServiceTrackingEntityUsingCrwId);
					break;
				case "CrewTrainingNeeds":
					toReturn.Add(Relations.CrewTrainingNeedEntityUsingCrwId);
					break;
				case "CrewTravelMains":
					toReturn.Add(Relations.CrewTravelMainEntityUsingCrwId);
					break;
				case "CrewTravelTrackers":
					toReturn.Add(Relations.CrewTravelTrackerEntityUsingCrwId);
					break;
				case "CrewWorkingLists":
					toReturn.Add(Relations.CrewWorkingListEntityUsingCrwId);
					break;
				case "CRWAirportDetails":
					toReturn.Add(Relations.CRWAirportDetailEntityUsingCrwId);
					break;
				case "CRWCadetProgramDetails":
					toReturn.Add(Relations.CRWCadetProgramDetailEntityUsingCrwId);
					break;
				case "Crwntbrreasons":
					toReturn.Add(Relations.CrwNTBRReasonEntityUsingCrwId);
					break;
				case "CRWPersonalDetailsForeigns":
					toReturn.Add(Relations.CRWPersonalDetailsForeignEntityUsingCrwId);
					break;
				case "CrwPromotionHeaders":
					toReturn.Add(Relations.CrwPromotionHeaderEntityUsingCrwId);
					break;
				case "CrwrecruitmentTrackings":
					toReturn.Add(Relations.CrwrecruitmentTrackingEntityUsingCrwId);
					break;
				case "CrwRequirementCandidates":
					toReturn.Add(Relations.CrwRequirementCandidateEntityUsingCrwId);
					break;
				case "CRWSeafarerNotifications":
					toReturn.Add(Relations.CRWSeafarerNotificationEntityUsingCrwId);
					break;
				case "CrwseagullCmpTests":
					toReturn.Add(Relations.CrwseagullCmpTestEntityUsingCrwId);
					break;
				case "Crwwaivers":
					toReturn.Add(Relations.CrwwaiverEntityUsingCrwId);
					break;
				// This relation and the few after it join through fields named after a role
				// (SubmittedBy, Reviewer, ReviewBy, BreifingBy) rather than through CrwId.
				case "CRWOBAppraisals":
					toReturn.Add(Relations.CRWOBAppraisalEntityUsingCrwIdSubmittedBy);
					break;
				case "CRWOBAppraisalCommentsDetails":
					toReturn.Add(Relations.CRWOBAppraisalCommentsDetailEntityUsingCrwId);
					break;
				case "CRWOBCrewMidTermReviews":
					toReturn.Add(Relations.CRWOBCrewMidTermReviewEntityUsingCrwIdReviewer);
					break;
				case "CRWOBCrewObjectivesHistories":
					toReturn.Add(Relations.CRWOBCrewObjectivesHistoryEntityUsingCrwIdReviewBy);
					break;
				case "CRWOBJoiningBriefs":
					toReturn.Add(Relations.CRWOBJoiningBriefEntityUsingCrwIdBreifingBy);
					break;
				case "CRWOBTeamCrewDetails":
					toReturn.Add(Relations.CRWOBTeamCrewDetailEntityUsingCrwId);
					break;
				case "VesDrillCampaignCrewLists":
					toReturn.Add(Relations.VesDrillCampaignCrewListEntityUsingCrwId);
					break;
				// The environmental header relations join through EnnCertBy, EnpCertBy and
				// EnhOfficer. None of them uses a CrwId field.
				case "EnvmanAdvnotificationheaders":
					toReturn.Add(Relations.EnvmanAdvnotificationheaderEntityUsingEnnCertBy);
					break;
				case "EnvmanInadportheaders":
					toReturn.Add(Relations.EnvmanInadportheaderEntityUsingEnpCertBy);
					break;
				case "EnvmanOilheaders":
					toReturn.Add(Relations.EnvmanOilheaderEntityUsingEnhOfficer);
					break;
				case "CrewSafetyMoments":
					toReturn.Add(Relations.CrewSafetyMomentEntityUsingCrwId);
					break;
				case "HotelDefectCrewLists":
					toReturn.Add(Relations.HotelDefectCrewListEntityUsingCrwId);
					break;
				case "HotelDefectEquipmentServiceLogs":
					toReturn.Add(Relations.HotelDefectEquipmentServiceLogEntityUsingCrwId);
					break;
				case "HotelDefectTaskBreakDowns":
					toReturn.Add(Relations.HotelDefectTaskBreakDownEntityUsingCrwId);
					break;
				case "HotelDefectWorkOrders":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingHdwAssignedTo);
					break;
				case "JsaCrewLists":
					toReturn.Add(Relations.JsaCrewListEntityUsingCrwId);
					break;
				case "JsaJobDetails":
					toReturn.Add(Relations.JsaJobDetailEntityUsingCrwId);
					break;
				// This key is a second relation to the job detail entity type, through
				// CrwIdWorkAuthority, alongside "JsaJobDetails" above, which uses CrwId.
				case "JsaJobDetailsWorkAuthority":
					toReturn.Add(Relations.JsaJobDetailEntityUsingCrwIdWorkAuthority);
					break;
				case "JsaTaskBreakDowns":
					toReturn.Add(Relations.JsaTaskBreakDownEntityUsingCrwId);
					break;
				case "MocCrewLists":
					toReturn.Add(Relations.MocCrewListEntityUsingCrwId);
					break;
				case "MocTaskBreakDowns":
					toReturn.Add(Relations.MocTaskBreakDownEntityUsingCrwId);
					break;
				case "PrlCrewArs":
					toReturn.Add(Relations.PrlCrewArEntityUsingCrwId);
					break;
				case "PRLLeaves":
					toReturn.Add(Relations.PRLLeavesEntityUsingCrwId);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					toReturn.Add(Relations.PRLPeriodCrewAllowanceDetailEntityUsingCrwId);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					toReturn.Add(Relations.PrlPeriodExtraCrewTranHeaderEntityUsingCrwId);
					break;
				case "PRLPeriodHeaders":
					toReturn.Add(Relations.PRLPeriodHeaderEntityUsingCrwId);
					break;
				case "PRLPeriodTranHeaders":
					toReturn.Add(Relations.PRLPeriodTranHeaderEntityUsingCrwId);
					break;
				case "PPMLandingFormDetails":
					toReturn.Add(Relations.PPMLandingFormDetailEntityUsingCrwId);
					break;
				case "RiskAssessmentVesselChecklistCrews":
					toReturn.Add(Relations.RiskAssessmentVesselChecklistCrewEntityUsingCrwId);
					break;
				// This key joins through AffectedCrewId, and "Inspections" below joins through
				// CrwIdInspector. Neither uses CrwId.
				case "UserTaskDetails":
					toReturn.Add(Relations.UserTaskDetailEntityUsingAffectedCrewId);
					break;
				case "Inspections":
					toReturn.Add(Relations.InspectionEntityUsingCrwIdInspector);
					break;
				case "POSPortPlanningActivities":
					toReturn.Add(Relations.POSPortPlanningActivityEntityUsingCrwId);
					break;
				case "POSDigitalNoonVerificationResponses":
					toReturn.Add(Relations.POSDigitalNoonVerificationResponseEntityUsingCrwIdVerifiedBy);
					break;
				case "WorkAndRestMasterLists":
					toReturn.Add(Relations.WorkAndRestMasterListEntityUsingCrwId);
					break;
				// These last two keys are singular, unlike most keys in this part of the switch,
				// yet their relations still use CrwId. A key's number form is not a reliable guide
				// to the relation's shape.
				case "CrewDocumentArchived":
					toReturn.Add(Relations.CrewDocumentArchivedEntityUsingCrwId);
					break;
				case "CrewProcessed":
					toReturn.Add(Relations.CrewProcessedEntityUsingCrwId);
					break;
				// Any name not listed above, including an empty string, leaves the collection
				// empty. The method returns it without throwing, so callers cannot tell an unknown
				// name from a field that has no relation.
				default:
					break;
			}
			// At this point the collection holds exactly one relation if a case matched, and none
			// otherwise.
			return toReturn;
		}

		/// <summary> CheckOneWayRelations. Special implementation for checking the OneWayRelatedEntity member. This is needed to avoid a possible infinite loop in circular relations
		/// when the related entity (a one-way relation) has the current entity as a ref to it.</summary>
		/// <param name="propertyName">The property name.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Nothing in this method changes this value, so the check on the null path below
			// always sees zero.
			int numberOfOneWayRelationsWithCurrentEntity = 0;
			// Only a null property name is handled here. Every other name skips the switch and
			// goes straight to the base call at the end.
			switch(propertyName)
			{
				case null:
					// With the count at zero, the left side of the OR is false. The result is
					// therefore whatever base.CheckOneWayRelations(null) returns.
					return ((numberOfOneWayRelationsWithCurrentEntity>0) || base.CheckOneWayRelations(null));
			}
			// Every non-null property name goes to the base class unchanged. This entity adds no
			// property names of its own to the one-way check.
			return base.CheckOneWayRelations(propertyName);
		}
	}
}

///////////////////////////////////////////////////////////////////////////////////////////////////////////
// This is a generated file.
///////////////////////////////////////////////////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used by the CrewPersonalDetailEntity class.</summary>
	internal static class StaticCrewPersonalDetailRelations
	{
		/// <summary>
		/// Caches IEntityRelation objects taken from CrewPersonalDetailRelations in static readonly
		/// fields, so callers can read a field instead of building a relations object each time.
		/// Each field is set by its own initializer. The initializer constructs a new
		/// CrewPersonalDetailRelations and reads the one property whose name equals the field name
		/// minus the trailing Static. The runtime runs these initializers once, in the order
		/// written, before any field of the class is first read. From then on, every reader of a
		/// field gets the same reference. No initializer reads another field, so callers need no
		/// particular call order. This first one reads FnOcrRecoveryEntityUsingCrwId.
		/// </summary>
		internal static readonly IEntityRelation FnOcrRecoveryEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().FnOcrRecoveryEntityUsingCrwId;
		/// <summary>
		/// Like every field in this class, this one constructs a whole CrewPersonalDetailRelations
		/// instance just to read one property. The instance is not stored here; only the
		/// IEntityRelation it returns is kept. There are 136 fields, so initializing the class
		/// constructs 136 such instances in a single pass.
		/// </summary>
		internal static readonly IEntityRelation ApsContributionEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().ApsContributionEntityUsingCrwId;
		internal static readonly IEntityRelation CloudEntityScannedForCrewEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CloudEntityScannedForCrewEntityUsingCrwId;
		internal static readonly IEntityRelation CrewAbbyyResultEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewAbbyyResultEntityUsingCrwId;
		internal static readonly IEntityRelation CrewAbbyySentEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewAbbyySentEntityUsingCrwId;
		internal static readonly IEntityRelation CrewAddressEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewAddressEntityUsingCrwId;
		internal static readonly IEntityRelation CrewAllotmentEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewAllotmentEntityUsingCrwId;
		/// <summary>
		/// This line and the next two read three different properties for the same
		/// CrewAppraisalEntity target. Only the part after Using (AppMasterCrwId, AppOfficerCrwId,
		/// CrwId) tells them apart. A query that reaches that target more than once, or through a
		/// particular link, must pick the field by this suffix and not by the entity name alone.
		/// </summary>
		internal static readonly IEntityRelation CrewAppraisalEntityUsingAppMasterCrwIdStatic = new CrewPersonalDetailRelations().CrewAppraisalEntityUsingAppMasterCrwId;
		internal static readonly IEntityRelation CrewAppraisalEntityUsingAppOfficerCrwIdStatic = new CrewPersonalDetailRelations().CrewAppraisalEntityUsingAppOfficerCrwId;
		internal static readonly IEntityRelation CrewAppraisalEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewAppraisalEntityUsingCrwId;
		internal static readonly IEntityRelation CrewApprovalMemoEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewApprovalMemoEntityUsingCrwId;
		/// <summary>
		/// Most fields end in UsingCrwId, but this one ends in CraAssignedCrewId and the next in
		/// CrewId. A search over this list for the common CrwId suffix alone would miss them. Find
		/// a relation by its whole name.
		/// </summary>
		internal static readonly IEntityRelation CrewAssignmentEntityUsingCraAssignedCrewIdStatic = new CrewPersonalDetailRelations().CrewAssignmentEntityUsingCraAssignedCrewId;
		internal static readonly IEntityRelation CrewAssignmentNotificationEntityUsingCrewIdStatic = new CrewPersonalDetailRelations().CrewAssignmentNotificationEntityUsingCrewId;
		internal static readonly IEntityRelation CrewAttributeValueEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewAttributeValueEntityUsingCrwId;
		internal static readonly IEntityRelation CrewAvailabilityNotificationEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewAvailabilityNotificationEntityUsingCrwId;
		internal static readonly IEntityRelation CrewAvailabilityNotificationHistoryEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewAvailabilityNotificationHistoryEntityUsingCrwId;
		/// <summary>
		/// readonly only stops the field from being pointed at a different object after
		/// initialization. It does not stop code from changing the IEntityRelation object it holds.
		/// Any such change would be seen by every caller that reads this field, since all of them
		/// share one reference.
		/// </summary>
		internal static readonly IEntityRelation CrewCentralisedRequestEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewCentralisedRequestEntityUsingCrwId;
		internal static readonly IEntityRelation CrewCompatibilityEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewCompatibilityEntityUsingCrwId;
		internal static readonly IEntityRelation CrewContactDetailEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewContactDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewContactHistoryEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewContactHistoryEntityUsingCrwId;
		internal static readonly IEntityRelation CrewContactsScheduledEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewContactsScheduledEntityUsingCrwId;
		internal static readonly IEntityRelation CrewDebriefingEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewDebriefingEntityUsingCrwId;
		internal static readonly IEntityRelation CrewDetailsChangeLogEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewDetailsChangeLogEntityUsingCrwId;
		internal static readonly IEntityRelation CrewDocsHistoryEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewDocsHistoryEntityUsingCrwId;
		internal static readonly IEntityRelation CrewDocumentEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewDocumentEntityUsingCrwId;
		internal static readonly IEntityRelation CrewDocumentMarlinsEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewDocumentMarlinsEntityUsingCrwId;
		internal static readonly IEntityRelation CrewIncompatibleCompanyEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewIncompatibleCompanyEntityUsingCrwId;
		/// <summary>
		/// This line and the next both read a relation to CrewIncompatibleCrewEntity, one through
		/// CicIncompatibleCrewId and one through CrwId. They are separate properties, so swapping
		/// them in a caller picks the other link to the same target type.
		/// </summary>
		internal static readonly IEntityRelation CrewIncompatibleCrewEntityUsingCicIncompatibleCrewIdStatic = new CrewPersonalDetailRelations().CrewIncompatibleCrewEntityUsingCicIncompatibleCrewId;
		internal static readonly IEntityRelation CrewIncompatibleCrewEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewIncompatibleCrewEntityUsingCrwId;
		internal static readonly IEntityRelation CrewIncompatibleOfficeEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewIncompatibleOfficeEntityUsingCrwId;
		internal static readonly IEntityRelation CrewIncompatibleVesselEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewIncompatibleVesselEntityUsingCrwId;
		internal static readonly IEntityRelation CrewIncompatibleVesselTypeEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewIncompatibleVesselTypeEntityUsingCrwId;
		internal static readonly IEntityRelation CrewInterviewDetailEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewInterviewDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewMarketingContactPreferenceEntityUsingCrewIdStatic = new CrewPersonalDetailRelations().CrewMarketingContactPreferenceEntityUsingCrewId;
		internal static readonly IEntityRelation CrewMarketingServicePreferenceEntityUsingCrewIdStatic = new CrewPersonalDetailRelations().CrewMarketingServicePreferenceEntityUsingCrewId;
		internal static readonly IEntityRelation CrewMedicalHistoryEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewMedicalHistoryEntityUsingCrwId;
		internal static readonly IEntityRelation CrewMemoEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewMemoEntityUsingCrwId;
		/// <summary>
		/// This line and the next read CrewMisconductEntity relations through CrwId and MasterCrwId
		/// respectively. As with the other same-target pairs, the two are distinct fields, and the
		/// suffix is the only thing in the name that separates them.
		/// </summary>
		internal static readonly IEntityRelation CrewMisconductEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewMisconductEntityUsingCrwId;
		internal static readonly IEntityRelation CrewMisconductEntityUsingMasterCrwIdStatic = new CrewPersonalDetailRelations().CrewMisconductEntityUsingMasterCrwId;
		internal static readonly IEntityRelation CrewMobilisationCheckListHeaderEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewMobilisationCheckListHeaderEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPayrollCardEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewPayrollCardEntityUsingCrwId;
		/// <summary>
		/// If this property getter, or any other getter used above or below, throws, the exception
		/// escapes the class's static initialization. The runtime then raises
		/// TypeInitializationException, and every later attempt to read any field of this class
		/// throws again for the life of the process. One failing relation therefore makes all of
		/// them unusable.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailsExtentionEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewPersonalDetailsExtentionEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPersonalEducationDetailEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewPersonalEducationDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPersonalNoteEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewPersonalNoteEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPlanningDataEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewPlanningDataEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPlanningHistoryEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewPlanningHistoryEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPlanRestrictHistoryEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewPlanRestrictHistoryEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPolicyAccessKeyEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewPolicyAccessKeyEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPolicyAssignmentEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewPolicyAssignmentEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPreviousExperienceEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewPreviousExperienceEntityUsingCrwId;
		internal static readonly IEntityRelation CrewProcessedExperienceEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewProcessedExperienceEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRestrictedFleetMappingEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewRestrictedFleetMappingEntityUsingCrwId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewServiceDetailEntityUsingCrwId;
		/// <summary>
		/// This line and the previous one both target CrewServiceDetailEntity, here through
		/// SetRelieverId and above through CrwId. Keep the two fields paired with their own
		/// properties when editing, since both compile whichever property is used.
		/// </summary>
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetRelieverIdStatic = new CrewPersonalDetailRelations().CrewServiceDetailEntityUsingSetRelieverId;
		internal static readonly IEntityRelation CrewServiceEventEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewServiceEventEntityUsingCrwId;
		internal static readonly IEntityRelation CrewServiceTrackingEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewServiceTrackingEntityUsingCrwId;
		internal static readonly IEntityRelation CrewTrainingNeedEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewTrainingNeedEntityUsingCrwId;
		internal static readonly IEntityRelation CrewTravelMainEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewTravelMainEntityUsingCrwId;
		internal static readonly IEntityRelation CrewTravelTrackerEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewTravelTrackerEntityUsingCrwId;
		internal static readonly IEntityRelation CrewWorkingListEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewWorkingListEntityUsingCrwId;
		internal static readonly IEntityRelation CRWAirportDetailEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CRWAirportDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CRWCadetProgramDetailEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CRWCadetProgramDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrwNTBRReasonEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrwNTBRReasonEntityUsingCrwId;
		internal static readonly IEntityRelation CRWPersonalDetailsForeignEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CRWPersonalDetailsForeignEntityUsingCrwId;
		internal static readonly IEntityRelation CrwPromotionHeaderEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrwPromotionHeaderEntityUsingCrwId;
		internal static readonly IEntityRelation CrwrecruitmentTrackingEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrwrecruitmentTrackingEntityUsingCrwId;
		internal static readonly IEntityRelation CrwRequirementCandidateEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrwRequirementCandidateEntityUsingCrwId;
		internal static readonly IEntityRelation CRWSeafarerNotificationEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CRWSeafarerNotificationEntityUsingCrwId;
		internal static readonly IEntityRelation CrwseagullCmpTestEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrwseagullCmpTestEntityUsingCrwId;
		internal static readonly IEntityRelation CrwwaiverEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrwwaiverEntityUsingCrwId;
		/// <summary>
		/// From here through the CRWOB fields, several suffixes extend CrwId with a further word:
		/// SubmittedBy, Reviewer, ReviewBy, BreifingBy. The CommentsDetail and TeamCrewDetail
		/// fields keep plain CrwId. Each field name copies its property name exactly, spelling
		/// included, so renaming the property without the reference on the right here stops this
		/// file from compiling.
		/// </summary>
		internal static readonly IEntityRelation CRWOBAppraisalEntityUsingCrwIdSubmittedByStatic = new CrewPersonalDetailRelations().CRWOBAppraisalEntityUsingCrwIdSubmittedBy;
		internal static readonly IEntityRelation CRWOBAppraisalCommentsDetailEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CRWOBAppraisalCommentsDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CRWOBCrewMidTermReviewEntityUsingCrwIdReviewerStatic = new CrewPersonalDetailRelations().CRWOBCrewMidTermReviewEntityUsingCrwIdReviewer;
		internal static readonly IEntityRelation CRWOBCrewObjectivesHistoryEntityUsingCrwIdReviewByStatic = new CrewPersonalDetailRelations().CRWOBCrewObjectivesHistoryEntityUsingCrwIdReviewBy;
		internal static readonly IEntityRelation CRWOBJoiningBriefEntityUsingCrwIdBreifingByStatic = new CrewPersonalDetailRelations().CRWOBJoiningBriefEntityUsingCrwIdBreifingBy;
		internal static readonly IEntityRelation CRWOBTeamCrewDetailEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CRWOBTeamCrewDetailEntityUsingCrwId;
		internal static readonly IEntityRelation VesDrillCampaignCrewListEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().VesDrillCampaignCrewListEntityUsingCrwId;
		/// <summary>
		/// This line and the next two use suffixes with no CrwId part (EnnCertBy, EnpCertBy,
		/// EnhOfficer). As everywhere in this class, only the property named on the right of the
		/// assignment decides which relation is stored; the field name itself has no effect at run
		/// time.
		/// </summary>
		internal static readonly IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnCertByStatic = new CrewPersonalDetailRelations().EnvmanAdvnotificationheaderEntityUsingEnnCertBy;
		internal static readonly IEntityRelation EnvmanInadportheaderEntityUsingEnpCertByStatic = new CrewPersonalDetailRelations().EnvmanInadportheaderEntityUsingEnpCertBy;
		internal static readonly IEntityRelation EnvmanOilheaderEntityUsingEnhOfficerStatic = new CrewPersonalDetailRelations().EnvmanOilheaderEntityUsingEnhOfficer;
		internal static readonly IEntityRelation CrewSafetyMomentEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewSafetyMomentEntityUsingCrwId;
		internal static readonly IEntityRelation HotelDefectCrewListEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().HotelDefectCrewListEntityUsingCrwId;
		internal static readonly IEntityRelation HotelDefectEquipmentServiceLogEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().HotelDefectEquipmentServiceLogEntityUsingCrwId;
		internal static readonly IEntityRelation HotelDefectTaskBreakDownEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().HotelDefectTaskBreakDownEntityUsingCrwId;
		/// <summary>
		/// The HotelDefect group mixes plain CrwId suffixes with HdwAssignedTo on this field. A
		/// caller that needs the work-order relation must use this exact field; none of the
		/// neighbouring HotelDefect fields reads the same property.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingHdwAssignedToStatic = new CrewPersonalDetailRelations().HotelDefectWorkOrderEntityUsingHdwAssignedTo;
		internal static readonly IEntityRelation JsaCrewListEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().JsaCrewListEntityUsingCrwId;
		internal static readonly IEntityRelation JsaJobDetailEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().JsaJobDetailEntityUsingCrwId;
		/// <summary>
		/// This line and the one above both read JsaJobDetailEntity relations, through CrwId and
		/// CrwIdWorkAuthority. Both fields have the same type, so the compiler cannot catch a
		/// caller that takes one for the other.
		/// </summary>
		internal static readonly IEntityRelation JsaJobDetailEntityUsingCrwIdWorkAuthorityStatic = new CrewPersonalDetailRelations().JsaJobDetailEntityUsingCrwIdWorkAuthority;
		internal static readonly IEntityRelation JsaTaskBreakDownEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().JsaTaskBreakDownEntityUsingCrwId;
		internal static readonly IEntityRelation MocCrewListEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().MocCrewListEntityUsingCrwId;
		internal static readonly IEntityRelation MocTaskBreakDownEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().MocTaskBreakDownEntityUsingCrwId;
		/// <summary>
		/// The Prl and PRL prefixes differ in case between neighbouring fields, and each is copied
		/// as it stands from its property. C# names are case-sensitive, so a reference typed with
		/// the wrong case here fails to compile rather than resolving to a nearby field.
		/// </summary>
		internal static readonly IEntityRelation PrlCrewArEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().PrlCrewArEntityUsingCrwId;
		internal static readonly IEntityRelation PRLLeavesEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().PRLLeavesEntityUsingCrwId;
		internal static readonly IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().PRLPeriodCrewAllowanceDetailEntityUsingCrwId;
		internal static readonly IEntityRelation PrlPeriodExtraCrewTranHeaderEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().PrlPeriodExtraCrewTranHeaderEntityUsingCrwId;
		internal static readonly IEntityRelation PRLPeriodHeaderEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().PRLPeriodHeaderEntityUsingCrwId;
		internal static readonly IEntityRelation PRLPeriodTranHeaderEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().PRLPeriodTranHeaderEntityUsingCrwId;
		internal static readonly IEntityRelation PPMLandingFormDetailEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().PPMLandingFormDetailEntityUsingCrwId;
		internal static readonly IEntityRelation RiskAssessmentVesselChecklistCrewEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().RiskAssessmentVesselChecklistCrewEntityUsingCrwId;
		/// <summary>
		/// This field reads a relation through AffectedCrewId, one of the few suffixes built on
		/// neither CrwId nor a Crw-prefixed name. Look it up by its full name when adding callers.
		/// </summary>
		internal static readonly IEntityRelation UserTaskDetailEntityUsingAffectedCrewIdStatic = new CrewPersonalDetailRelations().UserTaskDetailEntityUsingAffectedCrewId;
		internal static readonly IEntityRelation InspectionEntityUsingCrwIdInspectorStatic = new CrewPersonalDetailRelations().InspectionEntityUsingCrwIdInspector;
		internal static readonly IEntityRelation POSPortPlanningActivityEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().POSPortPlanningActivityEntityUsingCrwId;
		internal static readonly IEntityRelation POSDigitalNoonVerificationResponseEntityUsingCrwIdVerifiedByStatic = new CrewPersonalDetailRelations().POSDigitalNoonVerificationResponseEntityUsingCrwIdVerifiedBy;
		internal static readonly IEntityRelation WorkAndRestMasterListEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().WorkAndRestMasterListEntityUsingCrwId;
		internal static readonly IEntityRelation CrewDocumentArchivedEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewDocumentArchivedEntityUsingCrwId;
		internal static readonly IEntityRelation CrewProcessedEntityUsingCrwIdStatic = new CrewPersonalDetailRelations().CrewProcessedEntityUsingCrwId;
		/// <summary>
		/// This line and the six below read seven different relations that all target
		/// CompanyEntity. Each one is chosen by its own suffix, from CrwCrewManagementOff down to
		/// Crw3rdPartyAgent. Because every field has the same IEntityRelation type, picking the
		/// right one rests entirely on the name.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCrwCrewManagementOffStatic = new CrewPersonalDetailRelations().CompanyEntityUsingCrwCrewManagementOff;
		internal static readonly IEntityRelation CompanyEntityUsingCrwCrewSupplyOfficeStatic = new CrewPersonalDetailRelations().CompanyEntityUsingCrwCrewSupplyOffice;
		internal static readonly IEntityRelation CompanyEntityUsingCrwOwnerPoolStatic = new CrewPersonalDetailRelations().CompanyEntityUsingCrwOwnerPool;
		internal static readonly IEntityRelation CompanyEntityUsingCrwShipManagementOffStatic = new CrewPersonalDetailRelations().CompanyEntityUsingCrwShipManagementOff;
		internal static readonly IEntityRelation CompanyEntityUsingCrwSecondedOfficeStatic = new CrewPersonalDetailRelations().CompanyEntityUsingCrwSecondedOffice;
		internal static readonly IEntityRelation CompanyEntityUsingCrwSourceIdStatic = new CrewPersonalDetailRelations().CompanyEntityUsingCrwSourceId;
		internal static readonly IEntityRelation CompanyEntityUsingCrw3rdPartyAgentStatic = new CrewPersonalDetailRelations().CompanyEntityUsingCrw3rdPartyAgent;
		/// <summary>
		/// This line and the next two read three CountryEntity relations, through CrwTaxNoOrig,
		/// CrwOriginCountry and CrwSocSecOrig. As with the Company group above, they are distinct
		/// properties of the same target type and are not interchangeable in a query.
		/// </summary>
		internal static readonly IEntityRelation CountryEntityUsingCrwTaxNoOrigStatic = new CrewPersonalDetailRelations().CountryEntityUsingCrwTaxNoOrig;
		internal static readonly IEntityRelation CountryEntityUsingCrwOriginCountryStatic = new CrewPersonalDetailRelations().CountryEntityUsingCrwOriginCountry;
		internal static readonly IEntityRelation CountryEntityUsingCrwSocSecOrigStatic = new CrewPersonalDetailRelations().CountryEntityUsingCrwSocSecOrig;
		internal static readonly IEntityRelation CrewTrainingMatrixTemplateEntityUsingRecruitmentTmtIdStatic = new CrewPersonalDetailRelations().CrewTrainingMatrixTemplateEntityUsingRecruitmentTmtId;
		internal static readonly IEntityRelation CrewBoilerSuitEntityUsingCrwBoilerSuitStatic = new CrewPersonalDetailRelations().CrewBoilerSuitEntityUsingCrwBoilerSuit;
		internal static readonly IEntityRelation CrewCommunicationTypeEntityUsingCctIdStatic = new CrewPersonalDetailRelations().CrewCommunicationTypeEntityUsingCctId;
		internal static readonly IEntityRelation CrewPlanningPoolEntityUsingPopIdStatic = new CrewPersonalDetailRelations().CrewPlanningPoolEntityUsingPopId;
		/// <summary>
		/// This line and the next three read four CrewPoolEntity relations, through CplIdPlan,
		/// CplIdCmp, CplIdRecruiter and plain CplId. The plain CplId field is the last of the four,
		/// so code that searches for the shortest name should not assume it comes first.
		/// </summary>
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdPlanStatic = new CrewPersonalDetailRelations().CrewPoolEntityUsingCplIdPlan;
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdCmpStatic = new CrewPersonalDetailRelations().CrewPoolEntityUsingCplIdCmp;
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdRecruiterStatic = new CrewPersonalDetailRelations().CrewPoolEntityUsingCplIdRecruiter;
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdStatic = new CrewPersonalDetailRelations().CrewPoolEntityUsingCplId;
		/// <summary>
		/// This line and the next three read four CrewRankEntity relations, through RnkId,
		/// CrwAppraisalRequestedRank, CrwRequestedRank and RnkIdForPromotion. Each is a separate
		/// property on CrewPersonalDetailRelations.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewPersonalDetailRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CrewRankEntityUsingCrwAppraisalRequestedRankStatic = new CrewPersonalDetailRelations().CrewRankEntityUsingCrwAppraisalRequestedRank;
		internal static readonly IEntityRelation CrewRankEntityUsingCrwRequestedRankStatic = new CrewPersonalDetailRelations().CrewRankEntityUsingCrwRequestedRank;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdForPromotionStatic = new CrewPersonalDetailRelations().CrewRankEntityUsingRnkIdForPromotion;
		internal static readonly IEntityRelation GenderEntityUsingCrwGenderStatic = new CrewPersonalDetailRelations().GenderEntityUsingCrwGender;
		internal static readonly IEntityRelation MaritalStatusEntityUsingCrwMarStatusStatic = new CrewPersonalDetailRelations().MaritalStatusEntityUsingCrwMarStatus;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic = new CrewPersonalDetailRelations().NationalityEntityUsingNatId;
		internal static readonly IEntityRelation TitleEntityUsingCtiIdStatic = new CrewPersonalDetailRelations().TitleEntityUsingCtiId;
		/// <summary>
		/// This line and the next read single relations to CrwMergeStatusEntity and
		/// CrwReEmployStatusEntity, through CdsId and CrsId. They need nothing beyond the shared
		/// pattern of one new relations object and one property read.
		/// </summary>
		internal static readonly IEntityRelation CrwMergeStatusEntityUsingCdsIdStatic = new CrewPersonalDetailRelations().CrwMergeStatusEntityUsingCdsId;
		internal static readonly IEntityRelation CrwReEmployStatusEntityUsingCrsIdStatic = new CrewPersonalDetailRelations().CrwReEmployStatusEntityUsingCrsId;
		internal static readonly IEntityRelation FleetEntityUsingFltIdStatic = new CrewPersonalDetailRelations().FleetEntityUsingFltId;
		/// <summary>
		/// This is the last initializer, so its getter runs after all the others. Since no field
		/// depends on another, a new field can go anywhere in the list. It still needs a matching
		/// public property on CrewPersonalDetailRelations, or this file will not compile.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingCrwNextVesIdStatic = new CrewPersonalDetailRelations().VesselEntityUsingCrwNextVesId;
	}
}

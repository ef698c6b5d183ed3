/*
 * Keeps one shared, read-only IEntityRelation object for each relation that CrewRankRelations
 * exposes, so code in this assembly can reuse a relation without building a CrewRankRelations
 * instance each time. The static constructor creates a new CrewRankRelations for every field,
 * reads the matching property and stores the result, and after that the fields never change. The
 * runtime runs that constructor once, before the first access to any field, so callers need no
 * setup call and no particular order. Each field name is the source property name with "Static"
 * appended, which is the only link between the two lists, so adding a relation means editing both
 * the field list and the constructor.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used for static relation definitions.</summary>
	internal static class StaticCrewRankRelations
	{
		/// <summary>
		/// Because these fields are static readonly, only the static constructor below can set
		/// them. A field declared in this list with no matching assignment there compiles, stays
		/// null for the life of the program, and hands null to any caller that uses it as a
		/// relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHobBillingInputEntityUsingRnkIdStatic;
		/// <summary>
		/// Readonly only stops the field from being pointed at another object; it does not freeze
		/// the IEntityRelation it holds. Any change made through that object's own members would be
		/// seen by every caller sharing this field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnOcrRecoveryEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvSRDetailEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpComplementDetEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpSeniorityDetEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpWageScaleDetEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwcomplementEntityUsingRnkIdStatic;
		/// <summary>
		/// This field and its property spell the key part as "RankId", unlike the "RnkId" used by
		/// almost all its neighbours. The name is copied verbatim from the property, so a text
		/// search for "RnkId" will not find this relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemEntityUsingRankIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalTemplateEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCombinedExperienceRankMapEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentMarlinsEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewExpectedWageEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewInterviewDetailEntityUsingRnkIdStatic;
		/// <summary>
		/// This field and the next both name CrewMisconductEntity, but each is read from a
		/// different CrewRankRelations property (CmiRnkId and WitnessRnkId). They are separate
		/// relation objects, so code must pick the one that matches the key it needs; using one in
		/// place of the other still compiles and yields the other relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMisconductEntityUsingCmiRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMisconductEntityUsingWitnessRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewOilMajorMinimumRequirementEntityUsingRnkIdStatic;
		/// <summary>
		/// Four fields in a row, this one and the three after it, all name
		/// CrewPersonalDetailEntity. Each is filled from its own property, so they differ only in
		/// the suffix after "Using", and that suffix is what callers must match.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwAppraisalRequestedRankStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwRequestedRankStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingRnkIdForPromotionStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningDataEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningPoolVesselRuleEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPreviousExperienceEntityUsingRnkIdStatic;
		/// <summary>
		/// This OneUp and OneDown pair names CrewRankEntity itself. A second pair further down,
		/// spelled with "RnkIdRnkId", also names CrewRankEntity. All four are separate fields
		/// filled from separate properties, so code must refer to them by their full names.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdOneUpStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdOneDownStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankGroupRankEntityUsingRnkIdStatic;
		/// <summary>
		/// The One and Two suffixes on this pair, like Core and Equivalent, Approver and
		/// ResponsibleRank, and Budgeted further down, mark distinct source properties. Swapping
		/// two such names where a field is used gives no compile error.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewReliefRuleEntityUsingRnkIdOneStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewReliefRuleEntityUsingRnkIdTwoStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRequirementEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingRnkIdBudgetedStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceEventEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixExcludeRankMappingEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingRnkIdStatic;
		/// <summary>
		/// The two CrwPromotionHeaderEntity fields end in CprPromotionRank and CrwRnkId rather than
		/// a shared pattern. The constructor copies those property names exactly, so the difference
		/// matters whenever either name is changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwPromotionHeaderEntityUsingCprPromotionRankStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwPromotionHeaderEntityUsingCrwRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwrankIndustryTypesMappingEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalAttributeLookupEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemRankEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalCommentsDetailEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefEntityUsingRnkIdBriefingByStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderHseassessmentEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderRankEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignCrewListEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingRnkIdResponsibilityStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignHistoryEntityUsingRnkIdResponsibilityStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingRnkIdResponsibilityStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbComponentTestDetailEntityUsingRnkIdResponsibilityStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectCrewListEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectMappedRankEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingRnkIdApproverStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingRnkIdResponsibleRankStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderRankEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectTaskBreakDownEntityUsingRnkIdStatic;
		/// <summary>
		/// Three fields name HotelDefectWorkOrderEntity: a plain RnkId one, an Approver one and a
		/// ResponsibleRank one. Code that needs the plain relation should check it has not taken
		/// the Approver or ResponsibleRank field, which sits in the same block under a similar
		/// name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingRnkIdApproverStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingRnkIdResponsibleRankStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewListEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingRnkIdWorkAuthorityStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaTaskBreakDownEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocCrewListEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocTaskBreakDownEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PayAllowanceDetailEntityUsingAdtDefRankStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PayAllowanceVesRankMapEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayscaleEquivalentEntityUsingRnkIdCoreStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayscaleEquivalentEntityUsingRnkIdEquivalentStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlSeniorityRateEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MastRankEntityUsingRnkIdCrewStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmHseVesTaskRiskEntityUsingRnkIdCrewRankStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmTaskMappedRankEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmVesDepartmentEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderHistoryRankEntityUsingRnkIdCrewRankStatic;
		/// <summary>
		/// The Approver and ResponsibleRank pairs for ScheduleTaskEntity, WorkOrderEntity and
		/// PMSLibraryScheduleTaskEntity follow one naming pattern across six fields. Each pair is
		/// assigned from two distinct properties below.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingRnkIdApproverStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingRnkIdResponsibleRankStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingRnkIdApproverStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingRnkIdResponsibleRankStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingRnkIdApproverStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingRnkIdResponsibleRankStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskMappedRankEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselChecklistCrewEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecRoleCrwRankMappingEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserIdExtEntityUsingUstManagerRankStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSDigitalNoonVerificationResponseEntityUsingRnkIdVerifiedByStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WkrRankDefaultHourEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestMasterListEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestTransactionsCommentEntityUsingRnkIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetIncReportWitnessEntityUsingIcwRankStatic;
		/// <summary>
		/// These two differ from the OneUp and OneDown fields declared earlier only by the repeated
		/// "RnkId" segment. The constructor fills them from their own properties, so the earlier
		/// and the later pair are not interchangeable even though the related entity has the same
		/// name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdRnkIdOneUpStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdRnkIdOneDownStatic;
		/// <summary>
		/// The last three fields end in CcaId, CrsId and DepId rather than a rank id. They are
		/// declared, assigned and shared exactly like the others, and nothing in this class treats
		/// them differently.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankCategoryEntityUsingCcaIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRanksSeagullEntityUsingCrsIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepIdStatic;

		/// <summary>CCtor</summary>
		static StaticCrewRankRelations()
		{
			// Each line makes its own throwaway CrewRankRelations, reads one property and keeps
			// only the returned IEntityRelation. From then on, every read of the static field
			// returns that same stored reference, whatever the property would return if read again
			// later.
			FNHobBillingInputEntityUsingRnkIdStatic = new CrewRankRelations().FNHobBillingInputEntityUsingRnkId;
			// The runtime guarantees this constructor finishes before any field of the class is
			// read, and runs it only once even if several threads touch the class at the same
			// moment. Threads that arrive during the first run wait, so no reader ever sees a
			// half-filled set of fields.
			FnOcrRecoveryEntityUsingRnkIdStatic = new CrewRankRelations().FnOcrRecoveryEntityUsingRnkId;
			InvSRDetailEntityUsingRnkIdStatic = new CrewRankRelations().InvSRDetailEntityUsingRnkId;
			BudgetCrwAssumpComplementDetEntityUsingRnkIdStatic = new CrewRankRelations().BudgetCrwAssumpComplementDetEntityUsingRnkId;
			BudgetCrwAssumpSeniorityDetEntityUsingRnkIdStatic = new CrewRankRelations().BudgetCrwAssumpSeniorityDetEntityUsingRnkId;
			BudgetCrwAssumpWageScaleDetEntityUsingRnkIdStatic = new CrewRankRelations().BudgetCrwAssumpWageScaleDetEntityUsingRnkId;
			BudgetCrwcomplementEntityUsingRnkIdStatic = new CrewRankRelations().BudgetCrwcomplementEntityUsingRnkId;
			CrewTrainingMatrixItemEntityUsingRankIdStatic = new CrewRankRelations().CrewTrainingMatrixItemEntityUsingRankId;
			CrewAppraisalEntityUsingRnkIdStatic = new CrewRankRelations().CrewAppraisalEntityUsingRnkId;
			CrewAppraisalTemplateEntityUsingRnkIdStatic = new CrewRankRelations().CrewAppraisalTemplateEntityUsingRnkId;
			CrewCombinedExperienceRankMapEntityUsingRnkIdStatic = new CrewRankRelations().CrewCombinedExperienceRankMapEntityUsingRnkId;
			CrewDocumentMarlinsEntityUsingRnkIdStatic = new CrewRankRelations().CrewDocumentMarlinsEntityUsingRnkId;
			CrewExpectedWageEntityUsingRnkIdStatic = new CrewRankRelations().CrewExpectedWageEntityUsingRnkId;
			CrewInterviewDetailEntityUsingRnkIdStatic = new CrewRankRelations().CrewInterviewDetailEntityUsingRnkId;
			// If any property getter in this list throws, the whole static constructor fails. The
			// runtime then reports a TypeInitializationException, and every later attempt to read
			// any field of this class throws again for as long as the process runs, not just reads
			// of the failing relation.
			CrewMisconductEntityUsingCmiRnkIdStatic = new CrewRankRelations().CrewMisconductEntityUsingCmiRnkId;
			CrewMisconductEntityUsingWitnessRnkIdStatic = new CrewRankRelations().CrewMisconductEntityUsingWitnessRnkId;
			CrewOilMajorMinimumRequirementEntityUsingRnkIdStatic = new CrewRankRelations().CrewOilMajorMinimumRequirementEntityUsingRnkId;
			CrewPersonalDetailEntityUsingRnkIdStatic = new CrewRankRelations().CrewPersonalDetailEntityUsingRnkId;
			CrewPersonalDetailEntityUsingCrwAppraisalRequestedRankStatic = new CrewRankRelations().CrewPersonalDetailEntityUsingCrwAppraisalRequestedRank;
			CrewPersonalDetailEntityUsingCrwRequestedRankStatic = new CrewRankRelations().CrewPersonalDetailEntityUsingCrwRequestedRank;
			CrewPersonalDetailEntityUsingRnkIdForPromotionStatic = new CrewRankRelations().CrewPersonalDetailEntityUsingRnkIdForPromotion;
			CrewPlanningDataEntityUsingRnkIdStatic = new CrewRankRelations().CrewPlanningDataEntityUsingRnkId;
			CrewPlanningPoolVesselRuleEntityUsingRnkIdStatic = new CrewRankRelations().CrewPlanningPoolVesselRuleEntityUsingRnkId;
			CrewPreviousExperienceEntityUsingRnkIdStatic = new CrewRankRelations().CrewPreviousExperienceEntityUsingRnkId;
			// No assignment here reads another field of this class, so the lines can be reordered
			// without changing any stored value. Order only decides which getters have already run
			// when one throws, and after a throw the class cannot be used anyway.
			CrewRankEntityUsingRnkIdOneUpStatic = new CrewRankRelations().CrewRankEntityUsingRnkIdOneUp;
			CrewRankEntityUsingRnkIdOneDownStatic = new CrewRankRelations().CrewRankEntityUsingRnkIdOneDown;
			CrewRankGroupRankEntityUsingRnkIdStatic = new CrewRankRelations().CrewRankGroupRankEntityUsingRnkId;
			CrewReliefRuleEntityUsingRnkIdOneStatic = new CrewRankRelations().CrewReliefRuleEntityUsingRnkIdOne;
			CrewReliefRuleEntityUsingRnkIdTwoStatic = new CrewRankRelations().CrewReliefRuleEntityUsingRnkIdTwo;
			CrewRequirementEntityUsingRnkIdStatic = new CrewRankRelations().CrewRequirementEntityUsingRnkId;
			CrewServiceDetailEntityUsingRnkIdStatic = new CrewRankRelations().CrewServiceDetailEntityUsingRnkId;
			// A wrong property on the right-hand side compiles as long as the property exists. For
			// example, assigning CrewServiceDetailEntityUsingRnkId here would store the plain
			// relation under the Budgeted name, and nothing would report the mismatch.
			CrewServiceDetailEntityUsingRnkIdBudgetedStatic = new CrewRankRelations().CrewServiceDetailEntityUsingRnkIdBudgeted;
			CrewServiceEventEntityUsingRnkIdStatic = new CrewRankRelations().CrewServiceEventEntityUsingRnkId;
			CrewTrainingMatrixExcludeRankMappingEntityUsingRnkIdStatic = new CrewRankRelations().CrewTrainingMatrixExcludeRankMappingEntityUsingRnkId;
			CrewVesselListEntityUsingRnkIdStatic = new CrewRankRelations().CrewVesselListEntityUsingRnkId;
			CrwPromotionHeaderEntityUsingCprPromotionRankStatic = new CrewRankRelations().CrwPromotionHeaderEntityUsingCprPromotionRank;
			CrwPromotionHeaderEntityUsingCrwRnkIdStatic = new CrewRankRelations().CrwPromotionHeaderEntityUsingCrwRnkId;
			CrwrankIndustryTypesMappingEntityUsingRnkIdStatic = new CrewRankRelations().CrwrankIndustryTypesMappingEntityUsingRnkId;
			CrewAppraisalAttributeLookupEntityUsingRnkIdStatic = new CrewRankRelations().CrewAppraisalAttributeLookupEntityUsingRnkId;
			CrewAppraisalItemRankEntityUsingRnkIdStatic = new CrewRankRelations().CrewAppraisalItemRankEntityUsingRnkId;
			CRWOBAppraisalCommentsDetailEntityUsingRnkIdStatic = new CrewRankRelations().CRWOBAppraisalCommentsDetailEntityUsingRnkId;
			CRWOBJoiningBriefEntityUsingRnkIdBriefingByStatic = new CrewRankRelations().CRWOBJoiningBriefEntityUsingRnkIdBriefingBy;
			DefectReportWorkOrderHseassessmentEntityUsingRnkIdStatic = new CrewRankRelations().DefectReportWorkOrderHseassessmentEntityUsingRnkId;
			DefectReportWorkOrderRankEntityUsingRnkIdStatic = new CrewRankRelations().DefectReportWorkOrderRankEntityUsingRnkId;
			DefectWorkOrderEntityUsingRnkIdStatic = new CrewRankRelations().DefectWorkOrderEntityUsingRnkId;
			VesDrillCampaignCrewListEntityUsingRnkIdStatic = new CrewRankRelations().VesDrillCampaignCrewListEntityUsingRnkId;
			// The three VesDrillCampaign relations ending in Responsibility come from three
			// separate properties, one for each of the three related entity names. Each line keeps
			// the same field-to-property naming rule.
			VesDrillCampaignDetailEntityUsingRnkIdResponsibilityStatic = new CrewRankRelations().VesDrillCampaignDetailEntityUsingRnkIdResponsibility;
			VesDrillCampaignHistoryEntityUsingRnkIdResponsibilityStatic = new CrewRankRelations().VesDrillCampaignHistoryEntityUsingRnkIdResponsibility;
			VesDrillCampaignMaintainerEntityUsingRnkIdResponsibilityStatic = new CrewRankRelations().VesDrillCampaignMaintainerEntityUsingRnkIdResponsibility;
			ElbComponentTestDetailEntityUsingRnkIdResponsibilityStatic = new CrewRankRelations().ElbComponentTestDetailEntityUsingRnkIdResponsibility;
			HotelDefectCrewListEntityUsingRnkIdStatic = new CrewRankRelations().HotelDefectCrewListEntityUsingRnkId;
			HotelDefectMappedRankEntityUsingRnkIdStatic = new CrewRankRelations().HotelDefectMappedRankEntityUsingRnkId;
			HotelDefectReportWorkOrderEntityUsingRnkIdApproverStatic = new CrewRankRelations().HotelDefectReportWorkOrderEntityUsingRnkIdApprover;
			HotelDefectReportWorkOrderEntityUsingRnkIdResponsibleRankStatic = new CrewRankRelations().HotelDefectReportWorkOrderEntityUsingRnkIdResponsibleRank;
			HotelDefectReportWorkOrderRankEntityUsingRnkIdStatic = new CrewRankRelations().HotelDefectReportWorkOrderRankEntityUsingRnkId;
			HotelDefectTaskBreakDownEntityUsingRnkIdStatic = new CrewRankRelations().HotelDefectTaskBreakDownEntityUsingRnkId;
			HotelDefectWorkOrderEntityUsingRnkIdApproverStatic = new CrewRankRelations().HotelDefectWorkOrderEntityUsingRnkIdApprover;
			HotelDefectWorkOrderEntityUsingRnkIdStatic = new CrewRankRelations().HotelDefectWorkOrderEntityUsingRnkId;
			HotelDefectWorkOrderEntityUsingRnkIdResponsibleRankStatic = new CrewRankRelations().HotelDefectWorkOrderEntityUsingRnkIdResponsibleRank;
			JsaCrewListEntityUsingRnkIdStatic = new CrewRankRelations().JsaCrewListEntityUsingRnkId;
			JsaJobDetailEntityUsingRnkIdStatic = new CrewRankRelations().JsaJobDetailEntityUsingRnkId;
			JsaJobDetailEntityUsingRnkIdWorkAuthorityStatic = new CrewRankRelations().JsaJobDetailEntityUsingRnkIdWorkAuthority;
			JsaTaskBreakDownEntityUsingRnkIdStatic = new CrewRankRelations().JsaTaskBreakDownEntityUsingRnkId;
			MocCrewListEntityUsingRnkIdStatic = new CrewRankRelations().MocCrewListEntityUsingRnkId;
			MocTaskBreakDownEntityUsingRnkIdStatic = new CrewRankRelations().MocTaskBreakDownEntityUsingRnkId;
			PayAllowanceDetailEntityUsingAdtDefRankStatic = new CrewRankRelations().PayAllowanceDetailEntityUsingAdtDefRank;
			PayAllowanceVesRankMapEntityUsingRnkIdStatic = new CrewRankRelations().PayAllowanceVesRankMapEntityUsingRnkId;
			// Core is read into the Core field and Equivalent into the Equivalent field. Swapping
			// the two right-hand sides would leave both fields non-null and of the correct type,
			// but each would hold the other relation.
			PrlPayscaleEquivalentEntityUsingRnkIdCoreStatic = new CrewRankRelations().PrlPayscaleEquivalentEntityUsingRnkIdCore;
			PrlPayscaleEquivalentEntityUsingRnkIdEquivalentStatic = new CrewRankRelations().PrlPayscaleEquivalentEntityUsingRnkIdEquivalent;
			PRLPeriodCrewAllowanceDetailEntityUsingRnkIdStatic = new CrewRankRelations().PRLPeriodCrewAllowanceDetailEntityUsingRnkId;
			PrlSeniorityRateEntityUsingRnkIdStatic = new CrewRankRelations().PrlSeniorityRateEntityUsingRnkId;
			MastRankEntityUsingRnkIdCrewStatic = new CrewRankRelations().MastRankEntityUsingRnkIdCrew;
			PpmHseVesTaskRiskEntityUsingRnkIdCrewRankStatic = new CrewRankRelations().PpmHseVesTaskRiskEntityUsingRnkIdCrewRank;
			PPMLandingFormDetailEntityUsingRnkIdStatic = new CrewRankRelations().PPMLandingFormDetailEntityUsingRnkId;
			PpmTaskMappedRankEntityUsingRnkIdStatic = new CrewRankRelations().PpmTaskMappedRankEntityUsingRnkId;
			PpmVesDepartmentEntityUsingRnkIdStatic = new CrewRankRelations().PpmVesDepartmentEntityUsingRnkId;
			PpmWorkOrderHistoryRankEntityUsingRnkIdCrewRankStatic = new CrewRankRelations().PpmWorkOrderHistoryRankEntityUsingRnkIdCrewRank;
			ScheduleTaskEntityUsingRnkIdApproverStatic = new CrewRankRelations().ScheduleTaskEntityUsingRnkIdApprover;
			ScheduleTaskEntityUsingRnkIdResponsibleRankStatic = new CrewRankRelations().ScheduleTaskEntityUsingRnkIdResponsibleRank;
			WorkOrderEntityUsingRnkIdApproverStatic = new CrewRankRelations().WorkOrderEntityUsingRnkIdApprover;
			WorkOrderEntityUsingRnkIdResponsibleRankStatic = new CrewRankRelations().WorkOrderEntityUsingRnkIdResponsibleRank;
			PMSLibraryScheduleTaskEntityUsingRnkIdApproverStatic = new CrewRankRelations().PMSLibraryScheduleTaskEntityUsingRnkIdApprover;
			PMSLibraryScheduleTaskEntityUsingRnkIdResponsibleRankStatic = new CrewRankRelations().PMSLibraryScheduleTaskEntityUsingRnkIdResponsibleRank;
			PMSLibraryScheduleTaskMappedRankEntityUsingRnkIdStatic = new CrewRankRelations().PMSLibraryScheduleTaskMappedRankEntityUsingRnkId;
			RiskAssessmentVesselChecklistCrewEntityUsingRnkIdStatic = new CrewRankRelations().RiskAssessmentVesselChecklistCrewEntityUsingRnkId;
			SecRoleCrwRankMappingEntityUsingRnkIdStatic = new CrewRankRelations().SecRoleCrwRankMappingEntityUsingRnkId;
			// The field name keeps the property's UstManagerRank suffix unchanged. Renaming either
			// one needs the matching change on the other side of this assignment, or the code will
			// no longer compile.
			UserIdExtEntityUsingUstManagerRankStatic = new CrewRankRelations().UserIdExtEntityUsingUstManagerRank;
			POSPortPlanningActivityEntityUsingRnkIdStatic = new CrewRankRelations().POSPortPlanningActivityEntityUsingRnkId;
			POSDigitalNoonVerificationResponseEntityUsingRnkIdVerifiedByStatic = new CrewRankRelations().POSDigitalNoonVerificationResponseEntityUsingRnkIdVerifiedBy;
			WkrRankDefaultHourEntityUsingRnkIdStatic = new CrewRankRelations().WkrRankDefaultHourEntityUsingRnkId;
			WorkAndRestMasterListEntityUsingRnkIdStatic = new CrewRankRelations().WorkAndRestMasterListEntityUsingRnkId;
			WorkAndRestTransactionsCommentEntityUsingRnkIdStatic = new CrewRankRelations().WorkAndRestTransactionsCommentEntityUsingRnkId;
			IncManDetIncReportWitnessEntityUsingIcwRankStatic = new CrewRankRelations().IncManDetIncReportWitnessEntityUsingIcwRank;
			// This line fills the "RnkIdRnkId" OneUp field from its own property, separate from
			// the earlier CrewRankEntityUsingRnkIdOneUp assignment. Merging the two would drop one
			// of the relations.
			CrewRankEntityUsingRnkIdRnkIdOneUpStatic = new CrewRankRelations().CrewRankEntityUsingRnkIdRnkIdOneUp;
			CrewRankEntityUsingRnkIdRnkIdOneDownStatic = new CrewRankRelations().CrewRankEntityUsingRnkIdRnkIdOneDown;
			CrewRankCategoryEntityUsingCcaIdStatic = new CrewRankRelations().CrewRankCategoryEntityUsingCcaId;
			CrewRanksSeagullEntityUsingCrsIdStatic = new CrewRankRelations().CrewRanksSeagullEntityUsingCrsId;
			// This is the last of 98 assignments, one for each of the 98 fields declared above.
			// The constructor stores each getter's result without checking it, so a null returned
			// by a getter would be kept and passed on to callers as is.
			DepartmentEntityUsingDepIdStatic = new CrewRankRelations().DepartmentEntityUsingDepId;
		}
	}
}

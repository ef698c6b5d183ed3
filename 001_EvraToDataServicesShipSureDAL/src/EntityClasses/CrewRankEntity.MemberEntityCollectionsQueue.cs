/*
 * Restores and inspects the entity collection fields of a CrewRankEntity, as LLBLGen Pro support
 * code for this partial entity class. GetFromMemberEntityCollectionsQueue lets the base class take
 * its own collections off a shared queue first. It then dequeues one collection per field in a
 * fixed order and casts each entry to that field's helper EntityCollection type.
 * HasPopulatedMemberEntityCollections tests the same fields for non-null values and asks the base
 * class only when none is set. The restore depends on the queue holding these entries in exactly
 * this order.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    /// <summary>
    /// Entity class which represents the entity 'CrewRank'.<br/><br/>
    /// 
	/// </summary>
	public partial class CrewRankEntity : CommonEntityBase
	{
		/// <summary>Gets the queue of entity collections for this entity which actually have been populated</summary>
		/// <param name="collectionsQueue">The queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// The base call must stay first. The queue is shared, so the base class's entries sit
			// at its front and have to be taken before this class's dequeues start. Moving this
			// call lower would hand the base entries to the fields below and shift every later
			// assignment by the number of base entries.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each line takes the next entry in strict first-in, first-out order, so a line's
			// position is its contract with whatever filled the queue. If a non-null entry has the
			// wrong runtime type, the cast throws InvalidCastException. A null entry casts to null
			// and leaves the field unset. If the queue is empty, Dequeue throws
			// InvalidOperationException.
			_fNHobBillingInputs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity>)collectionsQueue.Dequeue();
			_fnOcrRecoveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity>)collectionsQueue.Dequeue();
			_invSRDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>)collectionsQueue.Dequeue();
			// The three budget-assumption detail collections have different element types. If any
			// two of these lines were swapped, restoring non-null entries would throw
			// InvalidCastException at once rather than silently mixing them up.
			_budgetCrwAssumpComplementDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpComplementDetEntity>)collectionsQueue.Dequeue();
			_budgetCrwAssumpSeniorityDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpSeniorityDetEntity>)collectionsQueue.Dequeue();
			_budgetCrwAssumpWageScaleDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleDetEntity>)collectionsQueue.Dequeue();
			_budgetCrwcomplements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwcomplementEntity>)collectionsQueue.Dequeue();
			_crewTrainingMatricesItem = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemEntity>)collectionsQueue.Dequeue();
			_crewAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>)collectionsQueue.Dequeue();
			_crewAppraisalTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalTemplateEntity>)collectionsQueue.Dequeue();
			_crewCombinedExperienceRankMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCombinedExperienceRankMapEntity>)collectionsQueue.Dequeue();
			_crewDocumentMarlins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>)collectionsQueue.Dequeue();
			_crewExpectedWages = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewExpectedWageEntity>)collectionsQueue.Dequeue();
			_crewInterviewDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewInterviewDetailEntity>)collectionsQueue.Dequeue();
			_crewMisconducts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity>)collectionsQueue.Dequeue();
			// _crewMisconducts and _crewMisconducts1 share the element type CrewMisconductEntity,
			// so the cast cannot tell them apart. If these two lines were swapped, or the queue
			// were filled in the other order, the two collections would trade places with no
			// exception.
			_crewMisconducts1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity>)collectionsQueue.Dequeue();
			_crewOilMajorMinimumRequirements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOilMajorMinimumRequirementEntity>)collectionsQueue.Dequeue();
			_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			// _crewPersonalDetails, _crewPersonalDetails1, _crewPersonalDetails2 and
			// _crewPersonalDetails_ all have the same type. For example, if the queue holds A, B,
			// C, D for them, A lands in _crewPersonalDetails and D in _crewPersonalDetails_. Only
			// the order of these four lines guarantees that.
			_crewPersonalDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			_crewPersonalDetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			_crewPersonalDetails_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			_crwplanningDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity>)collectionsQueue.Dequeue();
			_crewPlanningPoolVesselRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>)collectionsQueue.Dequeue();
			_crewPreviousExperiences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPreviousExperienceEntity>)collectionsQueue.Dequeue();
			// _crewRanks and _crewRanks_ hold collections of CrewRankEntity, the same type as this
			// class. Like the other same-typed pairs, only their dequeue order tells them apart.
			_crewRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankEntity>)collectionsQueue.Dequeue();
			_crewRanks_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankEntity>)collectionsQueue.Dequeue();
			_crewRankGroupRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankGroupRankEntity>)collectionsQueue.Dequeue();
			_crewReliefRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewReliefRuleEntity>)collectionsQueue.Dequeue();
			_crewReliefRules1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewReliefRuleEntity>)collectionsQueue.Dequeue();
			_crewRequirements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>)collectionsQueue.Dequeue();
			_crewServiceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			// _crewServiceDetailsBudgeted is a second CrewServiceDetailEntity collection and must
			// stay directly after _crewServiceDetails in this sequence.
			_crewServiceDetailsBudgeted = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			_crewServiceEvent = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceEventEntity>)collectionsQueue.Dequeue();
			_crewTrainingMatricesExcludeRankMapping = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity>)collectionsQueue.Dequeue();
			_crewVesselList = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselListEntity>)collectionsQueue.Dequeue();
			_crwPromotionHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionHeaderEntity>)collectionsQueue.Dequeue();
			// This is another same-typed pair: _crwPromotionHeaders is taken before
			// _crwPromotionHeaders_, and the queue has to match.
			_crwPromotionHeaders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionHeaderEntity>)collectionsQueue.Dequeue();
			_crwrankIndustryTypesMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrankIndustryTypesMappingEntity>)collectionsQueue.Dequeue();
			_crewAppraisalAttributeLookups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalAttributeLookupEntity>)collectionsQueue.Dequeue();
			_crewAppraisalItemRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemRankEntity>)collectionsQueue.Dequeue();
			_cRWOBAppraisalCommentsDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity>)collectionsQueue.Dequeue();
			_cRWOBJoiningBriefs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefEntity>)collectionsQueue.Dequeue();
			_defectReportWorkOrderHseassessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity>)collectionsQueue.Dequeue();
			_defectReportWorkOrderRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderRankEntity>)collectionsQueue.Dequeue();
			// If the queue runs short, the exception is thrown at whichever line first finds it
			// empty. Fields assigned before that line keep their new values, while fields after it
			// keep whatever they held before the call.
			_defectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignMaintainers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>)collectionsQueue.Dequeue();
			_elbComponentTestDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity>)collectionsQueue.Dequeue();
			_hotelDefectCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectCrewListEntity>)collectionsQueue.Dequeue();
			_hotelDefectMappedRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectMappedRankEntity>)collectionsQueue.Dequeue();
			_hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			// The HotelDefectReportWorkOrderEntity pair is dequeued with the plain name first and
			// the underscore name second.
			_hotelDefectReportWorkOrders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			_hotelDefectReportWorkOrderRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderRankEntity>)collectionsQueue.Dequeue();
			_hotelDefectTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectTaskBreakDownEntity>)collectionsQueue.Dequeue();
			// The three HotelDefectWorkOrderEntity fields are not taken in name order.
			// _hotelDefectWorkOrders_ comes first, then _hotelDefectWorkOrders, then
			// _hotelDefectWorkOrders__. Sorting these lines alphabetically would silently reassign
			// all three collections.
			_hotelDefectWorkOrders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_jsaCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity>)collectionsQueue.Dequeue();
			_jsaJobDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity>)collectionsQueue.Dequeue();
			// _jsaJobDetailsWorkAuthority shares JsaJobDetailEntity with the line above, so these
			// two lines must keep their relative order.
			_jsaJobDetailsWorkAuthority = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity>)collectionsQueue.Dequeue();
			_jsaTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaTaskBreakDownEntity>)collectionsQueue.Dequeue();
			_mocCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocCrewListEntity>)collectionsQueue.Dequeue();
			_mocTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>)collectionsQueue.Dequeue();
			_payAllowanceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceDetailEntity>)collectionsQueue.Dequeue();
			_payAllowanceVesRankMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity>)collectionsQueue.Dequeue();
			_prlPayscaleEquivalents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleEquivalentEntity>)collectionsQueue.Dequeue();
			// _prlPayscaleEquivalents1 follows _prlPayscaleEquivalents of the same type, and a
			// swap would go unnoticed.
			_prlPayscaleEquivalents1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleEquivalentEntity>)collectionsQueue.Dequeue();
			_pRLPeriodCrewAllowanceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity>)collectionsQueue.Dequeue();
			_prlSeniorityRates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlSeniorityRateEntity>)collectionsQueue.Dequeue();
			_mastRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MastRankEntity>)collectionsQueue.Dequeue();
			_ppmHseVesTaskRisks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmHseVesTaskRiskEntity>)collectionsQueue.Dequeue();
			_pPMLandingFormDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)collectionsQueue.Dequeue();
			_ppmTaskMappedRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmTaskMappedRankEntity>)collectionsQueue.Dequeue();
			_ppmVesDepartments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesDepartmentEntity>)collectionsQueue.Dequeue();
			_ppmWorkOrderHistoryRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryRankEntity>)collectionsQueue.Dequeue();
			// Here and in the next five lines, the ScheduleTaskEntity, WorkOrderEntity and
			// PMSLibraryScheduleTaskEntity collections come in same-typed pairs, each with the
			// approver field ahead of the responsible one. Their relative order is the only thing
			// keeping the approver and responsible collections apart.
			_scheduleTasksApprover = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity>)collectionsQueue.Dequeue();
			_scheduleTasksResponsible = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity>)collectionsQueue.Dequeue();
			_workOrdersApprover = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity>)collectionsQueue.Dequeue();
			_workOrdersResponsibleRank = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity>)collectionsQueue.Dequeue();
			_pmslibraryScheduleTasksApproverRank = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
			_pmslibraryScheduleTasksResponsibleRank = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
			_pMSLibraryScheduleTaskMappedRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskMappedRankEntity>)collectionsQueue.Dequeue();
			_riskAssessmentVesselChecklistCrews = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselChecklistCrewEntity>)collectionsQueue.Dequeue();
			_secRoleCrwRankMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecRoleCrwRankMappingEntity>)collectionsQueue.Dequeue();
			_userIdExts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>)collectionsQueue.Dequeue();
			_pOSPortPlanningActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>)collectionsQueue.Dequeue();
			_pOSDigitalNoonVerificationResponses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>)collectionsQueue.Dequeue();
			_wkrRankDefaultHours = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WkrRankDefaultHourEntity>)collectionsQueue.Dequeue();
			_workAndRestMasterLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestMasterListEntity>)collectionsQueue.Dequeue();
			// This is the last dequeue, and nothing here checks that the queue is now empty. A new
			// collection field needs its line at the matching queue position here and a matching
			// null test in HasPopulatedMemberEntityCollections.
			_workAndRestTransactionsComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsCommentEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Returns true if this entity has at least one populated entity collection</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The flag starts false, so when every field is null the result comes only from the
			// base class. Each line below ORs in one field's non-null state.
			bool toReturn = false;
			// A field counts as populated as soon as it is non-null, even if its collection has no
			// elements. A restored empty collection therefore makes the method return true, but a
			// null entry restored from the queue does not. The non-short-circuit |= keeps
			// evaluating after a true result, which adds work but does not change the answer.
			toReturn |= (_fNHobBillingInputs != null);
			toReturn |= (_fnOcrRecoveries != null);
			toReturn |= (_invSRDetails != null);
			toReturn |= (_budgetCrwAssumpComplementDets != null);
			toReturn |= (_budgetCrwAssumpSeniorityDets != null);
			toReturn |= (_budgetCrwAssumpWageScaleDets != null);
			toReturn |= (_budgetCrwcomplements != null);
			toReturn |= (_crewTrainingMatricesItem != null);
			toReturn |= (_crewAppraisals != null);
			toReturn |= (_crewAppraisalTemplates != null);
			toReturn |= (_crewCombinedExperienceRankMaps != null);
			toReturn |= (_crewDocumentMarlins != null);
			toReturn |= (_crewExpectedWages != null);
			toReturn |= (_crewInterviewDetails != null);
			toReturn |= (_crewMisconducts != null);
			// Same-typed fields such as _crewMisconducts1 need their own test. Since only nullness
			// is checked, the order of these lines does not matter, unlike the dequeue order in
			// the method above.
			toReturn |= (_crewMisconducts1 != null);
			toReturn |= (_crewOilMajorMinimumRequirements != null);
			toReturn |= (_crewPersonalDetails != null);
			toReturn |= (_crewPersonalDetails1 != null);
			toReturn |= (_crewPersonalDetails2 != null);
			toReturn |= (_crewPersonalDetails_ != null);
			toReturn |= (_crwplanningDatas != null);
			toReturn |= (_crewPlanningPoolVesselRules != null);
			toReturn |= (_crewPreviousExperiences != null);
			toReturn |= (_crewRanks != null);
			toReturn |= (_crewRanks_ != null);
			toReturn |= (_crewRankGroupRanks != null);
			toReturn |= (_crewReliefRules != null);
			toReturn |= (_crewReliefRules1 != null);
			toReturn |= (_crewRequirements != null);
			toReturn |= (_crewServiceDetails != null);
			toReturn |= (_crewServiceDetailsBudgeted != null);
			toReturn |= (_crewServiceEvent != null);
			toReturn |= (_crewTrainingMatricesExcludeRankMapping != null);
			toReturn |= (_crewVesselList != null);
			toReturn |= (_crwPromotionHeaders != null);
			toReturn |= (_crwPromotionHeaders_ != null);
			toReturn |= (_crwrankIndustryTypesMappings != null);
			toReturn |= (_crewAppraisalAttributeLookups != null);
			toReturn |= (_crewAppraisalItemRanks != null);
			toReturn |= (_cRWOBAppraisalCommentsDetails != null);
			toReturn |= (_cRWOBJoiningBriefs != null);
			toReturn |= (_defectReportWorkOrderHseassessments != null);
			toReturn |= (_defectReportWorkOrderRanks != null);
			toReturn |= (_defectWorkOrders != null);
			toReturn |= (_vesDrillCampaignCrewLists != null);
			toReturn |= (_vesDrillCampaignDetails != null);
			toReturn |= (_vesDrillCampaignHistories != null);
			toReturn |= (_vesDrillCampaignMaintainers != null);
			toReturn |= (_elbComponentTestDetails != null);
			toReturn |= (_hotelDefectCrewLists != null);
			toReturn |= (_hotelDefectMappedRanks != null);
			toReturn |= (_hotelDefectReportWorkOrders != null);
			toReturn |= (_hotelDefectReportWorkOrders_ != null);
			toReturn |= (_hotelDefectReportWorkOrderRanks != null);
			toReturn |= (_hotelDefectTaskBreakDowns != null);
			toReturn |= (_hotelDefectWorkOrders_ != null);
			// Each of the three HotelDefectWorkOrderEntity fields is tested separately. Without
			// one of these tests, an entity whose only non-null collection is that field would
			// report false.
			toReturn |= (_hotelDefectWorkOrders != null);
			toReturn |= (_hotelDefectWorkOrders__ != null);
			toReturn |= (_jsaCrewLists != null);
			toReturn |= (_jsaJobDetails != null);
			toReturn |= (_jsaJobDetailsWorkAuthority != null);
			toReturn |= (_jsaTaskBreakDowns != null);
			toReturn |= (_mocCrewLists != null);
			toReturn |= (_mocTaskBreakDowns != null);
			toReturn |= (_payAllowanceDetails != null);
			toReturn |= (_payAllowanceVesRankMaps != null);
			toReturn |= (_prlPayscaleEquivalents != null);
			toReturn |= (_prlPayscaleEquivalents1 != null);
			toReturn |= (_pRLPeriodCrewAllowanceDetails != null);
			toReturn |= (_prlSeniorityRates != null);
			toReturn |= (_mastRanks != null);
			toReturn |= (_ppmHseVesTaskRisks != null);
			toReturn |= (_pPMLandingFormDetails != null);
			toReturn |= (_ppmTaskMappedRanks != null);
			toReturn |= (_ppmVesDepartments != null);
			toReturn |= (_ppmWorkOrderHistoryRanks != null);
			toReturn |= (_scheduleTasksApprover != null);
			toReturn |= (_scheduleTasksResponsible != null);
			toReturn |= (_workOrdersApprover != null);
			toReturn |= (_workOrdersResponsibleRank != null);
			toReturn |= (_pmslibraryScheduleTasksApproverRank != null);
			toReturn |= (_pmslibraryScheduleTasksResponsibleRank != null);
			toReturn |= (_pMSLibraryScheduleTaskMappedRanks != null);
			toReturn |= (_riskAssessmentVesselChecklistCrews != null);
			toReturn |= (_secRoleCrwRankMappings != null);
			toReturn |= (_userIdExts != null);
			toReturn |= (_pOSPortPlanningActivities != null);
			toReturn |= (_pOSDigitalNoonVerificationResponses != null);
			toReturn |= (_wkrRankDefaultHours != null);
			toReturn |= (_workAndRestMasterLists != null);
			// The tests here follow the dequeued fields in the same order. A field added to the
			// restore method without a test here could hold a collection while this method reports
			// false.
			toReturn |= (_workAndRestTransactionsComments != null);
			// The || short-circuits, so the base class is asked only when no field here is
			// non-null. For example, if only _mastRanks is set, toReturn is already true and the
			// base check is skipped. If all fields are null, the result is whatever the base
			// method returns.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	}
}

/*
 * Writes a CrewRank entity's loaded relations into a SerializationInfo, and then lets the base
 * class add its own data to the same object. The GetObjectData override is called through the
 * standard .NET ISerializable path. When the LLBLGen serialization optimization is anything other
 * than Fast, it stores each related-collection field and each single related-entity field under a
 * key spelled exactly like the field. A collection is stored only when it is non-null, non-empty
 * and the entity is not marked for deletion; otherwise null is stored under its key.
 * base.GetObjectData runs last on the same SerializationInfo, so every key here must differ from
 * every key the base class writes.
 */
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewRank'.<br/><br/>
	/// 
	/// </summary>
	public partial class CrewRankEntity : CommonEntityBase
	{
		/// <summary>Adds the related collections and entities of this entity to the serialization info</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)		
		{
			// The relation fields are written only when the optimization is not Fast. Under Fast
			// this whole block is skipped, and the only values written are those from
			// base.GetObjectData below. Changing this condition changes which keys are present in
			// the serialized form.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Each collection line uses the same three-part test: the field is non-null, it
				// holds at least one element, and the entity is not MarkedForDeletion. Only when
				// all three hold is the collection object itself stored. Otherwise null is stored,
				// so the key is written in both cases. Example: 3 elements on an entity not marked
				// for deletion stores the collection; 0 elements stores null; 3 elements on an
				// entity marked for deletion also stores null. Because && short-circuits, Count is
				// never read on a null field.
				info.AddValue("_fNHobBillingInputs", ((_fNHobBillingInputs!=null) && (_fNHobBillingInputs.Count>0) && !this.MarkedForDeletion)?_fNHobBillingInputs:null);
				info.AddValue("_fnOcrRecoveries", ((_fnOcrRecoveries!=null) && (_fnOcrRecoveries.Count>0) && !this.MarkedForDeletion)?_fnOcrRecoveries:null);
				info.AddValue("_invSRDetails", ((_invSRDetails!=null) && (_invSRDetails.Count>0) && !this.MarkedForDeletion)?_invSRDetails:null);
				// The key string must match the name the reading side asks for. SerializationInfo
				// retrieves values by name, and a lookup under a name that was never added throws
				// a SerializationException. A typo in any key here therefore breaks reading.
				info.AddValue("_budgetCrwAssumpComplementDets", ((_budgetCrwAssumpComplementDets!=null) && (_budgetCrwAssumpComplementDets.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpComplementDets:null);
				info.AddValue("_budgetCrwAssumpSeniorityDets", ((_budgetCrwAssumpSeniorityDets!=null) && (_budgetCrwAssumpSeniorityDets.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpSeniorityDets:null);
				info.AddValue("_budgetCrwAssumpWageScaleDets", ((_budgetCrwAssumpWageScaleDets!=null) && (_budgetCrwAssumpWageScaleDets.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpWageScaleDets:null);
				info.AddValue("_budgetCrwcomplements", ((_budgetCrwcomplements!=null) && (_budgetCrwcomplements.Count>0) && !this.MarkedForDeletion)?_budgetCrwcomplements:null);
				// Fields in this block are tested only for being empty, never for what their
				// elements hold. A collection containing, for example, a single deleted or unsaved
				// child is still stored as long as Count is above zero.
				info.AddValue("_crewTrainingMatricesItem", ((_crewTrainingMatricesItem!=null) && (_crewTrainingMatricesItem.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesItem:null);
				info.AddValue("_crewAppraisals", ((_crewAppraisals!=null) && (_crewAppraisals.Count>0) && !this.MarkedForDeletion)?_crewAppraisals:null);
				info.AddValue("_crewAppraisalTemplates", ((_crewAppraisalTemplates!=null) && (_crewAppraisalTemplates.Count>0) && !this.MarkedForDeletion)?_crewAppraisalTemplates:null);
				info.AddValue("_crewCombinedExperienceRankMaps", ((_crewCombinedExperienceRankMaps!=null) && (_crewCombinedExperienceRankMaps.Count>0) && !this.MarkedForDeletion)?_crewCombinedExperienceRankMaps:null);
				info.AddValue("_crewDocumentMarlins", ((_crewDocumentMarlins!=null) && (_crewDocumentMarlins.Count>0) && !this.MarkedForDeletion)?_crewDocumentMarlins:null);
				info.AddValue("_crewExpectedWages", ((_crewExpectedWages!=null) && (_crewExpectedWages.Count>0) && !this.MarkedForDeletion)?_crewExpectedWages:null);
				info.AddValue("_crewInterviewDetails", ((_crewInterviewDetails!=null) && (_crewInterviewDetails.Count>0) && !this.MarkedForDeletion)?_crewInterviewDetails:null);
				info.AddValue("_crewMisconducts", ((_crewMisconducts!=null) && (_crewMisconducts.Count>0) && !this.MarkedForDeletion)?_crewMisconducts:null);
				// _crewMisconducts1 is a separate field from _crewMisconducts on the line above,
				// and it gets its own key. SerializationInfo accepts each name once and throws on
				// a repeated name, so two fields must never share a key string.
				info.AddValue("_crewMisconducts1", ((_crewMisconducts1!=null) && (_crewMisconducts1.Count>0) && !this.MarkedForDeletion)?_crewMisconducts1:null);
				info.AddValue("_crewOilMajorMinimumRequirements", ((_crewOilMajorMinimumRequirements!=null) && (_crewOilMajorMinimumRequirements.Count>0) && !this.MarkedForDeletion)?_crewOilMajorMinimumRequirements:null);
				info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails!=null) && (_crewPersonalDetails.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetails:null);
				info.AddValue("_crewPersonalDetails1", ((_crewPersonalDetails1!=null) && (_crewPersonalDetails1.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetails1:null);
				info.AddValue("_crewPersonalDetails2", ((_crewPersonalDetails2!=null) && (_crewPersonalDetails2.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetails2:null);
				// _crewPersonalDetails_ differs from _crewPersonalDetails only by its trailing
				// underscore. The key must keep that underscore, or it would collide with the key
				// written three lines earlier and AddValue would throw.
				info.AddValue("_crewPersonalDetails_", ((_crewPersonalDetails_!=null) && (_crewPersonalDetails_.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetails_:null);
				info.AddValue("_crwplanningDatas", ((_crwplanningDatas!=null) && (_crwplanningDatas.Count>0) && !this.MarkedForDeletion)?_crwplanningDatas:null);
				info.AddValue("_crewPlanningPoolVesselRules", ((_crewPlanningPoolVesselRules!=null) && (_crewPlanningPoolVesselRules.Count>0) && !this.MarkedForDeletion)?_crewPlanningPoolVesselRules:null);
				info.AddValue("_crewPreviousExperiences", ((_crewPreviousExperiences!=null) && (_crewPreviousExperiences.Count>0) && !this.MarkedForDeletion)?_crewPreviousExperiences:null);
				// _crewRanks and _crewRanks_ are distinct fields written under distinct keys. Each
				// gets the same empty-to-null rule independently, so one can be stored while the
				// other is null.
				info.AddValue("_crewRanks", ((_crewRanks!=null) && (_crewRanks.Count>0) && !this.MarkedForDeletion)?_crewRanks:null);
				info.AddValue("_crewRanks_", ((_crewRanks_!=null) && (_crewRanks_.Count>0) && !this.MarkedForDeletion)?_crewRanks_:null);
				info.AddValue("_crewRankGroupRanks", ((_crewRankGroupRanks!=null) && (_crewRankGroupRanks.Count>0) && !this.MarkedForDeletion)?_crewRankGroupRanks:null);
				info.AddValue("_crewReliefRules", ((_crewReliefRules!=null) && (_crewReliefRules.Count>0) && !this.MarkedForDeletion)?_crewReliefRules:null);
				info.AddValue("_crewReliefRules1", ((_crewReliefRules1!=null) && (_crewReliefRules1.Count>0) && !this.MarkedForDeletion)?_crewReliefRules1:null);
				info.AddValue("_crewRequirements", ((_crewRequirements!=null) && (_crewRequirements.Count>0) && !this.MarkedForDeletion)?_crewRequirements:null);
				info.AddValue("_crewServiceDetails", ((_crewServiceDetails!=null) && (_crewServiceDetails.Count>0) && !this.MarkedForDeletion)?_crewServiceDetails:null);
				info.AddValue("_crewServiceDetailsBudgeted", ((_crewServiceDetailsBudgeted!=null) && (_crewServiceDetailsBudgeted.Count>0) && !this.MarkedForDeletion)?_crewServiceDetailsBudgeted:null);
				// _crewServiceEvent and _crewVesselList are read through Count like the other
				// collections, so they follow exactly the same rule. A field without Count could
				// not be placed in this group and would belong with the single-reference lines at
				// the end.
				info.AddValue("_crewServiceEvent", ((_crewServiceEvent!=null) && (_crewServiceEvent.Count>0) && !this.MarkedForDeletion)?_crewServiceEvent:null);
				info.AddValue("_crewTrainingMatricesExcludeRankMapping", ((_crewTrainingMatricesExcludeRankMapping!=null) && (_crewTrainingMatricesExcludeRankMapping.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesExcludeRankMapping:null);
				info.AddValue("_crewVesselList", ((_crewVesselList!=null) && (_crewVesselList.Count>0) && !this.MarkedForDeletion)?_crewVesselList:null);
				info.AddValue("_crwPromotionHeaders", ((_crwPromotionHeaders!=null) && (_crwPromotionHeaders.Count>0) && !this.MarkedForDeletion)?_crwPromotionHeaders:null);
				info.AddValue("_crwPromotionHeaders_", ((_crwPromotionHeaders_!=null) && (_crwPromotionHeaders_.Count>0) && !this.MarkedForDeletion)?_crwPromotionHeaders_:null);
				info.AddValue("_crwrankIndustryTypesMappings", ((_crwrankIndustryTypesMappings!=null) && (_crwrankIndustryTypesMappings.Count>0) && !this.MarkedForDeletion)?_crwrankIndustryTypesMappings:null);
				info.AddValue("_crewAppraisalAttributeLookups", ((_crewAppraisalAttributeLookups!=null) && (_crewAppraisalAttributeLookups.Count>0) && !this.MarkedForDeletion)?_crewAppraisalAttributeLookups:null);
				info.AddValue("_crewAppraisalItemRanks", ((_crewAppraisalItemRanks!=null) && (_crewAppraisalItemRanks.Count>0) && !this.MarkedForDeletion)?_crewAppraisalItemRanks:null);
				info.AddValue("_cRWOBAppraisalCommentsDetails", ((_cRWOBAppraisalCommentsDetails!=null) && (_cRWOBAppraisalCommentsDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBAppraisalCommentsDetails:null);
				info.AddValue("_cRWOBJoiningBriefs", ((_cRWOBJoiningBriefs!=null) && (_cRWOBJoiningBriefs.Count>0) && !this.MarkedForDeletion)?_cRWOBJoiningBriefs:null);
				// Retrieval from SerializationInfo is by name, not by position. A new relation can
				// therefore go anywhere in this block, provided its key is unique within this
				// method and among the base class's keys.
				info.AddValue("_defectReportWorkOrderHseassessments", ((_defectReportWorkOrderHseassessments!=null) && (_defectReportWorkOrderHseassessments.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrderHseassessments:null);
				info.AddValue("_defectReportWorkOrderRanks", ((_defectReportWorkOrderRanks!=null) && (_defectReportWorkOrderRanks.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrderRanks:null);
				info.AddValue("_defectWorkOrders", ((_defectWorkOrders!=null) && (_defectWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders:null);
				info.AddValue("_vesDrillCampaignCrewLists", ((_vesDrillCampaignCrewLists!=null) && (_vesDrillCampaignCrewLists.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignCrewLists:null);
				info.AddValue("_vesDrillCampaignDetails", ((_vesDrillCampaignDetails!=null) && (_vesDrillCampaignDetails.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignDetails:null);
				info.AddValue("_vesDrillCampaignHistories", ((_vesDrillCampaignHistories!=null) && (_vesDrillCampaignHistories.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignHistories:null);
				info.AddValue("_vesDrillCampaignMaintainers", ((_vesDrillCampaignMaintainers!=null) && (_vesDrillCampaignMaintainers.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignMaintainers:null);
				// Every line evaluates !this.MarkedForDeletion separately. The result is the same
				// for every field, because nothing in this method changes that flag between calls.
				info.AddValue("_elbComponentTestDetails", ((_elbComponentTestDetails!=null) && (_elbComponentTestDetails.Count>0) && !this.MarkedForDeletion)?_elbComponentTestDetails:null);
				info.AddValue("_hotelDefectCrewLists", ((_hotelDefectCrewLists!=null) && (_hotelDefectCrewLists.Count>0) && !this.MarkedForDeletion)?_hotelDefectCrewLists:null);
				info.AddValue("_hotelDefectMappedRanks", ((_hotelDefectMappedRanks!=null) && (_hotelDefectMappedRanks.Count>0) && !this.MarkedForDeletion)?_hotelDefectMappedRanks:null);
				info.AddValue("_hotelDefectReportWorkOrders", ((_hotelDefectReportWorkOrders!=null) && (_hotelDefectReportWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectReportWorkOrders:null);
				info.AddValue("_hotelDefectReportWorkOrders_", ((_hotelDefectReportWorkOrders_!=null) && (_hotelDefectReportWorkOrders_.Count>0) && !this.MarkedForDeletion)?_hotelDefectReportWorkOrders_:null);
				info.AddValue("_hotelDefectReportWorkOrderRanks", ((_hotelDefectReportWorkOrderRanks!=null) && (_hotelDefectReportWorkOrderRanks.Count>0) && !this.MarkedForDeletion)?_hotelDefectReportWorkOrderRanks:null);
				info.AddValue("_hotelDefectTaskBreakDowns", ((_hotelDefectTaskBreakDowns!=null) && (_hotelDefectTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_hotelDefectTaskBreakDowns:null);
				info.AddValue("_hotelDefectWorkOrders_", ((_hotelDefectWorkOrders_!=null) && (_hotelDefectWorkOrders_.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders_:null);
				info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders!=null) && (_hotelDefectWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders:null);
				// _hotelDefectWorkOrders, _hotelDefectWorkOrders_ and _hotelDefectWorkOrders__ are
				// three fields distinguished only by trailing underscores. Each key must carry the
				// same number of underscores as the field it stores; otherwise two lines would
				// write one name and the second AddValue would throw.
				info.AddValue("_hotelDefectWorkOrders__", ((_hotelDefectWorkOrders__!=null) && (_hotelDefectWorkOrders__.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders__:null);
				info.AddValue("_jsaCrewLists", ((_jsaCrewLists!=null) && (_jsaCrewLists.Count>0) && !this.MarkedForDeletion)?_jsaCrewLists:null);
				info.AddValue("_jsaJobDetails", ((_jsaJobDetails!=null) && (_jsaJobDetails.Count>0) && !this.MarkedForDeletion)?_jsaJobDetails:null);
				info.AddValue("_jsaJobDetailsWorkAuthority", ((_jsaJobDetailsWorkAuthority!=null) && (_jsaJobDetailsWorkAuthority.Count>0) && !this.MarkedForDeletion)?_jsaJobDetailsWorkAuthority:null);
				info.AddValue("_jsaTaskBreakDowns", ((_jsaTaskBreakDowns!=null) && (_jsaTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_jsaTaskBreakDowns:null);
				info.AddValue("_mocCrewLists", ((_mocCrewLists!=null) && (_mocCrewLists.Count>0) && !this.MarkedForDeletion)?_mocCrewLists:null);
				info.AddValue("_mocTaskBreakDowns", ((_mocTaskBreakDowns!=null) && (_mocTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_mocTaskBreakDowns:null);
				// These collections are stored as the live field objects, not as filtered copies.
				// Whatever elements the collection holds at this moment are what the serializer
				// walks.
				info.AddValue("_payAllowanceDetails", ((_payAllowanceDetails!=null) && (_payAllowanceDetails.Count>0) && !this.MarkedForDeletion)?_payAllowanceDetails:null);
				info.AddValue("_payAllowanceVesRankMaps", ((_payAllowanceVesRankMaps!=null) && (_payAllowanceVesRankMaps.Count>0) && !this.MarkedForDeletion)?_payAllowanceVesRankMaps:null);
				info.AddValue("_prlPayscaleEquivalents", ((_prlPayscaleEquivalents!=null) && (_prlPayscaleEquivalents.Count>0) && !this.MarkedForDeletion)?_prlPayscaleEquivalents:null);
				// _prlPayscaleEquivalents1 is handled independently of _prlPayscaleEquivalents. If
				// one is empty and the other is not, only the non-empty one is stored, and the
				// other key holds null.
				info.AddValue("_prlPayscaleEquivalents1", ((_prlPayscaleEquivalents1!=null) && (_prlPayscaleEquivalents1.Count>0) && !this.MarkedForDeletion)?_prlPayscaleEquivalents1:null);
				info.AddValue("_pRLPeriodCrewAllowanceDetails", ((_pRLPeriodCrewAllowanceDetails!=null) && (_pRLPeriodCrewAllowanceDetails.Count>0) && !this.MarkedForDeletion)?_pRLPeriodCrewAllowanceDetails:null);
				info.AddValue("_prlSeniorityRates", ((_prlSeniorityRates!=null) && (_prlSeniorityRates.Count>0) && !this.MarkedForDeletion)?_prlSeniorityRates:null);
				info.AddValue("_mastRanks", ((_mastRanks!=null) && (_mastRanks.Count>0) && !this.MarkedForDeletion)?_mastRanks:null);
				info.AddValue("_ppmHseVesTaskRisks", ((_ppmHseVesTaskRisks!=null) && (_ppmHseVesTaskRisks.Count>0) && !this.MarkedForDeletion)?_ppmHseVesTaskRisks:null);
				info.AddValue("_pPMLandingFormDetails", ((_pPMLandingFormDetails!=null) && (_pPMLandingFormDetails.Count>0) && !this.MarkedForDeletion)?_pPMLandingFormDetails:null);
				info.AddValue("_ppmTaskMappedRanks", ((_ppmTaskMappedRanks!=null) && (_ppmTaskMappedRanks.Count>0) && !this.MarkedForDeletion)?_ppmTaskMappedRanks:null);
				info.AddValue("_ppmVesDepartments", ((_ppmVesDepartments!=null) && (_ppmVesDepartments.Count>0) && !this.MarkedForDeletion)?_ppmVesDepartments:null);
				info.AddValue("_ppmWorkOrderHistoryRanks", ((_ppmWorkOrderHistoryRanks!=null) && (_ppmWorkOrderHistoryRanks.Count>0) && !this.MarkedForDeletion)?_ppmWorkOrderHistoryRanks:null);
				// The approver and responsible collections on these lines are separate fields with
				// separate keys. Emptiness is checked per field, so a pair can end up half stored
				// and half null.
				info.AddValue("_scheduleTasksApprover", ((_scheduleTasksApprover!=null) && (_scheduleTasksApprover.Count>0) && !this.MarkedForDeletion)?_scheduleTasksApprover:null);
				info.AddValue("_scheduleTasksResponsible", ((_scheduleTasksResponsible!=null) && (_scheduleTasksResponsible.Count>0) && !this.MarkedForDeletion)?_scheduleTasksResponsible:null);
				info.AddValue("_workOrdersApprover", ((_workOrdersApprover!=null) && (_workOrdersApprover.Count>0) && !this.MarkedForDeletion)?_workOrdersApprover:null);
				info.AddValue("_workOrdersResponsibleRank", ((_workOrdersResponsibleRank!=null) && (_workOrdersResponsibleRank.Count>0) && !this.MarkedForDeletion)?_workOrdersResponsibleRank:null);
				info.AddValue("_pmslibraryScheduleTasksApproverRank", ((_pmslibraryScheduleTasksApproverRank!=null) && (_pmslibraryScheduleTasksApproverRank.Count>0) && !this.MarkedForDeletion)?_pmslibraryScheduleTasksApproverRank:null);
				info.AddValue("_pmslibraryScheduleTasksResponsibleRank", ((_pmslibraryScheduleTasksResponsibleRank!=null) && (_pmslibraryScheduleTasksResponsibleRank.Count>0) && !this.MarkedForDeletion)?_pmslibraryScheduleTasksResponsibleRank:null);
				// The capitalization of a key must match its field exactly. SerializationInfo name
				// lookups are case-sensitive in practice for these keys, so
				// _pMSLibraryScheduleTaskMappedRanks and a differently cased spelling would be
				// treated as different names.
				info.AddValue("_pMSLibraryScheduleTaskMappedRanks", ((_pMSLibraryScheduleTaskMappedRanks!=null) && (_pMSLibraryScheduleTaskMappedRanks.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTaskMappedRanks:null);
				info.AddValue("_riskAssessmentVesselChecklistCrews", ((_riskAssessmentVesselChecklistCrews!=null) && (_riskAssessmentVesselChecklistCrews.Count>0) && !this.MarkedForDeletion)?_riskAssessmentVesselChecklistCrews:null);
				info.AddValue("_secRoleCrwRankMappings", ((_secRoleCrwRankMappings!=null) && (_secRoleCrwRankMappings.Count>0) && !this.MarkedForDeletion)?_secRoleCrwRankMappings:null);
				info.AddValue("_userIdExts", ((_userIdExts!=null) && (_userIdExts.Count>0) && !this.MarkedForDeletion)?_userIdExts:null);
				info.AddValue("_pOSPortPlanningActivities", ((_pOSPortPlanningActivities!=null) && (_pOSPortPlanningActivities.Count>0) && !this.MarkedForDeletion)?_pOSPortPlanningActivities:null);
				info.AddValue("_pOSDigitalNoonVerificationResponses", ((_pOSDigitalNoonVerificationResponses!=null) && (_pOSDigitalNoonVerificationResponses.Count>0) && !this.MarkedForDeletion)?_pOSDigitalNoonVerificationResponses:null);
				info.AddValue("_wkrRankDefaultHours", ((_wkrRankDefaultHours!=null) && (_wkrRankDefaultHours.Count>0) && !this.MarkedForDeletion)?_wkrRankDefaultHours:null);
				info.AddValue("_workAndRestMasterLists", ((_workAndRestMasterLists!=null) && (_workAndRestMasterLists.Count>0) && !this.MarkedForDeletion)?_workAndRestMasterLists:null);
				// This is the last collection field. The lines below handle single related
				// entities, which use a simpler rule.
				info.AddValue("_workAndRestTransactionsComments", ((_workAndRestTransactionsComments!=null) && (_workAndRestTransactionsComments.Count>0) && !this.MarkedForDeletion)?_workAndRestTransactionsComments:null);
				// Single related entities are stored whenever the entity is not marked for
				// deletion. There is no null or emptiness test, because a reference has no Count,
				// and a null reference is simply stored as null. When the entity is marked for
				// deletion, every one of these keys is still written, each holding null.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewRank_", (!this.MarkedForDeletion?_crewRank_:null));
				info.AddValue("_crewRankCategory", (!this.MarkedForDeletion?_crewRankCategory:null));
				// As with the collections, the reference itself is stored. Whatever that related
				// entity holds is serialized along with it.
				info.AddValue("_crewRanksSeagull", (!this.MarkedForDeletion?_crewRanksSeagull:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				// This is the final relation key. A relation added to the class needs its own line
				// in one of the two groups above; otherwise its loaded data is left out of what
				// this method writes in non-Fast modes.
				info.AddValue("_incManDetIncReportWitness", (!this.MarkedForDeletion?_incManDetIncReportWitness:null));
			}
			
			// This call runs in every optimization mode, including Fast, so the base class's data
			// is always written after the relation keys. It uses the same SerializationInfo, so a
			// base key equal to any key above would make AddValue throw a SerializationException
			// for a duplicate name.
			base.GetObjectData(info, context);
		}
	}
}

/*
 * Gathers the crew rank entity's related-entity collections into one list for the LLBLGen Pro
 * runtime that the entity classes build on. The framework side calls this override through the
 * entity's base classes. The method reads each collection property of the current instance in a
 * fixed order and returns them together. No state is kept between calls.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	///<para>Represents the Entity and/or DataAccess Adapter class for the entities. It will also act as the parent for inherited entities in the inheritance hierarchy the entity is a part of.</para>
	/// </summary>
	public partial class CrewRankEntity : CommonEntityBase
	{
		/// <summary>
		/// Overrides a member inherited through CommonEntityBase, so the runtime gets this entity's
		/// own set of collections instead of an inherited one.
		/// </summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// Each call builds a fresh list, so adding or removing items in the returned list
			// leaves the entity's properties untouched. The elements are the entity's own
			// collection objects, so changes to their contents do reach the entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Each Add reads one collection property of this instance and appends it. The result
			// has one entry per call, in the order written here, and that order is the same on
			// every call.
			toReturn.Add(this.FNHobBillingInputs);
			toReturn.Add(this.FnOcrRecoveries);
			toReturn.Add(this.InvSRDetails);
			toReturn.Add(this.BudgetCrwAssumpComplementDets);
			toReturn.Add(this.BudgetCrwAssumpSeniorityDets);
			toReturn.Add(this.BudgetCrwAssumpWageScaleDets);
			toReturn.Add(this.BudgetCrwcomplements);
			toReturn.Add(this.CrewTrainingMatricesItem);
			toReturn.Add(this.CrewAppraisals);
			toReturn.Add(this.CrewAppraisalTemplates);
			toReturn.Add(this.CrewCombinedExperienceRankMaps);
			toReturn.Add(this.CrewDocumentMarlins);
			toReturn.Add(this.CrewExpectedWages);
			toReturn.Add(this.CrewInterviewDetails);
			toReturn.Add(this.CrewMisconducts);
			// Names that differ only by a trailing digit or underscore, such as CrewMisconducts
			// and CrewMisconducts1, are separate properties. Each needs its own Add, or that
			// collection is missing from the list the runtime receives.
			toReturn.Add(this.CrewMisconducts1);
			toReturn.Add(this.CrewOilMajorMinimumRequirements);
			toReturn.Add(this.CrewPersonalDetails);
			toReturn.Add(this.CrewPersonalDetails1);
			toReturn.Add(this.CrewPersonalDetails2);
			toReturn.Add(this.CrewPersonalDetails_);
			toReturn.Add(this.CrwplanningDatas);
			toReturn.Add(this.CrewPlanningPoolVesselRules);
			toReturn.Add(this.CrewPreviousExperiences);
			toReturn.Add(this.CrewRanks);
			toReturn.Add(this.CrewRanks_);
			toReturn.Add(this.CrewRankGroupRanks);
			toReturn.Add(this.CrewReliefRules);
			toReturn.Add(this.CrewReliefRules1);
			toReturn.Add(this.CrewRequirements);
			toReturn.Add(this.CrewServiceDetails);
			toReturn.Add(this.CrewServiceDetailsBudgeted);
			toReturn.Add(this.CrewServiceEvent);
			toReturn.Add(this.CrewTrainingMatricesExcludeRankMapping);
			toReturn.Add(this.CrewVesselList);
			toReturn.Add(this.CrwPromotionHeaders);
			toReturn.Add(this.CrwPromotionHeaders_);
			toReturn.Add(this.CrwrankIndustryTypesMappings);
			toReturn.Add(this.CrewAppraisalAttributeLookups);
			toReturn.Add(this.CrewAppraisalItemRanks);
			toReturn.Add(this.CRWOBAppraisalCommentsDetails);
			toReturn.Add(this.CRWOBJoiningBriefs);
			// The entries are grouped by area and not sorted. Nothing checks for repeats, so a
			// property added twice would appear twice in the result.
			toReturn.Add(this.DefectReportWorkOrderHseassessments);
			toReturn.Add(this.DefectReportWorkOrderRanks);
			toReturn.Add(this.DefectWorkOrders);
			toReturn.Add(this.VesDrillCampaignCrewLists);
			toReturn.Add(this.VesDrillCampaignDetails);
			toReturn.Add(this.VesDrillCampaignHistories);
			toReturn.Add(this.VesDrillCampaignMaintainers);
			toReturn.Add(this.ElbComponentTestDetails);
			toReturn.Add(this.HotelDefectCrewLists);
			toReturn.Add(this.HotelDefectMappedRanks);
			toReturn.Add(this.HotelDefectReportWorkOrders);
			toReturn.Add(this.HotelDefectReportWorkOrders_);
			toReturn.Add(this.HotelDefectReportWorkOrderRanks);
			toReturn.Add(this.HotelDefectTaskBreakDowns);
			toReturn.Add(this.HotelDefectWorkOrders_);
			toReturn.Add(this.HotelDefectWorkOrders);
			toReturn.Add(this.HotelDefectWorkOrders__);
			toReturn.Add(this.JsaCrewLists);
			toReturn.Add(this.JsaJobDetails);
			toReturn.Add(this.JsaJobDetailsWorkAuthority);
			toReturn.Add(this.JsaTaskBreakDowns);
			toReturn.Add(this.MocCrewLists);
			toReturn.Add(this.MocTaskBreakDowns);
			toReturn.Add(this.PayAllowanceDetails);
			toReturn.Add(this.PayAllowanceVesRankMaps);
			toReturn.Add(this.PrlPayscaleEquivalents);
			toReturn.Add(this.PrlPayscaleEquivalents1);
			toReturn.Add(this.PRLPeriodCrewAllowanceDetails);
			toReturn.Add(this.PrlSeniorityRates);
			toReturn.Add(this.MastRanks);
			toReturn.Add(this.PpmHseVesTaskRisks);
			toReturn.Add(this.PPMLandingFormDetails);
			toReturn.Add(this.PpmTaskMappedRanks);
			toReturn.Add(this.PpmVesDepartments);
			toReturn.Add(this.PpmWorkOrderHistoryRanks);
			toReturn.Add(this.ScheduleTasksApprover);
			toReturn.Add(this.ScheduleTasksResponsible);
			toReturn.Add(this.WorkOrdersApprover);
			toReturn.Add(this.WorkOrdersResponsibleRank);
			toReturn.Add(this.PmslibraryScheduleTasksApproverRank);
			toReturn.Add(this.PmslibraryScheduleTasksResponsibleRank);
			toReturn.Add(this.PMSLibraryScheduleTaskMappedRanks);
			toReturn.Add(this.RiskAssessmentVesselChecklistCrews);
			toReturn.Add(this.SecRoleCrwRankMappings);
			// A collection property added to the entity is included here only if a matching Add
			// line is written. The method does not discover properties by itself.
			toReturn.Add(this.UserIdExts);
			toReturn.Add(this.POSPortPlanningActivities);
			toReturn.Add(this.POSDigitalNoonVerificationResponses);
			toReturn.Add(this.WkrRankDefaultHours);
			toReturn.Add(this.WorkAndRestMasterLists);
			toReturn.Add(this.WorkAndRestTransactionsComments);
			// The returned list is never null and holds exactly 92 entries, one for each Add call
			// above.
			return toReturn;
		}
	}
}

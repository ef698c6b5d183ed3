/*
 * Holds one prebuilt relation object for each listed property of CrewServiceDetailRelations, so
 * sync code can reuse the same instance instead of asking a factory every time. Each field is
 * filled by constructing a short-lived CrewServiceDetailRelations and reading one property from
 * it; the factory instance itself is not kept. The initializers run once, in textual order, when
 * the class is first touched. Because the class declares a static constructor, the runtime does
 * not run them before that first access. Each field is readonly and cannot be reassigned, but
 * every reader gets the same object it holds.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewServiceDetailRelations
	{
		/// <summary>
		/// Each field name is the CrewServiceDetailRelations property name plus Static, and its
		/// initializer reads exactly that property. A field whose initializer read a different
		/// property would hand out a relation that does not match its name.
		/// </summary>
		internal static readonly IEntityRelation FnOcrRecoveryEntityUsingSetIdStatic = new CrewServiceDetailRelations().FnOcrRecoveryEntityUsingSetId;
		internal static readonly IEntityRelation CloudEntityScannedForCrewEntityUsingSetIdStatic = new CrewServiceDetailRelations().CloudEntityScannedForCrewEntityUsingSetId;
		/// <summary>
		/// Each initializer allocates its own CrewServiceDetailRelations, so initialization creates
		/// one factory object per field. Each is dropped as soon as its property value has been
		/// read.
		/// </summary>
		internal static readonly IEntityRelation CrewAppraisalEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewAppraisalEntityUsingSetId;
		internal static readonly IEntityRelation CrewApprovalMemoEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewApprovalMemoEntityUsingSetId;
		internal static readonly IEntityRelation CrewAssignmentEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewAssignmentEntityUsingSetId;
		internal static readonly IEntityRelation CrewAssignmentNotificationEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewAssignmentNotificationEntityUsingSetId;
		internal static readonly IEntityRelation CrewAttributeValueEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewAttributeValueEntityUsingSetId;
		internal static readonly IEntityRelation CrewCentralisedRequestEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewCentralisedRequestEntityUsingSetId;
		internal static readonly IEntityRelation CrewContractDetailEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewContractDetailEntityUsingSetId;
		internal static readonly IEntityRelation CrewContractServiceMapEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewContractServiceMapEntityUsingSetId;
		internal static readonly IEntityRelation CrewDebriefingEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewDebriefingEntityUsingSetId;
		internal static readonly IEntityRelation CrewMedicalHistoryEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewMedicalHistoryEntityUsingSetId;
		internal static readonly IEntityRelation CrewMisconductEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewMisconductEntityUsingSetId;
		internal static readonly IEntityRelation CrewMobilisationCheckListHeaderEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewMobilisationCheckListHeaderEntityUsingSetId;
		internal static readonly IEntityRelation CrewOBCrewChangeLogEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewOBCrewChangeLogEntityUsingSetId;
		internal static readonly IEntityRelation CrewOptimiserResponseBerthEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewOptimiserResponseBerthEntityUsingSetId;
		internal static readonly IEntityRelation CrewPlanningHistoryEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewPlanningHistoryEntityUsingSetId;
		internal static readonly IEntityRelation CrewRequirementEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewRequirementEntityUsingSetId;
		internal static readonly IEntityRelation CrewServiceDetailExtensionEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewServiceDetailExtensionEntityUsingSetId;
		/// <summary>
		/// The reverse direction is cached in
		/// StaticCrewServiceEventRelations.CrewServiceDetailEntityUsingSetIdStatic. Its source
		/// shows a many-to-one join that pairs CrewServiceDetailFields.SetId with
		/// CrewServiceEventFields.SetId.
		/// </summary>
		internal static readonly IEntityRelation CrewServiceEventEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewServiceEventEntityUsingSetId;
		internal static readonly IEntityRelation CrewServiceNoteEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewServiceNoteEntityUsingSetId;
		/// <summary>
		/// This field and the next two all read relations to CrewServiceTracking, each through a
		/// different factory property. They are distinct objects and not interchangeable, so pick
		/// the one whose property matches the join needed.
		/// </summary>
		internal static readonly IEntityRelation CrewServiceTrackingEntityUsingCstFutureSetIdStatic = new CrewServiceDetailRelations().CrewServiceTrackingEntityUsingCstFutureSetId;
		internal static readonly IEntityRelation CrewServiceTrackingEntityUsingCstPreviousSetIdStatic = new CrewServiceDetailRelations().CrewServiceTrackingEntityUsingCstPreviousSetId;
		internal static readonly IEntityRelation CrewServiceTrackingEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewServiceTrackingEntityUsingSetId;
		internal static readonly IEntityRelation CrewTrainingNeedEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewTrainingNeedEntityUsingSetId;
		internal static readonly IEntityRelation CrewTravelMainEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewTravelMainEntityUsingSetId;
		internal static readonly IEntityRelation CrewTravelTrackerEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewTravelTrackerEntityUsingSetId;
		internal static readonly IEntityRelation CrewWorkingListEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewWorkingListEntityUsingSetId;
		internal static readonly IEntityRelation CrwNTBRReasonEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrwNTBRReasonEntityUsingSetId;
		internal static readonly IEntityRelation CrwrecruitmentTrackingEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrwrecruitmentTrackingEntityUsingSetId;
		internal static readonly IEntityRelation CrwRequirementCandidateEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrwRequirementCandidateEntityUsingSetId;
		internal static readonly IEntityRelation CrwwaiverEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrwwaiverEntityUsingSetId;
		internal static readonly IEntityRelation CRWOBTeamCrewDetailEntityUsingSetIdStatic = new CrewServiceDetailRelations().CRWOBTeamCrewDetailEntityUsingSetId;
		internal static readonly IEntityRelation JsaCrewListEntityUsingSetIdStatic = new CrewServiceDetailRelations().JsaCrewListEntityUsingSetId;
		internal static readonly IEntityRelation PRLLeavesEntityUsingSetIdStatic = new CrewServiceDetailRelations().PRLLeavesEntityUsingSetId;
		internal static readonly IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingSetIdStatic = new CrewServiceDetailRelations().PRLPeriodCrewAllowanceDetailEntityUsingSetId;
		internal static readonly IEntityRelation PrlPeriodTimeSheetEntityUsingSetIdStatic = new CrewServiceDetailRelations().PrlPeriodTimeSheetEntityUsingSetId;
		internal static readonly IEntityRelation PRLPeriodTranHeaderEntityUsingSetIdStatic = new CrewServiceDetailRelations().PRLPeriodTranHeaderEntityUsingSetId;
		/// <summary>
		/// This field reads UserTaskDetailEntityUsingServiceRecordId, the only property here whose
		/// name ends in ServiceRecordId rather than a SetId form. A caller wanting the
		/// UserTaskDetail link must use this exact field.
		/// </summary>
		internal static readonly IEntityRelation UserTaskDetailEntityUsingServiceRecordIdStatic = new CrewServiceDetailRelations().UserTaskDetailEntityUsingServiceRecordId;
		/// <summary>
		/// This field and the next both read relations from CrewServiceDetailRelations back to
		/// CrewServiceDetailEntity itself, through two different properties, so each holds its own
		/// object.
		/// </summary>
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdTransitStatic = new CrewServiceDetailRelations().CrewServiceDetailEntityUsingSetIdTransit;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewServiceDetailRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new CrewServiceDetailRelations().AcccompanyEntityUsingCoyId;
		/// <summary>
		/// From here on several target entities appear twice (Company, CrewLineup,
		/// CrewPersonalDetail, CrewRank, Port, Vessel). Each pair reads two different factory
		/// properties, and only the suffix after Using tells the two apart.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingSetCrwCmpIdStatic = new CrewServiceDetailRelations().CompanyEntityUsingSetCrwCmpId;
		internal static readonly IEntityRelation CompanyEntityUsingSetVesClientStatic = new CrewServiceDetailRelations().CompanyEntityUsingSetVesClient;
		/// <summary>
		/// CrewContractDetail is also cached above as CrewContractDetailEntityUsingSetIdStatic.
		/// This one comes from the CcdId property and is a separate relation object.
		/// </summary>
		internal static readonly IEntityRelation CrewContractDetailEntityUsingCcdIdStatic = new CrewServiceDetailRelations().CrewContractDetailEntityUsingCcdId;
		internal static readonly IEntityRelation CrewLineupEntityUsingLnpIdJoinerStatic = new CrewServiceDetailRelations().CrewLineupEntityUsingLnpIdJoiner;
		internal static readonly IEntityRelation CrewLineupEntityUsingLnpIdLeaverStatic = new CrewServiceDetailRelations().CrewLineupEntityUsingLnpIdLeaver;
		internal static readonly IEntityRelation CrewMovementTypeEntityUsingStsIdStatic = new CrewServiceDetailRelations().CrewMovementTypeEntityUsingStsId;
		/// <summary>
		/// The two CrewPersonalDetail fields read the CrwId and SetRelieverId properties. Using one
		/// in place of the other joins through a different property of the service detail.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewServiceDetailRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingSetRelieverIdStatic = new CrewServiceDetailRelations().CrewPersonalDetailEntityUsingSetRelieverId;
		/// <summary>
		/// CrewRank is reached through RnkId here and through RnkIdBudgeted on the next line, and
		/// the two fields hold different relation objects.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewServiceDetailRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdBudgetedStatic = new CrewServiceDetailRelations().CrewRankEntityUsingRnkIdBudgeted;
		internal static readonly IEntityRelation CrewServiceContractTypeEntityUsingSetContractTypeStatic = new CrewServiceDetailRelations().CrewServiceContractTypeEntityUsingSetContractType;
		internal static readonly IEntityRelation CrewSignOffTypeEntityUsingSgtIdStatic = new CrewServiceDetailRelations().CrewSignOffTypeEntityUsingSgtId;
		internal static readonly IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new CrewServiceDetailRelations().CrewVesselListEntityUsingSvlId;
		internal static readonly IEntityRelation CrwsrvCompanyEntityUsingCsyIdStatic = new CrewServiceDetailRelations().CrwsrvCompanyEntityUsingCsyId;
		/// <summary>
		/// SetDisportId and SetLoadPortId each yield their own Port relation; the two are not
		/// substitutes for one another.
		/// </summary>
		internal static readonly IEntityRelation PortEntityUsingSetDisportIdStatic = new CrewServiceDetailRelations().PortEntityUsingSetDisportId;
		internal static readonly IEntityRelation PortEntityUsingSetLoadPortIdStatic = new CrewServiceDetailRelations().PortEntityUsingSetLoadPortId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewServiceDetailRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdInvoiceStatic = new CrewServiceDetailRelations().VesselEntityUsingVesIdInvoice;
		internal static readonly IEntityRelation VesselManagementDetailEntityUsingWelnerenIdStatic = new CrewServiceDetailRelations().VesselManagementDetailEntityUsingWelnerenId;
		internal static readonly IEntityRelation VesselManagementOfficeTypeEntityUsingVmoIdStatic = new CrewServiceDetailRelations().VesselManagementOfficeTypeEntityUsingVmoId;
		/// <summary>
		/// All fields are built during type initialization. An exception thrown by any factory
		/// getter therefore surfaces as a TypeInitializationException on the first access to this
		/// class, and every later access to the class fails as well.
		/// </summary>
		internal static readonly IEntityRelation VestypeEntityUsingVtyIdStatic = new CrewServiceDetailRelations().VestypeEntityUsingVtyId;

		/// <summary>CTor</summary>
		static StaticCrewServiceDetailRelations()
		{
		}
	}
}

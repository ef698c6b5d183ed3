/*
 * Caches, as static readonly fields, one relation object per property of DefectWorkOrderRelations,
 * so code that needs a relation for syncing reads a shared instance instead of reading the
 * property again. Each initializer creates its own DefectWorkOrderRelations object, reads one
 * property from it and drops the object. The initializers run once, in textual order, on first use
 * of the class; the explicit static constructor below keeps the runtime from running them any
 * earlier. Every caller gets the same instance, so a change made to one of these objects is seen
 * by all later readers.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDefectWorkOrderRelations {
		/// <summary>
		/// If any property read in these initializers throws, the type initializer fails, and every
		/// later access to this class throws TypeInitializationException, not only access to the
		/// failing field.
		/// </summary>
		internal static readonly IEntityRelation DefectActionTakenEntityUsingDwoIdStatic = new DefectWorkOrderRelations().DefectActionTakenEntityUsingDwoId;
		internal static readonly IEntityRelation DefectAuditLogEntityUsingDwoIdStatic = new DefectWorkOrderRelations().DefectAuditLogEntityUsingDwoId;
		internal static readonly IEntityRelation DefectTaskWorkOrderEntityUsingDwoIdStatic = new DefectWorkOrderRelations().DefectTaskWorkOrderEntityUsingDwoId;
		internal static readonly IEntityRelation DefectWorkOrderAccessoryWorkEntityUsingDwoIdStatic = new DefectWorkOrderRelations().DefectWorkOrderAccessoryWorkEntityUsingDwoId;
		internal static readonly IEntityRelation DefectWorkOrderCocDetailEntityUsingDwoIdStatic = new DefectWorkOrderRelations().DefectWorkOrderCocDetailEntityUsingDwoId;
		internal static readonly IEntityRelation DefectWorkOrderDocumentEntityUsingDwoIdStatic = new DefectWorkOrderRelations().DefectWorkOrderDocumentEntityUsingDwoId;
		internal static readonly IEntityRelation DefectWorkOrderRelatedJobEntityUsingDwoIdStatic = new DefectWorkOrderRelations().DefectWorkOrderRelatedJobEntityUsingDwoId;
		/// <summary>
		/// Counterpart of
		/// StaticDefectWorkOrderRequisitionRelations.DefectWorkOrderEntityUsingDwoIdStatic. That
		/// field holds the m:1 relation built from the requisition side, pairing
		/// DefectWorkOrderFields.DwoId with DefectWorkOrderRequisitionFields.DwoId; this one is
		/// read from the DefectWorkOrder side instead.
		/// </summary>
		internal static readonly IEntityRelation DefectWorkOrderRequisitionEntityUsingDwoIdStatic = new DefectWorkOrderRelations().DefectWorkOrderRequisitionEntityUsingDwoId;
		/// <summary>
		/// Mirrors the rescheduled side, whose cached relation is the m:1 relation mapped as
		/// "DefectWorkOrder" over DwoId.
		/// </summary>
		internal static readonly IEntityRelation DefectWorkOrderRescheduledEntityUsingDwoIdStatic = new DefectWorkOrderRelations().DefectWorkOrderRescheduledEntityUsingDwoId;
		/// <summary>
		/// Mirrors the specification detail side, which
		/// StaticDefectWorkOrderSpecificationDetailRelations caches over the same DwoId pair.
		/// </summary>
		internal static readonly IEntityRelation DefectWorkOrderSpecificationDetailEntityUsingDwoIdStatic = new DefectWorkOrderRelations().DefectWorkOrderSpecificationDetailEntityUsingDwoId;
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingDwoIdStatic = new DefectWorkOrderRelations().HotelDefectWorkOrderEntityUsingDwoId;
		internal static readonly IEntityRelation FindingActionEntityUsingDwoIdStatic = new DefectWorkOrderRelations().FindingActionEntityUsingDwoId;
		internal static readonly IEntityRelation InspectionActionLogEntityUsingDwoIdStatic = new DefectWorkOrderRelations().InspectionActionLogEntityUsingDwoId;
		internal static readonly IEntityRelation InspectionFindingEntityUsingDwoIdStatic = new DefectWorkOrderRelations().InspectionFindingEntityUsingDwoId;
		internal static readonly IEntityRelation DefectReportWorkOrderEntityUsingDwoIdStatic = new DefectWorkOrderRelations().DefectReportWorkOrderEntityUsingDwoId;
		internal static readonly IEntityRelation WorkOrderEntityUsingPwoIdStatic = new DefectWorkOrderRelations().WorkOrderEntityUsingPwoId;
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new DefectWorkOrderRelations().AccountMasterEntityUsingAccId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new DefectWorkOrderRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new DefectWorkOrderRelations().CurrencyEntityUsingCurId;
		/// <summary>
		/// These seven fields all target DefectAttributeLookupEntity, and each is read from its own
		/// property. They are distinct instances, so using one in place of another gives whatever
		/// field pairing that other property defines.
		/// </summary>
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdCategoryStatic = new DefectWorkOrderRelations().DefectAttributeLookupEntityUsingDalIdCategory;
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdImpactOfDefectStatic = new DefectWorkOrderRelations().DefectAttributeLookupEntityUsingDalIdImpactOfDefect;
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdOffhirePeriodStatic = new DefectWorkOrderRelations().DefectAttributeLookupEntityUsingDalIdOffhirePeriod;
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdPriorityStatic = new DefectWorkOrderRelations().DefectAttributeLookupEntityUsingDalIdPriority;
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdSiteTypeStatic = new DefectWorkOrderRelations().DefectAttributeLookupEntityUsingDalIdSiteType;
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdStaffTypeStatic = new DefectWorkOrderRelations().DefectAttributeLookupEntityUsingDalIdStaffType;
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdStatusStatic = new DefectWorkOrderRelations().DefectAttributeLookupEntityUsingDalIdStatus;
		internal static readonly IEntityRelation PpmJobLayoutEntityUsingPjlIdStatic = new DefectWorkOrderRelations().PpmJobLayoutEntityUsingPjlId;
		internal static readonly IEntityRelation ProjectEntityUsingPrjIdStatic = new DefectWorkOrderRelations().ProjectEntityUsingPrjId;
		internal static readonly IEntityRelation RiskAssessmentAreaEntityUsingNtyIdStatic = new DefectWorkOrderRelations().RiskAssessmentAreaEntityUsingNtyId;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdOffHireTypeStatic = new DefectWorkOrderRelations().PosAttributeLookupEntityUsingPlkIdOffHireType;
		internal static readonly IEntityRelation SystemAreaSubCategoryEntityUsingVsaIdStatic = new DefectWorkOrderRelations().SystemAreaSubCategoryEntityUsingVsaId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new DefectWorkOrderRelations().VesparticularEntityUsingPtrId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new DefectWorkOrderRelations().VesselEntityUsingVesId;
		/// <summary>
		/// This is the last cached field. A relation added to DefectWorkOrderRelations gets no
		/// shared instance here until a matching field is added.
		/// </summary>
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new DefectWorkOrderRelations().VesselComponentEntityUsingPgrId;

		/// <summary>CTor</summary>
		static StaticDefectWorkOrderRelations() { }
	}
}

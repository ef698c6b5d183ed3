/*
 * Exposes a fixed set of WorkOrder relation objects as static read-only fields, so predicate and
 * join code can reference them without building a WorkOrderRelations instance each time. Each
 * field is read once, from a fresh WorkOrderRelations object, when the class is first initialized.
 * The stored reference is then shared by every caller, so these relation objects are meant for
 * PredicateExpression use and not for the relations collections.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	///<summary>
	///Static class to expose the relations objects often used by the WorkOrderEntity. To be used with the PredicateExpression system (so it can't be used
	///with the relations collections!) 
	///</summary>
	internal static class StaticWorkOrderRelations
	{
		/// <summary>
		/// Each initializer builds its own WorkOrderRelations instance and keeps only the one
		/// relation it reads. That instance is not kept anywhere else once the field is set.
		/// </summary>
		internal static readonly IEntityRelation DefectWorkOrderRelatedJobEntityUsingPwoIdStatic = new WorkOrderRelations().DefectWorkOrderRelatedJobEntityUsingPwoId;
		internal static readonly IEntityRelation JsaComponentDetailEntityUsingPwoIdStatic = new WorkOrderRelations().JsaComponentDetailEntityUsingPwoId;
		/// <summary>
		/// This field and the next both reach PPMAssociatedJobEntity, but through different fields.
		/// A query that joins that entity on both paths must pick the matching relation for each
		/// join.
		/// </summary>
		internal static readonly IEntityRelation PPMAssociatedJobEntityUsingPwoIdStatic = new WorkOrderRelations().PPMAssociatedJobEntityUsingPwoId;
		internal static readonly IEntityRelation PPMAssociatedJobEntityUsingPwoIdAssociatedStatic = new WorkOrderRelations().PPMAssociatedJobEntityUsingPwoIdAssociated;
		internal static readonly IEntityRelation PpmRepairWorkOrderSpecificationEntityUsingPwoIdStatic = new WorkOrderRelations().PpmRepairWorkOrderSpecificationEntityUsingPwoId;
		internal static readonly IEntityRelation PPMWorkOrderParameterMappingEntityUsingPwoIdStatic = new WorkOrderRelations().PPMWorkOrderParameterMappingEntityUsingPwoId;
		/// <summary>
		/// PpmWorkOrderRescheduledEntity can also be reached through the PorId relation further
		/// down. Choosing the wrong one of the pair joins on a different column.
		/// </summary>
		internal static readonly IEntityRelation PpmWorkOrderRescheduledEntityUsingPwoIdStatic = new WorkOrderRelations().PpmWorkOrderRescheduledEntityUsingPwoId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwoIdStatic = new WorkOrderRelations().WorkOrderHistoryEntityUsingPwoId;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingPwoIdStatic = new WorkOrderRelations().DefectWorkOrderEntityUsingPwoId;
		internal static readonly IEntityRelation PpmRepairWorkOrderEntityUsingPwoIdStatic = new WorkOrderRelations().PpmRepairWorkOrderEntityUsingPwoId;
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPstIdStatic = new WorkOrderRelations().ScheduleTaskEntityUsingPstId;
		/// <summary>
		/// There are two relations to CrewRankEntity, one per role field, Approver and
		/// ResponsibleRank. Use the one that matches the role being filtered.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdApproverStatic = new WorkOrderRelations().CrewRankEntityUsingRnkIdApprover;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdResponsibleRankStatic = new WorkOrderRelations().CrewRankEntityUsingRnkIdResponsibleRank;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdResponsibleDepartmentStatic = new WorkOrderRelations().DepartmentEntityUsingDepIdResponsibleDepartment;
		internal static readonly IEntityRelation JsaJobDetailEntityUsingJjdIdStatic = new WorkOrderRelations().JsaJobDetailEntityUsingJjdId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic = new WorkOrderRelations().PpmAttributeLookupEntityUsingMlaIdIndicationType;
		internal static readonly IEntityRelation PpmCbmTaskEntityUsingCbtIdStatic = new WorkOrderRelations().PpmCbmTaskEntityUsingCbtId;
		internal static readonly IEntityRelation PpmjobEntityUsingPjbIdStatic = new WorkOrderRelations().PpmjobEntityUsingPjbId;
		internal static readonly IEntityRelation PpmJobDescriptionEntityUsingPjdIdStatic = new WorkOrderRelations().PpmJobDescriptionEntityUsingPjdId;
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdintervalStatic = new WorkOrderRelations().PpmJobIntervalTypeEntityUsingPjiIdinterval;
		internal static readonly IEntityRelation PpmJobStatusEntityUsingPjsIdJobStatusStatic = new WorkOrderRelations().PpmJobStatusEntityUsingPjsIdJobStatus;
		internal static readonly IEntityRelation PpmWorkOrderRescheduledEntityUsingPorIdStatic = new WorkOrderRelations().PpmWorkOrderRescheduledEntityUsingPorId;
		/// <summary>
		/// Pairs with WorkOrderHistoryEntityUsingPwoIdStatic above: it has the same target entity
		/// but joins on a different field, so the two are not interchangeable.
		/// </summary>
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new WorkOrderRelations().WorkOrderHistoryEntityUsingPwhId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new WorkOrderRelations().VesparticularEntityUsingPtrId;

		/// <summary>CTor</summary>
		static StaticWorkOrderRelations()
		{
		}
	}
}

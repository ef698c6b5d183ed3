using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relations factory for the entity: WorkOrder. </summary>
	public class WorkOrderRelations
	{
		/// <summary>CTor</summary>
		public WorkOrderRelations()
		{
		}

		/// <summary>Gets all relations of the WorkOrderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// A new list is built on each call, so callers may change it freely. The order is 1:n
			// relations first, then 1:1 relations where WorkOrder holds the key, then relations
			// where WorkOrder holds the foreign key. Every relation property must be added here,
			// or code that walks all relations will not see it.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.DefectWorkOrderRelatedJobEntityUsingPwoId);
			relations.Add(this.JsaComponentDetailEntityUsingPwoId);
			relations.Add(this.PPMAssociatedJobEntityUsingPwoId);
			// This line and the line above reach the same entity over different foreign-key
			// fields, so both are needed.
			relations.Add(this.PPMAssociatedJobEntityUsingPwoIdAssociated);
			relations.Add(this.PpmRepairWorkOrderSpecificationEntityUsingPwoId);
			relations.Add(this.PPMWorkOrderParameterMappingEntityUsingPwoId);
			relations.Add(this.PpmWorkOrderRescheduledEntityUsingPwoId);
			relations.Add(this.WorkOrderHistoryEntityUsingPwoId);
			relations.Add(this.DefectWorkOrderEntityUsingPwoId);
			relations.Add(this.PpmRepairWorkOrderEntityUsingPwoId);
			relations.Add(this.ScheduleTaskEntityUsingPstId);
			relations.Add(this.CrewRankEntityUsingRnkIdApprover);
			relations.Add(this.CrewRankEntityUsingRnkIdResponsibleRank);
			relations.Add(this.DepartmentEntityUsingDepIdResponsibleDepartment);
			relations.Add(this.JsaJobDetailEntityUsingJjdId);
			relations.Add(this.PpmAttributeLookupEntityUsingMlaIdIndicationType);
			relations.Add(this.PpmCbmTaskEntityUsingCbtId);
			relations.Add(this.PpmjobEntityUsingPjbId);
			relations.Add(this.PpmJobDescriptionEntityUsingPjdId);
			relations.Add(this.PpmJobIntervalTypeEntityUsingPjiIdinterval);
			relations.Add(this.PpmJobStatusEntityUsingPjsIdJobStatus);
			// This is the reverse-direction counterpart of the relation added on line 27.
			relations.Add(this.PpmWorkOrderRescheduledEntityUsingPorId);
			// This is the reverse-direction counterpart of the relation added on line 28.
			relations.Add(this.WorkOrderHistoryEntityUsingPwhId);
			relations.Add(this.VesparticularEntityUsingPtrId);

			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and DefectWorkOrderRelatedJobEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkOrder.PwoId - DefectWorkOrderRelatedJob.PwoId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderRelatedJobEntityUsingPwoId
		{
			get
			{
				// A new EntityRelation is built on every get, so callers may set aliases or join
				// hints on it without affecting other queries. The third argument is true because
				// WorkOrder is the primary-key side. The field pair is always given primary-key
				// field first, then foreign-key field. A work order with no related rows yields an
				// empty collection, not an error.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrderRelatedJobs", true);
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, DefectWorkOrderRelatedJobFields.PwoId);
				// WorkOrderEntity's lookup passes true on both sides of every relation here,
				// whether it is the primary-key side or the foreign-key side. The related entity's
				// lookup passes false. Keep this pattern when adding relations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRelatedJobEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and JsaComponentDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkOrder.PwoId - JsaComponentDetail.PwoId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaComponentDetailEntityUsingPwoId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaComponentDetails", true);
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, JsaComponentDetailFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaComponentDetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PPMAssociatedJobEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkOrder.PwoId - PPMAssociatedJob.PwoId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMAssociatedJobEntityUsingPwoId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMAssociatedJobs", true);
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, PPMAssociatedJobFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMAssociatedJobEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PPMAssociatedJobEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkOrder.PwoId - PPMAssociatedJob.PwoIdAssociated
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMAssociatedJobEntityUsingPwoIdAssociated
		{
			get
			{
				// This is a second 1:n relation to PPMAssociatedJob, matched on PwoIdAssociated
				// rather than PwoId. A job row can therefore hang under two work orders at once.
				// The distinct mapped name "PpmassociatedJobsAssociated" keeps it apart from
				// "PPMAssociatedJobs". Joining both in one query needs an alias per side.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmassociatedJobsAssociated", true);
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, PPMAssociatedJobFields.PwoIdAssociated);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMAssociatedJobEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PpmRepairWorkOrderSpecificationEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkOrder.PwoId - PpmRepairWorkOrderSpecification.PwoId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmRepairWorkOrderSpecificationEntityUsingPwoId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmRepairWorkOrderSpecifications", true);
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, PpmRepairWorkOrderSpecificationFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmRepairWorkOrderSpecificationEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PPMWorkOrderParameterMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkOrder.PwoId - PPMWorkOrderParameterMapping.PwoId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMWorkOrderParameterMappingEntityUsingPwoId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMWorkOrderParameterMappings", true);
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, PPMWorkOrderParameterMappingFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderParameterMappingEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PpmWorkOrderRescheduledEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkOrder.PwoId - PpmWorkOrderRescheduled.PwoId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderRescheduledEntityUsingPwoId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderRescheduleds", true);
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, PpmWorkOrderRescheduledFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and WorkOrderHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkOrder.PwoId - WorkOrderHistory.PwoId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryEntityUsingPwoId
		{
			get
			{
				// The mapped name "WorkOrderHistory" is singular even though this relation is 1:n.
				// It must not be reused by the m:1 history relation over PwhId.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrderHistory", true);
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, WorkOrderHistoryFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and DefectWorkOrderEntity over the 1:1 relation they have, using the relation between the fields:
		/// WorkOrder.PwoId - DefectWorkOrder.PwoId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingPwoId
		{
			get
			{
				// A 1:1 relation where WorkOrder holds the primary key. DefectWorkOrder.PwoId is
				// expected to identify at most one row per work order. The mapped name is still
				// plural ("DefectWorkOrders") and must stay as it is to match the entity.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "DefectWorkOrders", true);
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, DefectWorkOrderFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PpmRepairWorkOrderEntity over the 1:1 relation they have, using the relation between the fields:
		/// WorkOrder.PwoId - PpmRepairWorkOrder.PwoId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmRepairWorkOrderEntityUsingPwoId
		{
			get
			{
				// A 1:1 relation where WorkOrder is the primary-key side. At most one
				// PpmRepairWorkOrder is expected per PwoId.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmRepairWorkOrder", true);
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, PpmRepairWorkOrderFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmRepairWorkOrderEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and ScheduleTaskEntity over the 1:1 relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - WorkOrder.PstId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingPstId
		{
			get
			{
				// Here WorkOrder holds the foreign key (WorkOrder.PstId), so the third argument is
				// false and ScheduleTask is the primary-key side, even though the relation is 1:1
				// like the two above. The field pair lists ScheduleTask.PstId first because the
				// primary-key field always comes first.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ScheduleTask", false);
				relation.AddEntityFieldPair(ScheduleTaskFields.PstId, WorkOrderFields.PstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - WorkOrder.RnkIdApprover
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdApprover
		{
			get
			{
				// The two CrewRank relations differ only in the foreign-key field (RnkIdApprover
				// here, RnkIdResponsibleRank below) and in the mapped name. Joining both in one
				// query requires two CrewRank aliases, or the join conditions will merge.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankApprover", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, WorkOrderFields.RnkIdApprover);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - WorkOrder.RnkIdResponsibleRank
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdResponsibleRank
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankResponsible", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, WorkOrderFields.RnkIdResponsibleRank);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// Department.DepId - WorkOrder.DepIdResponsibleDepartment
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepIdResponsibleDepartment
		{
			get
			{
				// WorkOrder.DepIdResponsibleDepartment is the foreign key. A null value leaves the
				// work order without a department, and an inner join over this relation would drop
				// such rows.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(DepartmentFields.DepId, WorkOrderFields.DepIdResponsibleDepartment);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and JsaJobDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - WorkOrder.JjdId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaJobDetail", false);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, WorkOrderFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmAttributeLookup.MlaId - WorkOrder.MlaIdIndicationType
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationType
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, WorkOrderFields.MlaIdIndicationType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PpmCbmTaskEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmCbmTask.CbtId - WorkOrder.CbtId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskEntityUsingCbtId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmCbmTask", false);
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, WorkOrderFields.CbtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PpmjobEntity over the m:1 relation they have, using the relation between the fields:
		/// Ppmjob.PjbId - WorkOrder.PjbId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingPjbId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Ppmjob", false);
				relation.AddEntityFieldPair(PpmjobFields.PjbId, WorkOrderFields.PjbId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PpmJobDescriptionEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmJobDescription.PjdId - WorkOrder.PjdId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobDescriptionEntityUsingPjdId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobDescription", false);
				relation.AddEntityFieldPair(PpmJobDescriptionFields.PjdId, WorkOrderFields.PjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - WorkOrder.PjiIdinterval
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdinterval
		{
			get
			{
				// The foreign-key field is spelled WorkOrder.PjiIdinterval, with a lower-case
				// "interval". The field pair must use this exact member name.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, WorkOrderFields.PjiIdinterval);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PpmJobStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmJobStatus.PjsId - WorkOrder.PjsIdJobStatus
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobStatusEntityUsingPjsIdJobStatus
		{
			get
			{
				// "PpmJobStatu" is the mapped name as the entity knows it. Relation names are
				// matched by string, so renaming it here alone breaks the link to the entity's
				// navigator.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobStatu", false);
				relation.AddEntityFieldPair(PpmJobStatusFields.PjsId, WorkOrderFields.PjsIdJobStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and PpmWorkOrderRescheduledEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderRescheduled.PorId - WorkOrder.PorId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderRescheduledEntityUsingPorId
		{
			get
			{
				// This is the m:1 counterpart of the 1:n relation over PwoId. WorkOrder.PorId
				// points to a single PpmWorkOrderRescheduled row, while rescheduled rows point
				// back through their own PwoId. Joining both in one query requires distinct
				// aliases for the two PpmWorkOrderRescheduled instances.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmWorkOrderRescheduled", false);
				relation.AddEntityFieldPair(PpmWorkOrderRescheduledFields.PorId, WorkOrderFields.PorId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkOrderHistory.PwhId - WorkOrder.PwhId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				// The mapped name "WorkOrderHistory_" must differ from "WorkOrderHistory", which
				// the 1:n relation over PwoId uses. The two relations point in opposite
				// directions: WorkOrder.PwhId points to one history row, while many history rows
				// point back through PwoId. Keep both names exactly as they are, or prefetch paths
				// will resolve to the wrong navigator. A query that joins both needs an alias on
				// at least one WorkOrderHistory side.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrderHistory_", false);
				relation.AddEntityFieldPair(WorkOrderHistoryFields.PwhId, WorkOrderFields.PwhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - WorkOrder.PtrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// Vesparticular is the primary-key side, so many work orders can share one vessel
				// record through PtrId.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, WorkOrderFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", true);

				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }
	}
}

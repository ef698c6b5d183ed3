using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectWorkOrder. </summary>
	public class HotelDefectWorkOrderRelations
	{
		/// <summary>CTor</summary>
		public HotelDefectWorkOrderRelations()
		{
		}

		/// <summary>Gets all relations of the HotelDefectWorkOrderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on every call and each property below returns a new relation
			// object, so callers may add, remove or modify entries without affecting later calls.
			// The entries follow one pattern: the nine 1:n relations keyed on HdwId, then the two
			// self relations, then the m:1 relations where the work order holds the foreign key. A
			// relation property left out of this list is not returned by this method even though
			// the property still works.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.HotelDefectAuditLogEntityUsingHdwId);
			relations.Add(this.HotelDefectCrewListEntityUsingHdwId);
			relations.Add(this.HotelDefectIntervalValueEntityUsingHdwId);
			relations.Add(this.HotelDefectMappedRankEntityUsingHdwId);
			relations.Add(this.HotelDefectReportWorkOrderEntityUsingHdwId);
			relations.Add(this.HotelDefectSparePartEntityUsingHdwId);
			relations.Add(this.HotelDefectTaskBreakDownEntityUsingHdwId);
			relations.Add(this.HotelDefectWorkorderCommentMappingEntityUsingHdwId);
			relations.Add(this.HotelDefectWorkOrderRescheduledEntityUsingHdwId);
			// Both self relations over HdwId and HdwIdReference are listed, one for each direction
			// of travel between the same two rows.
			relations.Add(this.HotelDefectWorkOrderEntityUsingHdwId);
			relations.Add(this.HotelDefectWorkOrderEntityUsingHdwIdReference);
			relations.Add(this.CrewPersonalDetailEntityUsingHdwAssignedTo);
			// Three separate relations reach CrewRankEntity, through RnkIdApprover, RnkId and
			// RnkIdResponsibleRank. When more than one of them is joined in the same query, each
			// needs its own alias, or the joins would collapse onto a single CrewRank row set.
			relations.Add(this.CrewRankEntityUsingRnkIdApprover);
			relations.Add(this.CrewRankEntityUsingRnkId);
			relations.Add(this.CrewRankEntityUsingRnkIdResponsibleRank);
			relations.Add(this.DefectWorkOrderEntityUsingDwoId);
			relations.Add(this.DepartmentEntityUsingDepIdResponsibleDepartment);
			// Five relations reach HotelDefectAttributeLookupEntity through different foreign-key
			// fields. As with the rank relations, combining them in one query requires a distinct
			// alias per relation.
			relations.Add(this.HotelDefectAttributeLookupEntityUsingHdaIdPlannedFor);
			relations.Add(this.HotelDefectAttributeLookupEntityUsingHdaIdAssignedToType);
			relations.Add(this.HotelDefectAttributeLookupEntityUsingHdaIdPriorityType);
			relations.Add(this.HotelDefectAttributeLookupEntityUsingHdaIdStatus);
			relations.Add(this.HotelDefectAttributeLookupEntityUsingHdaIdType);
			relations.Add(this.HotelDefectJobEntityUsingHjbId);
			relations.Add(this.PpmAttributeLookupEntityUsingMlaIdIndicationType);
			relations.Add(this.PpmJobAttributeLookupEntityUsingJalIdJobIntervalType);
			relations.Add(this.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn);
			relations.Add(this.PpmJobClassEntityUsingPjcId);
			relations.Add(this.PpmJobDescriptionEntityUsingPjdId);
			relations.Add(this.PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalType);
			// Three relations reach VesparticularEntity, through PtrId, PmsPtrId and PtrIdParent.
			// They are told apart only by the foreign-key field and the navigator name, and
			// joining several of them at once needs aliases.
			relations.Add(this.VesparticularEntityUsingPtrId);
			relations.Add(this.VesparticularEntityUsingPmsPtrId);
			relations.Add(this.VesparticularEntityUsingPtrIdParent);
			relations.Add(this.VesselEntityUsingVesId);
			relations.Add(this.VesselComponentEntityUsingPgrId);
			relations.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectWorkOrder.HdwId - HotelDefectAuditLog.HdwId
		/// </summary>
		public virtual IEntityRelation HotelDefectAuditLogEntityUsingHdwId
		{
			// Every access to this property builds a new relation object. Reading the property
			// twice therefore gives two independent objects, and an alias or other setting applied
			// to one does not carry over to the other.
			get
			{
				// The flag true marks the work order as the primary-key side and the starting
				// point of this relation. "HotelDefectAuditLogs" is the navigator name on the work
				// order, so it must match that entity's collection property exactly. Every 1:n
				// property down to HotelDefectWorkOrderRescheduledEntityUsingHdwId follows this
				// same shape, changing only the target entity and the navigator name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectAuditLogs", true);
				// The primary-key field is passed first and the foreign-key field second. Here
				// HdwId on the work order is matched against HdwId on the audit log. Reversing the
				// arguments would put the keys on the wrong sides of the join.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAuditLogFields.HdwId);
				// The boolean passed to GetInheritanceInfo is true for the HotelDefectWorkOrder
				// end in every relation of this class and false for the other end. The two self
				// relations have both ends on HotelDefectWorkOrder, so there the flag instead
				// follows the direction of travel. Keep this pairing aligned with the constructor
				// flag when editing.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectCrewListEntity over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectWorkOrder.HdwId - HotelDefectCrewList.HdwId
		/// </summary>
		public virtual IEntityRelation HotelDefectCrewListEntityUsingHdwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectCrewLists", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectCrewListFields.HdwId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectCrewListEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectIntervalValueEntity over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectWorkOrder.HdwId - HotelDefectIntervalValue.HdwId
		/// </summary>
		public virtual IEntityRelation HotelDefectIntervalValueEntityUsingHdwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectIntervalValues", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectIntervalValueFields.HdwId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectIntervalValueEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectMappedRankEntity over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectWorkOrder.HdwId - HotelDefectMappedRank.HdwId
		/// </summary>
		public virtual IEntityRelation HotelDefectMappedRankEntityUsingHdwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectMappedRanks", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectMappedRankFields.HdwId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectMappedRankEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectWorkOrder.HdwId - HotelDefectReportWorkOrder.HdwId
		/// </summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingHdwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrders", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectReportWorkOrderFields.HdwId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectSparePartEntity over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectWorkOrder.HdwId - HotelDefectSparePart.HdwId
		/// </summary>
		public virtual IEntityRelation HotelDefectSparePartEntityUsingHdwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectSpareParts", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectSparePartFields.HdwId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectSparePartEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectWorkOrder.HdwId - HotelDefectTaskBreakDown.HdwId
		/// </summary>
		public virtual IEntityRelation HotelDefectTaskBreakDownEntityUsingHdwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectTaskBreakDowns", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectTaskBreakDownFields.HdwId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectTaskBreakDownEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectWorkorderCommentMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectWorkOrder.HdwId - HotelDefectWorkorderCommentMapping.HdwId
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkorderCommentMappingEntityUsingHdwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkorderCommentMappings", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkorderCommentMappingFields.HdwId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkorderCommentMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectWorkOrderRescheduledEntity over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectWorkOrder.HdwId - HotelDefectWorkOrderRescheduled.HdwId
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderRescheduledEntityUsingHdwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrderRescheduleds", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderRescheduledFields.HdwId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectWorkOrderEntity over the 1:1 relation they have, using the relation between the fields:
		/// HotelDefectWorkOrder.HdwId - HotelDefectWorkOrder.HdwIdReference
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingHdwId
		{
			get
			{
				// This end starts on the foreign-key side, so the start row is the one holding
				// HdwIdReference and the navigator "HotelDefectWorkOrder" leads to the single row
				// whose HdwId equals that value. The inheritance flags are the reverse of
				// HotelDefectWorkOrderEntityUsingHdwIdReference for the same reason. Both ends
				// share one table, so a query joining over this relation needs an alias on at
				// least one side to keep the two copies of HotelDefectWorkOrder apart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "HotelDefectWorkOrder", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwIdReference);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectWorkOrderEntity over the 1:1 relation they have, using the relation between the fields:
		/// HotelDefectWorkOrder.HdwId - HotelDefectWorkOrder.HdwIdReference
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingHdwIdReference
		{
			get
			{
				// This is the mirror of HotelDefectWorkOrderEntityUsingHdwId over the same field
				// pair. Here the start row is the primary-key side, and "HotelDefectWorkOrders"
				// leads to the row whose HdwIdReference points back at this HdwId. The type stays
				// OneToOne, so the pair is modelled as at most one referencing row per work order,
				// even though the navigator name is plural. Changing one of the two properties
				// without the other leaves the pair inconsistent.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "HotelDefectWorkOrders", true);
				// The field order is identical to the other self relation. Only the constructor
				// flag and the inheritance flags tell the two directions apart, so do not swap the
				// fields to express direction.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwIdReference);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CrwId - HotelDefectWorkOrder.HdwAssignedTo
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingHdwAssignedTo
		{
			get
			{
				// In the m:1 relations the work order holds the foreign key, so the flag is false
				// because the start entity is not the primary-key side. The navigator
				// "CrewPersonalDetail" names the single related row on the work order.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The primary key of the related entity comes first, here CrwId, and the work
				// order's foreign-key field second, here HdwAssignedTo. This is the reverse of the
				// order used in the 1:n relations above, because the work order is now on the
				// foreign-key side.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwAssignedTo);
				// The related entity gets false and the work order gets true here, which is the
				// reverse of the 1:n relations, since the PK and FK sides have swapped.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - HotelDefectWorkOrder.RnkIdApprover
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkIdApprover
		{
			get
			{
				// Three relations target CrewRank, so each carries its own navigator name. That
				// name, rather than the target type, is what keeps the three apart on the entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankRnkIdApprover", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.RnkIdApprover);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - HotelDefectWorkOrder.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// The navigator name must match the work order's property name exactly as written,
				// even though the foreign-key field it uses is RnkId. Renaming either the field or
				// the navigator alone breaks the link between this relation and that property.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankRnkIdAssignedTo", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.RnkId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - HotelDefectWorkOrder.RnkIdResponsibleRank
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkIdResponsibleRank
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankRnkIdResponsibleRank", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.RnkIdResponsibleRank);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and DefectWorkOrderEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - HotelDefectWorkOrder.DwoId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectWorkOrder", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderFields.DwoId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.DwoId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// Department.DepId - HotelDefectWorkOrder.DepIdResponsibleDepartment
		/// </summary>
		public virtual IEntityRelation DepartmentEntityUsingDepIdResponsibleDepartment
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.DepIdResponsibleDepartment);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectWorkOrder.HdaIdPlannedFor
		/// </summary>
		public virtual IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdPlannedFor
		{
			get
			{
				// The navigator name is used exactly as written and must match the entity
				// property. The foreign-key field used here is HdaIdPlannedFor.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAttributeLookupAdaIdPlannedFor", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAttributeLookupFields.HdaId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdaIdPlannedFor);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectWorkOrder.HdaIdAssignedToType
		/// </summary>
		public virtual IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdAssignedToType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAttributeLookupHdaIdAssignedToType", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAttributeLookupFields.HdaId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdaIdAssignedToType);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectWorkOrder.HdaIdPriorityType
		/// </summary>
		public virtual IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdPriorityType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAttributeLookupHdaIdPriorityType", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAttributeLookupFields.HdaId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdaIdPriorityType);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectWorkOrder.HdaIdStatus
		/// </summary>
		public virtual IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAttributeLookupHdaIdStatus", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAttributeLookupFields.HdaId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdaIdStatus);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectWorkOrder.HdaIdType
		/// </summary>
		public virtual IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAttributeLookupHdaIdType", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAttributeLookupFields.HdaId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdaIdType);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and HotelDefectJobEntity over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectJob.HjbId - HotelDefectWorkOrder.HjbId
		/// </summary>
		public virtual IEntityRelation HotelDefectJobEntityUsingHjbId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectJob", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectJobFields.HjbId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HjbId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmAttributeLookup.MlaId - HotelDefectWorkOrder.MlaIdIndicationType
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationType
		{
			get
			{
				// Only one relation targets PpmAttributeLookupEntity, so a plain navigator name is
				// enough here without a field suffix.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.MlaIdIndicationType);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - HotelDefectWorkOrder.JalIdJobIntervalType
		/// </summary>
		public virtual IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobIntervalType
		{
			get
			{
				// Two relations target PpmJobAttributeLookupEntity, through JalIdJobIntervalType
				// and JalIdScheduleBasedOn, so each navigator carries its foreign-key field in its
				// name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookupJalIdJobIntervalType", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.JalIdJobIntervalType);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmJobAttributeLookup.JalId - HotelDefectWorkOrder.JalIdScheduleBasedOn
		/// </summary>
		public virtual IEntityRelation PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookupJalIdScheduleBasedOn", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.JalIdScheduleBasedOn);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and PpmJobClassEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmJobClass.PjcId - HotelDefectWorkOrder.PjcId
		/// </summary>
		public virtual IEntityRelation PpmJobClassEntityUsingPjcId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobClass", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobClassFields.PjcId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.PjcId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobClassEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and PpmJobDescriptionEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmJobDescription.PjdId - HotelDefectWorkOrder.PjdId
		/// </summary>
		public virtual IEntityRelation PpmJobDescriptionEntityUsingPjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobDescription", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobDescriptionFields.PjdId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.PjdId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - HotelDefectWorkOrder.PjiIdDueDateIntervalType
		/// </summary>
		public virtual IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobIntervalTypeFields.PjiId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.PjiIdDueDateIntervalType);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - HotelDefectWorkOrder.PtrId
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.PtrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - HotelDefectWorkOrder.PmsPtrId
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingPmsPtrId
		{
			get
			{
				// The navigator "Vesparticular_" exists only to differ from "Vesparticular" on the
				// PtrId relation, because both reach the same entity. It must still match the
				// entity property exactly as written.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular_", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.PmsPtrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - HotelDefectWorkOrder.PtrIdParent
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrIdParent
		{
			get
			{
				// This is a third relation to Vesparticular, through PtrIdParent. Its navigator
				// "VesparticularParent" keeps it distinct from the PtrId and PmsPtrId relations.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesparticularParent", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.PtrIdParent);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - HotelDefectWorkOrder.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.VesId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - HotelDefectWorkOrder.PgrId
		/// </summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetailsTemp.CrwIdTp - HotelDefectWorkOrder.CrwIdTp
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				// The join uses CrwIdTp on both sides rather than CrwId, so this relation is
				// separate from the CrewPersonalDetail link through HdwAssignedTo.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns true if the passed in subTypeName is a known subtype of the current type for the current entity, or false otherwise.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity, can be with or without namespace, e.g. 'SalesOrderEntity' or 'HelperClasses.SalesOrderEntity', etc.</param>
		/// <returns>subordinate relation if passed in name equals a subtype name, false otherwise</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This method always returns null for any name, including names that are unknown.
			// HotelDefectWorkOrderEntity takes part in no inheritance hierarchy here, so callers
			// must treat null as "no subtype relation".
			return null;
		}
		
		/// <summary>Returns true if this entity is a sub type of other entities, which means its super types are in this hierarchy </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This method always returns null because the entity has no supertype. Callers must
			// not expect a relation object from it.
			return null;
		}
	}
}

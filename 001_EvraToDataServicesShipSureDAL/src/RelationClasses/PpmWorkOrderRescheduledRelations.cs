using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmWorkOrderRescheduled. </summary>
	public class PpmWorkOrderRescheduledRelations
	{
		/// <summary>CTor</summary>
		public PpmWorkOrderRescheduledRelations()
		{
		}

		/// <summary>Gets all relations of the PpmWorkOrderRescheduledEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on every call, so callers may add to or remove from it without
			// touching later results; the thirteen entries match the thirteen relation properties
			// below, one each.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PPMRescheduleLinkedWorkOrderEntityUsingPorId);
			toReturn.Add(this.PpmWorkOrderRescheduledEntityUsingPorRequestId);
			toReturn.Add(this.WorkOrderEntityUsingPorId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdRescheduleType);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdStatus);
			toReturn.Add(this.PpmJobIntervalTypeEntityUsingPjiId);
			toReturn.Add(this.PpmWorkOrderReasonEntityUsingPwrId);
			toReturn.Add(this.PpmWorkOrderRescheduledEntityUsingPorIdPorRequestId);
			toReturn.Add(this.WorkOrderEntityUsingPwoId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhIdParentWorkOrder);
			toReturn.Add(this.RoleEntityUsingPorApprovedByRoleIdentifier);
			toReturn.Add(this.RoleEntityUsingPorRequestedByRoleIdentifier);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and PPMRescheduleLinkedWorkOrderEntity over the 1:n relation they have, using the relation between the fields: PpmWorkOrderRescheduled.PorId - PPMRescheduleLinkedWorkOrder.PorId</summary>
		public virtual IEntityRelation PPMRescheduleLinkedWorkOrderEntityUsingPorId
		{
			get
			{
				// The true flag marks PpmWorkOrderRescheduled as the primary-key side; PorId on
				// this entity feeds PorId on each linked work-order row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRescheduleLinkedWorkOrders", true);
				relation.AddEntityFieldPair(PpmWorkOrderRescheduledFields.PorId, PPMRescheduleLinkedWorkOrderFields.PorId);
				// The PK-side entity gets true and the FK side false here, the reverse of the m:1
				// properties further down, because in a 1:n relation this entity holds the key.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRescheduleLinkedWorkOrderEntity", false);
				return relation;
			}
		}
		
/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and PpmWorkOrderRescheduledEntity over the self join relation they have, using the relation between the fields: PpmWorkOrderRescheduled.PorId - PpmWorkOrderRescheduled.PorRequestId</summary>
		public virtual IEntityRelation PpmWorkOrderRescheduledEntityUsingPorRequestId
		{
			get
			{
				// Self join: one rescheduled row is the parent of every row whose PorRequestId
				// equals its PorId. Example: a row with PorId 7 lists each row that has
				// PorRequestId 7.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderRescheduleds", true);
				// Field order is PK first, then FK; swapping the two would join the child's
				// request id to the parent's own key and reverse the direction.
				relation.AddEntityFieldPair(PpmWorkOrderRescheduledFields.PorId, PpmWorkOrderRescheduledFields.PorRequestId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);
				return relation;
			}
		}
		
/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and WorkOrderEntity over the 1:n relation they have, using the relation between the fields: PpmWorkOrderRescheduled.PorId - WorkOrder.PorId</summary>
		public virtual IEntityRelation WorkOrderEntityUsingPorId
		{
			get
			{
				// A WorkOrder can point back at the reschedule through its own PorId, while
				// WorkOrderEntityUsingPwoId points from the reschedule to a work order; the two
				// run in opposite directions.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrders", true);
				relation.AddEntityFieldPair(PpmWorkOrderRescheduledFields.PorId, WorkOrderFields.PorId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmWorkOrderRescheduled.MlaIdRescheduleType</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdRescheduleType
		{
			get
			{
				// The false flag puts PpmAttributeLookup on the PK side, so this entity only holds
				// the MlaIdRescheduleType foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmWorkOrderRescheduledFields.MlaIdRescheduleType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmWorkOrderRescheduled.MlaIdStatus</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatus
		{
			get
			{
				// The "PpmAttributeLookup1" alias keeps this second join to the same lookup table
				// apart from the reschedule-type join; both aliases must differ for a query to use
				// both joins at once.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup1", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmWorkOrderRescheduledFields.MlaIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields: PpmJobIntervalType.PjiId - PpmWorkOrderRescheduled.PjiId</summary>
		public virtual IEntityRelation PpmJobIntervalTypeEntityUsingPjiId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, PpmWorkOrderRescheduledFields.PjiId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and PpmWorkOrderReasonEntity over the m:1 relation they have, using the relation between the fields: PpmWorkOrderReason.PwrId - PpmWorkOrderRescheduled.PwrId</summary>
		public virtual IEntityRelation PpmWorkOrderReasonEntityUsingPwrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmWorkOrderReason", false);
				relation.AddEntityFieldPair(PpmWorkOrderReasonFields.PwrId, PpmWorkOrderRescheduledFields.PwrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderReasonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and PpmWorkOrderRescheduledEntity over the m:1 relation they have, using the relation between the fields: PpmWorkOrderRescheduled.PorId - PpmWorkOrderRescheduled.PorRequestId</summary>
		public virtual IEntityRelation PpmWorkOrderRescheduledEntityUsingPorIdPorRequestId
		{
			get
			{
				// This m:1 property is the reverse of
				// PpmWorkOrderRescheduledEntityUsingPorRequestId: it walks from a child row to its
				// parent request, over the same field pair.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmWorkOrderRescheduled", false);
				relation.AddEntityFieldPair(PpmWorkOrderRescheduledFields.PorId, PpmWorkOrderRescheduledFields.PorRequestId);
				// Both sides name the same entity, so only the true/false flags tell the child
				// (FK) side from the parent (PK) side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and WorkOrderEntity over the m:1 relation they have, using the relation between the fields: WorkOrder.PwoId - PpmWorkOrderRescheduled.PwoId</summary>
		public virtual IEntityRelation WorkOrderEntityUsingPwoId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrder", false);
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, PpmWorkOrderRescheduledFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields: WorkOrderHistory.PwhId - PpmWorkOrderRescheduled.PwhId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrderHistory", false);
				relation.AddEntityFieldPair(WorkOrderHistoryFields.PwhId, PpmWorkOrderRescheduledFields.PwhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields: WorkOrderHistory.PwhId - PpmWorkOrderRescheduled.PwhIdParentWorkOrder</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhIdParentWorkOrder
		{
			get
			{
				// "WorkOrderHistoryParentWorkOrder" keeps this alias apart from
				// "WorkOrderHistory", since PwhId and PwhIdParentWorkOrder both join to
				// WorkOrderHistory.PwhId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrderHistoryParentWorkOrder", false);
				relation.AddEntityFieldPair(WorkOrderHistoryFields.PwhId, PpmWorkOrderRescheduledFields.PwhIdParentWorkOrder);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: Role.RoleIdentifier - PpmWorkOrderRescheduled.PorApprovedByRoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingPorApprovedByRoleIdentifier
		{
			get
			{
				// Requester and approver both join to Role.RoleIdentifier; the aliases "Role" and
				// "Role1" keep the two joins apart in one query.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, PpmWorkOrderRescheduledFields.PorApprovedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderRescheduledEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: Role.RoleIdentifier - PpmWorkOrderRescheduled.PorRequestedByRoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingPorRequestedByRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role1", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, PpmWorkOrderRescheduledFields.PorRequestedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for a subtype relation</summary>
		/// <param name="subTypeEntityName">Name of sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null comes back for any name, null or empty
			// included.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object for the supertype of this type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null here means this entity has no supertype.
			return null;
		}
		
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmWorkOrderRescheduledRelations
	{
		/// <summary>
		/// Each static field holds a single instance, built once when the class is first used, for
		/// the sync code to share instead of creating a new relation on each access.
		/// </summary>
		internal static readonly IEntityRelation PPMRescheduleLinkedWorkOrderEntityUsingPorIdStatic = new PpmWorkOrderRescheduledRelations().PPMRescheduleLinkedWorkOrderEntityUsingPorId;
		internal static readonly IEntityRelation PpmWorkOrderRescheduledEntityUsingPorRequestIdStatic = new PpmWorkOrderRescheduledRelations().PpmWorkOrderRescheduledEntityUsingPorRequestId;
		internal static readonly IEntityRelation WorkOrderEntityUsingPorIdStatic = new PpmWorkOrderRescheduledRelations().WorkOrderEntityUsingPorId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdRescheduleTypeStatic = new PpmWorkOrderRescheduledRelations().PpmAttributeLookupEntityUsingMlaIdRescheduleType;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatusStatic = new PpmWorkOrderRescheduledRelations().PpmAttributeLookupEntityUsingMlaIdStatus;
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdStatic = new PpmWorkOrderRescheduledRelations().PpmJobIntervalTypeEntityUsingPjiId;
		internal static readonly IEntityRelation PpmWorkOrderReasonEntityUsingPwrIdStatic = new PpmWorkOrderRescheduledRelations().PpmWorkOrderReasonEntityUsingPwrId;
		internal static readonly IEntityRelation PpmWorkOrderRescheduledEntityUsingPorIdPorRequestIdStatic = new PpmWorkOrderRescheduledRelations().PpmWorkOrderRescheduledEntityUsingPorIdPorRequestId;
		internal static readonly IEntityRelation WorkOrderEntityUsingPwoIdStatic = new PpmWorkOrderRescheduledRelations().WorkOrderEntityUsingPwoId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new PpmWorkOrderRescheduledRelations().WorkOrderHistoryEntityUsingPwhId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdParentWorkOrderStatic = new PpmWorkOrderRescheduledRelations().WorkOrderHistoryEntityUsingPwhIdParentWorkOrder;
		internal static readonly IEntityRelation RoleEntityUsingPorApprovedByRoleIdentifierStatic = new PpmWorkOrderRescheduledRelations().RoleEntityUsingPorApprovedByRoleIdentifier;
		/// <summary>
		/// New relation properties need a matching static field here as well, or sync code has no
		/// shared instance for them.
		/// </summary>
		internal static readonly IEntityRelation RoleEntityUsingPorRequestedByRoleIdentifierStatic = new PpmWorkOrderRescheduledRelations().RoleEntityUsingPorRequestedByRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticPpmWorkOrderRescheduledRelations()
		{
		}
	}
}

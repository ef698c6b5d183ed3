using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DefectWorkOrderRelatedJob. </summary>
	public class DefectWorkOrderRelatedJobRelations
	{
		/// <summary>CTor</summary>
		public DefectWorkOrderRelatedJobRelations()
		{
		}

		/// <summary>Gets all relations of the DefectWorkOrderRelatedJobEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// This entity has three n:1 links: to DefectWorkOrder by DwoId, to WorkOrder by PwoId,
			// and to WorkOrderHistory by PwhId.
			relations.Add(this.DefectWorkOrderEntityUsingDwoId);
			relations.Add(this.WorkOrderEntityUsingPwoId);
			relations.Add(this.WorkOrderHistoryEntityUsingPwhId);

			return relations;
		}

		/// <summary>Returns the relation object to the DefectWorkOrder entity through the relation(s)
		/// which go from this entity directly to DefectWorkOrder. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			get 
			{
				// The third argument is false because this entity is on the FK side of the DwoId
				// link.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "DefectWorkOrder", false);
				// The PK is DefectWorkOrder.DwoId and the FK is DefectWorkOrderRelatedJob.DwoId.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderFields.DwoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderRelatedJobFields.DwoId);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRelatedJobEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object to the WorkOrder entity through the relation(s)
		/// which go from this entity directly to WorkOrder. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation WorkOrderEntityUsingPwoId
		{
			get 
			{
				// "WorkOrder" is the name for the PwoId link. It is a different target type from
				// DefectWorkOrder, even though both names contain WorkOrder.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "WorkOrder", false);
				// WorkOrder.PwoId is the PK side and PwoId on this entity is the FK.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderFields.PwoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderRelatedJobFields.PwoId);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRelatedJobEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object to the WorkOrderHistory entity through the relation(s)
		/// which go from this entity directly to WorkOrderHistory. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get 
			{
				// "WorkOrderHistory" is the name for the PwhId link to the history record.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "WorkOrderHistory", false);
				// WorkOrderHistory.PwhId is the PK, listed first, and PwhId on this entity is the
				// FK.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderRelatedJobFields.PwhId);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				// This entity is the FK side in all three relations, so true is passed for it.
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRelatedJobEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object which relates a subtype entity to this entity (the super type of the type hierarchy)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity in the following format: [Namespace].[Entityname] e.g. 'DatabaseGeneric.SubTypeEntity'</param>
		/// <returns>IEntityRelation instance if subTypeEntityName points to a valid subtype which has this entity as its super, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype is mapped, so null is returned whatever name is given.
			return null;
		}

		/// <summary>Returns the relation object which relates a supertype entity to this entity (the subtype in the type hierarchy)</summary>
		/// <returns>IEntityRelation instance if it points to a supertype for this entity, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDefectWorkOrderRelatedJobRelations
	{
		/// <summary>
		/// The three shared instances are each built once from a new factory instance, matching the
		/// three getters.
		/// </summary>
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new DefectWorkOrderRelatedJobRelations().DefectWorkOrderEntityUsingDwoId;
		internal static readonly IEntityRelation WorkOrderEntityUsingPwoIdStatic = new DefectWorkOrderRelatedJobRelations().WorkOrderEntityUsingPwoId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new DefectWorkOrderRelatedJobRelations().WorkOrderHistoryEntityUsingPwhId;
	}
}

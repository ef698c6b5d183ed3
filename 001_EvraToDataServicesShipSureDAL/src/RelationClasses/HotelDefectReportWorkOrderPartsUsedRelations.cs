using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectReportWorkOrderPartsUsed. </summary>
	public class HotelDefectReportWorkOrderPartsUsedRelations
	{
		/// <summary>CTor</summary>
		public HotelDefectReportWorkOrderPartsUsedRelations()
		{
		}

		/// <summary>Gets all relations of the HotelDefectReportWorkOrderPartsUsedEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All three relations are m:1, so this entity is always the FK side, and each
			// parts-used row links to at most one row of each target.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(HotelDefectReportWorkOrderEntityUsingHrwId);
			relations.Add(PpmInventoryLocationEntityUsingPilId);
			relations.Add(WorkOrderHistoryPartsUsedEntityUsingPwpId);

			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectReportWorkOrderPartsUsedEntity and HotelDefectReportWorkOrderEntity over the m:1 relation they have, using the relation between the fields: HotelDefectReportWorkOrderPartsUsed.HrwId - HotelDefectReportWorkOrder.HrwId</summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingHrwId
		{
			get
			{
				// Navigator name "HotelDefectReportWorkOrder" is the name this entity uses for its
				// parent report work order.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "HotelDefectReportWorkOrder", false);
				relation.AddEntityFieldPair(HotelDefectReportWorkOrderFields.HrwId, HotelDefectReportWorkOrderPartsUsedFields.HrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderPartsUsedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectReportWorkOrderPartsUsedEntity and PpmInventoryLocationEntity over the m:1 relation they have, using the relation between the fields: HotelDefectReportWorkOrderPartsUsed.PilId - PpmInventoryLocation.PilId</summary>
		public virtual IEntityRelation PpmInventoryLocationEntityUsingPilId
		{
			get
			{
				// A null PilId leaves the inventory location unset; inner joins over this relation
				// drop such rows.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmInventoryLocation", false);
				relation.AddEntityFieldPair(PpmInventoryLocationFields.PilId, HotelDefectReportWorkOrderPartsUsedFields.PilId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderPartsUsedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectReportWorkOrderPartsUsedEntity and WorkOrderHistoryPartsUsedEntity over the m:1 relation they have, using the relation between the fields: HotelDefectReportWorkOrderPartsUsed.PwpId - WorkOrderHistoryPartsUsed.PwpId</summary>
		public virtual IEntityRelation WorkOrderHistoryPartsUsedEntityUsingPwpId
		{
			get
			{
				// This links a report parts-used row to a work-order history parts-used row over
				// PwpId, and each report row points to at most one history row.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkOrderHistoryPartsUsed", false);
				relation.AddEntityFieldPair(WorkOrderHistoryPartsUsedFields.PwpId, HotelDefectReportWorkOrderPartsUsedFields.PwpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderPartsUsedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation implementation for building subType relations for the current entity, directed towards the subTypeName entity using the (sub)type entity's name subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the subType entity.</param>
		/// <returns>IEntityRelation implementation or null if the given subTypeEntityName doesn't represent a subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy: null is returned whatever name is given.
			return null;
		}

		/// <summary>Returns the super-type relation object related to this entity, or null if this entity isn't a subtype.</summary>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectReportWorkOrderPartsUsedRelations
	{
		/// <summary>
		/// Shared relation objects used internally for syncing related entities; each is created
		/// once per application domain.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectReportWorkOrderEntityUsingHrwIdStatic = new HotelDefectReportWorkOrderPartsUsedRelations().HotelDefectReportWorkOrderEntityUsingHrwId;
		internal static readonly IEntityRelation PpmInventoryLocationEntityUsingPilIdStatic = new HotelDefectReportWorkOrderPartsUsedRelations().PpmInventoryLocationEntityUsingPilId;
		internal static readonly IEntityRelation WorkOrderHistoryPartsUsedEntityUsingPwpIdStatic = new HotelDefectReportWorkOrderPartsUsedRelations().WorkOrderHistoryPartsUsedEntityUsingPwpId;

		/// <summary>CTor</summary>
		static StaticHotelDefectReportWorkOrderPartsUsedRelations()
		{
		}
	}
}

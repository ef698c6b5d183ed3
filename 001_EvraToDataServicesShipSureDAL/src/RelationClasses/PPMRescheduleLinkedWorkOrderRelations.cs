using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMRescheduleLinkedWorkOrder. </summary>
	public class PPMRescheduleLinkedWorkOrderRelations
	{ 
		/// <summary>CTor</summary>
		public PPMRescheduleLinkedWorkOrderRelations()
		{ }


		/// <summary>Gets all relations of the PPMRescheduleLinkedWorkOrderEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list order matches the order of the relation properties below; each call builds
			// four new relation objects.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaJobDetailEntityUsingJjdId);
			toReturn.Add(this.PpmWorkOrderRescheduledEntityUsingPorId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRescheduleLinkedWorkOrderEntity and JsaJobDetailEntity over the m:1 relation they have, using the relation between the fields: PPMRescheduleLinkedWorkOrder.JjdId - JsaJobDetail.JjdId</summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				// "JsaJobDetail" is the field name on the linked work order entity that holds the
				// related job detail; the false flag marks the linked work order as the foreign
				// key side.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaJobDetail", false);
				// The JsaJobDetail key comes first as the primary key side, then the linked work
				// order's JjdId as the foreign key.
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, PPMRescheduleLinkedWorkOrderFields.JjdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRescheduleLinkedWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRescheduleLinkedWorkOrderEntity and PpmWorkOrderRescheduledEntity over the m:1 relation they have, using the relation between the fields: PPMRescheduleLinkedWorkOrder.PorId - PpmWorkOrderRescheduled.PorId</summary>
		public virtual IEntityRelation PpmWorkOrderRescheduledEntityUsingPorId
		{
			get
			{
				// "PpmWorkOrderRescheduled" names the single rescheduled work order that this
				// linked row points to via PorId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmWorkOrderRescheduled", false);
				// The PK field of PpmWorkOrderRescheduled comes first, then the linked work
				// order's foreign key, matching the pair order used throughout.
				relation.AddEntityFieldPair(PpmWorkOrderRescheduledFields.PorId, PPMRescheduleLinkedWorkOrderFields.PorId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRescheduleLinkedWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRescheduleLinkedWorkOrderEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields: PPMRescheduleLinkedWorkOrder.PwhId - WorkOrderHistory.PwhId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				// Many linked work orders can refer to one history row through PwhId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrderHistory", false);
				relation.AddEntityFieldPair(WorkOrderHistoryFields.PwhId, PPMRescheduleLinkedWorkOrderFields.PwhId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRescheduleLinkedWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRescheduleLinkedWorkOrderEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: PPMRescheduleLinkedWorkOrder.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The link to the vessel follows the same many-to-one pattern used in the risk
				// assessment and hazard classes.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMRescheduleLinkedWorkOrderFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRescheduleLinkedWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object which models the relation from the PPMRescheduleLinkedWorkOrder to one of it's sub-PPMRescheduleLinkedWorkOrder types, in the form of an IEntityRelation instance. This can be used for a PrefetchPath, or an IncludeFieldsList.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the related entity for. Use the ENTITYTYPE_XXX consts in the generated *FieldIndex enums for easy access.</param>
		/// <returns>Related IEntityRelation instance which models the relation from the source to the subtype's target entity. Returns null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are mapped, so null is returned whatever name is passed.
			return null;
		}
		
		/// <summary>Returns the relation object which models the relation from the PPMRescheduleLinkedWorkOrder to it's supertype, in the form of an IEntityRelation instance.</summary>
		/// <returns>Related IEntityRelation instance which models the relation from the source entity to the supertype. Returns null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMRescheduleLinkedWorkOrderRelations
	{
		/// <summary>
		/// Each static field creates its own factory instance; all four are built once when the
		/// class is first touched.
		/// </summary>
		internal static readonly IEntityRelation JsaJobDetailEntityUsingJjdIdStatic = new PPMRescheduleLinkedWorkOrderRelations().JsaJobDetailEntityUsingJjdId;
		internal static readonly IEntityRelation PpmWorkOrderRescheduledEntityUsingPorIdStatic = new PPMRescheduleLinkedWorkOrderRelations().PpmWorkOrderRescheduledEntityUsingPorId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new PPMRescheduleLinkedWorkOrderRelations().WorkOrderHistoryEntityUsingPwhId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PPMRescheduleLinkedWorkOrderRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPPMRescheduleLinkedWorkOrderRelations()
		{
		}
	}
}

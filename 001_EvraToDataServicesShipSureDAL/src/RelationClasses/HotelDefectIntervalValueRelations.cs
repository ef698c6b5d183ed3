///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectIntervalValue. </summary>
	public class HotelDefectIntervalValueRelations
	{
		/// <summary>CTor</summary>
		public HotelDefectIntervalValueRelations()
		{
		}

		/// <summary>Gets all relations of the HotelDefectIntervalValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't participate in any relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds the work-order link and the interval-type link, rebuilt on each call.
			var relations = new List<IEntityRelation>();
			relations.Add(HotelDefectWorkOrderEntityUsingHdwId);
			relations.Add(PpmJobIntervalTypeEntityUsingPjiId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectIntervalValueEntity and HotelDefectWorkOrderEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Interval_Value.HdwId - Hotel_Defect_Work_Order.HdwId</summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingHdwId
		{
			get
			{
				// Many interval values may point at one work order through HdwId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectWorkOrder", false);
				// The work order's HdwId, the primary-key side, is added before this entity's
				// HdwId.
				relation.AddEntityFieldPair(DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, DAL.HelperClasses.HotelDefectIntervalValueFields.HdwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectIntervalValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectIntervalValueEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Interval_Value.PjiId - PPM_Job_Interval_Type.PjiId</summary>
		public virtual IEntityRelation PpmJobIntervalTypeEntityUsingPjiId
		{
			get
			{
				// The interval type is a lookup shared with job interval values, which use the
				// same PjiId key.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.PpmJobIntervalTypeFields.PjiId, DAL.HelperClasses.HotelDefectIntervalValueFields.PjiId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectIntervalValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the inheritance related relation object which relates super type entity HotelDefectIntervalValueEntity to the given sub type entity, or null if not available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which is related to this entity (the super type) in an inheritance hierarchy.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity is not part of any inheritance hierarchy, so null is always returned.
			return null;
		}

		/// <summary>Gets the inheritance related relation object which relates this sub type entity (HotelDefectIntervalValueEntity) to its super type entity, or null if not available.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectIntervalValueRelations
	{
		/// <summary>
		/// These instances are created once and reused internally for syncing, so they must be
		/// treated as read-only.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingHdwIdStatic = new HotelDefectIntervalValueRelations().HotelDefectWorkOrderEntityUsingHdwId;
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdStatic = new HotelDefectIntervalValueRelations().PpmJobIntervalTypeEntityUsingPjiId;
	}
}

///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectJobIntervalValue. </summary>
	public class HotelDefectJobIntervalValueRelations
	{
		/// <summary>CTor</summary>
		public HotelDefectJobIntervalValueRelations()
		{
		}

		/// <summary>Gets all relations of the HotelDefectJobIntervalValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't participate in any relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds the job link and the interval-type link, rebuilt on each call.
			var relations = new List<IEntityRelation>();
			relations.Add(HotelDefectJobEntityUsingHjbId);
			relations.Add(PpmJobIntervalTypeEntityUsingPjiId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectJobIntervalValueEntity and HotelDefectJobEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Job_Interval_Value.HjbId - Hotel_Defect_Job.HjbId</summary>
		public virtual IEntityRelation HotelDefectJobEntityUsingHjbId
		{
			get
			{
				// This mirrors HotelDefectIntervalValueRelations, but the parent is a job (HjbId)
				// rather than a work order (HdwId).
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectJob", false);
				// The job's HjbId, the primary-key side, comes first and this entity's foreign key
				// second.
				relation.AddEntityFieldPair(DAL.HelperClasses.HotelDefectJobFields.HjbId, DAL.HelperClasses.HotelDefectJobIntervalValueFields.HjbId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobIntervalValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectJobIntervalValueEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Job_Interval_Value.PjiId - PPM_Job_Interval_Type.PjiId</summary>
		public virtual IEntityRelation PpmJobIntervalTypeEntityUsingPjiId
		{
			get
			{
				// This relation has the same shape as the interval-type link on work-order
				// interval values; both point at PpmJobIntervalType.PjiId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.PpmJobIntervalTypeFields.PjiId, DAL.HelperClasses.HotelDefectJobIntervalValueFields.PjiId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobIntervalValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the inheritance related relation object which relates super type entity HotelDefectJobIntervalValueEntity to the given sub type entity, or null if not available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which is related to this entity (the super type) in an inheritance hierarchy.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is always returned, whatever name is passed.
			return null;
		}

		/// <summary>Gets the inheritance related relation object which relates this sub type entity (HotelDefectJobIntervalValueEntity) to its super type entity, or null if not available.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectJobIntervalValueRelations
	{
		/// <summary>
		/// Each static field holds a single instance built when the class is first used; callers
		/// must not change it.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectJobEntityUsingHjbIdStatic = new HotelDefectJobIntervalValueRelations().HotelDefectJobEntityUsingHjbId;
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdStatic = new HotelDefectJobIntervalValueRelations().PpmJobIntervalTypeEntityUsingPjiId;
	}
}

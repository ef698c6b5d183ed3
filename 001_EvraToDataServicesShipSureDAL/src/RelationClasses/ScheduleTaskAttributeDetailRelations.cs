using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ScheduleTaskAttributeDetail. </summary>
	public class ScheduleTaskAttributeDetailRelations
	{
		/// <summary>CTor</summary>
		public ScheduleTaskAttributeDetailRelations()
		{
		}

		/// <summary>Gets all relations of the ScheduleTaskAttributeDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, so callers may change it without touching later
			// results.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdAttribute);
			toReturn.Add(this.ScheduleTaskEntityUsingPstId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskAttributeDetailEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTaskAttributeDetail.MlaIdAttribute - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdAttribute
		{
			get
			{
				// The name "PpmAttributeLookup" is the related-end name for this relation; the
				// false flag is passed the same way in all three relations.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The PK field comes first and the FK field second; swapping them would reverse
				// the join direction of this m:1 relation.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, ScheduleTaskAttributeDetailFields.MlaIdAttribute);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				// The FK side is this detail entity; the true flag is passed only for this side in
				// every relation here, while the PK side passes false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskAttributeDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskAttributeDetailEntity and ScheduleTaskEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTaskAttributeDetail.PstId - ScheduleTask.PstId
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingPstId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ScheduleTask", false);
				// Joins the detail's PstId to ScheduleTask.PstId, keeping PK-then-FK order.
				relation.AddEntityFieldPair(ScheduleTaskFields.PstId, ScheduleTaskAttributeDetailFields.PstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskAttributeDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskAttributeDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTaskAttributeDetail.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Joins the detail's VesId to Vessel.VesId, keeping PK-then-FK order.
				relation.AddEntityFieldPair(VesselFields.VesId, ScheduleTaskAttributeDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskAttributeDetailEntity", true);
				return relation;
			}
		}

	
		/// <summary>Returns a new IEntityRelation object, which represents the relation for the Sub entity with objectname subTypeEntityName. Will return null
		/// if an unknown subtype is passed in.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relations are defined for this entity, so every name passed in yields
			// null, known or not.
			return null;
		}


		/// <summary>Returns the IEntityRelation implementation which represents the 1:n relation between ScheduleTaskAttributeDetailEntity and it's SuperType, if it has one. 
		/// If the entity doesn't have a supertype, it returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The entity has no supertype here, so callers that walk an inheritance chain stop at
			// this entity.
			return null;
		}
		
	}



	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticScheduleTaskAttributeDetailRelations
	{
		/// <summary>
		/// Each static field holds one relation instance built once at type load and reused for
		/// syncing, unlike the instance properties, which build a fresh relation on every get.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdAttributeStatic = new ScheduleTaskAttributeDetailRelations().PpmAttributeLookupEntityUsingMlaIdAttribute;
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPstIdStatic = new ScheduleTaskAttributeDetailRelations().ScheduleTaskEntityUsingPstId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new ScheduleTaskAttributeDetailRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticScheduleTaskAttributeDetailRelations()
		{
		}
	}
}

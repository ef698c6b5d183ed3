using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;	

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesSafetyInfo. </summary>
	public class VesSafetyInfoRelations
	{
		/// <summary>CTor</summary>
		public VesSafetyInfoRelations()
		{
		}

		/// <summary>Gets all relations of the VesSafetyInfoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>		
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A VesSafetyInfo entity has only one relation, so the list always holds exactly one
			// item.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}
		


		/// <summary>Returns a new IEntityRelation object, between VesSafetyInfoEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: VesSafetyInfo.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Many safety info rows may refer to one vessel through VesId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesSafetyInfoFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// The safety info entity is looked up with true as the foreign-key side of the
				// relation.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesSafetyInfoEntity", true);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesSafetyInfoRelations
	{
		/// <summary>
		/// Built once and shared; callers that need a relation they can change should use the
		/// instance getter, which returns a new object each time.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesSafetyInfoRelations().VesselEntityUsingVesId;
	}
}

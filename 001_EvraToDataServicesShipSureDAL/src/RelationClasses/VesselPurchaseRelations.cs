using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselPurchase. </summary>
	public class VesselPurchaseRelations
	{
		/// <summary>CTor</summary>
		public VesselPurchaseRelations()
		{
		}
	
		/// <summary>Gets all relations of the VesselPurchaseEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for the entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list each call. It holds the single many-to-one relation to VesselEntity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselPurchaseEntity and VesselEntity over the n:1 relation they have, using the relation between the fields:
		/// VesselPurchase.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Each get creates a new relation object. The static class below keeps the one
				// reused copy.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the PK side and goes first. VesselPurchase.VesId is the FK and
				// goes second.
				relation.AddEntityFieldPair(VesselFields.VesId, VesselPurchaseFields.VesId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
 				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPurchaseEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object which is a subtype relation between the current entity and the passed subtype entity. If no subtype relation exists, null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the result is always null for any name.
			return null;
		}
	
		/// <summary>Returns an IEntityRelation object which is the supertype relation of the current entity.  If no supertype relation exists, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype, so the result is always null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselPurchaseRelations
	{
		/// <summary>
		/// Built once, when the static class is first used.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselPurchaseRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticVesselPurchaseRelations()
		{
		}
	}
}

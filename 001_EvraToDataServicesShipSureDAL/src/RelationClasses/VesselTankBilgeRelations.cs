using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselTankBilge. </summary>
	public class VesselTankBilgeRelations
	{
		/// <summary>CTor</summary>
		public VesselTankBilgeRelations()
		{
		}

		/// <summary>Gets all relations of the VesselTankBilgeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Two relations run to the same discharge entity, one for each foreign key column, so
			// both must stay listed for either join to be known.
			toReturn.Add(this.EnvmanInternalWasteDischargeEntityUsingTbgIdFromBilgeTank);
			toReturn.Add(this.EnvmanInternalWasteDischargeEntityUsingTbgIdToBilgeTank);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between VesselTankBilgeEntity and EnvmanInternalWasteDischargeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselTankBilge.TbgId - EnvmanInternalWasteDischarge.TbgIdFromBilgeTank
		/// </summary>
		public virtual IEntityRelation EnvmanInternalWasteDischargeEntityUsingTbgIdFromBilgeTank
		{
			get
			{
				// The navigator "EnvmanInternalWasteDischarges" belongs to the TbgIdFromBilgeTank
				// column, which a bilge tank can hold many of.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanInternalWasteDischarges", true);
				relation.AddEntityFieldPair(VesselTankBilgeFields.TbgId, EnvmanInternalWasteDischargeFields.TbgIdFromBilgeTank);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankBilgeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTankBilgeEntity and EnvmanInternalWasteDischargeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselTankBilge.TbgId - EnvmanInternalWasteDischarge.TbgIdToBilgeTank
		/// </summary>
		public virtual IEntityRelation EnvmanInternalWasteDischargeEntityUsingTbgIdToBilgeTank
		{
			get
			{
				// The trailing "1" keeps this navigator name apart from the FromBilgeTank one; two
				// relations with the same name would clash on the entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanInternalWasteDischarges1", true);
				// Same primary key field as above, but it is paired with the TbgIdToBilgeTank
				// column.
				relation.AddEntityFieldPair(VesselTankBilgeFields.TbgId, EnvmanInternalWasteDischargeFields.TbgIdToBilgeTank);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankBilgeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTankBilgeEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankBilge.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Many bilge tanks point to one vessel, and the foreign key is on VesselTankBilge.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselTankBilgeFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankBilgeEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the relation with subtype entity specified by the argument. Used by prefetch path logic.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to produce the relation for</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the relation with the supertype. Used by prefetch path logic. </summary>
		/// <returns>null, if this entity doesn't have a supertype, the relation object with the supertype otherwise.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}		
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselTankBilgeRelations
	{
		/// <summary>
		/// The From and To static relations have to stay separate objects because they join on
		/// different columns.
		/// </summary>
		internal static readonly IEntityRelation EnvmanInternalWasteDischargeEntityUsingTbgIdFromBilgeTankStatic = new VesselTankBilgeRelations().EnvmanInternalWasteDischargeEntityUsingTbgIdFromBilgeTank;
		internal static readonly IEntityRelation EnvmanInternalWasteDischargeEntityUsingTbgIdToBilgeTankStatic = new VesselTankBilgeRelations().EnvmanInternalWasteDischargeEntityUsingTbgIdToBilgeTank;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselTankBilgeRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticVesselTankBilgeRelations()
		{
		}
	}
}

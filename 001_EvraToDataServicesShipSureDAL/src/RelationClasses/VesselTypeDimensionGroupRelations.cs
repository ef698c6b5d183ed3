using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselTypeDimensionGroup. </summary>
	public class VesselTypeDimensionGroupRelations
	{
		/// <summary>CTor</summary>
		public VesselTypeDimensionGroupRelations()
		{
		}

		/// <summary>Gets all relations of the VesselTypeDimensionGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This list mixes directions: a 1:n link to vessels and an m:1 link to the type group.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVdgId);
			toReturn.Add(this.VesselTypeGroupEntityUsingVtgId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTypeDimensionGroupEntity and VesselEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselTypeDimensionGroup.VdgId - Vessel.VdgId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVdgId
		{
			get
			{
				// The third argument is true because this entity holds VdgId, the key that vessels
				// refer to. The name "Vessels" is plural because the related side is a collection.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vessels", true);

				// VdgId on this entity is the primary-key side, and Vessel.VdgId is the foreign
				// key.
				toReturn.AddEntityFieldPair(VesselTypeDimensionGroupFields.VdgId, VesselFields.VdgId);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeDimensionGroupEntity", true);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);


				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTypeDimensionGroupEntity and VesselTypeGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTypeDimensionGroup.VtgId - VesselTypeGroup.VtgId
		/// </summary>
		public virtual IEntityRelation VesselTypeGroupEntityUsingVtgId
		{
			get
			{
				// The third argument is false here because this entity is now the foreign-key
				// side, pointing at VesselTypeGroup through VtgId.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTypeGroup", false);

				// Primary-key field first: VesselTypeGroup.VtgId, then this entity's VtgId.
				toReturn.AddEntityFieldPair(VesselTypeGroupFields.VtgId, VesselTypeDimensionGroupFields.VtgId);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeGroupEntity", false);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeDimensionGroupEntity", true);


				return toReturn;
			}
		}
		
		/// <summary>Gets all related data objects, by returning a relation instance which has to be used in other code, for example a PrefetchPath.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because there is no inheritance hierarchy.
			return null;
		}

		/// <summary>Gets all super type relation instances, by returning a relation instance which has to be used in other code, for example a PrefetchPath.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselTypeDimensionGroupRelations
	{
		/// <summary>
		/// The cached instances keep the direction of their source properties, one 1:n and one m:1.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVdgIdStatic = new VesselTypeDimensionGroupRelations().VesselEntityUsingVdgId;
		internal static readonly IEntityRelation VesselTypeGroupEntityUsingVtgIdStatic = new VesselTypeDimensionGroupRelations().VesselTypeGroupEntityUsingVtgId;

		/// <summary>CTor</summary>
		static StaticVesselTypeDimensionGroupRelations()
		{
		}
	}
}

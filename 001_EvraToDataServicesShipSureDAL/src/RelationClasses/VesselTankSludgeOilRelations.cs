using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselTankSludgeOil. </summary>
	public class VesselTankSludgeOilRelations
	{
		/// <summary>CTor</summary>
		public VesselTankSludgeOilRelations()
		{
		}

		/// <summary>Gets all relations of the VesselTankSludgeOilEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both discharge relations are listed. They join the same two entities through
			// different foreign-key columns, so neither one can stand in for the other.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EnvmanInternalWasteDischargeEntityUsingTslIdFromSludgeTank);
			toReturn.Add(this.EnvmanInternalWasteDischargeEntityUsingTslIdToSludgeTank);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTankSludgeOilEntity and EnvmanInternalWasteDischargeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselTankSludgeOil.TslId - EnvmanInternalWasteDischarge.TslId_FromSludgeTank
		/// </summary>
		public virtual IEntityRelation EnvmanInternalWasteDischargeEntityUsingTslIdFromSludgeTank
		{
			get
			{
				// This relation is for discharges where this tank is the source, joined through
				// TslIdFromSludgeTank.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanInternalWasteDischarges", true);

				toReturn.AddEntityFieldPair(VesselTankSludgeOilFields.TslId, EnvmanInternalWasteDischargeFields.TslIdFromSludgeTank);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankSludgeOilEntity", true);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", false);


				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTankSludgeOilEntity and EnvmanInternalWasteDischargeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselTankSludgeOil.TslId - EnvmanInternalWasteDischarge.TslId_ToSludgeTank
		/// </summary>
		public virtual IEntityRelation EnvmanInternalWasteDischargeEntityUsingTslIdToSludgeTank
		{
			get
			{
				// The "1" suffix keeps this relation's name separate from the one above. Two
				// relations between the same entities need distinct names, so removing the suffix
				// makes the lookups ambiguous.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanInternalWasteDischarges1", true);

				// The same primary key, TslId, is matched here against the destination column
				// TslIdToSludgeTank instead.
				toReturn.AddEntityFieldPair(VesselTankSludgeOilFields.TslId, EnvmanInternalWasteDischargeFields.TslIdToSludgeTank);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankSludgeOilEntity", true);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", false);


				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTankSludgeOilEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankSludgeOil.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This is an m:1 link to the vessel, so the third argument is false and the name
				// is singular.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);

				toReturn.AddEntityFieldPair(VesselFields.VesId, VesselTankSludgeOilFields.VesId);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankSludgeOilEntity", true);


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
	internal static class StaticVesselTankSludgeOilRelations
	{
		/// <summary>
		/// These two cached relations differ only in the foreign-key column. Mixing them up syncs
		/// discharges to the wrong tank role.
		/// </summary>
		internal static readonly IEntityRelation EnvmanInternalWasteDischargeEntityUsingTslIdFromSludgeTankStatic = new VesselTankSludgeOilRelations().EnvmanInternalWasteDischargeEntityUsingTslIdFromSludgeTank;
		internal static readonly IEntityRelation EnvmanInternalWasteDischargeEntityUsingTslIdToSludgeTankStatic = new VesselTankSludgeOilRelations().EnvmanInternalWasteDischargeEntityUsingTslIdToSludgeTank;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselTankSludgeOilRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticVesselTankSludgeOilRelations()
		{
		}
	}
}

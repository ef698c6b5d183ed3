using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselTankHeatType. </summary>
	public class VesselTankHeatTypeRelations
	{
		/// <summary>CTor</summary>
		public VesselTankHeatTypeRelations()
		{
		}

		/// <summary>Gets all relations of the VesselTankHeatTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has only one relation, so the list always holds exactly one item.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselTankCargoEntityUsingThtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTankHeatTypeEntity and VesselTankCargoEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselTankHeatType.ThtId - VesselTankCargo.ThtId
		/// </summary>
		public virtual IEntityRelation VesselTankCargoEntityUsingThtId
		{
			get
			{
				// The third argument is true because VesselTankHeatType holds the key in this 1:n
				// link. The name "VesselTankCargos" matches the one VesselTankCargoTypeRelations
				// uses for the same target entity, but on a different owning entity, so the two do
				// not clash.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankCargos", true);

				// Primary-key field first, then the foreign-key field on VesselTankCargo. The join
				// is ThtId = ThtId.
				toReturn.AddEntityFieldPair(VesselTankHeatTypeFields.ThtId, VesselTankCargoFields.ThtId);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankHeatTypeEntity", true);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoEntity", false);


				return toReturn;
			}
		}
		
		/// <summary>Gets all related data objects, by returning a relation instance which has to be used in other code, for example a PrefetchPath.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because there is no inheritance hierarchy, so no subtype relation can
			// be found for any name.
			return null;
		}

		/// <summary>Gets all super type relation instances, by returning a relation instance which has to be used in other code, for example a PrefetchPath.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselTankHeatTypeRelations
	{
		/// <summary>
		/// This is built once and shared, so its field pair and inheritance info must not be
		/// changed after it is created.
		/// </summary>
		internal static readonly IEntityRelation VesselTankCargoEntityUsingThtIdStatic = new VesselTankHeatTypeRelations().VesselTankCargoEntityUsingThtId;

		/// <summary>CTor</summary>
		static StaticVesselTankHeatTypeRelations()
		{
		}
	}
}

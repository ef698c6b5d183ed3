using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselTankCargoType. </summary>
	public class VesselTankCargoTypeRelations
	{
		/// <summary>CTor</summary>
		public VesselTankCargoTypeRelations()
		{
		}

		/// <summary>Gets all relations of the VesselTankCargoTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order of the list follows the order of the properties below. Each entry is a
			// fresh instance, so a caller can change the list or its items without touching the
			// cached copies in StaticVesselTankCargoTypeRelations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselBunkerEntityUsingVctId);
			toReturn.Add(this.VesselTankBallEntityUsingVctId);
			toReturn.Add(this.VesselTankCargoEntityUsingVctId);
			toReturn.Add(this.VesselTankLubeOilEntityUsingVctId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoTypeEntity and VesselBunkerEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselTankCargoType.VctId - VesselBunker.VctId
		/// </summary>
		public virtual IEntityRelation VesselBunkerEntityUsingVctId
		{
			get
			{
				// The third argument is true because this entity is the primary-key side of the
				// 1:n link. "VesselBunkers" is the name used for the collection on the related
				// side, and changing it breaks any prefetch or sync code that looks the relation
				// up by that name.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselBunkers", true);

				// Field pairs go in as primary-key side first, foreign-key side second, even for a
				// 1:n relation. Swapping them turns the join condition around.
				toReturn.AddEntityFieldPair(VesselTankCargoTypeFields.VctId, VesselBunkerFields.VctId);

				// The inheritance info is looked up by entity name string, so renaming the entity
				// without updating this literal leaves the lookup pointing at nothing.
				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoTypeEntity", true);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselBunkerEntity", false);


				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoTypeEntity and VesselTankBallEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselTankCargoType.VctId - VesselTankBall.VctId
		/// </summary>
		public virtual IEntityRelation VesselTankBallEntityUsingVctId
		{
			get
			{
				// This has the same shape as the bunker relation. Only the related entity and its
				// collection name "VesselTankBalls" differ, and that name must stay unique among
				// this entity's relations.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankBalls", true);

				toReturn.AddEntityFieldPair(VesselTankCargoTypeFields.VctId, VesselTankBallFields.VctId);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoTypeEntity", true);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankBallEntity", false);


				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoTypeEntity and VesselTankCargoEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselTankCargoType.VctId - VesselTankCargo.VctId
		/// </summary>
		public virtual IEntityRelation VesselTankCargoEntityUsingVctId
		{
			get
			{
				// VesselTankCargo is also linked through ThtId from VesselTankHeatType. This
				// relation covers only the VctId path.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankCargos", true);

				toReturn.AddEntityFieldPair(VesselTankCargoTypeFields.VctId, VesselTankCargoFields.VctId);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoTypeEntity", true);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoEntity", false);


				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoTypeEntity and VesselTankLubeOilEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselTankCargoType.VctId - VesselTankLubeOil.VctId
		/// </summary>
		public virtual IEntityRelation VesselTankLubeOilEntityUsingVctId
		{
			get
			{
				// This is the 1:n side of the relation that
				// VesselTankLubeOilRelations.VesselTankCargoTypeEntityUsingVctId describes from
				// the many side. Both must use the same VctId field pair.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankLubeOils", true);

				toReturn.AddEntityFieldPair(VesselTankCargoTypeFields.VctId, VesselTankLubeOilFields.VctId);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoTypeEntity", true);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankLubeOilEntity", false);


				return toReturn;
			}
		}
		
		/// <summary>Gets all related data objects, by returning a relation instance which has to be used in other code, for example a PrefetchPath.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null means this entity takes part in no inheritance hierarchy, whatever
			// name is passed in.
			return null;
		}

		/// <summary>Gets all super type relation instances, by returning a relation instance which has to be used in other code, for example a PrefetchPath.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because there is no supertype to join to.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselTankCargoTypeRelations
	{
		/// <summary>
		/// Static readonly fields are built once, when the type is first touched, and then shared
		/// by every caller. Code that uses these instances must not change them, or every later
		/// sync sees the change.
		/// </summary>
		internal static readonly IEntityRelation VesselBunkerEntityUsingVctIdStatic = new VesselTankCargoTypeRelations().VesselBunkerEntityUsingVctId;
		internal static readonly IEntityRelation VesselTankBallEntityUsingVctIdStatic = new VesselTankCargoTypeRelations().VesselTankBallEntityUsingVctId;
		internal static readonly IEntityRelation VesselTankCargoEntityUsingVctIdStatic = new VesselTankCargoTypeRelations().VesselTankCargoEntityUsingVctId;
		internal static readonly IEntityRelation VesselTankLubeOilEntityUsingVctIdStatic = new VesselTankCargoTypeRelations().VesselTankLubeOilEntityUsingVctId;

		/// <summary>CTor</summary>
		static StaticVesselTankCargoTypeRelations()
		{
		}
	}
}

using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselCargoHold. </summary>
	public class VesselCargoHoldRelations
	{
		/// <summary>CTor</summary>
		public VesselCargoHoldRelations()
		{
		}

		/// <summary>Gets all relations of the VesselCargoHoldEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case either this entity does not have relations, or relations which are all self-referencing.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The order of the list follows the order of the relation properties below; callers
			// iterate it as given, so the list must gain an entry whenever a new relation property
			// is added here.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PoscargoEntityUsingVchId);
			toReturn.Add(this.VesselTankCargoCraneEntityUsingVchIdDischargeHold1);
			toReturn.Add(this.VesselTankCargoCraneEntityUsingVchIdDischargeHold2);
			toReturn.Add(this.POSCargoDischargeLoadDetailEntityUsingVchId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between VesselCargoHoldEntity and PoscargoEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselCargoHold.VchId - Poscargo.VchId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoscargoEntityUsingVchId
		{
			get	
			{
				// The third argument is true because this entity holds the primary key side; the
				// name "Poscargos" is the navigator on this entity that exposes the related
				// collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Poscargos", true);
				// The primary key field of this entity always comes first in the pair and the
				// foreign key field second, matching the 1:n direction set above.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCargoHoldFields.VchId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoscargoFields.VchId);
				// True marks this entity as the start of the relation, so its inheritance info is
				// looked up for the primary key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCargoHoldEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoscargoEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselCargoHoldEntity and VesselTankCargoCraneEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselCargoHold.VchId - VesselTankCargoCrane.VchIdDischargeHold1
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankCargoCraneEntityUsingVchIdDischargeHold1
		{
			get	
			{
				// Two relations point from this entity to the same target through different
				// foreign key fields, so each needs its own navigator name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankCargoCranes", true);
				// Joins on VchIdDischargeHold1; the second relation below joins on
				// VchIdDischargeHold2 and must stay separate so both holds resolve.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCargoHoldFields.VchId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTankCargoCraneFields.VchIdDischargeHold1);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCargoHoldEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoCraneEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselCargoHoldEntity and VesselTankCargoCraneEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselCargoHold.VchId - VesselTankCargoCrane.VchIdDischargeHold2
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankCargoCraneEntityUsingVchIdDischargeHold2
		{
			get	
			{
				// The trailing underscore keeps this navigator name distinct from
				// "VesselTankCargoCranes" used by the relation above; two relations with the same
				// name would clash.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankCargoCranes_", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCargoHoldFields.VchId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTankCargoCraneFields.VchIdDischargeHold2);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCargoHoldEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoCraneEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselCargoHoldEntity and POSCargoDischargeLoadDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselCargoHold.VchId - POSCargoDischargeLoadDetail.VchId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCargoDischargeLoadDetailEntityUsingVchId
		{
			get	
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSCargoDischargeLoadDetails", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCargoHoldFields.VchId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCargoDischargeLoadDetailFields.VchId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCargoHoldEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCargoDischargeLoadDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCargoHoldEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselCargoHold.VesId - Vessel.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get	
			{
				// False because this entity is the foreign key side of the m:1 relation; "Vessel"
				// is the single related entity this record points to.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// In m:1 relations the related entity's primary key field still comes first, so
				// VesselFields.VesId precedes this entity's VesId.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCargoHoldFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// The inheritance lookup flags are swapped compared with the 1:n relations because
				// this entity is now the foreign key side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCargoHoldEntity", true);
				return relation;
			}
		}






		/// <summary>Returns a new IEntityRelation object for a related subType, based on the passed in subType.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A valid IEntityRelation instance if subTypeEntityName was succesfully resolved to one of the sub entities in the inheritance chain.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity is not in an inheritance hierarchy, so no subtype name ever resolves and
			// null is always returned.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the supertype.</summary>
		/// <returns>A valid IEntityRelation instance if this entity is in an inheritance hierarchy</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because this entity has no supertype.
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselCargoHoldRelations
	{
		/// <summary>
		/// Each static field takes one relation instance once at type load and reuses it for
		/// syncing, instead of building a new one on every property access.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoscargoEntityUsingVchIdStatic = new VesselCargoHoldRelations().PoscargoEntityUsingVchId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankCargoCraneEntityUsingVchIdDischargeHold1Static = new VesselCargoHoldRelations().VesselTankCargoCraneEntityUsingVchIdDischargeHold1;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankCargoCraneEntityUsingVchIdDischargeHold2Static = new VesselCargoHoldRelations().VesselTankCargoCraneEntityUsingVchIdDischargeHold2;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCargoDischargeLoadDetailEntityUsingVchIdStatic = new VesselCargoHoldRelations().POSCargoDischargeLoadDetailEntityUsingVchId;
		/// <summary>
		/// Only relations listed in GetAllRelations have a static copy here; add a matching field
		/// whenever a relation property is added.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new VesselCargoHoldRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticVesselCargoHoldRelations()
		{
		}
	}
}

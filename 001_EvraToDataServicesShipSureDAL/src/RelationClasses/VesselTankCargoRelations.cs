using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselTankCargo. </summary>
	public class VesselTankCargoRelations
	{
		/// <summary>CTor</summary>
		public VesselTankCargoRelations()
		{
		}

		/// <summary>Gets all relations of the VesselTankCargoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The single link to waste discharges here uses VtaIdCargoTank, and the rest are
			// many-to-one lookups.
			toReturn.Add(this.EnvmanInternalWasteDischargeEntityUsingVtaIdCargoTank);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselLocationLookupEntityUsingVloIdTankLocation);
			toReturn.Add(this.VesselTankCargoTypeEntityUsingVctId);
			toReturn.Add(this.VesselTankHeatTypeEntityUsingThtId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoEntity and EnvmanInternalWasteDischargeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselTankCargo.VtaId - EnvmanInternalWasteDischarge.VtaIdCargoTank
		/// </summary>
		public virtual IEntityRelation EnvmanInternalWasteDischargeEntityUsingVtaIdCargoTank
		{
			get
			{
				// The navigator name "EnvmanInternalWasteDischarges" is the same as on
				// VesselTankBilge; it is unique within each entity, not across them.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanInternalWasteDischarges", true);
				// VtaId on the cargo tank is the primary key; the discharge entity holds it in
				// VtaIdCargoTank.
				relation.AddEntityFieldPair(VesselTankCargoFields.VtaId, EnvmanInternalWasteDischargeFields.VtaIdCargoTank);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankCargo.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselTankCargoFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoEntity and VesselLocationLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankCargo.VloIdTankLocation - VesselLocationLookup.VloId
		/// </summary>
		public virtual IEntityRelation VesselLocationLookupEntityUsingVloIdTankLocation
		{
			get
			{
				// The tank location is an optional-looking lookup joined through
				// VloIdTankLocation, not through a column named VloId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselLocationLookup", false);
				relation.AddEntityFieldPair(VesselLocationLookupFields.VloId, VesselTankCargoFields.VloIdTankLocation);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselLocationLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoEntity and VesselTankCargoTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankCargo.VctId - VesselTankCargoType.VctId
		/// </summary>
		public virtual IEntityRelation VesselTankCargoTypeEntityUsingVctId
		{
			get
			{
				// This follows the same pattern as VesselTankBall, so both tank types point to
				// VesselTankCargoType through VctId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTankCargoType", false);
				relation.AddEntityFieldPair(VesselTankCargoTypeFields.VctId, VesselTankCargoFields.VctId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoEntity and VesselTankHeatTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankCargo.ThtId - VesselTankHeatType.ThtId
		/// </summary>
		public virtual IEntityRelation VesselTankHeatTypeEntityUsingThtId
		{
			get
			{
				// The key is on VesselTankHeatType, and ThtId on the cargo tank is the foreign
				// key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTankHeatType", false);
				relation.AddEntityFieldPair(VesselTankHeatTypeFields.ThtId, VesselTankCargoFields.ThtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankHeatTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoEntity", true);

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
	internal static class StaticVesselTankCargoRelations
	{
		/// <summary>
		/// Each field is set up once on first use of this class, and every field gets its own
		/// factory instance.
		/// </summary>
		internal static readonly IEntityRelation EnvmanInternalWasteDischargeEntityUsingVtaIdCargoTankStatic = new VesselTankCargoRelations().EnvmanInternalWasteDischargeEntityUsingVtaIdCargoTank;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselTankCargoRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselLocationLookupEntityUsingVloIdTankLocationStatic = new VesselTankCargoRelations().VesselLocationLookupEntityUsingVloIdTankLocation;
		internal static readonly IEntityRelation VesselTankCargoTypeEntityUsingVctIdStatic = new VesselTankCargoRelations().VesselTankCargoTypeEntityUsingVctId;
		internal static readonly IEntityRelation VesselTankHeatTypeEntityUsingThtIdStatic = new VesselTankCargoRelations().VesselTankHeatTypeEntityUsingThtId;

		/// <summary>CTor</summary>
		static StaticVesselTankCargoRelations()
		{
		}
	}
}

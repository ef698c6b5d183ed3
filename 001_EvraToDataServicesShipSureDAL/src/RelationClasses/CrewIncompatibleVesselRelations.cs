using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewIncompatibleVessel. </summary>
	public partial class CrewIncompatibleVesselRelations
	{
		/// <summary>CTor</summary>
		public CrewIncompatibleVesselRelations()
		{
		}

		/// <summary>Gets all relations of the CrewIncompatibleVesselEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has no incompatibility type relation, unlike the crew and office
			// variants. Only berth response, crew and vessel are linked.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewOptimiserResponseBerthEntityUsingOrbId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleVesselEntity and CrewOptimiserResponseBerthEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserResponseBerth.OrbId - CrewIncompatibleVessel.OrbId</summary>
		public virtual IEntityRelation CrewOptimiserResponseBerthEntityUsingOrbId
		{
			get
			{
				// The berth response is m:1, so many incompatible-vessel rows can share one OrbId.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewOptimiserResponseBerth", false);
				toReturn.AddEntityFieldPair(CrewOptimiserResponseBerthFields.OrbId, CrewIncompatibleVesselFields.OrbId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleVesselEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleVesselEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewIncompatibleVessel.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				toReturn.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewIncompatibleVesselFields.CrwId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleVesselEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleVesselEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - CrewIncompatibleVessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This joins Vessel.VesId, the PK, to CrewIncompatibleVessel.VesId, the FK. The PK
				// side is given first.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				toReturn.AddEntityFieldPair(VesselFields.VesId, CrewIncompatibleVesselFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleVesselEntity", true);
				return toReturn;
			}
		}
		#endregion

		#region Custom Relation code
		// ReSharper disable once UnusedMember.Global
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The result is always null, because this entity takes part in no inheritance.
			return null;
		}
		
		// ReSharper disable once UnusedMember.Global
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The result is always null, because there is no supertype.
			return null;
		}
		#endregion
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewIncompatibleVesselType. </summary>
	public partial class CrewIncompatibleVesselTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewIncompatibleVesselTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewIncompatibleVesselTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Like the vessel variant, this has no incompatibility type link. The third relation
			// goes to Vestype by VtyId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewOptimiserResponseBerthEntityUsingOrbId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.VestypeEntityUsingVtyId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleVesselTypeEntity and CrewOptimiserResponseBerthEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserResponseBerth.OrbId - CrewIncompatibleVesselType.OrbId</summary>
		public virtual IEntityRelation CrewOptimiserResponseBerthEntityUsingOrbId
		{
			get
			{
				// The berth response lookup is m:1 on OrbId, with this entity holding the foreign
				// key.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewOptimiserResponseBerth", false);
				toReturn.AddEntityFieldPair(CrewOptimiserResponseBerthFields.OrbId, CrewIncompatibleVesselTypeFields.OrbId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleVesselTypeEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleVesselTypeEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewIncompatibleVesselType.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				toReturn.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewIncompatibleVesselTypeFields.CrwId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleVesselTypeEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleVesselTypeEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields: Vestype.VtyId - CrewIncompatibleVesselType.VtyId</summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				// The navigator name "Vestype" matches the related entity's name as it stands.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Vestype", false);
				// Vestype.VtyId is the PK side and CrewIncompatibleVesselType.VtyId is the FK
				// side, and the order must stay like this.
				toReturn.AddEntityFieldPair(VestypeFields.VtyId, CrewIncompatibleVesselTypeFields.VtyId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleVesselTypeEntity", true);
				return toReturn;
			}
		}
		#endregion

		#region Custom Relation code
		// ReSharper disable once UnusedMember.Global
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so the result is always null.
			return null;
		}
		
		// ReSharper disable once UnusedMember.Global
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
		#endregion
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewIncompatibleCrew. </summary>
	public partial class CrewIncompatibleCrewRelations
	{
		/// <summary>CTor</summary>
		public CrewIncompatibleCrewRelations()
		{
		}

		/// <summary>Gets all relations of the CrewIncompatibleCrewEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list holding new relation objects, so callers may change the
			// list or its items without touching later results.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewIncompatibilityTypeEntityUsingCitId);
			toReturn.Add(this.CrewOptimiserResponseBerthEntityUsingOrbId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCicIncompatibleCrewId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleCrewEntity and CrewIncompatibilityTypeEntity over the m:1 relation they have, using the relation between the fields: CrewIncompatibilityType.CitId - CrewIncompatibleCrew.CitId</summary>
		public virtual IEntityRelation CrewIncompatibilityTypeEntityUsingCitId
		{
			get
			{
				// The name "CrewIncompatibilityType" is the field the related entity is reached
				// through. The false flag keeps this relation from being treated as weak.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewIncompatibilityType", false);
				toReturn.AddEntityFieldPair(CrewIncompatibilityTypeFields.CitId, CrewIncompatibleCrewFields.CitId);
				// The PK side passes false and the FK side passes true for the inheritance lookup.
				// This order matches the m:1 direction, with the incompatibility entity holding
				// the foreign key.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibilityTypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCrewEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleCrewEntity and CrewOptimiserResponseBerthEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserResponseBerth.OrbId - CrewIncompatibleCrew.OrbId</summary>
		public virtual IEntityRelation CrewOptimiserResponseBerthEntityUsingOrbId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewOptimiserResponseBerth", false);
				toReturn.AddEntityFieldPair(CrewOptimiserResponseBerthFields.OrbId, CrewIncompatibleCrewFields.OrbId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCrewEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleCrewEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewIncompatibleCrew.CicIncompatibleCrewId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCicIncompatibleCrewId
		{
			get
			{
				// Two relations here point at CrewPersonalDetail. This one joins the other crew
				// member's CrwId to CicIncompatibleCrewId.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				toReturn.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewIncompatibleCrewFields.CicIncompatibleCrewId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCrewEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleCrewEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewIncompatibleCrew.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// "CrewPersonalDetail1" tells this mapping apart from the one above, since both
				// target the same entity type. Swapping the two names would bind the owning crew
				// member to the wrong navigator.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail1", false);
				// The PK side comes first and the FK side second. Reversing them would join
				// CrewIncompatibleCrew.CrwId as if it were the key.
				toReturn.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewIncompatibleCrewFields.CrwId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCrewEntity", true);
				return toReturn;
			}
		}
		#endregion

		#region Custom Relation code
		// ReSharper disable once UnusedMember.Global
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so no name maps to a relation and the result is always
			// null.
			return null;
		}
		
		// ReSharper disable once UnusedMember.Global
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so callers always get null.
			return null;
		}
		#endregion
	}
}

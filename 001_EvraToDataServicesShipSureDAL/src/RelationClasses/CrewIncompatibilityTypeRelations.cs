using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewIncompatibilityType. </summary>
	public class CrewIncompatibilityTypeRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="CrewIncompatibilityTypeRelations"/> class.</summary>
		public CrewIncompatibilityTypeRelations()
		{
		}
		#endregion
		
		/// <summary>Returns all IEntityRelation objects, which build the relations the entity CrewIncompatibilityType has.</summary>
		/// <returns>List with all relations the CrewIncompatibilityType entity has in it.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All five relations are one-to-many, keyed on CitId. An incompatibility type is only
			// ever the primary key side in this list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewCompatibilityEntityUsingCitId);
			toReturn.Add(this.CrewIncompatibleCompanyEntityUsingCitId);
			toReturn.Add(this.CrewIncompatibleCrewEntityUsingCitId);
			toReturn.Add(this.CrewIncompatibleOfficeEntityUsingCitId);
			toReturn.Add(this.CrewOptimiserResponseBerthEntityUsingCitId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibilityTypeEntity and CrewCompatibilityEntity over the 1:n relation they have, using the relation between the fields: CrewIncompatibilityType.CitId - CrewCompatibility.CitId. Navigable from CrewIncompatibilityType to CrewCompatibility, but not vice versa.</summary>
		public virtual IEntityRelation CrewCompatibilityEntityUsingCitId
		{
			get
			{
				// The true flag marks CrewIncompatibilityType as the primary key side. The
				// navigator name must match the collection property on this entity.
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewCompatibilities", true);
				// The primary key field CitId comes first and the CrewCompatibility foreign key
				// CitId second. Swapping them would invert the join direction.
				relation.AddEntityFieldPair(CrewIncompatibilityTypeFields.CitId, CrewCompatibilityFields.CitId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCompatibilityEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibilityTypeEntity and CrewIncompatibleCompanyEntity over the 1:n relation they have, using the relation between the fields: CrewIncompatibilityType.CitId - CrewIncompatibleCompany.CitId. Navigable from CrewIncompatibilityType to CrewIncompatibleCompany, but not vice versa.</summary>
		public virtual IEntityRelation CrewIncompatibleCompanyEntityUsingCitId
		{
			get
			{
				// This navigator name uses the irregular plural "Companies". It needs to stay in
				// step with the entity's collection property.
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewIncompatibleCompanies", true);
				relation.AddEntityFieldPair(CrewIncompatibilityTypeFields.CitId, CrewIncompatibleCompanyFields.CitId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCompanyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibilityTypeEntity and CrewIncompatibleCrewEntity over the 1:n relation they have, using the relation between the fields: CrewIncompatibilityType.CitId - CrewIncompatibleCrew.CitId. Navigable from CrewIncompatibilityType to CrewIncompatibleCrew, but not vice versa.</summary>
		public virtual IEntityRelation CrewIncompatibleCrewEntityUsingCitId
		{
			get
			{
				// The same CitId key links to crew-level incompatibilities. The pattern matches
				// the company and office relations.
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewIncompatibleCrews", true);
				relation.AddEntityFieldPair(CrewIncompatibilityTypeFields.CitId, CrewIncompatibleCrewFields.CitId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCrewEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibilityTypeEntity and CrewIncompatibleOfficeEntity over the 1:n relation they have, using the relation between the fields: CrewIncompatibilityType.CitId - CrewIncompatibleOffice.CitId. Navigable from CrewIncompatibilityType to CrewIncompatibleOffice, but not vice versa.</summary>
		public virtual IEntityRelation CrewIncompatibleOfficeEntityUsingCitId
		{
			get
			{
				// CitId links the type to office-level incompatibility rows.
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewIncompatibleOffices", true);
				relation.AddEntityFieldPair(CrewIncompatibilityTypeFields.CitId, CrewIncompatibleOfficeFields.CitId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleOfficeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibilityTypeEntity and CrewOptimiserResponseBerthEntity over the 1:n relation they have, using the relation between the fields: CrewIncompatibilityType.CitId - CrewOptimiserResponseBerth.CitId. Navigable from CrewIncompatibilityType to CrewOptimiserResponseBerth, but not vice versa.</summary>
		public virtual IEntityRelation CrewOptimiserResponseBerthEntityUsingCitId
		{
			get
			{
				// Planner berth results also carry CitId, so each berth result can point back to
				// one incompatibility type.
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewOptimiserResponseBerths", true);
				relation.AddEntityFieldPair(CrewIncompatibilityTypeFields.CitId, CrewOptimiserResponseBerthFields.CitId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", false);
				return relation;
			}
		}

		#endregion

		#region Custom Relation code

		/// <summary>Returns a sub type specific relation. Will only succeed if the passed in subTypeEntityName is the name of a subtype in this hierarchy. 
		/// Is used by the PrefetchPath logic to walk a hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name to get a relation for</param>
		/// <returns>IEntityRelation implementation of the requested sub type, or null if a sub type is requested which isn't supported</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Not in a hierarchy; this always returns null.
			return null;
		}

		/// <summary>Gets the super type relation, which defines the relation with with the super type of this type. Will return null if not available.</summary>
		/// <returns>IEntityRelation for the relation with the super type of this type or null if it's not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No super type; this always returns null.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewIncompatibilityTypeRelations
	{
		/// <summary>
		/// Each shared static instance is created once during type initialization. Adding a
		/// relation property above needs a matching field here if it is to be reused.
		/// </summary>
		internal static readonly IEntityRelation CrewCompatibilityEntityUsingCitIdStatic = new CrewIncompatibilityTypeRelations().CrewCompatibilityEntityUsingCitId;
		internal static readonly IEntityRelation CrewIncompatibleCompanyEntityUsingCitIdStatic = new CrewIncompatibilityTypeRelations().CrewIncompatibleCompanyEntityUsingCitId;
		internal static readonly IEntityRelation CrewIncompatibleCrewEntityUsingCitIdStatic = new CrewIncompatibilityTypeRelations().CrewIncompatibleCrewEntityUsingCitId;
		internal static readonly IEntityRelation CrewIncompatibleOfficeEntityUsingCitIdStatic = new CrewIncompatibilityTypeRelations().CrewIncompatibleOfficeEntityUsingCitId;
		internal static readonly IEntityRelation CrewOptimiserResponseBerthEntityUsingCitIdStatic = new CrewIncompatibilityTypeRelations().CrewOptimiserResponseBerthEntityUsingCitId;

		/// <summary>CTor</summary>
		static StaticCrewIncompatibilityTypeRelations()
		{
		}
	}
}

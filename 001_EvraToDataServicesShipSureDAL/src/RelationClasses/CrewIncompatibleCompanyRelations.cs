using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewIncompatibleCompany. </summary>
	public class CrewIncompatibleCompanyRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="CrewIncompatibleCompanyRelations"/> class.</summary>
		public CrewIncompatibleCompanyRelations()
		{
		}
		#endregion
		
		/// <summary>Returns all IEntityRelation objects, which build the relations the entity CrewIncompatibleCompany has.</summary>
		/// <returns>List with all relations the CrewIncompatibleCompany entity has in it.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All four relations are many-to-one. CrewIncompatibleCompany holds the foreign keys
			// CmpId, CitId, OrbId and CrwId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.CrewIncompatibilityTypeEntityUsingCitId);
			toReturn.Add(this.CrewOptimiserResponseBerthEntityUsingOrbId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleCompanyEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewIncompatibleCompany.CmpId - Company.CmpId. Navigable from CrewIncompatibleCompany to Company, but not vice versa.</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// The false flag is used because Company holds the primary key and this entity
				// holds the foreign key.
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				// Company's CmpId is the primary key side, so it is listed first.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewIncompatibleCompanyFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCompanyEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleCompanyEntity and CrewIncompatibilityTypeEntity over the m:1 relation they have, using the relation between the fields: CrewIncompatibleCompany.CitId - CrewIncompatibilityType.CitId. Navigable from CrewIncompatibleCompany to CrewIncompatibilityType, but not vice versa.</summary>
		public virtual IEntityRelation CrewIncompatibilityTypeEntityUsingCitId
		{
			get
			{
				// This is the reverse of
				// CrewIncompatibilityTypeRelations.CrewIncompatibleCompanyEntityUsingCitId, with
				// the same field pair in the same order.
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewIncompatibilityType", false);
				relation.AddEntityFieldPair(CrewIncompatibilityTypeFields.CitId, CrewIncompatibleCompanyFields.CitId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibilityTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCompanyEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleCompanyEntity and CrewOptimiserResponseBerthEntity over the m:1 relation they have, using the relation between the fields: CrewIncompatibleCompany.OrbId - CrewOptimiserResponseBerth.OrbId. Navigable from CrewIncompatibleCompany to CrewOptimiserResponseBerth, but not vice versa.</summary>
		public virtual IEntityRelation CrewOptimiserResponseBerthEntityUsingOrbId
		{
			get
			{
				// OrbId links each company incompatibility to one planner berth result.
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewOptimiserResponseBerth", false);
				relation.AddEntityFieldPair(CrewOptimiserResponseBerthFields.OrbId, CrewIncompatibleCompanyFields.OrbId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCompanyEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleCompanyEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewIncompatibleCompany.CrwId - CrewPersonalDetail.CrwId. Navigable from CrewIncompatibleCompany to CrewPersonalDetail, but not vice versa.</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// CrwId links the row to one crew member's personal details. The primary key side
				// is CrewPersonalDetail.
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewIncompatibleCompanyFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCompanyEntity", true);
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
	internal static class StaticCrewIncompatibleCompanyRelations
	{
		/// <summary>
		/// These shared instances are built once at type initialization and reused rather than
		/// rebuilt for each call.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new CrewIncompatibleCompanyRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation CrewIncompatibilityTypeEntityUsingCitIdStatic = new CrewIncompatibleCompanyRelations().CrewIncompatibilityTypeEntityUsingCitId;
		internal static readonly IEntityRelation CrewOptimiserResponseBerthEntityUsingOrbIdStatic = new CrewIncompatibleCompanyRelations().CrewOptimiserResponseBerthEntityUsingOrbId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewIncompatibleCompanyRelations().CrewPersonalDetailEntityUsingCrwId;

		/// <summary>CTor</summary>
		static StaticCrewIncompatibleCompanyRelations()
		{
		}
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPolicyCategory. </summary>
	public class CrewPolicyCategoryRelations
	{
		/// <summary>CTor</summary>
		public CrewPolicyCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPolicyCategoryEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations use the category's SfcId as the primary key, each toward a different
			// child entity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPolicyCategoryTypeMappingEntityUsingSfcId);
			toReturn.Add(this.CrewPolicyHeaderEntityUsingSfcId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyCategoryEntity and CrewPolicyCategoryTypeMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewPolicyCategory.SfcId - CrewPolicyCategoryTypeMapping.SfcId</summary>
		public virtual IEntityRelation CrewPolicyCategoryTypeMappingEntityUsingSfcId
		{
			get
			{
				// true marks the category as the primary key side; the navigator is a collection
				// of type mappings.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPolicyCategoryTypeMappings", true);
				// The category's SfcId comes first; each mapping row carries it as a foreign key.
				relation.AddEntityFieldPair(CrewPolicyCategoryFields.SfcId, CrewPolicyCategoryTypeMappingFields.SfcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyCategoryTypeMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPolicyCategoryEntity and CrewPolicyHeaderEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewPolicyCategory.SfcId - CrewPolicyHeader.SfcId</summary>
		public virtual IEntityRelation CrewPolicyHeaderEntityUsingSfcId
		{
			get
			{
				// A second 1:n relation from the same SfcId, giving the category a separate
				// collection of headers.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPolicyHeaders", true);
				// The category's SfcId comes first; each header row carries it as a foreign key.
				relation.AddEntityFieldPair(CrewPolicyCategoryFields.SfcId, CrewPolicyHeaderFields.SfcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", false);
				return relation;
			}
		}
		
		#endregion
	
		/// <summary>Inheritance Meta-data subtype for CrewPolicyCategoryEntity. Return value is always NULL since it has no subtypes</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name, since this entity has no subtypes.
			return null;
		}
	
		/// <summary>Inheritance Meta-data supertype for CrewPolicyCategoryEntity. Return value is always NULL since it has no supertype</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPolicyCategoryRelations
	{
		/// <summary>
		/// Built once and shared, one instance for each child collection of the category.
		/// </summary>
		internal static readonly IEntityRelation CrewPolicyCategoryTypeMappingEntityUsingSfcIdStatic = new CrewPolicyCategoryRelations().CrewPolicyCategoryTypeMappingEntityUsingSfcId;
		internal static readonly IEntityRelation CrewPolicyHeaderEntityUsingSfcIdStatic = new CrewPolicyCategoryRelations().CrewPolicyHeaderEntityUsingSfcId;

		/// <summary>CTor</summary>
		static StaticCrewPolicyCategoryRelations()
		{
		}
	}
}

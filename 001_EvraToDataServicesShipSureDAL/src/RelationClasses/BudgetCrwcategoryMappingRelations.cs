namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System;
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: BudgetCrwcategoryMapping. </summary>
	public class BudgetCrwcategoryMappingRelations
	{
		public BudgetCrwcategoryMappingRelations()
		{
		}
	
		/// <summary>Returns all IEntityRelation objects, which build the relationship of this element (and sub Types) with other elements in the domain. (recursive) </summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRankCategoryEntityUsingRnkCcaId);
			return toReturn;
		}
	
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwcategoryMappingEntity and CrewRankCategoryEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwcategoryMapping.RnkCcaId - CrewRankCategory.CcaId</summary>
		public virtual IEntityRelation CrewRankCategoryEntityUsingRnkCcaId
		{
			get
			{
				// The mapping entity's only relation is to the rank category; no relation to a
				// rank or a budget header is defined here.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRankCategory", false);
				// The names differ: the mapping's RnkCcaId refers to CrewRankCategory.CcaId, not
				// to a field named RnkCcaId.
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, BudgetCrwcategoryMappingFields.RnkCcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", false);
				// The mapping is the FK side and the rank category is the PK side, so it is the
				// mapping that takes the true flag.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcategoryMappingEntity", true);
				return relation;
			}
		}

		#endregion
		#region Custom Code
		// <summary>Returns a Sub Type relation (used in InheritanceRelations classes) by subtype name.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the super-type (if it's there) for the given entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{ 
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwcategoryMappingRelations
	{
		/// <summary>
		/// Built once and reused for syncing the mapping and its category.
		/// </summary>
		internal static readonly IEntityRelation CrewRankCategoryEntityUsingRnkCcaIdStatic = new BudgetCrwcategoryMappingRelations().CrewRankCategoryEntityUsingRnkCcaId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwcategoryMappingRelations() { }
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System;
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpVictuallingTemplate. </summary>
	public class BudgetCrwAssumpVictuallingTemplateRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpVictuallingTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpVictuallingTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// The one relation, on BvcId, mirrors the rate's many to one relation back to this
			// template.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.BudgetCrwAssumpVictuallingTemplateRateEntityUsingBvcId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpVictuallingTemplateEntity and BudgetCrwAssumpVictuallingTemplateRateEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetCrwAssumpVictuallingTemplate.BvcId - BudgetCrwAssumpVictuallingTemplateRate.BvcId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpVictuallingTemplateRateEntityUsingBvcId
		{
			get
			{
				// True marks the template as the primary key side; the navigator holds all rate
				// rows that share its BvcId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpVictuallingTemplateRates", true);
				// The field pair and its order match the rate's relation, so both sides join on
				// the same columns.
				relation.AddEntityFieldPair(BudgetCrwAssumpVictuallingTemplateFields.BvcId, BudgetCrwAssumpVictuallingTemplateRateFields.BvcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpVictuallingTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpVictuallingTemplateRateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for the relationship between the entity that represents this factory, and the sub Type entity with the name passed in over the 1:1 relation they have, if there is any defined in the schema. If there is none defined, null is returned.</summary>
		/// <returns>IEntityRelation object or null if the actual entity type of the entity this factory represents doesn't have a subtype named : subTypeEntityName</returns>
		/// <remarks>Only available for entities which have a subtype relation with PK - PK, and for which the sub type entity name is unique in the project. Multi level subtyping isn't supported (e.g. X is subtype of Y is subtype of Z)</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined for the template, so null is returned.
			return null;
		}
	
		/// <summary>Returns a new IEntityRelation object for the relationship between the entity that represents this factory, and the super Type entity, if there is one. If there is none defined in the schema, null is returned.</summary>
		/// <returns>IEntityRelation object or null if the entity this factory represents doesn't have a super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwAssumpVictuallingTemplateRelations
	{
		/// <summary>
		/// Shared and created once; do not change it, because syncs between templates and rates
		/// reuse it.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwAssumpVictuallingTemplateRateEntityUsingBvcIdStatic = new BudgetCrwAssumpVictuallingTemplateRelations().BudgetCrwAssumpVictuallingTemplateRateEntityUsingBvcId;
	}
}

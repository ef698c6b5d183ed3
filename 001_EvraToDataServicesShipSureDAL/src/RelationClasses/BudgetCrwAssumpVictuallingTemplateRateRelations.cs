namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System;
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpVictuallingTemplateRate. </summary>
	public class BudgetCrwAssumpVictuallingTemplateRateRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpVictuallingTemplateRateRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpVictuallingTemplateRateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// A rate row has only one relation, up to the victualling template it belongs to.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.BudgetCrwAssumpVictuallingTemplateEntityUsingBvcId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpVictuallingTemplateRateEntity and BudgetCrwAssumpVictuallingTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpVictuallingTemplateRate.BvcId - BudgetCrwAssumpVictuallingTemplate.BvcId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpVictuallingTemplateEntityUsingBvcId
		{
			get 
			{
				// False makes the rate the foreign key side; BvcId on the rate names its template.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwAssumpVictuallingTemplate", false);
				// The template field comes first as the primary key, then the rate's BvcId.
				relation.AddEntityFieldPair(BudgetCrwAssumpVictuallingTemplateFields.BvcId, BudgetCrwAssumpVictuallingTemplateRateFields.BvcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpVictuallingTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpVictuallingTemplateRateEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for the relationship between the entity that represents this factory, and the sub Type entity with the name passed in over the 1:1 relation they have, if there is any defined in the schema. If there is none defined, null is returned.</summary>
		/// <returns>IEntityRelation object or null if the actual entity type of the entity this factory represents doesn't have a subtype named : subTypeEntityName</returns>
		/// <remarks>Only available for entities which have a subtype relation with PK - PK, and for which the sub type entity name is unique in the project. Multi level subtyping isn't supported (e.g. X is subtype of Y is subtype of Z)</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for the rate entity, so null is returned.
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
	internal static class StaticBudgetCrwAssumpVictuallingTemplateRateRelations
	{
		/// <summary>
		/// A single shared instance, built on first use and reused whenever a rate is synced with
		/// its template.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwAssumpVictuallingTemplateEntityUsingBvcIdStatic = new BudgetCrwAssumpVictuallingTemplateRateRelations().BudgetCrwAssumpVictuallingTemplateEntityUsingBvcId;
	}
}

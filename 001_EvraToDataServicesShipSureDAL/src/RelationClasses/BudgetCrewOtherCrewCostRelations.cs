using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrewOtherCrewCost. </summary>
	public class BudgetCrewOtherCrewCostRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrewOtherCrewCostRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrewOtherCrewCostEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list holding new relation objects, so callers may change
			// the list or its relations without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.ChartHeaderEntityUsingChhId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			toReturn.Add(this.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
			toReturn.Add(this.BudgetOtherCrewCostScopeEntityUsingScoId);
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			return toReturn;
		}
		
#pragma warning disable 1591

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewOtherCrewCostEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewOtherCrewCost.AccId - AccountMaster.AccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get	
			{
				// The string names the navigator on the entity; the boolean false marks the
				// relation as not hidden on this side, so both entities reach each other through
				// it.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AccountMaster", false);
				// The primary-key field comes first and the foreign-key field second; swapping
				// them would make the ORM join and sync in the wrong direction.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrewOtherCrewCostFields.AccId);
				// The boolean tells the provider which side of the relation this entity is on:
				// false for the primary-key side here, true for the foreign-key side below.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				// The lookup is keyed by the entity name string, so renaming the entity without
				// changing this text breaks the inheritance lookup.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewOtherCrewCostEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewOtherCrewCostEntity and ChartHeaderEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewOtherCrewCost.ChhId - ChartHeader.ChhId</summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ChartHeader", false);
				relation.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetCrewOtherCrewCostFields.ChhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewOtherCrewCostEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewOtherCrewCostEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewOtherCrewCost.BudId - BudgetBudgetOption.BudId</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetBudgetOption", false);
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetCrewOtherCrewCostFields.BudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewOtherCrewCostEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewOtherCrewCostEntity and BudgetChartTemplateCostSplitUpEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewOtherCrewCost.CtsId - BudgetChartTemplateCostSplitUp.CtsId</summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				relation.AddEntityFieldPair(BudgetChartTemplateCostSplitUpFields.CtsId, BudgetCrewOtherCrewCostFields.CtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewOtherCrewCostEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewOtherCrewCostEntity and BudgetOtherCrewCostScopeEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewOtherCrewCost.ScoId - BudgetOtherCrewCostScope.ScoId</summary>
		public virtual IEntityRelation BudgetOtherCrewCostScopeEntityUsingScoId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetOtherCrewCostScope", false);
				relation.AddEntityFieldPair(BudgetOtherCrewCostScopeFields.ScoId, BudgetCrewOtherCrewCostFields.ScoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetOtherCrewCostScopeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewOtherCrewCostEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewOtherCrewCostEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewOtherCrewCost.PsnId - CrewPayScaleItemName.PsnId</summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPayScaleItemName", false);
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, BudgetCrewOtherCrewCostFields.PsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewOtherCrewCostEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewOtherCrewCostEntity and IEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewOtherCrewCost.subTypeTargetPropertyName = subTypeEntityName.subTypeEntityMappedPrimaryKeyFieldName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to create the relation for. </param>
		/// <returns>IEntityRelation. If the passed in subTypeEntityName is not a subtype of BudgetCrewOtherCrewCostEntity, the value returned will be a NULL value.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is returned for every name, including null or
			// empty.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewOtherCrewCostEntity and IEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewOtherCrewCost.superTypeTargetPropertyName = superTypeEntityName.superTypeEntityMappedPrimaryKeyFieldName</summary>
		/// <returns>IEntityRelation.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so there is no relation to return.
			return null;
		}		
		#pragma warning restore
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrewOtherCrewCostRelations
	{
		/// <summary>
		/// Each static field builds its relation once, when the class is first used; syncing code
		/// then shares that single object, so it must not be changed after creation.
		/// </summary>
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new BudgetCrewOtherCrewCostRelations().AccountMasterEntityUsingAccId;
		internal static readonly IEntityRelation ChartHeaderEntityUsingChhIdStatic = new BudgetCrewOtherCrewCostRelations().ChartHeaderEntityUsingChhId;
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetCrewOtherCrewCostRelations().BudgetBudgetOptionEntityUsingBudId;
		internal static readonly IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic = new BudgetCrewOtherCrewCostRelations().BudgetChartTemplateCostSplitUpEntityUsingCtsId;
		internal static readonly IEntityRelation BudgetOtherCrewCostScopeEntityUsingScoIdStatic = new BudgetCrewOtherCrewCostRelations().BudgetOtherCrewCostScopeEntityUsingScoId;
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new BudgetCrewOtherCrewCostRelations().CrewPayScaleItemNameEntityUsingPsnId;
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrewTrainingCosts. </summary>
	public class BudgetCrewTrainingCostsRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrewTrainingCostsRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrewTrainingCostsEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This mirrors the other-crew-cost relations, but three foreign keys carry a Btc
			// prefix; the target key names stay unprefixed.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.ChartHeaderEntityUsingChhId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBtcBudId);
			toReturn.Add(this.BudgetChartTemplateCostSplitUpEntityUsingBtcCtsId);
			toReturn.Add(this.BudgetOtherCrewCostScopeEntityUsingBtcScoId);
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			return toReturn;
		}
		
#pragma warning disable 1591

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewTrainingCostsEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewTrainingCosts.AccId - AccountMaster.AccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrewTrainingCostsFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewTrainingCostsEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewTrainingCostsEntity and ChartHeaderEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewTrainingCosts.ChhId - ChartHeader.ChhId</summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ChartHeader", false);
				relation.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetCrewTrainingCostsFields.ChhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewTrainingCostsEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewTrainingCostsEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewTrainingCosts.BtcBudId - BudgetBudgetOption.BudId</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBtcBudId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetBudgetOption", false);
				// The foreign-key field BtcBudId differs in name from the primary key BudId it
				// refers to; the pair is matched by position, not by name.
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetCrewTrainingCostsFields.BtcBudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewTrainingCostsEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewTrainingCostsEntity and BudgetChartTemplateCostSplitUpEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewTrainingCosts.BtcCtsId - BudgetChartTemplateCostSplitUp.CtsId</summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingBtcCtsId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				// BtcCtsId refers to BudgetChartTemplateCostSplitUp.CtsId, so renaming either
				// field means changing this pair.
				relation.AddEntityFieldPair(BudgetChartTemplateCostSplitUpFields.CtsId, BudgetCrewTrainingCostsFields.BtcCtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewTrainingCostsEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewTrainingCostsEntity and BudgetOtherCrewCostScopeEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewTrainingCosts.BtcScoId - BudgetOtherCrewCostScope.ScoId</summary>
		public virtual IEntityRelation BudgetOtherCrewCostScopeEntityUsingBtcScoId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetOtherCrewCostScope", false);
				// BtcScoId refers to BudgetOtherCrewCostScope.ScoId, with the primary-key field
				// listed first.
				relation.AddEntityFieldPair(BudgetOtherCrewCostScopeFields.ScoId, BudgetCrewTrainingCostsFields.BtcScoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetOtherCrewCostScopeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewTrainingCostsEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewTrainingCostsEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewTrainingCosts.PsnId - CrewPayScaleItemName.PsnId</summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPayScaleItemName", false);
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, BudgetCrewTrainingCostsFields.PsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewTrainingCostsEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewTrainingCostsEntity and IEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewTrainingCosts.subTypeTargetPropertyName = subTypeEntityName.subTypeEntityMappedPrimaryKeyFieldName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to create the relation for. </param>
		/// <returns>IEntityRelation. If the passed in subTypeEntityName is not a subtype of BudgetCrewTrainingCostsEntity, the value returned will be a NULL value.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is returned for every name.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewTrainingCostsEntity and IEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewTrainingCosts.superTypeTargetPropertyName = superTypeEntityName.superTypeEntityMappedPrimaryKeyFieldName</summary>
		/// <returns>IEntityRelation.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so null is always returned.
			return null;
		}		
		#pragma warning restore
	}
}

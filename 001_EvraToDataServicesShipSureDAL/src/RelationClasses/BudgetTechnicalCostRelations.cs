using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetTechnicalCost. </summary>
	public class BudgetTechnicalCostRelations
	{
		/// <summary>CTor</summary>
		public BudgetTechnicalCostRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetTechnicalCostEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// There are five m:1 links, each going through its own key column. The order here is
			// the order callers see in the returned list.
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.ChartHeaderEntityUsingChhId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			toReturn.Add(this.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
			toReturn.Add(this.BudgetTechnicalPartSizeEntityUsingTpsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetTechnicalCostEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetTechnicalCost.AccId - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get	
			{
				// The false flag marks the technical cost as the foreign key side, here for the
				// account link through AccId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetTechnicalCostFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalCostEntity", true);
				return relation;
			}		
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetTechnicalCostEntity and ChartHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetTechnicalCost.ChhId - ChartHeader.ChhId
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhId
		{
			get	
			{
				// This link joins the cost row to its chart header through ChhId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ChartHeader", false);
				// The header key goes first and the local ChhId second, matching the pair order
				// used elsewhere.
				relation.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetTechnicalCostFields.ChhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalCostEntity", true);
				return relation;
			}		
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetTechnicalCostEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetTechnicalCost.BudId - BudgetBudgetOption.BudId
		/// </summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get	
			{
				// This link ties the cost row to its budget option through BudId, the same key
				// column the totals and documents use.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetTechnicalCostFields.BudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalCostEntity", true);
				return relation;
			}		
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetTechnicalCostEntity and BudgetChartTemplateCostSplitUpEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetTechnicalCost.CtsId - BudgetChartTemplateCostSplitUp.CtsId
		/// </summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsId
		{
			get	
			{
				// This link reaches the cost split-up row through CtsId. The navigator is named
				// after the target entity, as with the other single links.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				// The split-up's CtsId primary key goes first and the cost row's CtsId second.
				relation.AddEntityFieldPair(BudgetChartTemplateCostSplitUpFields.CtsId, BudgetTechnicalCostFields.CtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalCostEntity", true);
				return relation;
			}		
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetTechnicalCostEntity and BudgetTechnicalPartSizeEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetTechnicalCost.TpsId - BudgetTechnicalPartSize.TpsId
		/// </summary>
		public virtual IEntityRelation BudgetTechnicalPartSizeEntityUsingTpsId
		{
			get	
			{
				// This link joins the part size row through TpsId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetTechnicalPartSize", false);
				// The part size key goes first and the local TpsId second. Reversing the pair
				// would make the cost row the primary key side.
				relation.AddEntityFieldPair(BudgetTechnicalPartSizeFields.TpsId, BudgetTechnicalCostFields.TpsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalPartSizeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalCostEntity", true);
				return relation;
			}		
		}

		/// <summary>Returns no relation: this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because there is no inheritance hierarchy to walk.
			return null;
		}

		/// <summary>Returns no relation: this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#region Included code

		#endregion
	}
}

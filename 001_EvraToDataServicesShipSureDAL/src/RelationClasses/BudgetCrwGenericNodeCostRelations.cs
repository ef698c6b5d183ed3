using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses; 

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrwGenericNodeCost. </summary>
	public class BudgetCrwGenericNodeCostRelations
	{
		#region Class Constructor

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwGenericNodeCostRelations"/> class.</summary>
		public BudgetCrwGenericNodeCostRelations()
		{
		}

		#endregion

		#region Class Property Declarations
		
		/// <summary>Returns all IEntityRelation objects, which make up all the relations the entity of type 'BudgetCrwGenericNodeCost' has
		/// with other entities. Neighbouring entities can be subtypes.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list has six m:1 relations and no 1:1 ones, so BudgetCrwGenericNodeCost is the
			// foreign-key side of every entry.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.ChartHeaderEntityUsingChhId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBgcBudId);
			toReturn.Add(this.BudgetChartTemplateCostSplitUpEntityUsingBgcCtsId);
			toReturn.Add(this.BudgetOtherCrewCostScopeEntityUsingBgcScoId);
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetCrwGenericNodeCostEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwGenericNodeCost.AccId - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get	
			{
				// AccountMaster is the primary-key side, so its AccId comes first and its
				// inheritance info is read with false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrwGenericNodeCostFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwGenericNodeCostEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwGenericNodeCostEntity and ChartHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwGenericNodeCost.ChhId - ChartHeader.ChhId
		/// </summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ChartHeader", false);
				// ChhId on the node cost picks one chart header; many node-cost rows may point at
				// the same header.
				relation.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetCrwGenericNodeCostFields.ChhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwGenericNodeCostEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwGenericNodeCostEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwGenericNodeCost.BgcBudId - BudgetBudgetOption.BudId
		/// </summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBgcBudId
		{
			get	
			{
				// The foreign-key field here is BgcBudId while the key on the option is BudId, so
				// the names differ on the two sides of this join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				// The option's BudId comes first because it is the primary-key side; reversing the
				// pair reverses the join direction.
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetCrwGenericNodeCostFields.BgcBudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwGenericNodeCostEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwGenericNodeCostEntity and BudgetChartTemplateCostSplitUpEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwGenericNodeCost.BgcCtsId - BudgetChartTemplateCostSplitUp.CtsId
		/// </summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingBgcCtsId
		{
			get	
			{
				// The node cost holds BgcCtsId, which is matched to the split-up's CtsId key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				relation.AddEntityFieldPair(BudgetChartTemplateCostSplitUpFields.CtsId, BudgetCrwGenericNodeCostFields.BgcCtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwGenericNodeCostEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwGenericNodeCostEntity and BudgetOtherCrewCostScopeEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwGenericNodeCost.BgcScoId - BudgetOtherCrewCostScope.ScoId
		/// </summary>
		public virtual IEntityRelation BudgetOtherCrewCostScopeEntityUsingBgcScoId
		{
			get	
			{
				// BgcScoId on the node cost matches ScoId on the cost scope; the navigator name
				// must stay "BudgetOtherCrewCostScope" for lookups by name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetOtherCrewCostScope", false);
				relation.AddEntityFieldPair(BudgetOtherCrewCostScopeFields.ScoId, BudgetCrwGenericNodeCostFields.BgcScoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetOtherCrewCostScopeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwGenericNodeCostEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwGenericNodeCostEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwGenericNodeCost.PsnId - CrewPayScaleItemName.PsnId
		/// </summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get	
			{
				// The pay-scale item name is the referenced side, with PsnId having the same name
				// on both entities.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayScaleItemName", false);
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, BudgetCrwGenericNodeCostFields.PsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwGenericNodeCostEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a subtype of BudgetCrwGenericNodeCostEntity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for which the relation is to be returned.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no subtypes, return null
			return null;
		}
		
		#endregion

		#region Supertype - Subtype relation property and method Declaration
		
		/// <summary>Returns the IEntityRelation object for the supertype of BudgetCrwGenericNodeCostEntity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no supertype, return null
			return null;
		}
		
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwGenericNodeCostRelations
	{
		/// <summary>
		/// Each static relation is built once in the static constructor and reused for syncing, so
		/// nothing should change these shared instances after they are built.
		/// </summary>
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic;
		internal static readonly IEntityRelation ChartHeaderEntityUsingChhIdStatic;
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBgcBudIdStatic;
		internal static readonly IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingBgcCtsIdStatic;
		internal static readonly IEntityRelation BudgetOtherCrewCostScopeEntityUsingBgcScoIdStatic;
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic;

		/// <summary>CTor</summary>
		static StaticBudgetCrwGenericNodeCostRelations()
		{
			// The values are read from throwaway instances because the getters depend on no
			// instance state.
			AccountMasterEntityUsingAccIdStatic = new BudgetCrwGenericNodeCostRelations().AccountMasterEntityUsingAccId;
			ChartHeaderEntityUsingChhIdStatic = new BudgetCrwGenericNodeCostRelations().ChartHeaderEntityUsingChhId;
			BudgetBudgetOptionEntityUsingBgcBudIdStatic = new BudgetCrwGenericNodeCostRelations().BudgetBudgetOptionEntityUsingBgcBudId;
			BudgetChartTemplateCostSplitUpEntityUsingBgcCtsIdStatic = new BudgetCrwGenericNodeCostRelations().BudgetChartTemplateCostSplitUpEntityUsingBgcCtsId;
			BudgetOtherCrewCostScopeEntityUsingBgcScoIdStatic = new BudgetCrwGenericNodeCostRelations().BudgetOtherCrewCostScopeEntityUsingBgcScoId;
			CrewPayScaleItemNameEntityUsingPsnIdStatic = new BudgetCrwGenericNodeCostRelations().CrewPayScaleItemNameEntityUsingPsnId;
		}
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetSummaryTotal. </summary>
	public class BudgetSummaryTotalRelations
	{
		/// <summary>CTor</summary>
		public BudgetSummaryTotalRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSummaryTotalEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// There are two m:1 links, one to the account and one to the budget option. Unlike the
			// operational total, there is no second account link here.
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetSummaryTotalEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSummaryTotal.AccId - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get	
			{
				// The false flag marks this entity as the foreign key side. The navigator name
				// matches the one used for the AccId link on the operational total.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				// The pair order is the account key first, then the local AccId; getting it wrong
				// would reverse the join.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetSummaryTotalFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSummaryTotalEntity", true);
				return relation;
			}		
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetSummaryTotalEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSummaryTotal.BudId - BudgetBudgetOption.BudId
		/// </summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get	
			{
				// The link to the budget option goes through BudId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetSummaryTotalFields.BudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSummaryTotalEntity", true);
				return relation;
			}		
		}

		/// <summary>Returns no relation: this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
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

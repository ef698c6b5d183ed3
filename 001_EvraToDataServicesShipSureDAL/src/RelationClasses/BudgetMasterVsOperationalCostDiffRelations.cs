using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetMasterVsOperationalCostDiff. </summary>
	public class BudgetMasterVsOperationalCostDiffRelations
	{
		/// <summary>Returns all IEntityRelation objects, which represent all relations the Entity, for which this class is the factory, takes part in.</summary>
		/// <returns>A list with all relations the target entity takes part in, or an empty list if this whole entity isn't related to any other Entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here matches the property order below and decides the order callers see
			// the relations in; each call returns new relation objects.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetMasterVsOperationalCostDiffEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: BudgetMasterVsOperationalCostDiff.AccId - AccountMaster.AccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// The account is the primary key side, so many cost difference rows can refer to
				// one account.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				// The account key goes first and the cost difference row's AccId second, which
				// sets the join direction.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetMasterVsOperationalCostDiffFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetMasterVsOperationalCostDiffEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetMasterVsOperationalCostDiffEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields: BudgetMasterVsOperationalCostDiff.BudId - BudgetBudgetOption.BudId</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get
			{
				// This links on BudId, not BghId, so it joins to budget options by their own key
				// rather than through the header.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				// The budget option key is the primary key side; the cost difference row's BudId
				// is the foreign key.
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetMasterVsOperationalCostDiffFields.BudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetMasterVsOperationalCostDiffEntity", true);
				return relation;
			}
		}


		/// <summary>Gets the relation to the sub type with the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null, as this entity has no sub types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null means callers never have a sub type to join to from this entity.
			return null;
		}
		
		
		/// <summary>Gets the relation to the super type of this entity.</summary>
		/// <returns>Always null, as this entity has no super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returning null means callers never have a super type to join to from this entity.
			return null;
		}
	}
}

///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetVictualingCost. </summary>
	public class BudgetVictualingCostRelations
	{
		/// <summary>CTor</summary>
		public BudgetVictualingCostRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetVictualingCostEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>()	{ AccountMasterEntityUsingAccId, ChartHeaderEntityUsingChhId, BudgetBudgetOptionEntityUsingBudId, BudgetChartTemplateCostSplitUpEntityUsingCtsId, BudgetCrwcomplementEntityUsingBccId, CrewPayScaleItemNameEntityUsingPsnId};	}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetVictualingCostEntity' and the entity of type 'AccountMasterEntity' over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - BudgetVictualingCost.AccId (m:1)</summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// All six relations here are ManyToOne, with this entity on the foreign key side
				// in each one.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				// The AccountMaster key comes first, and the AccId on this entity refers to it.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetVictualingCostFields.AccId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVictualingCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetVictualingCostEntity' and the entity of type 'ChartHeaderEntity' over the m:1 relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetVictualingCost.ChhId (m:1)</summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ChartHeader", false);
				// The join pairs ChartHeader.ChhId with the ChhId on this entity.
				relation.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetVictualingCostFields.ChhId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVictualingCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetVictualingCostEntity' and the entity of type 'BudgetBudgetOptionEntity' over the m:1 relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetVictualingCost.BudId (m:1)</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				// BudId links each victualling cost row to one budget option.
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetVictualingCostFields.BudId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVictualingCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetVictualingCostEntity' and the entity of type 'BudgetChartTemplateCostSplitUpEntity' over the m:1 relation they have, using the relation between the fields: BudgetChartTemplateCostSplitUp.CtsId - BudgetVictualingCost.CtsId (m:1)</summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				// CtsId links each victualling cost row to one cost split-up.
				relation.AddEntityFieldPair(BudgetChartTemplateCostSplitUpFields.CtsId, BudgetVictualingCostFields.CtsId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVictualingCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetVictualingCostEntity' and the entity of type 'BudgetCrwcomplementEntity' over the m:1 relation they have, using the relation between the fields: BudgetCrwcomplement.BccId - BudgetVictualingCost.BccId (m:1)</summary>
		public virtual IEntityRelation BudgetCrwcomplementEntityUsingBccId
		{
			get
			{
				// This is one of two relations not present on the projected budget, together with
				// the pay-scale item relation below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwcomplement", false);
				// BccId ties a victualling cost row to one crew complement record.
				relation.AddEntityFieldPair(BudgetCrwcomplementFields.BccId, BudgetVictualingCostFields.BccId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", false);
				// This entity carries the true flag as the foreign key side, in the same way as
				// the other ManyToOne relations.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVictualingCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetVictualingCostEntity' and the entity of type 'CrewPayScaleItemNameEntity' over the m:1 relation they have, using the relation between the fields: CrewPayScaleItemName.PsnId - BudgetVictualingCost.PsnId (m:1)</summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				// The navigator name is singular because it resolves to one pay-scale item name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayScaleItemName", false);
				// PsnId on this entity refers to the key of CrewPayScaleItemName.
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, BudgetVictualingCostFields.PsnId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVictualingCostEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets the subtype relation for the subtype entity specified.</summary>
		/// <param name="subTypeEntityName">Typename of the subtype to get the value for.</param>
		/// <returns>IEntityRelation instance or null if this entity doesn't have a subtype relation with the entity specified.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This returns null because no subtype relations exist for this entity.
			return null;
		}

		/// <summary>Gets the supertype relation of this entity.</summary>
		/// <returns>IEntityRelation instance or null if this entity doesn't have a supertype relation.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This returns null because this entity has no supertype.
			return null;
		}
	}
}

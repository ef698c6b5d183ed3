using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetDistributionDetail. </summary>
	public class BudgetDistributionDetailRelations
	{
		/// <summary>CTor</summary>
		public BudgetDistributionDetailRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetDistributionDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Order in the list follows the four m:1 links below; callers that look relations up
			// by position depend on this order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.ChartHeaderEntityUsingChhId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			toReturn.Add(this.BudgetDistributionPeriodTypeEntityUsingDptId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetDistributionDetailEntity and AccountMasterEntity over the m:1 relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get 
			{
				// AccId on the detail points to one AccountMaster row, and many details may share
				// it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(HelperClasses.AccountMasterFields.AccId, HelperClasses.BudgetDistributionDetailFields.AccId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetDistributionDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetDistributionDetailEntity and ChartHeaderEntity over the m:1 relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation ChartHeaderEntityUsingChhId
		{
			get 
			{
				// ChhId links the detail to a single ChartHeader row, with this entity on the
				// foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ChartHeader", false);
				relation.AddEntityFieldPair(HelperClasses.ChartHeaderFields.ChhId, HelperClasses.BudgetDistributionDetailFields.ChhId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetDistributionDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetDistributionDetailEntity and BudgetBudgetOptionEntity over the m:1 relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get 
			{
				// BudId links the detail to a single BudgetBudgetOption row; the mapped field name
				// on that side is "BudgetBudgetOption".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				relation.AddEntityFieldPair(HelperClasses.BudgetBudgetOptionFields.BudId, HelperClasses.BudgetDistributionDetailFields.BudId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetDistributionDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetDistributionDetailEntity and BudgetDistributionPeriodTypeEntity over the m:1 relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation BudgetDistributionPeriodTypeEntityUsingDptId
		{
			get 
			{
				// DptId links the detail to its period type; the matching 1:n relation lives in
				// BudgetDistributionPeriodTypeRelations and uses the same field pair.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetDistributionPeriodType", false);
				relation.AddEntityFieldPair(HelperClasses.BudgetDistributionPeriodTypeFields.DptId, HelperClasses.BudgetDistributionDetailFields.DptId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetDistributionPeriodTypeEntity", false);
				// Every relation here flags this entity as the FK side (true) and the target as
				// the PK side (false).
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetDistributionDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Returns null, as this entity doesn't have subtypes in an inheritance structure</summary>
		/// <param name="subTypeEntityName">a unused parameter, only preserved so the call signature is stable</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null, as this entity doesn't have a supertype in an inheritance structure</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetDistributionDetailRelations
	{
		/// <summary>
		/// Each static field creates its own relations instance, so the four shared relations are
		/// separate objects built once.
		/// </summary>
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new BudgetDistributionDetailRelations().AccountMasterEntityUsingAccId;
		internal static readonly IEntityRelation ChartHeaderEntityUsingChhIdStatic = new BudgetDistributionDetailRelations().ChartHeaderEntityUsingChhId;
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetDistributionDetailRelations().BudgetBudgetOptionEntityUsingBudId;
		internal static readonly IEntityRelation BudgetDistributionPeriodTypeEntityUsingDptIdStatic = new BudgetDistributionDetailRelations().BudgetDistributionPeriodTypeEntityUsingDptId;

		/// <summary>CTor</summary>
		static StaticBudgetDistributionDetailRelations()
		{
		}
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetDistributionPeriodType. </summary>
	public class BudgetDistributionPeriodTypeRelations
	{
		/// <summary>CTor</summary>
		public BudgetDistributionPeriodTypeRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetDistributionPeriodTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the link to distribution details is listed, so the period type has no parent
			// relations here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetDistributionDetailEntityUsingDptId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetDistributionPeriodTypeEntity and BudgetDistributionDetailEntity over the 1:n relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation BudgetDistributionDetailEntityUsingDptId
		{
			get 
			{
				// The name "BudgetDistributionDetails" is the collection member on the period
				// type, and true marks this side as holding the primary key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetDistributionDetails", true);
				// DptId on both sides is the same pair used by the detail's m:1 relation, so joins
				// from either end match.
				relation.AddEntityFieldPair(HelperClasses.BudgetDistributionPeriodTypeFields.DptId, HelperClasses.BudgetDistributionDetailFields.DptId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetDistributionPeriodTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetDistributionDetailEntity", false);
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
	internal static class StaticBudgetDistributionPeriodTypeRelations
	{
		/// <summary>
		/// A single shared instance, initialized once; it must not be changed after creation.
		/// </summary>
		internal static readonly IEntityRelation BudgetDistributionDetailEntityUsingDptIdStatic = new BudgetDistributionPeriodTypeRelations().BudgetDistributionDetailEntityUsingDptId;

		/// <summary>CTor</summary>
		static StaticBudgetDistributionPeriodTypeRelations()
		{
		}
	}
}

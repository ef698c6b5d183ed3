using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetGlobalAssumptionsHdr. </summary>
	public class BudgetGlobalAssumptionsHdrRelations
	{
		/// <summary>CTor</summary>
		public BudgetGlobalAssumptionsHdrRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetGlobalAssumptionsHdrEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the detail collection is listed; the header has no parents here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetGlobalAssumptionsDetEntityUsingGlhId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetGlobalAssumptionsHdrEntity and BudgetGlobalAssumptionsDetEntity over the 1:n relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation BudgetGlobalAssumptionsDetEntityUsingGlhId
		{
			get 
			{
				// "BudgetGlobalAssumptionsDets" is the collection member name, and true marks the
				// header as the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetGlobalAssumptionsDets", true);
				// This is the same field pair as the detail's m:1 relation, so both directions
				// join on GlhId.
				relation.AddEntityFieldPair(HelperClasses.BudgetGlobalAssumptionsHdrFields.GlhId, HelperClasses.BudgetGlobalAssumptionsDetFields.GlhId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetGlobalAssumptionsHdrEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetGlobalAssumptionsDetEntity", false);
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
	internal static class StaticBudgetGlobalAssumptionsHdrRelations
	{
		/// <summary>
		/// A single shared instance, created once and reused.
		/// </summary>
		internal static readonly IEntityRelation BudgetGlobalAssumptionsDetEntityUsingGlhIdStatic = new BudgetGlobalAssumptionsHdrRelations().BudgetGlobalAssumptionsDetEntityUsingGlhId;

		/// <summary>CTor</summary>
		static StaticBudgetGlobalAssumptionsHdrRelations()
		{
		}
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetGlobalAssumptionsDet. </summary>
	public class BudgetGlobalAssumptionsDetRelations
	{
		/// <summary>CTor</summary>
		public BudgetGlobalAssumptionsDetRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetGlobalAssumptionsDetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The detail has a single parent relation to its assumptions header.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetGlobalAssumptionsHdrEntityUsingGlhId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetGlobalAssumptionsDetEntity and BudgetGlobalAssumptionsHdrEntity over the m:1 relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation BudgetGlobalAssumptionsHdrEntityUsingGlhId
		{
			get 
			{
				// The false argument makes this the FK side; many detail rows share one header.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetGlobalAssumptionsHdr", false);
				// The header's GlhId comes first and the detail's GlhId second, as in the header's
				// own relation.
				relation.AddEntityFieldPair(HelperClasses.BudgetGlobalAssumptionsHdrFields.GlhId, HelperClasses.BudgetGlobalAssumptionsDetFields.GlhId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetGlobalAssumptionsHdrEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetGlobalAssumptionsDetEntity", true);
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
	internal static class StaticBudgetGlobalAssumptionsDetRelations
	{
		/// <summary>
		/// This shared instance is built once on class initialization.
		/// </summary>
		internal static readonly IEntityRelation BudgetGlobalAssumptionsHdrEntityUsingGlhIdStatic = new BudgetGlobalAssumptionsDetRelations().BudgetGlobalAssumptionsHdrEntityUsingGlhId;

		/// <summary>CTor</summary>
		static StaticBudgetGlobalAssumptionsDetRelations()
		{
		}
	}
}

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrwOtherCrewCostHdr. </summary>
	public class BudgetCrwOtherCrewCostHdrRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwOtherCrewCostHdrRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwOtherCrewCostHdrEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, so callers may modify it without affecting other
			// callers or the shared static relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetCrwOtherCrewCostDetEntityUsingOhrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwOtherCrewCostHdrEntity and BudgetCrwOtherCrewCostDetEntity over the 1:n relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation BudgetCrwOtherCrewCostDetEntityUsingOhrId
		{
			get 
			{
				// Each get builds a fresh relation object, so changing one instance never alters
				// another; the third argument marks this side as the primary key side of the 1:n
				// link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwOtherCrewCostDets", true);
				// The header's OhrId is paired with the detail's OhrId, so the join matches detail
				// rows on their OhrId column.
				relation.AddEntityFieldPair(HelperClasses.BudgetCrwOtherCrewCostHdrFields.OhrId, HelperClasses.BudgetCrwOtherCrewCostDetFields.OhrId);
				// The true here and the false on the next line must stay consistent with the PK
				// side flag passed to the constructor above.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwOtherCrewCostHdrEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwOtherCrewCostDetEntity", false);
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
	internal static class StaticBudgetCrwOtherCrewCostHdrRelations
	{
		/// <summary>
		/// Built once when the class is first touched and then shared, so callers must not mutate
		/// it.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwOtherCrewCostDetEntityUsingOhrIdStatic = new BudgetCrwOtherCrewCostHdrRelations().BudgetCrwOtherCrewCostDetEntityUsingOhrId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwOtherCrewCostHdrRelations()
		{
		}
	}
}

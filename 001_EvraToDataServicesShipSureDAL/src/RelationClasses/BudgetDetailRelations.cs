using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetDetail. </summary>
	public class BudgetDetailRelations
	{
		/// <summary>CTor</summary>
		public BudgetDetailRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A fresh list on each call; this entity has exactly one relation, pointing to its
			// header.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetHeaderEntityUsingBghId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetDetailEntity and BudgetHeaderEntity over the m:1 relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation BudgetHeaderEntityUsingBghId
		{
			get 
			{
				// The false argument marks this side as the foreign key side, the reverse of the
				// header's own 1:n relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetHeader", false);
				// The header's key comes first and the detail's foreign key second, matching the
				// pairing order used on the header side.
				relation.AddEntityFieldPair(HelperClasses.BudgetHeaderFields.BghId, HelperClasses.BudgetDetailFields.BghId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetHeaderEntity", false);
				// The FK side is flagged true here, the mirror image of the header's relation over
				// the same BghId fields.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetDetailEntity", true);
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
	internal static class StaticBudgetDetailRelations
	{
		/// <summary>
		/// One shared instance, created when the static class is initialized; it must be treated as
		/// read-only.
		/// </summary>
		internal static readonly IEntityRelation BudgetHeaderEntityUsingBghIdStatic = new BudgetDetailRelations().BudgetHeaderEntityUsingBghId;

		/// <summary>CTor</summary>
		static StaticBudgetDetailRelations()
		{
		}
	}
}

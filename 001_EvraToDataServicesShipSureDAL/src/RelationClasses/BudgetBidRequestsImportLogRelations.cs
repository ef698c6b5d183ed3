using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetBidRequestsImportLog. </summary>
	public class BudgetBidRequestsImportLogRelations
	{
		/// <summary>CTor</summary>
		public BudgetBidRequestsImportLogRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetBidRequestsImportLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The import log has no relations, so the returned list is always empty.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}
 
		#region Custom Relation code
		/// <summary>
		/// There is no inheritance hierarchy, so null is returned for every name.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>
		/// There is no supertype, so this always returns null.
		/// </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetBidRequestsImportLogRelations
	{
		/// <summary>CTor</summary>
		static StaticBudgetBidRequestsImportLogRelations()
		{
		}
	}
}

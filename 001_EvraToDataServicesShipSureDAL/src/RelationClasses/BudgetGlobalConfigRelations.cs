using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetGlobalConfig. </summary>
	public class BudgetGlobalConfigRelations
	{
		/// <summary>CTor</summary>
		public BudgetGlobalConfigRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetGlobalConfigEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The config entity has no relations, so this always returns an empty list, never
			// null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns null, as this entity doesn't have subtypes in an inheritance structure</summary>
		/// <param name="subTypeEntityName">a unused parameter, only preserved so the call signature is stable</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, whatever the argument, because no inheritance is defined.
			return null;
		}

		/// <summary>Returns null, as this entity doesn't have a supertype in an inheritance structure</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetGlobalConfigRelations
	{

		/// <summary>CTor</summary>
		static StaticBudgetGlobalConfigRelations()
		{
		}
	}
}

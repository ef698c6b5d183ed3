using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewLineupMemo. </summary>
	public class CrewLineupMemoRelations
	{

		/// <summary>Returns all IEntityRelation objects, which are the relations available for the entity this factory represents.</summary>
		/// <returns>a list of all available relations for this entity</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The memo entity has no relations, so callers always get an empty, new list rather
			// than null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			return toReturn;
		}

		/// <summary>Returns an ISubTypeRelation instance if subTypeEntityName value contains a valid subtype entity name. The relation represents the sub type relation between the base type entity and the requested subtype.</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Null if the passed in subTypeEntityName is not a valid subtype, otherwise the ISubTypeRelation instance.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no hierarchy, every name yields null.
			return null;
		}

		/// <summary>Returns an ISubTypeRelation instance representing a sub type relation to the super type entity (if this entity in the hierarchy has a super type).</summary>
		/// <returns>Null if this entity in the hierarchy doesn't have a super type, otherwise the IEntityRelation instance representing the sub type relation to that super type</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No super type exists for the memo, so this is always null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewLineupMemoRelations
	{
		/// <summary>CTor</summary>
		static StaticCrewLineupMemoRelations()
		{
		}
	}
}

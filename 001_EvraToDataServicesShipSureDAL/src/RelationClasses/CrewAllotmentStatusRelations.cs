using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAllotmentStatus. </summary>
	public class CrewAllotmentStatusRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are used to build a RelationPredicateBucket object</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// CrewAllotmentStatus has no relations, so an empty list is returned rather than null,
			// which lets callers loop over it without a null check.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}
	
		/// <summary>Gets t he relation between the entity and a subtype entity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relation exists for any name, so null is always returned.
			return null;
		}

		/// <summary>Gets t he relation between the entity and its super type entity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAllotmentStatusRelations
	{

		/// <summary>CTor</summary>
		static StaticCrewAllotmentStatusRelations()
		{
		}
	}
}

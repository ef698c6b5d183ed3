using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNATCCode. </summary>
	public class FNATCCodeRelations
	{

		/// <summary>Returns all IEntityRelation objects, for all relations the entity FNATCCode has</summary>
		/// <returns>List with all relations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// FNATCCode has no relations, so the list always comes back empty but never null;
			// callers can iterate over it directly.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			return toReturn;
		}

		#region Constribute valid relations from subclasses

		/// <summary>Returns the relation between the entity specified and a subtype entity. If there isn't any subtype relation, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>Relation or null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so null is returned for any name, including null.
			return null;
		}

		/// <summary>Returns the relation between this entity and its supertype. If there isn't any supertype relation, null is returned</summary>
		/// <returns>Relation or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists for this entity, so this always returns null.
			return null;
		}


		#endregion
	}
}

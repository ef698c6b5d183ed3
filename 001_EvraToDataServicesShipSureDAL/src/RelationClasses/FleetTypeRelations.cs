using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FleetType. </summary>
	public class FleetTypeRelations
	{

		/// <summary>Returns all IEntityRelation objects, for all relations the entity FleetType has</summary>
		/// <returns>List with all relations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is always returned empty, never null, so callers can enumerate it without a
			// null check; FleetType takes part in no relations here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			return toReturn;
		}

		#region Constribute valid relations from subclasses

		/// <summary>Returns the relation between the entity specified and a subtype entity. If there isn't any subtype relation, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>Relation or null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relations exist for this entity, so every name, including null or an
			// unknown one, yields null.
			return null;
		}

		/// <summary>Returns the relation between this entity and its supertype. If there isn't any supertype relation, null is returned</summary>
		/// <returns>Relation or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// FleetType has no supertype, so this always returns null.
			return null;
		}


		#endregion
	}
}

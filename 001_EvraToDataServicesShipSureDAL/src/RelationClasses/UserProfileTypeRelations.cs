/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;

using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{		
	/// <summary>
	/// Implements the relations factory for the entity: UserProfileType. </summary>
	public class UserProfileTypeRelations
	{
        /// <summary>
		/// Returns all IEntityRelation objects, which relate the 'UserProfileTypeEntity' to other Entity objects.
        /// </summary>
        /// <returns>List of IEntityRelation objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is always empty: this entity has no relations to other entities, so no join
			// paths come from it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			// Each call returns a fresh list, so callers can change it without touching later
			// results.
			return toReturn;
		}

		/// <summary>Returns null, as the UserProfileTypeEntity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The subtype name is ignored; the result is null for any value because there are no
			// subtypes.
			return null;
		}

		/// <summary>Returns null, as the UserProfileTypeEntity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserProfileTypeRelations
	{
		/// <summary>CTor</summary>
		static StaticUserProfileTypeRelations()
		{
		}
	}
}

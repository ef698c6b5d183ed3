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
	/// Implements the relations factory for the entity: UserPreferenceCategory. </summary>
	public class UserPreferenceCategoryRelations
	{
        /// <summary>
		/// Returns all IEntityRelation objects, which relate the 'UserPreferenceCategoryEntity' to other Entity objects.
        /// </summary>
        /// <returns>List of IEntityRelation objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is always empty: this entity has no relations to other entities, so callers
			// get no join paths from it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			// A new list is built on every call, so a caller may add to or change it without
			// affecting later calls.
			return toReturn;
		}

		/// <summary>Returns null, as the UserPreferenceCategoryEntity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Any subtype name, including null, gives null, since this entity takes part in no
			// inheritance hierarchy.
			return null;
		}

		/// <summary>Returns null, as the UserPreferenceCategoryEntity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserPreferenceCategoryRelations
	{
		/// <summary>CTor</summary>
		static StaticUserPreferenceCategoryRelations()
		{
		}
	}
}

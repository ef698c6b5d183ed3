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
	/// Implements the relations factory for the entity: UserTaskDataType. </summary>
	public class UserTaskDataTypeRelations
	{
        /// <summary>
		/// Returns all IEntityRelation objects, which relate the 'UserTaskDataTypeEntity' to other Entity objects.
        /// </summary>
        /// <returns>List of IEntityRelation objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is always empty: this entity has no relations, so no join paths are
			// offered.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			// A new list per call, so callers may change it freely.
			return toReturn;
		}

		/// <summary>Returns null, as the UserTaskDataTypeEntity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Every subtype name gives null because this entity has no subtypes.
			return null;
		}

		/// <summary>Returns null, as the UserTaskDataTypeEntity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserTaskDataTypeRelations
	{
		/// <summary>CTor</summary>
		static StaticUserTaskDataTypeRelations()
		{
		}
	}
}

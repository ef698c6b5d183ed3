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
	/// Implements the relations factory for the entity: UserSecurityProfile. </summary>
	public class UserSecurityProfileRelations
	{
        /// <summary>
		/// Returns all IEntityRelation objects, which relate the 'UserSecurityProfileEntity' to other Entity objects.
        /// </summary>
        /// <returns>List of IEntityRelation objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is always empty, as this entity relates to no other entity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			// A fresh list is returned every time, so changes by a caller do not carry over to
			// other calls.
			return toReturn;
		}

		/// <summary>Returns null, as the UserSecurityProfileEntity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The name is never read; null comes back for every input because this entity has no
			// subtypes.
			return null;
		}

		/// <summary>Returns null, as the UserSecurityProfileEntity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserSecurityProfileRelations
	{
		/// <summary>CTor</summary>
		static StaticUserSecurityProfileRelations()
		{
		}
	}
}

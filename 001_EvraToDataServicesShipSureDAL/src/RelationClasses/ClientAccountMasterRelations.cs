using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ClientAccountMaster. </summary>
	public class ClientAccountMasterRelations
	{
		/// <summary>Returns all relation objects</summary
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is always empty because this entity has no relations defined here.
			var toReturn = new List<IEntityRelation>();
			return toReturn;
		}
		
		
		/// <summary>Returns the subtype relations mapped onto the relation with the name specified.</summary>
		public virtual IEntityRelation GetSubTypeRelation(String subTypeEntityName)
		{
			// The switch has only a default case, so every input, null included, gets null back.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation for the relation which has to be used if only the PK is selected and the SubType relations are used to
		/// fetch subtype entity instances as well and the query is a set query, so the TypeFilter has to be used as well</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means there is no supertype relation.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticClientAccountMasterRelations
	{
	}
}

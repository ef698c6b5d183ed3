using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ServerTemplateFileUploadLog. </summary>
	public class ServerTemplateFileUploadLogRelations
	{
		/// <summary>CTor</summary>
		public ServerTemplateFileUploadLogRelations()
		{
		}

		/// <summary>Gets all relations of the ServerTemplateFileUploadLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so callers always get an empty, new list and never
			// null. Code that walks relations can loop over it with no null check.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation instance which can be used to create a query spanning all subtype relations for subtype: 'subTypeEntityName'.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to produce the subtype relation for.</param>
		/// <returns>The IEntityRelation object needed for a query which has to target all types in the hierarchy starting at the subtype indicated with subTypeEntityName as a EntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, as does the supertype method below. There is no hierarchy,
			// and there are no relations at all.
			return null;
		}

		/// <summary>Returns a new IEntityRelation instance which can be used to create a query spanning the inheritance hierarchy bottom up.</summary>
		/// <returns>The IEntityRelation object needed for a query which has to target all types in the hierarchy starting at the supertype of this type and all subtype of that supertype as a EntityRelation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}

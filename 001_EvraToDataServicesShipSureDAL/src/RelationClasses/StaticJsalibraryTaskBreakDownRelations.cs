using System.Collections.Generic;

using System.Data.SqlTypes;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsalibraryTaskBreakDown. </summary>
	public class JsalibraryTaskBreakDownRelations
	{
		/// <summary>CTor</summary>
		public JsalibraryTaskBreakDownRelations()
		{
		}

		/// <summary>Gets all relations of the JsalibraryTaskBreakDownEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is always empty because this entity declares no relations here; callers
			// that walk it must handle zero items.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}




		/// <summary>Gets the type of the subType of the JsalibraryTaskBreakDownEntity by the subType name passed when the subType is a TargetPerEntityType subtype.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The type of subType indicated by the passed in name, or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The name is ignored and null is always returned, since no subtypes are declared.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the IEntityRelation object denoting the SuperType relation for the JsalibraryTaskBreakDownEntity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means the entity has no supertype.
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsalibraryTaskBreakDownRelations
	{
		/// <summary>CTor</summary>
		static StaticJsalibraryTaskBreakDownRelations()
		{
		}

	}
}

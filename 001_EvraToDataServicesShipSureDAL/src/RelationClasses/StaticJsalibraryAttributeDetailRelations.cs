using System.Collections.Generic;

using System.Data.SqlTypes;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsalibraryAttributeDetail. </summary>
	public class JsalibraryAttributeDetailRelations
	{
		/// <summary>CTor</summary>
		public JsalibraryAttributeDetailRelations()
		{
		}

		/// <summary>Gets all relations of the JsalibraryAttributeDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is always empty because this entity declares no relations here; callers
			// that walk it must handle zero items.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}




		/// <summary>Gets the type of the subType of the JsalibraryAttributeDetailEntity by the subType name passed when the subType is a TargetPerEntityType subtype.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The type of subType indicated by the passed in name, or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The name is ignored and null is always returned, since no subtypes are declared.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the IEntityRelation object denoting the SuperType relation for the JsalibraryAttributeDetailEntity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means the entity has no supertype.
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsalibraryAttributeDetailRelations
	{
		/// <summary>CTor</summary>
		static StaticJsalibraryAttributeDetailRelations()
		{
		}

	}
}

///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.XPath;
using System.Xml.Schema;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderStatus. </summary>
	public class ENTOrderStatusRelations
	{
		/// <summary>CTor</summary>
		public ENTOrderStatusRelations()
		{
		}

		/// <summary>Gets all relations of the ENTOrderStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() {  }; }

		
		/// <summary>Returns the relation object belonging to the type BaseClass and to the sub type entity with the field name subTypeEntityName. If this relation is not defined in this factory or sub types are not supported, an empty relation is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for which the relation is requested.</param>
		/// <returns>Relation object if found, otherwise an empty relation.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null because this entity has no relations. GetAllRelations above
			// returns an empty list for the same reason.
			return null;
		}
		
		/// <summary>Returns the relation object belonging to the super type entity where entities have a parent->child setup.</summary>
		/// <returns>Relation object for these entity families which have subtypes.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, so callers must check for null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTOrderStatusRelations
	{

		/// <summary>CTor</summary>
		static StaticENTOrderStatusRelations()
		{
		}
	}
}

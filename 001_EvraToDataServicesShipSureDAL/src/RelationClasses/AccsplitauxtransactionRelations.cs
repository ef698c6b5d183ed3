using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Accsplitauxtransaction. </summary>
	public partial class AccsplitauxtransactionRelations
	{
		/// <summary>CTor</summary>
		public AccsplitauxtransactionRelations()
		{
		}

		/// <summary>Gets all relations of the AccsplitauxtransactionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so an empty list is returned, never null. Callers can
			// loop over it without a null check.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			return relations;
		}

		#region Inheritance model methods
		/// <summary>Get the relation object for the specified sub type</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity on the m:1 side of the inheritance relation.</param>
		/// <returns>Sub type implementation of IEntityRelation which represents the inheritance relationship.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so null is returned for any name.
			return null;
		}
		
		/// <summary>Get the inheritance relation object which represents the inheritance down the hierarchy.</summary>
		/// <returns>IEntityRelation instance which represents the inheritance down the hierarchy, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no super type for this type of entity.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAccsplitauxtransactionRelations
	{
		/// <summary>CTor</summary>
		static StaticAccsplitauxtransactionRelations()
		{
		}
	}
}

using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApplicationVersionHistory. </summary>
	public partial class ApplicationVersionHistoryRelations
	{
		/// <summary>CTor</summary>
		public ApplicationVersionHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the ApplicationVersionHistoryEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// ApplicationVersionHistory has no relations, so callers always get an empty list,
			// never null.
			var relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return relations;
		}

		
		#region Class Property Declarations
		#endregion
		
		/// <summary>Returns the relation to the given sub-type of this entity ApplicationVersionHistoryEntity in a hierarchy.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which is at the end edge of the path of the subtypes which will be prefetched.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because this entity is not part of any inheritance hierarchy.
			return null;
		}

		/// <summary>Returns the relation to the super-type of this entity ApplicationVersionHistoryEntity in the hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Also null: this entity has no supertype.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApplicationVersionHistoryRelations
	{

		/// <summary>CTor</summary>
		static StaticApplicationVersionHistoryRelations()
		{
		}
	}
}

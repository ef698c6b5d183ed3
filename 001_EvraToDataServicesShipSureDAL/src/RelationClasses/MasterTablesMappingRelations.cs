namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MasterTablesMapping. </summary>
	public partial class MasterTablesMappingRelations
	{
		/// <summary>CTor</summary>
		public MasterTablesMappingRelations()
		{
		}

		/// <summary>Gets all relations of the MasterTablesMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so callers always get an empty list, newly created on
			// each call.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		#region Custom Relation code

		/// <summary>Used by the MasterTablesMappingEntity.GetSubTypeRelation() hook in the Conditional Entity Fetch logic.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>IEntityRelation for the type hierarchy path towards the subtype entity, or empty IEntityRelation if there is no path.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// empty; insert code in partial class to complete.
			return null;
		}

		/// <summary>Used by the MasterTablesMappingEntity.GetSuperTypeRelation() hook in the Conditional Entity Fetch logic.</summary>
		/// <returns>IEntityRelation for the type hierarchy path towards the super type entity, or empty IEntityRelation if ther eis no path.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// empty; insert code in partial class to complete.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMasterTablesMappingRelations
	{
		/// <summary>CTor</summary>
		static StaticMasterTablesMappingRelations()
		{
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Used by the RHfmFinancialDataEntity object to expose the RelationFactory objects.</summary>
	public class RHfmFinancialDataRelations
	{
		/// <summary>CTor</summary>
		public RHfmFinancialDataRelations()
		{
		}

		/// <summary>Gets all relations of the RHfmFinancialDataEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity has no relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// No relations are defined for this entity, so the list is always empty, and it is
			// still a new instance on each call.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Callers get an empty list rather than null, so they can loop over the result without
			// a null check.
			return toReturn;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRHfmFinancialDataRelations
	{
		/// <summary>CTor</summary>
		static StaticRHfmFinancialDataRelations()
		{
		}
	}
}

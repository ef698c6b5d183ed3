namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ReportDownloadHistory. 
	/// </summary>
	public class ReportDownloadHistoryRelations
	{
		/// <summary>CTor</summary>
		public ReportDownloadHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the ReportDownloadHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity has no relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// No relations are defined, so this always returns an empty list, never null.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		/// <summary>Gets a subtype relation between the ReportDownloadHistoryEntity and the passed in entity type.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>A valid SD.LLBLGen.Pro.ORMSupportClasses.DynamicRelation instance if a subtype relation was found, or null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; no subtypes exist.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the super type relation of this entity, which represents the hierarchy upward.</summary>
		/// <returns>Found relation, or null if none.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null; no supertype exists.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticReportDownloadHistoryRelations
	{

	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLPayCenterSigningCompanyMappingRelations
	{
		/// <summary>
		/// Each getter on the relations class builds a new object on every call. These fields run
		/// it once, so internal syncing reuses one shared instance per relation instead of
		/// allocating one per use.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new PRLPayCenterSigningCompanyMappingRelations().CompanyEntityUsingCmpId;
		/// <summary>
		/// Same caching as above. A new relation added to
		/// PRLPayCenterSigningCompanyMappingRelations needs its own static field here if syncing
		/// must reuse it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLCostCentreEntityUsingCenIdStatic = new PRLPayCenterSigningCompanyMappingRelations().PRLCostCentreEntityUsingCenId;

		/// <summary>CTor</summary>
		static StaticPRLPayCenterSigningCompanyMappingRelations()
		{
		}
	}
}

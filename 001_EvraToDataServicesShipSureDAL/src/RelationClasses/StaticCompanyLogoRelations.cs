namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to resolve relations for type-safety and for static pre-fetch logic</summary>
	internal static class StaticCompanyLogoRelations
	{
		/// <summary>CTor</summary>
		static StaticCompanyLogoRelations()
		{
			// Built once and shared afterwards; callers must not modify it.
			AcccompanyEntityUsingCoyIdStatic = new CompanyLogoRelations().AcccompanyEntityUsingCoyId;
		}

		/// <summary>Member field containing the relation object which represents the relation between the target entity (AcccompanyEntity) and the backing FK field (CoyId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic;
	}
}

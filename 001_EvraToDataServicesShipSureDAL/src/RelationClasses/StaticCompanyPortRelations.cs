namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to resolve relations for type-safety and for static pre-fetch logic</summary>
	internal static class StaticCompanyPortRelations
	{
		/// <summary>CTor</summary>
		static StaticCompanyPortRelations()
		{
			// Built once at type initialisation and shared across callers.
			CompanyEntityUsingCmpIdStatic = new CompanyPortRelations().CompanyEntityUsingCmpId;
			// Treat as read-only; changing it would affect every user of this relation.
			PortEntityUsingPrtIdStatic = new CompanyPortRelations().PortEntityUsingPrtId;
		}

		/// <summary>Member field containing the relation object which represents the relation between the target entity (CompanyEntity) and the backing FK field (CmpId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic;
		/// <summary>Member field containing the relation object which represents the relation between the target entity (PortEntity) and the backing FK field (PrtId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingPrtIdStatic;
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to resolve relations for type-safety and for static pre-fetch logic</summary>
	internal static class StaticCompanyBankEventTypeRelations
	{
		/// <summary>CTor</summary>
		static StaticCompanyBankEventTypeRelations()
		{
			// Built once when this class is first used and shared afterwards; callers must not
			// change it.
			CompanyBankAuditLogEntityUsingCbeIdStatic = new CompanyBankEventTypeRelations().CompanyBankAuditLogEntityUsingCbeId;
		}

		/// <summary>Member field containing the relation object which represents the relation between the target entity (CompanyBankAuditLogEntity) and the backing FK field (CbeId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyBankAuditLogEntityUsingCbeIdStatic;
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to resolve relations for type-safety and for static pre-fetch logic</summary>
	internal static class StaticCompanyBankAuditLogRelations
	{
		/// <summary>CTor</summary>
		static StaticCompanyBankAuditLogRelations()
		{
			// Each field gets its own relations instance, so every static relation is a separate
			// object built once when this class is first touched. The relation objects are built
			// by the CompanyBankAuditLogRelations property getters, so any change there is frozen
			// here at type initialisation.
			CompanyBankEventTypeEntityUsingCbeIdStatic = new CompanyBankAuditLogRelations().CompanyBankEventTypeEntityUsingCbeId;
			// Built once and shared for the process lifetime, so callers must not modify this
			// relation object.
			RoleEntityUsingRoleIdentifierStatic = new CompanyBankAuditLogRelations().RoleEntityUsingRoleIdentifier;
		}

		/// <summary>Member field containing the relation object which represents the relation between the target entity (CompanyBankEventTypeEntity) and the backing FK field (CbeId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyBankEventTypeEntityUsingCbeIdStatic;
		/// <summary>Member field containing the relation object which represents the relation between the target entity (RoleEntity) and the backing FK field (RoleIdentifier)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic;
	}
}

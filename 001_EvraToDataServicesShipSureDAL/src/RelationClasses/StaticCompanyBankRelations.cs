namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to resolve relations for type-safety and for static pre-fetch logic</summary>
	internal static class StaticCompanyBankRelations
	{
		/// <summary>CTor</summary>
		static StaticCompanyBankRelations()
		{
			// Each static relation comes from a separate relations instance and is built once per
			// process.
			BankDetailEntityUsingBadIdStatic = new CompanyBankRelations().BankDetailEntityUsingBadId;
			PayFunctionEntityUsingCmbCompTypeStatic = new CompanyBankRelations().PayFunctionEntityUsingCmbCompType;
			// Shared across all callers after type initialisation; treat it as read-only.
			CompanyEntityUsingCmpIdStatic = new CompanyBankRelations().CompanyEntityUsingCmpId;
		}

		/// <summary>Member field containing the relation object which represents the relation between the target entity (BankDetailEntity) and the backing FK field (BadId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BankDetailEntityUsingBadIdStatic;
		/// <summary>Member field containing the relation object which represents the relation between the target entity (PayFunctionEntity) and the backing FK field (CmbCompType)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PayFunctionEntityUsingCmbCompTypeStatic;
		/// <summary>Member field containing the relation object which represents the relation between the target entity (CompanyEntity) and the backing FK field (CmpId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic;
	}
}

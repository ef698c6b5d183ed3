namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to resolve relations for type-safety and for static pre-fetch logic</summary>
	internal static class StaticCompanyPaymentRelations
	{
		/// <summary>CTor</summary>
		static StaticCompanyPaymentRelations()
		{
			// Each field is built once per process from its own relations instance.
			CompanyEntityUsingCmpIdStatic = new CompanyPaymentRelations().CompanyEntityUsingCmpId;
			CountryEntityUsingCopPayCntIdStatic = new CompanyPaymentRelations().CountryEntityUsingCopPayCntId;
			// Shared and read-only after type initialisation.
			PurchAttributeLookupEntityUsingPatIdHoldReasonStatic = new CompanyPaymentRelations().PurchAttributeLookupEntityUsingPatIdHoldReason;
		}

		/// <summary>Member field containing the relation object which represents the relation between the target entity (CompanyEntity) and the backing FK field (CmpId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic;
		/// <summary>Member field containing the relation object which represents the relation between the target entity (CountryEntity) and the backing FK field (CopPayCntId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCopPayCntIdStatic;
		/// <summary>Member field containing the relation object which represents the relation between the target entity (PurchAttributeLookupEntity) and the backing FK field (PatIdHoldReason)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchAttributeLookupEntityUsingPatIdHoldReasonStatic;
	}
}

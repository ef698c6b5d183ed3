namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to resolve relations for type-safety and for static pre-fetch logic</summary>
	internal static class StaticCompanyCertificateRelations
	{
		/// <summary>CTor</summary>
		static StaticCompanyCertificateRelations()
		{
			// Built once at type initialisation and shared afterwards; callers must not change
			// these objects.
			CloudDocumentEntityUsingEttIdStatic = new CompanyCertificateRelations().CloudDocumentEntityUsingEttId;
			CompanyEntityUsingCmpIdStatic = new CompanyCertificateRelations().CompanyEntityUsingCmpId;
			// A getter that throws here makes the type initialiser fail, and every later use of
			// this class then fails too.
			DocCategoryEntityUsingDctIdStatic = new CompanyCertificateRelations().DocCategoryEntityUsingDctId;
		}

		/// <summary>Member field containing the relation object which represents the relation between the target entity (CloudDocumentEntity) and the backing FK field (EttId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDocumentEntityUsingEttIdStatic;
		/// <summary>Member field containing the relation object which represents the relation between the target entity (CompanyEntity) and the backing FK field (CmpId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic;
		/// <summary>Member field containing the relation object which represents the relation between the target entity (DocCategoryEntity) and the backing FK field (DctId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocCategoryEntityUsingDctIdStatic;
	}
}

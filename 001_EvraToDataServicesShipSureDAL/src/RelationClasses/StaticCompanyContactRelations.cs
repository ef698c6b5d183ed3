namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to resolve relations for type-safety and for static pre-fetch logic</summary>
	internal static class StaticCompanyContactRelations
	{
		/// <summary>CTor</summary>
		static StaticCompanyContactRelations()
		{
			// Each field is built once per process from its own relations instance.
			CompanyEntityUsingCmpIdStatic = new CompanyContactRelations().CompanyEntityUsingCmpId;
			// Shared and read-only after initialisation.
			DepartmentEntityUsingDepIdStatic = new CompanyContactRelations().DepartmentEntityUsingDepId;
		}

		/// <summary>Member field containing the relation object which represents the relation between the target entity (CompanyEntity) and the backing FK field (CmpId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic;
		/// <summary>Member field containing the relation object which represents the relation between the target entity (DepartmentEntity) and the backing FK field (DepId)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepIdStatic;
	}
}

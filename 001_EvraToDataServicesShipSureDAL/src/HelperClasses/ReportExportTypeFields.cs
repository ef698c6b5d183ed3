namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportExportTypeEntity</summary>
	public class ReportExportTypeFields
	{
		/// <summary>Creates a new ReportExportTypeEntity.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// This getter only differs from the others in its index argument; when a column is
			// added, copy this pattern and pass the matching ReportExportTypeFieldIndex member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportExportTypeFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new ReportExportTypeEntity.CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportExportTypeFieldIndex.CreatedOn); }
		}
		
		/// <summary>Creates a new ReportExportTypeEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportExportTypeFieldIndex.Description); }
		}

		/// <summary>Creates a new ReportExportTypeEntity.ExportType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExportType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportExportTypeFieldIndex.ExportType); }
		}

		/// <summary>Creates a new ReportExportTypeEntity.IsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted
		{
			// Filtering on this field is a plain column predicate; no rows are excluded unless a
			// query adds that predicate itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportExportTypeFieldIndex.IsDeleted); }
		}
		
		/// <summary>Creates a new ReportExportTypeEntity.RetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RetId
		{
			// Each access returns the result of a fresh factory call, so aliasing or changing one
			// returned instance is not seen through later reads of RetId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportExportTypeFieldIndex.RetId); }
		}
		
		/// <summary>Creates a new ReportExportTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportExportTypeFieldIndex.Rowguid); }
		}
		
		/// <summary>Creates a new ReportExportTypeEntity.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportExportTypeFieldIndex.UpdatedBy); }
		}

		/// <summary>Creates a new ReportExportTypeEntity.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			// The cast here has the same rule as the others: a factory result of any other type
			// fails at run time, not at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportExportTypeFieldIndex.UpdatedOn); }
		}
	}
}

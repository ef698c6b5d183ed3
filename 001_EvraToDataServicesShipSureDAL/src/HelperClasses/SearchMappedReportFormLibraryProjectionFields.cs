namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SearchMappedReportFormLibraryProjectionEntity</summary>
	public class SearchMappedReportFormLibraryProjectionFields
	{
		/// <summary>Creates a new SearchMappedReportFormLibraryProjectionEntity TypedView Field Object of type FormId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchMappedReportFormLibraryProjectionFieldIndex.FormId);}}

		/// <summary>Creates a new SearchMappedReportFormLibraryProjectionEntity TypedView Field Object of type FormName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormName { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchMappedReportFormLibraryProjectionFieldIndex.FormName);}}

		/// <summary>Creates a new SearchMappedReportFormLibraryProjectionEntity TypedView Field Object of type IsSelectedSystemAreaMapped</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSelectedSystemAreaMapped { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchMappedReportFormLibraryProjectionFieldIndex.IsSelectedSystemAreaMapped);}}

		/// <summary>Creates a new SearchMappedReportFormLibraryProjectionEntity TypedView Field Object of type MappedSystemAreaCount</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedSystemAreaCount { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchMappedReportFormLibraryProjectionFieldIndex.MappedSystemAreaCount);}}

		/// <summary>Creates a new SearchMappedReportFormLibraryProjectionEntity TypedView Field Object of type TotalRecords</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchMappedReportFormLibraryProjectionFieldIndex.TotalRecords);}}
	}
}

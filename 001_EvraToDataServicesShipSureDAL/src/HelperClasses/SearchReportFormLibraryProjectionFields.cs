namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SearchReportFormLibraryProjectionEntity</summary>
	public class SearchReportFormLibraryProjectionFields
	{
		/// <summary>Creates a new SearchReportFormLibraryProjectionEntity TypedView Field Object of type FormId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchReportFormLibraryProjectionFieldIndex.FormId);}}

		/// <summary>Creates a new SearchReportFormLibraryProjectionEntity TypedView Field Object of type FormName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormName { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchReportFormLibraryProjectionFieldIndex.FormName);}}

		/// <summary>Creates a new SearchReportFormLibraryProjectionEntity TypedView Field Object of type PjlId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchReportFormLibraryProjectionFieldIndex.PjlId);}}

		/// <summary>Creates a new SearchReportFormLibraryProjectionEntity TypedView Field Object of type PgrId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchReportFormLibraryProjectionFieldIndex.PgrId);}}

		/// <summary>Creates a new SearchReportFormLibraryProjectionEntity TypedView Field Object of type SystemAreaName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaName { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchReportFormLibraryProjectionFieldIndex.SystemAreaName);}}

		/// <summary>Creates a new SearchReportFormLibraryProjectionEntity TypedView Field Object of type MappedJobsCount</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedJobsCount { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchReportFormLibraryProjectionFieldIndex.MappedJobsCount);}}

		/// <summary>Creates a new SearchReportFormLibraryProjectionEntity TypedView Field Object of type TotalRecords</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchReportFormLibraryProjectionFieldIndex.TotalRecords);}}
	}
}

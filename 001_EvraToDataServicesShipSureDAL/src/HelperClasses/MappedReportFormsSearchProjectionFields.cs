namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MappedReportFormsSearchProjectionEntity</summary>
	public class MappedReportFormsSearchProjectionFields
	{
		/// <summary>Creates a new MappedReportFormsSearchProjectionEntity.FormId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsSearchProjectionFieldIndex.FormId)); }}
		/// <summary>Creates a new MappedReportFormsSearchProjectionEntity.FormName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormName { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsSearchProjectionFieldIndex.FormName)); }}
		/// <summary>Creates a new MappedReportFormsSearchProjectionEntity.PjlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsSearchProjectionFieldIndex.PjlId)); }}
		/// <summary>Creates a new MappedReportFormsSearchProjectionEntity.PgrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsSearchProjectionFieldIndex.PgrId)); }}
		/// <summary>Creates a new MappedReportFormsSearchProjectionEntity.SystemAreaName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaName { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsSearchProjectionFieldIndex.SystemAreaName)); }}
		/// <summary>Creates a new MappedReportFormsSearchProjectionEntity.MappedJobsCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedJobsCount { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsSearchProjectionFieldIndex.MappedJobsCount)); }}
		/// <summary>Creates a new MappedReportFormsSearchProjectionEntity.Rownum field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rownum { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsSearchProjectionFieldIndex.Rownum)); }}
	}
}

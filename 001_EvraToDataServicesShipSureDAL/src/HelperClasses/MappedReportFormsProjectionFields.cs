namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MappedReportFormsProjectionEntity</summary>
	public class MappedReportFormsProjectionFields
	{
		/// <summary>Creates a new MappedReportFormsProjectionEntity.FormId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsProjectionFieldIndex.FormId)); }}
		/// <summary>Creates a new MappedReportFormsProjectionEntity.FormName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormName { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsProjectionFieldIndex.FormName)); }}
		/// <summary>Creates a new MappedReportFormsProjectionEntity.PjlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsProjectionFieldIndex.PjlId)); }}
		/// <summary>Creates a new MappedReportFormsProjectionEntity.PgrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsProjectionFieldIndex.PgrId)); }}
		/// <summary>Creates a new MappedReportFormsProjectionEntity.SystemAreaName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaName { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsProjectionFieldIndex.SystemAreaName)); }}
		/// <summary>Creates a new MappedReportFormsProjectionEntity.Rownum field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rownum { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MappedReportFormsProjectionFieldIndex.Rownum)); }}
	}
}

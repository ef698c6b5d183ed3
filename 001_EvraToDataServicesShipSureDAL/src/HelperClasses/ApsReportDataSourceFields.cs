using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsReportDataSourceEntity</summary>
	public class ApsReportDataSourceFields
	{
		/// <summary>Creates a new ApsReportDataSourceEntity.AliIdReportDataSource field instance</summary>
		public static EntityField2 AliIdReportDataSource { get { return (EntityField2)EntityFieldFactory.Create(ApsReportDataSourceFieldIndex.AliIdReportDataSource);}}
		/// <summary>Creates a new ApsReportDataSourceEntity.AliIdReportDataSourceType field instance</summary>
		public static EntityField2 AliIdReportDataSourceType { get { return (EntityField2)EntityFieldFactory.Create(ApsReportDataSourceFieldIndex.AliIdReportDataSourceType);}}
		/// <summary>Creates a new ApsReportDataSourceEntity.ArdActive field instance</summary>
		public static EntityField2 ArdActive { get { return (EntityField2)EntityFieldFactory.Create(ApsReportDataSourceFieldIndex.ArdActive);}}
		/// <summary>Creates a new ApsReportDataSourceEntity.ArdCancelled field instance</summary>
		public static EntityField2 ArdCancelled { get { return (EntityField2)EntityFieldFactory.Create(ApsReportDataSourceFieldIndex.ArdCancelled);}}
		/// <summary>Creates a new ApsReportDataSourceEntity.ArdCreatedBy field instance</summary>
		public static EntityField2 ArdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsReportDataSourceFieldIndex.ArdCreatedBy);}}
		/// <summary>Creates a new ApsReportDataSourceEntity.ArdCreatedOn field instance</summary>
		public static EntityField2 ArdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsReportDataSourceFieldIndex.ArdCreatedOn);}}
		/// <summary>Creates a new ApsReportDataSourceEntity.ArdId field instance</summary>
		public static EntityField2 ArdId { get { return (EntityField2)EntityFieldFactory.Create(ApsReportDataSourceFieldIndex.ArdId);}}
		/// <summary>Creates a new ApsReportDataSourceEntity.ArdUpdatedBy field instance</summary>
		public static EntityField2 ArdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsReportDataSourceFieldIndex.ArdUpdatedBy);}}
		/// <summary>Creates a new ApsReportDataSourceEntity.ArdUpdatedOn field instance</summary>
		public static EntityField2 ArdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsReportDataSourceFieldIndex.ArdUpdatedOn);}}
		/// <summary>Creates a new ApsReportDataSourceEntity.ArpIdReport field instance</summary>
		public static EntityField2 ArpIdReport { get { return (EntityField2)EntityFieldFactory.Create(ApsReportDataSourceFieldIndex.ArpIdReport);}}
		/// <summary>Creates a new ApsReportDataSourceEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsReportDataSourceFieldIndex.Rowguid);}}
	}
}

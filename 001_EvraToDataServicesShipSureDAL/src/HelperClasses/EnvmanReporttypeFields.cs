using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// defines the different globally available fields, available for each type defined. Use these during filter construction or with Prefetch paths
	///</summary>
	public class EnvmanReporttypeFields {
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_ReportType.EnpDeleted field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnpDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanReporttypeFieldIndex.EnpDeleted);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_ReportType.EnpGroup field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnpGroup { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanReporttypeFieldIndex.EnpGroup);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_ReportType.EnpHelp field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnpHelp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanReporttypeFieldIndex.EnpHelp);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_ReportType.EnpId field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanReporttypeFieldIndex.EnpId);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_ReportType.EnpOrder field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnpOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanReporttypeFieldIndex.EnpOrder);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_ReportType.EnpRepType field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnpRepType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanReporttypeFieldIndex.EnpRepType);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_ReportType.EnpUpdatedBy field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnpUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanReporttypeFieldIndex.EnpUpdatedBy);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_ReportType.EnpUpdatedOn field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnpUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanReporttypeFieldIndex.EnpUpdatedOn);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_ReportType.Rowguid field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanReporttypeFieldIndex.Rowguid);}}
	}
}

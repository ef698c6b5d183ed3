namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CloudEntityScannedDownloadLogEntity</summary>
	public class CloudEntityScannedDownloadLogFields
	{
		/// <summary>Creates a new CloudEntityScannedDownloadLogEntity.CllId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CllId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CloudEntityScannedDownloadLogFieldIndex.CllId);}}
		/// <summary>Creates a new CloudEntityScannedDownloadLogEntity.CsdDownloadDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsdDownloadDate { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CloudEntityScannedDownloadLogFieldIndex.CsdDownloadDate);}}
		/// <summary>Creates a new CloudEntityScannedDownloadLogEntity.CsdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsdId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudEntityScannedDownloadLogFieldIndex.CsdId);}}
		/// <summary>Creates a new CloudEntityScannedDownloadLogEntity.CsdUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsdUpdatedBy { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudEntityScannedDownloadLogFieldIndex.CsdUpdatedBy);}}
		/// <summary>Creates a new CloudEntityScannedDownloadLogEntity.CsdUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsdUpdatedOn { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudEntityScannedDownloadLogFieldIndex.CsdUpdatedOn);}}
		/// <summary>Creates a new CloudEntityScannedDownloadLogEntity.EttId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EttId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudEntityScannedDownloadLogFieldIndex.EttId);}}
		/// <summary>Creates a new CloudEntityScannedDownloadLogEntity.FileName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileName { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudEntityScannedDownloadLogFieldIndex.FileName);}}
		/// <summary>Creates a new CloudEntityScannedDownloadLogEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudEntityScannedDownloadLogFieldIndex.Rowguid);}}
		/// <summary>Creates a new CloudEntityScannedDownloadLogEntity.UllId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudEntityScannedDownloadLogFieldIndex.UllId);}}
		/// <summary>Creates a new CloudEntityScannedDownloadLogEntity.UserName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserName { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudEntityScannedDownloadLogFieldIndex.UserName);}}
		/// <summary>Creates a new CloudEntityScannedDownloadLogEntity.UsrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudEntityScannedDownloadLogFieldIndex.UsrId);}}
		/// <summary>Creates a new CloudEntityScannedDownloadLogEntity.VersionId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VersionId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudEntityScannedDownloadLogFieldIndex.VersionId);}}
	}
}

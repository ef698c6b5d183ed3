namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SyncInspectionDataFromMobileProjection</summary>
	public class SyncInspectionDataFromMobileProjectionFields
	{
		/// <summary>Creates a new SyncInspectionDataFromMobileProjection.SyncDataForId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SyncDataForId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SyncInspectionDataFromMobileProjectionFieldIndex.SyncDataForId);}}
		/// <summary>Creates a new SyncInspectionDataFromMobileProjection.SyncSuccess field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SyncSuccess { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SyncInspectionDataFromMobileProjectionFieldIndex.SyncSuccess);}}
		/// <summary>Creates a new SyncInspectionDataFromMobileProjection.SyncMessage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SyncMessage { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SyncInspectionDataFromMobileProjectionFieldIndex.SyncMessage);}}
		/// <summary>Creates a new SyncInspectionDataFromMobileProjection.SyncErrorMessage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SyncErrorMessage { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SyncInspectionDataFromMobileProjectionFieldIndex.SyncErrorMessage);}}
	}
}

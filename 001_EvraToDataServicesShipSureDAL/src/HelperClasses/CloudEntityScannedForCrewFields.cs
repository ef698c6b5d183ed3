namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CloudEntityScannedForCrewEntity</summary>
	public class CloudEntityScannedForCrewFields
	{
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.AtdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtdCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.AtdCreatedBy)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.AtdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtdCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.AtdCreatedOn)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.AtdDownloadBySf field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtdDownloadBySf { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.AtdDownloadBySf)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.AtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.AtdId)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.AtdLastDownloadBySf field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtdLastDownloadBySf { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.AtdLastDownloadBySf)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.AtdNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtdNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.AtdNotes)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.AtdReadBySf field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtdReadBySf { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.AtdReadBySf)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.AtdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.AtdUpdatedBy)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.AtdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.AtdUpdatedOn)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.AtsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.AtsId)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.CrwId)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.EttId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EttId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.EttId)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.LnpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.LnpId)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.Rowguid)); }}
		/// <summary>Creates a new CloudEntityScannedForCrewEntity.SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CloudEntityScannedForCrewFieldIndex.SetId)); }}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContactHistoryEntity</summary>
	public class CrewContactHistoryFields
	{
		/// <summary>Creates a new CrewContactHistoryEntity.AplId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AplId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.AplId);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CcmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CcmId);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CcrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CcrId);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CctId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CctId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CctId);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcAvailabledate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcAvailabledate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcAvailabledate);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcAvailEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcAvailEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcAvailEndDate);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcCancelled);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcDate);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcDocChecked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcDocChecked { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcDocChecked);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcId);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcIsAltMobileNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcIsAltMobileNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcIsAltMobileNumber);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcIsUnicode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcIsUnicode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcIsUnicode);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcOfficeInitiated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcOfficeInitiated { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcOfficeInitiated);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcRemarks);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcSitIdVisited field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcSitIdVisited { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcSitIdVisited);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcSmsmessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcSmsmessage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcSmsmessage);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcSmsmobileNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcSmsmobileNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcSmsmobileNumber);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcSmsresponseNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcSmsresponseNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcSmsresponseNumber);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcSmssentDateTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcSmssentDateTime { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcSmssentDateTime);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcSmssentStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcSmssentStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcSmssentStatus);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcType);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcUpdatedBy);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrcUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrcUpdatedOn);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CruId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CruId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CruId);}}
		/// <summary>Creates a new CrewContactHistoryEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewContactHistoryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewContactHistoryEntity.TskId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TskId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.TskId);}}
		/// <summary>Creates a new CrewContactHistoryEntity.UsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactHistoryFieldIndex.UsrId);}}
	}
}

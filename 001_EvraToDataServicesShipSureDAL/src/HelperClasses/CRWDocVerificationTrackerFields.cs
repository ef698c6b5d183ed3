namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWDocVerificationTrackerEntity</summary>
	public class CRWDocVerificationTrackerFields
	{
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.ArchiveCrdId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArchiveCrdId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.ArchiveCrdId));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.CdvCancelled field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdvCancelled { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.CdvCancelled));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.CdvCreatedBy field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdvCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.CdvCreatedBy));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.CdvCreatedOn field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdvCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.CdvCreatedOn));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.CdvId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdvId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.CdvId));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.CdvRemarks field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdvRemarks { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.CdvRemarks));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.CdvRequestedon field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdvRequestedon { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.CdvRequestedon));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.CdvUpdatedBy field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdvUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.CdvUpdatedBy));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.CdvUpdatedOn field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdvUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.CdvUpdatedOn));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.CdvVerifiedby field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdvVerifiedby { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.CdvVerifiedby));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.CdvVerifiedon field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdvVerifiedon { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.CdvVerifiedon));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.CplId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.CplId));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.CrdId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrdId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.CrdId));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.DstId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DstId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.DstId));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.Rowguid field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.Rowguid));}}
		/// <summary>Creates a new CRWDocVerificationTrackerEntity.TskId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TskId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWDocVerificationTrackerFieldIndex.TskId));}}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CmpAuditLogEntity</summary>
	public class CmpAuditLogFields
	{
		/// <summary>Creates a new CmpAuditLogEntity.CalEvent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalEvent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAuditLogFieldIndex.CalEvent)); }}
		/// <summary>Creates a new CmpAuditLogEntity.CalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAuditLogFieldIndex.CalId)); }}
		/// <summary>Creates a new CmpAuditLogEntity.CalUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAuditLogFieldIndex.CalUpdatedBy)); }}
		/// <summary>Creates a new CmpAuditLogEntity.CalUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAuditLogFieldIndex.CalUpdatedOn)); }}
		/// <summary>Creates a new CmpAuditLogEntity.CalUpdatedUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalUpdatedUtc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAuditLogFieldIndex.CalUpdatedUtc)); }}
		/// <summary>Creates a new CmpAuditLogEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAuditLogFieldIndex.CmpId)); }}
		/// <summary>Creates a new CmpAuditLogEntity.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAuditLogFieldIndex.RoleIdentifier)); }}
		/// <summary>Creates a new CmpAuditLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAuditLogFieldIndex.Rowguid)); }}
	}
}

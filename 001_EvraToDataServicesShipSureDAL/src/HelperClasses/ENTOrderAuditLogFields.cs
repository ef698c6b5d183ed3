using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ENTOrderAuditLogEntity</summary>
	public class ENTOrderAuditLogFields
	{
		/// <summary>Creates a new ENTOrderAuditLogEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.CoyId);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.EoaCreatedBy field instance</summary>
		public static EntityField2 EoaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.EoaCreatedBy);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.EoaCreatedOn field instance</summary>
		public static EntityField2 EoaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.EoaCreatedOn);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.EoaEvent field instance</summary>
		public static EntityField2 EoaEvent { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.EoaEvent);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.EoaId field instance</summary>
		public static EntityField2 EoaId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.EoaId);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.EoaReceivedDate field instance</summary>
		public static EntityField2 EoaReceivedDate { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.EoaReceivedDate);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.EoaReceivedQty field instance</summary>
		public static EntityField2 EoaReceivedQty { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.EoaReceivedQty);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.EoaReceivedUnitPrice field instance</summary>
		public static EntityField2 EoaReceivedUnitPrice { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.EoaReceivedUnitPrice);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.EoaSourceId field instance</summary>
		public static EntityField2 EoaSourceId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.EoaSourceId);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.EoaUpdatedBy field instance</summary>
		public static EntityField2 EoaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.EoaUpdatedBy);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.EoaUpdatedOn field instance</summary>
		public static EntityField2 EoaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.EoaUpdatedOn);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.EoaUpdatedUtc field instance</summary>
		public static EntityField2 EoaUpdatedUtc { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.EoaUpdatedUtc);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.EpoOrderNo field instance</summary>
		public static EntityField2 EpoOrderNo { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.EpoOrderNo);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.OetId field instance</summary>
		public static EntityField2 OetId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.OetId);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.PatIdSource field instance</summary>
		public static EntityField2 PatIdSource { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.PatIdSource);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.RoleIdentifier);}}
		/// <summary>Creates a new ENTOrderAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditLogFieldIndex.Rowguid);}}
	}
}

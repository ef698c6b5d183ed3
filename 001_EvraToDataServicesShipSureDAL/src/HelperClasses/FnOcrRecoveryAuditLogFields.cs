using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DBFnOcrRecoveryAuditLogEntity</summary>
	public class FnOcrRecoveryAuditLogFields
	{
		/// <summary>Creates a new DBFnOcrRecoveryAuditLogEntity.FcrId field instance</summary>
		public static EntityField2 FcrId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditLogFieldIndex.FcrId);}}
		/// <summary>Creates a new DBFnOcrRecoveryAuditLogEntity.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditLogFieldIndex.RoleIdentifier);}}
		/// <summary>Creates a new DBFnOcrRecoveryAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditLogFieldIndex.Rowguid);}}
		/// <summary>Creates a new DBFnOcrRecoveryAuditLogEntity.SreId field instance</summary>
		public static EntityField2 SreId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditLogFieldIndex.SreId);}}
		/// <summary>Creates a new DBFnOcrRecoveryAuditLogEntity.SrlEvent field instance</summary>
		public static EntityField2 SrlEvent { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditLogFieldIndex.SrlEvent);}}
		/// <summary>Creates a new DBFnOcrRecoveryAuditLogEntity.SrlId field instance</summary>
		public static EntityField2 SrlId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditLogFieldIndex.SrlId);}}
		/// <summary>Creates a new DBFnOcrRecoveryAuditLogEntity.SrlUpdatedBy field instance</summary>
		public static EntityField2 SrlUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditLogFieldIndex.SrlUpdatedBy);}}
		/// <summary>Creates a new DBFnOcrRecoveryAuditLogEntity.SrlUpdatedOn field instance</summary>
		public static EntityField2 SrlUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditLogFieldIndex.SrlUpdatedOn);}}
		/// <summary>Creates a new DBFnOcrRecoveryAuditLogEntity.SrlUpdatedUtc field instance</summary>
		public static EntityField2 SrlUpdatedUtc { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditLogFieldIndex.SrlUpdatedUtc);}}
	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DBFnOcrRecoveryAuditEventTypeEntity</summary>
	public class FnOcrRecoveryAuditEventTypeFields
	{
		/// <summary>Creates a new DBFnOcrRecoveryAuditEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditEventTypeFieldIndex.Rowguid);}}
		/// <summary>Creates a new DBFnOcrRecoveryAuditEventTypeEntity.SreId field instance</summary>
		public static EntityField2 SreId { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditEventTypeFieldIndex.SreId);}}
		/// <summary>Creates a new DBFnOcrRecoveryAuditEventTypeEntity.SreName field instance</summary>
		public static EntityField2 SreName { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditEventTypeFieldIndex.SreName);}}
		/// <summary>Creates a new DBFnOcrRecoveryAuditEventTypeEntity.SreUpdatedBy field instance</summary>
		public static EntityField2 SreUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditEventTypeFieldIndex.SreUpdatedBy);}}
		/// <summary>Creates a new DBFnOcrRecoveryAuditEventTypeEntity.SreUpdatedOn field instance</summary>
		public static EntityField2 SreUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FnOcrRecoveryAuditEventTypeFieldIndex.SreUpdatedOn);}}
	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InsuranceClaimAuditLogEntity</summary>
	public class InsuranceClaimAuditLogFields
	{
		/// <summary>Creates a new InsuranceClaimAuditLogEntity.IalDeleted field instance</summary>
		public static EntityField2 IalDeleted { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogFieldIndex.IalDeleted); }}
		/// <summary>Creates a new InsuranceClaimAuditLogEntity.IalEvent field instance</summary>
		public static EntityField2 IalEvent { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogFieldIndex.IalEvent); }}
		/// <summary>Creates a new InsuranceClaimAuditLogEntity.IalIclid field instance</summary>
		public static EntityField2 IalIclid { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogFieldIndex.IalIclid); }}
		/// <summary>Creates a new InsuranceClaimAuditLogEntity.IalId field instance</summary>
		public static EntityField2 IalId { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogFieldIndex.IalId); }}
		/// <summary>Creates a new InsuranceClaimAuditLogEntity.IalIltid field instance</summary>
		public static EntityField2 IalIltid { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogFieldIndex.IalIltid); }}
		/// <summary>Creates a new InsuranceClaimAuditLogEntity.IalUpdatedBy field instance</summary>
		public static EntityField2 IalUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogFieldIndex.IalUpdatedBy); }}
		/// <summary>Creates a new InsuranceClaimAuditLogEntity.IalUpdatedOn field instance</summary>
		public static EntityField2 IalUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogFieldIndex.IalUpdatedOn); }}
		/// <summary>Creates a new InsuranceClaimAuditLogEntity.IalUpdatedUtc field instance</summary>
		public static EntityField2 IalUpdatedUtc { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogFieldIndex.IalUpdatedUtc); }}
		/// <summary>Creates a new InsuranceClaimAuditLogEntity.Roleidentifier field instance</summary>
		public static EntityField2 Roleidentifier { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogFieldIndex.Roleidentifier); }}
		/// <summary>Creates a new InsuranceClaimAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogFieldIndex.Rowguid); }}
	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InsuranceClaimActionAuditLogEntity</summary>
	public class InsuranceClaimActionAuditLogFields
	{
		/// <summary>Creates a new InsuranceClaimActionAuditLogEntity.IaaDeleted field instance</summary>
		public static EntityField2 IaaDeleted { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionAuditLogFieldIndex.IaaDeleted); }}
		/// <summary>Creates a new InsuranceClaimActionAuditLogEntity.IaaEvent field instance</summary>
		public static EntityField2 IaaEvent { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionAuditLogFieldIndex.IaaEvent); }}
		/// <summary>Creates a new InsuranceClaimActionAuditLogEntity.IaaIcaid field instance</summary>
		public static EntityField2 IaaIcaid { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionAuditLogFieldIndex.IaaIcaid); }}
		/// <summary>Creates a new InsuranceClaimActionAuditLogEntity.IaaId field instance</summary>
		public static EntityField2 IaaId { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionAuditLogFieldIndex.IaaId); }}
		/// <summary>Creates a new InsuranceClaimActionAuditLogEntity.IaaIltid field instance</summary>
		public static EntityField2 IaaIltid { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionAuditLogFieldIndex.IaaIltid); }}
		/// <summary>Creates a new InsuranceClaimActionAuditLogEntity.IaaUpdatedBy field instance</summary>
		public static EntityField2 IaaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionAuditLogFieldIndex.IaaUpdatedBy); }}
		/// <summary>Creates a new InsuranceClaimActionAuditLogEntity.IaaUpdatedOn field instance</summary>
		public static EntityField2 IaaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionAuditLogFieldIndex.IaaUpdatedOn); }}
		/// <summary>Creates a new InsuranceClaimActionAuditLogEntity.IaaUpdatedUtc field instance</summary>
		public static EntityField2 IaaUpdatedUtc { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionAuditLogFieldIndex.IaaUpdatedUtc); }}
		/// <summary>Creates a new InsuranceClaimActionAuditLogEntity.Roleidentifier field instance</summary>
		public static EntityField2 Roleidentifier { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionAuditLogFieldIndex.Roleidentifier); }}
		/// <summary>Creates a new InsuranceClaimActionAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionAuditLogFieldIndex.Rowguid); }}
	}
}

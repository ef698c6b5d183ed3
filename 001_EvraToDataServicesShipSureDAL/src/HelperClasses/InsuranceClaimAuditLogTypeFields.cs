using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InsuranceClaimAuditLogTypeEntity</summary>
	public class InsuranceClaimAuditLogTypeFields
	{
		/// <summary>Creates a new InsuranceClaimAuditLogTypeEntity.IltDeleted field instance</summary>
		public static EntityField2 IltDeleted { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogTypeFieldIndex.IltDeleted); }}
		/// <summary>Creates a new InsuranceClaimAuditLogTypeEntity.IltId field instance</summary>
		public static EntityField2 IltId { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogTypeFieldIndex.IltId); }}
		/// <summary>Creates a new InsuranceClaimAuditLogTypeEntity.IltName field instance</summary>
		public static EntityField2 IltName { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogTypeFieldIndex.IltName); }}
		/// <summary>Creates a new InsuranceClaimAuditLogTypeEntity.IltUpdatedBy field instance</summary>
		public static EntityField2 IltUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogTypeFieldIndex.IltUpdatedBy); }}
		/// <summary>Creates a new InsuranceClaimAuditLogTypeEntity.IltUpdatedOn field instance</summary>
		public static EntityField2 IltUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogTypeFieldIndex.IltUpdatedOn); }}
		/// <summary>Creates a new InsuranceClaimAuditLogTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimAuditLogTypeFieldIndex.Rowguid); }}
	}
}

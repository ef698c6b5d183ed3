using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InsuranceClaimActionsEntity</summary>
	public class InsuranceClaimActionsFields
	{
		/// <summary>Creates a new InsuranceClaimActionsEntity.IcaAction field instance</summary>
		public static EntityField2 IcaAction { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionsFieldIndex.IcaAction); }}
		/// <summary>Creates a new InsuranceClaimActionsEntity.IcaCreatedBy field instance</summary>
		public static EntityField2 IcaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionsFieldIndex.IcaCreatedBy); }}
		/// <summary>Creates a new InsuranceClaimActionsEntity.IcaCreatedOn field instance</summary>
		public static EntityField2 IcaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionsFieldIndex.IcaCreatedOn); }}
		/// <summary>Creates a new InsuranceClaimActionsEntity.IcaDate field instance</summary>
		public static EntityField2 IcaDate { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionsFieldIndex.IcaDate); }}
		/// <summary>Creates a new InsuranceClaimActionsEntity.IcaDeleted field instance</summary>
		public static EntityField2 IcaDeleted { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionsFieldIndex.IcaDeleted); }}
		/// <summary>Creates a new InsuranceClaimActionsEntity.IcaId field instance</summary>
		public static EntityField2 IcaId { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionsFieldIndex.IcaId); }}
		/// <summary>Creates a new InsuranceClaimActionsEntity.IcaName field instance</summary>
		public static EntityField2 IcaName { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionsFieldIndex.IcaName); }}
		/// <summary>Creates a new InsuranceClaimActionsEntity.IcaUpdatedBy field instance</summary>
		public static EntityField2 IcaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionsFieldIndex.IcaUpdatedBy); }}
		/// <summary>Creates a new InsuranceClaimActionsEntity.IcaUpdatedOn field instance</summary>
		public static EntityField2 IcaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionsFieldIndex.IcaUpdatedOn); }}
		/// <summary>Creates a new InsuranceClaimActionsEntity.IclId field instance</summary>
		public static EntityField2 IclId { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionsFieldIndex.IclId); }}
		/// <summary>Creates a new InsuranceClaimActionsEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimActionsFieldIndex.Rowguid); }}
	}
}

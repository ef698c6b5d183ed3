namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserAuditEventLogEntity</summary>
	public class UserAuditEventLogFields
	{
		#region Class Member Declarations
		/// <summary>Gets a UserAuditEventLogEntity.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.RoleIdentifier); }}
		/// <summary>Gets a UserAuditEventLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.Rowguid); }}
		/// <summary>Gets a UserAuditEventLogEntity.UalCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UalCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.UalCreatedBy); }}

		/// <summary>Gets a UserAuditEventLogEntity.UalCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UalCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.UalCreatedOn); }}

		/// <summary>Gets a UserAuditEventLogEntity.UalEvent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UalEvent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.UalEvent); }}

		/// <summary>Gets a UserAuditEventLogEntity.UalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.UalId); }}

		/// <summary>Gets a UserAuditEventLogEntity.UalNewValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UalNewValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.UalNewValue); }}

		/// <summary>Gets a UserAuditEventLogEntity.UalOldValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UalOldValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.UalOldValue); }}

		/// <summary>Gets a UserAuditEventLogEntity.UalUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UalUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.UalUpdatedBy); }}

		/// <summary>Gets a UserAuditEventLogEntity.UalUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UalUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.UalUpdatedOn); }}

		/// <summary>Gets a UserAuditEventLogEntity.UalUpdatedUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UalUpdatedUtc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.UalUpdatedUtc); }}

		/// <summary>Gets a UserAuditEventLogEntity.UatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.UatId); }}

		/// <summary>Gets a UserAuditEventLogEntity.UsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventLogFieldIndex.UsrId); }}

		#endregion

		#region Custom Code

		#endregion

	}
}

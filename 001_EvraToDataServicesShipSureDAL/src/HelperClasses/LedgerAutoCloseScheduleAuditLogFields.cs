namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity LedgerAutoCloseScheduleAuditLogEntity</summary>
	public class LedgerAutoCloseScheduleAuditLogFields
	{
		#region Class Member Declarations
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_Log.Coy_Id field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditLogFieldIndex.CoyId);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_Log.LCA_EventDesc field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcaEventDesc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditLogFieldIndex.LcaEventDesc);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_Log.LCA_ID field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcaId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditLogFieldIndex.LcaId);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_Log.LCA_Period field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcaPeriod { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditLogFieldIndex.LcaPeriod);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_Log.LCA_UpdatedBy field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcaUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditLogFieldIndex.LcaUpdatedBy);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_Log.LCA_UpdatedOn field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcaUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditLogFieldIndex.LcaUpdatedOn);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_Log.LCA_UpdatedUtc field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcaUpdatedUtc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditLogFieldIndex.LcaUpdatedUtc);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_Log.LCE_ID field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LceId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditLogFieldIndex.LceId);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_Log.LCS_ID field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditLogFieldIndex.LcsId);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_Log.Role_Identifier field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditLogFieldIndex.RoleIdentifier);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_Log.ROWGUID field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditLogFieldIndex.Rowguid);}}
		#endregion

		#region Custom Properties
		#endregion
	}
}

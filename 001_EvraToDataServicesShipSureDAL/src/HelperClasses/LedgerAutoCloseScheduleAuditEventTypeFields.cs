namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity LedgerAutoCloseScheduleAuditEventTypeEntity</summary>
	public class LedgerAutoCloseScheduleAuditEventTypeFields
	{
		#region Class Member Declarations
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_EventType.LCE_CreatedBy field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LceCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceCreatedBy);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_EventType.LCE_CreatedOn field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LceCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceCreatedOn);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_EventType.LCE_ID field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LceId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceId);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_EventType.LCE_Name field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LceName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceName);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_EventType.LCE_UpdatedBy field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LceUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceUpdatedBy);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_EventType.LCE_UpdatedOn field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LceUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceUpdatedOn);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule_Audit_EventType.ROWGUID field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleAuditEventTypeFieldIndex.Rowguid);}}
		#endregion

		#region Custom Properties
		#endregion
	}
}

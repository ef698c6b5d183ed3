using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkOrderHistoryEntity</summary>
	public class WorkOrderHistoryFields
	{
		#region Class Member Declarations
		/// <summary>Gets a EntityField2 instance representing the CbtId field.</summary>
		public static EntityField2 CbtId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.CbtId);}}
		
		/// <summary>Gets a EntityField2 instance representing the CurId field.</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.CurId);}}
		
		/// <summary>Gets a EntityField2 instance representing the DepIdResponsibleDepartment field.</summary>
		public static EntityField2 DepIdResponsibleDepartment { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.DepIdResponsibleDepartment);}}
		
		/// <summary>Gets a EntityField2 instance representing the GrdId field.</summary>
		public static EntityField2 GrdId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.GrdId);}}
		
		/// <summary>Gets a EntityField2 instance representing the JjdId field.</summary>
		public static EntityField2 JjdId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.JjdId);}}
		
		/// <summary>Gets a EntityField2 instance representing the MlaIdIndicationType field.</summary>
		public static EntityField2 MlaIdIndicationType { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.MlaIdIndicationType);}}
		
		/// <summary>Gets a EntityField2 instance representing the PjbId field.</summary>
		public static EntityField2 PjbId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PjbId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PjcId field.</summary>
		public static EntityField2 PjcId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PjcId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PjdId field.</summary>
		public static EntityField2 PjdId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PjdId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PjlId field.</summary>
		public static EntityField2 PjlId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PjlId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PjsIdJobStatus field.</summary>
		public static EntityField2 PjsIdJobStatus { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PjsIdJobStatus);}}
		
		/// <summary>Gets a EntityField2 instance representing the PtrId field.</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PtrId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PvdId field.</summary>
		public static EntityField2 PvdId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PvdId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwcAfterId field.</summary>
		public static EntityField2 PwcAfterId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwcAfterId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwcBeforeId field.</summary>
		public static EntityField2 PwcBeforeId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwcBeforeId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhActualManHours field.</summary>
		public static EntityField2 PwhActualManHours { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhActualManHours);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhCbmcomments field.</summary>
		public static EntityField2 PwhCbmcomments { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhCbmcomments);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhCbmsamplingMethod field.</summary>
		public static EntityField2 PwhCbmsamplingMethod { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhCbmsamplingMethod);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhCbmsamplingPoint field.</summary>
		public static EntityField2 PwhCbmsamplingPoint { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhCbmsamplingPoint);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhClosedBy field.</summary>
		public static EntityField2 PwhClosedBy { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhClosedBy);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhClosedDate field.</summary>
		public static EntityField2 PwhClosedDate { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhClosedDate);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhClosedDateUtc field.</summary>
		public static EntityField2 PwhClosedDateUtc { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhClosedDateUtc);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhCompletedDate field.</summary>
		public static EntityField2 PwhCompletedDate { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhCompletedDate);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhCreatedBy field.</summary>
		public static EntityField2 PwhCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhCreatedBy);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhCreatedOn field.</summary>
		public static EntityField2 PwhCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhCreatedOn);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhEventReadings field.</summary>
		public static EntityField2 PwhEventReadings { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhEventReadings);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhEventsMeterReading field.</summary>
		public static EntityField2 PwhEventsMeterReading { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhEventsMeterReading);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhHodapprovalBy field.</summary>
		public static EntityField2 PwhHodapprovalBy { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhHodapprovalBy);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhHodapprovalDate field.</summary>
		public static EntityField2 PwhHodapprovalDate { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhHodapprovalDate);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhHodapprovalDateUtc field.</summary>
		public static EntityField2 PwhHodapprovalDateUtc { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhHodapprovalDateUtc);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhId field.</summary>
		public static EntityField2 PwhId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhJsaPermitRequired field.</summary>
		public static EntityField2 PwhJsaPermitRequired { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhJsaPermitRequired);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhJsaRequired field.</summary>
		public static EntityField2 PwhJsaRequired { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhJsaRequired);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhName field.</summary>
		public static EntityField2 PwhName { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhName);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhReport field.</summary>
		public static EntityField2 PwhReport { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhReport);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhRevolutions field.</summary>
		public static EntityField2 PwhRevolutions { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhRevolutions);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhRevolutionsMeterReading field.</summary>
		public static EntityField2 PwhRevolutionsMeterReading { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhRevolutionsMeterReading);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhRunningHours field.</summary>
		public static EntityField2 PwhRunningHours { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhRunningHours);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhRunningHoursMeterReading field.</summary>
		public static EntityField2 PwhRunningHoursMeterReading { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhRunningHoursMeterReading);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhShoreStaffCost field.</summary>
		public static EntityField2 PwhShoreStaffCost { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhShoreStaffCost);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhShoreStaffManHours field.</summary>
		public static EntityField2 PwhShoreStaffManHours { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhShoreStaffManHours);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhUpdatedBy field.</summary>
		public static EntityField2 PwhUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhUpdatedBy);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhUpdatedOn field.</summary>
		public static EntityField2 PwhUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwhUpdatedOn);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwoId field.</summary>
		public static EntityField2 PwoId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwoId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwsId field.</summary>
		public static EntityField2 PwsId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwsId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwtId field.</summary>
		public static EntityField2 PwtId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.PwtId);}}
		
		/// <summary>Gets a EntityField2 instance representing the RnkIdApprover field.</summary>
		public static EntityField2 RnkIdApprover { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.RnkIdApprover);}}
		
		/// <summary>Gets a EntityField2 instance representing the RnkIdResponsibleRank field.</summary>
		public static EntityField2 RnkIdResponsibleRank { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.RnkIdResponsibleRank);}}
		
		/// <summary>Gets a EntityField2 instance representing the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.Rowguid);}}
		
		/// <summary>Gets a EntityField2 instance representing the VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.VesId);}}
		
		/// <summary>Gets a EntityField2 instance representing the WocompletedWithDescription field.</summary>
		public static EntityField2 WocompletedWithDescription { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.WocompletedWithDescription);}}
		
		/// <summary>Gets a EntityField2 instance representing the WocompletedWithPwhId field.</summary>
		public static EntityField2 WocompletedWithPwhId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryFieldIndex.WocompletedWithPwhId);}}
		
		#endregion
	}
}

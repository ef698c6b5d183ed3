namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory for the ProcSsftpPmsGetRejectedReportWorkDoneListResult result set.</summary>
	public class ProcSsftpPmsGetRejectedReportWorkDoneListResultFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.WorkOrderId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkOrderId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.WorkOrderId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.WohistoryId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WohistoryId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.WohistoryId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.ScheduleTaskId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScheduleTaskId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ScheduleTaskId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.RejectedByUserId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RejectedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.RejectedByUserId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.RejectedByUserName property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RejectedByUserName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.RejectedByUserName); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.RejectedByRoleId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RejectedByRoleId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.RejectedByRoleId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.RejectedByRole property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RejectedByRole { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.RejectedByRole); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.RejectedReason property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RejectedReason { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.RejectedReason); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.Rwddate property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rwddate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.Rwddate); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.RejectDate property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RejectDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.RejectDate); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.ComponentId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ComponentId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.ComponentName property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ComponentName); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.ClassCode property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClassCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ClassCode); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.JobId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.JobId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.JobName property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.JobName); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.JobTypeId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.JobTypeId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.JobTypeShortCode property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.JobTypeShortCode); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.JobTypeDescription property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.JobTypeDescription); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.IsCritical property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.IsCritical); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.ResponsibleDepartmentId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleDepartmentId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ResponsibleDepartmentId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.DepartmentShortCode property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.DepartmentShortCode); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.DepartmentDescription property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.DepartmentDescription); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.ResponsibleRankId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleRankId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ResponsibleRankId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.ResponsibleRankShortCode property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleRankShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ResponsibleRankShortCode); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.ResponsibleRankDescription property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleRankDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ResponsibleRankDescription); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.TotalHours property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalHours { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.TotalHours); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpPmsGetRejectedReportWorkDoneListResult.IsAcknowledeged property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAcknowledeged { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.IsAcknowledeged); }}

		public ProcSsftpPmsGetRejectedReportWorkDoneListResultFields()
		{
		}
	}
}

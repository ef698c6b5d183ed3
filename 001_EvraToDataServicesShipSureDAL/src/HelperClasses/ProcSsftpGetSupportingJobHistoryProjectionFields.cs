using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetSupportingJobHistoryProjectionEntity</summary>
	public class ProcSsftpGetSupportingJobHistoryProjectionFields
	{
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.WorkOrderHistoryId field instance</summary>
		public static EntityField2 WorkOrderHistoryId
		{
			// A new EntityField2 is created on every access, so keeping one instance for reuse is
			// up to the caller, and changing that instance leaves later reads unaffected.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.WorkOrderHistoryId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.WorkOrderId field instance</summary>
		public static EntityField2 WorkOrderId
		{
			// WorkOrderId and WorkOrderHistoryId are separate columns; filtering on WorkOrderId
			// can match several history rows.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.WorkOrderId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.ScheduleTaskId field instance</summary>
		public static EntityField2 ScheduleTaskId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.ScheduleTaskId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.ComponentId field instance</summary>
		public static EntityField2 ComponentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.ComponentId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.JobId field instance</summary>
		public static EntityField2 JobId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.JobId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.DoneDate field instance</summary>
		public static EntityField2 DoneDate
		{
			// DoneDate, ClosedDate and DueDate are three separate columns, and which one a sort or
			// filter uses changes the result.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.DoneDate);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.ClosedDate field instance</summary>
		public static EntityField2 ClosedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.ClosedDate);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.ComponentName);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.JobName field instance</summary>
		public static EntityField2 JobName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.JobName);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.DepartmentShortCode field instance</summary>
		public static EntityField2 DepartmentShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.DepartmentShortCode);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.Department field instance</summary>
		public static EntityField2 Department
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.Department);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			// RnkId is used as it stands; RankShortCode and RankDescription come back as their own
			// columns beside it.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.RnkId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.RankShortCode field instance</summary>
		public static EntityField2 RankShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.RankShortCode);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.RankDescription field instance</summary>
		public static EntityField2 RankDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.RankDescription);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.JobTypeId field instance</summary>
		public static EntityField2 JobTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.JobTypeId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.JobTypeShortCode field instance</summary>
		public static EntityField2 JobTypeShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.JobTypeShortCode);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.JobTypeDescription field instance</summary>
		public static EntityField2 JobTypeDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.JobTypeDescription);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.DueDate field instance</summary>
		public static EntityField2 DueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.DueDate);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.IntervalValue field instance</summary>
		public static EntityField2 IntervalValue
		{
			// IntervalValue only has meaning together with IntervalType, IntervalId or
			// IntervalShortCode; the value on its own does not say what unit it is in.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.IntervalValue);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.IntervalType field instance</summary>
		public static EntityField2 IntervalType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.IntervalType);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.IntervalId field instance</summary>
		public static EntityField2 IntervalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.IntervalId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.IsCritical field instance</summary>
		public static EntityField2 IsCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.IsCritical);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.IntervalShortCode field instance</summary>
		public static EntityField2 IntervalShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.IntervalShortCode);}
		}
		
		/// <summary>Creates a new ProcSsftpGetSupportingJobHistoryProjectionEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			// As in the other result classes, TotalRecords is read from the procedure output on
			// each row and is not worked out here.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.TotalRecords);}
		}
	}
}

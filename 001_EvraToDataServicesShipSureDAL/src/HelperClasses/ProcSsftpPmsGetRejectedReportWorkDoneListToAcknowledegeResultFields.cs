using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultEntity</summary>
	public class ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields
	{
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 WorkOrderId
		{
			// Each get calls EntityFieldFactory.Create again, so every read returns a new
			// EntityField2 object rather than a cached one. Adding an alias or expression to one
			// read leaves later reads of the same property unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.WorkOrderId);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 WohistoryId
		{
			// The cast to EntityField2 is required because the factory's declared return type is
			// broader, and predicate and sort helpers in the adapter model expect EntityField2. If
			// the cast fails, it throws InvalidCastException at read time, not at compile time.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.WohistoryId);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 ScheduleTaskId
		{
			// Each property resolves its column through the FieldIndex enum member of the same
			// name. Renaming or reordering enum members without matching these getters would bind
			// a property to the wrong result-set column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.ScheduleTaskId);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 RejectedByUserId
		{
			// RejectedByUserId and RejectedByUserName come back as separate columns of one row.
			// Filtering on one does not constrain the other.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.RejectedByUserId);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 RejectedByUserName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.RejectedByUserName);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 RejectedByRoleId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.RejectedByRoleId);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 RejectedByRole
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.RejectedByRole);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 RejectedReason
		{
			// The field objects carry only column metadata, not row values. Reading this property
			// before or after the procedure runs gives the same kind of descriptor.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.RejectedReason);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 Rwddate
		{
			// Rwddate and RejectDate are distinct columns. Sorting on one does not order the
			// other.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.Rwddate);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 RejectDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.RejectDate);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 ComponentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.ComponentId);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 ComponentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.ComponentName);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 ClassCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.ClassCode);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 JobId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.JobId);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 JobName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.JobName);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 JobTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.JobTypeId);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 JobTypeShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.JobTypeShortCode);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 JobTypeDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.JobTypeDescription);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 IsCritical
		{
			// The column type of IsCritical comes from the field index metadata, not from this
			// getter. A predicate value must match that stored type.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.IsCritical);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 ResponsibleDepartmentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.ResponsibleDepartmentId);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 DepartmentShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.DepartmentShortCode);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 DepartmentDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.DepartmentDescription);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 ResponsibleRankId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.ResponsibleRankId);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 ResponsibleRankShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.ResponsibleRankShortCode);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 ResponsibleRankDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.ResponsibleRankDescription);}
		}
		/// <summary>Creates a new ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFields Field instance</summary>
		public static EntityField2 TotalHours
		{
			// TotalHours is the last accessor. A new result column needs both an enum member and a
			// getter here, or it stays unreachable through this class.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex.TotalHours);}
		}
	}

}

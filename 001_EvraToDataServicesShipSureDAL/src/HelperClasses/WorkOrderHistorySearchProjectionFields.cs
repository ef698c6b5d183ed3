using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    	/// <summary>Field Creation Class for entity WorkOrderHistorySearchProjection</summary>
	public class WorkOrderHistorySearchProjectionFields
	{
		/// <summary>Creates a new PstId field instance</summary>
		public static EntityField2 PstId
		{
			// Each read returns a fresh instance, so a query may change this field without
			// affecting other queries that use the same property.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.PstId);}
		}

		/// <summary>Creates a new WorkOrderId field instance</summary>
		public static EntityField2 WorkOrderId
		{
			// The index enum here belongs to the search projection; a field made from the other
			// projection's enum does not map to this view even where the names match.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.WorkOrderId);}
		}

		/// <summary>Creates a new PwhId field instance</summary>
		public static EntityField2 PwhId
		{
			// The cast assumes EntityFieldFactory returns an EntityField2 for this index; any
			// other field type would throw InvalidCastException here.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.PwhId);}
		}

		/// <summary>Creates a new ComponentId field instance</summary>
		public static EntityField2 ComponentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.ComponentId);}
		}

		/// <summary>Creates a new JobId field instance</summary>
		public static EntityField2 JobId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.JobId);}
		}

		/// <summary>Creates a new PgrId field instance</summary>
		public static EntityField2 PgrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.PgrId);}
		}

		/// <summary>Creates a new PtrParentId field instance</summary>
		public static EntityField2 PtrParentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.PtrParentId);}
		}

		/// <summary>Creates a new WocompleteDate field instance</summary>
		public static EntityField2 WocompleteDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.WocompleteDate);}
		}

		/// <summary>Creates a new ClosedDate field instance</summary>
		public static EntityField2 ClosedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.ClosedDate);}
		}

		/// <summary>Creates a new ComponentName field instance</summary>
		public static EntityField2 ComponentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.ComponentName);}
		}

		/// <summary>Creates a new JobName field instance</summary>
		public static EntityField2 JobName
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.JobName);}
		}

		/// <summary>Creates a new DepartmentShortCode field instance</summary>
		public static EntityField2 DepartmentShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.DepartmentShortCode);}
		}

		/// <summary>Creates a new DepartmentDescription field instance</summary>
		public static EntityField2 DepartmentDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.DepartmentDescription);}
		}

		/// <summary>Creates a new ResponsibleRankShortCode field instance</summary>
		public static EntityField2 ResponsibleRankShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.ResponsibleRankShortCode);}
		}

		/// <summary>Creates a new ResponsibleRankDescription field instance</summary>
		public static EntityField2 ResponsibleRankDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.ResponsibleRankDescription);}
		}

		/// <summary>Creates a new JobTypeShortCode field instance</summary>
		public static EntityField2 JobTypeShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.JobTypeShortCode);}
		}

		/// <summary>Creates a new JobTypeDescription field instance</summary>
		public static EntityField2 JobTypeDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.JobTypeDescription);}
		}

		/// <summary>Creates a new DueDate field instance</summary>
		public static EntityField2 DueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.DueDate);}
		}

		/// <summary>Creates a new Interval field instance</summary>
		public static EntityField2 Interval
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.Interval);}
		}

		/// <summary>Creates a new NoOfDays field instance</summary>
		public static EntityField2 NoOfDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.NoOfDays);}
		}

		/// <summary>Creates a new IsCritical field instance</summary>
		public static EntityField2 IsCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.IsCritical);}
		}

		/// <summary>Creates a new WorkOrderClass field instance</summary>
		public static EntityField2 WorkOrderClass
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.WorkOrderClass);}
		}

		/// <summary>Creates a new IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			// Deleted rows are not dropped by the view through this column; a search must add its
			// own IsDeleted filter to leave them out.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.IsDeleted);}
		}

		/// <summary>Creates a new RunningHours field instance</summary>
		public static EntityField2 RunningHours
		{
			// RunningHours and TotalHours have their own indexes, so a filter or sort on one has
			// no effect on the other.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.RunningHours);}
		}

		/// <summary>Creates a new PjlId field instance</summary>
		public static EntityField2 PjlId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.PjlId);}
		}

		/// <summary>Creates a new HasAttachments field instance</summary>
		public static EntityField2 HasAttachments
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.HasAttachments);}
		}

		/// <summary>Creates a new WorkOrderIndicationTypeId field instance</summary>
		public static EntityField2 WorkOrderIndicationTypeId
		{
			// This field exists only on the search projection, so a query built on the history
			// projection cannot use it.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.WorkOrderIndicationTypeId);}
		}

		/// <summary>Creates a new DwoId field instance</summary>
		public static EntityField2 DwoId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.DwoId);}
		}

		/// <summary>Creates a new ClassCode field instance</summary>
		public static EntityField2 ClassCode
		{
			// ClassCode, WorkOrderClassId and WorkOrderClass are separate columns; WorkOrderClass
			// is also on the history projection, and the other two are only here.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.ClassCode);}
		}

		/// <summary>Creates a new WotypeShortCode field instance</summary>
		public static EntityField2 WotypeShortCode
		{
			// The work order type columns are separate from the job type columns above, so each
			// has to be filtered on its own.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.WotypeShortCode);}
		}

		/// <summary>Creates a new WotypeDescription field instance</summary>
		public static EntityField2 WotypeDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.WotypeDescription);}
		}

		/// <summary>Creates a new TotalHours field instance</summary>
		public static EntityField2 TotalHours
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.TotalHours);}
		}

		/// <summary>Creates a new WorkOrderClassId field instance</summary>
		public static EntityField2 WorkOrderClassId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.WorkOrderClassId);}
		}

		/// <summary>Creates a new IsComponentActiveWhileRwd field instance</summary>
		public static EntityField2 IsComponentActiveWhileRwd
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.IsComponentActiveWhileRwd);}
		}

		/// <summary>Creates a new TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			// TotalRecords sits among the data columns here, not last, so code that reads columns
			// by position must use the index enum and not assume it comes at the end.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.TotalRecords);}
		}

		/// <summary>Creates a new EquipmentCategoryName field instance</summary>
		public static EntityField2 EquipmentCategoryName
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.EquipmentCategoryName);}
		}

		/// <summary>Creates a new IsOffHireLinked field instance</summary>
		public static EntityField2 IsOffHireLinked
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.IsOffHireLinked);}
		}

		/// <summary>Creates a new CbtId field instance</summary>
		public static EntityField2 CbtId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.CbtId);}
		}

		/// <summary>Creates a new WorkPlanningId field instance</summary>
		public static EntityField2 WorkPlanningId
		{
			// The three work planning fields belong only to this projection; queries on the
			// history projection have no way to reach them.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.WorkPlanningId);}
		}

		/// <summary>Creates a new WorkPlanningJobNumber field instance</summary>
		public static EntityField2 WorkPlanningJobNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.WorkPlanningJobNumber);}
		}

		/// <summary>Creates a new WorkPlanningStatusId field instance</summary>
		public static EntityField2 WorkPlanningStatusId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistorySearchProjectionFieldIndex.WorkPlanningStatusId);}
		}

	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    	/// <summary>Field Creation Class for entity WorkOrderHistoryProjection</summary>
	public class WorkOrderHistoryProjectionFields
	{
		/// <summary>Creates a new PstId field instance</summary>
		public static EntityField2 PstId
		{
			// Each read builds a new field object, so setting an alias, aggregate or expression on
			// one result never alters the field another query gets.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.PstId);}
		}

		/// <summary>Creates a new WorkOrderId field instance</summary>
		public static EntityField2 WorkOrderId
		{
			// The cast to EntityField2 assumes EntityFieldFactory returns that type for this
			// index; another field type would throw InvalidCastException at this line.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.WorkOrderId);}
		}

		/// <summary>Creates a new PwhId field instance</summary>
		public static EntityField2 PwhId
		{
			// Only fields from the same index enum belong in one query, since the index selects
			// the column of this projection and no other.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.PwhId);}
		}

		/// <summary>Creates a new ComponentId field instance</summary>
		public static EntityField2 ComponentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.ComponentId);}
		}

		/// <summary>Creates a new JobId field instance</summary>
		public static EntityField2 JobId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.JobId);}
		}

		/// <summary>Creates a new PgrId field instance</summary>
		public static EntityField2 PgrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.PgrId);}
		}

		/// <summary>Creates a new PtrParentId field instance</summary>
		public static EntityField2 PtrParentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.PtrParentId);}
		}

		/// <summary>Creates a new WocompleteDate field instance</summary>
		public static EntityField2 WocompleteDate
		{
			// The completion date and ClosedDate are separate columns, so a filter on one says
			// nothing about the other.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.WocompleteDate);}
		}

		/// <summary>Creates a new ClosedDate field instance</summary>
		public static EntityField2 ClosedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.ClosedDate);}
		}

		/// <summary>Creates a new ComponentName field instance</summary>
		public static EntityField2 ComponentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.ComponentName);}
		}

		/// <summary>Creates a new JobName field instance</summary>
		public static EntityField2 JobName
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.JobName);}
		}

		/// <summary>Creates a new DepartmentShortCode field instance</summary>
		public static EntityField2 DepartmentShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.DepartmentShortCode);}
		}

		/// <summary>Creates a new DepartmentDescription field instance</summary>
		public static EntityField2 DepartmentDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.DepartmentDescription);}
		}

		/// <summary>Creates a new ResponsibleRankShortCode field instance</summary>
		public static EntityField2 ResponsibleRankShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.ResponsibleRankShortCode);}
		}

		/// <summary>Creates a new ResponsibleRankDescription field instance</summary>
		public static EntityField2 ResponsibleRankDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.ResponsibleRankDescription);}
		}

		/// <summary>Creates a new JobTypeShortCode field instance</summary>
		public static EntityField2 JobTypeShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.JobTypeShortCode);}
		}

		/// <summary>Creates a new JobTypeDescription field instance</summary>
		public static EntityField2 JobTypeDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.JobTypeDescription);}
		}

		/// <summary>Creates a new DueDate field instance</summary>
		public static EntityField2 DueDate
		{
			// DueDate, Interval and NoOfDays are kept as separate columns, so a query can filter
			// on each one on its own terms.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.DueDate);}
		}

		/// <summary>Creates a new Interval field instance</summary>
		public static EntityField2 Interval
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.Interval);}
		}

		/// <summary>Creates a new NoOfDays field instance</summary>
		public static EntityField2 NoOfDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.NoOfDays);}
		}

		/// <summary>Creates a new IsCritical field instance</summary>
		public static EntityField2 IsCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.IsCritical);}
		}

		/// <summary>Creates a new WorkOrderClass field instance</summary>
		public static EntityField2 WorkOrderClass
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.WorkOrderClass);}
		}

		/// <summary>Creates a new IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			// IsDeleted is an ordinary column here, so deleted rows come back unless a query
			// filters them out itself.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.IsDeleted);}
		}

		/// <summary>Creates a new TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			// TotalRecords is a column of the view, so reading the total needs no second count
			// query alongside a paged fetch.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryProjectionFieldIndex.TotalRecords);}
		}

	}
}

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity RecentWorkOrderHistoryProjectionEntity
	/// </summary>
	public class RecentWorkOrderHistoryProjectionFields
	{
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.PwhId field instance</summary>
		public static EntityField2 PwhId
		{
			// Each getter calls EntityFieldFactory.Create again, so every read returns a new field
			// object. Changing one caller's copy, for example by setting an alias or an object
			// alias for a join, does not touch any other caller's copy.
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.PwhId);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.PwoId field instance</summary>
		public static EntityField2 PwoId
		{
			// The property name and the RecentWorkOrderHistoryProjectionFieldIndex member must
			// match. If a member of the index is renamed or removed, this getter no longer
			// compiles, and the projection mapping has to be changed to match.
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.PwoId);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.PstId field instance</summary>
		public static EntityField2 PstId
		{
			// The cast to EntityField2 relies on the factory returning that concrete type. If the
			// factory returned a different type, the cast would throw InvalidCastException when
			// the property is read, not when the code is compiled.
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.PstId);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.PtrId field instance</summary>
		public static EntityField2 PtrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.PtrId);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.JobTypeId field instance</summary>
		public static EntityField2 JobTypeId
		{
			// JobTypeId, JobTypeShortCode and JobTypeDescription are three separate projected
			// columns. A query that needs both the code and the text must select both fields,
			// because neither value is derived from the other here.
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.JobTypeId);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.JobTypeShortCode field instance</summary>
		public static EntityField2 JobTypeShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.JobTypeShortCode);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.JobTypeDescription field instance</summary>
		public static EntityField2 JobTypeDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.JobTypeDescription);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.StatusId field instance</summary>
		public static EntityField2 StatusId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.StatusId);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.StatusShortCode field instance</summary>
		public static EntityField2 StatusShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.StatusShortCode);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.StatusDescription field instance</summary>
		public static EntityField2 StatusDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.StatusDescription);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.DueDate field instance</summary>
		public static EntityField2 DueDate
		{
			// DueDate and DoneDate come through as two independent columns. Any comparison between
			// them, such as overdue checks, has to be done by the caller or in a predicate;
			// nothing in this class relates them.
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.DueDate);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.DoneDate field instance</summary>
		public static EntityField2 DoneDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.DoneDate);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.ComponentName);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.JobName field instance</summary>
		public static EntityField2 JobName
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.JobName);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.IntervalTypeId field instance</summary>
		public static EntityField2 IntervalTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.IntervalTypeId);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.IntervalTypeShortCode field instance</summary>
		public static EntityField2 IntervalTypeShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.IntervalTypeShortCode);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.IntervalType field instance</summary>
		public static EntityField2 IntervalType
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.IntervalType);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.IntervalValue field instance</summary>
		public static EntityField2 IntervalValue
		{
			// IntervalValue, the interval type fields and the per-counter intervals below are all
			// separate columns. This class does not define which one applies to a given row.
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.IntervalValue);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.JobIntervalType field instance</summary>
		public static EntityField2 JobIntervalType
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.JobIntervalType);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.CalendarInterval field instance</summary>
		public static EntityField2 CalendarInterval
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.CalendarInterval);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.RunningHoursInterval field instance</summary>
		public static EntityField2 RunningHoursInterval
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.RunningHoursInterval);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.RevolutionsInterval field instance</summary>
		public static EntityField2 RevolutionsInterval
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.RevolutionsInterval);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.EventsInterval field instance</summary>
		public static EntityField2 EventsInterval
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.EventsInterval);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.ResponsbilityId field instance</summary>
		public static EntityField2 ResponsbilityId
		{
			// The misspelling "Responsbility" is part of the field index member name. Correcting
			// it here alone would break compilation, so the index has to be renamed at the same
			// time.
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.ResponsbilityId);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.ResponsbilityShortCode field instance</summary>
		public static EntityField2 ResponsbilityShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.ResponsbilityShortCode);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.Responsbility field instance</summary>
		public static EntityField2 Responsbility
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.Responsbility);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.ReportedReading field instance</summary>
		public static EntityField2 ReportedReading
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.ReportedReading);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.PreviousCounterReadingDate field instance</summary>
		public static EntityField2 PreviousCounterReadingDate
		{
			// The Previous and Next counter reading groups are separate columns, each split into
			// date, total and meter reading. Any difference between them, such as hours run
			// between readings, has to be worked out by the caller.
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.PreviousCounterReadingDate);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.PreviousTotalCounterReading field instance</summary>
		public static EntityField2 PreviousTotalCounterReading
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.PreviousTotalCounterReading);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.PreviousMeterCounterReading field instance</summary>
		public static EntityField2 PreviousMeterCounterReading
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.PreviousMeterCounterReading);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.NextCounterReadingDate field instance</summary>
		public static EntityField2 NextCounterReadingDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.NextCounterReadingDate);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.NextTotalCounterReading field instance</summary>
		public static EntityField2 NextTotalCounterReading
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.NextTotalCounterReading);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.NextMeterCounterReading field instance</summary>
		public static EntityField2 NextMeterCounterReading
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.NextMeterCounterReading);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.WorkOrderIndicationTypeId field instance</summary>
		public static EntityField2 WorkOrderIndicationTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.WorkOrderIndicationTypeId);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.ReportedMeterReading field instance</summary>
		public static EntityField2 ReportedMeterReading
		{
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.ReportedMeterReading);}
		}
		
		/// <summary>Creates a new RecentWorkOrderHistoryProjectionEntity.LeftHours field instance</summary>
		public static EntityField2 LeftHours
		{
			// LeftHours is the last member of the index that this class exposes. Adding a column
			// to the projection entity needs a matching index member and a getter here before
			// queries can use it.
			get { return (EntityField2)EntityFieldFactory.Create(RecentWorkOrderHistoryProjectionFieldIndex.LeftHours);}
		}

	}
}

/*
 * Carries one row of recent work order history: the component and job, done and due dates,
 * interval settings, and previous, next and reported counter readings with their dates. Every
 * property is a string or a nullable value, so any unset field reads as null. Interval details
 * come both as separate text columns per interval kind and as a typed IntervalValue with its own
 * type id, code and description.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'RecentWorkOrderHistoryProjection'. </summary>
	[Serializable]
	public class RecentWorkOrderHistoryProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="RecentWorkOrderHistoryProjectionRow"/> class.</summary>
		public RecentWorkOrderHistoryProjectionRow()
		{ }


		public string CalendarInterval { get; set; }
		public string ComponentName { get; set; }
		/// <summary>
		/// DoneDate and DueDate are independent nullable dates, and nothing here relates one to the
		/// other.
		/// </summary>
		public System.Nullable<System.DateTime> DoneDate { get; set; }
		public System.Nullable<System.DateTime> DueDate { get; set; }
		public string EventsInterval { get; set; }
		public string IntervalType { get; set; }
		public string IntervalTypeId { get; set; }
		public string IntervalTypeShortCode { get; set; }
		/// <summary>
		/// IntervalValue is the only numeric interval field; the per-kind interval columns below
		/// are strings.
		/// </summary>
		public System.Nullable<int> IntervalValue { get; set; }
		public string JobIntervalType { get; set; }
		public string JobName { get; set; }
		public string JobTypeDescription { get; set; }
		public string JobTypeId { get; set; }
		public string JobTypeShortCode { get; set; }
		/// <summary>
		/// LeftHours is a nullable int, so any arithmetic on it yields null when it is unset.
		/// </summary>
		public System.Nullable<int> LeftHours { get; set; }
		public System.Nullable<System.DateTime> NextCounterReadingDate { get; set; }
		/// <summary>
		/// Readings come in previous and next pairs, each with a meter value, a total value and a
		/// date. All are nullable and are not checked against each other here.
		/// </summary>
		public System.Nullable<int> NextMeterCounterReading { get; set; }
		public System.Nullable<int> NextTotalCounterReading { get; set; }
		public System.Nullable<System.DateTime> PreviousCounterReadingDate { get; set; }
		public System.Nullable<int> PreviousMeterCounterReading { get; set; }
		public System.Nullable<int> PreviousTotalCounterReading { get; set; }
		public string PstId { get; set; }
		public string PtrId { get; set; }
		public string PwhId { get; set; }
		public string PwoId { get; set; }
		/// <summary>
		/// These readings are stored as supplied and are not compared with the previous or next
		/// values.
		/// </summary>
		public System.Nullable<int> ReportedMeterReading { get; set; }
		public System.Nullable<int> ReportedReading { get; set; }
		public string Responsbility { get; set; }
		public string ResponsbilityId { get; set; }
		public string ResponsbilityShortCode { get; set; }
		/// <summary>
		/// Revolution, running-hours, calendar and events intervals are held as separate strings
		/// rather than numbers.
		/// </summary>
		public string RevolutionsInterval { get; set; }
		public string RunningHoursInterval { get; set; }
		public string StatusDescription { get; set; }
		public string StatusId { get; set; }
		public string StatusShortCode { get; set; }
		public string WorkOrderIndicationTypeId { get; set; }
	}
}

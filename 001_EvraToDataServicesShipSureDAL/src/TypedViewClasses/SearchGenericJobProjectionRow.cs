/*
 * Holds one row of a generic job search: job identity, name and type, interval type, indication
 * type, calendar and counter settings, JSA flags, system area, mapped component count and a
 * per-row total. Every property is a string or a nullable value.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'SearchGenericJobProjection'. </summary>
	[Serializable]
	public class SearchGenericJobProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="SearchGenericJobProjectionRow"/> class.</summary>
		public SearchGenericJobProjectionRow()
		{ }


		/// <summary>
		/// The counter fields in this class are strings, whereas the component search rows hold
		/// counters as nullable bools. Code moving values between them must convert.
		/// </summary>
		public string CalendarBasedCounter { get; set; }
		/// <summary>
		/// CalendarRangeToValue is the only numeric calendar field; the calendar type beside it is
		/// text.
		/// </summary>
		public System.Nullable<int> CalendarRangeToValue { get; set; }
		public string CalendarType { get; set; }
		public string EventCounter { get; set; }
		public System.Nullable<bool> IsCritical { get; set; }
		public string JobId { get; set; }
		public string JobIntervalType { get; set; }
		public string JobIntervalTypeId { get; set; }
		public string JobName { get; set; }
		public string JobType { get; set; }
		/// <summary>
		/// JsaPermit and JsaRequired are independent nullable flags.
		/// </summary>
		public System.Nullable<bool> JsaPermit { get; set; }
		public System.Nullable<bool> JsaRequired { get; set; }
		/// <summary>
		/// This count is stored as supplied and is not computed from any list here.
		/// </summary>
		public System.Nullable<int> MappedComponentCount { get; set; }
		public string MlaIndicationType { get; set; }
		public string MlaIndicationTypeId { get; set; }
		public string RevolutionCounter { get; set; }
		public string RunningHoursCounter { get; set; }
		public string RunningHoursToRangeCounter { get; set; }
		public string SystemArea { get; set; }
		public string SystemAreaId { get; set; }
		public System.Nullable<int> TotalRecords { get; set; }
	}
}

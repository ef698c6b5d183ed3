/*
 * Holds one row of a seafarer timesheet projection as a flat, serializable object. The row carries
 * crew identity and rank, department, nationality, sign-on and sign-off dates, timesheet and
 * payroll status, audit fields, and thirty-one nullable decimal day columns. The class has no
 * behavior of its own: a caller creates it with the empty constructor and fills each property
 * through its setter. Every property is a string or a nullable value, so any field left unset
 * reads as null. Lookups such as rank, department, nationality and status arrive as an id string
 * plus separate readable text.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'ProSsftpGetSeafarerTimeSheetProjection'. </summary>
	[Serializable]
	public class ProSsftpGetSeafarerTimeSheetProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="ProSsftpGetSeafarerTimeSheetProjectionRow"/> class.</summary>
		public ProSsftpGetSeafarerTimeSheetProjectionRow()
		{ }


		public System.Nullable<System.DateTime> ActingDate { get; set; }
		public string Comments { get; set; }
		public string CrewLastName { get; set; }
		public string CrewMiddleName { get; set; }
		public string CrewName { get; set; }
		public string CrewPayrollStatus { get; set; }
		public string CrewPayrollStatusId { get; set; }
		public string CrwId { get; set; }
		/// <summary>
		/// The day columns are declared in text order, not numeric order: Day1, then Day10 to
		/// Day19, then Day2, Day20 and so on. Code that walks these properties by declaration
		/// position therefore meets Day10 second, so map a day of the month by property name. Each
		/// day is a nullable decimal, so a day with no value stays null rather than 0.
		/// </summary>
		public System.Nullable<decimal> Day1 { get; set; }
		public System.Nullable<decimal> Day10 { get; set; }
		public System.Nullable<decimal> Day11 { get; set; }
		public System.Nullable<decimal> Day12 { get; set; }
		public System.Nullable<decimal> Day13 { get; set; }
		public System.Nullable<decimal> Day14 { get; set; }
		public System.Nullable<decimal> Day15 { get; set; }
		public System.Nullable<decimal> Day16 { get; set; }
		public System.Nullable<decimal> Day17 { get; set; }
		public System.Nullable<decimal> Day18 { get; set; }
		public System.Nullable<decimal> Day19 { get; set; }
		public System.Nullable<decimal> Day2 { get; set; }
		public System.Nullable<decimal> Day20 { get; set; }
		public System.Nullable<decimal> Day21 { get; set; }
		public System.Nullable<decimal> Day22 { get; set; }
		public System.Nullable<decimal> Day23 { get; set; }
		public System.Nullable<decimal> Day24 { get; set; }
		public System.Nullable<decimal> Day25 { get; set; }
		public System.Nullable<decimal> Day26 { get; set; }
		public System.Nullable<decimal> Day27 { get; set; }
		public System.Nullable<decimal> Day28 { get; set; }
		public System.Nullable<decimal> Day29 { get; set; }
		public System.Nullable<decimal> Day3 { get; set; }
		public System.Nullable<decimal> Day30 { get; set; }
		/// <summary>
		/// There are thirty-one day slots in total. The class records no month or month length, so
		/// it cannot tell which trailing slots apply to a shorter month.
		/// </summary>
		public System.Nullable<decimal> Day31 { get; set; }
		public System.Nullable<decimal> Day4 { get; set; }
		public System.Nullable<decimal> Day5 { get; set; }
		public System.Nullable<decimal> Day6 { get; set; }
		public System.Nullable<decimal> Day7 { get; set; }
		public System.Nullable<decimal> Day8 { get; set; }
		public System.Nullable<decimal> Day9 { get; set; }
		public string DepId { get; set; }
		public string DepName { get; set; }
		public string DepShortcode { get; set; }
		/// <summary>
		/// This nullable flag has three states: true, false and null. A plain if test needs either
		/// a comparison to true or a call to GetValueOrDefault.
		/// </summary>
		public System.Nullable<bool> IsLeaver { get; set; }
		public string NatDescription { get; set; }
		public string NatId { get; set; }
		public string PpcId { get; set; }
		public string PtsId { get; set; }
		public string RankDescription { get; set; }
		public string RankShortCode { get; set; }
		public string RnkId { get; set; }
		public System.Nullable<System.DateTime> SignOff { get; set; }
		/// <summary>
		/// SignOn and SignOff are independent nullable dates, and nothing here checks that SignOn
		/// comes before SignOff.
		/// </summary>
		public System.Nullable<System.DateTime> SignOn { get; set; }
		public string StationArrived { get; set; }
		public System.Nullable<System.DateTime> StationArrivedDate { get; set; }
		/// <summary>
		/// Status arrives as a description, an id and a short code in three separate strings. The
		/// class does not keep them consistent, so set all three together.
		/// </summary>
		public string TimesheetStatus { get; set; }
		public string TimesheetStatusId { get; set; }
		public string TimesheetStatusShortCode { get; set; }
		public string UpdatedBy { get; set; }
		public System.Nullable<System.DateTime> UpdatedOn { get; set; }
	}
}

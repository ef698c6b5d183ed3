/*
 * Carries one row of run-time history for a component: readings, running hours, meter mode and
 * condition, who last updated it and when, plus a TotalRecords count. Every numeric and date
 * member is nullable, so a value that was never assigned stays null instead of becoming zero or
 * DateTime.MinValue.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PMSComponentRunTimeHistoryProjectionRow
	{
		public PMSComponentRunTimeHistoryProjectionRow()
		{
		}

		public int? ActualAverage { get; set; }

		public string FuelTypeReadingHistoryId { get; set; }

		public int? HierarchyLevel { get; set; }

		public DateTime? HistoryDate { get; set; }

		public string MeterCondition { get; set; }

		/// <summary>
		/// Stored as a plain string; the class applies no format or check to it.
		/// </summary>
		public string MeterConditionColor { get; set; }

		public string MeterConditionId { get; set; }

		public string MeterMode { get; set; }

		public int? MeterTotalReading { get; set; }

		public string MlaIdMeterMode { get; set; }

		public int? RunningHours { get; set; }

		public string RunTimeHistoryId { get; set; }

		public int? TotalRecords { get; set; }

		public int? TotalRunningHours { get; set; }

		public string UpdatedBy { get; set; }

		public DateTime? UpdatedOn { get; set; }

		public string UpdateRemarks { get; set; }
	}
}

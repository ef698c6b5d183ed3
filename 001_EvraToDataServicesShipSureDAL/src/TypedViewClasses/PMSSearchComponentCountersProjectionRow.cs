/*
 * Carries one row of counter data for a component: current, initial and last total readings,
 * forecast and actual averages, meter condition, ids, remarks and a TotalRecords count. Every
 * numeric, flag and date member is nullable, so unset values read null.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PMSSearchComponentCountersProjectionRow
	{
		public PMSSearchComponentCountersProjectionRow()
		{
		}

		public int? ActualAverage { get; set; }

		public string ComponentName { get; set; }

		public int? CurrentReading { get; set; }

		public int? ForecastAverage { get; set; }

		public int? InitialReading { get; set; }

		public string IntervalName { get; set; }

		public string IntervalTypeId { get; set; }

		public bool? IsDualMode { get; set; }

		public DateTime? LastReadingDate { get; set; }

		public int? LastTotalReading { get; set; }

		public string MeterCondition { get; set; }

		public string MeterConditionColor { get; set; }

		public string MeterConditionId { get; set; }

		/// <summary>
		/// Held apart from PprId below; the class does not relate or compare the two values.
		/// </summary>
		public string ParentPprId { get; set; }

		public string Position { get; set; }

		public string PprId { get; set; }

		public string PrhId { get; set; }

		public string PtrId { get; set; }

		public string Remarks { get; set; }

		public DateTime? StartDate { get; set; }

		public int? TotalRecords { get; set; }

		public DateTime? UpdatedOn { get; set; }
	}
}

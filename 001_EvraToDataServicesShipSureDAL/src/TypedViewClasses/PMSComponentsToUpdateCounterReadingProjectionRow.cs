/*
 * Carries one row describing a component whose counter reading can be updated: last and total
 * readings, a forecast, meter mode and condition ids and the last update time. All members are
 * public auto-properties; the numeric, flag and date members are nullable, so an absent value
 * reads as null rather than 0, false or DateTime.MinValue.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PMSComponentsToUpdateCounterReadingProjectionRow
	{
		public PMSComponentsToUpdateCounterReadingProjectionRow()
		{
		}

		public string ComponentName { get; set; }

		public string EquipmentMappingCode { get; set; }

		public int? ForecastedReading { get; set; }

		public int? HierarchyLevel { get; set; }

		public string IntervalType { get; set; }

		public bool? IsDualFualModeApplicable { get; set; }

		public int? LastMeterReading { get; set; }

		public int? LastReading { get; set; }

		public DateTime? LastReadingDate { get; set; }

		public string MeterCondition { get; set; }

		public string MeterMode { get; set; }

		public string MlaIdMeterCondition { get; set; }

		public string MlaIdMeterMode { get; set; }

		public string MlaParam { get; set; }

		public string PprId { get; set; }

		public string PrhId { get; set; }

		public string PtrId { get; set; }

		public int? TotalReading { get; set; }

		public DateTime? UpdatedOn { get; set; }
	}
}

/*
 * Defines a counter reading record that DataContractSerializer reads and writes and that a
 * DataAnnotations validator checks. It carries whole-number hour counts, an optional total meter
 * value and a nested list of fuel counter readings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Contracts.DtoClasses
{
	[Serializable]
	[DataContract]
	public class ComponentCounterReading
	{
		/// <summary>
		/// Required cannot reject an Int32 because it is never null, so an unset value passes as 0;
		/// the same holds for HistoryDate, where DateTime.MinValue passes.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="ForecastedRunTime",Order=6)]
		public Int32 ForecastedRunTime { get; set; }

		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="HistoryDate",Order=2)]
		public DateTime HistoryDate { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="PprId",Order=1)]
		public String PprId { get; set; }

		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="PrhId",Order=3)]
		public String PrhId { get; set; }

		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="RunningHours",Order=4)]
		public Int32 RunningHours { get; set; }

		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="TotalRunningHours",Order=5)]
		public Int32 TotalRunningHours { get; set; }

		/// <summary>
		/// Members without an Order, this one and the three below, are written first in
		/// alphabetical order, so the XML runs ComponentFuelCounterReadings, MeterConditionId,
		/// TotalMeterReading, UpdateRemarks, then PprId (1), HistoryDate (2) and onward.
		/// </summary>
		[DataMember(Name="UpdateRemarks")]
		public String UpdateRemarks { get; set; }

		[DataMember(Name="MeterConditionId")]
		public String MeterConditionId { get; set; }

		[DataMember(Name="TotalMeterReading")]
		public Nullable<Int32> TotalMeterReading { get; set; }

		[DataMember(Name="ComponentFuelCounterReadings")]
		public List<ComponentFuelCounterReadingDetail> ComponentFuelCounterReadings { get; set; }

	}
}

/*
 * Holds one crew member's row in the allowance tracker: identity, vessel, rank, sign-on and
 * sign-off dates, allowance status, day counts, rates and totals, plus nested payscale columns and
 * payscale days. Amounts and days are nullable decimals, so a missing figure stays null instead of
 * zero. The class computes nothing, so Total and the other totals are not derived from the other
 * fields here.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Contracts.Custom.ZENNOZA
{
	public class CrewAllowanceTrackingDetails
	{
		public string CrewId { get; set; }
		public string CrewForename { get; set; }
		public string CrewMiddleNames { get; set; }
		public string CrewLastName { get; set; }
		public string CrewPCN { get; set; }
		public string VesselId { get; set; }
		public string VesselName { get; set; }
		public string RankId { get; set; }
		public string RankDescription { get; set; }
		public string RankShortCode { get; set; }
		public DateTime? SignOnDate { get; set; }
		public DateTime? SignOffDate { get; set; }
		public string AllowanceStatusId { get; set; }
		public string AllowanceStatusShortCode { get; set; }
		public string AllowanceStatusDescription { get; set; }
		/// <summary>
		/// Json.NET writes both PayrollStatus properties as enum member names rather than numbers;
		/// a null value stays null.
		/// </summary>
		[JsonConverter(typeof(StringEnumConverter))]
		public PayrollStatus? PayrollStatus { get; set; }
		public DateTime? FDS { get; set; }
		public DateTime? LDS { get; set; }
		public decimal? AllowanceDays { get; set; }
		public decimal? OnboardDays { get; set; }
		public decimal? DayRate { get; set; }
		public decimal? ActingDays { get; set; }
		public decimal? OverdueDays { get; set; }
		public decimal? TotalAllowance { get; set; }
		public decimal? TotalContractualEarnings { get; set; }
		public decimal? TotalAdditionalEarnings { get; set; }
		public decimal? TotalDeductions { get; set; }
		public decimal? TotalExpenses { get; set; }
		public decimal? Total { get; set; }
		/// <summary>
		/// Both lists have no initializer and stay null until assigned.
		/// </summary>
		public List<CrewAllowanceTrackerPayscaleColumns> DynamicColumns { get; set; }
		public List<CrewAllowanceTrackerPayscaleDays> PayscaleDays { get; set; }
		public string PTS_ID { get; set; }
		public string Set_ID { get; set; }
		public string PCD_ID { get; set; }
		public string ClientCurrencyId { get; set; }
		public bool IsLeaver { get; set; }
		public decimal? ActingAllowance { get; set; }
		[JsonConverter(typeof(StringEnumConverter))]
		public PayrollStatus? CrewPayrollStatus { get; set; }
		/// <summary>
		/// Non-nullable flags default to false when not set.
		/// </summary>
		public bool IsAllowPartDays { get; set; }
	}
}

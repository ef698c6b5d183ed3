/*
 * Carries one wide port planning row: vessel, port and country data, up to four activity dates
 * with statuses, contact details for three agents, counts of certificates, crew changes,
 * deliveries and activities, several mapping flags and a TotalRecords count. Members are public
 * auto-properties, and every value type is nullable, so unset values read null.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PortPlanningOverviewSearchProjectionRow
	{
		public PortPlanningOverviewSearchProjectionRow()
		{
		}

		public string Activity { get; set; }

		/// <summary>
		/// Activity dates and statuses are numbered 1 to 4 as separate members, so a fifth date and
		/// status pair would need new properties.
		/// </summary>
		public DateTime? ActivityDate1 { get; set; }

		public DateTime? ActivityDate2 { get; set; }

		public DateTime? ActivityDate3 { get; set; }

		public DateTime? ActivityDate4 { get; set; }

		public string ActivityId { get; set; }

		public string ActivityStatus1 { get; set; }

		public string ActivityStatus2 { get; set; }

		public string ActivityStatus3 { get; set; }

		public string ActivityStatus4 { get; set; }

		/// <summary>
		/// Each agent has the same eight string members, numbered 1 to 3; a row with fewer agents
		/// leaves the unused set null.
		/// </summary>
		public string Agent1Address { get; set; }

		public string Agent1Email { get; set; }

		public string Agent1Fax { get; set; }

		public string Agent1Id { get; set; }

		public string Agent1Mobile { get; set; }

		public string Agent1Name { get; set; }

		public string Agent1Notes { get; set; }

		public string Agent1Telephone { get; set; }

		public string Agent2Address { get; set; }

		public string Agent2Email { get; set; }

		public string Agent2Fax { get; set; }

		public string Agent2Id { get; set; }

		public string Agent2Mobile { get; set; }

		public string Agent2Name { get; set; }

		public string Agent2Notes { get; set; }

		public string Agent2Telephone { get; set; }

		public string Agent3Address { get; set; }

		public string Agent3Email { get; set; }

		public string Agent3Fax { get; set; }

		public string Agent3Id { get; set; }

		public string Agent3Mobile { get; set; }

		public string Agent3Name { get; set; }

		public string Agent3Notes { get; set; }

		public string Agent3Telephone { get; set; }

		public int? CertificateInRangeCount { get; set; }

		public int? CertificateOverdueCount { get; set; }

		public bool? CompanyPortMapped { get; set; }

		public string CountryId { get; set; }

		public string CountryName { get; set; }

		public int? CrewSignOffCount { get; set; }

		public int? CrewSignOnCount { get; set; }

		public int? ExpectedDeliveryCount { get; set; }

		/// <summary>
		/// FromDate and ToDate are independent nullable dates; nothing here checks that FromDate is
		/// not after ToDate.
		/// </summary>
		public DateTime? FromDate { get; set; }

		public bool? HasPortAgent { get; set; }

		public bool? Hubport { get; set; }

		public DateTime? LastPscdate { get; set; }

		public int? PortActivitiesCount { get; set; }

		public bool? PortAgentMapped { get; set; }

		public bool? PortAlertAdded { get; set; }

		public string PortId { get; set; }

		public string PortName { get; set; }

		public bool? PortServiceMapped { get; set; }

		public string PosId { get; set; }

		/// <summary>
		/// Held as int?, so a fractional score cannot be stored.
		/// </summary>
		public int? PscriskScore { get; set; }

		public string TechnicalFleetName { get; set; }

		public string TechnicalOfficeName { get; set; }

		public DateTime? ToDate { get; set; }

		/// <summary>
		/// Stored as a plain value on the row; the class does not count rows itself.
		/// </summary>
		public int? TotalRecords { get; set; }

		public int? VesselAge { get; set; }

		public string VesselFlag { get; set; }

		public string VesselFlagName { get; set; }

		public string VesselId { get; set; }

		public string VesselName { get; set; }

		public string VesselType { get; set; }
	}
}
